/* Stand-in for the Windows user-interface library (user32) that the program's P/Invoke
 * declarations name. Here there are no other windows: registered message names get ids, and the
 * window calls find no window and do nothing, as their return values say. */
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef uint16_t WCHAR;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static char **names;
static unsigned count;

/* Ids of registered messages run from 0xC000 to 0xFFFF; a name registered again (compared
 * without regard to case, as on Windows) gets the same id. 0 means failure. */
unsigned RegisterWindowMessageA(const char *name)
{
    unsigned id = 0, i;
    if (!name || !*name)
        return 0;
    pthread_mutex_lock(&lock);
    for (i = 0; i < count && strcasecmp(names[i], name); i++)
        ;
    if (i < count)
        id = 0xC000 + i;
    else if (count < 0x4000) {
        char **grown = realloc(names, (count + 1) * sizeof *names);
        if (grown && (grown[count] = strdup(name))) {
            names = grown;
            id = 0xC000 + count++;
        } else if (grown)
            names = grown;
    }
    pthread_mutex_unlock(&lock);
    return id;
}

unsigned RegisterWindowMessage(const char *name)
{
    return RegisterWindowMessageA(name);
}

/* UTF-16 names are turned into UTF-8, so both forms of a name share one id. */
unsigned RegisterWindowMessageW(const WCHAR *name)
{
    size_t n = 0, o = 0, i;
    char *utf8;
    unsigned id;
    if (!name)
        return 0;
    while (name[n])
        n++;
    if (!(utf8 = malloc(3 * n + 1)))
        return 0;
    for (i = 0; i < n; i++) {
        uint32_t c = name[i];
        if (c >= 0xD800 && c < 0xDC00 && name[i + 1] >= 0xDC00 && name[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (name[++i] - 0xDC00);
        if (c < 0x80)
            utf8[o++] = c;
        else if (c < 0x800) {
            utf8[o++] = 0xC0 | c >> 6;
            utf8[o++] = 0x80 | (c & 0x3F);
        } else if (c < 0x10000) {
            utf8[o++] = 0xE0 | c >> 12;
            utf8[o++] = 0x80 | (c >> 6 & 0x3F);
            utf8[o++] = 0x80 | (c & 0x3F);
        } else {
            utf8[o++] = 0xF0 | c >> 18;
            utf8[o++] = 0x80 | (c >> 12 & 0x3F);
            utf8[o++] = 0x80 | (c >> 6 & 0x3F);
            utf8[o++] = 0x80 | (c & 0x3F);
        }
    }
    utf8[o] = 0;
    id = RegisterWindowMessageA(utf8);
    free(utf8);
    return id;
}

/* No window exists to be found: NULL. */
void *FindWindowA(const char *cls, const char *title) { return 0; }
void *FindWindowW(const WCHAR *cls, const WCHAR *title) { return 0; }
void *FindWindow(const char *cls, const char *title) { return 0; }

/* No window receives messages: posting fails (FALSE) and sending answers 0. */
int PostMessageA(void *hwnd, unsigned msg, intptr_t wparam, intptr_t lparam) { return 0; }
int PostMessageW(void *hwnd, unsigned msg, intptr_t wparam, intptr_t lparam) { return 0; }
int PostMessage(void *hwnd, unsigned msg, intptr_t wparam, intptr_t lparam) { return 0; }
intptr_t SendMessageA(void *hwnd, unsigned msg, intptr_t wparam, intptr_t lparam) { return 0; }
intptr_t SendMessageW(void *hwnd, unsigned msg, intptr_t wparam, intptr_t lparam) { return 0; }
intptr_t SendMessage(void *hwnd, unsigned msg, intptr_t wparam, intptr_t lparam) { return 0; }

/* ShowWindow: 0 = the window was not visible before; the others: FALSE = not done. */
int ShowWindow(intptr_t hwnd, int cmd) { return 0; }
int SetForegroundWindow(void *hwnd) { return 0; }
int BringWindowToTop(void *hwnd) { return 0; }

/* No system metric is known: 0, as Windows answers for an unknown index. */
int GetSystemMetrics(int index) { return 0; }

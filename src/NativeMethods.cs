/*
 * Holds user32 imports for finding a window by title, showing it and bringing it forward, plus a
 * message that can be posted to every top-level window. BringWindowToFront is the one helper built
 * on them. It finds the window by title and then shows it maximised before giving it focus.
 */
using System;
using System.Runtime.InteropServices;

namespace SpeedGovernorConfiguration
{
    internal class NativeMethods
    {
        /// <summary>
        /// Used as the window handle for PostMessage, this value addresses every top-level window
        /// at once.
        /// </summary>
        public const int HWND_BROADCAST = 0xffff;
        /// <summary>
        /// RegisterWindowMessage returns the same number for the same string in every process, so
        /// separate instances agree on this id; it is fetched once, when the class loads.
        /// </summary>
        public static readonly int WM_SHOWME = RegisterWindowMessage("WM_SHOWME");

        [DllImport("user32")]
        public static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);
        [DllImport("user32")]
        public static extern int RegisterWindowMessage(string message);

        public enum ShowWindowOptions
        {
            FORCEMINIMIZE = 11,
            HIDE = 0,
            MAXIMIZE = 3,
            MINIMIZE = 6,
            RESTORE = 9,
            SHOW = 5,
            SHOWDEFAULT = 10,
            /// <summary>
            /// Several names share a value: SHOWMAXIMIZED and MAXIMIZE are both 3.
            /// </summary>
            SHOWMAXIMIZED = 3,
            SHOWMINIMIZED = 2,
            SHOWMINNOACTIVE = 7,
            SHOWNA = 8,
            SHOWNOACTIVATE = 4,
            SHOWNORMAL = 1,
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]

        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool BringWindowToTop(IntPtr hWnd);

        [DllImport("USER32.DLL")]
        public static extern int ShowWindow(int hwnd, int cmdShow);

        //Find Window
        [DllImport("USER32.DLL", CharSet = CharSet.Unicode)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Returns false when no top-level window has exactly this title; the null class name lets
        /// a window of any class match.
        /// </summary>
        public static bool BringWindowToFront(string windowTitle)
        {
           
            IntPtr windowHandle = FindWindow(null, windowTitle);
            if (windowHandle != IntPtr.Zero)
            {
                // Maximising first ensures a minimised window is restored before it is focused.
                ShowWindow((int)windowHandle, (int)ShowWindowOptions.MAXIMIZE);
                // The return values of ShowWindow and SetForegroundWindow are ignored, so true
                // only means the window was found.
                SetForegroundWindow(windowHandle);
            
                return true;
            }
            else
                return false;
        }
    }    
}

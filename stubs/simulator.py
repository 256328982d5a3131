#!/usr/bin/env python3
"""Stands in for the speed-governor controller on the USB cable: a Modbus RTU slave (address 1).

Link "serial" (USB virtual COM port): a pseudo-terminal with a symlink named like a COM port (COM7)
in --dir. Link "hid": an abstract unix socket (@name) carrying 65-byte reports (report id 0, then the RTU frame).
While it runs it lists itself in the device table --dir/usbdevices.txt, one line per device:
    <vid> <pid> <serial|hid> <COM name | @socket name> <owner process id>
(vid and pid as 4 lower-case hex digits). SIGTERM/SIGINT remove the entry, serve one more second
and exit. Prints "READY <link> <target>" once listed.

Registers (0-based): holding 50..99 (FC3, FC16); input 50..57 live (FC4); an FC4 read starting
at 54 gives the identification words [firmware, type code].
"""
import argparse, fcntl, math, os, random, select, signal, socket, struct, time, tty

TABLE = 'usbdevices.txt'
VID = 0x04D8
SERIAL_PID = 10
# Start values of the holding block at 50 (an SG100 with a sensible set-up); the registers after it start at 0.
HOLDING = [3000, 0x3250, 100, 50, 600, 10, 10, 900, 1600, 1500, 1500, 0x0078, 50, 100, 150, 50, 100,
           150, 0x0064, 10, 0x101E, 500, 0, 100, 10, 10, 0x3201]
# The HSG family and SMSG100 (type codes 1000..4000): full-load position 71, PID sets at 73..78,
# no-load position 79, option word 80, acceleration/deceleration 81/82, holding current in 69's high byte.
HOLDING_HSG = HOLDING[:19] + [0x320A, 0x101E, 850, 0, 50, 10, 10, 50, 100, 150, 150, 0x3201, 10, 10]


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def with_crc(pdu):
    c = crc16(pdu)
    return pdu + bytes((c & 0xFF, c >> 8))


def split_frame(buf):
    """The shortest prefix of buf that ends in its own CRC, without the CRC; None if there is none."""
    for n in range(4, len(buf) + 1):
        if crc16(buf[:n - 2]) == buf[n - 2] | buf[n - 1] << 8:
            return buf[:n - 2]
    return None


class Controller:
    def __init__(self, args):
        self.args = args
        start = HOLDING_HSG if args.type in (1000, 2000, 3000, 4000) else HOLDING
        self.holding = {50 + i: (start[i] if i < len(start) else 0) for i in range(50)}
        self.t0 = time.time()
        self.frames = 0

    def inputs(self):
        t, h = time.time() - self.t0, self.holding
        req = h[60]  # speed 1
        speed = max(0, min(0x0FFF, int(req + 6 * math.sin(t * 1.3)) + random.randint(-2, 2)))
        status = speed | (0x8000 if self.args.over_speed else 0) | (0x2000 if self.args.over_current else 0)
        live = [16000 + int(1200 * math.sin(t * 0.7)), status, req, 2500 + int(150 * math.sin(t * 0.4)),
                self.args.firmware, 0, 450 + int(40 * math.sin(t * 0.9)), 455 + int(40 * math.sin(t * 0.3))]
        return {50 + i: v & 0xFFFF for i, v in enumerate(live)}

    def modbus(self, f):
        """Reply PDU+CRC for a request frame f (without CRC); None when not addressed to us."""
        if len(f) < 2 or f[0] != 1:
            return None
        self.frames += 1
        fc = f[1]
        exc = lambda code: with_crc(bytes((1, fc | 0x80, code)))
        if fc not in (3, 4, 16):
            return exc(1)
        if len(f) < 6:
            return exc(3)
        addr, qty = struct.unpack('>HH', f[2:6])
        if fc == 16:
            if len(f) < 7 or f[6] != 2 * qty or len(f) != 7 + f[6] or not 1 <= qty <= 123:
                return exc(3)
            if any(r not in self.holding for r in range(addr, addr + qty)):
                return exc(2)
            for i in range(qty):
                self.holding[addr + i] = f[7 + 2 * i] << 8 | f[8 + 2 * i]
            return with_crc(bytes(f[:6]))
        if len(f) != 6 or not 1 <= qty <= 125:
            return exc(3)
        table = self.holding if fc == 3 else ({54: self.args.firmware, 55: self.args.type} if addr == 54 else self.inputs())
        if any(r not in table for r in range(addr, addr + qty)):
            return exc(2)
        return with_crc(bytes((1, fc, 2 * qty)) + b''.join(struct.pack('>H', table[r]) for r in range(addr, addr + qty)))


class Hid:
    """Report traffic: the RTU frame after report id 0, plus the reference firmware's test commands."""
    def __init__(self, ctl):
        self.ctl, self.swallow = ctl, 0

    def reports(self, rep):
        if self.swallow:  # the 128 reports that follow test command 0x83
            self.swallow -= 1
            return []
        cmd = rep[1]
        if cmd == 0x82:
            return [bytes([0] + [n] * 64) for n in range(128)]
        if cmd == 0x10:
            text = ('type %d fw %d frames %d' % (self.ctl.args.type, self.ctl.args.firmware, self.ctl.frames)).encode()
            return [bytes((0, len(text))) + text + bytes(63 - len(text))]
        if cmd == 0x83:
            self.swallow = 128
        if cmd in (0x80, 0x83, 0x84):
            return []
        f = split_frame(rep[1:])
        reply = f is not None and self.ctl.modbus(f)
        if reply and len(reply) > 64:  # does not fit a report
            reply = with_crc(bytes((1, f[1] | 0x80, 3)))
        return [bytes((0,)) + reply + bytes(64 - len(reply))] if reply else []


def edit_table(folder, drop_pid, add=None):
    """Rewrites the device table under a lock, dropping dead owners' entries and drop_pid's."""
    with open(os.path.join(folder, TABLE + '.lock'), 'w') as lock:
        fcntl.flock(lock, fcntl.LOCK_EX)
        path = os.path.join(folder, TABLE)
        lines = open(path).read().split('\n') if os.path.exists(path) else []
        keep = []
        for line in filter(None, lines):
            try:
                owner = int(line.split()[-1])
                os.kill(owner, 0)
            except (ProcessLookupError, ValueError):
                continue
            if owner != drop_pid:
                keep.append(line)
        keep += [add] if add else []
        with open(path + '.tmp', 'w') as f:
            f.write(''.join(l + '\n' for l in keep))
        os.replace(path + '.tmp', path)


def main():
    p = argparse.ArgumentParser(description=__doc__.split('\n')[0])
    p.add_argument('--dir', default='.', help="the program's folder (device table, COM link)")
    p.add_argument('--link', choices=('serial', 'hid'), default='serial')
    p.add_argument('--com', default='COM7', help='COM link name (serial)')
    p.add_argument('--pid', type=lambda s: int(s, 0), help='USB product id (default 10 serial, 0xF0C7 hid)')
    p.add_argument('--type', type=int, default=110, help='controller type code (110 = SG100)')
    p.add_argument('--firmware', type=int, default=222)
    p.add_argument('--over-speed', action='store_true')
    p.add_argument('--over-current', action='store_true')
    args = p.parse_args()
    folder = os.path.abspath(args.dir)
    pid = args.pid if args.pid is not None else (SERIAL_PID if args.link == 'serial' else 0xF0C7)
    ctl = Controller(args)
    stop = []
    signal.signal(signal.SIGTERM, lambda *_: stop.append(1))
    signal.signal(signal.SIGINT, lambda *_: stop.append(1))

    if args.link == 'serial':
        master, slave = os.openpty()
        tty.setraw(slave)
        target, link = args.com, os.path.join(folder, args.com)
        if os.path.islink(link):
            os.remove(link)
        os.symlink(os.ttyname(slave), link)
        sources = [master]
    else:
        target = '@sgsim-hid-%d' % os.getpid()  # abstract socket: '@' stands for the leading NUL
        server = socket.socket(socket.AF_UNIX, socket.SOCK_STREAM)
        server.bind('\0' + target[1:])
        server.listen(2)
        sources, client, hid, pending = [server], None, Hid(ctl), b''
    edit_table(folder, os.getpid(), '%04x %04x %s %s %d' % (VID, pid, args.link, target, os.getpid()))
    print('READY %s %s' % (args.link, target), flush=True)

    deadline = None
    try:
        while deadline is None or time.time() < deadline:
            if stop and deadline is None:
                edit_table(folder, os.getpid())
                deadline = time.time() + 1.0
            try:
                ready = select.select(sources, [], [], 0.1)[0]
            except InterruptedError:
                continue
            if args.link == 'serial' and ready:
                buf = os.read(master, 512)
                while select.select([master], [], [], 0.02)[0]:  # a frame ends with a pause
                    buf += os.read(master, 512)
                f = split_frame(buf)
                reply = f is not None and ctl.modbus(f)
                if reply:
                    os.write(master, reply)
            elif args.link == 'hid':
                if server in ready:
                    if client:
                        client.close()
                    client, pending = server.accept()[0], b''
                    sources = [server, client]
                if client in ready:
                    try:
                        data = client.recv(4096)
                        pending += data
                        while len(pending) >= 65:
                            rep, pending = pending[:65], pending[65:]
                            for out in hid.reports(rep):
                                client.sendall(out)
                    except OSError:  # the program closed the device
                        data = b''
                    if not data:
                        client.close()
                        client, sources = None, [server]
    finally:
        edit_table(folder, os.getpid())
        if args.link == 'serial':
            if os.path.islink(link) and os.readlink(link) == os.ttyname(slave):
                os.remove(link)
            os.close(master)
            os.close(slave)
        else:
            server.close()


if __name__ == '__main__':
    main()

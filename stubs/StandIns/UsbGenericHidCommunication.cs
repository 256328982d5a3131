// Stands in for the generic USB HID communication library: enumeration of HID device paths,
// opening the device with a given vid/pid, attach and removal events, and 65-byte report I/O.
// The HID devices here are the simulated controllers listed in the device table (USBClass.cs);
// a device's reports go through the unix socket named in its entry.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SpeedGovernorConfiguration
{
    public class usbGenericHidCommunication
    {
        private const int ReportLength = 65;

        public delegate void usbEventsHandler(object sender, EventArgs e);

        public event usbEventsHandler usbEvent;

        private readonly int _vid;
        private readonly int _pid;
        private readonly object _io = new object();
        private volatile Socket _socket;
        private string _entry;
        private Timer _watch;

        public usbGenericHidCommunication(int vid, int pid)
        {
            _vid = vid;
            _pid = pid;
        }

        public bool isDeviceAttached
        {
            get { return _socket != null; }
        }

        public int pidNumber
        {
            get { return _pid; }
        }

        /// <summary>
        /// Lists every HID device in Windows path form, e.g. \\?\hid#vid_04d8&amp;pid_f0c7#...
        /// </summary>
        public void findHidDevices(ref string[] devicePaths, ref int count)
        {
            string[] paths = DeviceTable.Lines().Select(l => l.Split(' ')).Where(f => f[2] == "hid")
                .Select(f => string.Format(@"\\?\hid#vid_{0}&pid_{1}#{2}#{{4d1e55b2-f16f-11cf-88cb-001111000030}}", f[0], f[1], f[4]))
                .ToArray();
            if (devicePaths == null || devicePaths.Length < paths.Length)
            {
                devicePaths = new string[Math.Max(128, paths.Length)];
            }
            Array.Clear(devicePaths, 0, devicePaths.Length);
            paths.CopyTo(devicePaths, 0);
            count = paths.Length;
        }

        /// <summary>
        /// Opens the device with this vid/pid if it is present and raises usbEvent; its removal
        /// raises usbEvent again, with isDeviceAttached false.
        /// </summary>
        public void findTargetDevice()
        {
            string[] entry = DeviceTable.Find(_vid, _pid, "hid");
            if (isDeviceAttached || entry == null)
            {
                return;
            }
            var socket = new Socket(AddressFamily.Unix, SocketType.Stream, ProtocolType.Unspecified);
            try
            {
                socket.Connect(new UnixEndPoint(entry[3]));
            }
            catch (SocketException)
            {
                socket.Close();
                return;
            }
            socket.ReceiveTimeout = 1000;
            _entry = string.Join(" ", entry);
            _socket = socket;
            _watch = new Timer(WatchRemoval, null, 250, 250);
            usbEvent?.Invoke(this, EventArgs.Empty);
        }

        public void detachUsbDevice()
        {
            Close();
        }

        public bool writeRawReportToDevice(byte[] report)
        {
            lock (_io)
            {
                if (_socket == null || report == null)
                {
                    return false;
                }
                var buffer = new byte[ReportLength];
                Array.Copy(report, buffer, Math.Min(report.Length, ReportLength));
                try
                {
                    _socket.Send(buffer);
                    return true;
                }
                catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads one report; false when none comes within a second.
        /// </summary>
        public bool readSingleReportFromDevice(ref byte[] report)
        {
            if (report == null || report.Length < ReportLength)
            {
                report = new byte[ReportLength];
            }
            lock (_io)
            {
                return Receive(report, 0);
            }
        }

        public bool readMultipleReportsFromDevice(ref byte[] buffer, int count)
        {
            if (buffer == null || buffer.Length < count * ReportLength)
            {
                buffer = new byte[count * ReportLength];
            }
            lock (_io)
            {
                for (int n = 0; n < count; n++)
                {
                    if (!Receive(buffer, n * ReportLength))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        private bool Receive(byte[] buffer, int offset)
        {
            if (_socket == null)
            {
                return false;
            }
            try
            {
                for (int got = 0; got < ReportLength; )
                {
                    int n = _socket.Receive(buffer, offset + got, ReportLength - got, SocketFlags.None);
                    if (n == 0)
                    {
                        return false;
                    }
                    got += n;
                }
                return true;
            }
            catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException)
            {
                return false;
            }
        }

        private void WatchRemoval(object state)
        {
            if (!DeviceTable.Lines().Contains(_entry) && Close())
            {
                usbEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Closes the device; false when it was not open.
        /// </summary>
        private bool Close()
        {
            lock (_io)
            {
                if (_socket == null)
                {
                    return false;
                }
                _watch.Dispose();
                _socket.Close();
                _socket = null;
                return true;
            }
        }

        /// <summary>
        /// A unix socket address: the family, then the path, NUL-terminated; a name written
        /// "@name" is in the abstract namespace (a leading NUL, no terminator).
        /// </summary>
        private sealed class UnixEndPoint : EndPoint
        {
            private readonly string _path;

            public UnixEndPoint(string path)
            {
                _path = path;
            }

            public override AddressFamily AddressFamily
            {
                get { return AddressFamily.Unix; }
            }

            public override SocketAddress Serialize()
            {
                bool isAbstract = _path.StartsWith("@");
                byte[] path = Encoding.UTF8.GetBytes(isAbstract ? "\0" + _path.Substring(1) : _path);
                var address = new SocketAddress(AddressFamily.Unix, 2 + path.Length + (isAbstract ? 0 : 1));
                for (int i = 0; i < path.Length; i++)
                {
                    address[2 + i] = path[i];
                }
                return address;
            }

            public override EndPoint Create(SocketAddress socketAddress)
            {
                return new UnixEndPoint(_path);
            }
        }
    }
}

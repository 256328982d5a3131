// Stands in for the USB device-detection library: arrival and removal notices (WM_DEVICECHANGE)
// and the COM-port lookup of a USB virtual serial port. The USB devices here are the simulated
// controllers (stubs/simulator.py) listed in the device table, which this class watches.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace SpeedGovernorConfiguration
{
    public class USBClass
    {
        public class DeviceProperties
        {
            public string COMPort;
        }

        public class USBDeviceEventArgs : EventArgs
        {
        }

        public delegate void USBDeviceEventHandler(object sender, USBDeviceEventArgs e);

        public event USBDeviceEventHandler USBDeviceAttached;
        public event USBDeviceEventHandler USBDeviceRemoved;

        private Form _form;
        private System.Threading.Timer _watch;
        private HashSet<string> _known = new HashSet<string>();
        private int _polling;

        /// <summary>
        /// Starts (or stops) watching the device table; changes are raised on the form's thread.
        /// </summary>
        public bool RegisterForDeviceChange(bool register, Form form)
        {
            if (_watch != null)
            {
                _watch.Dispose();
                _watch = null;
            }
            _form = register ? form : null;
            if (register)
            {
                _known = new HashSet<string>(DeviceTable.Lines());
                _watch = new System.Threading.Timer(Poll, null, 250, 250);
            }
            return true;
        }

        /// <summary>
        /// Device changes come from the table watcher, so window messages need no work here.
        /// </summary>
        public void ProcessWindowsMessage(ref Message m)
        {
        }

        public static bool GetUSBDevice(uint vid, uint pid, ref DeviceProperties dp, bool getComPort)
        {
            string[] entry = DeviceTable.Find((int)vid, (int)pid, "serial");
            if (entry == null)
            {
                return false;
            }
            if (getComPort)
            {
                if (dp == null)
                {
                    dp = new DeviceProperties();
                }
                dp.COMPort = entry[3];
            }
            return true;
        }

        private void Poll(object state)
        {
            Form form = _form;
            if (form == null || !form.IsHandleCreated || Interlocked.Exchange(ref _polling, 1) == 1)
            {
                return;
            }
            try
            {
                var now = new HashSet<string>(DeviceTable.Lines());
                int removed = _known.Count(l => !now.Contains(l));
                int added = now.Count(l => !_known.Contains(l));
                if (removed + added > 0)
                {
                    form.BeginInvoke((MethodInvoker)(() => Raise(removed, added)));
                    _known = now;
                }
            }
            catch (InvalidOperationException)
            {
                // The form's handle is gone; the next tick tries again.
            }
            finally
            {
                _polling = 0;
            }
        }

        private void Raise(int removed, int added)
        {
            for (int i = 0; i < removed; i++)
            {
                USBDeviceRemoved?.Invoke(this, new USBDeviceEventArgs());
            }
            for (int i = 0; i < added; i++)
            {
                USBDeviceAttached?.Invoke(this, new USBDeviceEventArgs());
            }
        }
    }

    /// <summary>
    /// The device table the simulated controllers keep in the program's folder (where the program's
    /// assemblies are), one device a line:
    /// "vid pid link target owner" (vid and pid as 4 lower-case hex digits; link serial or hid;
    /// target the COM name or the HID socket ("@name": abstract); owner the simulator's process id).
    /// </summary>
    internal static class DeviceTable
    {
        public static string[] Lines()
        {
            try
            {
                return File.ReadAllLines(Path.Combine(Path.GetDirectoryName(typeof(DeviceTable).Assembly.Location), "usbdevices.txt"))
                    .Where(l => l.Split(' ').Length == 5).ToArray();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return new string[0];
            }
        }

        public static string[] Find(int vid, int pid, string link)
        {
            string key = string.Format("{0:x4} {1:x4} {2} ", vid, pid, link);
            string line = Lines().FirstOrDefault(l => l.StartsWith(key));
            return line == null ? null : line.Split(' ');
        }
    }
}

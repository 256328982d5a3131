using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using SpeedGovernorConfiguration;

namespace Modbus.Hardware.Windows.Terminal
{
    /// <summary>
    /// Serial line settings. The port name keeps the trailing colon of the "COM1:" form; it is
    /// stripped when the port is opened.
    /// </summary>
    public class CommSettings
    {
        public string port = "COM1:";
        public int baudRate = 19200;
        public Parity parity = Parity.None;
        public int dataBits = 8;
        public StopBits stopBits = StopBits.One;
        /// <summary>
        /// Longest wait for a whole reply, in milliseconds.
        /// </summary>
        public int replyTimeout = 300;
    }

    /// <summary>
    /// The serial port under the terminal: one request out, its reply back.
    /// </summary>
    public class SerialLink
    {
        SerialPort _port;
        int _replyTimeout;

        public bool IsOpen
        {
            get { return _port != null && _port.IsOpen; }
        }

        /// <summary>
        /// Returns false when no port of that name is there; any other failure throws
        /// CommPortException.
        /// </summary>
        public bool Open(CommSettings settings)
        {
            Close();
            string name = settings.port.TrimEnd(':');
            if (!SerialPort.GetPortNames().Contains(name, StringComparer.OrdinalIgnoreCase) && !File.Exists(name))
            {
                return false;
            }
            var port = new SerialPort(name, settings.baudRate, settings.parity, settings.dataBits, settings.stopBits);
            try
            {
                port.Open();
            }
            catch (Exception e)
            {
                port.Dispose();
                throw new CommPortException("Cannot open " + name + ": " + e.Message, e);
            }
            _port = port;
            _replyTimeout = settings.replyTimeout;
            return true;
        }

        public void Close()
        {
            if (_port == null)
            {
                return;
            }
            try
            {
                _port.Close();
            }
            catch (IOException)
            {
                // The port is already gone.
            }
            _port = null;
        }

        /// <summary>
        /// Sends the request and reads a reply of replyLength bytes, or of 5 bytes when it is an
        /// exception reply. Null on timeout; an I/O failure of the port is left to the caller.
        /// </summary>
        public byte[] Exchange(byte[] request, int replyLength)
        {
            _port.DiscardInBuffer();
            _port.Write(request, 0, request.Length);
            var reply = new byte[replyLength];
            int count = 0;
            DateTime deadline = DateTime.UtcNow.AddMilliseconds(_replyTimeout);
            while (count < replyLength)
            {
                int left = (int)(deadline - DateTime.UtcNow).TotalMilliseconds;
                if (left <= 0)
                {
                    return null;
                }
                _port.ReadTimeout = left;
                try
                {
                    count += _port.Read(reply, count, replyLength - count);
                }
                catch (TimeoutException)
                {
                    return null;
                }
                if (count >= 5 && (reply[1] & 0x80) != 0)
                {
                    Array.Resize(ref reply, 5);
                    break;
                }
            }
            return reply;
        }
    }
}

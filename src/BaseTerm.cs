using System;
using System.Drawing;
using System.Text;
using Modbus.Hardware.Windows.Terminal;
using Modbus.Windows.Terminal;
using ReadConfig;

namespace BaseTerm
{
    public delegate void EventHandlerShortArray(ushort[] data);
    public delegate void EventHandlerNegShortArray(short[] data);
    public delegate void EventHandlerStringAndColor(string infoText, Color foreColor);

    public enum ControllerTypeIdentifyingState
    {
        Unidentified,
        Identified
    }

    /// <summary>
    /// Modbus function codes, and the controller-type codes that the save and load rules compare
    /// with. Not sealed: Main.BaseTerm.ModbusFunctionConstants derives from it.
    /// </summary>
    public class ModbusFunctionConstants
    {
        public const byte ReadInputRegisters = 4;
        public const byte WriteMultipleHoldingRegisters = 16;

        public const int Hsg100DeviceId = 1000;
        public const int Smhsg200DeviceId = 2000;
        public const int Ssg300DeviceId = 3000;
        public const int HsmhsgDeviceId = 4000;
    }

    public static class ModbusUtility
    {
        /// <summary>
        /// Plain hex, two digits a byte and no separators, so { 0x0B, 0xB8 } gives "0BB8"; the
        /// inverse of Main.StringToByteArray.
        /// </summary>
        public static string ByteArrayToString(byte[] bytes)
        {
            var text = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
            {
                text.Append(b.ToString("X2"));
            }
            return text.ToString();
        }

        /// <summary>
        /// Modbus CRC-16 (start 0xFFFF, reflected polynomial 0xA001) of the first count bytes; it
        /// goes on the wire low byte first, so 01 04 00 36 00 01 is followed by D1 C4.
        /// </summary>
        public static ushort Crc16(byte[] data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }
    }
}

namespace SpeedGovernorConfiguration
{
    /// <summary>
    /// Raised when the serial port cannot be opened for a reason other than its absence, or is lost
    /// while polling.
    /// </summary>
    public class CommPortException : Exception
    {
        public CommPortException(string message) : base(message)
        {
        }

        public CommPortException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public partial class Main
    {
        /// <summary>
        /// The objects the form shares with the communication layer. A class nested in Main, as the
        /// files also import BaseTerm as a namespace; the nested names mirror the ones there.
        /// </summary>
        public static class BaseTerm
        {
            public static CommSettings settings = new CommSettings();
            public static ModbusTerminal term = new ModbusTerminal(settings);
            public static IniFile ini = new IniFile(@"c:\SGSeriesData\SGSeries.ini");
            public static string settingsFileName = "";

            public delegate void EventHandlerShortArray(ushort[] data);
            public delegate void EventHandlerStringAndColor(string infoText, Color foreColor);

            public static class ControllerTypeIdentifyingState
            {
                public const global::BaseTerm.ControllerTypeIdentifyingState Unidentified = global::BaseTerm.ControllerTypeIdentifyingState.Unidentified;
            }

            public class ModbusFunctionConstants : global::BaseTerm.ModbusFunctionConstants
            {
            }
        }
    }
}

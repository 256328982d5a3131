using System;
using System.Collections;
using System.Drawing;
using System.Threading;
using BaseTerm;
using Modbus.Hardware.Windows.Terminal;
using SpeedGovernorConfiguration;

namespace Modbus.Windows.Terminal
{
    /// <summary>
    /// Modbus RTU master for one controller (slave 1), over the serial port or a HID device. Each
    /// timer tick runs one polling step: identification while the controller type is unknown, then
    /// a queued write if there is one, else the next requested item in turn.
    /// </summary>
    public class ModbusTerminal
    {
        public const byte SlaveAddress = 1;

        /// <summary>
        /// The form told of the port opening and closing; set where the form is created.
        /// </summary>
        public Main Form;

        public event EventHandlerShortArray ControllerTypeChanged;
        public event EventHandlerStringAndColor ModbusInfoChanged;
        public event EventHandlerShortArray HoldingRegisterChanged;
        public event EventHandlerShortArray HoldingRegisterSecondPartChanged;
        public event EventHandlerNegShortArray InputRegisterChanged;
        public event EventHandlerShortArray HoldingRegisterLscuChanged;
        public event EventHandlerShortArray InputRegisterLscuChanged;
        public event EventHandlerStringAndColor SaveLoadInfoChanged;
        public event EventHandlerShortArray HSG100AdvancedHoldingRegisterChanged;
        public event EventHandlerShortArray SG300SpeedSelectionRegisterChanged;

        // Firmware version then controller-type code, at registers 54 and 55.
        static readonly RequestedItem Identification = new RequestedItem(ModbusFunctionConstants.ReadInputRegisters, UpdatedItems.ControllerTypeId, 2, UpdatedItems.ControllerType);

        readonly CommSettings _settings;
        readonly SerialLink _link = new SerialLink();
        readonly object _stepLock = new object();
        volatile ControllerTypeIdentifyingState _identified;
        int _nextItem;

        public ModbusTerminal(CommSettings settings)
        {
            _settings = settings;
        }

        /// <summary>
        /// Set to Unidentified by the form; the next step then identifies the controller again.
        /// </summary>
        public ControllerTypeIdentifyingState ControllerTypeIdentified
        {
            get { return _identified; }
            set { _identified = value; }
        }

        /// <summary>
        /// Opens settings.port. False when the port is not there; CommPortException on any other
        /// failure.
        /// </summary>
        public bool Open()
        {
            lock (_stepLock)
            {
                if (!_link.Open(_settings))
                {
                    return false;
                }
            }
            if (Form != null)
            {
                Form.OnOpen();
            }
            return true;
        }

        public void Close()
        {
            bool wasOpen;
            lock (_stepLock)
            {
                wasOpen = _link.IsOpen;
                _link.Close();
            }
            if (wasOpen && Form != null)
            {
                Form.OnClose();
            }
        }

        /// <summary>
        /// One serial polling step. A step still running makes this return at once; a lost port
        /// closes it and throws CommPortException.
        /// </summary>
        public void SendCommand()
        {
            if (!Monitor.TryEnter(_stepLock))
            {
                return;
            }
            try
            {
                if (!_link.IsOpen)
                {
                    return;
                }
                try
                {
                    Step(_link.Exchange);
                }
                catch (Exception e)
                {
                    _link.Close();
                    if (Form != null)
                    {
                        Form.OnClose();
                    }
                    throw new CommPortException("Serial port lost: " + e.Message, e);
                }
            }
            finally
            {
                Monitor.Exit(_stepLock);
            }
        }

        /// <summary>
        /// One polling step over HID: a 65-byte report of id 0 and the RTU frame out, the RTU
        /// reply after the report id back. Never throws.
        /// </summary>
        public void SendCommandHid(usbGenericHidCommunication device, int controllerType)
        {
            if (device == null || !Monitor.TryEnter(_stepLock))
            {
                return;
            }
            try
            {
                Step((request, replyLength) => HidExchange(device, request, replyLength));
            }
            catch (Exception e)
            {
                Raise(ModbusInfoChanged, "USB: " + e.Message, Color.Red);
            }
            finally
            {
                Monitor.Exit(_stepLock);
            }
        }

        static byte[] HidExchange(usbGenericHidCommunication device, byte[] request, int replyLength)
        {
            var report = new byte[65];
            Array.Copy(request, 0, report, 1, request.Length);
            if (!device.writeRawReportToDevice(report) || !device.readSingleReportFromDevice(ref report))
            {
                return null;
            }
            var reply = new byte[(report[2] & 0x80) != 0 ? 5 : replyLength];
            Array.Copy(report, 1, reply, 0, reply.Length);
            return reply;
        }

        void Step(Func<byte[], int, byte[]> exchange)
        {
            if (_identified != ControllerTypeIdentifyingState.Identified)
            {
                ushort[] id = Read(exchange, Identification);
                if (id != null)
                {
                    // Set before the event: the form may set it back for an unknown type.
                    _identified = ControllerTypeIdentifyingState.Identified;
                    Raise(ControllerTypeChanged, id);
                }
                return;
            }

            WrittenItem write = null;
            lock (((ICollection)UpdatedItems.WrittenItems).SyncRoot)
            {
                if (UpdatedItems.WrittenItems.Count > 0)
                {
                    write = UpdatedItems.WrittenItems.Dequeue();
                }
            }
            if (write != null)
            {
                Write(exchange, write);
                return;
            }

            // The form rebuilds the list from the UI thread, so the step works on a copy.
            RequestedItem[] items;
            try
            {
                items = UpdatedItems.RequestedItems.ToArray();
            }
            catch (ArgumentException)
            {
                return;
            }
            if (items.Length == 0)
            {
                return;
            }
            RequestedItem item = items[_nextItem++ % items.Length];
            ushort[] data = item == null ? null : Read(exchange, item);
            if (data != null)
            {
                Dispatch(item.ItemNameCode, data);
            }
        }

        ushort[] Read(Func<byte[], int, byte[]> exchange, RequestedItem item)
        {
            byte[] reply = Transact(exchange, item.ToByteArray(), 5 + 2 * item.QuantityOfRegisters, "");
            if (reply == null)
            {
                return null;
            }
            var data = new ushort[item.QuantityOfRegisters];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = (ushort)((reply[3 + 2 * i] << 8) | reply[4 + 2 * i]);
            }
            return data;
        }

        void Write(Func<byte[], int, byte[]> exchange, WrittenItem item)
        {
            int code = item.ItemNameCode;
            bool saveLoad = code >= UpdatedItems.RestoreStartUpValuesWrite && code <= UpdatedItems.ConfigurationSecondWrite;
            string name = code >= 0 && code < UpdatedItems.WrittenMessages.Length ? UpdatedItems.WrittenMessages[code] : null;
            if (saveLoad)
            {
                name = code < UpdatedItems.ConfigurationWrite ? "Start-up values" : "Configuration";
            }
            else if (name == null)
            {
                name = "Register " + item.RegisterAddress;
            }

            if (Transact(exchange, item.ToByteArray(), 8, name + " not written: ") == null)
            {
                return;
            }
            if (saveLoad)
            {
                Raise(SaveLoadInfoChanged, code < UpdatedItems.ConfigurationWrite ? "Start-up values restored" : "Configuration loaded", Color.Navy);
            }
            else
            {
                Raise(ModbusInfoChanged, name + " written", Color.Navy);
            }
        }

        /// <summary>
        /// Fills in the slave address and CRC, exchanges the frame and checks the reply. A missing,
        /// damaged or exception reply is reported in red and gives null.
        /// </summary>
        byte[] Transact(Func<byte[], int, byte[]> exchange, byte[] request, int replyLength, string prefix)
        {
            request[0] = SlaveAddress;
            ushort crc = ModbusUtility.Crc16(request, request.Length - 2);
            request[request.Length - 2] = (byte)(crc & 0xFF);
            request[request.Length - 1] = (byte)(crc >> 8);

            byte[] reply = exchange(request, replyLength);
            string error = null;
            if (reply == null)
            {
                error = "No response from controller";
            }
            else if (ModbusUtility.Crc16(reply, reply.Length - 2) != (reply[reply.Length - 2] | (reply[reply.Length - 1] << 8)))
            {
                error = "Modbus CRC error";
            }
            else if (reply[0] != SlaveAddress || (reply[1] & 0x7F) != request[1])
            {
                error = "Unexpected Modbus reply";
            }
            else if ((reply[1] & 0x80) != 0)
            {
                error = "Modbus exception " + reply[2];
            }
            else if (request[1] != ModbusFunctionConstants.WriteMultipleHoldingRegisters && reply[2] != replyLength - 5)
            {
                error = "Wrong Modbus byte count";
            }
            if (error == null)
            {
                return reply;
            }
            Raise(ModbusInfoChanged, prefix + error, Color.Red);
            return null;
        }

        /// <summary>
        /// Each event gets its own array, as the form hands it on to the UI thread.
        /// </summary>
        void Dispatch(int itemNameCode, ushort[] data)
        {
            switch (itemNameCode)
            {
                case UpdatedItems.ControllerType:
                case UpdatedItems.WordControllerType:
                    Raise(ControllerTypeChanged, data);
                    break;
                case UpdatedItems.InputRegisterStart:
                    Raise(InputRegisterChanged, Array.ConvertAll(data, value => unchecked((short)value)));
                    break;
                case UpdatedItems.HoldingRegisterStart:
                    Raise(HoldingRegisterChanged, data);
                    break;
                case UpdatedItems.HoldingRegisterSecondStart:
                    Raise(HoldingRegisterSecondPartChanged, data);
                    break;
                case UpdatedItems.HoldingRegisterLscuStart:
                    Raise(HoldingRegisterLscuChanged, data);
                    break;
                case UpdatedItems.InputRegisterLscuStart:
                    Raise(InputRegisterLscuChanged, data);
                    break;
                case UpdatedItems.HSG100AdvancedOptions:
                    Raise(HSG100AdvancedHoldingRegisterChanged, data);
                    break;
                case UpdatedItems.SG300SpeedSelection:
                    Raise(SG300SpeedSelectionRegisterChanged, data);
                    break;
            }
        }

        /// <summary>
        /// A failing handler, such as BeginInvoke on a closed form, must not stop the polling.
        /// </summary>
        static void Raise(Delegate handler, params object[] args)
        {
            if (handler == null)
            {
                return;
            }
            try
            {
                handler.DynamicInvoke(args);
            }
            catch (Exception)
            {
            }
        }
    }
}

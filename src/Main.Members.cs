using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using log4net;
using log4net.Appender;

namespace SpeedGovernorConfiguration
{
    public partial class Main
    {
        #region State fields and constants

        /// <summary>
        /// The serial (CDC) unit's USB product id. It is also its key in the ini file's "PID"
        /// section.
        /// </summary>
        private const int SerialPid = 10;
        private const ushort HoldingRegistersStartId = UpdatedItems.HoldingRegisterStartId;

        private const int WM_PARENTNOTIFY = 0x0210;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_VSCROLL = 0x0115;

        /// <summary>
        /// Passed as the tag of WriteCheckBoxValuesEx when no check box started the write.
        /// </summary>
        private const ushort NoCheckBoxTag = ushort.MaxValue;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        USBClass USBPort;
        USBClass.DeviceProperties _usbDeviceProperties;
        usbReferenceDevice _theReferenceUsbDevice;
        WiringPicture _bigWiringPicture;

        ControllerType DeviceControllerType = ControllerType.UNDEFINED;
        /// <summary>
        /// Raw controller code and firmware version as the device reports them; 151 means V1.51.
        /// </summary>
        int _controllerType = 0;
        int _firmwareVersion = 0;
        string _controllerTypeName = "";
        double sizeRatio = 1.0;

        UsbDevice _commType = UsbDevice.None;
        bool _comportAvailable = false;
        bool _usbHidAvailable = false;
        bool isComPortConnected = false;
        bool MyUSBDeviceConnected = false;
        int _sequence = 0;
        Form _info = null;
        bool AdvancedAccess = false;

        /// <summary>
        /// Last read holding registers 68 (fuel limit and option bits) and 69 (PID loop time and
        /// holding current), so a write can change one part and keep the rest.
        /// </summary>
        ushort REG40069 = 0;
        ushort REG40070 = 0;
        ushort _speedSelection = 0;
        double _realSpeed = 0;
        ushort PresScale = 0;
        double PWM_signal = 0;
        string LabelInstr = "";

        /// <summary>
        /// Chop frequency channel in the old encoding (register 68 bits 13 to 15, SG100P before
        /// firmware 138; bit 13 is the CAN channel on older HSG-family firmware) and in the new
        /// one (register 70 bits 8 to 11).
        /// </summary>
        int _frequencyChannel = 0;
        int _frequencyChannelEx = 0;

        bool _overSpeedStatus = false;
        bool _overCurrentStatus = false;
        bool _startUpConfigRegisterSaved = false;
        int _startUpConfigSavedCount = 0;

        bool _comboBoxCanProtocolChangeable = false;
        int _comboBoxCanProtocolIndex = -1;
        bool _comboBoxExtSpeedInputChangeable = false;
        bool _radioButtonsChangeEnabled = false;
        string _inputTextStore = "";
        uint _activeButtonTag = 0;

        /// <summary>
        /// Start of the speed history in milliseconds.
        /// </summary>
        decimal _startTime = 0m;
        bool RecordingON = false;
        bool RecWR_ON = false;
        StreamWriter RecordWriter = null;
        int RecordCounter = 0;
        int Indication_Range_Hist = 0;

        #endregion

        #region Edit guards

        private static bool TryGetTag(Control control, out ushort tag)
        {
            tag = 0;
            return control != null && control.Tag != null && ushort.TryParse(control.Tag.ToString(), out tag);
        }

        // While a check box has the focus the poll leaves it alone, so a click is not overwritten
        // before its write reaches the device.
        private void checkBox_Enter(object sender, EventArgs e)
        {
            ushort tag;
            if (TryGetTag(sender as CheckBox, out tag))
            {
                _checkBoxChangeEnabled[tag] = true;
            }
        }

        private void checkBox_Leave(object sender, EventArgs e)
        {
            ushort tag;
            if (TryGetTag(sender as CheckBox, out tag))
            {
                _checkBoxChangeEnabled[tag] = false;
            }
        }

        private void RadioButton_Enter(object sender, EventArgs e)
        {
            _radioButtonsChangeEnabled = true;
        }

        private void RadioButton_Leave(object sender, EventArgs e)
        {
            _radioButtonsChangeEnabled = false;
        }

        // Holding the spinner keeps the poll from overwriting the box.
        private void numericUpDownBox_MouseDown(object sender, MouseEventArgs e)
        {
            ushort tag;
            if (TryGetTag(sender as NumericUpDown, out tag))
            {
                _numericUpDownBoxEditEnabled[tag] = true;
            }
        }

        // The entry is now pending: Enter in KeyPress commits it, Leave or Return writes it.
        private void numericUpDownBox_MouseUp(object sender, MouseEventArgs e)
        {
            ushort tag;
            if (TryGetTag(sender as NumericUpDown, out tag))
            {
                _numericUpDownBoxMousedUp[tag] = true;
            }
        }

        #endregion

        #region Input checks

        // The text of the box as it would read once the key replaces the selection.
        private static string TextAfterKey(NumericUpDown box, char key)
        {
            TextBox objText = (TextBox)box.Controls[1];
            return objText.Text.Remove(objText.SelectionStart, objText.SelectionLength).Insert(objText.SelectionStart, key.ToString());
        }

        // Key filter for whole numbers of at most maxDigits digits. An accepted digit marks the
        // entry as pending, so Enter commits it.
        private static void NumericTextValidationInteger(NumericUpDown box, KeyPressEventArgs e, Control focusTarget, int maxDigits, ref bool mousedUp)
        {
            if (char.IsControl(e.KeyChar))
            {
                return;
            }

            if (!char.IsDigit(e.KeyChar) || TextAfterKey(box, e.KeyChar).Count(char.IsDigit) > maxDigits)
            {
                e.Handled = true;
                return;
            }
            mousedUp = true;
        }

        // Key filter for fixed-point numbers: at most one decimal separator (none when decimals is
        // 0), at most decimals digits after it and at most maxDigits digits in all.
        private static void NumericUpDownValidationDouble(NumericUpDown box, KeyPressEventArgs e, Control focusTarget, int decimals, int maxDigits)
        {
            if (char.IsControl(e.KeyChar))
            {
                return;
            }

            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            bool isSeparator = decimals > 0 && e.KeyChar.ToString() == separator;
            string text = TextAfterKey(box, e.KeyChar);
            int point = text.IndexOf(separator);
            bool valid = (char.IsDigit(e.KeyChar) || isSeparator) && text.Count(char.IsDigit) <= maxDigits
                && (point < 0 || (text.IndexOf(separator, point + 1) < 0 && text.Length - point - separator.Length <= decimals));
            e.Handled = !valid;
        }

        // The value scaled to the register's integer units, e.g. 2.5 with 1 decimal gives 25.
        private static ushort Scaled(decimal value, int decimals)
        {
            return (ushort)Math.Round(value * (decimal)Math.Pow(10, decimals));
        }

        /// <summary>
        /// The write path of every numeric box: checks the entry against the box's Minimum and
        /// Maximum, then queues the register that the box's Tag names. An entry out of range is
        /// reported and replaced by the text the box had on Enter.
        /// </summary>
        private void NumericUpDownBoxRangeValidation(object sender, bool inputKey)
        {
            NumericUpDown number = sender as NumericUpDown;
            ushort tag;
            if (!TryGetTag(number, out tag))
            {
                return;
            }

            TextBox objText = (TextBox)number.Controls[1];
            decimal value;
            if (!decimal.TryParse(objText.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value) ||
                value < number.Minimum || value > number.Maximum)
            {
                OnModbusInfoChanged(string.Format("Value out of range ({0} to {1}).", number.Minimum, number.Maximum), Color.Red);
                objText.Text = _inputTextStore;
                return;
            }

            _numericUpDownBoxMousedUp[tag] = false;
            if (!_readDeviceTimer.Enabled)
            {
                return;
            }

            // Controller types 1000 to 4000 keep currents in tenths and no-load at 79.
            bool hsgType = _controllerType == (int)ControllerType.HSG100 || _controllerType == (int)ControllerType.SHSG100 || _controllerType == (int)ControllerType.SMSG100 || _controllerType == (int)ControllerType.SMHSG100;
            int currentDecimals = hsgType ? 1 : (_firmwareVersion >= 240 ? 3 : 2);
            ushort raw = Scaled(value, 0);
            // SHSG100 and SMSG100 keep acceleration and deceleration at 81/82, in the advanced block.
            ushort accelRegister = (ushort)(DeviceControllerType == ControllerType.SHSG100 || DeviceControllerType == ControllerType.SMSG100 ? 81 : 74);
            switch (tag)
            {
                case 1:
                    // Register 51: start fuel in the low byte, FS speed trim in the high byte.
                    PutWriteSingleRegisterInQueue(51, UpdatedItems.StartPosWrite, (ushort)((_configRegisterValuesToSave[1] & 0xFF00) | (raw & 0xFF)));
                    break;
                case 28:
                    PutWriteSingleRegisterInQueue(51, UpdatedItems.FSSpeedTrimWrite, (ushort)(((Scaled(value, 1) & 0xFF) << 8) | (_configRegisterValuesToSave[1] & 0xFF)));
                    break;
                case 8:
                    PutWriteSingleRegisterInQueue(58, tag, DeviceControllerType == ControllerType.SG300P ? Scaled(value, 1) : raw);
                    break;
                case 11:
                    WriteGearTeethRegister();
                    break;
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                    // As trackBar_MouseUp: these models with PID selection 0 keep the PID set 11
                    // registers higher.
                    ushort shift = (ushort)((_pidSelection == 0 && (DeviceControllerType == ControllerType.HSG100 || DeviceControllerType == ControllerType.SHSG100
                        || DeviceControllerType == ControllerType.SMSG100 || DeviceControllerType == ControllerType.SMHSG100)) ? 11 : 0);
                    PutWriteSingleRegisterInQueue((ushort)(HoldingRegistersStartId + tag + shift), (ushort)(tag + shift), Scaled(value, 1));
                    break;
                case 18:
                    PutWriteSingleRegisterInQueue(68, tag, (ushort)((REG40069 & 0xFF00) | (raw & 0xFF)));
                    break;
                case 19:
                    PutWriteSingleRegisterInQueue(69, tag, (ushort)((REG40070 & 0xFF00) | (raw & 0xFF)));
                    break;
                case 46:
                    PutWriteSingleRegisterInQueue(69, UpdatedItems.HoldingCurrentWrite, (ushort)(((raw & 0xFF) << 8) | (REG40070 & 0xFF)));
                    break;
                case 20:
                    // Droop is whole on SMHSG100 and SMSG100, in tenths on the others.
                    ushort droop = (DeviceControllerType == ControllerType.SMHSG100 || DeviceControllerType == ControllerType.SMSG100) ? raw : Scaled(value, 1);
                    PutWriteSingleRegisterInQueue(70, tag, (ushort)((_configRegisterValuesToSave[20] & 0xFF00) | (droop & 0xFF)));
                    break;
                case 21:
                    PutWriteSingleRegisterInQueue(71, tag, Scaled(value, currentDecimals));
                    break;
                case 23:
                    PutWriteSingleRegisterInQueue((ushort)(hsgType ? 79 : 73), UpdatedItems.NoLoadCurrentWrite, Scaled(value, currentDecimals));
                    break;
                case 24:
                    PutWriteSingleRegisterInQueue(accelRegister, UpdatedItems.AccelerationTimeWrite, raw);
                    break;
                case 25:
                    PutWriteSingleRegisterInQueue((ushort)(accelRegister + 1), UpdatedItems.DecelerationTimeWrite, raw);
                    break;
                case 27:
                    // Packs the bias voltage with the advanced option bits.
                    SetComboBoxCanProtocolHoldingReg();
                    break;
                default:
                    if (tag <= 10)
                    {
                        PutWriteSingleRegisterInQueue((ushort)(HoldingRegistersStartId + tag), tag, raw);
                    }
                    else if (tag >= 34 && tag <= 45)
                    {
                        PutWriteSingleRegisterInQueue((ushort)(UpdatedItems.HoldingRegSG300SpeedSelStartId + tag - 34), UpdatedItems.SpeedSelectionWrite, raw);
                    }
                    break;
            }
        }

        #endregion

        #region Writers

        private static bool GetBit(ushort value, int bit)
        {
            return (value & (1 << bit)) != 0;
        }

        private static void SetBit(ref ushort value, int bit, bool set)
        {
            value = set ? (ushort)(value | (1 << bit)) : (ushort)(value & ~(1 << bit));
        }

        /// <summary>
        /// Writes register 68: the fuel limit (low byte, kept) and the option bits in the high
        /// byte. The three flags are masks, so a caller can clear a mode that another excludes.
        /// Bits 13 to 15 are the chop frequency channel on SG100P before firmware 138, and bit 13
        /// is the CAN channel on older HSG-family firmware; otherwise they are lead/lag, speed
        /// measurement and diagnostics. Nothing is written when the word equals the last one.
        /// </summary>
        private void WriteCheckBoxValues(bool dither, bool digital, bool override_adc)
        {
            ushort registerVal = (ushort)(REG40069 & 0xFF);
            SetBit(ref registerVal, 8, dither && CheckBoxExtTrim.Checked);
            SetBit(ref registerVal, 9, digital && CheckBoxDigitalMode.Checked);
            SetBit(ref registerVal, 10, override_adc && CheckBoxSpeedSelection.Checked);
            SetBit(ref registerVal, 11, checkBoxAdjActOut.Checked);
            SetBit(ref registerVal, 12, CheckBoxThrottleToggle.Checked);

            bool oldHsg = (DeviceControllerType == ControllerType.HSG100 || DeviceControllerType == ControllerType.SHSG100
                || DeviceControllerType == ControllerType.SMHSG100) && _firmwareVersion < 151;
            SetBit(ref registerVal, 13, oldHsg ? (_frequencyChannel & 1) != 0 : cbLead.Checked);
            SetBit(ref registerVal, 14, cbSpeedMeasure.Checked);
            SetBit(ref registerVal, 15, checkBoxDiagnoses.Checked);
            if (DeviceControllerType == ControllerType.SG100P && _firmwareVersion < 138)
            {
                registerVal = (ushort)((registerVal & 0x1FFF) | ((_frequencyChannel & 7) << 13));
            }

            // The poll calls this while droop and digital mode are both on; an unchanged word
            // needs no write.
            if (registerVal == REG40069)
            {
                return;
            }
            REG40069 = registerVal;
            PutWriteSingleRegisterInQueue(68, UpdatedItems.CanProtocolWrite, registerVal);
        }

        // A disabled box was not driven from the device, so its bit keeps the last read value.
        private static bool BitOf(CheckBox box, bool value, ushort lastRead, int bit)
        {
            return box.Enabled ? value : GetBit(lastRead, bit);
        }

        /// <summary>
        /// Writes register 70: droop (low byte, kept), the chop frequency channel in bits 8 to 11,
        /// keypad unlocked in bit 12, relay (set) or crank speed (clear) in bit 14 and droop
        /// enable in bit 15. Relay and crank speed are exclusive.
        /// </summary>
        private void WriteCheckBoxValuesEx(ushort tag, int frequencyChannel)
        {
            if (tag == 6)
            {
                checkBoxCrankSpeed.Checked = !checkBoxRelayConfig.Checked;
            }
            else if (tag == 7)
            {
                checkBoxRelayConfig.Checked = !checkBoxCrankSpeed.Checked;
            }

            ushort lastRead = _configRegisterValuesToSave[20];
            ushort registerVal = (ushort)(lastRead & 0x20FF);
            // SG100P before firmware 138 keeps its channel in register 68.
            if (DeviceControllerType == ControllerType.SG100P && _firmwareVersion < 138)
            {
                registerVal |= (ushort)(lastRead & 0x0F00);
            }
            else
            {
                registerVal |= (ushort)((frequencyChannel & 0x0F) << 8);
            }
            SetBit(ref registerVal, 12, BitOf(CheckBoxHardwareKeypadLock, !CheckBoxHardwareKeypadLock.Checked, lastRead, 12));
            SetBit(ref registerVal, 14, BitOf(checkBoxRelayConfig, checkBoxRelayConfig.Checked, lastRead, 14));
            SetBit(ref registerVal, 15, BitOf(checkBoxEnableDroop, checkBoxEnableDroop.Checked, lastRead, 15));

            PutWriteSingleRegisterInQueue(70, UpdatedItems.CanProtocolWrite, registerVal);
        }

        /// <summary>
        /// Writes the advanced option word (80 on the HSG family and SMSG100, 76 on the others):
        /// bias voltage in tenths in the high byte, then over-current shutdown (bit 0), CAN J1939
        /// (1), external speed input source (2), over-speed latching (3) and external speed input
        /// (4). Tags 8 to 10 give the write codes 45 to 47.
        /// </summary>
        private void WriteCheckBoxAdvancedValues(ushort tag)
        {
            ushort i_bias;
            if (!ushort.TryParse(ConvertDoubleToIntegerDigits(nBiasVolatge.Text, 1), out i_bias))
            {
                return;
            }

            ushort registerVal = (ushort)((i_bias & 0xFF) << 8);
            SetBit(ref registerVal, 0, cbOvercurrentshutdown.Checked);
            SetBit(ref registerVal, 1, comboBoxCanProtocol.SelectedIndex == 1);
            SetBit(ref registerVal, 2, comboBoxExtSpeedInput.SelectedIndex > 0);
            SetBit(ref registerVal, 3, cbOverspeedlatching.Checked);
            SetBit(ref registerVal, 4, cbExtspeedInput.Checked);

            bool hsgFamily = DeviceControllerType == ControllerType.HSG100 || DeviceControllerType == ControllerType.SHSG100
                || DeviceControllerType == ControllerType.SMSG100 || DeviceControllerType == ControllerType.SMHSG100;
            PutWriteSingleRegisterInQueue((ushort)(hsgFamily ? 80 : 76), (ushort)(tag + 37), registerVal);
        }

        /// <summary>
        /// Chop frequency: the radio button's Tag is the channel (0 to 8). Written only while the
        /// device is polled.
        /// </summary>
        private void RadioButton_Click(object sender, EventArgs e)
        {
            if (!_readDeviceTimer.Enabled)
            {
                return;
            }

            RadioButton radioButton = sender as RadioButton;
            int channel;
            if (radioButton == null || radioButton.Tag == null || !int.TryParse(radioButton.Tag.ToString(), out channel))
            {
                return;
            }

            if (DeviceControllerType == ControllerType.SG100P && _firmwareVersion < 138)
            {
                _frequencyChannel = channel;
                WriteCheckBoxValues(true, true, true);
            }
            else
            {
                _frequencyChannelEx = channel;
                WriteCheckBoxValuesEx(NoCheckBoxTag, channel);
            }
        }

        #endregion

        #region Menu and form

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Speed Governor Configuration" + Environment.NewLine + "Version " + Assembly.GetEntryAssembly().GetName().Version,
                "About Speed Governor Configuration", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // Opens the file of the first file appender that the log4net configuration sets up.
        private void viewLogFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FileAppender appender = LogManager.GetRepository().GetAppenders().OfType<FileAppender>().FirstOrDefault();
            if (appender == null || !File.Exists(appender.File))
            {
                MessageBox.Show("No log file found.", "View Log File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                Process.Start(appender.File);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "View Log File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Stops the timers, closes an open record file and the port, frees this instance's
        /// in-use flags in the ini file and detaches the HID device. The close is never cancelled.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            _readDeviceTimer.Enabled = false;
            timerLed.Enabled = false;
            timerIndicatorValueChange.Enabled = false;
            timeOutInfoDisplay.Enabled = false;
            if (RecWR_ON && RecordWriter != null)
            {
                RecWR_ON = false;
                RecordWriter.Close();
            }

            try
            {
                if (_comportAvailable)
                {
                    BaseTerm.term.Close();
                    BaseTerm.ini.WriteValue("PID", SerialPid.ToString(), 0);
                }
                if (_pidNo > 0)
                {
                    BaseTerm.ini.WriteValue("PID", _pidNo.ToString(), 0);
                }
                if (_theReferenceUsbDevice != null && _theReferenceUsbDevice.isDeviceAttached)
                {
                    _theReferenceUsbDevice.detachUsbDevice();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Main_FormClosing : " + ex.Message);
            }
        }

        private void toolTipFromCode_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }

        #endregion
    }
}

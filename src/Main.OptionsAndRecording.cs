/*
 * Handles the option and recording parts of the main form. It copies PID indicator values into
 * their LED readouts, opens the help file, and checks an XML configuration file before showing it.
 * Solenoid-current and CAN-protocol settings become single-register writes queued through
 * PutWriteSingleRegisterInQueue, and checkbox clicks are routed by their Tag to one of several
 * write helpers. SetProtectedSections enables or disables all protected-parameter controls
 * together and updates the status label. Recording opens a semicolon-separated .rec file that
 * stays open from the start click to the stop click, and a saved .rec file can be loaded back into
 * the history chart.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.IO;
using SpeedGovernorConfiguration.Properties;
using log4net;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;
using PerpetuumSoft.Instrumentation.Windows.Forms;

namespace SpeedGovernorConfiguration
{
    public partial class Main : Form
    {
        /// <summary>
        /// Shared handler for six indicator widgets. The sender's Tag picks which named widget is
        /// read; its value is rounded to one decimal place and copied into the paired LED widget,
        /// so a Gain2 value of 3.46 shows as 3.5. A sender that is not an IndicatorWidget, a Tag
        /// that does not parse as a ushort, or a Tag above 5 changes nothing.
        /// </summary>
        private void indicatorWidget_ValueChanged(object sender, EventArgs e)
        {
            var control = sender as IndicatorWidget;

            if (control == null)
                return;

            ushort tag;
            if (!ushort.TryParse(control.Tag.ToString(), out tag))
                return;

            // Tags 0 to 2 drive the Der2, Int2 and Gain2 readouts, and tags 3 to 5 drive Der1,
            // Int1 and Gain1. The value is read from the named widget, not from the sender.
            switch (tag)
            {
                case 0:
                    indicatorWidgetLedDer2.Value = Math.Round(indicatorWidgetDer2.Value, 1);
                    break;
                case 1:
                    indicatorWidgetLedInt2.Value = Math.Round(indicatorWidgetInt2.Value, 1);
                    break;
                case 2:
                    indicatorWidgetLedGain2.Value = Math.Round(indicatorWidgetGain2.Value, 1);
                    break;
                case 3:
                    indicatorWidgetLedDer1.Value = Math.Round(indicatorWidgetDer1.Value, 1);
                    break;
                case 4:
                    indicatorWidgetLedInt1.Value = Math.Round(indicatorWidgetInt1.Value, 1);
                    break;
                case 5:
                    indicatorWidgetLedGain1.Value = Math.Round(indicatorWidgetGain1.Value, 1);
                    break;
            }
        }
        private void usersManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // String.Format has no placeholders here, so the path is simply applicationPath
            // followed by the help subfolder and the .chm file name.
            Help.ShowHelp(this, String.Format(applicationPath +"\\help\\SG Series.chm"));
        }

        /// <summary>
        /// Returns true only when every character is 0 to 9, a to f or A to F. All returns true for
        /// an empty sequence, so empty text passes this test.
        /// </summary>
        bool IsHex(IEnumerable<char> chars)
        {
            return chars.All(c => (c >= '0' && c <= '9') ||
                                  (c >= 'a' && c <= 'f') ||
                                  (c >= 'A' && c <= 'F'));
        }

        /// <summary>
        /// Asks for an XML configuration file and walks its elements in document order, using
        /// currCheckOrder as a step counter. A Values block is opened in FormConfigurationView only
        /// when every earlier step succeeded in order and the data matches the expected register
        /// block; otherwise a warning is shown.
        /// </summary>
        private void viewFileConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "XML File|*.xml";
            DialogResult result = dialog.ShowDialog(this);
            if (result != DialogResult.OK)
                return;

            using (XmlTextReader reader = new XmlTextReader(dialog.FileName))
            {
                // Step counter: 1 after Configuration, 2 after a parsed ControllerType, 3 after
                // FirmwareVersion, 4 after HoldingRegisters, 5 after StartAddress and 6 after
                // Length. Configuration and HoldingRegisters advance it unconditionally, so an
                // extra occurrence of either shifts every later step out of line.
                int currCheckOrder = 0;
                ushort holdingRegStartAddr = 0;
                ushort holdingRegLen = 0;
                int controllerType = 0;
                int firmwareVersion = 0;

                while (reader.Read())
                {
                    if (reader.IsStartElement())
                    {
                        switch (reader.Name)
                        {
                            case "Configuration":
                                currCheckOrder++;
                                break;
                            case "ControllerType":
                                String controllerTypeValue = reader.ReadString();
                                // Because && short-circuits, TryParse runs, and overwrites
                                // controllerType, only when the counter is exactly 1. A
                                // ControllerType element that comes at any other step is read and
                                // discarded.
                                if (currCheckOrder == 1 && int.TryParse(controllerTypeValue, out controllerType))
                                {
                                    currCheckOrder++;
                                }
                                break;
                            case "FirmwareVersion":
                                String firmwareVersionValue = reader.ReadString();
                                // Same rule as ControllerType: the firmware version is parsed and
                                // counted only at step 2.
                                if (currCheckOrder == 2 && int.TryParse(firmwareVersionValue, out firmwareVersion))
                                {
                                    currCheckOrder++;
                                }
                                break;
                            case "HoldingRegisters":
                                currCheckOrder++;
                                break;
                            case "StartAddress":
                                String startAddressValue = reader.ReadString();
                                // StartAddress must parse as a ushort at step 4. Later it must
                                // also equal UpdatedItems.HoldingRegistersStartId for the Values
                                // check to pass.
                                if (currCheckOrder == 4 && ushort.TryParse(startAddressValue, out holdingRegStartAddr))
                                {
                                    currCheckOrder++;
                                }

                                break;
                            case "Length":
                                String length = reader.ReadString();
                                // The length is counted in registers, not characters; the Values
                                // check multiplies it by 4.
                                if (currCheckOrder == 5 && ushort.TryParse(length, out holdingRegLen))
                                {
                                    currCheckOrder++;
                                }
                                break;
                            case "Values":
                                {
                                    String data = reader.ReadString();

                                    // Values are only used once all six earlier steps have
                                    // succeeded; values that arrive earlier are ignored.
                                    if (currCheckOrder == 6)
                                    {
                                        // Each 16-bit register is four hex characters, so a block
                                        // of 10 registers starting at 50 needs exactly 40
                                        // characters of data; text that is not hex, or any other
                                        // start address or length, is rejected as the wrong format.
                                        if (IsHex(data) && UpdatedItems.HoldingRegistersStartId == holdingRegStartAddr && (data.Length) == holdingRegLen * 4)
                                        {
                                            // The hex text is converted to bytes, then passed with
                                            // the parsed controller type and firmware version to a
                                            // modal FormConfigurationView. Control returns to the
                                            // read loop only after that form closes.
                                            byte[] arrayOfBytes = StringToByteArray(data);
                                            FormConfigurationView viewForm = new FormConfigurationView();
                                            viewForm.InitSetupForm(this, controllerType, firmwareVersion, arrayOfBytes);
                                            viewForm.ShowDialog();
                                        }
                                        else
                                        {
                                            MessageBox.Show("Wrong configuration file format.", "Configuration File Error.",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                    break;
                                }
                        }
                    }
                }
                // A file that never reached step 6 is reported in red through OnModbusInfoChanged
                // rather than a message box. A file that reached step 6 but failed the Values
                // check has already shown a message box, and one that reached step 6 with no
                // Values element shows nothing.
                if (currCheckOrder < 6)
                {
                    OnModbusInfoChanged("Wrong configuration file format.", Color.Red);
                }
            }
        }

        /// <summary>
        /// Sends the full-load current to register 71 under the FullLoadCurrentWrite code. For
        /// HSG100, SHSG100, SMSG100 and SMHSG100 the value comes from the actuator position widget
        /// and is converted with a digits argument of 1. Other types read TextBoxLoadCurrent and
        /// use 3 from firmware 240 upward, otherwise 2.
        /// </summary>
        private void buttonFullLoadCurrentSet_Click(object sender, EventArgs e)
        {
           ushort fullLoad = 0;
           string solenoidText = "";
           // The widget's slider name is set to Slider1 before its Value is read below.
           indicatorWidgetActuatorPosition.SliderName = "Slider1";
           if (_controllerType == (int)ControllerType.HSG100)
           {
               solenoidText = indicatorWidgetActuatorPosition.Value.ToString();
           }
           else if (_controllerType == (int)ControllerType.SHSG100)
           {
               solenoidText = indicatorWidgetActuatorPosition.Value.ToString();
           }
           else if (_controllerType == (int)ControllerType.SMSG100)
           {
               solenoidText = indicatorWidgetActuatorPosition.Value.ToString();
           }
           else if (_controllerType == (int)ControllerType.SMHSG100)
           {
               solenoidText = indicatorWidgetActuatorPosition.Value.ToString();
           }
           else
           {
               solenoidText = TextBoxLoadCurrent.Text;
           }

            string fullloadStr = "";
            if (_controllerType == (int)ControllerType.HSG100)
            {
                fullloadStr = ConvertDoubleToIntegerDigits(solenoidText, 1);
            }
            else if (_controllerType == (int)ControllerType.SHSG100)
            {
                fullloadStr = ConvertDoubleToIntegerDigits(solenoidText, 1);
            }
            else if (_controllerType == (int)ControllerType.SMSG100)
            {
                fullloadStr = ConvertDoubleToIntegerDigits(solenoidText, 1);
            }
            else if (_controllerType == (int)ControllerType.SMHSG100)
            {
                fullloadStr = ConvertDoubleToIntegerDigits(solenoidText, 1);
            }
            else
            {
                if (_firmwareVersion >= 240)
                {
                    fullloadStr = ConvertDoubleToIntegerDigits(solenoidText, 3);
                }
                else
                {
                    fullloadStr = ConvertDoubleToIntegerDigits(solenoidText, 2);    
                }
                
            }
            // If the converted text is empty, negative, above 65535 or not an integer, TryParse
            // fails and nothing is queued or reported.
            if (!ushort.TryParse(fullloadStr, out fullLoad))
                return;

            PutWriteSingleRegisterInQueue(71, UpdatedItems.FullLoadCurrentWrite, fullLoad);
        }

        /// <summary>
        /// Works like the full-load handler, but the register depends on the type. It is 79 for
        /// HSG100, SHSG100, SMSG100 and SMHSG100, and 73 for every other type, with the same source
        /// and digits rules.
        /// </summary>
        private void buttonNoLoadCurrentSet_Click(object sender, EventArgs e)
        {
            ushort noLoad = 0;
            string solenoidText = "";
            indicatorWidgetActuatorPosition.SliderName = "Slider1";
            if (_controllerType == (int)ControllerType.HSG100)
            {
                solenoidText = indicatorWidgetActuatorPosition.Value.ToString();
            }
            else if (_controllerType == (int)ControllerType.SHSG100)
            {
                solenoidText = indicatorWidgetActuatorPosition.Value.ToString();
            }
            else if (_controllerType == (int)ControllerType.SMSG100)
            {
                solenoidText = indicatorWidgetActuatorPosition.Value.ToString();
            }
            else if (_controllerType == (int)ControllerType.SMHSG100)
            {
                solenoidText = indicatorWidgetActuatorPosition.Value.ToString();
            }
            else
            {
                solenoidText = TextBoxLoadCurrent.Text;
            }

            string loadStr = "";
            ushort addr = 0;
            if (_controllerType == (int)ControllerType.HSG100)
            {
                loadStr = ConvertDoubleToIntegerDigits(solenoidText, 1);
                addr = 79;
            }
            else if (_controllerType == (int)ControllerType.SHSG100)
            {
                loadStr = ConvertDoubleToIntegerDigits(solenoidText, 1);
                addr = 79;
            }
            else if (_controllerType == (int)ControllerType.SMSG100)
            {
                loadStr = ConvertDoubleToIntegerDigits(solenoidText, 1);
                addr = 79;
            }
            else if (_controllerType == (int)ControllerType.SMHSG100)
            {
                loadStr = ConvertDoubleToIntegerDigits(solenoidText, 1);
                addr = 79;
            }
            else
            {
                if (_firmwareVersion >= 240)
                {
                    loadStr = ConvertDoubleToIntegerDigits(solenoidText, 3);
                }
                else
                {
                    loadStr = ConvertDoubleToIntegerDigits(solenoidText, 2);
                }

                addr = 73;
            }
            if (!ushort.TryParse(loadStr, out noLoad))
                return;

            PutWriteSingleRegisterInQueue(addr, UpdatedItems.NoLoadCurrentWrite, noLoad);
        }

        /// <summary>
        /// Wraps one register value in a write-multiple-holding-registers item with a count of 1
        /// and queues it in UpdatedItems.WrittenItems. The data is a byte count of 2 followed by
        /// the high byte, then the low byte, so 1234 (0x04D2) becomes 0x02, 0x04, 0xD2.
        /// </summary>
        private static void PutWriteSingleRegisterInQueue(ushort address, ushort writeCode, ushort valueToWrite)
        {
            // The lock only serialises with other code that locks the same SyncRoot of this queue.
            lock (((ICollection)UpdatedItems.WrittenItems).SyncRoot)
            {
                WrittenItem writtenItem = new WrittenItem(BaseTerm.ModbusFunctionConstants.WriteMultipleHoldingRegisters, address, 1, writeCode)
                {
                    DataArray = new byte[] { 0x02, unchecked((byte)((valueToWrite >> 8) & 0xFF)), unchecked((byte)(valueToWrite & 0xFF)) }
                };

                UpdatedItems.WrittenItems.Enqueue(writtenItem);
            }
        }

        /// <summary>
        /// Handles clicks from tagged checkboxes, but only while _readDeviceTimer is running. Tags
        /// 0 to 4 go to WriteCheckBoxValues and tags 8 to 11 to WriteCheckBoxAdvancedValues. Tags
        /// 12 to 15 go to WriteCheckBoxValues only on qualifying firmware. Everything else falls
        /// through to WriteCheckBoxValuesEx with _frequencyChannelEx, including tags 5 to 7, tags
        /// 12 to 15 on older firmware, and tags 16 and above.
        /// </summary>
        private void CheckBox_Click(object sender, EventArgs e)
        {
            if (!_readDeviceTimer.Enabled)
                return;

            var control = sender as CheckBox;
            if (control == null)
                return;

            ushort tag;
            if (!ushort.TryParse(control.Tag.ToString(), out tag))
                return;

            // All three flags start true, so tags 3 and 4 (which have no case) and tags 12 to 15
            // pass true, true, true.
            bool dither = true;
            bool digital = true;
            bool override_adc = true;

            switch (tag)
            {
                // Tag 0: dither follows CheckBoxExtTrim. On SG300P the other two flags stay true;
                // on any other type both are cleared, so an SG100 with external trim checked
                // writes true, false, false.
                case 0:
                    if (!CheckBoxExtTrim.Checked)
                        dither = false;
                    if (DeviceControllerType == ControllerType.SG300P)
                        override_adc = true;
                    else
                    {
                        override_adc = false;
                        digital = false;
                    }
                    break;

                // Tag 1: digital follows CheckBoxDigitalMode. SG300P keeps dither and override_adc
                // true, and other types clear them.
                case 1:
                    if (!CheckBoxDigitalMode.Checked)
                        digital = false;
                    if (DeviceControllerType == ControllerType.SG300P)
                    {
                        dither = true;
                        override_adc = true;
                    }
                    else
                    {
                        dither = false;
                        override_adc = false;
                    }

                    break;

                // Tag 2: override_adc follows CheckBoxSpeedSelection. Types other than SG300P also
                // clear dither and digital.
                case 2:
                    if (!CheckBoxSpeedSelection.Checked)
                        override_adc = false;
                    
                    if (DeviceControllerType != ControllerType.SG300P)
                    {
                        dither = false;
                        digital = false;
                    }
                    break;
            }

            if (tag < 5)//ext trim,dig/analog,speed selection
            {
                WriteCheckBoxValues(dither, digital, override_adc);
                return;
            }

            if ((tag > 7) &&(tag < 12))
            {
                WriteCheckBoxAdvancedValues(tag);
                return;
            }

            // Tags 12 to 15 take this path only with firmware 223 or above, firmware 151 or above
            // on HSG100 or SMHSG100, or any SMSG100.
            if (((tag > 11) && (tag < 16))&&
            ((_firmwareVersion >= 223 || (_firmwareVersion >= 151 && _controllerType == (int)ControllerType.HSG100) 
            || (_firmwareVersion >= 151 && _controllerType == (int)ControllerType.SMHSG100) || (DeviceControllerType == ControllerType.SMSG100))))// cmds 12,13,14,15 - advanced options related controls 
            {
                 // Each tag sets a companion checkbox to the opposite of the clicked box: 13 sets
                 // cbLag, 15 sets cbLead, 14 sets cbSoftCoupling and 12 sets cbSpeedMeasure.
                 // Setting Checked in code raises CheckedChanged, not Click, so this does not
                 // re-enter this handler.
                 if ((tag == 13) && control.Checked)
                    cbLag.Checked = false;
                else if ((tag == 13) && !control.Checked)
                    cbLag.Checked = true;

                else if ((tag == 15) && control.Checked)
                    cbLead.Checked = false;
                else if ((tag == 15) && !control.Checked)
                    cbLead.Checked = true;

                else if ((tag == 14) && control.Checked)
                    cbSoftCoupling.Checked = false; 
                else if ((tag == 14) && !control.Checked)
                    cbSoftCoupling.Checked = true;

                else if ((tag == 12) && control.Checked)
                    cbSpeedMeasure.Checked = false;
                else if ((tag == 12) && !control.Checked)
                    cbSpeedMeasure.Checked = true;

                WriteCheckBoxValues(dither, digital, override_adc);
                return;
            }

            WriteCheckBoxValuesEx(tag,_frequencyChannelEx);
        }

        /// <summary>
        /// Stores the index shown when the combo box gains focus. SelectionChangeCommitted compares
        /// against it to decide whether anything changed.
        /// </summary>
        private void comboBoxCanProtocol_Enter(object sender, EventArgs e)
        {
            _comboBoxCanProtocolChangeable = true;
            _comboBoxCanProtocolIndex = comboBoxCanProtocol.SelectedIndex;
        }

        private void comboBoxCanProtocol_Leave(object sender, EventArgs e)
        {
            _comboBoxCanProtocolChangeable = false;
        }



        /// <summary>
        /// Chooses how a new CAN protocol choice reaches the device. HSG100, SHSG100 and SMHSG100
        /// below firmware 151, and every SMSG100, set the frequency channel and rewrite the
        /// checkbox flags. All other cases build the CAN protocol register directly.
        /// </summary>
        private void comboBoxCanProtocol_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Committing the same index as the last one selected or committed sends nothing to the
            // device.
            if (_comboBoxCanProtocolIndex == comboBoxCanProtocol.SelectedIndex)
                return;
            // The stored index is updated before writing, so choosing the same entry again right
            // after is ignored.
            _comboBoxCanProtocolIndex = comboBoxCanProtocol.SelectedIndex;

            if ((DeviceControllerType == ControllerType.HSG100 && _firmwareVersion < 151) || 
                 (DeviceControllerType == ControllerType.SHSG100 && _firmwareVersion < 151) ||
                 (DeviceControllerType == ControllerType.SMHSG100 && _firmwareVersion < 151) ||
                 (DeviceControllerType == ControllerType.SMSG100))
            {
                SetHsgComboBoxCanProtocolHoldingReg();
            }
            else
            {
                SetComboBoxCanProtocolHoldingReg();
            }
        }

        /// <summary>
        /// Builds one 16-bit register from the bias voltage and option bits, then queues it. Newer
        /// firmware (223 or above, 151 or above on HSG100 or SMHSG100, or any SMSG100) puts the
        /// bias in the high byte. Older firmware uses a fixed high byte of 50. The write goes to
        /// register 80 or 76 depending on the type.
        /// </summary>
        private void SetComboBoxCanProtocolHoldingReg()
        {
            ushort registerVal = 0;
            ushort i_bias = 0;
            if(_firmwareVersion >= 223 
                || (_firmwareVersion >= 151 && _controllerType == (int)ControllerType.HSG100) 
                || (_firmwareVersion >= 151 && _controllerType == (int)ControllerType.SMHSG100) || (DeviceControllerType == ControllerType.SMSG100))
            {
                // The bias text is converted with a digits argument of 1; if the result is not a
                // ushort, nothing is written.
                if (!ushort.TryParse(ConvertDoubleToIntegerDigits(nBiasVolatge.Text, 1), out i_bias))
                    return;

                // Swaps the two bytes of the bias, so a bias of 50 (0x0032) becomes 0x3200. This
                // places the bias in the high byte and leaves the low byte for the flag bits
                // below.
                registerVal = unchecked((ushort)(((i_bias & 0xff) << 8) | ((i_bias >> 8) & 0xff)));

                // Bits 0, 3 and 4 follow the matching bits of _advancedoptionVal as GetBit reports
                // them, so those options keep their last known state.
                if (GetBit(_advancedoptionVal, 0))
                    SetBit(ref registerVal, 0, true);
                else
                    SetBit(ref registerVal, 0, false);

                // Bit 1 is set only for CAN protocol index 1. Bit 2 is set for any external speed
                // input index other than 0.
                if (comboBoxCanProtocol.SelectedIndex == 1)
                    SetBit(ref registerVal, 1, true);
                else
                    SetBit(ref registerVal, 1, false);

                if (comboBoxExtSpeedInput.SelectedIndex == 0)
                    SetBit(ref registerVal, 2, false);
                else
                    SetBit(ref registerVal, 2, true);

                if(GetBit(_advancedoptionVal, 3))
                    SetBit(ref registerVal,3, true);
                else
                    SetBit(ref registerVal, 3, false);

                if (GetBit(_advancedoptionVal, 4))
                    SetBit(ref registerVal,4, true);
                else
                    SetBit(ref registerVal, 4, false);
            }
            else
            {
                // Older firmware uses a fixed 50 in the high byte with bit 0 always set. Bit 2 is
                // set only for speed input index 1, and bits 3 to 7 are cleared. For example,
                // J1939 (index 1) with speed input index 0 gives 0x3203.
                registerVal = (ushort)(50 << 8);
                SetBit(ref registerVal, 0, true); //Speed Input Mode

                if (comboBoxCanProtocol.SelectedIndex == 1)//CAN Protocol J1939
                    SetBit(ref registerVal, 1, true);
                else
                    SetBit(ref registerVal, 1, false);

                if (comboBoxExtSpeedInput.SelectedIndex == 1)//Extrenal speed input (SAE)
                    SetBit(ref registerVal, 2, true);
                else
                    SetBit(ref registerVal, 2, false);

                SetBit(ref registerVal, 3, false);
                SetBit(ref registerVal, 4, false);
                SetBit(ref registerVal, 5, false);
                SetBit(ref registerVal, 6, false);
                SetBit(ref registerVal, 7, false);
            }



            // The register is 80 for HSG100, SHSG100, SMSG100 and SMHSG100, and 76 for every other
            // type.
            ushort address = 0;
            if (DeviceControllerType == ControllerType.HSG100)
                address = 80;
            else if (DeviceControllerType == ControllerType.SHSG100)
                address = 80;
            else if (DeviceControllerType == ControllerType.SMSG100)
                address = 80;
            else if (DeviceControllerType == ControllerType.SMHSG100)
                address = 80;
            else 
                address = 76;
              
             PutWriteSingleRegisterInQueue(address, UpdatedItems.CanProtocolWrite, registerVal);
            // Clearing ActiveControl takes focus off the control that was just used.
            ActiveControl = null;
        }

        /// <summary>
        /// Maps CAN index 0 or 1 to _frequencyChannel 0 or 1; any other index leaves the channel
        /// unchanged. It then writes the checkbox flags with all three set to true.
        /// </summary>
        private void SetHsgComboBoxCanProtocolHoldingReg()
        {
            switch (comboBoxCanProtocol.SelectedIndex)
            {
                case 0:
                    _frequencyChannel = 0;
                    break;
                case 1:
                    _frequencyChannel = 1;
                    break;
            }

           WriteCheckBoxValues(true, true, true);
        }

        /// <summary>
        /// Enables or greys out every control in tableLayoutPanelRadios. The menu text it sets is
        /// what the menu click handler tests with StartsWith("Enable"). When IsInit is true, the
        /// text always reads Enable, whatever the enabled argument is.
        /// </summary>
        public void SetChopFrequency(bool enabled, bool IsInit = false)
        {
            foreach (Control control in tableLayoutPanelRadios.Controls)
            {
                control.ForeColor = enabled ? Color.DarkBlue : Color.DarkGray;
                control.Enabled = enabled;
            }
            if (IsInit)
            {
                enableModificationOfChopFrequencyToolStripMenuItem.Text = "Enable Protected Parameters";
            }
            else
            {
                enableModificationOfChopFrequencyToolStripMenuItem.Text = enabled ? "Disable Protected Parameters" : "Enable Protected Parameters";
            }
            
        }

        /// <summary>
        /// Enables or disables the extra protected controls together. The full-load set button
        /// always stays disabled on SMSG100. The CAN protocol combo is left untouched on SHSG100.
        /// Speed selection and digital mode are toggled only on SG300P.
        /// </summary>
        public void SetExProtectedParas(bool enabled)
        {
            CheckBoxThrottleToggle.Enabled = enabled;
            numericUpDownPidLoopTime.Enabled = enabled;

            numericUpDownFullLoadCurrent.Enabled  = enabled;
            numericUpDownNoLoadCurrent.Enabled  = enabled;
            buttonNoLoadCurrentSet.Enabled  = enabled;
            numericUpDownHoldingCurrent.Enabled = enabled;

            if (DeviceControllerType != ControllerType.SMSG100)
            {
                buttonFullLoadCurrentSet.Enabled = enabled;
            }
            else
            {
                buttonFullLoadCurrentSet.Enabled = false;
            }
            
            if (DeviceControllerType != ControllerType.SHSG100)
            {
                comboBoxCanProtocol.Enabled = enabled;
            }
            if(DeviceControllerType == ControllerType.SG300P)
            {
                CheckBoxSpeedSelection.Enabled = enabled;
                CheckBoxDigitalMode.Enabled = enabled;
            }           
        }

        /// <summary>
        /// Toggles the advanced-option controls and their colours. cbOvercurrentshutdown is greyed
        /// out and disabled on HSG100, SHSG100, SMSG100 and SMHSG100. On every other type it is
        /// enabled, whatever the enabled argument is.
        /// </summary>
        public void SetAdvancedOptions(bool enabled)
        {
            grpmoreOptions.Enabled = enabled;
            if (_controllerType == (int)ControllerType.HSG100)
            {
                cbOvercurrentshutdown.ForeColor = Color.Gray;
                cbOvercurrentshutdown.Enabled = false;
            }
             else if (_controllerType == (int)ControllerType.SHSG100)
            {
                cbOvercurrentshutdown.ForeColor = Color.Gray;
                cbOvercurrentshutdown.Enabled = false;
            }
             else if (_controllerType == (int)ControllerType.SMSG100)
            {
                cbOvercurrentshutdown.ForeColor = Color.Gray;
                cbOvercurrentshutdown.Enabled = false;
            }
             else if (_controllerType == (int)ControllerType.SMHSG100)
            {
                cbOvercurrentshutdown.ForeColor = Color.Gray;
                cbOvercurrentshutdown.Enabled = false;
            }
             else
             cbOvercurrentshutdown.Enabled = true;


            cbOverspeedlatching.Enabled = enabled;
            cbExtspeedInput.Enabled = enabled;
            nBiasVolatge.Enabled = enabled;
            lbBiasVoltage.Enabled = enabled;
            nFSSpeedTrim.Enabled = enabled;
            lbFSpeedtrim.Enabled = enabled;
            cbSpeedMeasure.Enabled = enabled;
            cbSoftCoupling.Enabled = enabled;
            cbLead.Enabled = enabled;
            cbLag.Enabled = enabled;
            // Disabled labels and numeric boxes are drawn grey. Enabled ones go back to dark blue
            // labels, black values and a blue group caption.
            if (!enabled)
            {
                grpmoreOptions.ForeColor = Color.Gray;
                lbBiasVoltage.ForeColor = Color.Gray;
                nBiasVolatge.ForeColor = Color.Gray;
                lbFSpeedtrim.ForeColor = Color.Gray;
                nFSSpeedTrim.ForeColor = Color.Gray;
            }
            else
            {
                lbBiasVoltage.ForeColor = Color.DarkBlue;
                grpmoreOptions.ForeColor = Color.Blue;
                nBiasVolatge.ForeColor = Color.Black;
                lbFSpeedtrim.ForeColor = Color.DarkBlue;
                nFSSpeedTrim.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// For the listed controller types, the menu text decides the action. Text starting with
        /// Enable opens the modal Password form. Otherwise AdvancedAccess is cleared and every
        /// protected section is disabled. Any type not in the list does nothing.
        /// </summary>
        private void enableModificationOfChopFrequencyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DeviceControllerType == ControllerType.SG50 || DeviceControllerType == ControllerType.SG100 || DeviceControllerType == ControllerType.SG101 || DeviceControllerType == ControllerType.SG200
                    || DeviceControllerType == ControllerType.SG300 || DeviceControllerType == ControllerType.SG55 || DeviceControllerType == ControllerType.SG300P 
                    || DeviceControllerType == ControllerType.SG400 || DeviceControllerType == ControllerType.HSG100 || DeviceControllerType == ControllerType.SHSG100 || 
                    DeviceControllerType == ControllerType.SMHSG100 || DeviceControllerType == ControllerType.SMSG100) 
            {
                if (enableModificationOfChopFrequencyToolStripMenuItem.Text.StartsWith("Enable"))
                {
                    Password confPassForm = new Password();
                    confPassForm.InitSetupForm(this);
                    confPassForm.ShowDialog();
                }
                else
                {
                    AdvancedAccess = false;
                    SetProtectedSections(false);  
                }
            }
        }

        private void comboBoxExtSpeedInput_Enter(object sender, EventArgs e)
        {
            // Together with Leave, this marks while the external speed input combo box has focus.
            _comboBoxExtSpeedInputChangeable = true;
        }

        private void comboBoxExtSpeedInput_Leave(object sender, EventArgs e)
        {
            _comboBoxExtSpeedInputChangeable = false;
        }

        /// <summary>
        /// Rebuilds and queues the whole CAN protocol register, so the current CAN index is written
        /// again too. Unlike the CAN combo, there is no same-index check here.
        /// </summary>
        private void comboBoxExtSpeedInput_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetComboBoxCanProtocolHoldingReg();
           
        }

        /// <summary>
        /// Shows and enables the diagnoses checkbox together, or hides and disables it together.
        /// </summary>
        public void SetProtectedExtra(bool enable)
        {
            checkBoxDiagnoses.Visible = enable;
            checkBoxDiagnoses.Enabled = enable;
        }

        /// <summary>
        /// Switches all protected sections on or off and updates the status label. AdvancedAccess
        /// is set first because the label reads it. Disabling also hides the diagnoses checkbox;
        /// enabling does not show it, which SetProtectedExtra handles separately.
        /// </summary>
        public void SetProtectedSections(bool enable)
        {
            if (enable)
            {
                AdvancedAccess = true;
            }
            else
            {
                AdvancedAccess = false;
                checkBoxDiagnoses.Enabled = false;
                checkBoxDiagnoses.Visible = false;
            }

            if (AdvancedAccess)
            {
                toolStripStatusLabel_AdvAccess.Text = "Protected Param. Enabled";      
            }
            else
            {
                toolStripStatusLabel_AdvAccess.Text = ""; 
            }

            SetAdvancedOptions(enable);
            SetExProtectedParas(enable);
            SetPid2ConfigStatus(enable);
            SetChopFrequency(enable);
        }

        /// <summary>
        /// Only for HSG100, SHSG100, SMHSG100 and SMSG100, opens a larger wiring picture of
        /// _currentImageName. It is placed at the group box's screen position and size. ShowDialog
        /// blocks until that form closes, and the form is then disposed.
        /// </summary>
        private void groupBoxWiring_MouseHover(object sender, EventArgs e)
        {
            if (DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100 && DeviceControllerType != ControllerType.SMSG100)
                return;

            _bigWiringPicture = new WiringPicture();
            Point position =
                groupBoxWiring.PointToScreen(Point.Empty);
            Size size = groupBoxWiring.Size;
            _bigWiringPicture.InitSetupForm(position.X, position.Y, size.Width, size.Height, _currentImageName);
            
             _bigWiringPicture.ShowDialog();
             _bigWiringPicture.Dispose();
        }

        private void groupBoxWiring_Leave(object sender, EventArgs e)
        {
            // Closes the form held in _bigWiringPicture.
            _bigWiringPicture.Close();
        }

        /// <summary>
        /// Each click flips RecordingON. Only the first click sets _startTime to the current time
        /// in milliseconds (ticks are 100 ns, so dividing by 10000 gives ms). It also clears both
        /// speed history queues and resets the chart series to the single point (1, 1500).
        /// </summary>
        private void button_Recording_Click(object sender, EventArgs e)
        {
            RecordingON = !RecordingON;
            if (FirstTimeRecordingON == true)
            {
                _startTime = Convert.ToDecimal(DateTime.Now.Ticks) / 10000;
                FirstTimeRecordingON = false;
                //Clear history queues
                _speedHistoryXQueue.Clear();
                _speedHistoryQueue.Clear();
                //Clear Chart
                speedChart.Series[0].Points.Clear();
                speedChart.Series[0].Points.AddXY(1, 1500);

            }
        }

        private void button_ResetSelection_Click(object sender, EventArgs e)
        {
            // ZoomReset(0) resets every zoom level on both axes back to the full view.
            speedChart.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
            speedChart.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
        }
        
        /// <summary>
        /// Toggles recording to a .rec file using RecWR_ON. Starting asks for a file name and opens
        /// a writer. Cancelling leaves recording off and restores the idle button, status text and
        /// clear-points button. Stopping closes the writer and restores the same idle state.
        /// </summary>
        private void Button_Record_Click(object sender, EventArgs e)
        {
            if (RecWR_ON == false)
            {
                SaveFileDialog dialog = new SaveFileDialog();
                // The default name is the controller type name, then the date as yyyyMMdd and the
                // time as HHmmss, joined by underscores, with a .rec extension.
                String str = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                dialog.FileName = _controllerTypeName +"_"+ str + ".rec";
                dialog.Filter = "XML File|*.rec";
                dialog.OverwritePrompt = true;
                DialogResult result = dialog.ShowDialog(this);
                if (result != DialogResult.OK)
                {
                    //Stop recording
                    RecWR_ON = false;
                    Button_Record.BackgroundImage = Resources.record_1;
                    toolStripStatusRecord.Text = "";
                    button_clearPoints.Visible = true;
                    return;
                }
                // The writer stays open while recording and is closed only by the stop branch;
                // each line holds semicolon-separated fields in the order of the header. Recording
                // is on only once the file is open.
                RecordWriter = File.CreateText(dialog.FileName);
                RecWR_ON = true;
                toolStripStatusRecord.Text = "RECORDING";
                Button_Record.BackgroundImage = Resources.Stop_blue;
                // The recording path is also stored in UpdatedItems.ConfigurationSaveFilePath, and
                // RecordCounter restarts at 0 for the new file.
                UpdatedItems.ConfigurationSaveFilePath = dialog.FileName;
                RecordCounter = 0;
                button_clearPoints.Visible = false;
                RecordWriter.WriteLine("Actual Speed;Requested Speed;Speed Control Voltage;TimeStamp");
               
            }
            else
            {
               
                RecWR_ON = false;
                Button_Record.BackgroundImage = Resources.record_1;
                button_clearPoints.Visible = true;
                toolStripStatusRecord.Text = "";
                // The writer is closed here, and the next start creates a new one with
                // File.CreateText.
                RecordWriter.Close();
            }

        }

        private void Button_Hist_Reset_Click(object sender, EventArgs e)
        {
            chart_HistRec.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
            // The reset button is hidden again once the history chart is back to full scale.
            Button_Hist_Reset.Visible = false;
        }


        /// <summary>
        /// Loads a saved .rec file into the history chart, replacing its points. The first line is
        /// treated as the header. Each later line is split on semicolons, with field 3 (timestamp)
        /// as X and field 0 (actual speed) as Y, so every data line needs at least four fields.
        /// </summary>
        private void button_LoadHistFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "XML File|*.rec";
            DialogResult result = dialog.ShowDialog(this);
            if (result != DialogResult.OK)
                return;

            String str;

            chart_HistRec.Series[0].Points.Clear();
            label_SelectedFile.Text = dialog.SafeFileName;

         using (StreamReader read = new StreamReader(dialog.FileName ))
        {
            
            Indication_Range_Hist = 0;
            string[] fields = { };
            char[] delimiterChar = { ';' };
            // The column header is discarded, so data starts on the second line.
           str = read.ReadLine();
           while ((str = read.ReadLine()) != null)
            {
              
                fields = str.Split(delimiterChar);
                chart_HistRec.Series[0].Points.AddXY(fields[3], fields[0]);

                // Indication_Range_Hist keeps the requested speed (field 1) of the first line
                // where it converts to nonzero. For example, a first data line of
                // 1480;1500;2.5;100 sets it to 1500, and later lines leave it alone.
                // Convert.ToInt16 throws on text that is not an integer.
                if (Indication_Range_Hist == 0)
                   Indication_Range_Hist =   Convert.ToInt16(fields[1]);

                }
        }

        }
    }
}

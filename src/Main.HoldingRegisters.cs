/*
 * Applies one block of holding registers read from the device to the configuration form. The block
 * arrives through Modbus function 3, as the comment below says. Each register word, or a byte or
 * bit field inside it, is decoded and written into its numeric box, check box, combo box, gauge or
 * radio button. The decoded modes then set the visibility, enabling, colours and labels of related
 * controls. The handler first moves onto the UI thread and keeps raw copies of the block for
 * saving and for restoring start-up values. Later sections read check boxes set earlier in the
 * same call, so the order of the sections matters.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.IO.Ports;
using System.Xml.Schema;
using System.Xml.Serialization;

using System.Xml.XPath;
using System.Xml.Xsl;
using System.Windows.Forms.DataVisualization.Charting;
using gTrackBar;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Rendering;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using System.Timers;
using ReadConfig;
using BaseTerm;

using System.Management;

namespace SpeedGovernorConfiguration
{
    public partial class Main
    {
        /*This is event handler for register read Modbus function 3.Data read from sg is handled through this function*/
        // Called when new data arrives

        public void OnHoldingRegisterChanged(ushort[] dataArray)
        {
            // Register data can arrive off the UI thread. BeginInvoke queues this same method,
            // with the same array, onto the form's thread and returns at once, without waiting.
            // The return stops the rest of the body from touching controls on the wrong thread.
            // The queued call comes back in with InvokeRequired false and runs the body.
            if (InvokeRequired)
            {
	            BeginInvoke(new EventHandlerShortArray(OnHoldingRegisterChanged),
	                new object[] { dataArray });

                return;
            }

            #region read Register values in configuration file for future use
            // Until the flag is set, each call overwrites _startUpConfigRegisterValues with the
            // latest block, so the values kept as start-up values are those of the eleventh call.
            // Array.Copy throws ArgumentException if the target array is shorter than dataArray.
            if (_startUpConfigRegisterSaved == false)
            {
                Array.Copy(dataArray, 0, _startUpConfigRegisterValues, 0, dataArray.Length);
                _startUpConfigSavedCount++;
                // The counter first passes 10 on the eleventh call. Only then is the start-up copy
                // frozen and the save, load and restore-start-up menu items enabled, so none of
                // them works on an empty copy.
                if (_startUpConfigSavedCount > 10)
                {
		    _startUpConfigRegisterSaved = true;
                    saveConfigurationSettingsStripMenuItem.Enabled = true;
                    loadConfigurationToolStripMenuItem.Enabled = true;
                    restoreStratUpValuesToolStripMenuItem.Enabled = true;
		  
                }
            }
            #endregion

            // This copy is refreshed on every call, unlike the start-up copy, so it always holds
            // the most recently received block.
            Array.Copy(dataArray, 0, _configRegisterValuesToSave, 0, dataArray.Length);

            // The advanced option word is the last register of the block, whatever the block's
            // length. It is decoded only on firmware 223 or newer, and never for HSG100, SHSG100,
            // SMHSG100 or SMSG100.
            if ((_firmwareVersion >= 223) && _controllerType != (int)ControllerType.HSG100 && _controllerType != (int)ControllerType.SHSG100 && _controllerType != (int)ControllerType.SMHSG100 && _controllerType != (int)ControllerType.SMSG100)
            {
                _advancedoptionVal = dataArray[(dataArray.Length - 1)];
                // BitArray numbers bits from the least significant bit of the first byte, so on a
                // little-endian machine Get(n) is bit n of the word. Example: a last register of
                // 0x3209 has bits 0 and 3 set and bit 4 clear, so cbOvercurrentshutdown and
                // cbOverspeedlatching become checked and cbExtspeedInput unchecked.
                BitArray _optionBits = new BitArray(BitConverter.GetBytes(_advancedoptionVal));
                if (!_checkBoxChangeEnabled[8])
                {
                    if (_optionBits.Get(0) == true)
                    {
                        cbOvercurrentshutdown.Checked = true;
                    }
                    else
                    {
                        cbOvercurrentshutdown.Checked = false;
                    }
                }
                if (!_checkBoxChangeEnabled[9])
                {
                    if (_optionBits.Get(3) == true)
                    {
                        cbOverspeedlatching.Checked = true;
                    }
                    else
                    {
                        cbOverspeedlatching.Checked = false;
                    }
                }
                if (!_checkBoxChangeEnabled[10])
                {
                    if (_optionBits.Get(4) == true)
                    {
                        cbExtspeedInput.Checked = true;
                    }
                    else
                    {
                        cbExtspeedInput.Checked = false;
                    }
                }
                if (!_numericUpDownBoxEditEnabled[27])
                {
                    // The bias voltage is the high byte of the same last register, in tenths:
                    // 0x3209 has high byte 0x32 = 50 and shows as 5. The low byte holds the option
                    // bits decoded above.
                    nBiasVolatge.Text = ((dataArray[(dataArray.Length - 1)] >> 8) / 10.0).ToString();
                }
            }
            // Register 0 is the overspeed value, raised to 10 when it is 10 or less. A read of 0
            // or 5 becomes 10, while 3000 stays 3000.
            _overSpeed =  (dataArray[0] <= 10)? 10 : dataArray[0];
            if (DeviceControllerType != ControllerType.SG105)
            {
                if (!_numericUpDownBoxEditEnabled[0])
                {
                    numericUpDownOverspeed.Text = _overSpeed.ToString();
                }
                // The cast to Scale throws InvalidCastException if the element named "Scale1" is
                // of another type.
                Scale pwmScale = (Scale)IndicatorWidgetPWM.Instrument.GetByName("Scale1");
                Scale speedScale = (Scale)indicatorWidget_Speed.Instrument.GetByName("Scale1");
                // Both gauges end 200 above the overspeed, so an overspeed of 3000 gives a scale
                // maximum of 3200.
                pwmScale.Maximum = _overSpeed + 200;
                speedScale.Maximum = _overSpeed + 200;
            }
            else
            {
                // SG105 gauges get a fixed maximum of 100, and the overspeed box is not updated
                // for this type.
                Scale pwmScale = (Scale)IndicatorWidgetPWM.Instrument.GetByName("Scale1");
                Scale speedScale = (Scale)indicatorWidget_Speed.Instrument.GetByName("Scale1");
                pwmScale.Maximum = 100;
                speedScale.Maximum = 100;
            }
            // Register 1 packs two values: the low byte is start fuel and the high byte is the FS
            // speed trim in tenths. For 0x1E50 the start fuel is 0x50 = 80 and the trim is 0x1E =
            // 30, shown as 3.
            ushort _startFuel = (ushort)(dataArray[1] & 0xFF);
            double _nfsSpeedTrim = (ushort)((dataArray[1] >> 8) & 0xFFL) / 10.0;
            // Each slot of _numericUpDownBoxEditEnabled guards one box. When the slot is true the
            // incoming value is dropped and the box keeps its text. Slot numbers do not always
            // match register indexes: slot 28 here, slot 27 for the bias voltage.
            if (!_numericUpDownBoxEditEnabled[28])
            {
                nFSSpeedTrim.Text = _nfsSpeedTrim.ToString();
            }
            if (!_numericUpDownBoxEditEnabled[1])
            {
		        numericUpDownStartFuel.Text = _startFuel.ToString();
            }
            if (!_numericUpDownBoxEditEnabled[2])
            {
                // Registers 2 to 7 are shown unscaled, each in the box whose guard slot has the
                // same index.
                numericUpDownSpeedRamp.Text = dataArray[2].ToString();
            }
            if (!_numericUpDownBoxEditEnabled[3])
            {
                numericUpDownFuelRamp.Text = dataArray[3].ToString();
            }
            if (!_numericUpDownBoxEditEnabled[4])
            {
                numericUpDownCrankTerm.Text = dataArray[4].ToString();
            }
            if (!_numericUpDownBoxEditEnabled[5])
            {
                numericUpDownSpeedTimeFs.Text = dataArray[5].ToString();
            }
            if (!_numericUpDownBoxEditEnabled[6])
            {
                numericUpDownSpeedTimeDs.Text = dataArray[6].ToString();
            }
            if (!_numericUpDownBoxEditEnabled[7])
            {
                numericUpDownIdleSpeed.Text = dataArray[7].ToString();
            }
            if (!_numericUpDownBoxEditEnabled[8])
            {
                // On SG300P register 8 is in tenths, so 1234 shows as 123.4. Other types show it
                // as it is.
                if (DeviceControllerType == ControllerType.SG300P)
                {
                    numericUpDownSpeed3.Text = ((double)dataArray[8] / 10.0).ToString();
                }
                else
                {
                    numericUpDownSpeed3.Text = dataArray[8].ToString();
                }
            }
            // SG300P reuses registers 8 and 9 for the actuator gauge. Register 8, in tenths, goes
            // to Slider2; register 9 becomes PresScale and the gauge's scale maximum.
            if (DeviceControllerType == ControllerType.SG300P)
            {
                indicatorWidgetActuatorPosition.SliderName = "Slider2";
                indicatorWidgetActuatorPosition.Value = (double)dataArray[8] / 10.0;
                PresScale = dataArray[9];

                Scale positionScale = (Scale)indicatorWidgetActuatorPosition.Instrument.GetByName("Scale1");
                positionScale.Maximum = dataArray[9];
            }
                    // Both gauges switch to Slider4 before Value is assigned, so the overspeed is
                    // written with Slider4 selected. The same two widgets switch to Slider5
                    // further down for the fuel limit.
                    IndicatorWidgetPWM.SliderName = "Slider4";
                    indicatorWidget_Speed.SliderName = "Slider4";
                    IndicatorWidgetPWM.Value = _overSpeed;
                    indicatorWidget_Speed.Value = _overSpeed;
            
             // Speed 2 is taken from register 9 only while no position mode, or the first one, is
             // selected. With a higher position mode the box is hidden below and this value is not
             // written.
             if (!_numericUpDownBoxEditEnabled[9] && comboBoxPositionMode.SelectedIndex <= 0)
             {
                 numericUpDownSpeed2.Text = dataArray[9].ToString();
             }
             
             if (!_numericUpDownBoxEditEnabled[10])
             {
                 numericUpDownSpeed1.Text = dataArray[10].ToString();
             }
            if (!_numericUpDownBoxEditEnabled[11])
            {
                // Register 11 packs gear teeth in its low byte and the position mode index in its
                // high byte, which is read below.
                numericUpDownGearteeth.Text = (dataArray[11] & 0xFF).ToString();
            }
            // Bit 15 of register 20 is the droop flag. It is not applied on SG100P or SG101, where
            // the box keeps its state.
            if (DeviceControllerType != ControllerType.SG100P && DeviceControllerType != ControllerType.SG101 && !_checkBoxChangeEnabled[5])
            {
                checkBoxEnableDroop.Checked = ((dataArray[20] & 0x8000) > 0) ? true : false;
            }
            if (!_checkBoxChangeEnabled[16])
            {
                // Bit 12 of register 20 is inverted: a set bit (value 4096) leaves the keypad-lock
                // box unchecked, and a clear bit checks it. The firmware limits near the end of
                // the method can still override this.
                CheckBoxHardwareKeypadLock.Checked = ((dataArray[20] & 0x1000) > 0) ? false : true; // 4096
            }
            
            // The position mode is not changed while droop is on, because the droop section
            // further down sets it to 0 instead. It is also not changed while the drop-down list
            // is open, so an open list does not change under the user.
            if (!checkBoxEnableDroop.Checked && !comboBoxPositionMode.DroppedDown)
            {
                UInt32 positionModeIndex = (uint)((dataArray[11] & 0xFF00) >> 8);
                    // An index past the end of the item list clears the selection to -1. Otherwise
                    // HSG100, SHSG100, SMHSG100 and SMSG100 accept only 0 to 2, and other types
                    // accept 0 to 4. A value outside that range leaves the current selection as it
                    // is; for example, index 3 on an HSG100 whose list has four items.
                    if (positionModeIndex >= comboBoxPositionMode.Items.Count)
                    {
                        comboBoxPositionMode.SelectedIndex = -1;           
                    }
                    else
                    {
                        if (DeviceControllerType == ControllerType.HSG100 || DeviceControllerType == ControllerType.SHSG100 || DeviceControllerType == ControllerType.SMHSG100 || DeviceControllerType == ControllerType.SMSG100)
                        {
                            if (positionModeIndex > -2 && positionModeIndex < 3)
                            {
                                comboBoxPositionMode.SelectedIndex = (int)positionModeIndex;
                            }
                        }
                        else
                        {
                            if (positionModeIndex > -2 && positionModeIndex < 5)
                            {
                                comboBoxPositionMode.SelectedIndex = (int)positionModeIndex;
                            }
                        }
                    }
                    // A positive position mode replaces the Speed 2 box with the read-only text
                    // box and relabels it "Position Mode". SelectedIndex is the value set above,
                    // or the user's current selection when that update was skipped.
                    if (comboBoxPositionMode.SelectedIndex > 0 && DeviceControllerType != ControllerType.SG101 && DeviceControllerType != ControllerType.SG105)
                    {
                        numericUpDownSpeed2.Visible = false;
                        numericUpDownSpeed2.Enabled = false;
                        SwitchControls(false);
                        textBoxSpeed2.Visible = true;
                        LabelSpeed2.Text = "Position Mode";
                        LabelSpeed2.ForeColor = Color.DarkBlue;
                        LabelSpeed2Unit.Visible = false;
                    }
                    else
                    {
                        // With a positive index this branch is reached only by SG101, because the
                        // branch above takes every type other than SG101 and SG105. Speed 2 stays
                        // hidden. Its label goes back to "Speed 2" only in analog mode on the
                        // older firmware levels listed, and never on SG300P.
                        if (comboBoxPositionMode.SelectedIndex > 0 && (DeviceControllerType == ControllerType.SG101 || DeviceControllerType == ControllerType.HSG100 || DeviceControllerType == ControllerType.SHSG100 || DeviceControllerType == ControllerType.SMHSG100 || DeviceControllerType == ControllerType.SMSG100))
                        {
                            // disable speed 2
                            numericUpDownSpeed2.Visible = false;
                            numericUpDownSpeed2.Enabled = false;
                            SwitchControls(false);
                            if ((_firmwareVersion < 223 && _controllerType != (int)ControllerType.HSG100 && _controllerType != (int)ControllerType.SHSG100 && _controllerType != (int)ControllerType.SMHSG100 && CheckBoxDigitalMode.Checked == false) || (_firmwareVersion < 151 && _controllerType == (int)ControllerType.HSG100 && CheckBoxDigitalMode.Checked == false) || (_firmwareVersion < 151 && _controllerType == (int)ControllerType.SHSG100 && CheckBoxDigitalMode.Checked == false) || (_firmwareVersion < 151 && _controllerType == (int)ControllerType.SMHSG100 && CheckBoxDigitalMode.Checked == false) || (_controllerType == (int)ControllerType.SMSG100 && CheckBoxDigitalMode.Checked == false))
                            {
                                if (DeviceControllerType != ControllerType.SG300P)
                                {
                                    LabelSpeed2.Text = "Speed 2";
                                }
                            }
                            numericUpDownSpeed2.Enabled = false;
                            LabelSpeed2.ForeColor = Color.DarkBlue;
                            LabelSpeed2Unit.Visible = false;
                            
                        }
                        else if (comboBoxPositionMode.SelectedIndex == 0 && DeviceControllerType != ControllerType.SG105)
                        {
                            SwitchControls(true);
                            numericUpDownSpeed2.Visible = true;
                            textBoxSpeed2.Visible = false;
                            if (CheckBoxDigitalMode.Checked == false)
                            {
                                if ((DeviceControllerType == ControllerType.SG100) || (DeviceControllerType == ControllerType.SG100P) || (DeviceControllerType == ControllerType.SG200)  || (DeviceControllerType == ControllerType.HSG100) || (DeviceControllerType == ControllerType.SHSG100) || (DeviceControllerType == ControllerType.SMHSG100) || (DeviceControllerType == ControllerType.SMSG100))
                                {
                                    numericUpDownSpeed2.Enabled = true;
                                }
                            }
                            // Speed 3 is enabled here except on SG50, SG200, SG300P and SHSG100.
                            // SHSG100 on firmware 151 or newer is then greyed out explicitly.
                            if (DeviceControllerType != ControllerType.SG50 && DeviceControllerType != ControllerType.SG200 && DeviceControllerType != ControllerType.SG300P && DeviceControllerType != ControllerType.SHSG100)
                            {
                                LabelSpeed3.ForeColor = Color.DarkBlue;
                                LabelSpeed3Unit.ForeColor = Color.DarkBlue;
                                numericUpDownSpeed3.Enabled = true;
                                if (CheckBoxDigitalMode.Checked == false)
                                {
                                    LabelSpeed2.Text = "Speed 2";
                                }
                            }
                            if (_firmwareVersion >= 151 && _controllerType == (int)ControllerType.SHSG100)
                            {
                                LabelSpeed3.ForeColor = Color.DarkGray;
                                LabelSpeed3Unit.ForeColor = Color.DarkGray;
                                numericUpDownSpeed3.Enabled = false;
                            }
                            // This runs after the enabling above, so a Speed 2 box left disabled
                            // (digital mode on, or a type not listed) gets a grey label.
                            if (numericUpDownSpeed2.Enabled == false)
                            {
                                LabelSpeed2.ForeColor = Color.DarkGray;
                            }
                            LabelSpeed2Unit.Visible = true;
                        }
                    }
            }

            #region HSG100
            
            // A non-zero _pidSelection takes both PID sets from registers 12 to 17. Registers 12
            // to 14 are derivative, integrator and gain of set 2, and 15 to 17 the same for set 1.
            // Each value goes raw to a track bar and through ConvertDigitsToDouble to a numeric
            // box. Separately guarded, it also goes in tenths to a pair of gauges, so a register
            // of 125 shows 12.5 on the gauges.
            if (_pidSelection != 0)
            {
                // The box and track bar are written together. Both are skipped if either the box's
                // guard or the track bar's guard is set. The gauges have their own guard in
                // _widgetTrackbarChangeEnabled.
                if (!_numericUpDownBoxEditEnabled[12] && !_trackbarChangeEnabled[0])
                {
                    numericUpDownPidDerivative2.Text = ConvertDigitsToDouble(dataArray[12], 1);
                    trackBarDer2.Value = Convert.ToInt32(dataArray[12]);
                }
                if (!_widgetTrackbarChangeEnabled[0])
                {
                    indicatorWidgetLedDer2.Value = (double)dataArray[12] / 10.0;
                    // The second gauge copies the first gauge's value rather than recomputing it,
                    // so both show the same number after each write.
                    indicatorWidgetDer2.Value = indicatorWidgetLedDer2.Value;
                }
                if (!_numericUpDownBoxEditEnabled[13] && !_trackbarChangeEnabled[1])
                {
                    numericUpDownPidIntegrator2.Text = ConvertDigitsToDouble(dataArray[13], 1);
                    trackBarInt2.Value = Convert.ToInt32(dataArray[13]);
                }
                if (!_widgetTrackbarChangeEnabled[1])
                {
                    indicatorWidgetLedInt2.Value = (double)dataArray[13] / 10.0;
                    indicatorWidgetInt2.Value = indicatorWidgetLedInt2.Value;
                }
                if (!_numericUpDownBoxEditEnabled[14] && !_trackbarChangeEnabled[2])
                {
                    numericUpDownPidGain2.Text = ConvertDigitsToDouble(dataArray[14], 1);
                    trackBarGain2.Value = Convert.ToInt32(dataArray[14]);
                }
                if (!_widgetTrackbarChangeEnabled[2])
                {
                    indicatorWidgetLedGain2.Value = (double)dataArray[14] / 10.0;
                    indicatorWidgetGain2.Value = indicatorWidgetLedGain2.Value;
                }
                if (!_numericUpDownBoxEditEnabled[15] && !_trackbarChangeEnabled[3])
                {
                    numericUpDownPidDerivative1.Text = ConvertDigitsToDouble(dataArray[15], 1);
                    trackBarDer1.Value = Convert.ToInt32(dataArray[15]);
                }
                if (!_widgetTrackbarChangeEnabled[3])
                {
                    indicatorWidgetLedDer1.Value = (double)dataArray[15] / 10.0;
                    indicatorWidgetDer1.Value = indicatorWidgetLedDer1.Value;
                }
                if (!_numericUpDownBoxEditEnabled[16] && !_trackbarChangeEnabled[4])
                {
                    numericUpDownPidIntegrator1.Text = ConvertDigitsToDouble(dataArray[16], 1);
                    trackBarInt1.Value = Convert.ToInt32(dataArray[16]);
                }
                if (!_widgetTrackbarChangeEnabled[4])
                {
                    indicatorWidgetLedInt1.Value = (double)dataArray[16] / 10.0;
                    indicatorWidgetInt1.Value = indicatorWidgetLedInt1.Value;
                }
                if (!_numericUpDownBoxEditEnabled[17] && !_trackbarChangeEnabled[5])
                {
                    numericUpDownPidGain1.Text = ConvertDigitsToDouble(dataArray[17], 1);
                    trackBarGain1.Value = Convert.ToInt32(dataArray[17]);
                }
                if (!_widgetTrackbarChangeEnabled[5])
                {
                    indicatorWidgetLedGain1.Value = (double)dataArray[17] / 10.0;
                    indicatorWidgetGain1.Value = indicatorWidgetLedGain1.Value;
                }
	        }
            else if (_pidSelection == 0 && DeviceControllerType == ControllerType.HSG100)
            {
	            if (!_numericUpDownBoxEditEnabled[12] && !_trackbarChangeEnabled[0])
                {
                    numericUpDownPidDerivative2.Text = ConvertDigitsToDouble(dataArray[23], 1);
                    trackBarDer2.Value = Convert.ToInt32(dataArray[23]);
                }
                if (!_widgetTrackbarChangeEnabled[0])
                {
                    indicatorWidgetLedDer2.Value = (double)dataArray[23] / 10.0;
                    indicatorWidgetDer2.Value = indicatorWidgetLedDer2.Value;
                }
                if (!_numericUpDownBoxEditEnabled[13] && !_trackbarChangeEnabled[1])
                {
                    numericUpDownPidIntegrator2.Text = ConvertDigitsToDouble(dataArray[24], 1);
                    trackBarInt2.Value = Convert.ToInt32(dataArray[24]);
                }
                if (!_widgetTrackbarChangeEnabled[1])
                {
                    indicatorWidgetLedInt2.Value = (double)dataArray[24] / 10.0;
                    indicatorWidgetInt2.Value = indicatorWidgetLedInt2.Value;
                }
                if (!_numericUpDownBoxEditEnabled[14] && !_trackbarChangeEnabled[2])
                {
                    numericUpDownPidGain2.Text = ConvertDigitsToDouble(dataArray[25], 1);
                    trackBarGain2.Value = Convert.ToInt32(dataArray[25]);
                }
                if (!_widgetTrackbarChangeEnabled[2])
                {
                    indicatorWidgetLedGain2.Value = (double)dataArray[25] / 10.0;
                    indicatorWidgetGain2.Value = indicatorWidgetLedGain2.Value;
                }
                if (!_numericUpDownBoxEditEnabled[15] && !_trackbarChangeEnabled[3])
                {
                    numericUpDownPidDerivative1.Text = ConvertDigitsToDouble(dataArray[26], 1);
                    trackBarDer1.Value = Convert.ToInt32(dataArray[26]);
                }
                if (!_widgetTrackbarChangeEnabled[3])
                {
                    indicatorWidgetLedDer1.Value = (double)dataArray[26] / 10.0;
                    indicatorWidgetDer1.Value = indicatorWidgetLedDer1.Value;
                }
            }
	        else
	        {
                // SHSG100 and SMSG100 use the same 23 to 26 mapping as HSG100. Types not named in
                // these branches update no PID controls when _pidSelection is 0.
                if (_pidSelection == 0 && (DeviceControllerType == ControllerType.SHSG100 || DeviceControllerType == ControllerType.SMSG100))
                {
                    if (!_numericUpDownBoxEditEnabled[12] && !_trackbarChangeEnabled[0])
                    {
                        numericUpDownPidDerivative2.Text = ConvertDigitsToDouble(dataArray[23], 1);
                        trackBarDer2.Value = Convert.ToInt32(dataArray[23]);
                    }
                    if (!_widgetTrackbarChangeEnabled[0])
                    {
                        indicatorWidgetLedDer2.Value = (double)dataArray[23] / 10.0;
                        indicatorWidgetDer2.Value = indicatorWidgetLedDer2.Value;
                    }
                    if (!_numericUpDownBoxEditEnabled[13] && !_trackbarChangeEnabled[1])
                    {
                        numericUpDownPidIntegrator2.Text = ConvertDigitsToDouble(dataArray[24], 1);
                        trackBarInt2.Value = Convert.ToInt32(dataArray[24]);
                    }
                    if (!_widgetTrackbarChangeEnabled[1])
                    {
                        indicatorWidgetLedInt2.Value = (double)dataArray[24] / 10.0;
                        indicatorWidgetInt2.Value = indicatorWidgetLedInt2.Value;
                    }
                    if (!_numericUpDownBoxEditEnabled[14] && !_trackbarChangeEnabled[2])
                    {
                        numericUpDownPidGain2.Text = ConvertDigitsToDouble(dataArray[25], 1);
                        trackBarGain2.Value = Convert.ToInt32(dataArray[25]);
                    }
                    if (!_widgetTrackbarChangeEnabled[2])
                    {
                        indicatorWidgetLedGain2.Value = (double)dataArray[25] / 10.0;
                        indicatorWidgetGain2.Value = indicatorWidgetLedGain2.Value;
                    }
                    if (!_numericUpDownBoxEditEnabled[15] && !_trackbarChangeEnabled[3])
                    {
                        numericUpDownPidDerivative1.Text = ConvertDigitsToDouble(dataArray[26], 1);
                        trackBarDer1.Value = Convert.ToInt32(dataArray[26]);
                    }
                    if (!_widgetTrackbarChangeEnabled[3])
                    {
                        indicatorWidgetLedDer1.Value = (double)dataArray[26] / 10.0;
                        indicatorWidgetDer1.Value = indicatorWidgetLedDer1.Value;
                    }
                }
                else if (_pidSelection == 0 && DeviceControllerType == ControllerType.SMHSG100)
                {
                    // SMHSG100 uses the same 23 to 26 mapping and the same guards as the branches
                    // above.
                    if (!_numericUpDownBoxEditEnabled[12] && !_trackbarChangeEnabled[0])
                    {
                        numericUpDownPidDerivative2.Text = ConvertDigitsToDouble(dataArray[23], 1);
                        trackBarDer2.Value = Convert.ToInt32(dataArray[23]);
                    }
                    if (!_widgetTrackbarChangeEnabled[0])
                    {
                        indicatorWidgetLedDer2.Value = (double)dataArray[23] / 10.0;
                        indicatorWidgetDer2.Value = indicatorWidgetLedDer2.Value;
                    }
                    if (!_numericUpDownBoxEditEnabled[13] && !_trackbarChangeEnabled[1])
                    {
                        numericUpDownPidIntegrator2.Text = ConvertDigitsToDouble(dataArray[24], 1);
                        trackBarInt2.Value = Convert.ToInt32(dataArray[24]);
                    }
                    if (!_widgetTrackbarChangeEnabled[1])
                    {
                        indicatorWidgetLedInt2.Value = (double)dataArray[24] / 10.0;
                        indicatorWidgetInt2.Value = indicatorWidgetLedInt2.Value;
                    }
                    if (!_numericUpDownBoxEditEnabled[14] && !_trackbarChangeEnabled[2])
                    {
                        numericUpDownPidGain2.Text = ConvertDigitsToDouble(dataArray[25], 1);
                        trackBarGain2.Value = Convert.ToInt32(dataArray[25]);
                    }
                    if (!_widgetTrackbarChangeEnabled[2])
                    {
                        indicatorWidgetLedGain2.Value = (double)dataArray[25] / 10.0;
                        indicatorWidgetGain2.Value = indicatorWidgetLedGain2.Value;
                    }
                    if (!_numericUpDownBoxEditEnabled[15] && !_trackbarChangeEnabled[3])
                    {
                        numericUpDownPidDerivative1.Text = ConvertDigitsToDouble(dataArray[26], 1);
                        trackBarDer1.Value = Convert.ToInt32(dataArray[26]);
                    }
                    if (!_widgetTrackbarChangeEnabled[3])
                    {
                        indicatorWidgetLedDer1.Value = (double)dataArray[26] / 10.0;
                        indicatorWidgetDer1.Value = indicatorWidgetLedDer1.Value;
                    }
                }
            }

            #endregion HSG100

            // Current and ramp-time registers from 21 upward are read only for the listed types.
            // Each read checks the block length first, so a shorter block simply skips that field.
            if ((DeviceControllerType == ControllerType.SG50) || (DeviceControllerType == ControllerType.SG100) || (DeviceControllerType == ControllerType.SG101) || (DeviceControllerType == ControllerType.SG200) || (DeviceControllerType == ControllerType.SG300) || (DeviceControllerType == ControllerType.SG55) || (DeviceControllerType == ControllerType.SG300P) || (DeviceControllerType == ControllerType.SG400) || (DeviceControllerType == ControllerType.HSG100) || (DeviceControllerType == ControllerType.SHSG100) || (DeviceControllerType == ControllerType.SMHSG100) || (DeviceControllerType == ControllerType.SMSG100))
            {
                // HSG100, SHSG100 and SMHSG100 on firmware 151 or newer, and SMSG100 at any
                // firmware, show only the full-load current, with 1 as the digit argument. These
                // HSG types on older firmware show neither current.
                if (((DeviceControllerType == ControllerType.HSG100) && (_firmwareVersion >= 151)) || ((DeviceControllerType == ControllerType.SHSG100) && (_firmwareVersion >= 151)) || ((DeviceControllerType == ControllerType.SMHSG100) && (_firmwareVersion >= 151)) || (DeviceControllerType == ControllerType.SMSG100))
                {
                    if (dataArray.Length > 21 && !_numericUpDownBoxEditEnabled[21])
                    {
                        numericUpDownFullLoadCurrent.Text = ConvertDigitsToDouble(dataArray[21], 1);
                    }
                }
                else  if ((DeviceControllerType != ControllerType.HSG100) && (DeviceControllerType != ControllerType.SHSG100) && (DeviceControllerType != ControllerType.SMHSG100) && (DeviceControllerType != ControllerType.SMSG100))
                {
                    // All other listed types pass 3 as the digit argument from firmware 240 and 2
                    // before it. This applies to both full-load current (register 21) and no-load
                    // current (register 23), so the same raw word is formatted differently
                    // depending on firmware.
                    if (_firmwareVersion >= 240)
                    {
                        if (dataArray.Length > 21 && !_numericUpDownBoxEditEnabled[21])
                        {
                            numericUpDownFullLoadCurrent.Text = ConvertDigitsToDouble(dataArray[21], 3);
                        }
                        if (dataArray.Length > 23 && !_numericUpDownBoxEditEnabled[23])
                        {
                            numericUpDownNoLoadCurrent.Text = ConvertDigitsToDouble(dataArray[23], 3);
                        }
                    }
                    else
                    {
                        if (dataArray.Length > 21 && !_numericUpDownBoxEditEnabled[21])
                        {
                            numericUpDownFullLoadCurrent.Text = ConvertDigitsToDouble(dataArray[21], 2);
                        }
                        if (dataArray.Length > 23 && !_numericUpDownBoxEditEnabled[23])
                        {
                            numericUpDownNoLoadCurrent.Text = ConvertDigitsToDouble(dataArray[23], 2);
                        }
                    }
                }
                // Registers 24 and 25 are the acceleration and deceleration times, shown raw.
                // SHSG100 and SMSG100 skip them.
                if ((DeviceControllerType != ControllerType.SHSG100) && (DeviceControllerType != ControllerType.SMSG100))
                {
                    if (dataArray.Length > 24 && !_numericUpDownBoxEditEnabled[24])
                    {
                        numericUpDownAccelerationTime.Text = dataArray[24].ToString();
                    }
                    if (dataArray.Length > 25 && !_numericUpDownBoxEditEnabled[25])
                    {
                        numericUpDownDecelerationTime.Text = dataArray[25].ToString();
                    }
                }
                // For the SG types, register 26 packs option bits. Bit 1 is the CAN protocol index
                // and, from firmware 205, bit 2 is the external speed input index. For 0x0006 both
                // indexes become 1.
                if (dataArray.Length > 26)
                {
                    if ((DeviceControllerType == ControllerType.SG50) || (DeviceControllerType == ControllerType.SG100) || (DeviceControllerType == ControllerType.SG101) || (DeviceControllerType == ControllerType.SG200) || (DeviceControllerType == ControllerType.SG300) || (DeviceControllerType == ControllerType.SG55) || (DeviceControllerType == ControllerType.SG300P) || (DeviceControllerType == ControllerType.SG400))
                    {
                        if (!_comboBoxCanProtocolChangeable)
                        {
                            comboBoxCanProtocol.SelectedIndex = (dataArray[26] & 0x0002) >> 1;
                        }
                        if (_firmwareVersion >= 205)
                        {
                            if (!_comboBoxExtSpeedInputChangeable)
                            {
                                comboBoxExtSpeedInput.SelectedIndex = (dataArray[26] & 0x0004) >> 2;
                                // CheckBoxExtTrim is set from register 18 only further down, so
                                // this line uses its state from before this block was applied.
                                comboBoxExtSpeedInput.Enabled = CheckBoxExtTrim.Checked;
                            }
                        }
                    }
                    else if  (DeviceControllerType == ControllerType.HSG100 && _firmwareVersion >= 151)
                    {
                    }
                    else if ((DeviceControllerType == ControllerType.HSG100) && (_firmwareVersion >= 146))
                    {
                        // HSG100 on firmware 146 to 150, SHSG100 below 151 and SMHSG100 at any
                        // firmware take the CAN protocol from bit 13 of register 18. That is the
                        // same bit read further down as the lead/lag flag.
                        if (!_comboBoxCanProtocolChangeable)
                        {
                            comboBoxCanProtocol.SelectedIndex = (dataArray[18] & 0x2000) >> 13;
                        }
                    }
                    else if ((DeviceControllerType == ControllerType.SHSG100) && (_firmwareVersion >= 151))
                    {
                        // SHSG100 on firmware 151 or newer only disables the external speed input
                        // combo here.
                        comboBoxExtSpeedInput.Enabled = false;
                    }
                    else if ((DeviceControllerType == ControllerType.SHSG100))
                    {
                        if (!_comboBoxCanProtocolChangeable)
                        {
                            comboBoxCanProtocol.SelectedIndex = (dataArray[18] & 0x2000) >> 13;
                        }
                    }
                    else if ((DeviceControllerType == ControllerType.SMHSG100))
                    {
                        if (!_comboBoxCanProtocolChangeable)
                        {
                            comboBoxCanProtocol.SelectedIndex = (dataArray[18] & 0x2000) >> 13;
                        }
                    }
                }
            }
            if (!_numericUpDownBoxEditEnabled[18])
            {

                // The low byte of register 18 is the fuel limit. Its high byte becomes
                // _speedSelection below.
                numericUpDownFuelLimit.Text = (dataArray[18] & 0xFF).ToString("0");
            }
           
            // The gauges switch to Slider5 and show the same fuel-limit byte as the box, whatever
            // that box's guard says.
            IndicatorWidgetPWM.SliderName = "Slider5";
            IndicatorWidgetPWM.Value = (double)(dataArray[18] & 0xFF);
            indicatorWidget_Speed.SliderName = "Slider5";
            indicatorWidget_Speed.Value = (double)(dataArray[18] & 0xFF);
            // _speedSelection is the high byte of register 18, so its bits 0 to 7 are register
            // bits 8 to 15. Bits 0 to 4 drive ext trim, digital mode, speed selection,
            // checkBoxAdjActOut and throttle toggle. Example: register 0x1364 gives a fuel limit
            // of 0x64 = 100 and a _speedSelection of 0x13, which sets ext trim, digital mode and
            // throttle toggle.
            _speedSelection = (ushort)((dataArray[18]>>8)&0xFF);
            if (!_checkBoxChangeEnabled[0])
            {
                CheckBoxExtTrim.Checked = (((_speedSelection & 0x0001) > 0) ? true : false);
            }
            if (!_checkBoxChangeEnabled[1])
            {
                // Digital mode is applied only for the listed types; on other types the box keeps
                // its state.
                if ((DeviceControllerType == ControllerType.SG100) || (DeviceControllerType == ControllerType.SG200) || (DeviceControllerType == ControllerType.SG100P) || (DeviceControllerType == ControllerType.HSG100) || (DeviceControllerType == ControllerType.SG300P) || (DeviceControllerType == ControllerType.SHSG100) || (DeviceControllerType == ControllerType.SMHSG100 || DeviceControllerType == ControllerType.SMSG100))
                {
                    CheckBoxDigitalMode.Checked = (((_speedSelection & 0x0002) > 0) ? true : false);
                }
            }
            if (!_checkBoxChangeEnabled[2])
            {
                CheckBoxSpeedSelection.Checked = (((_speedSelection & 0x0004) > 0) ? true : false);
            }
            // The check box value just set decides the labels. Digital mode relabels Speed 3 and
            // the DS/FS boxes, while analog mode brings back the speed wording.
            if (CheckBoxDigitalMode.Checked)
            {
                if ((DeviceControllerType == ControllerType.SG100) || (DeviceControllerType == ControllerType.SG200) || (DeviceControllerType == ControllerType.HSG100) || (DeviceControllerType == ControllerType.SG100P) || (DeviceControllerType == ControllerType.HSG100) || (DeviceControllerType == ControllerType.SHSG100) || (DeviceControllerType == ControllerType.SMHSG100) || (DeviceControllerType == ControllerType.SMSG100))
                {
                    if (DeviceControllerType != ControllerType.SHSG100)
                    {
                        LabelSpeed3.ForeColor = Color.DarkBlue;
                        LabelSpeed3Unit.ForeColor = Color.DarkBlue;
                        numericUpDownSpeed3.Enabled = true;
                    }
                    else
                    {
                        LabelSpeed3.ForeColor = Color.DarkGray;
                        LabelSpeed3Unit.ForeColor = Color.DarkGray;
                        numericUpDownSpeed3.Enabled = false;
                    }
                    string _labelStr = "";
                    if ((_firmwareVersion >= 223 && DeviceControllerType != ControllerType.HSG100) || (_firmwareVersion >= 151 && DeviceControllerType == ControllerType.HSG100))
                    {
                        _labelStr = "Bin Speed Rate Down";
                    }
                    else
                    {
                        _labelStr = "Bin Speed Rate";
                    }

                    if ((_firmwareVersion >= 223 && DeviceControllerType != ControllerType.SHSG100) || (_firmwareVersion >= 151 && DeviceControllerType == ControllerType.SHSG100))
                    {
                        _labelStr = "Bin Speed Rate Down";
                    }
                    else
                    {
                        _labelStr = "Bin Speed Rate";
                    }

                    if (DeviceControllerType == ControllerType.SMSG100)
                    {
                        _labelStr = "Bin Speed Rate Down";
                    }
                    else
                    {
                        _labelStr = "Bin Speed Rate";
                    }

                    if ((_firmwareVersion >= 223 && DeviceControllerType != ControllerType.SMHSG100) || (_firmwareVersion >= 151 && DeviceControllerType == ControllerType.SMHSG100))
                    {
                        _labelStr = "Bin Speed Rate Down";
                    }
                    else
                    {
                        _labelStr = "Bin Speed Rate";
                    }

                    // While digital mode is on, Speed 3 is labelled as a binary speed rate with a
                    // millisecond unit.
                    LabelSpeed3.Text = _labelStr;
                    LabelSpeed3Unit.Text = "ms";

                    // These firmware levels also relabel Speed 2 as the upward rate: 223 or newer
                    // on non-HSG types, 151 or newer on HSG100, SHSG100 and SMHSG100, and SMSG100
                    // at any firmware. The text is reassigned only when it differs.
                    if ((_firmwareVersion >= 223  &&  DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100) || (_firmwareVersion >= 151 && DeviceControllerType == ControllerType.HSG100 ) || (_firmwareVersion >= 151 && DeviceControllerType == ControllerType.SHSG100) || (_firmwareVersion >= 151 && DeviceControllerType == ControllerType.SMHSG100) || DeviceControllerType == ControllerType.SMSG100)
                    {
                        _labelStr = "Bin Speed Rate Up";
                        if (LabelSpeed2.Text.Equals(_labelStr) == false)
                        {
                            LabelSpeed2.Text = _labelStr;
                        }
                        LabelSpeed2Unit.Text = "ms";
                    }
                    // In digital mode the DS and FS boxes hold minimum and maximum speed and are
                    // enabled.
                    numericUpDownSpeedTimeDs.Enabled = true;
                    LabelSpeedDS.Text = "Minimum Speed";
                    LabelSpeedDS.ForeColor = Color.DarkBlue;
                    LabelSpeedDSUnit.ForeColor = Color.DarkBlue;
                    LabelSpeedFS.Text = "Maximum Speed";
                    numericUpDownSpeedTimeFs.Enabled = true;
                    LabelSpeedFS.ForeColor = Color.DarkBlue;
                    LabelSpeedFSUnit.ForeColor = Color.DarkBlue;
                }
            }
            else
            {

                // Analog mode greys Speed 3 on SG50 and SG200 and restores the RPM wording. SG105
                // and SG300P keep their own texts.
                if (DeviceControllerType == ControllerType.SG50 || DeviceControllerType == ControllerType.SG200)
                {
                    LabelSpeed3.ForeColor = Color.DarkGray;
                    LabelSpeed3Unit.ForeColor = Color.DarkGray;
                    numericUpDownSpeed3.Enabled = false;
                }
                if ((DeviceControllerType != ControllerType.SG105) && (DeviceControllerType != ControllerType.SG300P))
                {
                    LabelSpeed3.Text = "Speed 3";
                }
                if (DeviceControllerType != ControllerType.SG300P)
                {
                    LabelSpeed3Unit.Text = "RPM";
                }
                // Speed 2 wording is restored only when textBoxSpeed2 does not read "Active", no
                // positive position mode is selected, and the type is not SG300P.
                if (!textBoxSpeed2.Text.Trim().Equals("Active") && comboBoxPositionMode.SelectedIndex < 1 && DeviceControllerType != ControllerType.SG300P)
                {
                    LabelSpeed2.Text = "Speed 2";
                    LabelSpeed2Unit.Text = "RPM";
                }
                
                LabelSpeedDS.Text = "Speed Trim DS";
                LabelSpeedFS.Text = "Speed Trim FS";
                if ((DeviceControllerType == ControllerType.SG100) || (DeviceControllerType == ControllerType.SG100P) || (DeviceControllerType == ControllerType.SG200) || (DeviceControllerType == ControllerType.HSG100) || (DeviceControllerType == ControllerType.SHSG100) || (DeviceControllerType == ControllerType.SMHSG100) || (DeviceControllerType == ControllerType.SMSG100))
                {
                    numericUpDownSpeed2.Enabled = true;
                }
            }
            // Without droop, the low three bits of _speedSelection choose the wiring image and the
            // EnableCheckBoxes pattern: 0 is none, 1 is ext trim, 2 is digital mode and 4 is speed
            // selection. Bits 3 and up are masked off, so 0x13 gives 3. Combinations such as 3
            // fall to the default case.
            if (!checkBoxEnableDroop.Checked)
            {
                switch (_speedSelection & 7)
                {
                    case 0:
                        if (comboBoxPositionMode.SelectedIndex > -1)
                        {
                            // The first character of the selected item's text picks the image.
                            // Substring(0, 1) throws ArgumentOutOfRangeException if that text is
                            // empty, and index -1 skips the switch.
                            switch (comboBoxPositionMode.Text.Substring(0, 1))
                            {
                                case "0":
                                    // Position mode 0 changes the image only on SG100P.
                                    if (DeviceControllerType == ControllerType.SG100P)
                                    {
                                        this.UpdateWiringImage("Standard", DeviceControllerType);
                                    }
                                    break;
                                case "1":
                                case "3":
                                    // This long test recurs before most wiring-image calls.
                                    // Because && binds tighter than ||, it is true for SG100P; for
                                    // firmware below 200 on types outside HSG100, SHSG100,
                                    // SMHSG100 and SMSG100; for HSG100, SHSG100 and SMHSG100 below
                                    // 151; and for SMSG100 at any firmware. When it is false, the
                                    // image is left as it was.
                                    if (DeviceControllerType == ControllerType.SG100P || (!(_firmwareVersion >= 200) && DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100 && DeviceControllerType != ControllerType.SMSG100 || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.HSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SHSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SMHSG100) || DeviceControllerType == ControllerType.SMSG100))
                                    {
                                        UpdateWiringImage("PosModePosi", DeviceControllerType);
                                    }
                                    break;
                                case "2":
                                case "4":
                                    if (DeviceControllerType == ControllerType.SG100P || (!(_firmwareVersion >= 200) && DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100 && DeviceControllerType != ControllerType.SMSG100 || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.HSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SHSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SMHSG100) || DeviceControllerType == ControllerType.SMSG100))
                                    {
                                        UpdateWiringImage("PosModeNeg", DeviceControllerType);
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // With no position mode selected, only SG100P and non-HSG types below
                            // firmware 200 switch to the standard image. This test has no HSG
                            // firmware clauses.
                            if (DeviceControllerType == ControllerType.SG100P || (!(_firmwareVersion >= 200) && DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100 && DeviceControllerType != ControllerType.SMSG100))
                            {
                                UpdateWiringImage("Standard", DeviceControllerType);
                            }
                        }
                        EnableCheckBoxes(true, true, true);
                        break;
                    case 1:
                        numericUpDownSpeedTimeDs.Enabled = true;
                        numericUpDownSpeedTimeFs.Enabled = true;
                        LabelSpeedFS.ForeColor = Color.DarkBlue;
                        LabelSpeedFSUnit.ForeColor = Color.DarkBlue;
                        LabelSpeedDS.ForeColor = Color.DarkBlue;
                        LabelSpeedDSUnit.ForeColor = Color.DarkBlue;
                        // From firmware 205, bit 2 of register 26 chooses the external speed-trim
                        // image. Register 26 is read here without the length check used earlier,
                        // so this path needs at least 27 registers.
                        if (_firmwareVersion >= 205)
                        {

                            if (((dataArray[26] & 0x0004) >> 2) == 1)
                            {
                                if (DeviceControllerType == ControllerType.SG100P || (!(_firmwareVersion >= 200) && DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100 && DeviceControllerType != ControllerType.SMSG100 || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.HSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SHSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SMHSG100) || DeviceControllerType == ControllerType.SMSG100))
                                {
                                    UpdateWiringImage("SpeedTrim_Ext", DeviceControllerType);
                                }
                            }
                            else
                            {
                                if (DeviceControllerType == ControllerType.SG100P || (!(_firmwareVersion >= 200) && DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100 && DeviceControllerType != ControllerType.SMSG100 || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.HSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SHSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SMHSG100) || DeviceControllerType == ControllerType.SMSG100))
                                {
                                    UpdateWiringImage("SpeedTrim", DeviceControllerType);
                                }
                            }
                        }
                        else
                        {
                            if (DeviceControllerType == ControllerType.SG100P || (!(_firmwareVersion >= 200) && DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100 && DeviceControllerType != ControllerType.SMSG100 || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.HSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SHSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SMHSG100) || DeviceControllerType == ControllerType.SMSG100))
                            {
                                UpdateWiringImage("SpeedTrim", DeviceControllerType);
                            }
                        }
                        EnableCheckBoxes(false, false, true);
                        break;
                    case 2:
                        numericUpDownSpeedTimeDs.Enabled = true;
                        numericUpDownSpeedTimeFs.Enabled = true;
                        LabelSpeedFS.ForeColor = Color.DarkBlue;
                        LabelSpeedFSUnit.ForeColor = Color.DarkBlue;
                        LabelSpeedDS.ForeColor = Color.DarkBlue;
                        LabelSpeedDSUnit.ForeColor = Color.DarkBlue;
                        if (DeviceControllerType == ControllerType.SG100P || (!(_firmwareVersion >= 200) && DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100 && DeviceControllerType != ControllerType.SMSG100 || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.HSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SHSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SMHSG100) || DeviceControllerType == ControllerType.SMSG100))
                        {
                            UpdateWiringImage("BinSpeed", DeviceControllerType);
                        }
                        EnableCheckBoxes(false, true, false);
                        break;
                    // Case 4 (speed selection alone) picks a load-sync image by position mode,
                    // with mode 0 giving the plain load-sync image.
                    case 4:
                        if (comboBoxPositionMode.SelectedIndex > -1)
                        {
                            switch (comboBoxPositionMode.Text.Substring(0, 1))
                            {
                                case "0":
                                    if (DeviceControllerType == ControllerType.SG100P || (!(_firmwareVersion >= 200) && DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100 && DeviceControllerType != ControllerType.SMSG100 || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.HSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SHSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SMHSG100) || DeviceControllerType == ControllerType.SMSG100))
                                    {
                                        UpdateWiringImage("LoadSync", DeviceControllerType);
                                    }
                                    break;
                                case "1":
                                case "3":
                                    if (DeviceControllerType == ControllerType.SG100P || (!(_firmwareVersion >= 200) && DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100 && DeviceControllerType != ControllerType.SMSG100 || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.HSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SHSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SMHSG100) || DeviceControllerType == ControllerType.SMSG100))
                                    {
                                        UpdateWiringImage("LoadSyncPosModePosi", DeviceControllerType);
                                    }
                                    break;
                                case "2":
                                case "4":
                                    if (DeviceControllerType == ControllerType.SG100P || (!(_firmwareVersion >= 200) && DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100 && DeviceControllerType != ControllerType.SMSG100 || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.HSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SHSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SMHSG100) || DeviceControllerType == ControllerType.SMSG100))
                                    {
                                        UpdateWiringImage("LoadSyncPosModeNeg", DeviceControllerType);
                                    }
                                    break;
                            }
                        }
                        EnableCheckBoxes(true, false, false);
                        break;
                    // Any other combination changes the image only on SG100P, which gets the
                    // standard image.
                    default:
                        if (DeviceControllerType != ControllerType.SG100P)
                            break;
                        UpdateWiringImage("Standard", DeviceControllerType);
                        break;
                }

            }
            else
            {
                // With droop on, the same three bits select the droop versions of the images.
                switch ((_speedSelection & 7))
                {
                    case 0:
                        // Case 0 acts only for the listed types. Types not in the list, such as
                        // SG100P and HSG100, change nothing in this case.
                        if (DeviceControllerType == ControllerType.SG50 || DeviceControllerType == ControllerType.SG100 || DeviceControllerType == ControllerType.SG200 || DeviceControllerType == ControllerType.SG300 || DeviceControllerType == ControllerType.SG55 || DeviceControllerType == ControllerType.SG400 || DeviceControllerType == ControllerType.SHSG100 || DeviceControllerType == ControllerType.SMHSG100 || DeviceControllerType == ControllerType.SMSG100)
                        {
                            if (DeviceControllerType == ControllerType.SG100P || (!(_firmwareVersion >= 200) && DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100 && DeviceControllerType != ControllerType.SMSG100 || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.HSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SHSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SMHSG100) || DeviceControllerType == ControllerType.SMSG100))
                            {
                                UpdateWiringImage("Droop", DeviceControllerType);
                            }
                            EnableCheckBoxes(true, true, true);
                        }
                        break;
                    case 1:
                        numericUpDownSpeedTimeDs.Enabled = true;
                        numericUpDownSpeedTimeFs.Enabled = true;
                        LabelSpeedFS.ForeColor = Color.DarkBlue;
                        LabelSpeedFSUnit.ForeColor = Color.DarkBlue;
                        LabelSpeedDS.ForeColor = Color.DarkBlue;
                        LabelSpeedDSUnit.ForeColor = Color.DarkBlue;
                        // EnableCheckBoxes runs first with (true, false, true). On firmware 205 or
                        // newer, when the wiring test passes, it runs again with (false, false,
                        // true).
                        EnableCheckBoxes(true, false, true);
                        if (_firmwareVersion >= 205)
                        {

                            if (DeviceControllerType == ControllerType.SG100P || (!(_firmwareVersion >= 200) && DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100 && DeviceControllerType != ControllerType.SMSG100 || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.HSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SHSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SMHSG100) || DeviceControllerType == ControllerType.SMSG100))
                            {
                                // Bit 2 of register 26 selects the droop image with external speed
                                // trim.
                                if (((dataArray[26] & 0x0004) >> 2) == 1)
                                {
                                    UpdateWiringImage("Droop_SpeedTrim_Ext", DeviceControllerType);
                                }
                                else
                                {
                                    UpdateWiringImage("Droop", DeviceControllerType);
                                }
                                EnableCheckBoxes(false, false, true);
                            }
                        }
                        else
                        {
                            if (DeviceControllerType == ControllerType.SG100P || (!(_firmwareVersion >= 200) && DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100 && DeviceControllerType != ControllerType.SMSG100 || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.HSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SHSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SMHSG100) || DeviceControllerType == ControllerType.SMSG100))
                            {
                                UpdateWiringImage("Droop", DeviceControllerType);
                            }
                        }
                        break;
                    case 2:
                        numericUpDownSpeedTimeDs.Enabled = true;
                        numericUpDownSpeedTimeFs.Enabled = true;
                        LabelSpeedFS.ForeColor = Color.DarkBlue;
                        LabelSpeedFSUnit.ForeColor = Color.DarkBlue;
                        LabelSpeedDS.ForeColor = Color.DarkBlue;
                        LabelSpeedDSUnit.ForeColor = Color.DarkBlue;
                        if (DeviceControllerType == ControllerType.SG100P || (!(_firmwareVersion >= 200) && DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100 && DeviceControllerType != ControllerType.SMSG100 || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.HSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SHSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SMHSG100) || DeviceControllerType == ControllerType.SMSG100))
                        {
                            UpdateWiringImage("BinSpeed", DeviceControllerType);
                        }
                        EnableCheckBoxes(false, true, false);
                        break;
                    case 4:
                        if (DeviceControllerType == ControllerType.SG100P || (!(_firmwareVersion >= 200) && DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100 && DeviceControllerType != ControllerType.SMSG100 || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.HSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SHSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SMHSG100) || DeviceControllerType == ControllerType.SMSG100))
                        {
                            UpdateWiringImage("Droop_LoadSync", DeviceControllerType);
                        }
                        break;
                    // Other combinations switch on the type. The SG list can get the droop image
                    // on firmware below 200, SG100P gets the standard image, and any other type is
                    // left as it is.
                    default:
                        switch (DeviceControllerType)
                        {
                            case ControllerType.SG50:
                            case ControllerType.SG55:
                            case ControllerType.SG100:
                            case ControllerType.SG200:
                            case ControllerType.SG300:
                            case ControllerType.SG400:
                                if (DeviceControllerType == ControllerType.SG100P || (!(_firmwareVersion >= 200) && DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100 && DeviceControllerType != ControllerType.SMSG100 || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.HSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SHSG100) || (!(_firmwareVersion >= 151) && DeviceControllerType == ControllerType.SMHSG100) || DeviceControllerType == ControllerType.SMSG100))
                                {
                                    UpdateWiringImage("Droop", DeviceControllerType);
                                }
                                break;
                            case ControllerType.SG100P:
                                UpdateWiringImage("Standard", DeviceControllerType);
                                break;
                        }
                        break;
                }
            }
            // Bits 3 and 4 of _speedSelection, which are bits 11 and 12 of register 18, drive
            // checkBoxAdjActOut and the throttle-toggle box.
            if (!_checkBoxChangeEnabled[3])
            {
                checkBoxAdjActOut.Checked = (((_speedSelection & 0x0008) > 0) ? true : false); 
            }
            if (!_checkBoxChangeEnabled[4])
            {
            CheckBoxThrottleToggle.Checked = (((_speedSelection & 0x0010) > 0) ? true : false);
            }
            // Register 18 is read again bit by bit. Bit 13 chooses lead or lag, bit 14 speed
            // measurement or soft coupling, and bit 15 diagnostics on or off. Each pair of boxes
            // is written as opposites, so exactly one box of a pair ends checked. Bits 13 to 15
            // are also bits 5 to 7 of _speedSelection.
            BitArray register18Bits = new BitArray(BitConverter.GetBytes(dataArray[18]));
            // Both guards of the pair must be clear, so a set guard on either box blocks the
            // update of both.
            if (!_checkBoxChangeEnabled[13] && !_checkBoxChangeEnabled[15])
            {
                if (register18Bits.Get(13) == true)
                {
                    // If bit is 1, lead
                    cbLead.Checked = true;
                    cbLag.Checked = false;
                }
                else
                {
                    // If bit is 0, lag
                    cbLead.Checked = false;
                    cbLag.Checked = true;
                }
            }
            if (!_checkBoxChangeEnabled[12] && !_checkBoxChangeEnabled[14])
            {
                if (register18Bits.Get(14) == true)
                {
                    // If bit is 1, speedMeasurementCoupling
                    cbSoftCoupling.Checked = false;
                    cbSpeedMeasure.Checked = true;
                }
                else
                {
                    // If bit is 0, softCoupling
                    cbSoftCoupling.Checked = true;
                    cbSpeedMeasure.Checked = false;
                }
            }
            if (!_checkBoxChangeEnabled[17])
            {
                if (register18Bits.Get(15) == true)
                {
                    // If bit is 1, diagnoses ON
                    checkBoxDiagnoses.Checked = true;
                }
                else
                {
                    // If bit is 0, diagnoses OFF
                    checkBoxDiagnoses.Checked = false;
                }
            }
            
            // Keeps the raw register 18 word in REG40069 as received.
            REG40069 = dataArray[18];
            
            // With throttle toggle on, the CAN protocol combo is enabled only for the listed types
            // (HSG100 from firmware 146) and only while the chop-frequency menu item's text starts
            // with "Disable". Otherwise its enabled state stays as it was. With throttle toggle
            // off, it is disabled.
            if (CheckBoxThrottleToggle.Checked)
            {
                if (((DeviceControllerType == ControllerType.SG50) || (DeviceControllerType == ControllerType.SG100) || (DeviceControllerType == ControllerType.SG101) || (DeviceControllerType == ControllerType.SG200) || (DeviceControllerType == ControllerType.SG300) || (DeviceControllerType == ControllerType.SG55) || (DeviceControllerType == ControllerType.SG300P) || (DeviceControllerType == ControllerType.SG400) || (DeviceControllerType == ControllerType.SMHSG100) || (DeviceControllerType == ControllerType.SMSG100) || (DeviceControllerType == ControllerType.SHSG100)  || ((DeviceControllerType == ControllerType.HSG100) && (_firmwareVersion >= 146))) && (enableModificationOfChopFrequencyToolStripMenuItem.Text.StartsWith("Disable")))
                {
                    comboBoxCanProtocol.Enabled = true;
                }

            }
            else
            {
                comboBoxCanProtocol.Enabled = false;
            }
            if (CheckBoxThrottleToggle.Checked)
            {
                #region Disable PidHold when can protocol is enabled
                // With throttle toggle on, CAN protocol index 0 disables start fuel and both PID
                // configurations.
                if (comboBoxCanProtocol.SelectedIndex == 0)
                {
                    numericUpDownStartFuel.Enabled = false;
                    LabelStartFuel.ForeColor = Color.DarkGray;
                    LabelStartFuelUnit.ForeColor = Color.DarkGray;
                    SetPid1ConfigStatus(false);
                    SetPid2ConfigStatus(false);
                }
                else
                {
                    // SG50 keeps start fuel disabled in both throttle-toggle branches.
                    if (DeviceControllerType == ControllerType.SG50)
                    {
                        numericUpDownStartFuel.Enabled = false;
                        LabelStartFuel.ForeColor = Color.DarkGray;
                        LabelStartFuelUnit.ForeColor = Color.DarkGray;
                    }
                    else
                    {
                        numericUpDownStartFuel.Enabled = true;
                        LabelStartFuel.ForeColor = Color.DarkBlue;
                        LabelStartFuelUnit.ForeColor = Color.DarkBlue;
                    }
                    SetPid1ConfigStatus(true);
                    SetPid2ConfigStatus(true);
                }
                #endregion Disable PidHold when can protocol is enabled
            }
            else
            {
                // Without throttle toggle, PID 1 is enabled. PID 2 is enabled here only for types
                // missing from the list, which excludes the SG types, SMSG100, and HSG100, SHSG100
                // and SMHSG100 from firmware 151. Of the types that pass, those outside the HSG
                // group also call SetChopFrequency(true, false).
                SetPid1ConfigStatus(true);
                if ((DeviceControllerType != ControllerType.SG50) && (DeviceControllerType != ControllerType.SG100) && (DeviceControllerType != ControllerType.SG101) && (DeviceControllerType != ControllerType.SG200) && (DeviceControllerType != ControllerType.SG300) && (DeviceControllerType != ControllerType.SG55) && (DeviceControllerType != ControllerType.SG300P) && (DeviceControllerType != ControllerType.SG400) && (DeviceControllerType != ControllerType.HSG100 || _firmwareVersion < 151) && (DeviceControllerType != ControllerType.SHSG100 || _firmwareVersion < 151) && (DeviceControllerType != ControllerType.SMHSG100 || _firmwareVersion < 151) && (DeviceControllerType != ControllerType.SMSG100))
                {
                    SetPid2ConfigStatus(true);
                    if (!(DeviceControllerType == ControllerType.HSG100) && !(DeviceControllerType == ControllerType.SHSG100) && !(DeviceControllerType == ControllerType.SMHSG100) && !(DeviceControllerType == ControllerType.SMSG100))
                    {
                        SetChopFrequency(true, false);
                    }
                }
                if (DeviceControllerType ==
                    ControllerType.SG50)
                {
                    numericUpDownStartFuel.Enabled = false;
                    LabelStartFuel.ForeColor = Color.DarkGray;
                    LabelStartFuelUnit.ForeColor = Color.DarkGray;
                }
                else
                {
                    numericUpDownStartFuel.Enabled = true;
                    LabelStartFuel.ForeColor = Color.DarkBlue;
                    LabelStartFuelUnit.ForeColor = Color.DarkBlue;
                }
            }
            // Frequency radio buttons are skipped while _radioButtonsChangeEnabled is set. On
            // SG100P below firmware 138 the channel is _speedSelection bits 5 to 7 (register 18
            // bits 13 to 15), giving 0 to 7. Each value checks one button and is stored in
            // _frequencyChannel.
            if (!_radioButtonsChangeEnabled)
            {
                if (_firmwareVersion < 138 && DeviceControllerType == ControllerType.SG100P)
                {
                    // Example: a _speedSelection of 0x60 shifted right by 5 gives 3, which checks
                    // RadioButton90.
                    switch (_speedSelection >> 5)
                    {
                        case 0:
                            RadioButton30.Checked = true;
                            _frequencyChannel = 0;
                            break;
                        case 1:
                            RadioButton50.Checked = true;
                            _frequencyChannel = 1;
                            break;
                        case 2:
                            RadioButton70.Checked = true;
                            _frequencyChannel = 2;
                            break;
                        case 3:
                            RadioButton90.Checked = true;
                            _frequencyChannel = 3;
                            break;
                        case 4:
                            RadioButton110.Checked = true;
                            _frequencyChannel = 4;
                            break;
                        case 5:
                            RadioButton130.Checked = true;
                            _frequencyChannel = 5;
                            break;
                        case 6:
                            RadioButton150.Checked = true;
                            _frequencyChannel = 6;
                            break;
                        case 7:
                            radioButtonVariableFreq.Checked = true;
                            _frequencyChannel = 7;
                            break;
                        case 8:
                            RadioButton190.Checked = true;
                            _frequencyChannel = 8;
                            break;
                    }
                }
            }
            // Keeps the raw register 19 word in REG40070. Its low byte is the PID loop time.
            REG40070 = dataArray[19];
            if (!_numericUpDownBoxEditEnabled[19])
            {
                numericUpDownPidLoopTime.Text = (dataArray[19] & 0xFF).ToString();
            }
            // SMHSG100 and SMSG100 also use the high byte of register 19 as the holding current.
            if ((DeviceControllerType == ControllerType.SMHSG100) || (DeviceControllerType == ControllerType.SMSG100))
	        {
                if (!_numericUpDownBoxEditEnabled[46])
                {
                    numericUpDownHoldingCurrent.Text = ((dataArray[19] >> 8) & 0xFF).ToString();
                }
	        }
            // Blocks shorter than 23 registers stop here. Droop, relay/crank, position-mode
            // enabling, bias-voltage labels, keypad-lock limits and the register 20 frequency
            // buttons then stay unchanged.
            if (dataArray.Length < 23)
            {
                return;
            }
            // Droop is the low byte of register 20. It is passed with 0 digits on SMHSG100 and
            // SMSG100 and with 1 on other types. The high byte holds the flag bits and the
            // frequency channel read elsewhere.
            string _droopString;
            if (DeviceControllerType == ControllerType.SMHSG100)
            {
                _droopString = ConvertDigitsToDouble(dataArray[20] & 0xFF, 0);
            }
            else if (DeviceControllerType == ControllerType.SMSG100)
            {
                _droopString = ConvertDigitsToDouble(dataArray[20] & 0xFF, 0);
            }
            else
            {
                _droopString = ConvertDigitsToDouble(dataArray[20] & 0xFF, 1);
            }
            if (!_numericUpDownBoxEditEnabled[20])
            {
                numericUpDownDroop.Text = _droopString;
            }
            // For SG300, SG55, SG400 and SG300P, bit 14 of register 20 chooses relay config or
            // crank speed while _realSpeed is 0, and exactly one of the two ends checked. At any
            // other _realSpeed both boxes are disabled and keep their state.
            if ((DeviceControllerType == ControllerType.SG300) || (DeviceControllerType == ControllerType.SG55) || (DeviceControllerType == ControllerType.SG400) || (DeviceControllerType == ControllerType.SG300P))
            {
                checkBoxRelayConfig.ForeColor =  Color.Black;
                checkBoxCrankSpeed.ForeColor = Color.Black;
                if (_realSpeed == 0)
                {
                    if ((dataArray[20] & 0x4000) != 0)
                    {
                        
                        
                        checkBoxRelayConfig.Checked = true;
                        checkBoxRelayConfig.Enabled = true;

                        checkBoxCrankSpeed.Checked = false;
                        checkBoxCrankSpeed.Enabled = true;
                    }
                    else
                    {
                        checkBoxCrankSpeed.Checked = true;
                        checkBoxCrankSpeed.Enabled = true;
                        
                        
                        checkBoxRelayConfig.Checked = false;
                        checkBoxRelayConfig.Enabled = true;
                    }
                }
                else
                {
                    checkBoxRelayConfig.Enabled = false;
                    checkBoxCrankSpeed.Enabled = false;
                }
                
            }
            // Droop forces position mode 0 and disables the combo. Setting SelectedIndex raises
            // the combo's SelectedIndexChanged event if the index changes.
            if (checkBoxEnableDroop.Checked)
            {
                if (comboBoxPositionMode.Enabled)
                {
                    comboBoxPositionMode.Enabled = false;
                }
                
                    this.comboBoxPositionMode.SelectedIndex = 0;
                LabelPosMode.ForeColor = Color.DarkGray;

                // When digital mode is also on, droop additionally calls
                // WriteCheckBoxValues(false, true, true).
                if (CheckBoxDigitalMode.Checked)
                {
                    WriteCheckBoxValues(false, true, true);
                }
            }
            else
            {
                // Without droop, the combo is re-enabled for the listed types; SG100P needs
                // firmware 131 or newer.
                if ((DeviceControllerType == ControllerType.SG100 || DeviceControllerType == ControllerType.SG101 || DeviceControllerType == ControllerType.HSG100 || DeviceControllerType == ControllerType.SHSG100 || DeviceControllerType == ControllerType.SMHSG100 || DeviceControllerType == ControllerType.SMSG100 || (DeviceControllerType == ControllerType.SG100P && _firmwareVersion >= 131) || DeviceControllerType == ControllerType.SG200))
                {
                    if (!comboBoxPositionMode.Enabled)
                    {
                        comboBoxPositionMode.Enabled = true;
                        LabelPosMode.ForeColor = Color.DarkBlue;
                    }
                }
            }


            // These labels apply from firmware 223 on any type, from 151 on HSG100, SHSG100 and
            // SMHSG100, or on SMSG100 at any firmware. A positive position mode, or speed
            // selection alone, labels them for sync/load sharing. Ext trim alone labels them for
            // speed trim. Both or neither leaves the text as it was.
            if (_firmwareVersion >= 223 || (_firmwareVersion >= 151 && _controllerType == (int)ControllerType.HSG100) || (_firmwareVersion >= 151 && _controllerType == (int)ControllerType.SHSG100) || (_firmwareVersion >= 151 && _controllerType == (int)ControllerType.SMHSG100) || _controllerType == (int)ControllerType.SMSG100)
            {
                if (comboBoxPositionMode.SelectedIndex > 0)
                {
                    lbBiasVoltage.Text = "BiasVoltage [Volt] ";
                    lbFSpeedtrim.Text = "FS for Synch/Load Sharing [Volt]";
                }
                else
                {
                    if (CheckBoxSpeedSelection.Checked == true && CheckBoxExtTrim.Checked == false)
                    {
                        lbBiasVoltage.Text = "BiasVoltage [Volt] ";
                        lbFSpeedtrim.Text = "FS for Synch/Load Sharing [Volt]";
                    }
                    else if (CheckBoxSpeedSelection.Checked == false && CheckBoxExtTrim.Checked == true)
                    {
                        lbBiasVoltage.Text = "DS for Speed Trim [Volt]";
                        lbFSpeedtrim.Text = "FS for Speed Trim [Volt]";
                    }
                }
                // The bias-voltage and FS-trim controls are enabled only with AdvancedAccess. They
                // also need speed selection, ext trim with external speed input index 1, or a
                // positive position mode; otherwise they are disabled.
                if (CheckBoxSpeedSelection.Checked == true || (CheckBoxExtTrim.Checked == true && comboBoxExtSpeedInput.SelectedIndex == 1))
                {
                    if (this.AdvancedAccess)
                    {
                        lbBiasVoltage.Enabled = true;
                        lbFSpeedtrim.Enabled = true;
                        nBiasVolatge.Enabled = true;
                        nFSSpeedTrim.Enabled = true;
                    }
                    else
                    {
                        lbBiasVoltage.Enabled = false;
                        lbFSpeedtrim.Enabled = false;
                        nBiasVolatge.Enabled = false;
                        nFSSpeedTrim.Enabled = false;
                    }
                }
                else if (comboBoxPositionMode.SelectedIndex > 0)
                {
                    if (this.AdvancedAccess)
                    {
                        lbBiasVoltage.Enabled = true;
                        lbFSpeedtrim.Enabled = true;
                        nBiasVolatge.Enabled = true;
                        nFSSpeedTrim.Enabled = true;
                    }
                    else
                    {
                        lbBiasVoltage.Enabled = false;
                        lbFSpeedtrim.Enabled = false;
                        nBiasVolatge.Enabled = false;
                        nFSSpeedTrim.Enabled = false;
                    }
                }
                else
                {
                    lbBiasVoltage.Enabled = false;
                    lbFSpeedtrim.Enabled = false;
                    nBiasVolatge.Enabled = false;
                    nFSSpeedTrim.Enabled = false;
                   
                }
            }
            // These limits run after bit 12 of register 20 was applied, so on older firmware the
            // keypad lock ends unchecked and disabled whatever the register says. The cut-off is
            // below 229 for non-HSG types and below 175 for HSG100, SHSG100 and SMHSG100.
            if (_firmwareVersion < 229 && _controllerType != (int)ControllerType.HSG100 && _controllerType != (int)ControllerType.SHSG100 && _controllerType != (int)ControllerType.SMHSG100 && _controllerType != (int)ControllerType.SMSG100)
            {
                CheckBoxHardwareKeypadLock.Enabled = false;
                CheckBoxHardwareKeypadLock.Checked = false;
            }
            if (_firmwareVersion < 175 && _controllerType == (int)ControllerType.HSG100)
            {
                CheckBoxHardwareKeypadLock.Enabled = false;
                CheckBoxHardwareKeypadLock.Checked = false;
            }
            else if (_firmwareVersion < 175 && _controllerType == (int)ControllerType.SHSG100)
            {
                CheckBoxHardwareKeypadLock.Enabled = false;
                CheckBoxHardwareKeypadLock.Checked = false;
            }
            else if (_controllerType != (int)ControllerType.SMSG100 && _firmwareVersion < 175 && _controllerType == (int)ControllerType.SMHSG100)
            {
                CheckBoxHardwareKeypadLock.Enabled = false;
                CheckBoxHardwareKeypadLock.Checked = false;
            }

            // All types except SG100P, and SG100P from firmware 138, take the frequency channel
            // from bits 8 to 11 of register 20 into _frequencyChannelEx. For example, 0x0300 gives
            // 3 and checks RadioButton90. Values 9 to 15 match no case and change nothing.
            if ((dataArray.Length > 20)&& (!_radioButtonsChangeEnabled))
            {
                if ((_firmwareVersion >= 138)  ||  (DeviceControllerType != ControllerType.SG100P))
                {
                    switch ((dataArray[20] & 0xF00) >> 8)
                    {
                        case 0:
                            RadioButton30.Checked = true;
                            _frequencyChannelEx = 0;
                            break;
                        case 1:
                            RadioButton50.Checked = true;
                            _frequencyChannelEx = 1;
                            break;
                        case 2:
                            RadioButton70.Checked = true;
                            _frequencyChannelEx = 2;
                            break;
                        case 3:
                            RadioButton90.Checked = true;
                            _frequencyChannelEx = 3;
                            break;
                        case 4:
                            RadioButton110.Checked = true;
                            _frequencyChannelEx = 4;
                            break;
                        case 5:
                            RadioButton130.Checked = true;
                            _frequencyChannelEx = 5;
                            break;
                        case 6:
                            RadioButton150.Checked = true;
                            _frequencyChannelEx = 6;
                            break;
                        case 7:
                            radioButtonVariableFreq.Checked = true;
                            _frequencyChannelEx = 7;
                            break;
                        case 8:
                            RadioButton190.Checked = true;
                            _frequencyChannelEx = 8;
                            break;
                    }
                }
            }
        }
	}
}

/*
 * Three UI-thread handlers take blocks of Modbus holding-register values as ushort arrays, copy
 * them into the register buffers used for saving, and show them on the form's controls. Each
 * handler first re-posts itself with BeginInvoke when called off the UI thread, so all copies and
 * control writes run on the UI thread. A control is written only while its edit flag is false, so
 * a value the user is changing is not replaced by incoming data.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Management;

using System.Xml.Serialization;

using BaseTerm;
using Modbus.Windows.Terminal;
using Modbus.Hardware.Windows.Terminal;
using log4net;          // helpful for debug
using log4net.Config;

namespace SpeedGovernorConfiguration
{
    public partial class Main : Form
    {

        /// <summary>
        /// Registers 0 to 10 go to speeds A to K and register 11 to slip; register n is guarded by
        /// edit flag 34 + n.
        /// </summary>
        public void OnSG300SpeedSelectionRegisterChanged(ushort [] dataArray)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the call and returns at once; the queued call gets the same
                // array reference, so values written into that array before the UI thread runs are
                // the ones shown.
                this.BeginInvoke(new BaseTerm.EventHandlerShortArray(OnSG300SpeedSelectionRegisterChanged), new object[] { dataArray });
                return;
            }
            // Check data
            if (dataArray.Length < UpdatedItems.HoldingRegSG300SpeedSelLength)
            {
                return;
            }

            // Array.Copy throws ArgumentException if dataArray is longer than
            // _configSG300LCCRegisterValuesToSave, so the buffer length bounds the block size.
            Array.Copy(dataArray, 0, _configSG300LCCRegisterValuesToSave, 0, dataArray.Length);

            if (!_numericUpDownBoxEditEnabled[34])
            {
                numericUpDownSpeedA.Text = dataArray[0].ToString();
            }
            if (!_numericUpDownBoxEditEnabled[35])
            {
                numericUpDownSpeedB.Text = dataArray[1].ToString();
            }
            if (!_numericUpDownBoxEditEnabled[36])
            {
                numericUpDownSpeedC.Text = dataArray[2].ToString();
            }
            if (!_numericUpDownBoxEditEnabled[37])
            {
                numericUpDownSpeedD.Text = dataArray[3].ToString();
            }


            if (!_numericUpDownBoxEditEnabled[38])
            {
                numericUpDownSpeedE.Text = dataArray[4].ToString();
            }
            if (!_numericUpDownBoxEditEnabled[39])
            {
                numericUpDownSpeedF.Text = dataArray[5].ToString();
            }
            if (!_numericUpDownBoxEditEnabled[40])
            {
                numericUpDownSpeedG.Text = dataArray[6].ToString();
            }
            if (!_numericUpDownBoxEditEnabled[41])
            {
                numericUpDownSpeedH.Text = dataArray[7].ToString();
            }



            if (!_numericUpDownBoxEditEnabled[42])
            {
                numericUpDownSpeedI.Text = dataArray[8].ToString();
            }
            if (!_numericUpDownBoxEditEnabled[43])
            {
                numericUpDownSpeedJ.Text = dataArray[9].ToString();
            }
            if (!_numericUpDownBoxEditEnabled[44])
            {
                numericUpDownSpeedK.Text = dataArray[10].ToString();
            }
            if (!_numericUpDownBoxEditEnabled[45])
            {
                numericUpDownSpeedSlip.Text = dataArray[11].ToString();
            }
        }

        public void OnHSG100AdvancedHoldingRegisterChanged(ushort[] dataArray)
        {
            

            if (this.InvokeRequired)
            {
                this.BeginInvoke(new BaseTerm.EventHandlerShortArray(OnHSG100AdvancedHoldingRegisterChanged), new object[] { dataArray });
                return;
            }

            // Check data
            if (dataArray.Length < 2)
            {
                return;
            }

            if (!_numericUpDownBoxEditEnabled[23])
            {
                numericUpDownNoLoadCurrent.Text = ConvertDigitsToDouble(dataArray[0], 1);
            }

            // The option word is stored and copied into the save buffer whatever the edit flags,
            // so saving always holds the device's value.
            _advancedoptionVal = dataArray[1];
            Array.Copy(dataArray, 0, _configHSG100AdvancedRegisterValuesToSave, 0, dataArray.Length);

            // BitConverter.GetBytes gives the bytes in machine order, so on a little-endian
            // machine index n is bit n. Example 0x2305: bit 0 set checks overcurrent shutdown, bit
            // 1 clear gives CAN protocol index 0, bit 2 set gives external speed input index 1,
            // bits 3 and 4 are clear, and the high byte 0x23 = 35 shows as bias voltage 3.5.
            BitArray optionBits = new BitArray(BitConverter.GetBytes(_advancedoptionVal));

            if (!_checkBoxChangeEnabled[8])
            {
                if (optionBits.Get(0) == true)
                {
                    cbOvercurrentshutdown.Checked = true;
                }
                else
                {
                    cbOvercurrentshutdown.Checked = false;
                }
            }

            if (!_comboBoxCanProtocolChangeable)
            {
                // Bit 1 gives index 0 or 1; the combo box needs at least two items, or the
                // SelectedIndex setter throws.
                comboBoxCanProtocol.SelectedIndex = (_advancedoptionVal >> 1) & 0x1;
            }

            if (!_comboBoxExtSpeedInputChangeable)
            {
                comboBoxExtSpeedInput.SelectedIndex = (_advancedoptionVal >> 2) & 0x1;
                // SHSG100 always leaves the combo box disabled; other types enable it only when
                // CheckBoxExtTrim is both checked and enabled at the time this data arrives.
                if (DeviceControllerType == ControllerType.SHSG100)
                {
                    comboBoxExtSpeedInput.Enabled = false;
                }
                else
                {
                    bool enableComboBox = false;
                    if (CheckBoxExtTrim.Checked == true && CheckBoxExtTrim.Enabled == true)
                    {
                        enableComboBox = true;
                    }
                    comboBoxExtSpeedInput.Enabled = enableComboBox;
                }
            }

            if (!_checkBoxChangeEnabled[9])
            {
                if (optionBits.Get(3) == true)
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
                if (optionBits.Get(4) == true)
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
                nBiasVolatge.Text = ((_advancedoptionVal >> 8) / 10d).ToString();
            }

            // Only these two types take registers 2 and 3 as acceleration and deceleration times,
            // shown unscaled.
            if (DeviceControllerType == ControllerType.SHSG100 || DeviceControllerType == ControllerType.SMSG100)
            {
                if (!_numericUpDownBoxEditEnabled[24])
                {
                    numericUpDownAccelerationTime.Text = dataArray[2].ToString();
                }
                if (!_numericUpDownBoxEditEnabled[25])
                {
                    numericUpDownDecelerationTime.Text = dataArray[3].ToString();
                }
            }

        }
        /// <summary>
        /// offset counts from 1, and the shift binds tighter than the mask, so the result is the
        /// four bits starting at bit offset - 1. Example: bits 0x00F0 with offset 5 shifts by 4 and
        /// gives 15.
        /// </summary>
        private int GetFromBits(ushort bits, int offset)
        {
            return ( bits >>  ( offset - 1 ) & 0x0f );
        }


        public void OnHoldingRegisterSecondPartChanged(ushort[] dataArray)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new BaseTerm.EventHandlerShortArray(OnHoldingRegisterSecondPartChanged), new object[] { dataArray });
                return;
            }
            // This block lands after the first MaxHoldingRegisterRequestLength registers. The
            // start-up copy is filled only until _startUpConfigRegisterSaved turns true, while the
            // save buffer follows every update.
            if (_startUpConfigRegisterSaved == false)
            {
                Array.Copy(dataArray, 0, _startUpConfigRegisterValues, UpdatedItems.MaxHoldingRegisterRequestLength, dataArray.Length);
            }
            Array.Copy(dataArray, 0, _configRegisterValuesToSave, UpdatedItems.MaxHoldingRegisterRequestLength, dataArray.Length);

            // Both buffers are already updated, so this return skips only the PID controls. They
            // change only while _pidSelection is 0 and the controller is HSG100, SHSG100, SMHSG100
            // or SMSG100.
            if (_pidSelection != 0 || (DeviceControllerType != ControllerType.HSG100 &&
                                       DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100
                                       && DeviceControllerType != ControllerType.SMSG100))
            {
                return;
            }

            if (!_numericUpDownBoxEditEnabled[16] && 
                !_trackbarChangeEnabled[4])
            {
                numericUpDownPidIntegrator1.Text = ConvertDigitsToDouble(dataArray[0], 1);
                // A TrackBar throws ArgumentOutOfRangeException for a Value outside
                // Minimum..Maximum, so the raw register must fit the trackbar's range.
                trackBarInt1.Value = dataArray[0];
            }
            //if widget was set by dragged don't change it
            if (_widgetTrackbarChangeEnabled[4] == false)
            {
                // The indicators show the register in tenths: 125 gives 12.5. The second indicator
                // copies the first.
                indicatorWidgetLedInt1.Value = (dataArray[0]) / 10.0;
                indicatorWidgetInt1.Value = indicatorWidgetLedInt1.Value;
            }

            if (!_numericUpDownBoxEditEnabled[17]
                && !_trackbarChangeEnabled[5])
            {
                numericUpDownPidGain1.Text = ConvertDigitsToDouble(dataArray[1], 1);
                trackBarGain1.Value = dataArray[1];
            }

            //if widget was set by dragged don't change it
            if (_widgetTrackbarChangeEnabled[5] == false)
            {
                indicatorWidgetLedGain1.Value = (dataArray[1]) / 10.0;
                indicatorWidgetGain1.Value = indicatorWidgetLedGain1.Value;
            }
        }
    }
}

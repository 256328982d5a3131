//---------------------------------------------------------------------------
//****************************  MAIN PROGRAM  *******************************
//******************************  this file  ********************************
//---------------------------------------------------------------------------
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using Bulb;
using log4net;
using System.Globalization;
using System.Management;
using gTrackBar;

namespace SpeedGovernorConfiguration
{
	public partial class Main : Form
	{
        // Resets all controls on disconnection
        private void ResetControls()
        {
            // Clear the Action Output group
            // Grey the labels and clear the text boxes
            foreach (Control c in tableLayoutPanelOptionsNumerics.Controls)
            {
                // Controls are sorted by the first letter of their Name. A name starting with
                // upper-case L is treated as a label and only greyed; a name starting with
                // lower-case n is treated as a numeric input and is greyed, disabled and blanked.
                // A control whose name starts with neither letter keeps its state, and because the
                // test is case sensitive, lower-case l or upper-case N is not matched.
                if (c.Name.StartsWith("L"))
                {
                    c.ForeColor = Color.DarkGray;
                }
                else if (c.Name.StartsWith("n"))
                {
                    c.ForeColor = Color.DarkGray;
                    c.Enabled = false;
                    // Only NumericUpDown boxes get their Text cleared. A blank box is later
                    // treated by numericUpDownBox_Leave as unmodified, so leaving it runs no range
                    // check.
                    if (c is NumericUpDown)
                    {
                        c.Text = "";
                    }
                }
            }
            // Checkbox names starting with upper-case C are disabled and unticked. The as-cast
            // means a C-named control in this panel that is not a CheckBox is disabled but
            // otherwise left alone.
            foreach (Control c in tableLayoutPanelOptionsCheckBoxes.Controls)
            {
                if (c.Name.StartsWith("C"))
                {
                    c.Enabled = false;
                    CheckBox chkBox = c as CheckBox;
                    if (chkBox != null)
                    {
                        chkBox.Checked = false;
                    }
                }
            }

            comboBoxExtSpeedInput.Enabled = false;
            // SelectedIndex -1 leaves the combo box with no selection, so no external speed input
            // choice is shown while offline.
            comboBoxExtSpeedInput.SelectedIndex = -1;
            CheckBoxExtTrim.Enabled = false;
            CheckBoxExtTrim.Checked = false;
            
            // The CAN protocol choice is cleared and locked the same way as the external speed
            // input.
            comboBoxCanProtocol.Enabled = false;
            comboBoxCanProtocol.SelectedIndex = -1;

            // Dual fuel options
            CheckBoxThrottleToggle.Enabled = false;
            CheckBoxThrottleToggle.Checked = false;
            checkBoxAdjActOut.Enabled = false;
            checkBoxAdjActOut.Checked = false;
            checkBoxRelayConfig.Enabled = false;
            checkBoxRelayConfig.Checked = false;
            checkBoxCrankSpeed.Enabled = false;
            checkBoxCrankSpeed.Checked = false;
            // checkBoxEnableDroop is only unticked here; this method leaves its Enabled state
            // unchanged.
            checkBoxEnableDroop.Checked = false;

            // Both indicator bulbs are switched off so neither dual fuel nor CAN bus status
            // remains lit after the reset.
            ledBulb_DualFuel.On = false;
            
            ledBulbBinCanBusStatus.On = false;

            checkBoxDiagnoses.Enabled = false;
            // The diagnoses checkbox is hidden as well as disabled and unticked, so it does not
            // appear at all while offline.
            checkBoxDiagnoses.Visible = false;
            checkBoxDiagnoses.Checked = false;
            // Grey the labels and clear the text boxes
            foreach (Control c in tableLayoutPanelSpeedParas.Controls)
            {
                // Same L/n prefix scheme as the options panel, but numeric boxes here also get a
                // white background, undoing any other background colour set on them while
                // connected.
                if (c.Name.StartsWith("L"))
                {
                    c.ForeColor = Color.DarkGray;
                }
                else if (c.Name.StartsWith("n"))
                {
                    c.ForeColor = Color.DarkGray;
                    c.BackColor = Color.White;
                    c.Enabled = false;
                    if (c is NumericUpDown)
                    {
                        c.Text = "";
                    }
                }
            }

            // The second speed-parameter panel gets exactly the same treatment as the first.
            foreach (Control c in tableLayoutPanelSpeedParas2.Controls)
            {
                if (c.Name.StartsWith("L"))
                {
                    c.ForeColor = Color.DarkGray;
                }
                else if (c.Name.StartsWith("n"))
                {
                    c.ForeColor = Color.DarkGray;
                    c.BackColor = Color.White;
                    c.Enabled = false;
                    if (c is NumericUpDown)
                    {
                        c.Text = "";
                    }
                }
            }
            // The third speed-parameter panel is handled the same way again.
            foreach (Control c in tableLayoutPanelSpeedParas3.Controls)
            {
                if (c.Name.StartsWith("L"))
                {
                    c.ForeColor = Color.DarkGray;
                }
                else if (c.Name.StartsWith("n"))
                {
                    c.ForeColor = Color.DarkGray;
                    c.BackColor = Color.White;
                    c.Enabled = false;
                    if (c is NumericUpDown)
                    {
                        c.Text = "";
                    }
                }
            }

            // Clears every per-box editing flag that numericUpDownBox_Enter sets by Tag index, so
            // after the reset no box is still treated as being edited.
            for (int count = 0; count < _numericUpDownBoxEditEnabled.Length; count++)
            {
                _numericUpDownBoxEditEnabled[count] = false;
            }


            //Grey the labels in PID groups
            foreach (Control c in tableLayoutPanelPid11.Controls)
            {
                // The PID panels add a third prefix: names starting with t are taken as gTrackBar
                // sliders, which are disabled and moved to 0. A t-named control of another type
                // gives null from the as-cast and is skipped.
                if (c.Name.StartsWith("L"))
                {
                    c.ForeColor = Color.DarkGray;
                }
                else if (c.Name.StartsWith("n"))
                {
                    c.ForeColor = Color.DarkGray;
                    c.BackColor = Color.White;
                    c.Enabled = false;
                    if (c is NumericUpDown)
                    {
                        c.Text = "";
                    }
                }
                else if (c.Name.StartsWith("t"))
                {
                    gTrackBar.gTrackBar k = c as gTrackBar.gTrackBar;
                    if (k != null)
                    {
                        k.Enabled = false;
                        k.Value = 0;
                    }
                }
            }

            // Second PID panel, handled identically to the first, including its track bars.
            foreach (Control c in tableLayoutPanelPid12.Controls)
            {
                if (c.Name.StartsWith("L"))
                {
                    c.ForeColor = Color.DarkGray;
                }
                else if (c.Name.StartsWith("n"))
                {
                    c.ForeColor = Color.DarkGray;
                    c.BackColor = Color.White;
                    c.Enabled = false;
                    if (c is NumericUpDown)
                    {
                        c.Text = "";
                    }
                }
                else if (c.Name.StartsWith("t"))
                {
                    gTrackBar.gTrackBar k = c as gTrackBar.gTrackBar;
                    if (k != null)
                    {
                        k.Enabled = false;
                        k.Value = 0;
                    }
                }
            }

            // The load-current panel uses the prefix b for buttons, which are only disabled; their
            // text and other state are untouched.
            foreach (Control c in tableLayoutPanelLoadCurrent.Controls)
            {
                if (c.Name.StartsWith("L"))
                {
                    c.ForeColor = Color.DarkGray;
                }
                else if (c.Name.StartsWith("n"))
                {
                    c.ForeColor = Color.DarkGray;
                    c.BackColor = Color.White;
                    c.Enabled = false;
                    if (c is NumericUpDown)
                    {
                        c.Text = "";
                    }
                }
                else if (c.Name.StartsWith("b"))
                {
                    Button b = c as Button;
                    if (b != null)
                    {
                        b.Enabled = false;
                    }
                }
            }
            
            // Chop frequency controls are switched off. The protected-parameter menu item is reset
            // to its enabling caption and disabled until other code enables it again.
            SetChopFrequency(false, false);
            enableModificationOfChopFrequencyToolStripMenuItem.Text = "Enable Protected Parameters";
            enableModificationOfChopFrequencyToolStripMenuItem.Enabled = false;
            //Grey the labels  
            labelActuatorPos.ForeColor = Color.DarkGray;
            // Live readout labels are greyed, and the text boxes below are emptied so no value
            // from the previous connection stays on screen.
            labelRequestedSpeed.ForeColor = Color.DarkGray;
            labelRequestedSpeed1.ForeColor = Color.DarkGray;
            labelSpeedControlVolt.ForeColor = Color.DarkGray;
            labelSpeedControlVoltage1.ForeColor = Color.DarkGray;
            textBoxSpeedControlVoltage.Text = "";
            textBoxRequestedSpeed.Text = "";
            textBoxRequestedSpeed1.Text = "";
            TextBoxLoadCurrent.Text = "";
            // The wiring picture is disposed before the reference is dropped, releasing its image
            // resources at once. _currentImageName is cleared with it so the stored name matches
            // the empty background; with no image set, the name is left unchanged.
            if( groupBoxWiring.BackgroundImage !=null)
            {
                groupBoxWiring.BackgroundImage.Dispose();
                groupBoxWiring.BackgroundImage = null;
                _currentImageName = "";
            }

            // Group box foreground colour also greys any child control that inherits its ForeColor
            // rather than setting its own.
            groupBoxPid1.ForeColor = Color.DarkGray;
            groupBoxPid2.ForeColor = Color.DarkGray;
            labelSpeedPidConfig.ForeColor = Color.DarkGray;
            labelPosPidConfig.ForeColor = Color.DarkGray;
            groupBoxGovernorValues.ForeColor = Color.DarkGray;
            groupBoxWiring.ForeColor = Color.DarkGray;
            groupBoxOptions.ForeColor = Color.DarkGray;
            groupBoxSpeedParas.ForeColor = Color.DarkGray;
            groupBoxChoperFreq.ForeColor = Color.DarkGray;
            groupBoxActuatorPosition.ForeColor = Color.DarkGray;
            groupBoxSpeedSelection.ForeColor = Color.DarkGray;
            // Reset all meters - speed and PWM
            IndicatorWidgetPWM.SliderName = "Slider1";
            // Each Value assignment acts on the slider selected by the SliderName set just before
            // it, so every name-then-value pair must stay together and in order. All five PWM
            // sliders end at 0, and the widget is left with Slider5 selected.
            IndicatorWidgetPWM.Value = 0;
            IndicatorWidgetPWM.SliderName = "Slider2";
            IndicatorWidgetPWM.Value = 0;
            IndicatorWidgetPWM.SliderName = "Slider3";
            IndicatorWidgetPWM.Value = 0;
            IndicatorWidgetPWM.SliderName = "Slider4";
            IndicatorWidgetPWM.Value = 0;
            IndicatorWidgetPWM.SliderName = "Slider5";
            IndicatorWidgetPWM.Value = 0;

            // The speed meter's five sliders are zeroed the same way, each one selected by name
            // before its value is set.
            indicatorWidget_Speed.SliderName = "Slider1";
            indicatorWidget_Speed.Value = 0;
            indicatorWidget_Speed.SliderName = "Slider2";
            indicatorWidget_Speed.Value = 0;
            indicatorWidget_Speed.SliderName = "Slider3";
            indicatorWidget_Speed.Value = 0;
            indicatorWidget_Speed.SliderName = "Slider4";
            indicatorWidget_Speed.Value = 0;
            indicatorWidget_Speed.SliderName = "Slider5";
            indicatorWidget_Speed.Value = 0;

            // The actuator position meter has only Slider1 reset here.
            indicatorWidgetActuatorPosition.SliderName = "Slider1";
            indicatorWidgetActuatorPosition.Value = 0;

            comboBoxPositionMode.Enabled = false;
            // Unlike the other combo boxes, which go to no selection, position mode goes back to
            // its first entry.
            comboBoxPositionMode.SelectedIndex = 0;

            // Disable controls
            SwitchControls(true);
            // Speed 2 is put back to its numeric box with its default label text and unit, hiding
            // the text box alternative.
            textBoxSpeed2.Visible = false;
            numericUpDownSpeed2.Visible = true;
            LabelSpeed2.Text = "Speed 2";
            LabelSpeed2Unit.Visible = true;
            // Hide the real control running status
            labelRunStatus.Visible = false;
            // The LED timer is stopped together with hiding the status bulb and the run status
            // label, so nothing keeps updating the hidden status display.
            timerLed.Enabled = false;
            ledBulbStatus.Visible = false;

            // Disable menus
            saveConfigurationSettingsStripMenuItem.Enabled = false;
            // Configuration load and start-up restore are disabled along with save, so none of
            // them can be chosen without a connection.
            loadConfigurationToolStripMenuItem.Enabled = false;
            restoreStratUpValuesToolStripMenuItem.Enabled = false;

            // Marks the start-up configuration as not saved, so state from the previous connection
            // does not carry over.
            _startUpConfigRegisterSaved = false;

            // Toolstrip status
            toolStripStatusLabelPortInfo.Text = "OFFLINE";
            // Version and controller type fields are emptied while the port label shows OFFLINE.
            toolStripStatusLabelVersionValue.Text = "";
            toolStripStatusLabelControllerTypeValue.Text = "";
            // Each fault flag is cleared together with its label colour and LED, so the stored
            // status and its indicator agree until the next update.
            _overSpeedStatus = false;
            labelOverSpeedLed.ForeColor = Color.Gray;
            ledBulbOverSpeed.On = false;
            _overCurrentStatus = false;
            labelOverCurrentLed.ForeColor = Color.Gray;
            ledBulbOverCurrent.On = false;

            // Reset pid
            SetPid1ConfigStatus(false);
            // Both PID groups are disabled through the same helpers used to enable them, which
            // also grey their labels and disable their widgets and step buttons.
            SetPid2ConfigStatus(false);

            //Reset Controller parameters
            nBiasVolatge.Value = 0;
            // Unlike the blanked boxes above, nBiasVolatge and nFSSpeedTrim get a real Value of 0
            // and are greyed, but this method does not disable them.
            nFSSpeedTrim.ForeColor = Color.Gray;
            nFSSpeedTrim.Value = 0;
            nBiasVolatge.ForeColor = Color.Gray;
            cbOvercurrentshutdown.Checked = false;
            cbOverspeedlatching.Checked = false;
            cbExtspeedInput.Checked = false;
            // Disabling grpmoreOptions also disables every control it contains, because a disabled
            // container disables its children.
            grpmoreOptions.Enabled = false;
            cbSpeedMeasure.Checked = false;
            cbSoftCoupling.Checked = false;
        }

        // Enable/Disable PID1 controls
        private void SetPid1ConfigStatus(bool statusEnabled)
        {

            //Grey the labels  
            foreach (Control c in tableLayoutPanelPid11.Controls)
            {
                // Numeric (n) and track bar (t) controls are enabled or disabled together. Values
                // and text are left as they are, unlike in ResetControls, so enabling again shows
                // whatever the controls last held.
                if (c.Name.StartsWith("n"))
                {
                    c.Enabled = statusEnabled;
                }
                else if (c.Name.StartsWith("t"))
                {
                    c.Enabled = statusEnabled;
                }
                else if (c.Name.StartsWith("L"))
                {
                    // Labels are dark blue when enabled and dark grey when disabled, the same grey
                    // ResetControls uses.
                    c.ForeColor = statusEnabled ? Color.DarkBlue : Color.DarkGray;
                }
            }

            // The three indicator widgets and the six up/down step buttons follow the same flag as
            // the panel controls.
            indicatorWidgetDer1.Enabled = statusEnabled;
            indicatorWidgetInt1.Enabled = statusEnabled;
            indicatorWidgetGain1.Enabled = statusEnabled;

            buttonDer1Down.Enabled = statusEnabled;
            buttonDer1Up.Enabled = statusEnabled;
            buttonInt1Down.Enabled = statusEnabled;
            buttonInt1Up.Enabled = statusEnabled;
            buttonGain1Down.Enabled = statusEnabled;
            buttonGain1Up.Enabled = statusEnabled;
            


        }

        // Enable/Disable PID2 controls
        public void SetPid2ConfigStatus(bool statusEnabled)
        {
            //Grey the labels  
            foreach (Control c in tableLayoutPanelPid12.Controls)
            {
                // Same scheme as SetPid1ConfigStatus, applied to the second PID panel and its own
                // widgets and step buttons.
                if (c.Name.StartsWith("n"))
                {
                    c.Enabled = statusEnabled;
                }
                else if (c.Name.StartsWith("t"))
                {
                    c.Enabled = statusEnabled;
                }
                else if (c.Name.StartsWith("L"))
                {
                    c.ForeColor = statusEnabled ? Color.DarkBlue : Color.DarkGray;
                }
            }

            indicatorWidgetDer2.Enabled = statusEnabled;
            indicatorWidgetInt2.Enabled = statusEnabled;
            indicatorWidgetGain2.Enabled = statusEnabled;
            buttonDer2Down.Enabled = statusEnabled;
            buttonDer2Up.Enabled = statusEnabled;
            buttonInt2Down.Enabled = statusEnabled;
            buttonInt2Up.Enabled = statusEnabled;
            buttonGain2Down.Enabled = statusEnabled;
            buttonGain2Up.Enabled = statusEnabled;
        }

        private void EnableInputControls(bool enable)
        {
        }


        // This method converts a number containing a decimal from double format to integer by ignoring symbols(".") and multiply by factor 10
        private static string ConvertDoubleToIntegerDigits(string inputText, int digitsAfterPoint)
        {
            // The result is built purely as a string with no numeric parsing, so a sign or leading
            // zeros are kept as typed; for example "-01.5" with 1 digit gives "-015".
            string integerDigits = "";
            int lengthAfterPoint;
            // The separator comes from the current culture's number format, so the same text may
            // be split differently depending on the system culture.
            char decimalSeparator = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            if (inputText.IndexOf(decimalSeparator) > -1)
            {
                // For example, with separator '.', "12.5" and digitsAfterPoint 3: the split gives
                // "12" and "5", the digits join to "125", one fractional digit is counted, and the
                // loop below appends two zeros to give "12500".
                string[] numberDigits = inputText.Split(decimalSeparator);
                // With a leading separator such as ".5", the integer part is empty and only the
                // fractional digits are kept, giving "5" before padding.
                if (!string.IsNullOrEmpty(numberDigits[0]))
                {
                    integerDigits += numberDigits[0];
                }
                // A trailing separator such as "3." leaves an empty fractional part, which counts
                // as zero fractional digits, so "3." with 2 gives "300".
                if (string.IsNullOrEmpty(numberDigits[1]))
                {
                    lengthAfterPoint = 0;
                }
                else
                {
                    integerDigits += numberDigits[1];
                    lengthAfterPoint = numberDigits[1].Length;
                }
            }
            else
            {
                // With no separator the whole text is taken as the integer part; for example, "7"
                // with digitsAfterPoint 2 gives "700".
                integerDigits = inputText;
                lengthAfterPoint = 0;
            }

            // Zeros are only appended. When the input already has as many or more fractional
            // digits than digitsAfterPoint, the loop does not run and all the digits stay; for
            // example, "1.234" with 2 gives "1234".
            for (int i = 0; i < digitsAfterPoint - lengthAfterPoint; i++)
            {
                integerDigits += "0";
            }

            return integerDigits;
        }

        // This enables a numericUpDown Control for editing 
        private void numericUpDownBox_Enter(object sender, EventArgs e)
        {
            NumericUpDown number = sender as NumericUpDown;
            // Controls[1] of a NumericUpDown is its editable text part, which derives from
            // TextBox; this cast relies on that child order.
            TextBox objText = (TextBox)number.Controls[1];

            if (objText == null)
            {
                return;
            }

            // If the Number text box does not have tag it indicates that it has not been loaded correctly. So return
            if (number.Tag == null)
            {
                return;
            }

            // The numericUpDown Text Box has a tag corresponding to its index. Retrieve the index from the tag.
            // This index will be used to store whether the control has been enabled for edit in _numericUpDownBoxEditEnabled 
            ushort boxIndex;
            // Tag holds the box's index as text, such as "12". A Tag that does not parse as an
            // unsigned 16-bit number ends the handler without marking the box.
            if (!ushort.TryParse(number.Tag.ToString(), out boxIndex))
            {
                return;
            }

            // The index selects this box's flag in _numericUpDownBoxEditEnabled. The text on entry
            // is kept in _inputTextStore so numericUpDownBox_Leave can tell whether it changed.
            // One shared field is enough because only one box has focus at a time, and blue text
            // marks the box as being edited.
            _numericUpDownBoxEditEnabled[boxIndex] = true;
            _inputTextStore = objText.Text;
            objText.ForeColor = Color.Blue;
        }


        // This disables a numericUpDown Control after editing. Also checks whether parameters are under respective range wise limits.
        private void numericUpDownBox_Leave(object sender, EventArgs e)
        {
            NumericUpDown number = sender as NumericUpDown;
            TextBox objText = (TextBox)number.Controls[1];

            if (objText == null)
            {
                return;
            }
            // With neither USB HID nor the COM port available, the handler stops here, before the
            // text colour and edit flag are reset and before any validation runs.
            if (!_usbHidAvailable)
            {
                if (!_comportAvailable)
                {
                    return;
                }
            }

            // Textbox does not have an index value (Tag )stored in Tag (This is easier than switch)
            // the textbox has been modified so check its range validation
            if (number.Tag == null)
            {
                return;
            }

            // Index value is stored as Tag of textBox
            // Try to parse the index value from the tag value. If Tag has not been initialized return false.
            ushort boxIndex;
            // The Tag index parsed here must match the one numericUpDownBox_Enter used, so the
            // same flag is cleared that was set on entry.
            if (!ushort.TryParse(number.Tag.ToString(), out boxIndex))
            {
                return;
            }
            // Black text ends the blue editing colour set in numericUpDownBox_Enter.
            objText.ForeColor = Color.Black;

            //(if the number text box has not been modified...no validation required)
            if (objText.Text.Equals(_inputTextStore) || objText.Text.Trim().Equals(""))
            {
                // Text equal to the value captured on entry, or blank as ResetControls leaves
                // boxes, counts as unmodified: the edit flag is cleared and no range check runs.
                _numericUpDownBoxEditEnabled[boxIndex] = false;
                return;
            }

            // Check out of range validation on edit box leave
            NumericUpDownBoxRangeValidation(sender, true); 
            
            // After the changed text has been range-checked, the edit flag is cleared and
            // ActiveControl is set to null, so no control on the form keeps focus.
            _numericUpDownBoxEditEnabled[boxIndex] = false;
            ActiveControl=null;

        }

        // This check to verify that control does not get mousedUp on basis of Key press.
        private void numericUpDownBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericUpDown number = sender as NumericUpDown;
            TextBox objText = (TextBox)number.Controls[1];

            //First check whether numericUpDownBox is properly initialized. If not return
            if (objText == null)
            {
                return;
            }

            if (number.Tag == null)
            {
                return;
            }

            // Numeric Up Down Box has a tag (This is easier than switch) corresponding to its index This is an index distinctly for each control
            ushort boxIndex;
            // Same Tag-to-index parsing as in numericUpDownBox_Enter; the index selects both the
            // moused-up flag and the validation case below.
            if (!ushort.TryParse(number.Tag.ToString(), out boxIndex))
            {
                return;
            }

            // check whether enter is pressed.If yes on enter check whether SliderController is NumericValue
            // Check its maximum ranges
            if (e.KeyChar == (char)13)
            {
                // Enter (character 13) is marked handled so the box does not process it further.
                // If this box's moused-up flag is set, focus moves to IndicatorWidgetPWM, which
                // makes the box raise its Leave event and so reach the range check there.
                e.Handled = true;
                if (_numericUpDownBoxMousedUp[boxIndex])
                {
                    IndicatorWidgetPWM.Focus();
                } 
            }
            else
            {
                // Every other key is filtered by box index. Integer boxes go to
                // NumericTextValidationInteger with a count argument of 4, 3 or 2 and a reference
                // to their own moused-up flag, which that call may change. Decimal boxes go to
                // NumericUpDownValidationDouble with two count arguments. An index not listed here
                // gets no key filtering.
                switch (boxIndex)
                {
                    case 0://prpFunctionsXsdPwmMax
                    case 4: //prpFunctionsXsdPwmMin
                    case 7: //prpPreSettingsHighRangeValue
                    case 9: //prpPreSettingsLowRangeValue
                        NumericTextValidationInteger(number, e, IndicatorWidgetPWM, 4, ref _numericUpDownBoxMousedUp[boxIndex]);
                        break;
                    case 1: //prpFunctionsBWFilTimeConst
                    case 2: //prpFunctionsXsdTimeConst                    
                    case 11://prpIdleRunningIdleMin
                    case 18://prpAltFuelPreSettingsIdleMin
                    case 19://prpAltFuelPreSettingsIdleMax
                        NumericTextValidationInteger(number, e, IndicatorWidgetPWM, 3, ref _numericUpDownBoxMousedUp[boxIndex]);
                        break;
                    case 3://prpFunctionsXsdOpSpd
                    case 24://prpAltFuelPreSettingsLowDefault
                    case 25://prpAltFuelPreSettingsHighDefault
                        NumericTextValidationInteger(number, e, IndicatorWidgetPWM, 2, ref _numericUpDownBoxMousedUp[boxIndex]);
                        break;
                    case 8://prpPreSettingsDefaultValue
                        // Box 8 is filtered only when the device is an SG300P; for every other
                        // controller type, any key passes unchecked.
                        if (DeviceControllerType == ControllerType.SG300P)
                        {
                            NumericUpDownValidationDouble(number, e, IndicatorWidgetPWM, 1, 3);
                        }
                        break;
                    case 12: //prpProgramedAccelPointsProg1Speed1
                    case 13://prpProgramedAccelPointsProg2Speed1
                    case 14://prpProgramedAccelPointsProg1Speed2
                    case 15://prpProgramedAccelPointsProg2Speed2 
                    case 16://prpProgramedAccelPointsicks
                    case 17://prpProgramedAccelPointsProg2Sticks    
                        NumericUpDownValidationDouble(number, e, IndicatorWidgetPWM, 1, 4);
                        break;                    
                    case 5://prpFunctionsSlaveDelta1
                    case 6://prpFunctionsSlaveDelta2
                    case 10://prpPreSettingsPwmMax
                        NumericUpDownValidationDouble(number, e, IndicatorWidgetPWM, 0, 4);
                        break;
                    case 20://SpeedMeasurement1Sensed0PercentVOLT
                        NumericUpDownValidationDouble(number, e, IndicatorWidgetPWM, 1, 4);
                        break;
                    case 21:
                    case 23:
                        // Boxes 21 and 23 choose their arguments by controller. The four types
                        // HSG100, SHSG100, SMHSG100 and SMSG100 use 1 and 4. Any other type uses 3
                        // and 4 from firmware 240 on, and 2 and 3 below that; for example,
                        // _firmwareVersion 239 gives 2 and 3, and 240 gives 3 and 4.
                        if (_controllerType == (int)ControllerType.HSG100 || _controllerType == (int)ControllerType.SHSG100 || _controllerType == (int)ControllerType.SMHSG100 || _controllerType == (int)ControllerType.SMSG100)
                        {
                            NumericUpDownValidationDouble(number, e, IndicatorWidgetPWM, 1, 4);
                        }
                        else
                        {
                            if (_firmwareVersion >= 240)
                            {
                                NumericUpDownValidationDouble(number, e, IndicatorWidgetPWM, 3, 4);
                            }
                            else
                            {
                                NumericUpDownValidationDouble(number, e, IndicatorWidgetPWM, 2, 3);
                            }
                        }
                        break;
                    case 27://prpDroopControlDroopSetPoint1
                    case 28: //prpDroopControlDroopSetPoint12
                        NumericUpDownValidationDouble(number, e, IndicatorWidgetPWM, 1, 3);
                        break;

                    case 34:
                    case 35:
                    case 36:
                    case 37:
                    case 38:
                    case 39:
                    case 40:
                    case 41:
                    case 42:
                    case 43:
                    case 44:
                    case 45:
                        // Boxes 34 to 45 are filtered only on an SG300 with firmware 927 or later,
                        // and they pass groupBoxSpeedSelection instead of IndicatorWidgetPWM as
                        // the control argument.
                        if (DeviceControllerType == ControllerType.SG300 && _firmwareVersion >= 927)
                        {
                            NumericTextValidationInteger(number, e, groupBoxSpeedSelection, 4, ref _numericUpDownBoxMousedUp[boxIndex]);
                        }
                        break;
                }
              
            }


        }

        // This validates the range and mode of individual controls     
        private void numericUpDownBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Range validation runs here on Return in KeyUp, after KeyPress has already marked the
            // same key handled. Afterwards focus is cleared with ActiveControl set to null, as in
            // numericUpDownBox_Leave.
            bool inputKey = e.KeyCode == Keys.Return;
            if (inputKey)
            {
                NumericUpDownBoxRangeValidation(sender, inputKey);
                ActiveControl = null;
            }
        }
    }
}

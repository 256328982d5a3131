//------------------------------------------------------------------------------------
// Description:
// This file holds the Terminal GUI code.
//
//-------------------------------------------------------------------------
//===================================================================
// Class Main
//===================================================================
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace SpeedGovernorConfiguration
{
    public partial class Main : System.Windows.Forms.Form
    {

        #region Event handling functions

        //--------------------------------------------------------------------
        // OnHoldingRegisterLscuChanged()
        //
        //--------------------------------------------------------------------
        public void OnHoldingRegisterLscuChanged(ushort[] dataArray)
        {
            // These handlers can be raised from the communication side, off the UI thread. There
            // InvokeRequired is true, and BeginInvoke posts the same method with the same array to
            // the UI thread's message queue, then returns at once without waiting for it to run.
            if (this.InvokeRequired)
            {
                // The delegate must match the (ushort[]) signature. The array is wrapped in an
                // object array so that the whole array becomes the single argument rather than
                // being spread out as the argument list.
                BeginInvoke(new BaseTerm.EventHandlerShortArray(OnHoldingRegisterLscuChanged), new Object[] { dataArray });
            }
        } //OnHoldingRegisterLscuChanged()

        //--------------------------------------------------------------------
        // OnInputRegisterLscuChanged()
        //
        //--------------------------------------------------------------------
        public void OnInputRegisterLscuChanged(ushort[] dataArray)
        {
            // This uses the same marshalling pattern as the holding-register handler, applied to
            // the input-register block.
            if (this.InvokeRequired)
            {
                BeginInvoke(new BaseTerm.EventHandlerShortArray(OnInputRegisterLscuChanged), new Object[] { dataArray });
            }
        } //OnInputRegisterLscuChanged()

        //--------------------------------------------------------------------
        // OnModbusInfoChanged()
        //--------------------------------------------------------------------
        public void OnModbusInfoChanged(string infoText, System.Drawing.Color foreColor)
        {
            // When called from another thread, the method re-posts itself with both arguments. The
            // status label is therefore only written in the else branch, which runs on the UI
            // thread.
            if (this.InvokeRequired)
            {
                BeginInvoke(new BaseTerm.EventHandlerStringAndColor(OnModbusInfoChanged), new Object[] { infoText, foreColor });
            }
            else
            {
                // Text and colour are set together, so a message always shows in the colour the
                // caller supplied with it.
                toolStripStatusLabelModbusInfo.Text = infoText;
                toolStripStatusLabelModbusInfo.ForeColor = foreColor;
                // Calling Stop and then Start restarts the countdown. Each new message stays
                // visible for the full timer interval measured from the latest message, not from
                // an earlier one that was still showing.
                timeOutInfoDisplay.Stop();
                timeOutInfoDisplay.Start();
            }
        } //OnModbusInfoChanged()

        //------------------------------------------------------------------------------
        // ScrollToBottom
        //------------------------------------------------------------------------------
        public static void ScrollToBottom(RichTextBox tb)
        {
            // 7 = SB_BOTTOM
            SendMessage(tb.Handle, WM_VSCROLL, (IntPtr)7, IntPtr.Zero);
        } // ScrollToBottom()

        //------------------------------------------------------------------------------
        // textBoxR_TextChanged
        //------------------------------------------------------------------------------
        private void textBoxR_TextChanged(object sender, EventArgs e)
        {
            // Every change to the text scrolls the box to its last line through ScrollToBottom, so
            // newly appended output stays in view without the user scrolling.
            ScrollToBottom(textBoxR);
        } 

        //----------------------------------------------------------------------------
        // timeOutInfoDisplay_Tick
        //----------------------------------------------------------------------------
        private void timeOutInfoDisplay_Tick(object sender, EventArgs e)
        {
            // Stopping the timer inside its own Tick makes it one-shot. The status text is cleared
            // once after the interval, and the timer stays idle until OnModbusInfoChanged starts
            // it again.
            timeOutInfoDisplay.Stop();
            toolStripStatusLabelModbusInfo.Text = "";
        }

        #endregion Event handling functions

        // Initialize tags of controls
        private void InitializeControlTags()
        {
            // Holding Registers Tab (Write registers)
            // Tag(dec) = (Modbus address(hex) - 0x400)/2
            // numeric controls
            numericUpDownOverspeed.Tag = (ushort)(0);			// Modbus address 0400
            // Each numeric control's Tag holds its register index as a boxed ushort. The index is
            // the byte offset from 0x0400 halved. For example, 0x0402 gives (0x402 - 0x400) / 2 =
            // 1 for start fuel, and 0x0414 gives 0x14 / 2 = 10 for speed 1.
            numericUpDownStartFuel.Tag = (ushort)(1);			// Modbus address 0402
            numericUpDownSpeedRamp.Tag = (ushort)(2);			// Modbus address 0404
            numericUpDownFuelRamp.Tag = (ushort)(3);			// Modbus address 0406
            numericUpDownCrankTerm.Tag = (ushort)(4);			// Modbus address 0408
            numericUpDownSpeedTimeFs.Tag = (ushort)(5);		// Modbus address 040A
            numericUpDownSpeedTimeDs.Tag = (ushort)(6);		// Modbus address 040C
            numericUpDownIdleSpeed.Tag = (ushort)(7);			// Modbus address 040E
            numericUpDownSpeed3.Tag = (ushort)(8);			// Modbus address 0410
            numericUpDownSpeed2.Tag = (ushort)(9);			// Modbus address 0412
            numericUpDownSpeed1.Tag = (ushort)(10);			// Modbus address 0414
            numericUpDownGearteeth.Tag = (ushort)(11);		// Modbus address 0416
            numericUpDownPidDerivative2.Tag = (ushort)(12);	// Modbus address 0418
            numericUpDownPidIntegrator2.Tag = (ushort)(13);	// Modbus address 041A
            numericUpDownPidGain2.Tag = (ushort)(14);			// Modbus address 041C
            numericUpDownPidDerivative1.Tag = (ushort)(15);	// Modbus address 041E
            numericUpDownPidIntegrator1.Tag = (ushort)(16);	// Modbus address 0420
            numericUpDownPidGain1.Tag = (ushort)(17);			// Modbus address 0422
            numericUpDownFuelLimit.Tag = (ushort)(18);		// Modbus address 0424
            numericUpDownPidLoopTime.Tag = (ushort)(19);		// Modbus address 0428
            numericUpDownDroop.Tag = (ushort)(20);			// Modbus address 042A
            numericUpDownFullLoadCurrent.Tag = (ushort)(21);	// Modbus address 042C
            // Index 22 is not given to any control in this method. Holding current takes index 46,
            // which is listed out of order among the lower indices.
            numericUpDownNoLoadCurrent.Tag = (ushort)(23);	// Modbus address 0430
            // 0x0432 reserved for Backup current (BU-18-320), removed in 5477-967_C
            numericUpDownHoldingCurrent.Tag = (ushort)(46);	// Modbus address 0458
            // Acceleration and deceleration time continue the sequence at 24 and 25. SG50, SG100,
            // SG200 and the HSG100 family later grey out both of these controls, while SHSG100
            // enables them.
            numericUpDownAccelerationTime.Tag = (ushort)(24);	// Modbus address 0434
            numericUpDownDecelerationTime.Tag = (ushort)(25);	// Modbus address 0436

            // bias voltage
            nBiasVolatge.Tag = (ushort)(27);					// Modbus address 0436
            // fail-safe speed trim
            nFSSpeedTrim.Tag = (ushort)(28);					// Modbus address 0438
            // speed A ~ speed K 
            numericUpDownSpeedA.Tag = (ushort)(34);			// Modbus address 0444
            // Speed A to K take consecutive indices 34 to 44, and speed slip follows at 45.
            // Indices 26 and 29 to 33 are not assigned to any control here.
            numericUpDownSpeedB.Tag = (ushort)(35);			// Modbus address 0446
            numericUpDownSpeedC.Tag = (ushort)(36);			// Modbus address 0448
            numericUpDownSpeedD.Tag = (ushort)(37);			// Modbus address 044A
            numericUpDownSpeedE.Tag = (ushort)(38);			// Modbus address 044C
            numericUpDownSpeedF.Tag = (ushort)(39);			// Modbus address 044E
            numericUpDownSpeedG.Tag = (ushort)(40);			// Modbus address 0450
            numericUpDownSpeedH.Tag = (ushort)(41);			// Modbus address 0452
            numericUpDownSpeedI.Tag = (ushort)(42);			// Modbus address 0454
            numericUpDownSpeedJ.Tag = (ushort)(43);			// Modbus address 0456
            numericUpDownSpeedK.Tag = (ushort)(44);			// Modbus address 0458
            numericUpDownSpeedSlip.Tag = (ushort)(45);		// Modbus address 045A
            //Radiobutton tags
            RadioButton30.Tag = 0;
            // These tags are boxed int, not ushort, so code reading them has to unbox them as int.
            // Unboxing a boxed int directly to ushort throws InvalidCastException. The values run
            // 0 to 8 in button order, with the variable-frequency button holding 7.
            RadioButton50.Tag = 1;
            RadioButton70.Tag = 2;
            RadioButton90.Tag = 3;
            RadioButton110.Tag = 4;
            RadioButton130.Tag = 5;
            RadioButton150.Tag = 6;
            radioButtonVariableFreq.Tag = 7;
            RadioButton190.Tag = 8;
            // Checkbox tags
            CheckBoxExtTrim.Tag = (ushort)(0);					// Bit 0 (Binary value 1) of Modbus register 0x0402
            // For these checkboxes the tag is a bit number, and the bit value is 1 shifted left by
            // the tag. For example, tag 5 on the droop checkbox is 1 << 5 = 32, and tag 7 is 128.
            CheckBoxDigitalMode.Tag = (ushort)(1);				// Bit 1 (Binary value 2) of Modbus register 0x0402
            CheckBoxSpeedSelection.Tag = (ushort)(2);			// Bit 2 (Binary value 4) of Modbus register 0x0402
            checkBoxAdjActOut.Tag = (ushort)(3);				// Bit 3 (Binary value 8) of Modbus register 0x0402
            CheckBoxThrottleToggle.Tag = (ushort)(4);           // Bit 4 (Binary value 2^4) of Modbus register 0x0402
            checkBoxEnableDroop.Tag = (ushort)(5);              // Bit 5 (Binary value 2^5) of Modbus register 0x0402
            checkBoxRelayConfig.Tag = (ushort)(6);              // Bit 6 (Binary value 2^6) of Modbus register 0x0402
            // Relay configuration and crank speed carry bits 6 and 7 here. InitializeControls
            // later disables both checkboxes for every controller type.
            checkBoxCrankSpeed.Tag = (ushort)(7);               // Bit 7 (Binary value 2^7) of Modbus register 0x0402
            // 0x0404  Speed Ramp
            // 0x0406 Fuel Ramp
            // 0x0408 Cranking Termination Timer
            // 0x040A Speed 2 Time
            // 0x040C Speed 1 Time
            // 0x040E Idle Speed
            // 0x0410 Speed 3
            // 0x0412 Speed 2
            // 0x0414 Speed 1
            // 0x0416 Toothed Gear
            // 0x0418 PID Derivative (PID2)
            // 0x041A PID Integrator (PID2)
            // 0x041C PID Gain (PID2)
            // 0x041E PID Derivative (PID1)
            // 0x0420 PID Integrator (PID1)
            // 0x0422 PID Gain (PID1)
            // 0x0424 Fuel Limit
            // 0x0426 Reserved
            // 0x0428 PID Loop Time
            // 0x042A Droop
            // 0x042C No Load Current
            // 0x042E Full Load Current

            // Controller options
            CheckBoxHardwareKeypadLock.Tag = (ushort)(16); 	// Bit 0 (Binary value 1) of Modbus register 0x042E
            // The two option checkboxes tagged 16 and 17 are listed as bits 0 and 1 of register
            // 0x042E. Their tag numbers therefore differ from the bit positions given in their
            // comments.
            checkBoxDiagnoses.Tag = (ushort)(17);			// Bit 1 (Binary value 2) of Modbus register 0x042E

            // Tags 8 to 17 in this group do not repeat the 0 to 7 used by the 0x0402 checkboxes,
            // so every option checkbox carries a distinct number. Tag 11 is not used by any
            // control.
            cbOvercurrentshutdown.Tag = (ushort)(8);// Bit 2 (Binary value 4) of Modbus register 0x042E
            cbOverspeedlatching.Tag = (ushort)(9);// Bit 3 (Binary value 8) of Modbus register 0x042E
            cbExtspeedInput.Tag = (ushort)(10);// Bit 3 (Binary value 2^10) of Modbus register 0x042E
            cbSoftCoupling.Tag = (ushort)(12);// Bit 4 (Binary value 2^12) of Modbus register 0x042E
            // (ushort)14 boxes the same ushort value as the parenthesised form used on the
            // neighbouring lines.
            cbSpeedMeasure.Tag = (ushort)14;
            cbLead.Tag = (ushort)(13);
            cbLag.Tag = (ushort)(15);

            // PID Control Tag initialization
            trackBarDer2.Tag = 0;
            // The track bars are tagged 0 to 5 in the order derivative, integrator, gain, first
            // for PID2 and then for PID1. Like the radio buttons, these are boxed int.
            trackBarInt2.Tag = 1;
            trackBarGain2.Tag = 2;
            trackBarDer1.Tag = 3;
            trackBarInt1.Tag = 4;
            trackBarGain1.Tag = 5;


            // The indicator widgets repeat the track-bar numbering exactly, so a widget and its
            // track bar share one tag value.
            indicatorWidgetDer2.Tag = 0;
            indicatorWidgetInt2.Tag = 1;
            indicatorWidgetGain2.Tag = 2;
            indicatorWidgetDer1.Tag = 3;
            indicatorWidgetInt1.Tag = 4;
            indicatorWidgetGain1.Tag = 5;

            // Down buttons get even tags and Up buttons odd ones. Halving a button's tag with
            // integer division gives the tag of the matching track bar. For example, buttonInt1Up
            // has 9 / 2 = 4, the same as trackBarInt1.
            buttonDer2Down.Tag = 0;
            buttonDer2Up.Tag = 1;
            buttonInt2Down.Tag = 2;
            buttonInt2Up.Tag = 3;
            buttonGain2Down.Tag = 4;
            buttonGain2Up.Tag = 5;
            buttonDer1Down.Tag = 6;
            buttonDer1Up.Tag = 7;
            buttonInt1Down.Tag = 8;
            buttonInt1Up.Tag = 9;
            buttonGain1Down.Tag = 10;
            buttonGain1Up.Tag = 11;
        }

        //-------------------------------------------------------------------------
        // ModifyControllerView()
        //-------------------------------------------------------------------------
        private void ModifyControllerView(ControllerType aControllerType)
        {
            // The switch tests the DeviceControllerType member, not the aControllerType parameter,
            // so the layout follows whatever DeviceControllerType holds when this runs.
            switch (DeviceControllerType)
            {
                case ControllerType.SG50:
                case ControllerType.SG55:
                case ControllerType.SG100P:
                case ControllerType.SG101:
                case ControllerType.SG105:
                case ControllerType.SG100:
                case ControllerType.SG200:
                case ControllerType.SG300:
                case ControllerType.SG400:
                    // The plain governor types have no actuator-position group, so it is taken out
                    // of the right-hand panel.
                    tableLayoutPanelRightSide.Controls.Remove(groupBoxActuatorPosition);
                    break;


                case ControllerType.SG300P:
                case ControllerType.HSG100:
                case ControllerType.SHSG100:
                case ControllerType.SMSG100:
                case ControllerType.SMHSG100:
                    // SG300P and the HSG100 family share the same layout. Only the caption of the
                    // actuator-position label differs.
                    if (DeviceControllerType == ControllerType.SG300P)
                    {
                        labelActuatorPos.Text = "Pressure Control";
                    }
                    else
                    {
                        labelActuatorPos.Text = "Master Actuator Position";
                    }
                    // Control.Contains searches the whole child tree. Once the group is in the
                    // panel it is not added a second time, and the removal in the first branch
                    // lets the view switch back and forth between device types.
                    if (!tableLayoutPanelRightSide.Contains(groupBoxActuatorPosition))
                    {
                        // The group is placed in column 1, row 1 of the right-hand table layout.
                        tableLayoutPanelRightSide.Controls.Add(groupBoxActuatorPosition, 1, 1);
                    }
                    break;
                default:
                    {
                        // Any other controller type leaves the panel exactly as it was.
                        break;
                    }
            }
        }

        //-------------------------------------------------------------------------
        // InitializeControls
        //-------------------------------------------------------------------------
        private void InitializeControls (ControllerType aControllerType, int firmwareVer)
        {
            
            // still for 131 and no hslg100
            if ( (firmwareVer >= 223 && aControllerType != ControllerType.HSG100 && aControllerType != ControllerType.SHSG100 && aControllerType != ControllerType.SMHSG100) ||
                  ( firmwareVer >= 151 && aControllerType == ControllerType.HSG100 ) || 
                  ( firmwareVer >= 151 && aControllerType == ControllerType.SHSG100 ) ||
                    ( firmwareVer >= 151 && aControllerType == ControllerType.SMHSG100 ) ||
                    DeviceControllerType == ControllerType.SMSG100 )
            {
                //161Bits
                // 2015-10-29 - SG200 - No change
                //161Bits
                grpmoreOptions.Visible = true;
                // The branch above is taken when the firmware is at least 151 for HSG100, SHSG100
                // and SMHSG100, or at least 223 for every other type. SMSG100, tested through
                // DeviceControllerType, passes at any firmware. For example, SG300 at 222 falls to
                // the else branch, while HSG100 at 151 enters here.
                switch (aControllerType)
                {
                    case ControllerType.HSG100:
                    case ControllerType.SHSG100:
                    case ControllerType.SMHSG100:
                    case ControllerType.SMSG100:
                        break;
                    default:
                        // For types outside the HSG100 family and SMSG100, the 150 and 190 radio
                        // buttons are made visible. For those four types their visibility is left
                        // unchanged.
                        RadioButton150.Visible = true;
                        RadioButton190.Visible = true;
                    break;
                }
            }
            else
            {
                // With older firmware the extra-options group is hidden and fixed defaults are
                // written into its controls. Bias is set to 5.0, overcurrent shutdown is checked,
                // and overspeed latching and external speed input are cleared.
                grpmoreOptions.Visible = false;

                // This test reads the _firmwareVersion field rather than the firmwareVer
                // parameter. Only SG100P below version 138 hides the two radio buttons.
                if (_firmwareVersion < 138 )
                {
                    if (DeviceControllerType == ControllerType.SG100P)
                    {
                        RadioButton150.Visible = false;
                        RadioButton190.Visible = false;
                    }
                }
				
                nBiasVolatge.Text = "5.0";
                cbOvercurrentshutdown.Checked = true;
                cbOverspeedlatching.Checked = false;
                cbExtspeedInput.Checked = false;
               
            }//end 151,123
            // The loops below follow a naming convention. Names starting with "L" are labels and
            // turn dark blue. Names starting with "n" are numeric inputs and are re-enabled in
            // black. Controls with any other name are left untouched, and StartsWith is
            // case-sensitive.
            foreach(System.Windows.Forms.Control ctrl in tableLayoutPanelOptionsNumerics.Controls)
            {
                if (ctrl.Name.StartsWith("L") == true)
                {
                    ctrl.ForeColor = System.Drawing.Color.DarkBlue;
                }
                else if (ctrl.Name.StartsWith("n") == true)
                {
                    ctrl.ForeColor = System.Drawing.Color.Black;
                    ctrl.Enabled = true;
                }
            }
            // Only names starting with an uppercase "C" are processed. Among those, the external
            // speed input combo box stays disabled for SHSG100 and SMSG100, and all other matches
            // are enabled and drawn in black.
            foreach(System.Windows.Forms.Control ctrl in tableLayoutPanelOptionsCheckBoxes.Controls)
            {
                if (ctrl.Name.StartsWith("C") == true)
                {
                    if (ctrl.Name.Contains("comboBoxExtSpeedInput") && (DeviceControllerType == ControllerType.SHSG100) )
                    {
                        ctrl.Enabled = false;
                    }
                    else if (ctrl.Name.Contains("comboBoxExtSpeedInput") && (DeviceControllerType == ControllerType.SMSG100) )
                    {
                        ctrl.Enabled = false;
                    }
                    else
                    {
                        ctrl.ForeColor = System.Drawing.Color.Black;
                        ctrl.Enabled = true;
                    }
                }
            }

            // Reset the ext settings for SHSG100 so it displays correctly|.
            if (DeviceControllerType == ControllerType.SHSG100)
            {
                // Setting SelectedIndex to 1 needs at least two items already in the list, or it
                // throws ArgumentOutOfRangeException. The list is cleared and refilled with two
                // entries only further down.
                comboBoxExtSpeedInput.Enabled = false;
                comboBoxExtSpeedInput.SelectedIndex = 1;
                CheckBoxDigitalMode.Enabled = false;
            }
            
            // Both combo boxes are disabled for every controller type. Because this runs after the
            // checkbox loop, it overrides any enabling that loop did.
            comboBoxCanProtocol.Enabled = false;
            comboBoxExtSpeedInput.Enabled = false;
            
            CheckBoxThrottleToggle.ForeColor = System.Drawing.Color.Black;
            CheckBoxExtTrim.ForeColor = System.Drawing.Color.Black;
            // Droop starts unchecked for every type. Types that rebuild the position-mode list
            // later also grey its text.
            checkBoxEnableDroop.Checked = false;

            // This load-current panel also re-enables controls whose names start with "b", in
            // addition to the "n" numeric inputs.
            foreach(System.Windows.Forms.Control ctrl in tableLayoutPanelLoadCurrent.Controls)
            {
                if (ctrl.Name.StartsWith("L") == true)
                {
                    ctrl.ForeColor = System.Drawing.Color.DarkBlue;
                }
                else if ((ctrl.Name.StartsWith("n") == true) || (ctrl.Name.StartsWith("b") == true))
                {
                    ctrl.ForeColor = System.Drawing.Color.Black;
                    ctrl.Enabled = true;
                }
            }
            // The three speed-parameter panels get the same label and numeric treatment as the
            // options panel.
            foreach(System.Windows.Forms.Control ctrl in tableLayoutPanelSpeedParas.Controls)
            {
                if (ctrl.Name.StartsWith("L") == true)
                {
                    ctrl.ForeColor = System.Drawing.Color.DarkBlue;
                }
                else if (ctrl.Name.StartsWith("n") == true)
                {
                    ctrl.ForeColor = System.Drawing.Color.Black;
                    ctrl.Enabled = true;
                }
            }
            foreach(System.Windows.Forms.Control ctrl in tableLayoutPanelSpeedParas2.Controls)
            {
                if (ctrl.Name.StartsWith("L") == true)
                {
                    ctrl.ForeColor = System.Drawing.Color.DarkBlue;
                }
                else if (ctrl.Name.StartsWith("n") == true)
                {
                    ctrl.ForeColor = System.Drawing.Color.Black;
                    ctrl.Enabled = true;
                }
            }
            foreach(System.Windows.Forms.Control ctrl in tableLayoutPanelSpeedParas3.Controls)
            {
                if (ctrl.Name.StartsWith("L") == true)
                {
                    ctrl.ForeColor = System.Drawing.Color.DarkBlue;
                }
                else if (ctrl.Name.StartsWith("n") == true)
                {
                    ctrl.ForeColor = System.Drawing.Color.Black;
                    ctrl.Enabled = true;
                }
            }

		    //  721148-CIU - Speed 3 disabled 
			if(_firmwareVersion >= 151 && _controllerType == (int)ControllerType.SHSG100) // 721148-CIU
            {
                // This runs after the speed-parameter loops have re-enabled every numeric, so
                // speed 3 ends up greyed and disabled for SHSG100 at firmware 151 or later. Moving
                // this block above those loops would undo it.
                LabelSpeed3.ForeColor = System.Drawing.Color.DarkGray;
                LabelSpeed3Unit.ForeColor = System.Drawing.Color.DarkGray;
                numericUpDownSpeed3.Enabled = false;
            }

            // Readonly controls, enable in patch14
            foreach(System.Windows.Forms.Control ctrl in tableLayoutPanelPid11.Controls)
            {
                // In the PID panels, controls whose names start with "t" are enabled as well.
                // Their colour is not changed.
                if (ctrl.Name.StartsWith("L") == true)
                {
                    ctrl.ForeColor = System.Drawing.Color.DarkBlue;
                }
                else if (ctrl.Name.StartsWith("n") == true)
                {
                    
                    ctrl.ForeColor = System.Drawing.Color.Black;
                    ctrl.Enabled = true;
                }
                else if (ctrl.Name.StartsWith("t") == true)
                {
                    ctrl.Enabled = true;
                }
            }
            foreach(System.Windows.Forms.Control ctrl in tableLayoutPanelPid12.Controls)
            {
                if (ctrl.Name.StartsWith("L") == true)
                {
                    ctrl.ForeColor = System.Drawing.Color.DarkBlue;
                }
                else if (ctrl.Name.StartsWith("n") == true)
                {
                    
                    ctrl.ForeColor = System.Drawing.Color.Black;
                    ctrl.Enabled = true;
                }
                else if (ctrl.Name.StartsWith("t") == true)
                {
                    ctrl.Enabled = true;
                }
            }
	
                // The chop-frequency menu entry is enabled for every controller type at this
                // point.
                enableModificationOfChopFrequencyToolStripMenuItem.Enabled = true;

            // Requested speed, speed-control voltage and actuator-position captions take the same
            // dark blue as the other labels.
            labelRequestedSpeed.ForeColor = System.Drawing.Color.DarkBlue;
            labelRequestedSpeed1.ForeColor = System.Drawing.Color.DarkBlue;
            labelSpeedControlVolt.ForeColor = System.Drawing.Color.DarkBlue;
            labelSpeedControlVoltage1.ForeColor = System.Drawing.Color.DarkBlue;
            labelActuatorPos.ForeColor = System.Drawing.Color.DarkBlue;

            // Every group box heading is set to royal blue. Groups that are hidden or removed
            // later keep this colour if they are shown again.
            groupBoxPid1.ForeColor = System.Drawing.Color.RoyalBlue;
            groupBoxPid2.ForeColor = System.Drawing.Color.RoyalBlue;
            groupBoxGovernorValues.ForeColor = System.Drawing.Color.RoyalBlue;
            groupBoxWiring.ForeColor = System.Drawing.Color.RoyalBlue;
            groupBoxOptions.ForeColor = System.Drawing.Color.RoyalBlue;
            groupBoxSpeedParas.ForeColor = System.Drawing.Color.RoyalBlue;
            groupBoxChoperFreq.ForeColor = System.Drawing.Color.RoyalBlue;
            groupBoxActuatorPosition.ForeColor = System.Drawing.Color.RoyalBlue;
            grpmoreOptions.ForeColor = System.Drawing.Color.RoyalBlue;
            groupBoxSpeedSelection.ForeColor = System.Drawing.Color.RoyalBlue;

            labelSpeedPidConfig.ForeColor = System.Drawing.Color.RoyalBlue;
            labelPosPidConfig.ForeColor = System.Drawing.Color.RoyalBlue;

            // The status label and LED switch to their online state here, and timerLed is started.
            labelRunStatus.Visible = true;
            labelRunStatus.Text = "Online";
            labelRunStatus.ForeColor = System.Drawing.Color.Green;

            ledBulbStatus.Visible = true;
            ledBulbStatus.On = true;
            timerLed.Enabled = true;

            // The startup save counter is reset to 0 each time the controls are initialised for a
            // device.
            _startUpConfigSavedCount = 0;

            SetPid1ConfigStatus(true);
            SetPid2ConfigStatus(true);
            SetChopFrequency(true,true);

            // Relay configuration and crank speed are disabled for every type.
            checkBoxRelayConfig.Enabled = false;
            checkBoxCrankSpeed.Enabled = false;

            comboBoxPositionMode.Enabled = true;
            LabelPosMode.ForeColor = System.Drawing.Color.DarkBlue;

            object[] posmodeItems = null;
            // Firmware 223 or later offers three position modes, and older firmware offers five.
            // The chosen list goes into the common screen setup.
            if (_firmwareVersion >= 223)
            {
                posmodeItems = new object[]
                                {
                                "0 -> Inactive",
                                "1 -> HT-TM",
                                "2 -> GAC"
                                };
            }
            else
            {
                posmodeItems = new object[]
                                {
                                "0 -> Inactive",
                                "1 -> 0 - 5 V HT-TM",
                                "2 -> 5 - 0 V HT-TM",
                                "3 -> 0 - 5 V GAC",
                                "4 -> 5 - 0 V GAC"
                                };
            }

            // This is the common screen setup for all types. SG105 and SG300P call
            // InitControlsScreen a second time inside the switch, with their own arguments.
            InitControlsScreen(true, false, posmodeItems, "Speed 1", "RPM",0);
            // Protection and advanced options are applied once here and again after the per-type
            // switch.
            if (AdvancedAccess == true)
            {
                SetProtectedSections(true);
                SetAdvancedOptions(true);
            }
            else
            {
                SetProtectedSections(false);
                SetAdvancedOptions(false);
            }

           
            // Reset the values so they don't display after the print/export screens
            comboBoxExtSpeedInput.Items.Clear();
            // The external speed list is refilled with two entries, so indices 0 and 1 are valid.
            // The HSG100 family and SHSG100 replace these entries with "Pot" and "Ext Speed".
            comboBoxExtSpeedInput.Items.Add("Speed3");
            comboBoxExtSpeedInput.Items.Add("Ext Speed");

            // This flag is set by the types whose position-mode list is rebuilt after the switch.
            // It also decides whether the register lengths set in the switch are kept or reset to
            // 27 and 7.
            bool updatePositionModes = false;
            switch (aControllerType)
            {
                case ControllerType.SG50:
                    // SG50 greys out and disables most governor settings: speed 2 and 3,
                    // overspeed, ramps, crank termination, start fuel, fuel limit, and
                    // acceleration and deceleration times.
                    numericUpDownSpeed2.Enabled = false; 
                    LabelSpeed2.ForeColor = System.Drawing.Color.DarkGray;
                    LabelSpeed2Unit.ForeColor = System.Drawing.Color.DarkGray;
                    comboBoxPositionMode.Enabled = false;
                    LabelPosMode.ForeColor = System.Drawing.Color.DarkGray;
                    CheckBoxDigitalMode.Enabled = false;
                    numericUpDownOverspeed.Enabled = false;
                    LabelOverspeed.ForeColor = System.Drawing.Color.DarkGray;
                    LabelOverspeedUnit.ForeColor = System.Drawing.Color.DarkGray;
                    numericUpDownSpeedRamp.Enabled = false;
                    LabelSpeedRamp.ForeColor = System.Drawing.Color.DarkGray;
                    LabelSpeedRampUnit.ForeColor = System.Drawing.Color.DarkGray;
                    numericUpDownFuelRamp.Enabled = false;
                    LabelFuelRamp.ForeColor = System.Drawing.Color.DarkGray;
                    LabelFuelRampUnit.ForeColor = System.Drawing.Color.DarkGray;
                    numericUpDownCrankTerm.Enabled = false;
                    LabelCrankTerm.ForeColor = System.Drawing.Color.DarkGray;
                    LabelCrankTermUnit.ForeColor = System.Drawing.Color.DarkGray;
                    numericUpDownStartFuel.Enabled = false;
                    LabelStartFuel.ForeColor = System.Drawing.Color.DarkGray;
                    LabelStartFuelUnit.ForeColor = System.Drawing.Color.DarkGray;
                    numericUpDownFuelLimit.Enabled = false;
                    LabelFuelLimit.ForeColor = System.Drawing.Color.DarkGray;
                    LabelFuelLimitUnit.ForeColor = System.Drawing.Color.DarkGray;
                    numericUpDownSpeed3.Enabled = false;
                    LabelSpeed3.ForeColor = System.Drawing.Color.DarkGray;
                    LabelSpeed3Unit.ForeColor = System.Drawing.Color.DarkGray;
                    numericUpDownAccelerationTime.Enabled = false;
                    numericUpDownAccelerationTime.ForeColor = System.Drawing.Color.DarkGray;
                    LabelAccelTime.ForeColor = System.Drawing.Color.DarkGray;
                    LabelAccelTimeUnit.ForeColor = System.Drawing.Color.DarkGray;
                    numericUpDownDecelerationTime.Enabled = false;
                    numericUpDownDecelerationTime.ForeColor = System.Drawing.Color.DarkGray;
                    LabelDecelTime.ForeColor = System.Drawing.Color.DarkGray;
                    LabelDecelTimeUint.ForeColor = System.Drawing.Color.DarkGray;
                     break;
                case ControllerType.SG105:
                   
                    // SG105 leaves the flag false, so these lengths are replaced after the switch
                    // by the default pair. Both pairs are 27 and 7, so the values that take effect
                    // are the same.
                    UpdatedItems.HoldingRegisterLength = 27;	// 0x400-041A
                    UpdatedItems.InputRegisterLength = 7;		// 0x400-040C
                    groupBoxPid2.Visible = false;
                    object[] items = new object[]
									{
										"0 -> Inactive",
										"1 -> HT-TM 0.5-4.5V",
										"2 -> AB 1.0-4.0V"
									};

                    // SG105 repeats the screen setup with its own position-mode list and captions,
                    // and relabels the requested-speed captions.
                    InitControlsScreen( false , true, items, "Dead Band", "0/00",105);
                    labelRequestedSpeed.Text = "Diesel Limit";
                    labelRequestedSpeed1.Text = "Diesel Limit";
                    break;
                case ControllerType.SG100:
                case ControllerType.SG200:
		            // Only SG200 enables speed 2. It also keeps speed 3 disabled, which SG100
		            // leaves as the earlier loops set it.
		            if(aControllerType == ControllerType.SG200)
                    {
                        numericUpDownSpeed2.Enabled = true;
                        LabelSpeed2.ForeColor = System.Drawing.Color.DarkBlue;
                        LabelSpeed2Unit.ForeColor = System.Drawing.Color.DarkBlue;

					    //  721148-CIU - Speed 3 disabled 
					    numericUpDownSpeed3.Enabled = false; // Enable later
					    LabelSpeed3.ForeColor = System.Drawing.Color.DarkGray;
					    LabelSpeed3Unit.ForeColor = System.Drawing.Color.DarkGray;
                    }
			#region 151Bit
					// disable Accel time and Decel time
					numericUpDownAccelerationTime.Enabled = false;
            		numericUpDownAccelerationTime.ForeColor = System.Drawing.Color.DarkGray;
					LabelAccelTime.ForeColor = System.Drawing.Color.DarkGray;
					LabelAccelTimeUnit.ForeColor = System.Drawing.Color.DarkGray;
					numericUpDownDecelerationTime.Enabled = false;
            		numericUpDownDecelerationTime.ForeColor = System.Drawing.Color.DarkGray;
					LabelDecelTime.ForeColor = System.Drawing.Color.DarkGray;
					LabelDecelTimeUint.ForeColor = System.Drawing.Color.DarkGray;
			#endregion
                    // Both SG100 and SG200 lose the acceleration and deceleration settings.
                    break;
                case ControllerType.SG55:
                case ControllerType.SG300:
                case ControllerType.SG300P:
                case ControllerType.SG400:
                    // SG300P enables speed 2 and repeats the screen setup with 301 as its last
                    // argument. SG55, SG300 and SG400 grey out speed 2.
                    if (aControllerType == ControllerType.SG300P)
                    {
                        // new translation mode for the pressure controller
                        numericUpDownSpeed2.Enabled = true;
                        LabelSpeed2.ForeColor = System.Drawing.Color.DarkBlue;
                        LabelSpeed2Unit.ForeColor = System.Drawing.Color.DarkBlue;

                        InitControlsScreen(true, false, posmodeItems, "Speed 1", "RPM", 301);
                    }
                    else
                    {
                        numericUpDownSpeed2.Enabled = false; 
                        LabelSpeed2.ForeColor = System.Drawing.Color.DarkGray;
                        LabelSpeed2Unit.ForeColor = System.Drawing.Color.DarkGray;
                    }
                    // All four of these types disable digital mode and position mode.
                    CheckBoxDigitalMode.Enabled = false;
                    comboBoxPositionMode.Enabled = false;
                    LabelPosMode.ForeColor = System.Drawing.Color.DarkGray;
                    break;
                case ControllerType.SG100P:
                    // On SG100P, position mode can only be edited from firmware 131 onward.
                    if (_firmwareVersion >= 131)
                    {
                        comboBoxPositionMode.Enabled = true;
                        LabelPosMode.ForeColor = System.Drawing.Color.DarkBlue;
                    }
                    else
                    {
                        comboBoxPositionMode.Enabled = false;
                        LabelPosMode.ForeColor = System.Drawing.Color.DarkGray;
                    }
                   
                if (_firmwareVersion < 138)
                    {
                        // The holding-register length counts two-byte registers from 0x0400.
                        // Twenty registers end at 0x400 + 2 × 19 = 0x426, matching the range in
                        // the comment. Older SG100P firmware also disables the 130 and 150 radio
                        // buttons.
                        UpdatedItems.HoldingRegisterLength = 20;	// 0x400-0x426
                        UpdatedItems.InputRegisterLength = 6;		// 0x400-0x40A
                        RadioButton130.Enabled = false;
                        RadioButton130.ForeColor = System.Drawing.Color.DarkGray;
                        RadioButton150.Enabled = false;
                        RadioButton150.ForeColor = System.Drawing.Color.DarkGray;
                    }
                    else
                    {
                        // Twenty-three registers end at 0x400 + 2 × 22 = 0x42C.
                        UpdatedItems.HoldingRegisterLength = 23;	// 0x400-0x42C
                        UpdatedItems.InputRegisterLength = 7;		// 0x400-0x40C
                    }
                    // SG100P sets the flag, so its lengths survive the reset after the switch and
                    // its position-mode list is rebuilt from firmware.
                    updatePositionModes = true;
                    break;

                case ControllerType.SG101:
                    UpdatedItems.HoldingRegisterLength = 27;	// 0x400-042C
                    UpdatedItems.InputRegisterLength = 7;		// 0x400-040C
                    numericUpDownSpeed2.Enabled = false; 
                    LabelSpeed2.ForeColor = System.Drawing.Color.DarkGray;
                    LabelSpeed2Unit.ForeColor = System.Drawing.Color.DarkGray;
                    CheckBoxDigitalMode.Enabled = false;
                    // SG101 shows the dual-fuel LED and label. Because it also sets the flag, the
                    // three position modes added here are cleared and replaced after the switch.
                    comboBoxPositionMode.Items.Clear();
                        ledBulb_DualFuel.Visible = true;
                        label_DualFuel.Visible = true;
                        comboBoxPositionMode.Items.Add("0 -> Inactive");
                        comboBoxPositionMode.Items.Add("1 -> HT-TM 0.5-4.5V");
                        comboBoxPositionMode.Items.Add("2 -> AB 1.0-4.0V");
                    updatePositionModes = true;
                    break;

                case ControllerType.HSG100:
                case ControllerType.SMSG100:
                case ControllerType.SMHSG100:
                    // The HSG100 family and SMSG100 hide the chopper-frequency group and also
                    // disable every control inside the radio panel.
                    UpdatedItems.HoldingRegisterLength = 30;	// 0x400-045C
                    UpdatedItems.InputRegisterLength = 8;		// 0x400--0x40E
                    groupBoxChoperFreq.Visible = false;
                    foreach (System.Windows.Forms.Control chopItem in tableLayoutPanelRadios.Controls) {
                        chopItem.Enabled = false;
                    }
                    comboBoxPositionMode.Items.Clear();
                    comboBoxPositionMode.Items.Add("0 -> Inactive");
                    comboBoxPositionMode.Items.Add("1 -> 0 - 5 V HT-TM");
                    comboBoxPositionMode.Items.Add("2 -> 5 - 0 V HT-TM");
                    // For these types the first external speed choice becomes "Pot" instead of
                    // "Speed3".
                    comboBoxExtSpeedInput.Items.Clear();
                    comboBoxExtSpeedInput.Items.Add("Pot");
                    comboBoxExtSpeedInput.Items.Add("Ext Speed");
                    numericUpDownAccelerationTime.Enabled = false;
            		numericUpDownAccelerationTime.ForeColor = System.Drawing.Color.DarkGray;
					LabelAccelTime.ForeColor = System.Drawing.Color.DarkGray;
					LabelAccelTimeUnit.ForeColor = System.Drawing.Color.DarkGray;
					numericUpDownDecelerationTime.Enabled = false;
            		numericUpDownDecelerationTime.ForeColor = System.Drawing.Color.DarkGray;
					LabelDecelTime.ForeColor = System.Drawing.Color.DarkGray;
					LabelDecelTimeUint.ForeColor = System.Drawing.Color.DarkGray;
                    updatePositionModes = true;
                    break;

                case ControllerType.SHSG100: 

                       // SHSG100 uses 32 holding registers. Unlike the other types in its family,
                       // it keeps acceleration and deceleration time editable and draws them in
                       // dark blue.
                       UpdatedItems.HoldingRegisterLength = 32;	// 0x400-0x45E
                       UpdatedItems.InputRegisterLength = 8;		// 0x400--0x40E
                       groupBoxChoperFreq.Visible = false;
                       foreach (System.Windows.Forms.Control chopItem in tableLayoutPanelRadios.Controls)
                       {
                           chopItem.Enabled = false;
                       }
                       comboBoxPositionMode.Items.Clear();
                       comboBoxPositionMode.Items.Add("0 -> Inactive");
                       comboBoxPositionMode.Items.Add("1 -> 0 - 5 V HT-TM");
                       comboBoxPositionMode.Items.Add("2 -> 5 - 0 V HT-TM");
                       comboBoxExtSpeedInput.Items.Clear();
                       comboBoxExtSpeedInput.Items.Add("Pot");
                       comboBoxExtSpeedInput.Items.Add("Ext Speed");
                      
                       numericUpDownAccelerationTime.Enabled = true;
                       numericUpDownAccelerationTime.ForeColor = System.Drawing.Color.DarkBlue;
                       LabelAccelTime.ForeColor = System.Drawing.Color.DarkBlue;
                       LabelAccelTimeUnit.ForeColor = System.Drawing.Color.DarkBlue;
                       numericUpDownDecelerationTime.Enabled = true;
                       numericUpDownDecelerationTime.ForeColor = System.Drawing.Color.DarkBlue;
                       LabelDecelTime.ForeColor = System.Drawing.Color.DarkBlue;
                       LabelDecelTimeUint.ForeColor = System.Drawing.Color.DarkBlue;
                       updatePositionModes = true;
                   break; 
                default:
                    // For an unknown type, the identification state is marked Unidentified and the
                    // method returns early. The register lengths, the layout update and the
                    // Initialize call are skipped, while the control changes made above remain in
                    // place.
                    BaseTerm.term.ControllerTypeIdentified = BaseTerm.ControllerTypeIdentifyingState.Unidentified;
                    return;
            }//end switch
           
            // The position-mode list is rebuilt from type and firmware, replacing whatever the
            // switch added. For example, SG101 at firmware 223 ends with Inactive, HT-TM and GAC,
            // and SG100P at 150 ends with the five voltage-range entries.
            if (updatePositionModes)
            {
                comboBoxPositionMode.Items.Clear();
                // The HSG100 family below firmware 151, and SMSG100 at any firmware, get the three
                // voltage-direction entries.
                if ((aControllerType == ControllerType.HSG100 && firmwareVer < 151) ||
                    (aControllerType == ControllerType.SHSG100 && firmwareVer < 151) ||
                    (aControllerType == ControllerType.SMHSG100 && firmwareVer < 151) ||
                    aControllerType == ControllerType.SMSG100)
                {
                    comboBoxPositionMode.Items.Add("0 -> Inactive");
                    comboBoxPositionMode.Items.Add("1 -> 0 - 5 V HT-TM");
                    comboBoxPositionMode.Items.Add("2 -> 5 - 0 V HT-TM");
                }
                else if (aControllerType == ControllerType.HSG100 || aControllerType == ControllerType.SHSG100 || aControllerType == ControllerType.SMHSG100)
                {
                    // must be HSG100, SHSG100 or SMHSG100
                    comboBoxPositionMode.Items.Add("0 -> Inactive");
                    comboBoxPositionMode.Items.Add("1 -> HT-TM");
                }
                else if (firmwareVer >= 223)
                {
                    // 161Bit position mode options
                    comboBoxPositionMode.Items.Add("0 -> Inactive");
                    comboBoxPositionMode.Items.Add("1 -> HT-TM");
                    comboBoxPositionMode.Items.Add("2 -> GAC");
                }
                else
                {
                    comboBoxPositionMode.Items.Add("0 -> Inactive");
                    comboBoxPositionMode.Items.Add("1 -> 0 - 5 V HT-TM");
                    comboBoxPositionMode.Items.Add("2 -> 5 - 0 V HT-TM");
                    comboBoxPositionMode.Items.Add("3 -> 0 - 5 V GAC");
                    comboBoxPositionMode.Items.Add("4 -> 5 - 0 V GAC");
                }
                // Droop should be disabled for anything except the 100P
                checkBoxEnableDroop.ForeColor = System.Drawing.Color.DarkGray;
            }
            // Protection is applied again after the per-type changes, so whatever these calls set
            // takes effect last instead of being overwritten by the switch.
            if (AdvancedAccess == true)
            {
                SetProtectedSections(true);
                SetAdvancedOptions(true);
            }
            else
            {
                SetProtectedSections(false);
                SetAdvancedOptions(false);
            }
            // SG50, SG105, SG100, SG200, SG55, SG300, SG300P and SG400 leave the flag false and
            // all end with 27 holding and 7 input registers.
            if (!updatePositionModes)
            {
                UpdatedItems.HoldingRegisterLength = 27; // 0x400-042C
                UpdatedItems.InputRegisterLength = 7; // 0x400--0x40C
            }
           
            // The layout is updated after the lists and lengths are final. It switches on
            // DeviceControllerType rather than on this argument.
            ModifyControllerView(aControllerType);

		   // Initialize runs last, once the holding and input register lengths have their final
		   // values for this controller type.
		   UpdatedItems.Initialize( 0 );

           
        } //InitializeControls()


	} // end of Main class
} // end of SpeedGovernorConfiguration namespace

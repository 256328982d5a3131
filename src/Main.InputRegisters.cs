/*
 * Takes one block of Modbus input registers and pushes it into the governor configuration form.
 * The registers are read this way: register 0 goes to the PWM slider, register 1 holds the
 * measured speed plus status flags, 2 is the requested speed, 3 the speed control voltage, 5 the
 * speed selection and input bits, and the optional 6 and 7 the load current and actuator position.
 * Scaling and labels depend on DeviceControllerType. The method also feeds the speed chart, the
 * rolling history queues and the recording file through RecordWriter and RecordCounter. It sets
 * _realSpeed, _overSpeedStatus, _overCurrentStatus and _pidSelection.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.Security.Permissions;
using gTrackBar;

using log4net;

using PerpetuumSoft.Instrumentation.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Skins;

using SpeedGovernorConfiguration.Properties;

using BaseTerm;
using System.Management;
using System.Windows.Forms.DataVisualization.Charting;

namespace SpeedGovernorConfiguration
{
    public partial class Main : Form
    {
        #region MODBUS
        //********************************************************
        // Name == OnInputRegisterChanged ==
        //********************************************************
        public void OnInputRegisterChanged(short[] dataArray)
        {
            // Calls from a non-UI thread are queued back onto the form's thread with BeginInvoke
            // and return at once. All control updates below therefore run on the UI thread, and
            // the caller does not wait for them.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandlerNegShortArray(OnInputRegisterChanged), new object[] { dataArray });
                return;
            }

            // Each SliderName assignment comes before the Value writes for that slider. Slider2
            // gets the output value, Slider3 the requested speed and Slider1 the measured speed,
            // so moving these blocks around would put values on the wrong slider.
            this.IndicatorWidgetPWM.SliderName = "Slider2";
            this.indicatorWidget_Speed.SliderName = "Slider2";
            if (DeviceControllerType != ControllerType.SG105)
            {
                // For non-SG105 controllers, register 0 is divided by 320 and rounded to one
                // decimal. For example, 16000 gives 50.0, -32000 gives -100.0, and the largest
                // short, 32767, gives 102.4.
                double pwmValue = Math.Round(dataArray[0] / 320.0, 1);
                PerpetuumSoft.Instrumentation.Model.Scale pwmScale = (PerpetuumSoft.Instrumentation.Model.Scale)IndicatorWidgetPWM.Instrument.GetByName("Scale2");
                PerpetuumSoft.Instrumentation.Model.Scale speedScale = (PerpetuumSoft.Instrumentation.Model.Scale)this.indicatorWidget_Speed.Instrument.GetByName("Scale2");
                // The scale switches to -100..0 for negative values and to 0..100 for positive
                // ones. A value of exactly 0.0 leaves both scales on whatever range the previous
                // update chose.
                if (pwmValue < 0)
                {
                    pwmScale.Minimum = -100;
                    pwmScale.Maximum = 0;
                    speedScale.Minimum = -100;
                    speedScale.Maximum = 0;
                }
                else if (pwmValue > 0)
                {
                    pwmScale.Minimum = 0;
                    pwmScale.Maximum = 100;
                    speedScale.Minimum = 0;
                    speedScale.Maximum = 100;
                }
                IndicatorWidgetPWM.Value = pwmValue;
                this.indicatorWidget_Speed.Value = pwmValue;
                // PWM_signal is written only on this non-SG105 path. It is the last column of each
                // recorded row, so on SG105 the recorder keeps writing whatever value it last
                // held.
                this.PWM_signal = this.indicatorWidget_Speed.Value;
            }
            else
            {
                // SG105 sends register 0 in tenths, so 523 is shown as 52.3 with no sign-dependent
                // scale change.
                this.IndicatorWidgetPWM.Value = Math.Round((double)dataArray[0] / 10.0, 1);
                this.indicatorWidget_Speed.Value = Math.Round((double)dataArray[0] / 10.0, 1);
            }

            // These per-call flags are set by the PID and speed-selection decoding further down.
            // They are read only by the wiring-diagram chain.
            bool pidSet2Active = false;
            bool speed2Active = false;
            bool speed3Active = false;
            bool idleSpeedActive = false;
            bool dualFuelActive = false;

            this.IndicatorWidgetPWM.SliderName = "Slider3";
            this.indicatorWidget_Speed.SliderName = "Slider3";

            // The low 12 bits of register 1 are the measured speed, 0..4095. The mask removes flag
            // bits 0x2000, 0x4000 and 0x8000, which are tested later. The actuator-output checkbox
            // is enabled only while that speed field reads zero.
            if ((dataArray[1] & 0x0FFF) == 0)
            {
                checkBoxAdjActOut.Enabled = true;
                checkBoxAdjActOut.ForeColor = Color.Black;
                checkBoxAdjActOut.Text = "Adjust actuator output";
            }
            else
            {
                checkBoxAdjActOut.Enabled = false;
            }


            //Setting the Requested Speed indicator widget.
            IndicatorWidgetPWM.Value = dataArray[2];

            // Both requested-speed text boxes are filled here, before the chart-centre calculation
            // parses textBoxRequestedSpeed and before the recorder writes it. Those later steps
            // depend on this order.
            if (this.DeviceControllerType != ControllerType.SG105)
            {
                indicatorWidget_Speed.Value = dataArray[2];
                IndicatorWidgetPWM.Value = dataArray[2];
                textBoxRequestedSpeed.Text = dataArray[2].ToString("0");
                textBoxRequestedSpeed1.Text = dataArray[2].ToString("0");
            }
            else
            {
                // For SG105 the widgets get an integer division while the text boxes get a decimal
                // one. For example, 1523 puts 152 on the slider and "152.3" in the text box.
                IndicatorWidgetPWM.Value = dataArray[2] / 10;
                indicatorWidget_Speed.Value = dataArray[2] / 10;
                textBoxRequestedSpeed.Text = (dataArray[2] / 10.0).ToString("0.0");
                textBoxRequestedSpeed1.Text = (dataArray[2] / 10.0).ToString("0.0");
            }

            // Slider1 now takes the measured speed from the low 12 bits of register 1. SG105 shows
            // it in tenths, so 523 becomes 52.3.
            IndicatorWidgetPWM.SliderName = "Slider1";
            this.indicatorWidget_Speed.SliderName = "Slider1";

            //Setting the Measured speed widget.
            if (this.DeviceControllerType != ControllerType.SG105)
            {
                this.indicatorWidget_Speed.Value = dataArray[1] & 0x0FFF;
                this.IndicatorWidgetPWM.Value = dataArray[1] & 0x0FFF;
            }
            else
            {
                this.IndicatorWidgetPWM.Value = (double)(dataArray[1] & 0x0FFF) / 10.0;
                this.indicatorWidget_Speed.Value = (double)(dataArray[1] & 0x0FFF) / 10.0;
            }

            // SG105 reports the measured speed in tenths, so the chart and its title get 52.3 for 523.
            _realSpeed = (dataArray[1] & 0x0FFF) / (this.DeviceControllerType == ControllerType.SG105 ? 10.0 : 1.0);
            // The chart centre is the requested speed rounded to the nearest hundred. For example,
            // "1523" gives 15.23, which rounds to 15 and then 1500. Math.Round rounds halves to
            // even, so 1550 centres on 1600 and 1450 on 1400. An SG105 text such as "152.3" gives
            // 1.523, then 2, then 200.
            int chartCenter = Convert.ToInt16((Math.Round(Convert.ToDouble(textBoxRequestedSpeed.Text) / 100))) * 100;

            // The axis title shows _realSpeed as it is, so SG105 titles carry the tenths value,
            // such as "Speed 52.3 RPM".
            speedChart.ChartAreas[0].AxisY.Title = "Speed " + this._realSpeed.ToString() + " RPM";


            // The fixed zoom choices span the chart centre by ±100, ±50 or ±20, with ticks, grid
            // and labels every 20, 10 or 5. That gives ten intervals across each window.
            if (this.radioButton_Zoom100.Checked)
            {
                speedChart.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
                speedChart.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(chartCenter - 100);
                speedChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(chartCenter + 100);

                speedChart.ChartAreas[0].AxisY.MajorTickMark.Interval = 20;
                speedChart.ChartAreas[0].AxisY.MajorGrid.Interval = 20;
                speedChart.ChartAreas[0].AxisY.LabelStyle.Interval = 20;
            }
            else if (this.radioButton_Zoom50.Checked)
            {
                speedChart.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
                // For example, a centre of 1500 gives an axis from 1450 to 1550 with lines every
                // 10.
                speedChart.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(chartCenter - 50);
                speedChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(chartCenter + 50);

                speedChart.ChartAreas[0].AxisY.MajorTickMark.Interval = 10;
                speedChart.ChartAreas[0].AxisY.MajorGrid.Interval = 10;
                speedChart.ChartAreas[0].AxisY.LabelStyle.Interval = 10;
                speedChart.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
            }
            else if (this.radioButton_Zoom20.Checked)
            {
                speedChart.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
                speedChart.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(chartCenter - 20);
                speedChart.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(chartCenter + 20);

                speedChart.ChartAreas[0].AxisY.MajorTickMark.Interval = 5;
                speedChart.ChartAreas[0].AxisY.MajorGrid.Interval = 5;
                speedChart.ChartAreas[0].AxisY.LabelStyle.Interval = 5;
            }
            else if (this.radioButton_UserDef.Checked)
            {
                // User-defined mode does not reset or fix the Y axis. It only enables Y selection
                // and zooming, and shows the reset button so the operator's own zoom survives each
                // update.
                speedChart.ChartAreas[0].CursorY.IsUserSelectionEnabled = true;
                speedChart.ChartAreas[0].AxisY.ScaleView.Zoomable = true;

                button_ResetSelection.Visible = true;
            }
            else if (this.radioButton_Auto.Checked)
            {
                speedChart.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
                // NaN hands minimum, maximum and intervals back to the chart control's automatic
                // scaling.
                speedChart.ChartAreas[0].AxisY.Minimum = Double.NaN;
                speedChart.ChartAreas[0].AxisY.Maximum = Double.NaN;

                speedChart.ChartAreas[0].AxisY.MajorTickMark.Interval = Double.NaN;
                speedChart.ChartAreas[0].AxisY.MajorGrid.Interval = Double.NaN;
                speedChart.ChartAreas[0].AxisY.LabelStyle.Interval = Double.NaN;
            }
            else
            {
                // When no zoom radio button is checked, the same automatic scaling as Auto is
                // used.
                speedChart.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
                speedChart.ChartAreas[0].AxisY.Minimum = Double.NaN;
                speedChart.ChartAreas[0].AxisY.Maximum = Double.NaN;

                speedChart.ChartAreas[0].AxisY.MajorTickMark.Interval = Double.NaN;
                speedChart.ChartAreas[0].AxisY.MajorGrid.Interval = Double.NaN;
                speedChart.ChartAreas[0].AxisY.LabelStyle.Interval = Double.NaN;
            }

            // While recording, X selection, scrolling and zoom are turned off and the X view is
            // reset, so the live trace always shows the whole window. The button shows the pause
            // image.
            if (RecordingON)
            {
                speedChart.ChartAreas[0].CursorX.IsUserSelectionEnabled = false;
                speedChart.ChartAreas[0].CursorX.AutoScroll = false;
                speedChart.ChartAreas[0].AxisX.ScaleView.Zoomable = false;
                speedChart.ChartAreas[0].CursorX.IsUserSelectionEnabled = false;
                speedChart.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);

                this.button_Recording.BackgroundImage = global::SpeedGovernorConfiguration.Properties.Resources.Pause_blue;

                // Y zoom is locked as well, unless the user-defined zoom is selected. In that case
                // the operator keeps control of the Y axis and the reset button.
                if (!radioButton_UserDef.Checked)
                {
                    speedChart.ChartAreas[0].CursorY.IsUserSelectionEnabled = false;
                    speedChart.ChartAreas[0].AxisY.ScaleView.Zoomable = false;
                    speedChart.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
                    this.button_ResetSelection.Visible = false;
                }
            }
            else
            {
                // When not recording, both axes become selectable and zoomable for inspecting the
                // captured trace. The button shows the start image and the status text is cleared.
                speedChart.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
                speedChart.ChartAreas[0].CursorY.IsUserSelectionEnabled = true;
                speedChart.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
                speedChart.ChartAreas[0].AxisY.ScaleView.Zoomable = true;
                button_Recording.BackgroundImage = global::SpeedGovernorConfiguration.Properties.Resources.Start_blue;
                this.button_ResetSelection.Visible = true;

                toolStripStatusRecord.Text = "";
            }
            if (RecordingON)
            {
                // The oldest sample is dropped before each new one is added. Both queues stay a
                // rolling window of the latest 500 points, and the X and Y entries remain paired.
                if (_speedHistoryXQueue.Count >= 500)
                {
                    _speedHistoryXQueue.Dequeue();
                }
                if (_speedHistoryQueue.Count >= 500)
                {
                    _speedHistoryQueue.Dequeue();
                }
                // X is the time in seconds since _startTime. Ticks are divided by
                // TicksPerMillisecond as decimal, so the fraction of a millisecond is kept.
                // _startTime is subtracted, the result is divided by 1000, and Truncate is called
                // with 3. For example, 2500.4 ms after start gives about 2.500.
                this._speedHistoryXQueue.Enqueue(Truncate((double)((decimal)DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond - this._startTime) / 1000, 3));
                this._speedHistoryQueue.Enqueue(this._realSpeed);

                // The whole series is rebound from both queues on every sample, not appended one
                // point at a time.
                this.speedChart.Series["SeriesSpeed"].Points.DataBindXY(this._speedHistoryXQueue.ToArray(), this._speedHistoryQueue.ToArray());

                //Writing to file.
                if (RecWR_ON)
                {
                    // The status text alternates between "RECORDING" and empty on each update, so
                    // it blinks while the file is being written.
                    if (toolStripStatusRecord.Text.Length > 2)
                    {
                        toolStripStatusRecord.Text = "";
                    }
                    else
                    {
                        toolStripStatusRecord.Text = "RECORDING";
                    }

                    // Elapsed time here is not truncated, unlike the chart X value. The row holds
                    // measured speed, requested-speed text, speed-control-voltage text, elapsed
                    // seconds and PWM_signal, separated by semicolons. The voltage text is filled
                    // later in this method, so the row carries the value from the previous update.
                    double elapsedTime = (double)((decimal)DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond - _startTime) / 1000;

                    //Writing file
                    RecordWriter.WriteLine(this._realSpeed.ToString() + ";" + textBoxRequestedSpeed.Text + ";" + textBoxSpeedControlVoltage.Text
                        + ";" + elapsedTime.ToString() + ";" + this.PWM_signal.ToString());

                    // After 2000 rows the writer is closed and writing stops. The record button
                    // image is restored and the clear-points button appears, while chart recording
                    // itself goes on.
                    RecordCounter++;
                    if (RecordCounter >= 2000) //Stopping recording.
                    {
                        RecWR_ON = false;
                        RecordWriter.Close();
                        Button_Record.BackgroundImage = global::SpeedGovernorConfiguration.Properties.Resources.record_1;
                        button_clearPoints.Visible = true;
                        toolStripStatusRecord.Text = "";
                    }
                }
                else
                {
                    // Recording to the chart without file writing keeps the blinking status blank.
                    toolStripStatusRecord.Text = "";
                }
            }

            //Getting the status of overspeed event.
            if ((dataArray[1] & 0x8000) != 0)
            {
                // 0x8000 is the sign bit of the short, so any negative register 1 counts as
                // overspeed. This path colours the label and posts the message but leaves
                // ledBulbOverSpeed as it is.
                _overSpeedStatus = true;
                labelOverSpeedLed.ForeColor = System.Drawing.Color.Red;
                OnModbusInfoChanged("Over speed.", System.Drawing.Color.Red);
            }
            else
            {
                // Only the cleared state switches the overspeed bulb off.
                _overSpeedStatus = false;
                labelOverSpeedLed.ForeColor = System.Drawing.Color.Gray;
                ledBulbOverSpeed.On = false;
            }

            //Getting the status of overcurrent event.
            if ((dataArray[1] & 0x2000) != 0)
            {
                // Bit 0x2000 of register 1 is the overcurrent flag. It is handled the same way as
                // overspeed: it reports when set and switches the bulb off when cleared.
                _overCurrentStatus = true;
                labelOverCurrentLed.ForeColor = System.Drawing.Color.Red;
                OnModbusInfoChanged("Over current.", System.Drawing.Color.Red);
            }
            else
            {
                _overCurrentStatus = false;
                labelOverCurrentLed.ForeColor = System.Drawing.Color.Gray;
                ledBulbOverCurrent.On = false;
            }

            // These four controller types label their two groups as speed and position PID, and
            // bit 0x4000 of register 1 chooses which numbered set is shown.
            if (DeviceControllerType == ControllerType.HSG100 ||
                DeviceControllerType == ControllerType.SHSG100 ||
                DeviceControllerType == ControllerType.SMHSG100 ||
                DeviceControllerType == ControllerType.SMSG100)
            {
                // _pidSelection keeps the raw masked bit, so it is either 0 or 0x4000, never 1.
                _pidSelection = (dataArray[1] & 0x4000);
                if ((dataArray[1] & 0x4000) != 0)
                {
                    // Each text is assigned only when it differs, so unchanged labels are not
                    // reassigned on every poll.
                    if (groupBoxPid1.Text != "Speed PID 1") { groupBoxPid1.Text = "Speed PID 1"; }
                    if (groupBoxPid2.Text != "Position PID 1") { groupBoxPid2.Text = "Position PID 1"; }
                    if (labelSpeedPidConfig.Text != "Speed PID 1") { labelSpeedPidConfig.Text = "Speed PID 1"; }
                    if (labelPosPidConfig.Text != "Position PID 1") { labelPosPidConfig.Text = "Position PID 1"; }
                }
                else
                {
                    // A cleared bit 0x4000 means set 2 is active. The flag can later select the
                    // "Gain" wiring image.
                    pidSet2Active = true;
                    if (groupBoxPid1.Text != "Speed PID 2") { groupBoxPid1.Text = "Speed PID 2"; }
                    if (groupBoxPid2.Text != "Position PID 2") { groupBoxPid2.Text = "Position PID 2"; }
                    if (labelSpeedPidConfig.Text != "Speed PID 2") { labelSpeedPidConfig.Text = "Speed PID 2"; }
                    if (labelPosPidConfig.Text != "Position PID 2") { labelPosPidConfig.Text = "Position PID 2"; }
                }
            }
            else
            {
                // All other types get fixed label texts and show the active set by colour rather
                // than by renaming.
                labelSpeedPidConfig.Text = "Speed PID 1";
                labelPosPidConfig.Text = "Speed PID 2";

                // On non-SG105 types, bit 0x4000 set highlights the set 1 fields and labels in
                // green. A cleared bit highlights set 2 instead.
                if (DeviceControllerType != ControllerType.SG105)
                {
                    //Speed PID color setting
                    if ((dataArray[1] & 0x4000) != 0)
                    {
                        numericUpDownPidDerivative1.BackColor = System.Drawing.Color.LightGreen;
                        numericUpDownPidGain1.BackColor = System.Drawing.Color.LightGreen;
                        numericUpDownPidIntegrator1.BackColor = System.Drawing.Color.LightGreen;

                        numericUpDownPidDerivative2.BackColor = System.Drawing.Color.White;
                        numericUpDownPidGain2.BackColor = System.Drawing.Color.White;
                        numericUpDownPidIntegrator2.BackColor = System.Drawing.Color.White;

                        labelGain11.ForeColor = System.Drawing.Color.Green;
                        labelInt11.ForeColor = System.Drawing.Color.Green;
                        labelDer11.ForeColor = System.Drawing.Color.Green;
                        labelGain12.ForeColor = System.Drawing.Color.Black;
                        labelInt12.ForeColor = System.Drawing.Color.Black;
                        labelDer12.ForeColor = System.Drawing.Color.Black;
                    }
                    else // Position PID active
                    {
                        // Set 2 being active also marks pidSet2Active for the wiring-diagram
                        // choice.
                        pidSet2Active = true;
                        numericUpDownPidDerivative1.BackColor = System.Drawing.Color.White;
                        numericUpDownPidGain1.BackColor = System.Drawing.Color.White;
                        numericUpDownPidIntegrator1.BackColor = System.Drawing.Color.White;
                        numericUpDownPidDerivative2.BackColor = System.Drawing.Color.LightGreen;
                        numericUpDownPidGain2.BackColor = System.Drawing.Color.LightGreen;
                        numericUpDownPidIntegrator2.BackColor = System.Drawing.Color.LightGreen;
                        labelGain11.ForeColor = System.Drawing.Color.Black;
                        labelInt11.ForeColor = System.Drawing.Color.Black;
                        labelDer11.ForeColor = System.Drawing.Color.Black;
                        labelGain12.ForeColor = System.Drawing.Color.Green;
                        labelInt12.ForeColor = System.Drawing.Color.Green;
                        labelDer12.ForeColor = System.Drawing.Color.Green;
                    }
                }
                else
                {
                    // SG105 always highlights set 1, whatever bit 0x4000 holds, and never sets
                    // pidSet2Active.
                    numericUpDownPidDerivative1.BackColor = System.Drawing.Color.LightGreen;
                    numericUpDownPidGain1.BackColor = System.Drawing.Color.LightGreen;
                    numericUpDownPidIntegrator1.BackColor = System.Drawing.Color.LightGreen;
                    numericUpDownPidDerivative2.BackColor = System.Drawing.Color.White;
                    numericUpDownPidGain2.BackColor = System.Drawing.Color.White;
                    numericUpDownPidIntegrator2.BackColor = System.Drawing.Color.White;
                    labelGain11.ForeColor = System.Drawing.Color.Green;
                    labelInt11.ForeColor = System.Drawing.Color.Green;
                    labelDer11.ForeColor = System.Drawing.Color.Green;
                    labelGain12.ForeColor = System.Drawing.Color.Black;
                    labelInt12.ForeColor = System.Drawing.Color.Black;
                    labelDer12.ForeColor = System.Drawing.Color.Black;
                }
            }

            // With external trim or digital mode, the three fixed speed fields are shown white.
            // Bit 0x40 of register 5 then decides whether the ramp-time fields or the idle speed
            // field is highlighted.
            if (CheckBoxExtTrim.Checked || CheckBoxDigitalMode.Checked)
            {
                numericUpDownSpeed1.BackColor = System.Drawing.Color.White;
                numericUpDownSpeed2.BackColor = System.Drawing.Color.White;
                numericUpDownSpeed3.BackColor = System.Drawing.Color.White;

                // Bit 0x40 clear highlights both ramp-time fields, and bit 0x40 set highlights
                // idle speed.
                if ((dataArray[5] & 0x40) == 0)
                {
                    numericUpDownSpeedTimeDs.BackColor = System.Drawing.Color.LightGreen;
                    numericUpDownSpeedTimeFs.BackColor = System.Drawing.Color.LightGreen;
                    numericUpDownIdleSpeed.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    numericUpDownSpeedTimeDs.BackColor = System.Drawing.Color.White;
                    numericUpDownSpeedTimeFs.BackColor = System.Drawing.Color.White;

                    numericUpDownIdleSpeed.BackColor = System.Drawing.Color.LightGreen;
                }
            }
            else
            {
                // Otherwise the ramp-time fields are cleared to white, and the speed selection
                // comes from the switch below.
                numericUpDownSpeedTimeDs.BackColor = System.Drawing.Color.White;
                numericUpDownSpeedTimeFs.BackColor = System.Drawing.Color.White;
                // On SG105, dual fuel counts as on only when all four low bits of register 5 are
                // set (0x000F). Bits 0x1, 0x2 and 0x4 also drive their own bulbs, while 0x8
                // matters only for that four-bit test.
                if (this.DeviceControllerType == ControllerType.SG105)
                {
                    //Dual Fuel Status
                    if ((dataArray[5] & (0x000F)) == (0x000F))
                    {
                        label_DualFuel.Text = "Dual Fuel ON";
                        ledBulb_DualFuel.On = true;
                    }
                    else
                    {
                        label_DualFuel.Text = "Dual Fuel OFF";
                        ledBulb_DualFuel.On = false;
                    }
                    
                    // Each bulb follows one bit, compared against that bit's own value: 1, 2 and
                    // 4.
                    if ((dataArray[5] & 0x0001) == 1) { ledBulb_GasP.On = true; }
                    else { ledBulb_GasP.On = false; }
                    if ((dataArray[5] & 0x0002) == 2) { ledBulb_ShutDown.On = true; }
                    else { ledBulb_ShutDown.On = false; }
                    if ((dataArray[5] & 0x0004) == 4) { ledBulb_DF_Switch.On = true; }
                    else { ledBulb_DF_Switch.On = false; }
                }



                // Only bits 0x01, 0x02 and 0x40 are considered, and only the four exact patterns
                // below do anything. For example, 0x03 or 0x41 falls to default. So does an SG105
                // register 5 of 0x000F, since 0x000F & 0x0043 is 0x03.
                switch (dataArray[5] & 0x0043)
                {
                    // No selection bit means speed 1 is active. In position mode, textBoxSpeed2
                    // reads "Inactive", which the SG100/SG200 label logic below checks.
                    case 0x0000:
                        numericUpDownSpeed1.BackColor = System.Drawing.Color.LightGreen;
                        numericUpDownSpeed2.BackColor = System.Drawing.Color.White;
                        numericUpDownSpeed3.BackColor = System.Drawing.Color.White;
                        numericUpDownIdleSpeed.BackColor = System.Drawing.Color.White;
                        if (comboBoxPositionMode.SelectedIndex > 0)
                        {
                            textBoxSpeed2.Text = "Inactive";
                        }
                        break;
                    // Bit 0x01 means speed 2. Its field turns green only if it is enabled. In
                    // position mode this input means position, so both widgets' Label2 show "POS".
                    case 0x0001:
                        numericUpDownSpeed1.BackColor = System.Drawing.Color.White;
                        if (numericUpDownSpeed2.Enabled)
                        {
                            numericUpDownSpeed2.BackColor = System.Drawing.Color.LightGreen;
                        }
                        numericUpDownSpeed3.BackColor = System.Drawing.Color.White;
                        numericUpDownIdleSpeed.BackColor = System.Drawing.Color.White;

                        if (comboBoxPositionMode.SelectedIndex > 0)
                        {
                            textBoxSpeed2.Text = "Active";
                            ((PerpetuumSoft.Instrumentation.Model.Label)IndicatorWidgetPWM.Instrument.GetByName("Label2")).Text = "POS";
                            ((PerpetuumSoft.Instrumentation.Model.Label)this.indicatorWidget_Speed.Instrument.GetByName("Label2")).Text = "POS";
                            LabelSpeed2.Text = "Position Mode";
                        }
                        speed2Active = true;


                        // On SG101 the same speed-2 bit is shown as dual fuel on. dualFuelActive
                        // then skips the label reset further down.
                        if (this.DeviceControllerType == ControllerType.SG101)
                        {
                            label_DualFuel.Text = "Dual Fuel ON";
                            ledBulb_DualFuel.On = true;
                            dualFuelActive = true;
                        }
                        break;
                    // Bit 0x02 means speed 3, highlighted only if its field is enabled.
                    case 0x0002:
                        numericUpDownSpeed1.BackColor = System.Drawing.Color.White;
                        numericUpDownSpeed2.BackColor = System.Drawing.Color.White;

                        if (numericUpDownSpeed3.Enabled)
                        {
                            numericUpDownSpeed3.BackColor = System.Drawing.Color.LightGreen;
                        }
                        numericUpDownIdleSpeed.BackColor = System.Drawing.Color.White;
                        speed3Active = true;
                        break;

                    // Bit 0x40 alone means idle speed.
                    case 0x0040:
                        numericUpDownSpeed1.BackColor = System.Drawing.Color.White;
                        numericUpDownSpeed2.BackColor = System.Drawing.Color.White;
                        numericUpDownSpeed3.BackColor = System.Drawing.Color.White;

                        numericUpDownIdleSpeed.BackColor = System.Drawing.Color.LightGreen;
                        idleSpeedActive = true;
                        break;

                    // Unlisted patterns leave every colour and flag from earlier updates
                    // untouched.
                    default:
                        break;
                }
                // Without dual fuel, the widgets' Label2 text is reset to match the mode. This
                // covers SG101 in position mode and SG105 separately.
                if (!dualFuelActive)
                {
                    if ((this.DeviceControllerType != ControllerType.SG101 || comboBoxPositionMode.SelectedIndex == 0)
                       && (this.DeviceControllerType != ControllerType.SG105))
                    {
                        if (this.DeviceControllerType != ControllerType.SG105)
                        {
                            PerpetuumSoft.Instrumentation.Model.Label pwmWidgetLabel = (PerpetuumSoft.Instrumentation.Model.Label)this.IndicatorWidgetPWM.Instrument.GetByName("Label2");
                            PerpetuumSoft.Instrumentation.Model.Label speedWidgetLabel = (PerpetuumSoft.Instrumentation.Model.Label)this.indicatorWidget_Speed.Instrument.GetByName("Label2");

                            // For SG100 and SG200 in position mode, "PWM" is restored only when
                            // textBoxSpeed2 does not read "Active". A "POS" label set by case
                            // 0x0001 therefore stays while speed 2 is active.
                            if (this.DeviceControllerType == ControllerType.SG100 || this.DeviceControllerType == ControllerType.SG200)
                            {
                                String speed2Status = textBoxSpeed2.Text.Trim();
                                if (comboBoxPositionMode.SelectedIndex > 0)
                                {
                                    if (!speed2Status.Equals("Active"))
                                    {
                                        pwmWidgetLabel.Text = "PWM";
                                        speedWidgetLabel.Text = "PWM";
                                    }
                                }
                                else
                                {
                                    pwmWidgetLabel.Text = "PWM";
                                    speedWidgetLabel.Text = "PWM";
                                }
                            }
                            else
                            {
                                pwmWidgetLabel.Text = "PWM";
                                speedWidgetLabel.Text = "PWM";
                            }
                        }
                    }
                    else if (this.DeviceControllerType == ControllerType.SG101 || this.DeviceControllerType == ControllerType.SG105)
                    {
                        // SG101 in position mode always shows "Pos". SG105 shows "PWM" with
                        // position mode index 0 and "Pos" otherwise. LabelInstr keeps the last
                        // choice.
                        if (this.DeviceControllerType == ControllerType.SG101)
                        {
                            LabelInstr = "Pos";
                        }
                        if (this.DeviceControllerType == ControllerType.SG105)
                        {
                            if (comboBoxPositionMode.SelectedIndex == 0)
                            { LabelInstr = "PWM"; }
                            else
                            { LabelInstr = "Pos"; }
                        }
                        ((PerpetuumSoft.Instrumentation.Model.Label)this.IndicatorWidgetPWM.Instrument.GetByName("Label2")).Text = LabelInstr;

                        ((PerpetuumSoft.Instrumentation.Model.Label)this.indicatorWidget_Speed.Instrument.GetByName("Label2")).Text = LabelInstr;
                    }

                    // SG101 without the speed-2 bit shows dual fuel as off.
                    if (this.DeviceControllerType == ControllerType.SG101)
                    {
                        label_DualFuel.Text = "Dual Fuel OFF";
                        ledBulb_DualFuel.On = false;
                    }
                }
            }

            //Wiring Diagram
            if (DeviceControllerType != ControllerType.SG100P)
            {
                // The wiring image is chosen by the first condition that matches, from top to
                // bottom. Position mode wins over every option, and the active-input flags come
                // after all the checkbox options. SG100P never updates the image.
                if (comboBoxPositionMode.SelectedIndex > 0)
                {
                    UpdateWiringImage("PosMode", DeviceControllerType);
                    //Position mode
                }
                else if ((CheckBoxExtTrim.Checked && comboBoxExtSpeedInput.SelectedIndex == 1) && checkBoxEnableDroop.Checked)
                {
                    // Droop combined with external trim on external speed input index 1 takes
                    // priority over plain droop and over trim alone.
                    UpdateWiringImage("Droop_SpeedTrim_Ext", DeviceControllerType);
                }
                else if (this.CheckBoxSpeedSelection.Checked && this.checkBoxEnableDroop.Checked)
                {
                    UpdateWiringImage("Pic_Droop_LoadSync", DeviceControllerType);
                }
                else if (this.checkBoxEnableDroop.Checked)
                {
                    //Droop
                    UpdateWiringImage("Droop", DeviceControllerType);
                }
                else if (this.CheckBoxExtTrim.Checked && comboBoxExtSpeedInput.SelectedIndex == 0)
                {
                    UpdateWiringImage("SpeedTrim_Speed3", DeviceControllerType);
                }
                else if (this.CheckBoxExtTrim.Checked && comboBoxExtSpeedInput.SelectedIndex == 1)
                {
                    UpdateWiringImage("SpeedTrimExt", DeviceControllerType);
                }
                else if (this.CheckBoxSpeedSelection.Checked && !this.checkBoxEnableDroop.Checked)
                {
                    UpdateWiringImage("Pic_LoadSync", DeviceControllerType);
                }
                else if (this.CheckBoxDigitalMode.Checked)
                {
                    //Binary Speed Selection
                    UpdateWiringImage("BinSpeed", DeviceControllerType);
                }
                else if (this.CheckBoxThrottleToggle.Checked)
                {
                    // The throttle-toggle checkbox selects the image passed as "CAN".
                    UpdateWiringImage("CAN", DeviceControllerType);
                }
                else if (speed2Active)
                {
                    // The flags gathered from register 1 and register 5 in this call pick an image
                    // only when no configuration checkbox matched. The order is speed 2, speed 3,
                    // gain set 2, then idle.
                    UpdateWiringImage("Speed2", DeviceControllerType);
                }
                else if (speed3Active)
                {
                    UpdateWiringImage("Speed3", DeviceControllerType);
                }
                else if (pidSet2Active)
                {
                    UpdateWiringImage("Gain", DeviceControllerType);
                }
                else if (idleSpeedActive)
                {
                    UpdateWiringImage("Idle", DeviceControllerType);
                }
                else if (!CheckBoxExtTrim.Checked && !checkBoxEnableDroop.Checked && !CheckBoxDigitalMode.Checked && !CheckBoxThrottleToggle.Checked)
                {
                    // "Standard" is used only when none of the four option checkboxes is checked.
                    // If no branch matches, the previous image stays.
                    UpdateWiringImage("Standard", DeviceControllerType);
                }

                idleSpeedActive = speed3Active = pidSet2Active = speed2Active = false;
            }

            int positionModeNumber;
            // && binds tighter than ||, so two conditions are tested. The first needs a selected
            // position mode whose text starts with a digit, plus either _speedSelection bit 0x4 or
            // that digit being above 0, so text starting with "2" qualifies. The second is
            // external trim on external speed input index 1.
            if ((comboBoxPositionMode.SelectedIndex >= 0) &&
              (comboBoxPositionMode.Text.Substring(0, 1).Trim().Equals("")) == false &&
              int.TryParse(comboBoxPositionMode.Text.Substring(0, 1), out positionModeNumber) &&
              (((_speedSelection & 0x0004) != 0) || positionModeNumber > 0) ||
              (CheckBoxExtTrim.Checked && comboBoxExtSpeedInput.SelectedIndex == 1))
            {
                //Speed Control Voltage
                if (DeviceControllerType == ControllerType.SG300P)
                {
                    // SG300P also shows the value on the actuator-position widget. val stays 0.0
                    // unless Speed2 falls in one of the three ranges below.
                    var val = 0.0;
                    indicatorWidgetActuatorPosition.Visible = true;
                    // The decimal places follow the size of numericUpDownSpeed2. From 1 to under
                    // 10, register 3 is divided by 1000; from 10 to under 100, by 100; from 100 to
                    // under 1000, by 10. For example, 4500 with Speed2 at 50 shows "45.00".
                    // Outside 1..1000 the text boxes keep their old text.
                    if (numericUpDownSpeed2.Value >= 1.0m && numericUpDownSpeed2.Value < 10)
                    {
                        textBoxSpeedControlVoltage.Text = (dataArray[3] / 1000.0).ToString("0.000");
                        textBoxSpeedControlVoltage1.Text = (dataArray[3] / 1000.0).ToString("0.000");
                        val = dataArray[3] / 1000.0;
                    }
                    else if (numericUpDownSpeed2.Value >= 10.0m && numericUpDownSpeed2.Value < 100)
                    {
                        textBoxSpeedControlVoltage.Text = (dataArray[3] / 100.0).ToString("0.00");
                        textBoxSpeedControlVoltage1.Text = (dataArray[3] / 100.0).ToString("0.00");
                        val = dataArray[3] / 100.0;
                    }
                    else if (numericUpDownSpeed2.Value >= 100.0m && numericUpDownSpeed2.Value < 1000)
                    {
                        textBoxSpeedControlVoltage.Text = (dataArray[3] / 10.0).ToString("0.0");
                        textBoxSpeedControlVoltage1.Text = (dataArray[3] / 10.0).ToString("0.0");
                        val = dataArray[3] / 10.0;
                    }

                    //Actuator Position Widget
                    indicatorWidgetActuatorPosition.SliderName = "Slider1";
                    // Slider1 takes the scaled value, and Slider2 is made visible each time.
                    indicatorWidgetActuatorPosition.Instrument.GetByName("Slider2").Visible = true;
                    indicatorWidgetActuatorPosition.Value = val;
                }
                else
                {
                    //Getting speed control voltage
                    textBoxSpeedControlVoltage.Text = (dataArray[3] / 1000.0).ToString("0.000");
                    // Other controller types always show register 3 divided by 1000 with three
                    // decimals, so 2500 reads "2.500".
                    textBoxSpeedControlVoltage1.Text = (dataArray[3] / 1000.0).ToString("0.000");
                }

                // Both text boxes and their labels are re-enabled and recoloured on every
                // qualifying update.
                textBoxSpeedControlVoltage.ForeColor = System.Drawing.Color.Black;
                textBoxSpeedControlVoltage.Enabled = true;
                labelSpeedControlVolt.ForeColor = System.Drawing.Color.DarkBlue;

                textBoxSpeedControlVoltage1.ForeColor = System.Drawing.Color.Black;
                textBoxSpeedControlVoltage1.Enabled = true;
                labelSpeedControlVoltage1.ForeColor = System.Drawing.Color.DarkBlue;
            }
            else
            {
                // When the input does not apply, both voltage boxes are emptied, greyed and
                // disabled. The recorder then writes an empty voltage column on the next update.
                textBoxSpeedControlVoltage.ForeColor = System.Drawing.Color.Gray;
                textBoxSpeedControlVoltage.Text = "";
                textBoxSpeedControlVoltage.Enabled = false;
                labelSpeedControlVolt.ForeColor = System.Drawing.Color.Gray;

                textBoxSpeedControlVoltage1.ForeColor = System.Drawing.Color.Gray;
                textBoxSpeedControlVoltage1.Text = "";
                textBoxSpeedControlVoltage1.Enabled = false;
                labelSpeedControlVoltage1.ForeColor = System.Drawing.Color.Gray;
            }

            // SG300 from firmware 927 onward reports the selected speed in the top four bits of
            // register 5.
            if (DeviceControllerType == ControllerType.SG300 && this._firmwareVersion >= 927)
            {
                // The cast to UInt16 keeps the bit pattern, so a negative register still shifts
                // down to 0..15. For example, 0xA000 gives 10.
                UInt16 speedSelection = (UInt16)dataArray[5];
                UInt16 buttonNumberValue = 0;
                speedSelection = (UInt16)(speedSelection >> 12 & 15);

                // Values 0..12 are treated as a valid selection and 13..15 as invalid.
                if (0 <= speedSelection && speedSelection <= 12)
                {
                    //for all buttons 
                    foreach (Control control in this.tableLayoutPanelSpeedSelection.Controls)
                    {
                        if (control.Name.StartsWith("n"))
                        {
                            // Only controls whose Name starts with "n" are examined. Their Tag
                            // must hold a boxed UInt16, or unboxing throws.
                            buttonNumberValue = (UInt16)control.Tag;
                            if (speedSelection == 0)
                            {
                                control.BackColor = System.Drawing.Color.White;
                            }
                            else if ((buttonNumberValue - 34) == (speedSelection - 1))
                            {
                                // A button lights green when its Tag equals the selection plus 33.
                                // For example, selection 1 lights Tag 34 and selection 12 lights
                                // Tag 45. Selection 0 leaves every button white.
                                control.BackColor = System.Drawing.Color.LightGreen;
                            }
                            else
                            {
                                control.BackColor = System.Drawing.Color.White;
                            }
                        }
                    }
                    //enable active speed selection
                    this.ledBulb_DualFuel.On = true;
                    // A valid selection shows both bulbs in green.
                    this.ledBulb_DualFuel.Color = System.Drawing.Color.LightGreen;

                    this.ledBulbBinCanBusStatus.On = true;
                    this.ledBulbBinCanBusStatus.Color = System.Drawing.Color.LightGreen;
                }
                else
                {
                    //disable active speed selection
                    this.ledBulb_DualFuel.On = true;
                    // An invalid selection shows both bulbs in red and turns every speed button
                    // white.
                    this.ledBulb_DualFuel.Color = System.Drawing.Color.Red;

                    this.ledBulbBinCanBusStatus.On = true;
                    this.ledBulbBinCanBusStatus.Color = System.Drawing.Color.Red;

                    //for all buttons in tableLayoutPanelSpeedSelection turn off LED
                    foreach (Control control in this.tableLayoutPanelSpeedSelection.Controls)
                    {
                        if (control.Name.StartsWith("n"))
                        {
                            control.BackColor = System.Drawing.Color.White;
                        }
                    }
                }
            }

            // Everything above reads indices 0..5, so at least six registers are required.
            // Registers 6 and 7 are optional, and the method stops early when they are absent.
            if (dataArray.Length < 7)
            {
                return;
            }
            //Getting load output
            if (_firmwareVersion >= 240)
            {
                // Firmware 240 and later passes 3 as the digit count for the load current
                // register, earlier firmware passes 2.
                TextBoxLoadCurrent.Text = ConvertDigitsToDouble(dataArray[6], 3);
            }
            else
            {
                TextBoxLoadCurrent.Text = ConvertDigitsToDouble(dataArray[6], 2);
            }

            // The actuator position is updated only when an eighth register is present.
            if (dataArray.Length < 8)
            {
                return;
            }
            indicatorWidgetActuatorPosition.SliderName = "Slider1";
            // Register 7 is in tenths, so 455 moves Slider1 to 45.5.
            indicatorWidgetActuatorPosition.Value = (dataArray[7] / 10.0);
        }
        #endregion
    }
}

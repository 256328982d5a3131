/*
 * Drives the history chart's Y-axis zoom modes, clears the recorded speed chart, and handles small
 * UI events on the Main form. Hist_Rad_Buttons_Changed reads the history radio buttons and
 * rebuilds the Y window of chart_HistRec around Indication_Range_Hist, while a user drag on the
 * chart only shows Button_Hist_Reset. The group-box paint handlers all follow one pattern: call
 * the form's base painting and, if it throws, log and invalidate the form. The diagnostics
 * checkbox turns its state into a queued write of one register, and HasWritePermission judges
 * write access from the file or folder ACL.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Threading;
using log4net;
using System.Security.Principal;
using PerpetuumSoft.Instrumentation;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;
#pragma warning disable 1591
namespace SpeedGovernorConfiguration
{
    public partial class Main
    {
        #region Chart Selection Method
        /// <summary>
        /// Radio buttons are tested in a fixed order and the first checked one wins, so if several
        /// are checked the narrower zooms lose to Zoom100. Fixed modes give a Y window centred on
        /// Indication_Range_Hist with half-width 100, 50 or 20 and ticks every 20, 10 or 5. For
        /// example, 1500 in Zoom50 gives 1450 to 1550 with 11 labels. Each fixed mode also resets
        /// any Y zoom and allows dragging on X only.
        /// </summary>
        private void Hist_Rad_Buttons_Changed(object sender, EventArgs e)
        {
            if (radioButton_Hist_Zoom100.Checked)
            {
                // Indication_Range_Hist is cast to double because the axis limits are doubles;
                // both limits are set from the same centre, so the window is always symmetric.
                chart_HistRec.ChartAreas[0].AxisY.Minimum = (double)Indication_Range_Hist - 100;
                chart_HistRec.ChartAreas[0].AxisY.Maximum = (double)Indication_Range_Hist + 100;
                // Tick marks, grid lines and labels get the same interval so every label sits on a
                // grid line.
                chart_HistRec.ChartAreas[0].AxisY.MajorTickMark.Interval = 20;
                chart_HistRec.ChartAreas[0].AxisY.MajorGrid.Interval = 20;
                chart_HistRec.ChartAreas[0].AxisY.LabelStyle.Interval = 20;
                // User Zoom Reset
                chart_HistRec.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
                // Cursor only in X Axis
                chart_HistRec.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
                chart_HistRec.ChartAreas[0].CursorY.IsUserSelectionEnabled = false;
                // X Axis Enabled with User Selection only
                chart_HistRec.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
                // Y Axis Disabled with User Selection
                chart_HistRec.ChartAreas[0].AxisY.ScaleView.Zoomable = false;
                return;
            }

            // Same as Zoom100 with a half-width of 50 and 10-unit ticks; with centre 1000 the axis
            // runs 950 to 1050.
            if(radioButton_Hist_Zoom50.Checked)
            {
                chart_HistRec.ChartAreas[0].AxisY.Minimum = (double)Indication_Range_Hist - 50;
                chart_HistRec.ChartAreas[0].AxisY.Maximum = (double)Indication_Range_Hist + 50;
                chart_HistRec.ChartAreas[0].AxisY.MajorTickMark.Interval = 10;
                chart_HistRec.ChartAreas[0].AxisY.MajorGrid.Interval = 10;
                chart_HistRec.ChartAreas[0].AxisY.LabelStyle.Interval = 10;
                // User Zoom Reset
                chart_HistRec.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
                // Cursor only in X Axis
                chart_HistRec.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
                chart_HistRec.ChartAreas[0].CursorY.IsUserSelectionEnabled = false;
                // X Axis Enabled with User Selection only
                chart_HistRec.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
                // Y Axis Disabled with User Selection
                chart_HistRec.ChartAreas[0].AxisY.ScaleView.Zoomable = false;
                return;
            }

            // Narrowest fixed window: half-width 20 and 5-unit ticks, so a centre of 1500 shows
            // 1480 to 1520 with 9 labels.
            if (radioButton_Hist_Zoom20.Checked)
            {
                chart_HistRec.ChartAreas[0].AxisY.Minimum = (double)Indication_Range_Hist - 20;
                chart_HistRec.ChartAreas[0].AxisY.Maximum = (double)Indication_Range_Hist + 20;
                chart_HistRec.ChartAreas[0].AxisY.MajorTickMark.Interval = 5;
                chart_HistRec.ChartAreas[0].AxisY.MajorGrid.Interval = 5;
                chart_HistRec.ChartAreas[0].AxisY.LabelStyle.Interval = 5;
                // User Zoom Reset
                chart_HistRec.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
                // Cursor only in X Axis
                chart_HistRec.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
                chart_HistRec.ChartAreas[0].CursorY.IsUserSelectionEnabled = false;
                // X Axis Enabled with User Selection only
                chart_HistRec.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
                // Y Axis Disabled with User Selection
                chart_HistRec.ChartAreas[0].AxisY.ScaleView.Zoomable = false;
                return;
            }

            // The user-defined mode leaves the Y limits and user zoom from the previous mode in
            // place. It only enables Y selection and zoom and shows Button_Hist_Reset, so X
            // and Y can both be dragged.
            if (radioButton_Hist_Userdef.Checked)
            {
                // Cursor both in X and Y Axis
                chart_HistRec.ChartAreas[0].CursorY.IsUserSelectionEnabled = true;
                // Y Axis Enabled with User Selection
                chart_HistRec.ChartAreas[0].AxisY.ScaleView.Zoomable = true;
                // Chart Selection(Reset) button visible
                Button_Hist_Reset.Visible = true;
                // Cursor both in X and Y Axis
                chart_HistRec.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
                chart_HistRec.ChartAreas[0].CursorY.IsUserSelectionEnabled = true;
                // X Axis Enabled with User Selection
                chart_HistRec.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
                // Y Axis Enabled with User Selection
                chart_HistRec.ChartAreas[0].AxisY.ScaleView.Zoomable = true;
                return;
            }
            // Setting limits and intervals to Double.NaN hands them back to the chart's automatic
            // scaling, so the Y range follows the plotted data.
            if(radioButton_Hist_Auto.Checked)
            {
                chart_HistRec.ChartAreas[0].AxisY.Minimum = Double.NaN;
                chart_HistRec.ChartAreas[0].AxisY.Maximum = Double.NaN;
                chart_HistRec.ChartAreas[0].AxisY.MajorTickMark.Interval = Double.NaN;
                chart_HistRec.ChartAreas[0].AxisY.MajorGrid.Interval = Double.NaN;
                chart_HistRec.ChartAreas[0].AxisY.LabelStyle.Interval = Double.NaN;
                // User Zoom Reset
                chart_HistRec.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
                // Cursor only in X Axis
                chart_HistRec.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
                chart_HistRec.ChartAreas[0].CursorY.IsUserSelectionEnabled = false;
                // X Axis Enabled with User Selection only
                chart_HistRec.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
                // Y Axis Disabled with User Selection
                chart_HistRec.ChartAreas[0].AxisY.ScaleView.Zoomable = false;
                return;
            }

            // If no radio button is checked, the chart falls back to the same automatic settings
            // as the Auto mode.
            chart_HistRec.ChartAreas[0].AxisY.Minimum = Double.NaN;
            chart_HistRec.ChartAreas[0].AxisY.Maximum = Double.NaN;
            chart_HistRec.ChartAreas[0].AxisY.MajorTickMark.Interval = Double.NaN;
            chart_HistRec.ChartAreas[0].AxisY.MajorGrid.Interval = Double.NaN;
            chart_HistRec.ChartAreas[0].AxisY.LabelStyle.Interval = Double.NaN;
            // Zoom reset
            chart_HistRec.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
            // Cursor only in X Axis
            chart_HistRec.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
            chart_HistRec.ChartAreas[0].CursorY.IsUserSelectionEnabled = false;
            // X Axis Enabled with User Selection only
            chart_HistRec.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            // Y Axis Disabled with User Selection
            chart_HistRec.ChartAreas[0].AxisY.ScaleView.Zoomable = false;
            return;
        }
        #endregion

        /// <summary>
        /// Any drag selection on the history chart makes the reset button visible so the user can
        /// undo the zoom.
        /// </summary>
        private void chart_HistRec_SelectionRangeChanged(object sender, CursorEventArgs e)
        {
            // Chart Selection(Reset) button visible
            Button_Hist_Reset.Visible = true;
        }
        #region RECORD Speed Chart
        private void button_clearPoints_Click(object sender, EventArgs e)
        {
            // Both history queues are emptied together so their X and Y entries stay paired.
            _speedHistoryXQueue.Clear();
            _speedHistoryQueue.Clear();
            // Ticks divided by TicksPerMillisecond (10,000) as a decimal gives milliseconds with a
            // fraction kept; 25,000 ticks gives 2.5 ms. Later samples are timed from this new
            // start.
            _startTime = (decimal)DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;//start recording with new synchro
            FirstTimeRecordingON = true;//Mark for recording first time
            // After clearing, the series holds exactly one point, at X = 1 and Y = 1500.
            speedChart.Series[0].Points.Clear(); //clear speed
            speedChart.Series[0].Points.AddXY(1, 1500);
        }
        #endregion

        #region PID2_Changes
        /// <summary>
        /// Handler left empty; text changes in the speed 2 box trigger nothing here.
        /// </summary>
        private void OnSpeed2TxtChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps exactly one of numericUpDownSpeed2 and textBoxSpeed2 visible, each shown when the
        /// other is hidden.
        /// </summary>
        private void OnSpeed2VisibleChanged(object sender, EventArgs e)
        {
            if (numericUpDownSpeed2.Visible == true)
            {
                textBoxSpeed2.Visible = false;
            }
            else
            {
                textBoxSpeed2.Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// Reads the ACL of the file if it exists, otherwise the ACL of its parent folder,
        /// including inherited rules. Only rules granting Write that apply to the current user
        /// count. One matching Deny returns false at once, even after an Allow was seen. Any
        /// matching Allow with no Deny gives true, and no matching rule gives false. Any exception,
        /// such as a path with no readable ACL, also gives false.
        /// </summary>
        private static bool HasWritePermission(string FilePath)
        {
            try
            {
                System.Security.AccessControl.FileSystemSecurity security;
                if (File.Exists(FilePath))
                {
                    security = File.GetAccessControl(FilePath);
                }
                else
                {
                    // A path with no directory part makes GetDirectoryName return null or empty,
                    // and the exception that follows ends in the catch, which returns false.
                    security = Directory.GetAccessControl(Path.GetDirectoryName(FilePath));
                }
                System.Security.AccessControl.AuthorizationRuleCollection rules;
                // Identities are requested as NTAccount names. A SID that cannot be turned into a
                // name comes back as an S-1- string, which the loop handles separately.
                rules = security.GetAccessRules(true,
                    true, typeof(System.Security.Principal.NTAccount)
                 );

                WindowsIdentity identity = WindowsIdentity.GetCurrent();
                WindowsPrincipal principal = new WindowsPrincipal(identity);
                bool result = false;
                foreach (System.Security.AccessControl.FileSystemAccessRule rule in rules)
                {
                    // Rules whose rights lack the Write bit are skipped, whatever their Allow or
                    // Deny type.
                    if (0 ==
                        (rule.FileSystemRights &
                         System.Security.AccessControl.FileSystemRights.Write)) 
                    {
                        continue;
                    }

                    // Untranslated SIDs are checked for membership as SecurityIdentifier objects,
                    // because IsInRole with a string expects an account or group name.
                    if (rule.IdentityReference.Value.StartsWith("S-1-"))
                    { 
                        var sid = new System.Security.Principal.SecurityIdentifier(rule.IdentityReference.Value);

                        if (!principal.IsInRole(sid))
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (!principal.IsInRole(rule.IdentityReference.Value))
                        {
                            continue;
                        }
                    }



                    // A Deny returns at once, while an Allow only sets result and the loop goes
                    // on, so Deny wins whatever the rule order.
                    if (rule.AccessControlType ==
                        System.Security.AccessControl.AccessControlType.Deny)

                        return false;
                    if (rule.AccessControlType ==
                        System.Security.AccessControl.AccessControlType.Allow)

                        result = true;
                }
                return result;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Calls Control's non-public SetState through reflection to set the flag value 0x400000 to
        /// false on the given control. This depends on that internal member existing in the Windows
        /// Forms version in use.
        /// </summary>
        private void ResetExceptionState(Control control)
        {
            // access internal methods
            typeof(Control).InvokeMember("SetState", 
                System.Reflection.BindingFlags.NonPublic |
                System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.InvokeMethod, null, 
                control, new object[] { 0x400000, false });
        }
        /// <summary>
        /// base.OnPaint here is the form's own painting, not the group box's, and it runs with the
        /// group box's PaintEventArgs. Any exception is swallowed, logged and followed by a repaint
        /// request for the whole form.
        /// </summary>
        private void grpBoxGovernorValues_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
            }
            catch
            {
                Log.Error("grpBoxGovernerValues_Paint Exception");
                // Invalidate with no arguments marks the whole form client area dirty, so painting
                // is tried again on the next paint cycle.
                Invalidate();
            }
        }
        
        /// <summary>
        /// Same guarded pattern as grpBoxGovernorValues_Paint; only the log text differs.
        /// </summary>
        private void grpBoxSpeedParas_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
            }
            catch
            {
                Log.Error("grpBoxSpeedParas Exception");
                Invalidate();
            }
        }

        /// <summary>
        /// Same guarded pattern; a failure logs and invalidates the form, not the group box itself.
        /// </summary>
        private void grpPid1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
            }
            catch
            {
                Log.Error("gppPID1_Paint Exception");
                this.Invalidate();
            }
        }
        private void grpPid2_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
            }
            catch
            {
                Log.Error("grpPid2_Paint Exception");
                this.Invalidate();
            }
        }
        private void grpOptions_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
            }
            catch
            {
                Log.Error("grpOptions_Paint Exception");
                this.Invalidate();
            }
        }
        private void grpWiring_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
            }
            catch
            {
                Log.Error("grpWiring_Paint Exception");
                this.Invalidate();
            }
        }
        private void grpFreq_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
            }
            catch
            {
                Log.Error("grpFreq_Paint Exception");
                this.Invalidate();
            }
        }
        private void grpMoreOptions_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
            }
            catch
            {
                Log.Error("grpMoreOptions_Paint Exception");
                this.Invalidate();
            }
        }

        /// <summary>
        /// The online status panel uses the same log-and-invalidate pattern as the group boxes.
        /// </summary>
        private void OnlineStatus_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
            }
            catch
            {
                Log.Error("OnlineStatus_Paint Exception");
                this.Invalidate();
            }
        }

        /// <summary>
        /// The table layout's paint event is guarded the same way as the group boxes.
        /// </summary>
        private void tableLayout101_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
            }
            catch
            {
                Log.Error("tableLayout101_Paint Exception");
                this.Invalidate();
            }
        }
        
        /// <summary>
        /// Does nothing unless _readDeviceTimer is running. The sender must also be a CheckBox
        /// whose Tag parses as a ushort. The value written always comes from checkBoxDiagnoses and
        /// REG40069, not from the sender, and it is queued for register 68.
        /// </summary>
        private void checkBoxDiagnoses_MouseClick(object sender, MouseEventArgs e)
        {
            if (!_readDeviceTimer.Enabled)
                return;

            var checkBox = sender as CheckBox;
            if (checkBox == null)
                return;

            ushort regAddr;
            if (!ushort.TryParse(checkBox.Tag.ToString(), out regAddr))
                return;

            ushort registerValue = 0;

            // OR with 32768 sets bit 15, and AND with 32767 clears it, keeping the low 15 bits.
            // With REG40069 = 5, checked gives 32773 and unchecked gives 5.
            if (checkBoxDiagnoses.Checked)
                registerValue = (ushort) (REG40069 | 32768);
            else
                registerValue = (ushort) (REG40069 & 32767);

            PutWriteSingleRegisterInQueue(68, UpdatedItems.CanProtocolWrite, registerValue);
        }

        /// <summary>
        /// Opens the HSG-100 compiled help file from the help folder under applicationPath.
        /// </summary>
        private void toolstripMenuHSG100_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, string.Format(applicationPath + @"\help\HSG-100.chm"));
        }

        /// <summary>
        /// The designer components container is disposed only on an explicit dispose, not during
        /// finalization, and the base form's Dispose always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

/*
 * Sets layout, fonts, tab order and event handlers for the wiring and actuator panels, the BIN8
 * speed selection tab and the second PID tab.
 */
using PerpetuumSoft.Instrumentation.Windows.Forms;
using SpeedGovernorConfiguration.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

namespace SpeedGovernorConfiguration
{
    /// <summary>
    /// This is the main form class of the application.
    /// </summary>
    public partial class Main : Form
    {
        /// <summary>
        /// Reads the resource manager only for the actuator gauge stream; all twelve speed boxes
        /// are disabled, capped at 4000 and share the numericUpDownBox handlers.
        /// </summary>
        private void InitializeComponentPart5()
        {
            var resources = new ComponentResourceManager(typeof(Main));
            lbBiasVoltage.Text = "Bias Voltage [Volt]";
            lbBiasVoltage.TextAlign = ContentAlignment.TopRight;

            cbOvercurrentshutdown.Anchor = AnchorStyles.Left;
            cbOvercurrentshutdown.AutoSize = true;
            tableLayoutPanel2.SetColumnSpan(cbOvercurrentshutdown, 2);
            cbOvercurrentshutdown.Enabled = false;
            cbOvercurrentshutdown.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbOvercurrentshutdown.ForeColor = Color.Gray;
            cbOvercurrentshutdown.ImeMode = ImeMode.NoControl;
            cbOvercurrentshutdown.Location = new Point(0, 118);
            cbOvercurrentshutdown.Margin = new Padding(0);
            cbOvercurrentshutdown.Name = "cbOvercurrentshutdown";
            cbOvercurrentshutdown.Size = new Size(218, 17);
            cbOvercurrentshutdown.TabIndex = 45;
            cbOvercurrentshutdown.Text = "Over Current Shutdown (Actuator)";
            cbOvercurrentshutdown.UseVisualStyleBackColor = true;
            cbOvercurrentshutdown.Click += CheckBox_Click;
            cbOvercurrentshutdown.Enter += (this.checkBox_Enter);
            cbOvercurrentshutdown.Leave += (this.checkBox_Leave);
            cbOvercurrentshutdown.MouseLeave += (this.checkBox_Leave);
            // 
            // cbOverspeedlatching
            //
            
            cbOverspeedlatching.Anchor = AnchorStyles.Left;
            cbOverspeedlatching.AutoSize = true;
            tableLayoutPanel2.SetColumnSpan(cbOverspeedlatching, 2);
            cbOverspeedlatching.Enabled = false;
            cbOverspeedlatching.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbOverspeedlatching.ForeColor = Color.Gray;
            cbOverspeedlatching.ImeMode = ImeMode.NoControl;
            cbOverspeedlatching.Location = new Point(591, 81);
            cbOverspeedlatching.Margin = new Padding(0);
            cbOverspeedlatching.Name = "cbOverspeedlatching";
            cbOverspeedlatching.Size = new Size(146, 17);
            cbOverspeedlatching.TabIndex = 48;
            cbOverspeedlatching.Text = "Over Speed Latching";
            cbOverspeedlatching.UseVisualStyleBackColor = true;
            cbOverspeedlatching.Click += CheckBox_Click;
            cbOverspeedlatching.Enter += (this.checkBox_Enter);
            cbOverspeedlatching.Leave += (this.checkBox_Leave);
            cbOverspeedlatching.MouseLeave += (this.checkBox_Leave);
            // 
            // cbExtspeedInput
            // 
            

            cbExtspeedInput.Anchor = AnchorStyles.Left;
            cbExtspeedInput.AutoSize = true;
            tableLayoutPanel2.SetColumnSpan(cbExtspeedInput, 2);
            cbExtspeedInput.Enabled = false;
            cbExtspeedInput.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbExtspeedInput.ImeMode = ImeMode.NoControl;
            cbExtspeedInput.Location = new Point(0, 81);
            cbExtspeedInput.Margin = new Padding(0);
            cbExtspeedInput.Name = "cbExtspeedInput";
            cbExtspeedInput.Size = new Size(235, 17);
            cbExtspeedInput.TabIndex = 44;
            cbExtspeedInput.Text = "Ext. Speed Input Positive Regulation";
            cbExtspeedInput.UseVisualStyleBackColor = true;
            cbExtspeedInput.Click += CheckBox_Click;
            cbExtspeedInput.Enter += (this.checkBox_Enter);
            cbExtspeedInput.Leave += (this.checkBox_Leave);
            cbExtspeedInput.MouseLeave += (this.checkBox_Leave);
            // 
            // lbV
            // 
            lbV.Anchor = AnchorStyles.Left;
            lbV.AutoSize = true;
            lbV.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbV.ImeMode = ImeMode.NoControl;
            lbV.Location = new Point(163, 314);
            lbV.Name = "lbV";
            lbV.Size = new Size(15, 13);
            lbV.TabIndex = 162;
            lbV.Text = "V";
            //
            // tableLayoutPanelRightSide
            //
            tableLayoutPanelRightSide.ColumnCount = 2;
            tableLayoutPanelRightSide.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 42.9003F));
            tableLayoutPanelRightSide.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 57.0997F));
            tableLayoutPanelRightSide.Controls.Add(groupBoxWiring, 0, 0);
            tableLayoutPanelRightSide.Controls.Add(groupBoxActuatorPosition, 1, 0);
            tableLayoutPanelRightSide.Location = new Point(3, 3);
            tableLayoutPanelRightSide.Name = "tableLayoutPanelRightSide";
            tableLayoutPanelRightSide.RowCount = 1;
            tableLayoutPanelRightSide.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelRightSide.Size = new Size(993, 389);
            tableLayoutPanelRightSide.TabIndex = 231;
            // 
            // groupBoxWiring
            //
            groupBoxWiring.BackColor = Color.Transparent;
            groupBoxWiring.BackgroundImageLayout = ImageLayout.Zoom;
            groupBoxWiring.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBoxWiring.ForeColor = Color.DimGray;
            groupBoxWiring.Location = new Point(5, 5);
            groupBoxWiring.Margin = new Padding(5);
            groupBoxWiring.Name = "groupBoxWiring";
            groupBoxWiring.Padding = new Padding(5);
            groupBoxWiring.Size = new Size(415, 379);
            groupBoxWiring.TabIndex = 234;
            groupBoxWiring.TabStop = false;
            groupBoxWiring.Text = "Wiring";
            groupBoxWiring.Paint += grpWiring_Paint;
            groupBoxWiring.Leave += new System.EventHandler(this.groupBoxWiring_Leave);
            groupBoxWiring.MouseHover += new System.EventHandler(this.groupBoxWiring_MouseHover);
            // 
            // groupBoxActuatorPosition
            // 
            groupBoxActuatorPosition.AutoSize = true;
            groupBoxActuatorPosition.Controls.Add(tableLayoutPanelActuatorPos);
            groupBoxActuatorPosition.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBoxActuatorPosition.ForeColor = Color.DimGray;
            groupBoxActuatorPosition.Location = new Point(428, 3);
            groupBoxActuatorPosition.Name = "groupBoxActuatorPosition";
            groupBoxActuatorPosition.Padding = new Padding(3, 0, 3, 0);
            groupBoxActuatorPosition.Size = new Size(555, 383);
            groupBoxActuatorPosition.TabIndex = 240;
            groupBoxActuatorPosition.TabStop = false;
            groupBoxActuatorPosition.Text = "Actuator Position";
            // 
            // tableLayoutPanelActuatorPos
            // 
            tableLayoutPanelActuatorPos.ColumnCount = 1;
            tableLayoutPanelActuatorPos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelActuatorPos.Controls.Add(labelActuatorPos, 0, 1);
            tableLayoutPanelActuatorPos.Controls.Add(indicatorWidgetActuatorPosition, 0, 0);
            tableLayoutPanelActuatorPos.Location = new Point(6, 33);
            tableLayoutPanelActuatorPos.Margin = new Padding(0, 3, 0, 0);
            tableLayoutPanelActuatorPos.Name = "tableLayoutPanelActuatorPos";
            tableLayoutPanelActuatorPos.RowCount = 2;
            tableLayoutPanelActuatorPos.RowStyles.Add(new RowStyle(SizeType.Percent, 88F));
            tableLayoutPanelActuatorPos.RowStyles.Add(new RowStyle(SizeType.Percent, 12F));
            tableLayoutPanelActuatorPos.Size = new Size(546, 340);
            tableLayoutPanelActuatorPos.TabIndex = 0;
            // 
            // labelActuatorPos
            // 
            labelActuatorPos.AutoSize = true;
            labelActuatorPos.Dock = DockStyle.Fill;
            labelActuatorPos.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            labelActuatorPos.ForeColor = Color.DimGray;
            labelActuatorPos.ImeMode = ImeMode.NoControl;
            labelActuatorPos.Location = new Point(3, 299);
            labelActuatorPos.Name = "labelActuatorPos";
            labelActuatorPos.Size = new Size(540, 41);
            labelActuatorPos.TabIndex = 380;
            labelActuatorPos.Text = "Master Actuator Position";
            labelActuatorPos.TextAlign = ContentAlignment.TopCenter;
            // 
            // indicatorWidgetActuatorPosition
            //
            indicatorWidgetActuatorPosition.Cursor = Cursors.Default;
            indicatorWidgetActuatorPosition.Enabled = false;
            indicatorWidgetActuatorPosition.InstrumentationStream = resources.GetString("indicatorWidgetActuatorPosition.InstrumentationStream");
            indicatorWidgetActuatorPosition.Location = new Point(0, 0);
            indicatorWidgetActuatorPosition.Margin = new Padding(0);
            indicatorWidgetActuatorPosition.Maximum = 100D;
            indicatorWidgetActuatorPosition.Minimum = 0D;
            indicatorWidgetActuatorPosition.Name = "indicatorWidgetActuatorPosition";
            indicatorWidgetActuatorPosition.Size = new Size(514, 299);
            indicatorWidgetActuatorPosition.SliderName = "Slider1";
            indicatorWidgetActuatorPosition.TabIndex = 235;
            // 
            // tabPageExtraConfigurations
            // 
            tabPageExtraConfigurations.Controls.Add(tableLayoutPanelExtraConfigurations);
            tabPageExtraConfigurations.Location = new Point(4, 22);
            tabPageExtraConfigurations.Name = "tabPageExtraConfigurations";
            tabPageExtraConfigurations.Size = new Size(999, 656);
            tabPageExtraConfigurations.TabIndex = 6;
            tabPageExtraConfigurations.Text = "Extra Configuration";
            tabPageExtraConfigurations.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelExtraConfigurations
            // 
            tableLayoutPanelExtraConfigurations.ColumnCount = 2;
            tableLayoutPanelExtraConfigurations.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelExtraConfigurations.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelExtraConfigurations.Controls.Add(groupBoxSpeedSelection, 0, 0);
            tableLayoutPanelExtraConfigurations.Dock = DockStyle.Fill;
            tableLayoutPanelExtraConfigurations.Location = new Point(0, 0);
            tableLayoutPanelExtraConfigurations.Name = "tableLayoutPanelExtraConfigurations";
            tableLayoutPanelExtraConfigurations.RowCount = 2;
            tableLayoutPanelExtraConfigurations.RowStyles.Add(new RowStyle(SizeType.Percent, 69.30091F));
            tableLayoutPanelExtraConfigurations.RowStyles.Add(new RowStyle(SizeType.Percent, 30.69909F));
            tableLayoutPanelExtraConfigurations.Size = new Size(999, 656);
            tableLayoutPanelExtraConfigurations.TabIndex = 1;
            // 
            // groupBoxSpeedSelection
            // 
            groupBoxSpeedSelection.AutoSize = true;
            groupBoxSpeedSelection.BackColor = Color.Transparent;
            groupBoxSpeedSelection.Controls.Add(tableLayoutPanelSpeedSelection);
            groupBoxSpeedSelection.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBoxSpeedSelection.ForeColor = SystemColors.GrayText;
            groupBoxSpeedSelection.Location = new Point(3, 0);
            groupBoxSpeedSelection.Margin = new Padding(3, 0, 3, 3);
            groupBoxSpeedSelection.Name = "groupBoxSpeedSelection";
            groupBoxSpeedSelection.Size = new Size(260, 407);
            groupBoxSpeedSelection.TabIndex = 162;
            groupBoxSpeedSelection.TabStop = false;
            groupBoxSpeedSelection.Text = "Speed Selection for BIN8";
            // 
            // tableLayoutPanelSpeedSelection
            // 
            tableLayoutPanelSpeedSelection.ColumnCount = 3;
            tableLayoutPanelSpeedSelection.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 47.43589F));
            tableLayoutPanelSpeedSelection.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 31.19658F));
            tableLayoutPanelSpeedSelection.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 21.36753F));
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedKUnit, 2, 11);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedJUnit, 2, 10);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedIUnit, 2, 9);
            tableLayoutPanelSpeedSelection.Controls.Add(numericUpDownSpeedK, 1, 11);
            tableLayoutPanelSpeedSelection.Controls.Add(numericUpDownSpeedI, 1, 9);
            tableLayoutPanelSpeedSelection.Controls.Add(numericUpDownSpeedJ, 1, 10);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedK, 0, 11);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedJ, 0, 10);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedI, 0, 9);
            tableLayoutPanelSpeedSelection.Controls.Add(ledBulbBinCanBusStatus, 2, 0);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedH, 0, 8);
            tableLayoutPanelSpeedSelection.Controls.Add(numericUpDownSpeedH, 1, 8);
            tableLayoutPanelSpeedSelection.Controls.Add(numericUpDownSpeedA, 1, 1);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedGUnit, 2, 7);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedG, 0, 7);
            tableLayoutPanelSpeedSelection.Controls.Add(numericUpDownSpeedC, 1, 3);
            tableLayoutPanelSpeedSelection.Controls.Add(numericUpDownSpeedB, 1, 2);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedFUnit, 2, 6);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedF, 0, 6);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedA, 0, 1);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedE, 0, 5);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedEUnit, 2, 5);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedAUnit, 2, 1);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedD, 0, 4);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedBUnit, 2, 2);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedDUnit, 2, 4);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedC, 0, 3);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedB, 0, 2);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedCUnit, 2, 3);
            tableLayoutPanelSpeedSelection.Controls.Add(numericUpDownSpeedG, 1, 7);
            tableLayoutPanelSpeedSelection.Controls.Add(numericUpDownSpeedF, 1, 6);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedHUnit, 2, 8);
            tableLayoutPanelSpeedSelection.Controls.Add(numericUpDownSpeedE, 1, 5);
            tableLayoutPanelSpeedSelection.Controls.Add(numericUpDownSpeedD, 1, 4);
            tableLayoutPanelSpeedSelection.Controls.Add(labelBinCanBusStatus, 0, 0);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedSlip, 0, 12);
            tableLayoutPanelSpeedSelection.Controls.Add(numericUpDownSpeedSlip, 1, 12);
            tableLayoutPanelSpeedSelection.Controls.Add(LabelSpeedSlipUnit, 2, 12);
            tableLayoutPanelSpeedSelection.Location = new Point(6, 20);
            tableLayoutPanelSpeedSelection.Margin = new Padding(3, 3, 3, 0);
            tableLayoutPanelSpeedSelection.Name = "tableLayoutPanelSpeedSelection";
            tableLayoutPanelSpeedSelection.RowCount = 13;
            tableLayoutPanelSpeedSelection.RowStyles.Add(new RowStyle(SizeType.Percent, 7.691735F));
            tableLayoutPanelSpeedSelection.RowStyles.Add(new RowStyle(SizeType.Percent, 7.692503F));
            tableLayoutPanelSpeedSelection.RowStyles.Add(new RowStyle(SizeType.Percent, 7.692503F));
            tableLayoutPanelSpeedSelection.RowStyles.Add(new RowStyle(SizeType.Percent, 7.692503F));
            tableLayoutPanelSpeedSelection.RowStyles.Add(new RowStyle(SizeType.Percent, 7.692503F));
            tableLayoutPanelSpeedSelection.RowStyles.Add(new RowStyle(SizeType.Percent, 7.692503F));
            tableLayoutPanelSpeedSelection.RowStyles.Add(new RowStyle(SizeType.Percent, 7.692503F));
            tableLayoutPanelSpeedSelection.RowStyles.Add(new RowStyle(SizeType.Percent, 7.692503F));
            tableLayoutPanelSpeedSelection.RowStyles.Add(new RowStyle(SizeType.Percent, 7.692503F));
            tableLayoutPanelSpeedSelection.RowStyles.Add(new RowStyle(SizeType.Percent, 7.692503F));
            tableLayoutPanelSpeedSelection.RowStyles.Add(new RowStyle(SizeType.Percent, 7.692425F));
            tableLayoutPanelSpeedSelection.RowStyles.Add(new RowStyle(SizeType.Percent, 7.691657F));
            tableLayoutPanelSpeedSelection.RowStyles.Add(new RowStyle(SizeType.Percent, 7.691657F));
            tableLayoutPanelSpeedSelection.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelSpeedSelection.Size = new Size(248, 369);
            tableLayoutPanelSpeedSelection.TabIndex = 212;
            // 
            // labelSpeedKUnit
            // 
            LabelSpeedKUnit.Anchor = AnchorStyles.Left;
            LabelSpeedKUnit.AutoSize = true;
            LabelSpeedKUnit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedKUnit.ImeMode = ImeMode.NoControl;
            LabelSpeedKUnit.Location = new Point(197, 315);
            LabelSpeedKUnit.Name = "LabelSpeedKUnit";
            LabelSpeedKUnit.Size = new Size(34, 13);
            LabelSpeedKUnit.TabIndex = 226;
            LabelSpeedKUnit.Text = "RPM";
            // 
            // labelSpeedJUnit
            // 
            LabelSpeedJUnit.Anchor = AnchorStyles.Left;
            LabelSpeedJUnit.AutoSize = true;
            LabelSpeedJUnit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedJUnit.ImeMode = ImeMode.NoControl;
            LabelSpeedJUnit.Location = new Point(197, 287);
            LabelSpeedJUnit.Name = "LabelSpeedJUnit";
            LabelSpeedJUnit.Size = new Size(34, 13);
            LabelSpeedJUnit.TabIndex = 225;
            LabelSpeedJUnit.Text = "RPM";
            // 
            // labelSpeedIUnit
            // 
            LabelSpeedIUnit.Anchor = AnchorStyles.Left;
            LabelSpeedIUnit.AutoSize = true;
            LabelSpeedIUnit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedIUnit.ImeMode = ImeMode.NoControl;
            LabelSpeedIUnit.Location = new Point(197, 259);
            LabelSpeedIUnit.Name = "LabelSpeedIUnit";
            LabelSpeedIUnit.Size = new Size(34, 13);
            LabelSpeedIUnit.TabIndex = 224;
            LabelSpeedIUnit.Text = "RPM";
            // 
            // numericUpDownSpeedK
            // 
            numericUpDownSpeedK.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            numericUpDownSpeedK.Enabled = false;
            numericUpDownSpeedK.ForeColor = SystemColors.GrayText;
            numericUpDownSpeedK.Location = new Point(120, 311);
            numericUpDownSpeedK.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            numericUpDownSpeedK.Name = "numericUpDownSpeedK";
            numericUpDownSpeedK.Size = new Size(71, 22);
            numericUpDownSpeedK.TabIndex = 223;
            numericUpDownSpeedK.Enter += numericUpDownBox_Enter;
            numericUpDownSpeedK.KeyPress += numericUpDownBox_KeyPress;
            numericUpDownSpeedK.KeyUp += numericUpDownBox_KeyUp;
            numericUpDownSpeedK.Leave += numericUpDownBox_Leave;
            numericUpDownSpeedK.MouseDown += numericUpDownBox_MouseDown;
            numericUpDownSpeedK.MouseUp += numericUpDownBox_MouseUp;
            // 
            // numericUpDownSpeedI
            // 
            numericUpDownSpeedI.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            numericUpDownSpeedI.Enabled = false;
            numericUpDownSpeedI.ForeColor = SystemColors.GrayText;
            numericUpDownSpeedI.Location = new Point(120, 255);
            numericUpDownSpeedI.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            numericUpDownSpeedI.Name = "numericUpDownSpeedI";
            numericUpDownSpeedI.Size = new Size(71, 22);
            numericUpDownSpeedI.TabIndex = 222;
            numericUpDownSpeedI.Enter += numericUpDownBox_Enter;
            numericUpDownSpeedI.KeyPress += numericUpDownBox_KeyPress;
            numericUpDownSpeedI.KeyUp += numericUpDownBox_KeyUp;
            numericUpDownSpeedI.Leave += numericUpDownBox_Leave;
            numericUpDownSpeedI.MouseDown += numericUpDownBox_MouseDown;
            numericUpDownSpeedI.MouseUp += numericUpDownBox_MouseUp;
            // 
            // numericUpDownSpeedJ
            // 
            numericUpDownSpeedJ.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            numericUpDownSpeedJ.Enabled = false;
            numericUpDownSpeedJ.ForeColor = SystemColors.GrayText;
            numericUpDownSpeedJ.Location = new Point(120, 283);
            numericUpDownSpeedJ.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            numericUpDownSpeedJ.Name = "numericUpDownSpeedJ";
            numericUpDownSpeedJ.Size = new Size(71, 22);
            numericUpDownSpeedJ.TabIndex = 221;
            numericUpDownSpeedJ.Enter += numericUpDownBox_Enter;
            numericUpDownSpeedJ.KeyPress += numericUpDownBox_KeyPress;
            numericUpDownSpeedJ.KeyUp += numericUpDownBox_KeyUp;
            numericUpDownSpeedJ.Leave += numericUpDownBox_Leave;
            numericUpDownSpeedJ.MouseDown += numericUpDownBox_MouseDown;
            numericUpDownSpeedJ.MouseUp += numericUpDownBox_MouseUp;
            // 
            // LabelSpeedK
            // 
            LabelSpeedK.Anchor = AnchorStyles.Right;
            LabelSpeedK.AutoSize = true;
            LabelSpeedK.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedK.ImeMode = ImeMode.NoControl;
            LabelSpeedK.Location = new Point(59, 315);
            LabelSpeedK.Name = "LabelSpeedK";
            LabelSpeedK.Size = new Size(55, 13);
            LabelSpeedK.TabIndex = 220;
            LabelSpeedK.Text = "Speed K";
            // 
            // LabelSpeedJ
            // 
            LabelSpeedJ.Anchor = AnchorStyles.Right;
            LabelSpeedJ.AutoSize = true;
            LabelSpeedJ.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedJ.ImeMode = ImeMode.NoControl;
            LabelSpeedJ.Location = new Point(61, 287);
            LabelSpeedJ.Name = "LabelSpeedJ";
            LabelSpeedJ.Size = new Size(53, 13);
            LabelSpeedJ.TabIndex = 219;
            LabelSpeedJ.Text = "Speed J";
            // 
            // LabelSpeedI
            // 
            LabelSpeedI.Anchor = AnchorStyles.Right;
            LabelSpeedI.AutoSize = true;
            LabelSpeedI.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedI.ImeMode = ImeMode.NoControl;
            LabelSpeedI.Location = new Point(63, 259);
            LabelSpeedI.Name = "LabelSpeedI";
            LabelSpeedI.Size = new Size(51, 13);
            LabelSpeedI.TabIndex = 218;
            LabelSpeedI.Text = "Speed I";
            // 
            // ledBulbBinCanBusStatus
            // 
            ledBulbBinCanBusStatus.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            ledBulbBinCanBusStatus.Color = Color.Red;
            ledBulbBinCanBusStatus.Location = new Point(197, 4);
            ledBulbBinCanBusStatus.Name = "ledBulbBinCanBusStatus";
            ledBulbBinCanBusStatus.On = false;
            ledBulbBinCanBusStatus.Size = new Size(48, 20);
            ledBulbBinCanBusStatus.TabIndex = 216;
            // 
            // LabelSpeedH
            // 
            LabelSpeedH.Anchor = AnchorStyles.Right;
            LabelSpeedH.AutoSize = true;
            LabelSpeedH.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedH.ImeMode = ImeMode.NoControl;
            LabelSpeedH.Location = new Point(58, 231);
            LabelSpeedH.Name = "LabelSpeedH";
            LabelSpeedH.Size = new Size(56, 13);
            LabelSpeedH.TabIndex = 214;
            LabelSpeedH.Text = "Speed H";
            // 
            // numericUpDownSpeedH
            // 
            numericUpDownSpeedH.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            numericUpDownSpeedH.Enabled = false;
            numericUpDownSpeedH.ForeColor = SystemColors.GrayText;
            numericUpDownSpeedH.Location = new Point(120, 227);
            numericUpDownSpeedH.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            numericUpDownSpeedH.Name = "numericUpDownSpeedH";
            numericUpDownSpeedH.Size = new Size(71, 22);
            numericUpDownSpeedH.TabIndex = 7;
            numericUpDownSpeedH.Enter += numericUpDownBox_Enter;
            numericUpDownSpeedH.KeyPress += numericUpDownBox_KeyPress;
            numericUpDownSpeedH.KeyUp += numericUpDownBox_KeyUp;
            numericUpDownSpeedH.Leave += numericUpDownBox_Leave;
            numericUpDownSpeedH.MouseDown += numericUpDownBox_MouseDown;
            numericUpDownSpeedH.MouseUp += numericUpDownBox_MouseUp;
            // 
            // numericUpDownSpeedA
            // 
            numericUpDownSpeedA.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            numericUpDownSpeedA.Enabled = false;
            numericUpDownSpeedA.ForeColor = SystemColors.GrayText;
            numericUpDownSpeedA.Location = new Point(120, 31);
            numericUpDownSpeedA.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            numericUpDownSpeedA.Name = "numericUpDownSpeedA";
            numericUpDownSpeedA.Size = new Size(71, 22);
            numericUpDownSpeedA.TabIndex = 0;
            numericUpDownSpeedA.Enter += numericUpDownBox_Enter;
            numericUpDownSpeedA.KeyPress += numericUpDownBox_KeyPress;
            numericUpDownSpeedA.KeyUp += numericUpDownBox_KeyUp;
            numericUpDownSpeedA.Leave += numericUpDownBox_Leave;
            numericUpDownSpeedA.MouseDown += numericUpDownBox_MouseDown;
            numericUpDownSpeedA.MouseUp += numericUpDownBox_MouseUp;
            // 
            // LabelSpeedGUnit
            // 
            LabelSpeedGUnit.Anchor = AnchorStyles.Left;
            LabelSpeedGUnit.AutoSize = true;
            LabelSpeedGUnit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedGUnit.ImeMode = ImeMode.NoControl;
            LabelSpeedGUnit.Location = new Point(197, 203);
            LabelSpeedGUnit.Name = "LabelSpeedGUnit";
            LabelSpeedGUnit.Size = new Size(34, 13);
            LabelSpeedGUnit.TabIndex = 92;
            LabelSpeedGUnit.Text = "RPM";
            // 
            // LabelSpeedG
            // 
            LabelSpeedG.Anchor = AnchorStyles.Right;
            LabelSpeedG.AutoSize = true;
            LabelSpeedG.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedG.ImeMode = ImeMode.NoControl;
            LabelSpeedG.Location = new Point(58, 203);
            LabelSpeedG.Name = "LabelSpeedG";
            LabelSpeedG.Size = new Size(56, 13);
            LabelSpeedG.TabIndex = 79;
            LabelSpeedG.Text = "Speed G";
            // 
            // numericUpDownSpeedC
            // 
            numericUpDownSpeedC.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            numericUpDownSpeedC.Enabled = false;
            numericUpDownSpeedC.ForeColor = SystemColors.GrayText;
            numericUpDownSpeedC.Location = new Point(120, 87);
            numericUpDownSpeedC.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            numericUpDownSpeedC.Name = "numericUpDownSpeedC";
            numericUpDownSpeedC.Size = new Size(71, 22);
            numericUpDownSpeedC.TabIndex = 2;
            numericUpDownSpeedC.Enter += numericUpDownBox_Enter;
            numericUpDownSpeedC.KeyPress += numericUpDownBox_KeyPress;
            numericUpDownSpeedC.KeyUp += numericUpDownBox_KeyUp;
            numericUpDownSpeedC.Leave += numericUpDownBox_Leave;
            numericUpDownSpeedC.MouseDown += numericUpDownBox_MouseDown;
            numericUpDownSpeedC.MouseUp += numericUpDownBox_MouseUp;
            // 
            // numericUpDownSpeedB
            // 
            numericUpDownSpeedB.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            numericUpDownSpeedB.Enabled = false;
            numericUpDownSpeedB.ForeColor = SystemColors.GrayText;
            numericUpDownSpeedB.Location = new Point(120, 59);
            numericUpDownSpeedB.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            numericUpDownSpeedB.Name = "numericUpDownSpeedB";
            numericUpDownSpeedB.Size = new Size(71, 22);
            numericUpDownSpeedB.TabIndex = 1;
            numericUpDownSpeedB.Enter += numericUpDownBox_Enter;
            numericUpDownSpeedB.KeyPress += numericUpDownBox_KeyPress;
            numericUpDownSpeedB.KeyUp += numericUpDownBox_KeyUp;
            numericUpDownSpeedB.Leave += numericUpDownBox_Leave;
            numericUpDownSpeedB.MouseDown += numericUpDownBox_MouseDown;
            numericUpDownSpeedB.MouseUp += numericUpDownBox_MouseUp;
            // 
            // LabelSpeedFUnit
            // 
            LabelSpeedFUnit.Anchor = AnchorStyles.Left;
            LabelSpeedFUnit.AutoSize = true;
            LabelSpeedFUnit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedFUnit.ImeMode = ImeMode.NoControl;
            LabelSpeedFUnit.Location = new Point(197, 175);
            LabelSpeedFUnit.Name = "LabelSpeedFUnit";
            LabelSpeedFUnit.Size = new Size(34, 13);
            LabelSpeedFUnit.TabIndex = 91;
            LabelSpeedFUnit.Text = "RPM";
            // 
            // LabelSpeedF
            // 
            LabelSpeedF.Anchor = AnchorStyles.Right;
            LabelSpeedF.AutoSize = true;
            LabelSpeedF.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedF.ImeMode = ImeMode.NoControl;
            LabelSpeedF.Location = new Point(60, 175);
            LabelSpeedF.Name = "LabelSpeedF";
            LabelSpeedF.Size = new Size(54, 13);
            LabelSpeedF.TabIndex = 8;
            LabelSpeedF.Text = "Speed F";
            // 
            // LabelSpeedA
            // 
            LabelSpeedA.Anchor = AnchorStyles.Right;
            LabelSpeedA.AutoSize = true;
            LabelSpeedA.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedA.ImeMode = ImeMode.NoControl;
            LabelSpeedA.Location = new Point(59, 35);
            LabelSpeedA.Name = "LabelSpeedA";
            LabelSpeedA.Size = new Size(55, 13);
            LabelSpeedA.TabIndex = 3;
            LabelSpeedA.Text = "Speed A";
            // 
            // LabelSpeedE
            // 
            LabelSpeedE.Anchor = AnchorStyles.Right;
            LabelSpeedE.AutoSize = true;
            LabelSpeedE.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedE.ImeMode = ImeMode.NoControl;
            LabelSpeedE.Location = new Point(59, 147);
            LabelSpeedE.Name = "LabelSpeedE";
            LabelSpeedE.Size = new Size(55, 13);
            LabelSpeedE.TabIndex = 7;
            LabelSpeedE.Text = "Speed E";
            // 
            // LabelSpeedEUnit
            // 
            LabelSpeedEUnit.Anchor = AnchorStyles.Left;
            LabelSpeedEUnit.AutoSize = true;
            LabelSpeedEUnit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedEUnit.ImeMode = ImeMode.NoControl;
            LabelSpeedEUnit.Location = new Point(197, 147);
            LabelSpeedEUnit.Name = "LabelSpeedEUnit";
            LabelSpeedEUnit.Size = new Size(34, 13);
            LabelSpeedEUnit.TabIndex = 90;
            LabelSpeedEUnit.Text = "RPM";
            // 
            // LabelSpeedAUnit
            // 
            LabelSpeedAUnit.Anchor = AnchorStyles.Left;
            LabelSpeedAUnit.AutoSize = true;
            LabelSpeedAUnit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedAUnit.ImeMode = ImeMode.NoControl;
            LabelSpeedAUnit.Location = new Point(197, 35);
            LabelSpeedAUnit.Name = "LabelSpeedAUnit";
            LabelSpeedAUnit.Size = new Size(34, 13);
            LabelSpeedAUnit.TabIndex = 86;
            LabelSpeedAUnit.Text = "RPM";
            // 
            // LabelSpeedD
            // 
            LabelSpeedD.Anchor = AnchorStyles.Right;
            LabelSpeedD.AutoSize = true;
            LabelSpeedD.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedD.ImeMode = ImeMode.NoControl;
            LabelSpeedD.Location = new Point(58, 119);
            LabelSpeedD.Name = "LabelSpeedD";
            LabelSpeedD.Size = new Size(56, 13);
            LabelSpeedD.TabIndex = 6;
            LabelSpeedD.Text = "Speed D";
            // 
            // LabelSpeedBUnit
            // 
            LabelSpeedBUnit.Anchor = AnchorStyles.Left;
            LabelSpeedBUnit.AutoSize = true;
            LabelSpeedBUnit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedBUnit.ImeMode = ImeMode.NoControl;
            LabelSpeedBUnit.Location = new Point(197, 63);
            LabelSpeedBUnit.Name = "LabelSpeedBUnit";
            LabelSpeedBUnit.Size = new Size(34, 13);
            LabelSpeedBUnit.TabIndex = 87;
            LabelSpeedBUnit.Text = "RPM";
            // 
            // LabelSpeedDUnit
            // 
            LabelSpeedDUnit.Anchor = AnchorStyles.Left;
            LabelSpeedDUnit.AutoSize = true;
            LabelSpeedDUnit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedDUnit.ImeMode = ImeMode.NoControl;
            LabelSpeedDUnit.Location = new Point(197, 119);
            LabelSpeedDUnit.Name = "LabelSpeedDUnit";
            LabelSpeedDUnit.Size = new Size(34, 13);
            LabelSpeedDUnit.TabIndex = 89;
            LabelSpeedDUnit.Text = "RPM";
            // 
            // LabelSpeedC
            // 
            LabelSpeedC.Anchor = AnchorStyles.Right;
            LabelSpeedC.AutoSize = true;
            LabelSpeedC.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedC.ImeMode = ImeMode.NoControl;
            LabelSpeedC.Location = new Point(59, 91);
            LabelSpeedC.Name = "LabelSpeedC";
            LabelSpeedC.Size = new Size(55, 13);
            LabelSpeedC.TabIndex = 5;
            LabelSpeedC.Text = "Speed C";
            // 
            // LabelSpeedB
            // 
            LabelSpeedB.Anchor = AnchorStyles.Right;
            LabelSpeedB.AutoSize = true;
            LabelSpeedB.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedB.ImeMode = ImeMode.NoControl;
            LabelSpeedB.Location = new Point(59, 63);
            LabelSpeedB.Name = "LabelSpeedB";
            LabelSpeedB.Size = new Size(55, 13);
            LabelSpeedB.TabIndex = 1;
            LabelSpeedB.Text = "Speed B";
            // 
            // LabelSpeedCUnit
            // 
            LabelSpeedCUnit.Anchor = AnchorStyles.Left;
            LabelSpeedCUnit.AutoSize = true;
            LabelSpeedCUnit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedCUnit.ImeMode = ImeMode.NoControl;
            LabelSpeedCUnit.Location = new Point(197, 91);
            LabelSpeedCUnit.Name = "LabelSpeedCUnit";
            LabelSpeedCUnit.Size = new Size(34, 13);
            LabelSpeedCUnit.TabIndex = 88;
            LabelSpeedCUnit.Text = "RPM";
            // 
            // numericUpDownSpeedG
            // 
            numericUpDownSpeedG.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            numericUpDownSpeedG.Enabled = false;
            numericUpDownSpeedG.ForeColor = SystemColors.GrayText;
            numericUpDownSpeedG.Location = new Point(120, 199);
            numericUpDownSpeedG.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            numericUpDownSpeedG.Name = "numericUpDownSpeedG";
            numericUpDownSpeedG.Size = new Size(71, 22);
            numericUpDownSpeedG.TabIndex = 6;
            numericUpDownSpeedG.Enter += numericUpDownBox_Enter;
            numericUpDownSpeedG.KeyPress += numericUpDownBox_KeyPress;
            numericUpDownSpeedG.KeyUp += numericUpDownBox_KeyUp;
            numericUpDownSpeedG.Leave += numericUpDownBox_Leave;
            numericUpDownSpeedG.MouseDown += numericUpDownBox_MouseDown;
            numericUpDownSpeedG.MouseUp += numericUpDownBox_MouseUp;
            // 
            // numericUpDownSpeedF
            // 
            numericUpDownSpeedF.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            numericUpDownSpeedF.Enabled = false;
            numericUpDownSpeedF.ForeColor = SystemColors.GrayText;
            numericUpDownSpeedF.Location = new Point(120, 171);
            numericUpDownSpeedF.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            numericUpDownSpeedF.Name = "numericUpDownSpeedF";
            numericUpDownSpeedF.Size = new Size(71, 22);
            numericUpDownSpeedF.TabIndex = 5;
            numericUpDownSpeedF.Enter += numericUpDownBox_Enter;
            numericUpDownSpeedF.KeyPress += numericUpDownBox_KeyPress;
            numericUpDownSpeedF.KeyUp += numericUpDownBox_KeyUp;
            numericUpDownSpeedF.Leave += numericUpDownBox_Leave;
            numericUpDownSpeedF.MouseDown += numericUpDownBox_MouseDown;
            numericUpDownSpeedF.MouseUp += numericUpDownBox_MouseUp;
            // 
            // LabelSpeedHUnit
            // 
            LabelSpeedHUnit.Anchor = AnchorStyles.Left;
            LabelSpeedHUnit.AutoSize = true;
            LabelSpeedHUnit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedHUnit.ImeMode = ImeMode.NoControl;
            LabelSpeedHUnit.Location = new Point(197, 231);
            LabelSpeedHUnit.Name = "LabelSpeedHUnit";
            LabelSpeedHUnit.Size = new Size(34, 13);
            LabelSpeedHUnit.TabIndex = 213;
            LabelSpeedHUnit.Text = "RPM";
            // 
            // numericUpDownSpeedE
            // 
            numericUpDownSpeedE.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            numericUpDownSpeedE.Enabled = false;
            numericUpDownSpeedE.ForeColor = SystemColors.GrayText;
            numericUpDownSpeedE.Location = new Point(120, 143);
            numericUpDownSpeedE.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            numericUpDownSpeedE.Name = "numericUpDownSpeedE";
            numericUpDownSpeedE.Size = new Size(71, 22);
            numericUpDownSpeedE.TabIndex = 4;
            numericUpDownSpeedE.Enter += numericUpDownBox_Enter;
            numericUpDownSpeedE.KeyPress += numericUpDownBox_KeyPress;
            numericUpDownSpeedE.KeyUp += numericUpDownBox_KeyUp;
            numericUpDownSpeedE.Leave += numericUpDownBox_Leave;
            numericUpDownSpeedE.MouseDown += numericUpDownBox_MouseDown;
            numericUpDownSpeedE.MouseUp += numericUpDownBox_MouseUp;
            // 
            // numericUpDownSpeedD
            // 
            numericUpDownSpeedD.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            numericUpDownSpeedD.Enabled = false;
            numericUpDownSpeedD.ForeColor = SystemColors.GrayText;
            numericUpDownSpeedD.Location = new Point(120, 115);
            numericUpDownSpeedD.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            numericUpDownSpeedD.Name = "numericUpDownSpeedD";
            numericUpDownSpeedD.Size = new Size(71, 22);
            numericUpDownSpeedD.TabIndex = 3;
            numericUpDownSpeedD.Enter += numericUpDownBox_Enter;
            numericUpDownSpeedD.KeyPress += numericUpDownBox_KeyPress;
            numericUpDownSpeedD.KeyUp += numericUpDownBox_KeyUp;
            numericUpDownSpeedD.Leave += numericUpDownBox_Leave;
            numericUpDownSpeedD.MouseDown += numericUpDownBox_MouseDown;
            numericUpDownSpeedD.MouseUp += numericUpDownBox_MouseUp;
            // 
            // labelBinCanBusStatus
            // 
            tableLayoutPanelSpeedSelection.SetColumnSpan(labelBinCanBusStatus, 2);
            labelBinCanBusStatus.Dock = DockStyle.Fill;
            labelBinCanBusStatus.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelBinCanBusStatus.Location = new Point(3, 0);
            labelBinCanBusStatus.Name = "labelBinCanBusStatus";
            labelBinCanBusStatus.Size = new Size(188, 28);
            labelBinCanBusStatus.TabIndex = 217;
            labelBinCanBusStatus.Text = "BIN8 CAN Bus:";
            labelBinCanBusStatus.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LabelSpeedSlip
            // 
            LabelSpeedSlip.Anchor = AnchorStyles.Right;
            LabelSpeedSlip.AutoSize = true;
            LabelSpeedSlip.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedSlip.ImeMode = ImeMode.NoControl;
            LabelSpeedSlip.Location = new Point(46, 346);
            LabelSpeedSlip.Name = "LabelSpeedSlip";
            LabelSpeedSlip.Size = new Size(68, 13);
            LabelSpeedSlip.TabIndex = 195;
            LabelSpeedSlip.Text = "Slip Speed";
            // 
            // numericUpDownSpeedSlip
            // 
            numericUpDownSpeedSlip.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            numericUpDownSpeedSlip.Enabled = false;
            numericUpDownSpeedSlip.ForeColor = SystemColors.GrayText;
            numericUpDownSpeedSlip.Location = new Point(120, 341);
            numericUpDownSpeedSlip.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            numericUpDownSpeedSlip.Name = "numericUpDownSpeedSlip";
            numericUpDownSpeedSlip.Size = new Size(71, 22);
            numericUpDownSpeedSlip.TabIndex = 8;
            numericUpDownSpeedSlip.Enter += numericUpDownBox_Enter;
            numericUpDownSpeedSlip.KeyPress += numericUpDownBox_KeyPress;
            numericUpDownSpeedSlip.KeyUp += numericUpDownBox_KeyUp;
            numericUpDownSpeedSlip.Leave += numericUpDownBox_Leave;
            numericUpDownSpeedSlip.MouseDown += numericUpDownBox_MouseDown;
            numericUpDownSpeedSlip.MouseUp += numericUpDownBox_MouseUp;
            // 
            // LabelSpeedSlipUnit
            // 
            LabelSpeedSlipUnit.Anchor = AnchorStyles.Left;
            LabelSpeedSlipUnit.AutoSize = true;
            LabelSpeedSlipUnit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSpeedSlipUnit.ImeMode = ImeMode.NoControl;
            LabelSpeedSlipUnit.Location = new Point(197, 346);
            LabelSpeedSlipUnit.Name = "LabelSpeedSlipUnit";
            LabelSpeedSlipUnit.Size = new Size(34, 13);
            LabelSpeedSlipUnit.TabIndex = 196;
            LabelSpeedSlipUnit.Text = "RPM";
            // 
            // tabPage2ndPidConfiguration
            // 
            tabPage2ndPidConfiguration.Controls.Add(tableLayoutPanel3);
            tabPage2ndPidConfiguration.Location = new Point(4, 22);
            tabPage2ndPidConfiguration.Name = "tabPage2ndPidConfiguration";
            tabPage2ndPidConfiguration.Padding = new Padding(3);
            tabPage2ndPidConfiguration.Size = new Size(999, 656);
            tabPage2ndPidConfiguration.TabIndex = 5;
            tabPage2ndPidConfiguration.Text = "PID Configuration 2";
            tabPage2ndPidConfiguration.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel3.Controls.Add(groupBoxGovernorValues, 1, 0);
            tableLayoutPanel3.Controls.Add(groupBoxPid1, 0, 0);
            tableLayoutPanel3.Controls.Add(groupBoxPid2, 2, 0);
            tableLayoutPanel3.Location = new Point(8, 6);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 95.79832F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 4.201681F));
            tableLayoutPanel3.Size = new Size(983, 644);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // groupBoxGovernorValues
            // 
            groupBoxGovernorValues.AutoSize = true;
            groupBoxGovernorValues.BackColor = Color.Transparent;
            groupBoxGovernorValues.Controls.Add(tableLayoutPanelSpeedWidget);
            groupBoxGovernorValues.Dock = DockStyle.Fill;
            groupBoxGovernorValues.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBoxGovernorValues.ForeColor = Color.DimGray;
            groupBoxGovernorValues.Location = new Point(330, 0);
            groupBoxGovernorValues.Margin = new Padding(3, 0, 3, 0);
            groupBoxGovernorValues.Name = "groupBoxGovernorValues";
            groupBoxGovernorValues.Padding = new Padding(3, 0, 3, 0);
            tableLayoutPanel3.SetRowSpan(groupBoxGovernorValues, 2);
            groupBoxGovernorValues.Size = new Size(321, 644);
            groupBoxGovernorValues.TabIndex = 171;
            groupBoxGovernorValues.TabStop = false;
            groupBoxGovernorValues.Text = "Governor Values";
            // 
            // tableLayoutPanelSpeedWidget
            // 
            tableLayoutPanelSpeedWidget.AutoSize = true;
            tableLayoutPanelSpeedWidget.ColumnCount = 1;
            tableLayoutPanelSpeedWidget.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelSpeedWidget.Controls.Add(flowLayoutPanel4, 0, 4);
            tableLayoutPanelSpeedWidget.Controls.Add(flowLayoutPanel3, 0, 3);
            tableLayoutPanelSpeedWidget.Controls.Add(flowLayoutPanel2, 0, 2);
            tableLayoutPanelSpeedWidget.Controls.Add(flowLayoutPanel1, 0, 1);
            tableLayoutPanelSpeedWidget.Controls.Add(flowLayoutPanel6, 0, 5);
            tableLayoutPanelSpeedWidget.Controls.Add(IndicatorWidgetPWM, 0, 0);
            tableLayoutPanelSpeedWidget.ForeColor = Color.Transparent;
            tableLayoutPanelSpeedWidget.Location = new Point(0, 15);
            tableLayoutPanelSpeedWidget.Margin = new Padding(3, 0, 3, 0);
            tableLayoutPanelSpeedWidget.Name = "tableLayoutPanelSpeedWidget";
            tableLayoutPanelSpeedWidget.RowCount = 6;
            tableLayoutPanelSpeedWidget.RowStyles.Add(new RowStyle(SizeType.Percent, 67.28973F));
            tableLayoutPanelSpeedWidget.RowStyles.Add(new RowStyle(SizeType.Percent, 6.542057F));
            tableLayoutPanelSpeedWidget.RowStyles.Add(new RowStyle(SizeType.Percent, 6.542057F));
            tableLayoutPanelSpeedWidget.RowStyles.Add(new RowStyle(SizeType.Percent, 6.542057F));
            tableLayoutPanelSpeedWidget.RowStyles.Add(new RowStyle(SizeType.Percent, 6.542057F));
            tableLayoutPanelSpeedWidget.RowStyles.Add(new RowStyle(SizeType.Percent, 6.542057F));
            tableLayoutPanelSpeedWidget.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelSpeedWidget.Size = new Size(315, 598);
            tableLayoutPanelSpeedWidget.TabIndex = 214;
            // 
            // flowLayoutPanel4
            //
            flowLayoutPanel4.Anchor = AnchorStyles.Right;
            flowLayoutPanel4.AutoSize = true;
            flowLayoutPanel4.Controls.Add(labelSpeedControlVolt);
            flowLayoutPanel4.Controls.Add(textBoxSpeedControlVoltage);
            flowLayoutPanel4.Location = new Point(88, 525);
            flowLayoutPanel4.Margin = new Padding(0);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new Size(227, 27);
            flowLayoutPanel4.TabIndex = 215;
            // 
            // labelSpeedControlVolt
            //
            labelSpeedControlVolt.Anchor = AnchorStyles.Right;
            labelSpeedControlVolt.AutoSize = true;
            labelSpeedControlVolt.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelSpeedControlVolt.ImeMode = ImeMode.NoControl;
            labelSpeedControlVolt.Location = new Point(3, 5);
            labelSpeedControlVolt.Name = "labelSpeedControlVolt";
            labelSpeedControlVolt.Size = new Size(165, 16);
            labelSpeedControlVolt.TabIndex = 174;
            labelSpeedControlVolt.Text = "Speed Control Voltage";
            //
            // textBoxSpeedControlVoltage
            //
            textBoxSpeedControlVoltage.Anchor = AnchorStyles.Right;
        }
    }
}

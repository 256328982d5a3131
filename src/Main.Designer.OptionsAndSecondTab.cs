/*
 * Lays out part of the main form: option check boxes, load-current fields, the tab control,
 * actuator frequency radio buttons and the second options group, with most controls starting
 * disabled.
 */
namespace SpeedGovernorConfiguration {
    using System.Threading;
    using System;
    using System.IO.Ports;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Xml.Serialization;
    using Microsoft.Win32;

    public partial class Main : Form {

        /// <summary>
        /// The controls must already be constructed before this runs. Current boxes use decimal
        /// scale codes: 65536 gives a 0.1 step, and 900 with 131072 gives a 9.00 maximum.
        /// </summary>
        private void InitializeComponentPart4() {

            this.tableLayoutPanelOptionsCheckBoxes.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 7.073636F));
            this.tableLayoutPanelOptionsCheckBoxes.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 7.073636F));
            this.tableLayoutPanelOptionsCheckBoxes.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 7.073636F));

            // 
            // tableLayoutPanelOptionsCheckBoxes
            // 
            this.tableLayoutPanelOptionsCheckBoxes.Size = new System.Drawing.Size(498, 364);
            this.tableLayoutPanelOptionsCheckBoxes.TabIndex = 212;
            // 
            // CheckBoxHardwareKeypadLock
            // 
            this.CheckBoxHardwareKeypadLock.AutoSize = true;
            this.CheckBoxHardwareKeypadLock.Enabled = false;
            this.CheckBoxHardwareKeypadLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxHardwareKeypadLock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CheckBoxHardwareKeypadLock.Location = new System.Drawing.Point(0, 329);
            this.CheckBoxHardwareKeypadLock.Margin = new System.Windows.Forms.Padding(0);
            this.CheckBoxHardwareKeypadLock.Name = "CheckBoxHardwareKeypadLock";
            this.CheckBoxHardwareKeypadLock.Size = new System.Drawing.Size(158, 17);
            this.CheckBoxHardwareKeypadLock.TabIndex = 218;
            this.CheckBoxHardwareKeypadLock.Text = "Hardware Keypad Lock";
            this.CheckBoxHardwareKeypadLock.UseVisualStyleBackColor = true;
            this.CheckBoxHardwareKeypadLock.Click += new System.EventHandler(this.CheckBox_Click);
            this.CheckBoxHardwareKeypadLock.Enter += new System.EventHandler(this.checkBox_Enter);
            this.CheckBoxHardwareKeypadLock.Leave += new System.EventHandler(this.checkBox_Leave);
            this.CheckBoxHardwareKeypadLock.MouseLeave += new System.EventHandler(this.checkBox_Leave);
            // 
            // checkBoxRelayConfig
            // 
            this.checkBoxRelayConfig.AutoSize = true;
            this.checkBoxRelayConfig.Enabled = false;
            this.checkBoxRelayConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxRelayConfig.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxRelayConfig.Location = new System.Drawing.Point(0, 279);
            this.checkBoxRelayConfig.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxRelayConfig.Name = "checkBoxRelayConfig";
            this.checkBoxRelayConfig.Size = new System.Drawing.Size(165, 17);
            this.checkBoxRelayConfig.TabIndex = 43;
            this.checkBoxRelayConfig.Text = "Set Relay for Overspeed";
            this.checkBoxRelayConfig.UseVisualStyleBackColor = true;
            this.checkBoxRelayConfig.Click += new System.EventHandler(this.CheckBox_Click);
            this.checkBoxRelayConfig.Enter += new System.EventHandler(this.checkBox_Enter);
            this.checkBoxRelayConfig.Leave += new System.EventHandler(this.checkBox_Leave);
            this.checkBoxRelayConfig.MouseLeave += new System.EventHandler(this.checkBox_Leave);
            // 
            // checkBoxCrankSpeed
            // 
            this.checkBoxCrankSpeed.AutoSize = true;
            this.checkBoxCrankSpeed.Enabled = false;
            this.checkBoxCrankSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxCrankSpeed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxCrankSpeed.Location = new System.Drawing.Point(0, 304);
            this.checkBoxCrankSpeed.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxCrankSpeed.Name = "checkBoxCrankSpeed";
            this.checkBoxCrankSpeed.Size = new System.Drawing.Size(177, 17);
            this.checkBoxCrankSpeed.TabIndex = 44;
            this.checkBoxCrankSpeed.Text = "Set Relay for Crank Speed";
            this.checkBoxCrankSpeed.UseVisualStyleBackColor = true;
            this.checkBoxCrankSpeed.Click += new System.EventHandler(this.CheckBox_Click);
            this.checkBoxCrankSpeed.Enter += new System.EventHandler(this.checkBox_Enter);
            this.checkBoxCrankSpeed.Leave += new System.EventHandler(this.checkBox_Leave);
            this.checkBoxCrankSpeed.MouseLeave += new System.EventHandler(this.checkBox_Leave);
            // 
            // checkBoxAdjActOut
            // 
            this.checkBoxAdjActOut.AutoSize = true;
            this.checkBoxAdjActOut.Enabled = false;
            this.checkBoxAdjActOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAdjActOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxAdjActOut.Location = new System.Drawing.Point(0, 254);
            this.checkBoxAdjActOut.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxAdjActOut.Name = "checkBoxAdjActOut";
            this.checkBoxAdjActOut.Size = new System.Drawing.Size(155, 17);
            this.checkBoxAdjActOut.TabIndex = 42;
            this.checkBoxAdjActOut.Text = "Adjust Actuator Output";
            this.checkBoxAdjActOut.UseVisualStyleBackColor = true;
            this.checkBoxAdjActOut.Click += new System.EventHandler(this.CheckBox_Click);
            this.checkBoxAdjActOut.Enter += new System.EventHandler(this.checkBox_Enter);
            this.checkBoxAdjActOut.Leave += new System.EventHandler(this.checkBox_Leave);
            this.checkBoxAdjActOut.MouseLeave += new System.EventHandler(this.checkBox_Leave);
            // 
            // flowLayoutPanelExtSpeed
            // 
            this.flowLayoutPanelExtSpeed.Controls.Add(this.CheckBoxExtTrim);
            this.flowLayoutPanelExtSpeed.Controls.Add(this.comboBoxExtSpeedInput);
            this.flowLayoutPanelExtSpeed.Location = new System.Drawing.Point(0, 229);
            this.flowLayoutPanelExtSpeed.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanelExtSpeed.Name = "flowLayoutPanelExtSpeed";

            this.flowLayoutPanelExtSpeed.Size = new System.Drawing.Size(498, 22);
            this.flowLayoutPanelExtSpeed.TabIndex = 217;
            // 
            // CheckBoxExtTrim
            // 
            this.CheckBoxExtTrim.AutoSize = true;
            this.CheckBoxExtTrim.Enabled = false;
            this.CheckBoxExtTrim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxExtTrim.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CheckBoxExtTrim.Location = new System.Drawing.Point(0,0);
            this.CheckBoxExtTrim.Margin = new System.Windows.Forms.Padding(0);
            this.CheckBoxExtTrim.Name = "CheckBoxExtTrim";
            this.CheckBoxExtTrim.Size = new System.Drawing.Size(134, 17);
            this.CheckBoxExtTrim.TabIndex = 40;
            this.CheckBoxExtTrim.Text = "External speed trim";
            this.CheckBoxExtTrim.UseVisualStyleBackColor = true;
            this.CheckBoxExtTrim.Click += new System.EventHandler(this.CheckBox_Click);
            this.CheckBoxExtTrim.Enter += new System.EventHandler(this.checkBox_Enter);
            this.CheckBoxExtTrim.Leave += new System.EventHandler(this.checkBox_Leave);
            this.CheckBoxExtTrim.MouseLeave += new System.EventHandler(this.checkBox_Leave);
            // 
            // comboBoxExtSpeedInput
            // 
            this.comboBoxExtSpeedInput.Enabled = false;
            this.comboBoxExtSpeedInput.FormattingEnabled = true;
            this.comboBoxExtSpeedInput.Items.AddRange(new object[] {
            "Speed3",
            "Ext Speed"});
            this.comboBoxExtSpeedInput.Location = new System.Drawing.Point(134,0);
            this.comboBoxExtSpeedInput.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxExtSpeedInput.Name = "comboBoxExtSpeedInput";
            this.comboBoxExtSpeedInput.Size = new System.Drawing.Size(130, 24);
            this.comboBoxExtSpeedInput.TabIndex = 41;
            this.comboBoxExtSpeedInput.SelectionChangeCommitted += new System.EventHandler(this.comboBoxExtSpeedInput_SelectionChangeCommitted);
            this.comboBoxExtSpeedInput.Enter += new System.EventHandler(this.comboBoxExtSpeedInput_Enter);
            this.comboBoxExtSpeedInput.Leave += new System.EventHandler(this.comboBoxExtSpeedInput_Leave);
            // 
            // CheckBoxDigitalMode
            // 
            this.CheckBoxDigitalMode.AutoSize = true;
            this.CheckBoxDigitalMode.Enabled = false;
            this.CheckBoxDigitalMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxDigitalMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CheckBoxDigitalMode.Location = new System.Drawing.Point(0, 204);
            this.CheckBoxDigitalMode.Margin = new System.Windows.Forms.Padding(0);
            this.CheckBoxDigitalMode.Name = "CheckBoxDigitalMode";
            this.CheckBoxDigitalMode.Size = new System.Drawing.Size(157, 17);
            this.CheckBoxDigitalMode.TabIndex = 39;
            this.CheckBoxDigitalMode.Text = "Binary Speed Up Down";
            this.CheckBoxDigitalMode.UseVisualStyleBackColor = true;
            this.CheckBoxDigitalMode.Click += new System.EventHandler(this.CheckBox_Click);
            this.CheckBoxDigitalMode.Enter += new System.EventHandler(this.checkBox_Enter);
            this.CheckBoxDigitalMode.Leave += new System.EventHandler(this.checkBox_Leave);
            this.CheckBoxDigitalMode.MouseLeave += new System.EventHandler(this.checkBox_Leave);
            // 
            // CheckBoxSpeedSelection
            // 
            this.CheckBoxSpeedSelection.AutoSize = true;
            this.CheckBoxSpeedSelection.Enabled = false;
            this.CheckBoxSpeedSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxSpeedSelection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CheckBoxSpeedSelection.Location = new System.Drawing.Point(0, 179);
            this.CheckBoxSpeedSelection.Margin = new System.Windows.Forms.Padding(0);
            this.CheckBoxSpeedSelection.Name = "CheckBoxSpeedSelection";
            this.CheckBoxSpeedSelection.Size = new System.Drawing.Size(158, 17);
            this.CheckBoxSpeedSelection.TabIndex = 38;
            this.CheckBoxSpeedSelection.Text = "Synch.  / Load Sharing";
            this.CheckBoxSpeedSelection.UseVisualStyleBackColor = true;
            this.CheckBoxSpeedSelection.Click += new System.EventHandler(this.CheckBox_Click);
            this.CheckBoxSpeedSelection.Enter += new System.EventHandler(this.checkBox_Enter);
            this.CheckBoxSpeedSelection.Leave += new System.EventHandler(this.checkBox_Leave);
            this.CheckBoxSpeedSelection.MouseLeave += new System.EventHandler(this.checkBox_Leave);
            // 
            // checkBoxEnableDroop
            // 
            this.checkBoxEnableDroop.AutoSize = true;
            this.checkBoxEnableDroop.Enabled = false;
            this.checkBoxEnableDroop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEnableDroop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxEnableDroop.Location = new System.Drawing.Point(0, 154);
            this.checkBoxEnableDroop.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxEnableDroop.Name = "checkBoxEnableDroop";
            this.checkBoxEnableDroop.Size = new System.Drawing.Size(103, 17);
            this.checkBoxEnableDroop.TabIndex = 37;
            this.checkBoxEnableDroop.Text = "Enable Droop";
            this.checkBoxEnableDroop.UseVisualStyleBackColor = true;
            this.checkBoxEnableDroop.Click += new System.EventHandler(this.CheckBox_Click);
            this.checkBoxEnableDroop.Enter += new System.EventHandler(this.checkBox_Enter);
            this.checkBoxEnableDroop.Leave += new System.EventHandler(this.checkBox_Leave);
            this.checkBoxEnableDroop.MouseLeave += new System.EventHandler(this.checkBox_Leave);
            // 
            // tableLayoutPanelLoadCurrent
            // 
            this.tableLayoutPanelLoadCurrent.AutoSize = true;
            this.tableLayoutPanelLoadCurrent.ColumnCount = 4;
            this.tableLayoutPanelLoadCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 38F));
            this.tableLayoutPanelLoadCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 27F));
            this.tableLayoutPanelLoadCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanelLoadCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanelLoadCurrent.Controls.Add(this.LabelHoldingCurrent, 0, 4);
            this.tableLayoutPanelLoadCurrent.Controls.Add(this.numericUpDownHoldingCurrent, 1, 4);
            this.tableLayoutPanelLoadCurrent.Controls.Add(this.LabelHoldingCurrentUnit, 2, 4);
            this.tableLayoutPanelLoadCurrent.Controls.Add(this.LabelLoadCurrent, 0, 1);
            this.tableLayoutPanelLoadCurrent.Controls.Add(this.LabelLoadCurrentUnit, 2, 1);
            this.tableLayoutPanelLoadCurrent.Controls.Add(this.TextBoxLoadCurrent, 1, 1);
            this.tableLayoutPanelLoadCurrent.Controls.Add(this.LabelFullLoadCurrentUnit, 2, 2);
            this.tableLayoutPanelLoadCurrent.Controls.Add(this.LabelFullLoadCurrent, 0, 2);
            this.tableLayoutPanelLoadCurrent.Controls.Add(this.numericUpDownFullLoadCurrent, 1, 2);
            this.tableLayoutPanelLoadCurrent.Controls.Add(this.LabelNoLoadCurrent, 0, 3);
            this.tableLayoutPanelLoadCurrent.Controls.Add(this.numericUpDownNoLoadCurrent, 1, 3);
            this.tableLayoutPanelLoadCurrent.Controls.Add(this.LabelNoLoadCurrentUnit, 2, 3);
            this.tableLayoutPanelLoadCurrent.Controls.Add(this.buttonFullLoadCurrentSet, 3, 2);
            this.tableLayoutPanelLoadCurrent.Controls.Add(this.buttonNoLoadCurrentSet, 3, 3);
            this.tableLayoutPanelLoadCurrent.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelLoadCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelLoadCurrent.Name = "tableLayoutPanelLoadCurrent";
            this.tableLayoutPanelLoadCurrent.RowCount = 5;
            this.tableLayoutPanelOptionsCheckBoxes.SetRowSpan(this.tableLayoutPanelLoadCurrent, 4);
            this.tableLayoutPanelLoadCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 0.7518797F));
            this.tableLayoutPanelLoadCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 24.81203F));
            this.tableLayoutPanelLoadCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 24.81203F));
            this.tableLayoutPanelLoadCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 24.81203F));
            this.tableLayoutPanelLoadCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 24.81203F));
            this.tableLayoutPanelLoadCurrent.Size = new System.Drawing.Size(498, 129);
            this.tableLayoutPanelLoadCurrent.TabIndex = 211;
            // 
            // LabelHoldingCurrent
            // 
            this.LabelHoldingCurrent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelHoldingCurrent.AutoSize = true;
            this.LabelHoldingCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelHoldingCurrent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelHoldingCurrent.Location = new System.Drawing.Point(91, 106);
            this.LabelHoldingCurrent.Name = "LabelHoldingCurrent";
            this.LabelHoldingCurrent.Size = new System.Drawing.Size(95, 13);
            this.LabelHoldingCurrent.TabIndex = 166;
            this.LabelHoldingCurrent.Text = "Holding Current";
            this.LabelHoldingCurrent.Visible = false;
            // 
            // numericUpDownHoldingCurrent
            //
            this.numericUpDownHoldingCurrent.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownHoldingCurrent.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownHoldingCurrent.Location = new System.Drawing.Point(192, 101);
            this.numericUpDownHoldingCurrent.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownHoldingCurrent.Name = "numericUpDownHoldingCurrent";
            this.numericUpDownHoldingCurrent.Size = new System.Drawing.Size(128, 22);
            this.numericUpDownHoldingCurrent.TabIndex = 165;
            this.numericUpDownHoldingCurrent.Visible = false;
            this.numericUpDownHoldingCurrent.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownHoldingCurrent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownHoldingCurrent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownHoldingCurrent.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownHoldingCurrent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownHoldingCurrent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // LabelHoldingCurrentUnit
            // 
            this.LabelHoldingCurrentUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelHoldingCurrentUnit.AutoSize = true;
            this.LabelHoldingCurrentUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelHoldingCurrentUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelHoldingCurrentUnit.Location = new System.Drawing.Point(326, 106);
            this.LabelHoldingCurrentUnit.Name = "LabelHoldingCurrentUnit";
            this.LabelHoldingCurrentUnit.Size = new System.Drawing.Size(16, 13);
            this.LabelHoldingCurrentUnit.TabIndex = 167;
            this.LabelHoldingCurrentUnit.Text = "%";
            this.LabelHoldingCurrentUnit.Visible = false;
            // 
            // LabelLoadCurrent
            // 
            this.LabelLoadCurrent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelLoadCurrent.AutoSize = true;
            this.LabelLoadCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelLoadCurrent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelLoadCurrent.Location = new System.Drawing.Point(106, 9);
            this.LabelLoadCurrent.Name = "LabelLoadCurrent";
            this.LabelLoadCurrent.Size = new System.Drawing.Size(80, 13);
            this.LabelLoadCurrent.TabIndex = 159;
            this.LabelLoadCurrent.Text = "Load Current";
            // 
            // LabelLoadCurrentUnit
            // 
            this.LabelLoadCurrentUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelLoadCurrentUnit.AutoSize = true;
            this.LabelLoadCurrentUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelLoadCurrentUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelLoadCurrentUnit.Location = new System.Drawing.Point(326, 9);
            this.LabelLoadCurrentUnit.Name = "LabelLoadCurrentUnit";
            this.LabelLoadCurrentUnit.Size = new System.Drawing.Size(15, 13);
            this.LabelLoadCurrentUnit.TabIndex = 161;
            this.LabelLoadCurrentUnit.Text = "A";
            // 
            // TextBoxLoadCurrent
            // 
            this.TextBoxLoadCurrent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxLoadCurrent.Location = new System.Drawing.Point(192, 5);
            this.TextBoxLoadCurrent.Name = "TextBoxLoadCurrent";
            this.TextBoxLoadCurrent.ReadOnly = true;
            this.TextBoxLoadCurrent.Size = new System.Drawing.Size(95, 22);
            this.TextBoxLoadCurrent.TabIndex = 30;
            this.TextBoxLoadCurrent.TabStop = false;
            // 
            // LabelFullLoadCurrentUnit
            // 
            this.LabelFullLoadCurrentUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelFullLoadCurrentUnit.AutoSize = true;
            this.LabelFullLoadCurrentUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFullLoadCurrentUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelFullLoadCurrentUnit.Location = new System.Drawing.Point(326, 41);
            this.LabelFullLoadCurrentUnit.Name = "LabelFullLoadCurrentUnit";
            this.LabelFullLoadCurrentUnit.Size = new System.Drawing.Size(15, 13);
            this.LabelFullLoadCurrentUnit.TabIndex = 158;
            this.LabelFullLoadCurrentUnit.Text = "A";
            // 
            // LabelFullLoadCurrent
            // 
            this.LabelFullLoadCurrent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelFullLoadCurrent.AutoSize = true;
            this.LabelFullLoadCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFullLoadCurrent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelFullLoadCurrent.Location = new System.Drawing.Point(82, 41);
            this.LabelFullLoadCurrent.Name = "LabelFullLoadCurrent";
            this.LabelFullLoadCurrent.Size = new System.Drawing.Size(104, 13);
            this.LabelFullLoadCurrent.TabIndex = 156;
            this.LabelFullLoadCurrent.Text = "Full Load Current";
            // 
            // numericUpDownFullLoadCurrent
            // 
            this.numericUpDownFullLoadCurrent.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownFullLoadCurrent.DecimalPlaces = 3;
            this.numericUpDownFullLoadCurrent.Enabled = false;
            this.numericUpDownFullLoadCurrent.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownFullLoadCurrent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownFullLoadCurrent.Location = new System.Drawing.Point(192, 37);
            this.numericUpDownFullLoadCurrent.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            131072});
            this.numericUpDownFullLoadCurrent.Name = "numericUpDownFullLoadCurrent";
            this.numericUpDownFullLoadCurrent.Size = new System.Drawing.Size(128, 22);
            this.numericUpDownFullLoadCurrent.TabIndex = 31;
            this.numericUpDownFullLoadCurrent.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownFullLoadCurrent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownFullLoadCurrent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownFullLoadCurrent.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownFullLoadCurrent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownFullLoadCurrent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // LabelNoLoadCurrent
            // 
            this.LabelNoLoadCurrent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelNoLoadCurrent.AutoSize = true;
            this.LabelNoLoadCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNoLoadCurrent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelNoLoadCurrent.Location = new System.Drawing.Point(86, 73);
            this.LabelNoLoadCurrent.Name = "LabelNoLoadCurrent";
            this.LabelNoLoadCurrent.Size = new System.Drawing.Size(100, 13);
            this.LabelNoLoadCurrent.TabIndex = 162;
            this.LabelNoLoadCurrent.Text = "No Load Current";
            // 
            // numericUpDownNoLoadCurrent
            // 
            this.numericUpDownNoLoadCurrent.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownNoLoadCurrent.DecimalPlaces = 3;
            this.numericUpDownNoLoadCurrent.Enabled = false;
            this.numericUpDownNoLoadCurrent.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownNoLoadCurrent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownNoLoadCurrent.Location = new System.Drawing.Point(192, 69);
            this.numericUpDownNoLoadCurrent.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            131072});
            this.numericUpDownNoLoadCurrent.Name = "numericUpDownNoLoadCurrent";
            this.numericUpDownNoLoadCurrent.Size = new System.Drawing.Size(128, 22);
            this.numericUpDownNoLoadCurrent.TabIndex = 33;
            this.numericUpDownNoLoadCurrent.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownNoLoadCurrent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownNoLoadCurrent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownNoLoadCurrent.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownNoLoadCurrent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownNoLoadCurrent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // LabelNoLoadCurrentUnit
            // 
            this.LabelNoLoadCurrentUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelNoLoadCurrentUnit.AutoSize = true;
            this.LabelNoLoadCurrentUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNoLoadCurrentUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelNoLoadCurrentUnit.Location = new System.Drawing.Point(326, 73);
            this.LabelNoLoadCurrentUnit.Name = "LabelNoLoadCurrentUnit";
            this.LabelNoLoadCurrentUnit.Size = new System.Drawing.Size(15, 13);
            this.LabelNoLoadCurrentUnit.TabIndex = 164;
            this.LabelNoLoadCurrentUnit.Text = "A";
            // 
            // buttonFullLoadCurrentSet
            // 
            this.buttonFullLoadCurrentSet.AutoSize = true;
            this.buttonFullLoadCurrentSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonFullLoadCurrentSet.Enabled = false;
            this.buttonFullLoadCurrentSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFullLoadCurrentSet.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonFullLoadCurrentSet.Location = new System.Drawing.Point(375,35);
            this.buttonFullLoadCurrentSet.Name = "buttonFullLoadCurrentSet";
            this.buttonFullLoadCurrentSet.Size = new System.Drawing.Size(120, 26);
            this.buttonFullLoadCurrentSet.TabIndex = 32;
            this.buttonFullLoadCurrentSet.TabStop = false;
            this.buttonFullLoadCurrentSet.Tag = "0";
            this.buttonFullLoadCurrentSet.Text = "Set";
            this.buttonFullLoadCurrentSet.Click += new System.EventHandler(this.buttonFullLoadCurrentSet_Click);
            // 
            // buttonNoLoadCurrentSet
            // 
            this.buttonNoLoadCurrentSet.AutoSize = true;
            this.buttonNoLoadCurrentSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonNoLoadCurrentSet.Enabled = false;
            this.buttonNoLoadCurrentSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNoLoadCurrentSet.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonNoLoadCurrentSet.Location = new System.Drawing.Point(375, 67);
            this.buttonNoLoadCurrentSet.Name = "buttonNoLoadCurrentSet";
            this.buttonNoLoadCurrentSet.Size = new System.Drawing.Size(120, 26);
            this.buttonNoLoadCurrentSet.TabIndex = 34;
            this.buttonNoLoadCurrentSet.TabStop = false;
            this.buttonNoLoadCurrentSet.Tag = "0";
            this.buttonNoLoadCurrentSet.Text = "Set";
            this.buttonNoLoadCurrentSet.Click += new System.EventHandler(this.buttonNoLoadCurrentSet_Click);
            // 
            // flowLayoutPanelCanBus
            // 
            this.flowLayoutPanelCanBus.Controls.Add(this.CheckBoxThrottleToggle);
            this.flowLayoutPanelCanBus.Controls.Add(this.comboBoxCanProtocol);
            this.flowLayoutPanelCanBus.Location = new System.Drawing.Point(0, 129);
            this.flowLayoutPanelCanBus.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanelCanBus.Name = "flowLayoutPanelCanBus";
            this.flowLayoutPanelCanBus.Size = new System.Drawing.Size(498, 22);
            this.flowLayoutPanelCanBus.TabIndex = 212;
            // 
            // CheckBoxThrottleToggle
            // 
            this.CheckBoxThrottleToggle.AutoSize = true;
            this.CheckBoxThrottleToggle.Enabled = false;
            this.CheckBoxThrottleToggle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxThrottleToggle.ForeColor = System.Drawing.SystemColors.GrayText;
            this.CheckBoxThrottleToggle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CheckBoxThrottleToggle.Location = new System.Drawing.Point(0, 0);
            this.CheckBoxThrottleToggle.Margin = new System.Windows.Forms.Padding(0);
            this.CheckBoxThrottleToggle.Name = "CheckBoxThrottleToggle";
            this.CheckBoxThrottleToggle.Size = new System.Drawing.Size(108, 17);
            this.CheckBoxThrottleToggle.TabIndex = 35;
            this.CheckBoxThrottleToggle.Text = "Can-Bus Mode";
            this.CheckBoxThrottleToggle.UseVisualStyleBackColor = true;
            this.CheckBoxThrottleToggle.Click += new System.EventHandler(this.CheckBox_Click);
            this.CheckBoxThrottleToggle.Enter += new System.EventHandler(this.checkBox_Enter);
            this.CheckBoxThrottleToggle.Leave += new System.EventHandler(this.checkBox_Leave);
            this.CheckBoxThrottleToggle.MouseLeave += new System.EventHandler(this.checkBox_Leave);
            // 
            // comboBoxCanProtocol
            // 
            this.comboBoxCanProtocol.Enabled = false;
            this.comboBoxCanProtocol.FormattingEnabled = true;
            this.comboBoxCanProtocol.Items.AddRange(new object[] {
            "Protocol: DST",
            "Protocol: J1939 ECU"});
            this.comboBoxCanProtocol.Location = new System.Drawing.Point(108, 0);
            this.comboBoxCanProtocol.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxCanProtocol.Name = "comboBoxCanProtocol";
            this.comboBoxCanProtocol.Size = new System.Drawing.Size(170, 24);
            this.comboBoxCanProtocol.TabIndex = 36;
            this.comboBoxCanProtocol.SelectionChangeCommitted += new System.EventHandler(this.comboBoxCanProtocol_SelectionChangeCommitted);
            this.comboBoxCanProtocol.Enter += new System.EventHandler(this.comboBoxCanProtocol_Enter);
            this.comboBoxCanProtocol.Leave += new System.EventHandler(this.comboBoxCanProtocol_Leave);
            // 
            // tabControlMain
            // 
            this.tabControlMain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tabControlMain.Controls.Add(this.tabPageMainConfigurations);
            this.tabControlMain.Controls.Add(this.tabPage2ndConfigurations);
            this.tabControlMain.Controls.Add(this.tabPageExtraConfigurations);
            this.tabControlMain.Controls.Add(this.tabPagePidConfiguration);
            this.tabControlMain.Controls.Add(this.tabPage2ndPidConfiguration);
            this.tabControlMain.Controls.Add(this.tabPageSpeedHistory);
            this.tabControlMain.Controls.Add(this.tabPageHistRecords);
            this.tabControlMain.Dock = DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 24);
            this.tabControlMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.Padding = new System.Drawing.Point(0,0);
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(1007, 682);
            this.tabControlMain.TabIndex = 218;
            // 
            // tabPage2ndConfigurations
            //
            this.tabPage2ndConfigurations.Controls.Add(this.tableLayoutPanel1);
            this.tabPage2ndConfigurations.Controls.Add(this.tableLayoutPanelRightSide);
            this.tabPage2ndConfigurations.Location = new System.Drawing.Point(4, 22);
            this.tabPage2ndConfigurations.Name = "tabPage2ndConfigurations";
            this.tabPage2ndConfigurations.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2ndConfigurations.Size = new System.Drawing.Size(999, 656);
            this.tabPage2ndConfigurations.TabIndex = 4;
            this.tabPage2ndConfigurations.Text = "Configuration 2";
            this.tabPage2ndConfigurations.UseVisualStyleBackColor = true;

            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(groupBoxChoperFreq, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpmoreOptions, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 398);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 25.88235F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 74.11765F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(993, 255);
            this.tableLayoutPanel1.TabIndex = 232;

            this.groupBoxChoperFreq.Controls.Add(tableLayoutPanelRadios);
            this.groupBoxChoperFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxChoperFreq.ForeColor = System.Drawing.SystemColors.GrayText;
            this.groupBoxChoperFreq.Location = new System.Drawing.Point(3, 3);
            this.groupBoxChoperFreq.Name = "groupBoxChoperFreq";
            this.groupBoxChoperFreq.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.groupBoxChoperFreq.Size = new System.Drawing.Size(984, 59);
            this.groupBoxChoperFreq.TabIndex = 239;
            this.groupBoxChoperFreq.TabStop = false;
            this.groupBoxChoperFreq.Text = "Actuator Control Frequency [Hz]";


            //
            // this.tableLayoutPanelRadios
            //
            this.tableLayoutPanelRadios.AutoScroll = true;
            this.tableLayoutPanelRadios.ColumnCount = 9;
            this.tableLayoutPanelRadios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 10.59322F));       // 30Hz
            this.tableLayoutPanelRadios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 10.59322F));       //50Hz
            this.tableLayoutPanelRadios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 10.59322F));       //70Hz
            this.tableLayoutPanelRadios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 10.59322F));       //90Hz
            this.tableLayoutPanelRadios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 10.59322F));       //110Hz
            this.tableLayoutPanelRadios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 10.59322F));       //130Hz
            this.tableLayoutPanelRadios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 10.59322F));       //150Hz
            this.tableLayoutPanelRadios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 10.59322F));       //190Hz
            this.tableLayoutPanelRadios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 15.25424F));       //VariableFrequency
            this.tableLayoutPanelRadios.Controls.Add(this.RadioButton30, 0, 0);
            this.tableLayoutPanelRadios.Controls.Add(this.RadioButton130, 5, 0);
            this.tableLayoutPanelRadios.Controls.Add(this.RadioButton50, 1, 0);
            this.tableLayoutPanelRadios.Controls.Add(this.RadioButton70, 2, 0);
            this.tableLayoutPanelRadios.Controls.Add(this.RadioButton110, 4, 0);
            this.tableLayoutPanelRadios.Controls.Add(this.RadioButton90, 3, 0);
            this.tableLayoutPanelRadios.Controls.Add(this.RadioButton150, 6, 0);
            this.tableLayoutPanelRadios.Controls.Add(this.RadioButton190, 7, 0);
            this.tableLayoutPanelRadios.Controls.Add(this.radioButtonVariableFreq, 8, 0);
            this.tableLayoutPanelRadios.Location = new System.Drawing.Point(6, 15);

            this.tableLayoutPanelRadios.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tableLayoutPanelRadios.Name = "tableLayoutPanelRadios";
            this.tableLayoutPanelRadios.RowCount = 1;
            this.tableLayoutPanelRadios.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelRadios.Size = new System.Drawing.Size(972, 28);
            this.tableLayoutPanelRadios.TabIndex = 214;
            // 
            // RadioButton30
            // 
            this.RadioButton30.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right))));
            this.RadioButton30.AutoSize = true;
            this.RadioButton30.Enabled = false;
            this.RadioButton30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RadioButton30.ForeColor = System.Drawing.Color.Gray;
            this.RadioButton30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RadioButton30.Location = new System.Drawing.Point(3, 5);
            this.RadioButton30.Name = "RadioButton30";
            this.RadioButton30.Size = new System.Drawing.Size(96, 17);
            this.RadioButton30.TabIndex = 34;
            this.RadioButton30.TabStop = true;
            this.RadioButton30.Text = "30 ";
            this.RadioButton30.UseVisualStyleBackColor = true;
            this.RadioButton30.Click += new System.EventHandler(this.RadioButton_Click);
            this.RadioButton30.Enter += new System.EventHandler(this.RadioButton_Enter);
            this.RadioButton30.Leave += new System.EventHandler(this.RadioButton_Leave);
            this.RadioButton30.MouseEnter += new System.EventHandler(this.RadioButton_Enter);
            this.RadioButton30.MouseLeave += new System.EventHandler(this.RadioButton_Leave);
            // 
            // RadioButton130
            // 
            this.RadioButton130.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.RadioButton130.AutoSize = true;
            this.RadioButton130.Enabled = false;
            this.RadioButton130.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RadioButton130.ForeColor = System.Drawing.Color.Gray;
            this.RadioButton130.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RadioButton130.Location = new System.Drawing.Point(513, 5);
            this.RadioButton130.Name = "RadioButton130";
            this.RadioButton130.Size = new System.Drawing.Size(46, 17);
            this.RadioButton130.TabIndex = 39;
            this.RadioButton130.TabStop = true;
            this.RadioButton130.Text = "130 ";
            this.RadioButton130.UseVisualStyleBackColor = true;
            this.RadioButton130.Click += new System.EventHandler(this.RadioButton_Click);
            this.RadioButton130.Enter += new System.EventHandler(this.RadioButton_Enter);
            this.RadioButton130.Leave += new System.EventHandler(this.RadioButton_Leave);
            this.RadioButton130.MouseEnter += new System.EventHandler(this.RadioButton_Enter);
            this.RadioButton130.MouseLeave += new System.EventHandler(this.RadioButton_Leave);
            // 
            // RadioButton50
            // 
            this.RadioButton50.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.RadioButton50.AutoSize = true;
            this.RadioButton50.Enabled = false;
            this.RadioButton50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RadioButton50.ForeColor = System.Drawing.Color.Gray;
            this.RadioButton50.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RadioButton50.Location = new System.Drawing.Point(105, 5);
            this.RadioButton50.Name = "RadioButton50";
            this.RadioButton50.Size = new System.Drawing.Size(40, 17);
            this.RadioButton50.TabIndex = 35;
            this.RadioButton50.TabStop = true;
            this.RadioButton50.Text = "50 ";
            this.RadioButton50.UseVisualStyleBackColor = true;
            this.RadioButton50.Click += new System.EventHandler(this.RadioButton_Click);
            this.RadioButton50.Enter += new System.EventHandler(this.RadioButton_Enter);
            this.RadioButton50.Leave += new System.EventHandler(this.RadioButton_Leave);
            this.RadioButton50.MouseEnter += new System.EventHandler(this.RadioButton_Enter);
            this.RadioButton50.MouseLeave += new System.EventHandler(this.RadioButton_Leave);
            // 
            // RadioButton70
            // 
            this.RadioButton70.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.RadioButton70.AutoSize = true;
            this.RadioButton70.Enabled = false;
            this.RadioButton70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RadioButton70.ForeColor = System.Drawing.Color.Gray;
            this.RadioButton70.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RadioButton70.Location = new System.Drawing.Point(207, 5);
            this.RadioButton70.Name = "RadioButton70";
            this.RadioButton70.Size = new System.Drawing.Size(40, 17);
            this.RadioButton70.TabIndex = 36;
            this.RadioButton70.TabStop = true;
            this.RadioButton70.Text = "70 ";
            this.RadioButton70.UseVisualStyleBackColor = true;
            this.RadioButton70.Click += new System.EventHandler(this.RadioButton_Click);
            this.RadioButton70.Enter += new System.EventHandler(this.RadioButton_Enter);
            this.RadioButton70.Leave += new System.EventHandler(this.RadioButton_Leave);
            this.RadioButton70.MouseEnter += new System.EventHandler(this.RadioButton_Enter);
            this.RadioButton70.MouseLeave += new System.EventHandler(this.RadioButton_Leave);
            // 
            // RadioButton110
            // 
            this.RadioButton110.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.RadioButton110.AutoSize = true;
            this.RadioButton110.Enabled = false;
            this.RadioButton110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RadioButton110.ForeColor = System.Drawing.Color.Gray;
            this.RadioButton110.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RadioButton110.Location = new System.Drawing.Point(411, 5);
            this.RadioButton110.Name = "RadioButton110";
            this.RadioButton110.Size = new System.Drawing.Size(46, 17);
            this.RadioButton110.TabIndex = 38;
            this.RadioButton110.TabStop = true;
            this.RadioButton110.Text = "110 ";
            this.RadioButton110.UseVisualStyleBackColor = true;
            this.RadioButton110.Click += new System.EventHandler(this.RadioButton_Click);
            this.RadioButton110.Enter += new System.EventHandler(this.RadioButton_Enter);
            this.RadioButton110.Leave += new System.EventHandler(this.RadioButton_Leave);
            this.RadioButton110.MouseEnter += new System.EventHandler(this.RadioButton_Enter);
            this.RadioButton110.MouseLeave += new System.EventHandler(this.RadioButton_Leave);
            // 
            // RadioButton90
            // 
            this.RadioButton90.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.RadioButton90.AutoSize = true;
            this.RadioButton90.Enabled = false;
            this.RadioButton90.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RadioButton90.ForeColor = System.Drawing.Color.Gray;
            this.RadioButton90.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RadioButton90.Location = new System.Drawing.Point(309, 5);
            this.RadioButton90.Name = "RadioButton90";
            this.RadioButton90.Size = new System.Drawing.Size(40, 17);
            this.RadioButton90.TabIndex = 37;
            this.RadioButton90.TabStop = true;
            this.RadioButton90.Text = "90 ";
            this.RadioButton90.UseVisualStyleBackColor = true;
            this.RadioButton90.Click += new System.EventHandler(this.RadioButton_Click);
            this.RadioButton90.Enter += new System.EventHandler(this.RadioButton_Enter);
            this.RadioButton90.Leave += new System.EventHandler(this.RadioButton_Leave);
            this.RadioButton90.MouseEnter += new System.EventHandler(this.RadioButton_Enter);
            this.RadioButton90.MouseLeave += new System.EventHandler(this.RadioButton_Leave);
            // 
            // RadioButton150
            // 
            this.RadioButton150.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.RadioButton150.AutoSize = true;
            this.RadioButton150.Enabled = false;
            this.RadioButton150.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RadioButton150.ForeColor = System.Drawing.Color.Gray;
            this.RadioButton150.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RadioButton150.Location = new System.Drawing.Point(615, 5);
            this.RadioButton150.Name = "RadioButton150";
            this.RadioButton150.Size = new System.Drawing.Size(46, 17);
            this.RadioButton150.TabIndex = 40;
            this.RadioButton150.TabStop = true;
            this.RadioButton150.Text = "150 ";
            this.RadioButton150.UseVisualStyleBackColor = true;
            this.RadioButton150.Click += new System.EventHandler(this.RadioButton_Click);
            this.RadioButton150.Enter += new System.EventHandler(this.RadioButton_Enter);
            this.RadioButton150.Leave += new System.EventHandler(this.RadioButton_Leave);
            this.RadioButton150.MouseEnter += new System.EventHandler(this.RadioButton_Enter);
            this.RadioButton150.MouseLeave += new System.EventHandler(this.RadioButton_Leave);
            // 
            // RadioButton190
            // 
            this.RadioButton190.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.RadioButton190.AutoSize = true;
            this.RadioButton190.Enabled = false;
            this.RadioButton190.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RadioButton190.ForeColor = System.Drawing.Color.Gray;
            this.RadioButton190.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RadioButton190.Location = new System.Drawing.Point(717, 5);
            this.RadioButton190.Name = "RadioButton190";
            this.RadioButton190.Size = new System.Drawing.Size(46, 17);
            this.RadioButton190.TabIndex = 41;
            this.RadioButton190.TabStop = true;
            this.RadioButton190.Text = "190 ";
            this.RadioButton190.UseVisualStyleBackColor = true;
            this.RadioButton190.Click += new System.EventHandler(this.RadioButton_Click);
            this.RadioButton190.Enter += new System.EventHandler(this.RadioButton_Enter);
            this.RadioButton190.Leave += new System.EventHandler(this.RadioButton_Leave);
            this.RadioButton190.MouseEnter += new System.EventHandler(this.RadioButton_Enter);
            this.RadioButton190.MouseLeave += new System.EventHandler(this.RadioButton_Leave);

            // 
            // RadioButtonVariableFreq
            // 
            this.radioButtonVariableFreq.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.radioButtonVariableFreq.AutoSize = true;
            this.radioButtonVariableFreq.Enabled = false;
            this.radioButtonVariableFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.radioButtonVariableFreq.ForeColor = System.Drawing.Color.Gray;
            this.radioButtonVariableFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonVariableFreq.Location = new System.Drawing.Point(819, 5);
            this.radioButtonVariableFreq.Name = "radioButtonVariableFreq";
            this.radioButtonVariableFreq.Size = new System.Drawing.Size(84, 17);
            this.radioButtonVariableFreq.TabIndex = 43;
            this.radioButtonVariableFreq.TabStop = true;
            this.radioButtonVariableFreq.Text = "Variable freq";
            this.radioButtonVariableFreq.UseVisualStyleBackColor = true;
            this.radioButtonVariableFreq.Click += new System.EventHandler(this.RadioButton_Click);
            this.radioButtonVariableFreq.Enter += new System.EventHandler(this.RadioButton_Enter);
            this.radioButtonVariableFreq.Leave += new System.EventHandler(this.RadioButton_Leave);
            //
            // grpmoreOptions
            //
            this.tableLayoutPanel1.SetColumnSpan(this.grpmoreOptions, 2);
            this.grpmoreOptions.Controls.Add(this.tableLayoutPanel2);
            this.grpmoreOptions.Controls.Add(this.lbV);
            this.grpmoreOptions.Enabled = false;
            this.grpmoreOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpmoreOptions.ForeColor = System.Drawing.Color.Gray;
            this.grpmoreOptions.Location = new System.Drawing.Point(3, 68);
            this.grpmoreOptions.Name = "grpmoreOptions";
            this.grpmoreOptions.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.grpmoreOptions.Size = new System.Drawing.Size(987, 170);
            this.grpmoreOptions.TabIndex = 239;
            this.grpmoreOptions.TabStop = false;
            this.grpmoreOptions.Text = "Options";

            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 49.07029F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 11.4974F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 23.9752F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 15.45711F));
            this.tableLayoutPanel2.Controls.Add(this.cbLag, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.cbLead, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.cbSpeedMeasure, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.cbSoftCoupling, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.nFSSpeedTrim, 1, 1);       // No label, only a field
            this.tableLayoutPanel2.Controls.Add(this.lbFSpeedtrim, 0, 1);       // No field, only a label
            this.tableLayoutPanel2.Controls.Add(this.nBiasVolatge, 1, 0);       // No label, only a field
            this.tableLayoutPanel2.Controls.Add(this.lbBiasVoltage, 0, 0);      // No field, only a label

            this.tableLayoutPanel2.Controls.Add(this.cbOvercurrentshutdown, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.cbOverspeedlatching, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.cbExtspeedInput, 0, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 15);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(978, 146);
            this.tableLayoutPanel2.TabIndex = 163;
            // 
            // cbLag
            // 
            this.cbLag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbLag.AutoSize = true;
            this.cbLag.Enabled = false;
            this.cbLag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLag.ForeColor = System.Drawing.Color.Gray;
            this.cbLag.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbLag.Location = new System.Drawing.Point(825, 118);
            this.cbLag.Margin = new System.Windows.Forms.Padding(0);
            this.cbLag.Name = "cbLag";
            this.cbLag.Size = new System.Drawing.Size(47, 17);
            this.cbLag.TabIndex = 50;
            this.cbLag.Text = "Lag";
            this.cbLag.UseVisualStyleBackColor = true;
            this.cbLag.Click += new System.EventHandler(this.CheckBox_Click);
            this.cbLag.Enter += new System.EventHandler(this.checkBox_Enter);
            this.cbLag.Leave += new System.EventHandler(this.checkBox_Leave);
            this.cbLag.MouseLeave += new System.EventHandler(this.checkBox_Leave);
            // 
            // cbLead
            // 
            this.cbLead.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbLead.AutoSize = true;
            this.cbLead.Enabled = false;
            this.cbLead.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLead.ForeColor = System.Drawing.Color.Gray;
            this.cbLead.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbLead.Location = new System.Drawing.Point(591, 118);
            this.cbLead.Margin = new System.Windows.Forms.Padding(0);
            this.cbLead.Name = "cbLead";
            this.cbLead.Size = new System.Drawing.Size(58, 17);
            this.cbLead.TabIndex = 49;
            this.cbLead.Text = "Lead ";
            this.cbLead.UseVisualStyleBackColor = true;
            this.cbLead.Click += new System.EventHandler(this.CheckBox_Click);
            this.cbLead.Enter += new System.EventHandler(this.checkBox_Enter);
            this.cbLead.Leave += new System.EventHandler(this.checkBox_Leave);
            this.cbLead.MouseLeave += new System.EventHandler(this.checkBox_Leave);
            // 
            // cbSpeedMeasure
            // 
            this.cbSpeedMeasure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbSpeedMeasure.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.cbSpeedMeasure, 2);
            this.cbSpeedMeasure.Enabled = false;
            this.cbSpeedMeasure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSpeedMeasure.ForeColor = System.Drawing.Color.Gray;
            this.cbSpeedMeasure.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbSpeedMeasure.Location = new System.Drawing.Point(591, 9);
            this.cbSpeedMeasure.Margin = new System.Windows.Forms.Padding(0);
            this.cbSpeedMeasure.Name = "cbSpeedMeasure";
            this.cbSpeedMeasure.Size = new System.Drawing.Size(173, 17);
            this.cbSpeedMeasure.TabIndex = 46;
            this.cbSpeedMeasure.Text = "Fast Speed  Measurement";
            this.cbSpeedMeasure.UseVisualStyleBackColor = true;
            this.cbSpeedMeasure.Click += new System.EventHandler(this.CheckBox_Click);
            this.cbSpeedMeasure.Enter += new System.EventHandler(this.checkBox_Enter);
            this.cbSpeedMeasure.Leave += new System.EventHandler(this.checkBox_Leave);
            this.cbSpeedMeasure.MouseLeave += new System.EventHandler(this.checkBox_Leave);
            // 
            // cbSoftCoupling
            // 
            this.cbSoftCoupling.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbSoftCoupling.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.cbSoftCoupling, 2);
            this.cbSoftCoupling.Enabled = false;
            this.cbSoftCoupling.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSoftCoupling.ForeColor = System.Drawing.Color.Gray;
            this.cbSoftCoupling.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbSoftCoupling.Location = new System.Drawing.Point(591, 45);
            this.cbSoftCoupling.Margin = new System.Windows.Forms.Padding(0);
            this.cbSoftCoupling.Name = "cbSoftCoupling";
            this.cbSoftCoupling.Size = new System.Drawing.Size(102, 17);
            this.cbSoftCoupling.TabIndex = 47;
            this.cbSoftCoupling.Text = "Soft Coupling";
            this.cbSoftCoupling.UseVisualStyleBackColor = true;
            this.cbSoftCoupling.Click += new System.EventHandler(this.CheckBox_Click);
            this.cbSoftCoupling.Enter += new System.EventHandler(this.checkBox_Enter);
            this.cbSoftCoupling.Leave += new System.EventHandler(this.checkBox_Leave);
            this.cbSoftCoupling.MouseLeave += new System.EventHandler(this.checkBox_Leave);
            //
            // nFSSpeedTrim
            //
            this.nFSSpeedTrim.AutoSize = true;
            this.nFSSpeedTrim.DecimalPlaces = 1;
            this.nFSSpeedTrim.Enabled = false;
            this.nFSSpeedTrim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nFSSpeedTrim.ForeColor = System.Drawing.SystemColors.GrayText;
            this.nFSSpeedTrim.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});

            this.nFSSpeedTrim.Location = new System.Drawing.Point(482, 39);
            this.nFSSpeedTrim.Name = "nFSSpeedTrim";
            this.nFSSpeedTrim.Size = new System.Drawing.Size(55, 20);
            this.nFSSpeedTrim.TabIndex = 43;
            this.nFSSpeedTrim.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.nFSSpeedTrim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.nFSSpeedTrim.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.nFSSpeedTrim.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.nFSSpeedTrim.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.nFSSpeedTrim.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);

            this.
            lbFSpeedtrim.Anchor  = System.Windows.Forms.AnchorStyles.Right;
            this.lbFSpeedtrim.AutoSize = true;
            this.lbFSpeedtrim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFSpeedtrim.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbFSpeedtrim.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbFSpeedtrim.Location = new System.Drawing.Point(317, 46);
            this.lbFSpeedtrim.Name = "lbFSpeedtrim";
            this.lbFSpeedtrim.Size = new System.Drawing.Size(159, 15);
            this.lbFSpeedtrim.TabIndex = 168;
            this.lbFSpeedtrim.Text = "FS for Speed Trim [Volt]";
            this.lbFSpeedtrim.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // nBiasVolatge
            //
            this.nBiasVolatge.AutoSize = true;
            this.nBiasVolatge.DecimalPlaces = 1;
            this.nBiasVolatge.Enabled = false;
            this.nBiasVolatge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nBiasVolatge.ForeColor = System.Drawing.SystemColors.GrayText;
            this.nBiasVolatge.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});

            this.nBiasVolatge.Location = new System.Drawing.Point(482, 3);
            this.nBiasVolatge.Name = "nBiasVolatge";
            this.nBiasVolatge.Size = new System.Drawing.Size(55, 20);
            this.nBiasVolatge.TabIndex = 42;
            this.nBiasVolatge.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.nBiasVolatge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.nBiasVolatge.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.nBiasVolatge.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.nBiasVolatge.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.nBiasVolatge.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);

            this.
            lbBiasVoltage.Anchor     = System.Windows.Forms.AnchorStyles.Right;
            this.lbBiasVoltage.AutoSize = true;
            this.lbBiasVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBiasVoltage.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbBiasVoltage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBiasVoltage.Location = new System.Drawing.Point(353, 10);
            this.lbBiasVoltage.Name = "lbBiasVoltage";
            this.lbBiasVoltage.Size = new System.Drawing.Size(123, 15);
            this.lbBiasVoltage.TabIndex = 166;
        }
    }
}

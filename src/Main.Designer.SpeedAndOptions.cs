/*
 * Lays out the speed-trim, speed and options panels; every numeric box starts disabled, greyed,
 * and shares one set of focus, key and mouse handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using log4net;
using log4net.Config;
using System.Drawing.Drawing2D;

namespace SpeedGovernorConfiguration
{
    public partial class Main : Form
    {
        private void InitializeComponentPart3()
        {
            this.tableLayoutPanelSpeedParas2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSpeedParas2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSpeedParas2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSpeedParas2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSpeedParas2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSpeedParas2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSpeedParas2.Size = new System.Drawing.Size(318, 121);
            this.tableLayoutPanelSpeedParas2.TabIndex = 217;
            // 
            // LabelIdleSpeedUnit
            // 
            this.LabelIdleSpeedUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.LabelIdleSpeedUnit.AutoSize = true;
            this.LabelIdleSpeedUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelIdleSpeedUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelIdleSpeedUnit.Location = new System.Drawing.Point(262, 94);
            this.LabelIdleSpeedUnit.Name = "LabelIdleSpeedUnit";
            this.LabelIdleSpeedUnit.Size = new System.Drawing.Size(34, 13);
            this.LabelIdleSpeedUnit.TabIndex = 91;
            this.LabelIdleSpeedUnit.Text = "RPM";
            // 
            // Label7
            // 
            this.Label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label7.Location = new System.Drawing.Point(105, 94);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(68, 13);
            this.Label7.TabIndex = 8;
            this.Label7.Text = "Idle Speed";
            // 
            // LabelSpeedFS
            // 
            this.LabelSpeedFS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.LabelSpeedFS.AutoSize = true;
            this.LabelSpeedFS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSpeedFS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelSpeedFS.Location = new System.Drawing.Point(83, 53);
            this.LabelSpeedFS.Name = "LabelSpeedFS";
            this.LabelSpeedFS.Size = new System.Drawing.Size(90, 13);
            this.LabelSpeedFS.TabIndex = 7;
            this.LabelSpeedFS.Text = "Speed Trim FS";
            // 
            // LabelSpeedFSUnit
            // 
            this.LabelSpeedFSUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.LabelSpeedFSUnit.AutoSize = true;
            this.LabelSpeedFSUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSpeedFSUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelSpeedFSUnit.Location = new System.Drawing.Point(262, 53);
            this.LabelSpeedFSUnit.Name = "LabelSpeedFSUnit";
            this.LabelSpeedFSUnit.Size = new System.Drawing.Size(34, 13);
            this.LabelSpeedFSUnit.TabIndex = 90;
            this.LabelSpeedFSUnit.Text = "RPM";
            // 
            // LabelSpeedDS
            // 
            this.LabelSpeedDS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.LabelSpeedDS.AutoSize = true;
            this.LabelSpeedDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSpeedDS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelSpeedDS.Location = new System.Drawing.Point(81, 13);
            this.LabelSpeedDS.Name = "LabelSpeedDS";
            this.LabelSpeedDS.Size = new System.Drawing.Size(92, 13);
            this.LabelSpeedDS.TabIndex = 6;
            this.LabelSpeedDS.Text = "Speed Trim DS";
            // 
            // LabelSpeedDSUnit
            // 
            this.LabelSpeedDSUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.LabelSpeedDSUnit.AutoSize = true;
            this.LabelSpeedDSUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSpeedDSUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelSpeedDSUnit.Location = new System.Drawing.Point(262, 13);
            this.LabelSpeedDSUnit.Name = "LabelSpeedDSUnit";
            this.LabelSpeedDSUnit.Size = new System.Drawing.Size(34, 13);
            this.LabelSpeedDSUnit.TabIndex = 89;
            this.LabelSpeedDSUnit.Text = "RPM";
            // 
            // numericUpDownIdleSpeed
            // 
            this.numericUpDownIdleSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownIdleSpeed.Enabled = false;
            this.numericUpDownIdleSpeed.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownIdleSpeed.Location = new System.Drawing.Point(179, 89);
            this.numericUpDownIdleSpeed.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.numericUpDownIdleSpeed.Name = "numericUpDownIdleSpeed";
            this.numericUpDownIdleSpeed.Size = new System.Drawing.Size(77, 22);
            this.numericUpDownIdleSpeed.TabIndex = 5;
            this.numericUpDownIdleSpeed.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownIdleSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownIdleSpeed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownIdleSpeed.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownIdleSpeed.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownIdleSpeed.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // numericUpDownSpeedTimeFs
            // 
            this.numericUpDownSpeedTimeFs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownSpeedTimeFs.Enabled = false;
            this.numericUpDownSpeedTimeFs.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownSpeedTimeFs.Location = new System.Drawing.Point(179, 49);
            this.numericUpDownSpeedTimeFs.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.numericUpDownSpeedTimeFs.Name = "numericUpDownSpeedTimeFs";
            this.numericUpDownSpeedTimeFs.Size = new System.Drawing.Size(77, 22);
            this.numericUpDownSpeedTimeFs.TabIndex = 4;
            this.numericUpDownSpeedTimeFs.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownSpeedTimeFs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownSpeedTimeFs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownSpeedTimeFs.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownSpeedTimeFs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownSpeedTimeFs.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // numericUpDownSpeedTimeDs
            // 
            this.numericUpDownSpeedTimeDs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownSpeedTimeDs.Enabled = false;
            this.numericUpDownSpeedTimeDs.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownSpeedTimeDs.Location = new System.Drawing.Point(179, 9);
            this.numericUpDownSpeedTimeDs.Maximum = new decimal(new int[] {
            8990,
            0,
            0,
            0});
            this.numericUpDownSpeedTimeDs.Name = "numericUpDownSpeedTimeDs";
            this.numericUpDownSpeedTimeDs.Size = new System.Drawing.Size(77, 22);
            this.numericUpDownSpeedTimeDs.TabIndex = 3;
            this.numericUpDownSpeedTimeDs.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownSpeedTimeDs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownSpeedTimeDs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownSpeedTimeDs.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownSpeedTimeDs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownSpeedTimeDs.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // tableLayoutPanelSpeedParas
            // 
            this.tableLayoutPanelSpeedParas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelSpeedParas.ColumnCount = 3;
            this.tableLayoutPanelSpeedParas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.54176F));
            this.tableLayoutPanelSpeedParas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.17193F));
            this.tableLayoutPanelSpeedParas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.28631F));
            this.tableLayoutPanelSpeedParas.Controls.Add(this.numericUpDownSpeed1, 1, 0);
            this.tableLayoutPanelSpeedParas.Controls.Add(this.numericUpDownSpeed3, 1, 2);
            this.tableLayoutPanelSpeedParas.Controls.Add(this.numericUpDownSpeed2, 1, 1);
            this.tableLayoutPanelSpeedParas.Controls.Add(this.LabelSpeed1, 0, 0);
            this.tableLayoutPanelSpeedParas.Controls.Add(this.LabelSpeed1Unit, 2, 0);
            this.tableLayoutPanelSpeedParas.Controls.Add(this.LabelSpeed2Unit, 2, 1);
            this.tableLayoutPanelSpeedParas.Controls.Add(this.LabelSpeed3, 0, 2);
            this.tableLayoutPanelSpeedParas.Controls.Add(this.LabelSpeed2, 0, 1);
            this.tableLayoutPanelSpeedParas.Controls.Add(this.LabelSpeed3Unit, 2, 2);
            this.tableLayoutPanelSpeedParas.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelSpeedParas.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tableLayoutPanelSpeedParas.Name = "tableLayoutPanelSpeedParas";
            this.tableLayoutPanelSpeedParas.RowCount = 3;
            this.tableLayoutPanelSpeedParas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanelSpeedParas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanelSpeedParas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanelSpeedParas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSpeedParas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSpeedParas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSpeedParas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSpeedParas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSpeedParas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSpeedParas.Size = new System.Drawing.Size(318, 121);
            this.tableLayoutPanelSpeedParas.TabIndex = 216;
            // 
            // numericUpDownSpeed1
            // 
            this.numericUpDownSpeed1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownSpeed1.Enabled = false;
            this.numericUpDownSpeed1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownSpeed1.Location = new System.Drawing.Point(179, 9);
            this.numericUpDownSpeed1.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.numericUpDownSpeed1.Name = "numericUpDownSpeed1";
            this.numericUpDownSpeed1.Size = new System.Drawing.Size(77, 22);
            this.numericUpDownSpeed1.TabIndex = 0;
            this.numericUpDownSpeed1.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownSpeed1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownSpeed1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownSpeed1.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownSpeed1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownSpeed1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // numericUpDownSpeed3
            // 
            this.numericUpDownSpeed3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownSpeed3.Enabled = false;
            this.numericUpDownSpeed3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownSpeed3.Location = new System.Drawing.Point(179, 89);
            this.numericUpDownSpeed3.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.numericUpDownSpeed3.Name = "numericUpDownSpeed3";
            this.numericUpDownSpeed3.Size = new System.Drawing.Size(77, 22);
            this.numericUpDownSpeed3.TabIndex = 2;
            this.numericUpDownSpeed3.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownSpeed3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownSpeed3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownSpeed3.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownSpeed3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownSpeed3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // numericUpDownSpeed2
            // 
            this.numericUpDownSpeed2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownSpeed2.Enabled = false;
            this.numericUpDownSpeed2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownSpeed2.Location = new System.Drawing.Point(179, 49);
            this.numericUpDownSpeed2.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.numericUpDownSpeed2.Name = "numericUpDownSpeed2";
            this.numericUpDownSpeed2.Size = new System.Drawing.Size(77, 22);
            this.numericUpDownSpeed2.TabIndex = 1;
            this.numericUpDownSpeed2.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownSpeed2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownSpeed2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownSpeed2.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownSpeed2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownSpeed2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // LabelSpeed1
            // 
            this.LabelSpeed1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.LabelSpeed1.AutoSize = true;
            this.LabelSpeed1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSpeed1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelSpeed1.Location = new System.Drawing.Point(119, 13);
            this.LabelSpeed1.Name = "LabelSpeed1";
            this.LabelSpeed1.Size = new System.Drawing.Size(54, 13);
            this.LabelSpeed1.TabIndex = 3;
            this.LabelSpeed1.Text = "Speed 1";
            // 
            // LabelSpeed1Unit
            // 
            this.LabelSpeed1Unit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.LabelSpeed1Unit.AutoSize = true;
            this.LabelSpeed1Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSpeed1Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelSpeed1Unit.Location = new System.Drawing.Point(262, 13);
            this.LabelSpeed1Unit.Name = "LabelSpeed1Unit";
            this.LabelSpeed1Unit.Size = new System.Drawing.Size(34, 13);
            this.LabelSpeed1Unit.TabIndex = 86;
            this.LabelSpeed1Unit.Text = "RPM";
            // 
            // LabelSpeed2Unit
            // 
            this.LabelSpeed2Unit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.LabelSpeed2Unit.AutoSize = true;
            this.LabelSpeed2Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSpeed2Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelSpeed2Unit.Location = new System.Drawing.Point(262, 53);
            this.LabelSpeed2Unit.Name = "LabelSpeed2Unit";
            this.LabelSpeed2Unit.Size = new System.Drawing.Size(34, 13);
            this.LabelSpeed2Unit.TabIndex = 87;
            this.LabelSpeed2Unit.Text = "RPM";
            // 
            // LabelSpeed3
            // 
            this.LabelSpeed3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.LabelSpeed3.AutoSize = true;
            this.LabelSpeed3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSpeed3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelSpeed3.Location = new System.Drawing.Point(119, 94);
            this.LabelSpeed3.Name = "LabelSpeed3";
            this.LabelSpeed3.Size = new System.Drawing.Size(54, 13);
            this.LabelSpeed3.TabIndex = 5;
            this.LabelSpeed3.Text = "Speed 3";
            // 
            // LabelSpeed2
            // 
            this.LabelSpeed2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.LabelSpeed2.AutoSize = true;
            this.LabelSpeed2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSpeed2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelSpeed2.Location = new System.Drawing.Point(119, 53);
            this.LabelSpeed2.Name = "LabelSpeed2";
            this.LabelSpeed2.Size = new System.Drawing.Size(54, 13);
            this.LabelSpeed2.TabIndex = 1;
            this.LabelSpeed2.Text = "Speed 2";
            // 
            // LabelSpeed3Unit
            // 
            this.LabelSpeed3Unit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.LabelSpeed3Unit.AutoSize = true;
            this.LabelSpeed3Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSpeed3Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelSpeed3Unit.Location = new System.Drawing.Point(262, 94);
            this.LabelSpeed3Unit.Name = "LabelSpeed3Unit";
            this.LabelSpeed3Unit.Size = new System.Drawing.Size(34, 13);
            this.LabelSpeed3Unit.TabIndex = 88;
            this.LabelSpeed3Unit.Text = "RPM";
            // 
            // tableLayoutPanelOnlineStatus
            // 
            this.tableLayoutPanelOnlineStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelOnlineStatus.AutoSize = true;
            this.tableLayoutPanelOnlineStatus.ColumnCount = 4;
            this.tableLayoutPanel104.SetColumnSpan(this.tableLayoutPanelOnlineStatus, 2);
            this.tableLayoutPanelOnlineStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanelOnlineStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanelOnlineStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelOnlineStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelOnlineStatus.Controls.Add(this.flowLayoutPanel5, 3, 0);
            this.tableLayoutPanelOnlineStatus.Controls.Add(this.buttonO, 1, 0);
            this.tableLayoutPanelOnlineStatus.Controls.Add(this.textBoxR, 2, 0);
            this.tableLayoutPanelOnlineStatus.Location = new System.Drawing.Point(3, 618);
            this.tableLayoutPanelOnlineStatus.Name = "tableLayoutPanelOnlineStatus";
            this.tableLayoutPanelOnlineStatus.RowCount = 1;
            this.tableLayoutPanelOnlineStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOnlineStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelOnlineStatus.Size = new System.Drawing.Size(987, 27);
            this.tableLayoutPanelOnlineStatus.TabIndex = 215;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.ledBulbStatus);
            this.flowLayoutPanel5.Controls.Add(this.labelRunStatus);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(893, 4);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(94, 18);
            this.flowLayoutPanel5.TabIndex = 216;
            // 
            // ledBulbStatus
            // 
            this.ledBulbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.ledBulbStatus.Location = new System.Drawing.Point(3, 3);
            this.ledBulbStatus.Name = "ledBulbStatus";
            this.ledBulbStatus.On = true;
            this.ledBulbStatus.Size = new System.Drawing.Size(26, 12);
            this.ledBulbStatus.TabIndex = 17;
            this.ledBulbStatus.Text = "ledBulbRunStatus";
            this.ledBulbStatus.Visible = false;
            // 
            // labelRunStatus
            // 
            this.labelRunStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.labelRunStatus.AutoSize = true;
            this.labelRunStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRunStatus.ForeColor = System.Drawing.Color.Green;
            this.labelRunStatus.Location = new System.Drawing.Point(35, 0);
            this.labelRunStatus.Name = "labelRunStatus";
            this.labelRunStatus.Size = new System.Drawing.Size(56, 18);
            this.labelRunStatus.TabIndex = 18;
            this.labelRunStatus.Text = "Online";
            this.labelRunStatus.Visible = false;
            // 
            // buttonO
            // 
            this.buttonO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.buttonO.AutoSize = true;
            this.buttonO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonO.ForeColor = System.Drawing.SystemColors.Highlight;
            this.buttonO.Location = new System.Drawing.Point(151, 3);
            this.buttonO.Name = "buttonO";
            this.buttonO.Size = new System.Drawing.Size(49, 21);
            this.buttonO.TabIndex = 18;
            this.buttonO.TabStop = false;
            this.buttonO.Tag = "0";
            this.buttonO.Text = "Offline";
            this.buttonO.Visible = false;
            this.buttonO.Click += new System.EventHandler(this.buttonO_Click);
            // 
            // textBoxR
            // 
            this.textBoxR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxR.BackColor = System.Drawing.Color.LightGray;
            this.textBoxR.DetectUrls = false;
            this.textBoxR.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxR.HideSelection = false;
            this.textBoxR.Location = new System.Drawing.Point(299, 3);
            this.textBoxR.Name = "textBoxR";
            this.textBoxR.ReadOnly = true;
            this.textBoxR.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.textBoxR.ShowSelectionMargin = true;
            this.textBoxR.Size = new System.Drawing.Size(487, 21);
            this.textBoxR.TabIndex = 21;
            this.textBoxR.Text = "";
            this.textBoxR.Visible = false;
            this.textBoxR.TextChanged += new System.EventHandler(this.textBoxR_TextChanged);
            // 
            // groupBoxOptions
            // 
            this.groupBoxOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxOptions.AutoSize = true;
            this.groupBoxOptions.Controls.Add(this.tableLayoutPanel101);
            this.groupBoxOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBoxOptions.ForeColor = System.Drawing.SystemColors.GrayText;
            this.groupBoxOptions.Location = new System.Drawing.Point(3, 169);
            this.groupBoxOptions.Name = "groupBoxOptions";
            this.groupBoxOptions.Size = new System.Drawing.Size(987, 432);
            this.groupBoxOptions.TabIndex = 164;
            this.groupBoxOptions.TabStop = false;
            this.groupBoxOptions.Text = "Options";
            this.groupBoxOptions.Paint += new System.Windows.Forms.PaintEventHandler(this.grpOptions_Paint);
            // 
            // tableLayoutPanel101
            // 
            this.tableLayoutPanel101.ColumnCount = 2;
            this.tableLayoutPanel101.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.22222F));
            this.tableLayoutPanel101.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.77778F));
            this.tableLayoutPanel101.Controls.Add(this.groupBoxNumerics, 0, 1);
            this.tableLayoutPanel101.Controls.Add(this.groupBoxCheckBoxes, 1, 1);
            this.tableLayoutPanel101.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel101.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel101.Name = "tableLayoutPanel101";
            this.tableLayoutPanel101.RowCount = 2;
            this.tableLayoutPanel101.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.5F));
            this.tableLayoutPanel101.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 98.5F));
            this.tableLayoutPanel101.Size = new System.Drawing.Size(981, 396);
            this.tableLayoutPanel101.TabIndex = 0;
            this.tableLayoutPanel101.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayout101_Paint);
            // 
            // groupBoxNumerics
            // 
            this.groupBoxNumerics.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxNumerics.Controls.Add(this.tableLayoutPanelOptionsNumerics);
            this.groupBoxNumerics.Location = new System.Drawing.Point(3, 8);
            this.groupBoxNumerics.Name = "groupBoxNumerics";
            this.groupBoxNumerics.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.groupBoxNumerics.Size = new System.Drawing.Size(457, 385);
            this.groupBoxNumerics.TabIndex = 165;
            this.groupBoxNumerics.TabStop = false;
            // 
            // tableLayoutPanelOptionsNumerics
            // 
            this.tableLayoutPanelOptionsNumerics.ColumnCount = 3;
            this.tableLayoutPanelOptionsNumerics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.45892F));
            this.tableLayoutPanelOptionsNumerics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.47875F));
            this.tableLayoutPanelOptionsNumerics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.06232F));
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.comboBoxPositionMode, 1, 10);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.textBoxSpeed2, 2, 1);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.LabelPosMode, 0, 10);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.Label20, 0, 1);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.numericUpDownGearteeth, 1, 1);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.numericUpDownFuelRamp, 1, 2);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.numericUpDownSpeedRamp, 1, 3);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.numericUpDownFuelLimit, 1, 7);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.numericUpDownCrankTerm, 1, 4);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.numericUpDownOverspeed, 1, 5);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.LabelDroopUnit, 2, 8);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.numericUpDownDroop, 1, 8);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.numericUpDownStartFuel, 1, 6);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.LabelDroop, 0, 8);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.LabelFuelLimitUnit, 2, 7);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.LabelStartFuelUnit, 2, 6);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.LabelOverspeedUnit, 2, 5);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.LabelCrankTermUnit, 2, 4);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.LabelFuelLimit, 0, 7);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.LabelSpeedRampUnit, 2, 3);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.LabelStartFuel, 0, 6);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.LabelOverspeed, 0, 5);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.LabelCrankTerm, 0, 4);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.LabelSpeedRamp, 0, 3);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.LabelFuelRampUnit, 2, 2);
            this.tableLayoutPanelOptionsNumerics.Controls.Add(this.LabelFuelRamp, 0, 2);
            this.tableLayoutPanelOptionsNumerics.Location = new System.Drawing.Point(12, 14);
            this.tableLayoutPanelOptionsNumerics.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelOptionsNumerics.Name = "tableLayoutPanelOptionsNumerics";
            this.tableLayoutPanelOptionsNumerics.RowCount = 11;
            this.tableLayoutPanelOptionsNumerics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.8F));
            this.tableLayoutPanelOptionsNumerics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanelOptionsNumerics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanelOptionsNumerics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanelOptionsNumerics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanelOptionsNumerics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanelOptionsNumerics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanelOptionsNumerics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanelOptionsNumerics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanelOptionsNumerics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.2F));
            this.tableLayoutPanelOptionsNumerics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanelOptionsNumerics.Size = new System.Drawing.Size(442, 364);
            this.tableLayoutPanelOptionsNumerics.TabIndex = 212;
            // 
            // comboBoxPositionMode
            // 
            this.comboBoxPositionMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanelOptionsNumerics.SetColumnSpan(this.comboBoxPositionMode, 2);
            this.comboBoxPositionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPositionMode.Enabled = false;
            this.comboBoxPositionMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPositionMode.Items.AddRange(new object[] {
            "0 -> Inactive",
            "1 -> 0 - 5 V HT-TM",
            "2 -> 5 - 0 V HT-TM",
            "3 -> 0 - 5 V GAC",
            "4 -> 5 - 0 V GAC"});
            this.comboBoxPositionMode.Location = new System.Drawing.Point(208, 332);
            this.comboBoxPositionMode.Name = "comboBoxPositionMode";
            this.comboBoxPositionMode.Size = new System.Drawing.Size(160, 21);
            this.comboBoxPositionMode.TabIndex = 23;
            this.comboBoxPositionMode.SelectionChangeCommitted += new System.EventHandler(this.comboBoxPositionMode_SelectionChangeCommitted);
            // 
            // textBoxSpeed2
            // 
            this.textBoxSpeed2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSpeed2.Location = new System.Drawing.Point(329, 11);
            this.textBoxSpeed2.Name = "textBoxSpeed2";
            this.textBoxSpeed2.Size = new System.Drawing.Size(110, 22);
            this.textBoxSpeed2.TabIndex = 8;
            this.textBoxSpeed2.Text = "Inactive";
            this.textBoxSpeed2.Visible = false;
            // 
            // LabelPosMode
            // 
            this.LabelPosMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.LabelPosMode.AutoSize = true;
            this.LabelPosMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPosMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelPosMode.Location = new System.Drawing.Point(115, 336);
            this.LabelPosMode.Name = "LabelPosMode";
            this.LabelPosMode.Size = new System.Drawing.Size(87, 13);
            this.LabelPosMode.TabIndex = 156;
            this.LabelPosMode.Text = "Position Mode";
            // 
            // Label20
            // 
            this.Label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.Label20.AutoSize = true;
            this.Label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label20.Location = new System.Drawing.Point(131, 15);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(71, 13);
            this.Label20.TabIndex = 29;
            this.Label20.Text = "Gear Teeth";
            // 
            // numericUpDownGearteeth
            // 
            this.numericUpDownGearteeth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownGearteeth.Enabled = false;
            this.numericUpDownGearteeth.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownGearteeth.Location = new System.Drawing.Point(208, 11);
            this.numericUpDownGearteeth.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownGearteeth.Name = "numericUpDownGearteeth";
            this.numericUpDownGearteeth.Size = new System.Drawing.Size(115, 22);
            this.numericUpDownGearteeth.TabIndex = 15;
            this.numericUpDownGearteeth.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownGearteeth.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownGearteeth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownGearteeth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownGearteeth.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownGearteeth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownGearteeth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // numericUpDownFuelRamp
            // 
            this.numericUpDownFuelRamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownFuelRamp.Enabled = false;
            this.numericUpDownFuelRamp.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownFuelRamp.Location = new System.Drawing.Point(208, 51);
            this.numericUpDownFuelRamp.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownFuelRamp.Name = "numericUpDownFuelRamp";
            this.numericUpDownFuelRamp.Size = new System.Drawing.Size(115, 22);
            this.numericUpDownFuelRamp.TabIndex = 16;
            this.numericUpDownFuelRamp.Tag = "";
            this.numericUpDownFuelRamp.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownFuelRamp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownFuelRamp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownFuelRamp.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownFuelRamp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownFuelRamp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // numericUpDownSpeedRamp
            // 
            this.numericUpDownSpeedRamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownSpeedRamp.Enabled = false;
            this.numericUpDownSpeedRamp.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownSpeedRamp.Location = new System.Drawing.Point(208, 91);
            this.numericUpDownSpeedRamp.Maximum = new decimal(new int[] {
            990,
            0,
            0,
            0});
            this.numericUpDownSpeedRamp.Name = "numericUpDownSpeedRamp";
            this.numericUpDownSpeedRamp.Size = new System.Drawing.Size(115, 22);
            this.numericUpDownSpeedRamp.TabIndex = 17;
            this.numericUpDownSpeedRamp.Tag = "";
            this.numericUpDownSpeedRamp.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownSpeedRamp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownSpeedRamp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownSpeedRamp.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownSpeedRamp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownSpeedRamp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // numericUpDownFuelLimit
            // 
            this.numericUpDownFuelLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownFuelLimit.Enabled = false;
            this.numericUpDownFuelLimit.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownFuelLimit.Location = new System.Drawing.Point(208, 251);
            this.numericUpDownFuelLimit.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.numericUpDownFuelLimit.Name = "numericUpDownFuelLimit";
            this.numericUpDownFuelLimit.Size = new System.Drawing.Size(115, 22);
            this.numericUpDownFuelLimit.TabIndex = 21;
            this.numericUpDownFuelLimit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownFuelLimit.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownFuelLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownFuelLimit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownFuelLimit.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownFuelLimit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownFuelLimit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // numericUpDownCrankTerm
            // 
            this.numericUpDownCrankTerm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownCrankTerm.Enabled = false;
            this.numericUpDownCrankTerm.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownCrankTerm.Location = new System.Drawing.Point(208, 131);
            this.numericUpDownCrankTerm.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.numericUpDownCrankTerm.Name = "numericUpDownCrankTerm";
            this.numericUpDownCrankTerm.Size = new System.Drawing.Size(115, 22);
            this.numericUpDownCrankTerm.TabIndex = 18;
            this.numericUpDownCrankTerm.Tag = "";
            this.numericUpDownCrankTerm.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownCrankTerm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownCrankTerm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownCrankTerm.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownCrankTerm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownCrankTerm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // numericUpDownOverspeed
            // 
            this.numericUpDownOverspeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownOverspeed.Enabled = false;
            this.numericUpDownOverspeed.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownOverspeed.Location = new System.Drawing.Point(208, 171);
            this.numericUpDownOverspeed.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.numericUpDownOverspeed.Name = "numericUpDownOverspeed";
            this.numericUpDownOverspeed.Size = new System.Drawing.Size(115, 22);
            this.numericUpDownOverspeed.TabIndex = 19;
            this.numericUpDownOverspeed.Tag = "";
            this.numericUpDownOverspeed.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownOverspeed.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownOverspeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownOverspeed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownOverspeed.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownOverspeed.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownOverspeed.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // LabelDroopUnit
            // 
            this.LabelDroopUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.LabelDroopUnit.AutoSize = true;
            this.LabelDroopUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDroopUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelDroopUnit.Location = new System.Drawing.Point(329, 295);
            this.LabelDroopUnit.Name = "LabelDroopUnit";
            this.LabelDroopUnit.Size = new System.Drawing.Size(16, 13);
            this.LabelDroopUnit.TabIndex = 155;
            this.LabelDroopUnit.Text = "%";
            // 
            // numericUpDownDroop
            // 
            this.numericUpDownDroop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownDroop.DecimalPlaces = 1;
            this.numericUpDownDroop.Enabled = false;
            this.numericUpDownDroop.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownDroop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownDroop.Location = new System.Drawing.Point(208, 291);
            this.numericUpDownDroop.Maximum = new decimal(new int[] {
            990,
            0,
            0,
            65536});
            this.numericUpDownDroop.Name = "numericUpDownDroop";
            this.numericUpDownDroop.Size = new System.Drawing.Size(115, 22);
            this.numericUpDownDroop.TabIndex = 22;
            this.numericUpDownDroop.TabStop = false;
            this.numericUpDownDroop.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownDroop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownDroop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownDroop.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownDroop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownDroop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // numericUpDownStartFuel
            // 
            this.numericUpDownStartFuel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownStartFuel.Enabled = false;
            this.numericUpDownStartFuel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownStartFuel.Location = new System.Drawing.Point(208, 211);
            this.numericUpDownStartFuel.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.numericUpDownStartFuel.Name = "numericUpDownStartFuel";
            this.numericUpDownStartFuel.Size = new System.Drawing.Size(115, 22);
            this.numericUpDownStartFuel.TabIndex = 20;
            this.numericUpDownStartFuel.Tag = "";
            this.numericUpDownStartFuel.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownStartFuel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownStartFuel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownStartFuel.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownStartFuel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownStartFuel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // LabelDroop
            // 
            this.LabelDroop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.LabelDroop.AutoSize = true;
            this.LabelDroop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDroop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelDroop.Location = new System.Drawing.Point(161, 295);
            this.LabelDroop.Name = "LabelDroop";
            this.LabelDroop.Size = new System.Drawing.Size(41, 13);
            this.LabelDroop.TabIndex = 63;
            this.LabelDroop.Text = "Droop";
            // 
            // LabelFuelLimitUnit
            // 
            this.LabelFuelLimitUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.LabelFuelLimitUnit.AutoSize = true;
            this.LabelFuelLimitUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFuelLimitUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelFuelLimitUnit.Location = new System.Drawing.Point(329, 255);
            this.LabelFuelLimitUnit.Name = "LabelFuelLimitUnit";
            this.LabelFuelLimitUnit.Size = new System.Drawing.Size(16, 13);
            this.LabelFuelLimitUnit.TabIndex = 95;
            this.LabelFuelLimitUnit.Text = "%";
            // 
            // LabelStartFuelUnit
            // 
            this.LabelStartFuelUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.LabelStartFuelUnit.AutoSize = true;
            this.LabelStartFuelUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStartFuelUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelStartFuelUnit.Location = new System.Drawing.Point(329, 215);
            this.LabelStartFuelUnit.Name = "LabelStartFuelUnit";
            this.LabelStartFuelUnit.Size = new System.Drawing.Size(16, 13);
            this.LabelStartFuelUnit.TabIndex = 94;
            this.LabelStartFuelUnit.Text = "%";
            // 
            // LabelOverspeedUnit
            // 
            this.LabelOverspeedUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.LabelOverspeedUnit.AutoSize = true;
            this.LabelOverspeedUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOverspeedUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelOverspeedUnit.Location = new System.Drawing.Point(329, 175);
            this.LabelOverspeedUnit.Name = "LabelOverspeedUnit";
            this.LabelOverspeedUnit.Size = new System.Drawing.Size(34, 13);
            this.LabelOverspeedUnit.TabIndex = 92;
            this.LabelOverspeedUnit.Text = "RPM";
            // 
            // LabelCrankTermUnit
            // 
            this.LabelCrankTermUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.LabelCrankTermUnit.AutoSize = true;
            this.LabelCrankTermUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCrankTermUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelCrankTermUnit.Location = new System.Drawing.Point(329, 135);
            this.LabelCrankTermUnit.Name = "LabelCrankTermUnit";
            this.LabelCrankTermUnit.Size = new System.Drawing.Size(34, 13);
            this.LabelCrankTermUnit.TabIndex = 93;
            this.LabelCrankTermUnit.Text = "RPM";
            // 
            // LabelFuelLimit
            // 
            this.LabelFuelLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.LabelFuelLimit.AutoSize = true;
            this.LabelFuelLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFuelLimit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelFuelLimit.Location = new System.Drawing.Point(141, 255);
            this.LabelFuelLimit.Name = "LabelFuelLimit";
            this.LabelFuelLimit.Size = new System.Drawing.Size(61, 13);
            this.LabelFuelLimit.TabIndex = 35;
            this.LabelFuelLimit.Text = "Fuel Limit";
            // 
            // LabelSpeedRampUnit
            // 
            this.LabelSpeedRampUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.LabelSpeedRampUnit.AutoSize = true;
            this.LabelSpeedRampUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSpeedRampUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelSpeedRampUnit.Location = new System.Drawing.Point(329, 95);
            this.LabelSpeedRampUnit.Name = "LabelSpeedRampUnit";
            this.LabelSpeedRampUnit.Size = new System.Drawing.Size(27, 13);
            this.LabelSpeedRampUnit.TabIndex = 94;
            this.LabelSpeedRampUnit.Text = "sec";
            // 
            // LabelStartFuel
            // 
            this.LabelStartFuel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.LabelStartFuel.AutoSize = true;
            this.LabelStartFuel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStartFuel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelStartFuel.Location = new System.Drawing.Point(140, 215);
            this.LabelStartFuel.Name = "LabelStartFuel";
            this.LabelStartFuel.Size = new System.Drawing.Size(62, 13);
            this.LabelStartFuel.TabIndex = 34;
            this.LabelStartFuel.Text = "Start Fuel";
            // 
            // LabelOverspeed
            // 
            this.LabelOverspeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.LabelOverspeed.AutoSize = true;
            this.LabelOverspeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOverspeed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelOverspeed.Location = new System.Drawing.Point(134, 175);
            this.LabelOverspeed.Name = "LabelOverspeed";
            this.LabelOverspeed.Size = new System.Drawing.Size(68, 13);
            this.LabelOverspeed.TabIndex = 33;
            this.LabelOverspeed.Text = "Overspeed";
            // 
            // LabelCrankTerm
            // 
            this.LabelCrankTerm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.LabelCrankTerm.AutoSize = true;
            this.LabelCrankTerm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCrankTerm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelCrankTerm.Location = new System.Drawing.Point(92, 135);
            this.LabelCrankTerm.Name = "LabelCrankTerm";
            this.LabelCrankTerm.Size = new System.Drawing.Size(110, 13);
            this.LabelCrankTerm.TabIndex = 32;
            this.LabelCrankTerm.Text = "Crank Termination";
            // 
            // LabelSpeedRamp
            // 
            this.LabelSpeedRamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.LabelSpeedRamp.AutoSize = true;
            this.LabelSpeedRamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSpeedRamp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelSpeedRamp.Location = new System.Drawing.Point(123, 95);
            this.LabelSpeedRamp.Name = "LabelSpeedRamp";
            this.LabelSpeedRamp.Size = new System.Drawing.Size(79, 13);
            this.LabelSpeedRamp.TabIndex = 31;
            this.LabelSpeedRamp.Text = "Speed Ramp";
            // 
            // LabelFuelRampUnit
            // 
            this.LabelFuelRampUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.LabelFuelRampUnit.AutoSize = true;
            this.LabelFuelRampUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFuelRampUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelFuelRampUnit.Location = new System.Drawing.Point(329, 55);
            this.LabelFuelRampUnit.Name = "LabelFuelRampUnit";
            this.LabelFuelRampUnit.Size = new System.Drawing.Size(27, 13);
            this.LabelFuelRampUnit.TabIndex = 149;
            this.LabelFuelRampUnit.Text = "sec";
            // 
            // LabelFuelRamp
            // 
            this.LabelFuelRamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.LabelFuelRamp.AutoSize = true;
            this.LabelFuelRamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFuelRamp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelFuelRamp.Location = new System.Drawing.Point(135, 55);
            this.LabelFuelRamp.Name = "LabelFuelRamp";
            this.LabelFuelRamp.Size = new System.Drawing.Size(67, 13);
            this.LabelFuelRamp.TabIndex = 30;
            this.LabelFuelRamp.Text = "Fuel Ramp";
            // 
            // groupBoxCheckBoxes
            // 
            this.groupBoxCheckBoxes.Controls.Add(this.tableLayoutPanelOptionsCheckBoxes);
            this.groupBoxCheckBoxes.Location = new System.Drawing.Point(466, 8);
            this.groupBoxCheckBoxes.Name = "groupBoxCheckBoxes";
            this.groupBoxCheckBoxes.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.groupBoxCheckBoxes.Size = new System.Drawing.Size(512, 385);
            this.groupBoxCheckBoxes.TabIndex = 166;
            this.groupBoxCheckBoxes.TabStop = false;
            // 
            // tableLayoutPanelOptionsCheckBoxes
            // 
            this.tableLayoutPanelOptionsCheckBoxes.ColumnCount = 1;
            this.tableLayoutPanelOptionsCheckBoxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOptionsCheckBoxes.Controls.Add(this.CheckBoxHardwareKeypadLock, 0, 13);
            this.tableLayoutPanelOptionsCheckBoxes.Controls.Add(this.checkBoxRelayConfig, 0, 11);
            this.tableLayoutPanelOptionsCheckBoxes.Controls.Add(this.checkBoxCrankSpeed, 0, 12);
            this.tableLayoutPanelOptionsCheckBoxes.Controls.Add(this.checkBoxAdjActOut, 0, 10);
            this.tableLayoutPanelOptionsCheckBoxes.Controls.Add(this.flowLayoutPanelExtSpeed, 0, 9);
            this.tableLayoutPanelOptionsCheckBoxes.Controls.Add(this.CheckBoxDigitalMode, 0, 8);
            this.tableLayoutPanelOptionsCheckBoxes.Controls.Add(this.CheckBoxSpeedSelection, 0, 7);
            this.tableLayoutPanelOptionsCheckBoxes.Controls.Add(this.checkBoxEnableDroop, 0, 6);
            this.tableLayoutPanelOptionsCheckBoxes.Controls.Add(this.tableLayoutPanelLoadCurrent, 0, 1);
            this.tableLayoutPanelOptionsCheckBoxes.Controls.Add(this.flowLayoutPanelCanBus, 0, 5);
            this.tableLayoutPanelOptionsCheckBoxes.Location = new System.Drawing.Point(11, 14);
            this.tableLayoutPanelOptionsCheckBoxes.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelOptionsCheckBoxes.Name = "tableLayoutPanelOptionsCheckBoxes";
            this.tableLayoutPanelOptionsCheckBoxes.RowCount = 14;
            this.tableLayoutPanelOptionsCheckBoxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.1909882F));
            this.tableLayoutPanelOptionsCheckBoxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.45929F));
            this.tableLayoutPanelOptionsCheckBoxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.45929F));
            this.tableLayoutPanelOptionsCheckBoxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.45929F));
            this.tableLayoutPanelOptionsCheckBoxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.768409F));
            this.tableLayoutPanelOptionsCheckBoxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.073636F));
            this.tableLayoutPanelOptionsCheckBoxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.073636F));
            this.tableLayoutPanelOptionsCheckBoxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.073636F));
            this.tableLayoutPanelOptionsCheckBoxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.073636F));
            this.tableLayoutPanelOptionsCheckBoxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.073636F));
            this.tableLayoutPanelOptionsCheckBoxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.073636F));
        }
    }
}

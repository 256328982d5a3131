namespace SpeedGovernorConfiguration
{
    partial class Main
    {
        /// <summary>
        /// Finishes the speed control voltage box and lays out the governor values column, the two
        /// PID groups of the second PID tab and the speed history tab. IndicatorWidgetPWM stays
        /// enabled, because it takes the focus away from the edited boxes.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.textBoxSpeedControlVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSpeedControlVoltage.Location = new System.Drawing.Point(174, 3);
            this.textBoxSpeedControlVoltage.Name = "textBoxSpeedControlVoltage";
            this.textBoxSpeedControlVoltage.Size = new System.Drawing.Size(50, 22);
            this.textBoxSpeedControlVoltage.TabIndex = 175;
            this.textBoxSpeedControlVoltage.TabStop = false;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.labelRequestedSpeed);
            this.flowLayoutPanel3.Controls.Add(this.textBoxRequestedSpeed);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(122, 470);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(193, 28);
            this.flowLayoutPanel3.TabIndex = 214;
            // 
            // labelRequestedSpeed
            // 
            this.labelRequestedSpeed.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelRequestedSpeed.AutoSize = true;
            this.labelRequestedSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRequestedSpeed.ForeColor = System.Drawing.Color.DarkGray;
            this.labelRequestedSpeed.Location = new System.Drawing.Point(3, 6);
            this.labelRequestedSpeed.Name = "labelRequestedSpeed";
            this.labelRequestedSpeed.Size = new System.Drawing.Size(131, 16);
            this.labelRequestedSpeed.TabIndex = 172;
            this.labelRequestedSpeed.Text = "Requested speed";
            // 
            // textBoxRequestedSpeed
            // 
            this.textBoxRequestedSpeed.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.textBoxRequestedSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRequestedSpeed.Location = new System.Drawing.Point(140, 3);
            this.textBoxRequestedSpeed.Name = "textBoxRequestedSpeed";
            this.textBoxRequestedSpeed.Size = new System.Drawing.Size(50, 22);
            this.textBoxRequestedSpeed.TabIndex = 173;
            this.textBoxRequestedSpeed.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.labelOverCurrentLed);
            this.flowLayoutPanel2.Controls.Add(this.ledBulbOverCurrent);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(179, 435);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 22);
            this.flowLayoutPanel2.TabIndex = 213;
            // 
            // labelOverCurrentLed
            // 
            this.labelOverCurrentLed.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelOverCurrentLed.AutoSize = true;
            this.labelOverCurrentLed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOverCurrentLed.ForeColor = System.Drawing.Color.Gray;
            this.labelOverCurrentLed.Location = new System.Drawing.Point(3, 3);
            this.labelOverCurrentLed.Name = "labelOverCurrentLed";
            this.labelOverCurrentLed.Size = new System.Drawing.Size(103, 16);
            this.labelOverCurrentLed.TabIndex = 0;
            this.labelOverCurrentLed.Text = "Over Current";
            // 
            // ledBulbOverCurrent
            // 
            this.ledBulbOverCurrent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ledBulbOverCurrent.Color = System.Drawing.Color.Red;
            this.ledBulbOverCurrent.Location = new System.Drawing.Point(112, 3);
            this.ledBulbOverCurrent.Name = "ledBulbOverCurrent";
            this.ledBulbOverCurrent.On = false;
            this.ledBulbOverCurrent.Size = new System.Drawing.Size(15, 15);
            this.ledBulbOverCurrent.TabIndex = 1;
            this.ledBulbOverCurrent.Text = "ledBulbOverCurrent";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.labelOverSpeedLed);
            this.flowLayoutPanel1.Controls.Add(this.ledBulbOverSpeed);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(187, 397);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(128, 22);
            this.flowLayoutPanel1.TabIndex = 212;
            // 
            // labelOverSpeedLed
            // 
            this.labelOverSpeedLed.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelOverSpeedLed.AutoSize = true;
            this.labelOverSpeedLed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOverSpeedLed.ForeColor = System.Drawing.Color.Gray;
            this.labelOverSpeedLed.Location = new System.Drawing.Point(3, 3);
            this.labelOverSpeedLed.Name = "labelOverSpeedLed";
            this.labelOverSpeedLed.Size = new System.Drawing.Size(95, 16);
            this.labelOverSpeedLed.TabIndex = 0;
            this.labelOverSpeedLed.Text = "Over Speed";
            // 
            // ledBulbOverSpeed
            // 
            this.ledBulbOverSpeed.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ledBulbOverSpeed.Color = System.Drawing.Color.Red;
            this.ledBulbOverSpeed.Location = new System.Drawing.Point(104, 3);
            this.ledBulbOverSpeed.Name = "ledBulbOverSpeed";
            this.ledBulbOverSpeed.On = false;
            this.ledBulbOverSpeed.Size = new System.Drawing.Size(15, 15);
            this.ledBulbOverSpeed.TabIndex = 1;
            this.ledBulbOverSpeed.Text = "ledBulbOverSpeed";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.label_DualFuel);
            this.flowLayoutPanel6.Controls.Add(this.ledBulb_DualFuel);
            this.flowLayoutPanel6.Controls.Add(this.ledBulb_DF_Switch);
            this.flowLayoutPanel6.Controls.Add(this.ledBulb_GasP);
            this.flowLayoutPanel6.Controls.Add(this.ledBulb_ShutDown);
            this.flowLayoutPanel6.Location = new System.Drawing.Point(107, 558);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(208, 25);
            this.flowLayoutPanel6.TabIndex = 216;
            // 
            // label_DualFuel
            // 
            this.label_DualFuel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label_DualFuel.AutoSize = true;
            this.label_DualFuel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DualFuel.ForeColor = System.Drawing.Color.Black;
            this.label_DualFuel.Location = new System.Drawing.Point(3, 4);
            this.label_DualFuel.Name = "label_DualFuel";
            this.label_DualFuel.Size = new System.Drawing.Size(118, 16);
            this.label_DualFuel.TabIndex = 0;
            this.label_DualFuel.Text = "Dual Fuel OFF";
            this.label_DualFuel.Visible = false;
            // 
            // ledBulb_DualFuel
            // 
            this.ledBulb_DualFuel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ledBulb_DualFuel.Color = System.Drawing.Color.LimeGreen;
            this.ledBulb_DualFuel.Location = new System.Drawing.Point(127, 5);
            this.ledBulb_DualFuel.Name = "ledBulb_DualFuel";
            this.ledBulb_DualFuel.On = false;
            this.ledBulb_DualFuel.Size = new System.Drawing.Size(15, 15);
            this.ledBulb_DualFuel.TabIndex = 215;
            this.ledBulb_DualFuel.Text = "ledBulbDualFuel";
            this.ledBulb_DualFuel.Visible = false;
            // 
            // IndicatorWidgetPWM
            // 
            this.IndicatorWidgetPWM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.IndicatorWidgetPWM.Cursor = System.Windows.Forms.Cursors.Default;
            this.IndicatorWidgetPWM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IndicatorWidgetPWM.InstrumentationStream = ((string)(resources.GetObject("IndicatorWidgetPWM.InstrumentationStream")));
            this.IndicatorWidgetPWM.Location = new System.Drawing.Point(3, 3);
            this.IndicatorWidgetPWM.Maximum = 0D;
            this.IndicatorWidgetPWM.Minimum = 0D;
            this.IndicatorWidgetPWM.Name = "IndicatorWidgetPWM";
            this.IndicatorWidgetPWM.Padding = new System.Windows.Forms.Padding(3);
            this.IndicatorWidgetPWM.Size = new System.Drawing.Size(309, 383);
            this.IndicatorWidgetPWM.SliderName = "Slider1";
            this.IndicatorWidgetPWM.TabIndex = 211;
            this.IndicatorWidgetPWM.ZoomScale = 0.6D;
            // 
            // groupBoxPid1
            // 
            this.groupBoxPid1.Controls.Add(this.tableLayoutPanelPid11);
            this.groupBoxPid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxPid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxPid1.ForeColor = System.Drawing.Color.DimGray;
            this.groupBoxPid1.Location = new System.Drawing.Point(3, 0);
            this.groupBoxPid1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.groupBoxPid1.Name = "groupBoxPid1";
            this.groupBoxPid1.Size = new System.Drawing.Size(321, 616);
            this.groupBoxPid1.TabIndex = 170;
            this.groupBoxPid1.TabStop = false;
            this.groupBoxPid1.Text = "PID Parameters 1";
            this.groupBoxPid1.Paint += new System.Windows.Forms.PaintEventHandler(this.grpPid1_Paint);
            // 
            // tableLayoutPanelPid11
            // 
            this.tableLayoutPanelPid11.ColumnCount = 3;
            this.tableLayoutPanelPid11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26F));
            this.tableLayoutPanelPid11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tableLayoutPanelPid11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanelPid11.Controls.Add(this.trackBarDer1, 1, 2);
            this.tableLayoutPanelPid11.Controls.Add(this.numericUpDownPidDerivative1, 2, 2);
            this.tableLayoutPanelPid11.Controls.Add(this.trackBarInt1, 1, 1);
            this.tableLayoutPanelPid11.Controls.Add(this.numericUpDownPidIntegrator1, 2, 1);
            this.tableLayoutPanelPid11.Controls.Add(this.trackBarGain1, 1, 0);
            this.tableLayoutPanelPid11.Controls.Add(this.LabelGain1, 0, 0);
            this.tableLayoutPanelPid11.Controls.Add(this.LabelInt1, 0, 1);
            this.tableLayoutPanelPid11.Controls.Add(this.LabelDer1, 0, 2);
            this.tableLayoutPanelPid11.Controls.Add(this.numericUpDownPidGain1, 2, 0);
            this.tableLayoutPanelPid11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPid11.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanelPid11.Name = "tableLayoutPanelPid11";
            this.tableLayoutPanelPid11.RowCount = 4;
            this.tableLayoutPanelPid11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanelPid11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanelPid11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanelPid11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPid11.Size = new System.Drawing.Size(315, 595);
            this.tableLayoutPanelPid11.TabIndex = 0;
            // 
            // trackBarDer1
            // 
            this.trackBarDer1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBarDer1.Enabled = false;
            this.trackBarDer1.Location = new System.Drawing.Point(85, 120);
            this.trackBarDer1.MaxValue = 1000;
            this.trackBarDer1.MinValue = 0;
            this.trackBarDer1.Name = "trackBarDer1";
            this.trackBarDer1.Size = new System.Drawing.Size(157, 40);
            this.trackBarDer1.TabIndex = 7;
            this.trackBarDer1.Value = 0;
            this.trackBarDer1.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBar_ValueChanged);
            this.trackBarDer1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar_MouseDown);
            this.trackBarDer1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_MouseUp);
            // 
            // numericUpDownPidDerivative1
            // 
            this.numericUpDownPidDerivative1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownPidDerivative1.DecimalPlaces = 1;
            this.numericUpDownPidDerivative1.Enabled = false;
            this.numericUpDownPidDerivative1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownPidDerivative1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownPidDerivative1.Location = new System.Drawing.Point(248, 129);
            this.numericUpDownPidDerivative1.Name = "numericUpDownPidDerivative1";
            this.numericUpDownPidDerivative1.Size = new System.Drawing.Size(64, 22);
            this.numericUpDownPidDerivative1.TabIndex = 8;
            this.numericUpDownPidDerivative1.ValueChanged += new System.EventHandler(this.numericUpDownPid_ValueChanged);
            this.numericUpDownPidDerivative1.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownPidDerivative1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownPidDerivative1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownPidDerivative1.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownPidDerivative1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownPidDerivative1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // trackBarInt1
            // 
            this.trackBarInt1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBarInt1.Enabled = false;
            this.trackBarInt1.Location = new System.Drawing.Point(85, 64);
            this.trackBarInt1.MaxValue = 1000;
            this.trackBarInt1.MinValue = 0;
            this.trackBarInt1.Name = "trackBarInt1";
            this.trackBarInt1.Size = new System.Drawing.Size(157, 40);
            this.trackBarInt1.TabIndex = 4;
            this.trackBarInt1.Value = 0;
            this.trackBarInt1.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBar_ValueChanged);
            this.trackBarInt1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar_MouseDown);
            this.trackBarInt1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_MouseUp);
            // 
            // numericUpDownPidIntegrator1
            // 
            this.numericUpDownPidIntegrator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownPidIntegrator1.DecimalPlaces = 1;
            this.numericUpDownPidIntegrator1.Enabled = false;
            this.numericUpDownPidIntegrator1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownPidIntegrator1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownPidIntegrator1.Location = new System.Drawing.Point(248, 73);
            this.numericUpDownPidIntegrator1.Name = "numericUpDownPidIntegrator1";
            this.numericUpDownPidIntegrator1.Size = new System.Drawing.Size(64, 22);
            this.numericUpDownPidIntegrator1.TabIndex = 5;
            this.numericUpDownPidIntegrator1.ValueChanged += new System.EventHandler(this.numericUpDownPid_ValueChanged);
            this.numericUpDownPidIntegrator1.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownPidIntegrator1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownPidIntegrator1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownPidIntegrator1.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownPidIntegrator1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownPidIntegrator1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // trackBarGain1
            // 
            this.trackBarGain1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBarGain1.Enabled = false;
            this.trackBarGain1.Location = new System.Drawing.Point(85, 8);
            this.trackBarGain1.MaxValue = 1000;
            this.trackBarGain1.MinValue = 0;
            this.trackBarGain1.Name = "trackBarGain1";
            this.trackBarGain1.Size = new System.Drawing.Size(157, 40);
            this.trackBarGain1.TabIndex = 1;
            this.trackBarGain1.Value = 0;
            this.trackBarGain1.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBar_ValueChanged);
            this.trackBarGain1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar_MouseDown);
            this.trackBarGain1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_MouseUp);
            // 
            // LabelGain1
            // 
            this.LabelGain1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelGain1.AutoSize = true;
            this.LabelGain1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGain1.ForeColor = System.Drawing.Color.DarkGray;
            this.LabelGain1.Location = new System.Drawing.Point(3, 21);
            this.LabelGain1.Name = "LabelGain1";
            this.LabelGain1.Size = new System.Drawing.Size(55, 13);
            this.LabelGain1.TabIndex = 0;
            this.LabelGain1.Text = "Gain (%)";
            // 
            // LabelInt1
            // 
            this.LabelInt1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelInt1.AutoSize = true;
            this.LabelInt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelInt1.ForeColor = System.Drawing.Color.DarkGray;
            this.LabelInt1.Location = new System.Drawing.Point(3, 77);
            this.LabelInt1.Name = "LabelInt1";
            this.LabelInt1.Size = new System.Drawing.Size(43, 13);
            this.LabelInt1.TabIndex = 3;
            this.LabelInt1.Text = "Int (%)";
            // 
            // LabelDer1
            // 
            this.LabelDer1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelDer1.AutoSize = true;
            this.LabelDer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDer1.ForeColor = System.Drawing.Color.DarkGray;
            this.LabelDer1.Location = new System.Drawing.Point(3, 133);
            this.LabelDer1.Name = "LabelDer1";
            this.LabelDer1.Size = new System.Drawing.Size(48, 13);
            this.LabelDer1.TabIndex = 6;
            this.LabelDer1.Text = "Der (%)";
            // 
            // numericUpDownPidGain1
            // 
            this.numericUpDownPidGain1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownPidGain1.DecimalPlaces = 1;
            this.numericUpDownPidGain1.Enabled = false;
            this.numericUpDownPidGain1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownPidGain1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownPidGain1.Location = new System.Drawing.Point(248, 17);
            this.numericUpDownPidGain1.Name = "numericUpDownPidGain1";
            this.numericUpDownPidGain1.Size = new System.Drawing.Size(64, 22);
            this.numericUpDownPidGain1.TabIndex = 2;
            this.numericUpDownPidGain1.ValueChanged += new System.EventHandler(this.numericUpDownPid_ValueChanged);
            this.numericUpDownPidGain1.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownPidGain1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownPidGain1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownPidGain1.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownPidGain1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownPidGain1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // groupBoxPid2
            // 
            this.groupBoxPid2.Controls.Add(this.tableLayoutPanelPid12);
            this.groupBoxPid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxPid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxPid2.ForeColor = System.Drawing.Color.DimGray;
            this.groupBoxPid2.Location = new System.Drawing.Point(657, 0);
            this.groupBoxPid2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.groupBoxPid2.Name = "groupBoxPid2";
            this.groupBoxPid2.Size = new System.Drawing.Size(323, 616);
            this.groupBoxPid2.TabIndex = 172;
            this.groupBoxPid2.TabStop = false;
            this.groupBoxPid2.Text = "PID Parameters 2";
            this.groupBoxPid2.Paint += new System.Windows.Forms.PaintEventHandler(this.grpPid2_Paint);
            // 
            // tableLayoutPanelPid12
            // 
            this.tableLayoutPanelPid12.ColumnCount = 3;
            this.tableLayoutPanelPid12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26F));
            this.tableLayoutPanelPid12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tableLayoutPanelPid12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanelPid12.Controls.Add(this.trackBarDer2, 1, 2);
            this.tableLayoutPanelPid12.Controls.Add(this.trackBarInt2, 1, 1);
            this.tableLayoutPanelPid12.Controls.Add(this.LabelGain2, 0, 0);
            this.tableLayoutPanelPid12.Controls.Add(this.LabelInt2, 0, 1);
            this.tableLayoutPanelPid12.Controls.Add(this.trackBarGain2, 1, 0);
            this.tableLayoutPanelPid12.Controls.Add(this.LabelDer2, 0, 2);
            this.tableLayoutPanelPid12.Controls.Add(this.numericUpDownPidDerivative2, 2, 2);
            this.tableLayoutPanelPid12.Controls.Add(this.numericUpDownPidIntegrator2, 2, 1);
            this.tableLayoutPanelPid12.Controls.Add(this.numericUpDownPidGain2, 2, 0);
            this.tableLayoutPanelPid12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPid12.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanelPid12.Name = "tableLayoutPanelPid12";
            this.tableLayoutPanelPid12.RowCount = 4;
            this.tableLayoutPanelPid12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanelPid12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanelPid12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanelPid12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPid12.Size = new System.Drawing.Size(317, 595);
            this.tableLayoutPanelPid12.TabIndex = 0;
            // 
            // trackBarDer2
            // 
            this.trackBarDer2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBarDer2.Enabled = false;
            this.trackBarDer2.Location = new System.Drawing.Point(85, 120);
            this.trackBarDer2.MaxValue = 1000;
            this.trackBarDer2.MinValue = 0;
            this.trackBarDer2.Name = "trackBarDer2";
            this.trackBarDer2.Size = new System.Drawing.Size(158, 40);
            this.trackBarDer2.TabIndex = 7;
            this.trackBarDer2.Value = 0;
            this.trackBarDer2.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBar_ValueChanged);
            this.trackBarDer2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar_MouseDown);
            this.trackBarDer2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_MouseUp);
            // 
            // trackBarInt2
            // 
            this.trackBarInt2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBarInt2.Enabled = false;
            this.trackBarInt2.Location = new System.Drawing.Point(85, 64);
            this.trackBarInt2.MaxValue = 1000;
            this.trackBarInt2.MinValue = 0;
            this.trackBarInt2.Name = "trackBarInt2";
            this.trackBarInt2.Size = new System.Drawing.Size(158, 40);
            this.trackBarInt2.TabIndex = 4;
            this.trackBarInt2.Value = 0;
            this.trackBarInt2.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBar_ValueChanged);
            this.trackBarInt2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar_MouseDown);
            this.trackBarInt2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_MouseUp);
            // 
            // LabelGain2
            // 
            this.LabelGain2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelGain2.AutoSize = true;
            this.LabelGain2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGain2.ForeColor = System.Drawing.Color.DarkGray;
            this.LabelGain2.Location = new System.Drawing.Point(3, 21);
            this.LabelGain2.Name = "LabelGain2";
            this.LabelGain2.Size = new System.Drawing.Size(55, 13);
            this.LabelGain2.TabIndex = 0;
            this.LabelGain2.Text = "Gain (%)";
            // 
            // LabelInt2
            // 
            this.LabelInt2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelInt2.AutoSize = true;
            this.LabelInt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelInt2.ForeColor = System.Drawing.Color.DarkGray;
            this.LabelInt2.Location = new System.Drawing.Point(3, 77);
            this.LabelInt2.Name = "LabelInt2";
            this.LabelInt2.Size = new System.Drawing.Size(43, 13);
            this.LabelInt2.TabIndex = 3;
            this.LabelInt2.Text = "Int (%)";
            // 
            // trackBarGain2
            // 
            this.trackBarGain2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBarGain2.Enabled = false;
            this.trackBarGain2.Location = new System.Drawing.Point(85, 8);
            this.trackBarGain2.MaxValue = 1000;
            this.trackBarGain2.MinValue = 0;
            this.trackBarGain2.Name = "trackBarGain2";
            this.trackBarGain2.Size = new System.Drawing.Size(158, 40);
            this.trackBarGain2.TabIndex = 1;
            this.trackBarGain2.Value = 0;
            this.trackBarGain2.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBar_ValueChanged);
            this.trackBarGain2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar_MouseDown);
            this.trackBarGain2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_MouseUp);
            // 
            // LabelDer2
            // 
            this.LabelDer2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelDer2.AutoSize = true;
            this.LabelDer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDer2.ForeColor = System.Drawing.Color.DarkGray;
            this.LabelDer2.Location = new System.Drawing.Point(3, 133);
            this.LabelDer2.Name = "LabelDer2";
            this.LabelDer2.Size = new System.Drawing.Size(48, 13);
            this.LabelDer2.TabIndex = 6;
            this.LabelDer2.Text = "Der (%)";
            // 
            // numericUpDownPidDerivative2
            // 
            this.numericUpDownPidDerivative2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownPidDerivative2.DecimalPlaces = 1;
            this.numericUpDownPidDerivative2.Enabled = false;
            this.numericUpDownPidDerivative2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownPidDerivative2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownPidDerivative2.Location = new System.Drawing.Point(249, 129);
            this.numericUpDownPidDerivative2.Name = "numericUpDownPidDerivative2";
            this.numericUpDownPidDerivative2.Size = new System.Drawing.Size(65, 22);
            this.numericUpDownPidDerivative2.TabIndex = 8;
            this.numericUpDownPidDerivative2.ValueChanged += new System.EventHandler(this.numericUpDownPid_ValueChanged);
            this.numericUpDownPidDerivative2.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownPidDerivative2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownPidDerivative2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownPidDerivative2.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownPidDerivative2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownPidDerivative2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // numericUpDownPidIntegrator2
            // 
            this.numericUpDownPidIntegrator2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownPidIntegrator2.DecimalPlaces = 1;
            this.numericUpDownPidIntegrator2.Enabled = false;
            this.numericUpDownPidIntegrator2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownPidIntegrator2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownPidIntegrator2.Location = new System.Drawing.Point(249, 73);
            this.numericUpDownPidIntegrator2.Name = "numericUpDownPidIntegrator2";
            this.numericUpDownPidIntegrator2.Size = new System.Drawing.Size(65, 22);
            this.numericUpDownPidIntegrator2.TabIndex = 5;
            this.numericUpDownPidIntegrator2.ValueChanged += new System.EventHandler(this.numericUpDownPid_ValueChanged);
            this.numericUpDownPidIntegrator2.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownPidIntegrator2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownPidIntegrator2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownPidIntegrator2.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownPidIntegrator2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownPidIntegrator2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // numericUpDownPidGain2
            // 
            this.numericUpDownPidGain2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownPidGain2.DecimalPlaces = 1;
            this.numericUpDownPidGain2.Enabled = false;
            this.numericUpDownPidGain2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.numericUpDownPidGain2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownPidGain2.Location = new System.Drawing.Point(249, 17);
            this.numericUpDownPidGain2.Name = "numericUpDownPidGain2";
            this.numericUpDownPidGain2.Size = new System.Drawing.Size(65, 22);
            this.numericUpDownPidGain2.TabIndex = 2;
            this.numericUpDownPidGain2.ValueChanged += new System.EventHandler(this.numericUpDownPid_ValueChanged);
            this.numericUpDownPidGain2.Enter += new System.EventHandler(this.numericUpDownBox_Enter);
            this.numericUpDownPidGain2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownBox_KeyPress);
            this.numericUpDownPidGain2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBox_KeyUp);
            this.numericUpDownPidGain2.Leave += new System.EventHandler(this.numericUpDownBox_Leave);
            this.numericUpDownPidGain2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseDown);
            this.numericUpDownPidGain2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBox_MouseUp);
            // 
            // tabPageSpeedHistory
            // 
            this.tabPageSpeedHistory.Controls.Add(this.SpeedGraphTableLayout);
            this.tabPageSpeedHistory.Controls.Add(this.button_Recording);
            this.tabPageSpeedHistory.Controls.Add(this.button_ResetSelection);
            this.tabPageSpeedHistory.Controls.Add(this.Button_Record);
            this.tabPageSpeedHistory.Controls.Add(this.button_clearPoints);
            this.tabPageSpeedHistory.Controls.Add(this.speedChart);
            this.tabPageSpeedHistory.Location = new System.Drawing.Point(4, 22);
            this.tabPageSpeedHistory.Name = "tabPageSpeedHistory";
            this.tabPageSpeedHistory.Size = new System.Drawing.Size(999, 656);
            this.tabPageSpeedHistory.TabIndex = 2;
            this.tabPageSpeedHistory.Text = "Speed History";
            this.tabPageSpeedHistory.UseVisualStyleBackColor = true;
            // 
            // SpeedGraphTableLayout
            // 
            this.SpeedGraphTableLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SpeedGraphTableLayout.ColumnCount = 1;
            this.SpeedGraphTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SpeedGraphTableLayout.Controls.Add(this.radioButton_UserDef, 0, 4);
            this.SpeedGraphTableLayout.Controls.Add(this.radioButton_Zoom20, 0, 3);
            this.SpeedGraphTableLayout.Controls.Add(this.radioButton_Zoom50, 0, 2);
            this.SpeedGraphTableLayout.Controls.Add(this.radioButton_Zoom100, 0, 1);
            this.SpeedGraphTableLayout.Controls.Add(this.radioButton_Auto, 0, 0);
            this.SpeedGraphTableLayout.Location = new System.Drawing.Point(3, 269);
            this.SpeedGraphTableLayout.Name = "SpeedGraphTableLayout";
            this.SpeedGraphTableLayout.RowCount = 5;
            this.SpeedGraphTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.SpeedGraphTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.SpeedGraphTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.SpeedGraphTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.SpeedGraphTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.SpeedGraphTableLayout.Size = new System.Drawing.Size(94, 155);
        }
    }
}

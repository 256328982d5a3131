/*
 * Sets up the zoom radio buttons, both speed charts and main form, then resumes every layout.
 */
namespace SpeedGovernorConfiguration {
    partial class Main {
        private void InitializeComponentPart7() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea13 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend7 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea14 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend8 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.SpeedGraphTableLayout.TabIndex = 13;
            // 
            // radioButton_UserDef
            // 
            this.radioButton_UserDef.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton_UserDef.AutoSize = true;
            this.radioButton_UserDef.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_UserDef.Location = new System.Drawing.Point(3, 131);
            this.radioButton_UserDef.Name = "radioButton_UserDef";
            this.radioButton_UserDef.Size = new System.Drawing.Size(87, 17);
            this.radioButton_UserDef.TabIndex = 12;
            this.radioButton_UserDef.Text = "&User Defined";
            this.radioButton_UserDef.UseVisualStyleBackColor = true;
            // 
            // radioButton_Zoom20
            // 
            this.radioButton_Zoom20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton_Zoom20.AutoSize = true;
            this.radioButton_Zoom20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Zoom20.Location = new System.Drawing.Point(3, 100);
            this.radioButton_Zoom20.Name = "radioButton_Zoom20";
            this.radioButton_Zoom20.Size = new System.Drawing.Size(79, 17);
            this.radioButton_Zoom20.TabIndex = 9;
            this.radioButton_Zoom20.Text = "Zoom +- &20";
            this.radioButton_Zoom20.UseVisualStyleBackColor = true;
            // 
            // radioButton_Zoom50
            // 
            this.radioButton_Zoom50.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton_Zoom50.AutoSize = true;
            this.radioButton_Zoom50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Zoom50.Location = new System.Drawing.Point(3, 69);
            this.radioButton_Zoom50.Name = "radioButton_Zoom50";
            this.radioButton_Zoom50.Size = new System.Drawing.Size(79, 17);
            this.radioButton_Zoom50.TabIndex = 8;
            this.radioButton_Zoom50.Text = "Zoom +- &50";
            this.radioButton_Zoom50.UseVisualStyleBackColor = true;
            // 
            // radioButton_Zoom100
            // 
            this.radioButton_Zoom100.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton_Zoom100.AutoSize = true;
            this.radioButton_Zoom100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Zoom100.Location = new System.Drawing.Point(3, 38);
            this.radioButton_Zoom100.Name = "radioButton_Zoom100";
            this.radioButton_Zoom100.Size = new System.Drawing.Size(85, 17);
            this.radioButton_Zoom100.TabIndex = 7;
            this.radioButton_Zoom100.Text = "Zoom +- &100";
            this.radioButton_Zoom100.UseVisualStyleBackColor = true;
            // 
            // radioButton_Auto
            // 
            this.radioButton_Auto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton_Auto.AutoSize = true;
            this.radioButton_Auto.Checked = true;
            this.radioButton_Auto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Auto.Location = new System.Drawing.Point(3, 7);
            this.radioButton_Auto.Name = "radioButton_Auto";
            this.radioButton_Auto.Size = new System.Drawing.Size(82, 17);
            this.radioButton_Auto.TabIndex = 5;
            this.radioButton_Auto.TabStop = true;
            this.radioButton_Auto.Text = "Auto &Range";
            this.radioButton_Auto.UseVisualStyleBackColor = true;
            this.radioButton_Auto.CheckedChanged += new System.EventHandler(this.Hist_Rad_Buttons_Changed);
            // 
            // button_clearPoints
            // 
            this.button_clearPoints.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_clearPoints.BackgroundImage")));
            this.button_clearPoints.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_clearPoints.Location = new System.Drawing.Point(14, 171);
            this.button_clearPoints.Name = "button_clearPoints";
            this.button_clearPoints.Size = new System.Drawing.Size(50, 50);
            this.button_clearPoints.TabIndex = 12;
            this.button_clearPoints.UseVisualStyleBackColor = true;
            this.button_clearPoints.Click += new System.EventHandler(this.button_clearPoints_Click);
            // 
            // speedChart
            // 
            chartArea13.AxisX.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
            chartArea13.AxisX.ScrollBar.Size = 20;
            chartArea13.AxisX.Title = "Time from start (second)";
            chartArea13.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea13.AxisX.TitleForeColor = System.Drawing.Color.Navy;
            chartArea13.AxisY.LabelStyle.Interval = 0;
            chartArea13.AxisY.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea13.AxisY.MajorGrid.Interval = 0;
            chartArea13.AxisY.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
            chartArea13.AxisY.ScrollBar.Size = 20;
            chartArea13.AxisY.Title = "Speed (RPM)";
            chartArea13.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea13.AxisY.TitleForeColor = System.Drawing.Color.Navy;
            chartArea13.CursorX.IsUserSelectionEnabled = true;
            chartArea13.CursorX.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            chartArea13.CursorY.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            chartArea13.Name = "ChartArea";
            this.speedChart.ChartAreas.Add(chartArea13);
            this.speedChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend7.Enabled = false;
            legend7.Name = "Legend1";
            this.speedChart.Legends.Add(legend7);
            this.speedChart.Location = new System.Drawing.Point(0, 0);
            this.speedChart.Name = "speedChart";
            series13.BorderWidth = 3;
            series13.ChartArea = "ChartArea";
            series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series13.Legend = "Legend1";
            series13.MarkerSize = 8;
            series13.Name = "SeriesSpeed";
            this.speedChart.Series.Add(series13);
            this.speedChart.Size = new System.Drawing.Size(999, 656);
            this.speedChart.TabIndex = 0;
            this.speedChart.Text = "chart";
            // 
            // tabPageHistRecords
            // 
            this.tabPageHistRecords.Controls.Add(this.SpeedRecordtablelayout);
            this.tabPageHistRecords.Controls.Add(this.button_LoadHistFlie);
            this.tabPageHistRecords.Controls.Add(this.Button_Hist_Reset);
            this.tabPageHistRecords.Controls.Add(this.label_SelectedFile);
            this.tabPageHistRecords.Controls.Add(this.chart_HistRec);
            this.tabPageHistRecords.Location = new System.Drawing.Point(4, 22);
            this.tabPageHistRecords.Name = "tabPageHistRecords";
            this.tabPageHistRecords.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHistRecords.Size = new System.Drawing.Size(999, 656);
            this.tabPageHistRecords.TabIndex = 3;
            this.tabPageHistRecords.Text = "Speed Records";
            this.tabPageHistRecords.UseVisualStyleBackColor = true;
            // 
            // SpeedRecordtablelayout
            // 
            this.SpeedRecordtablelayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SpeedRecordtablelayout.ColumnCount = 1;
            this.SpeedRecordtablelayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SpeedRecordtablelayout.Controls.Add(this.radioButton_Hist_Userdef, 0, 4);
            this.SpeedRecordtablelayout.Controls.Add(this.radioButton_Hist_Zoom20, 0, 3);
            this.SpeedRecordtablelayout.Controls.Add(this.radioButton_Hist_Zoom50, 0, 2);
            this.SpeedRecordtablelayout.Controls.Add(this.radioButton_Hist_Zoom100, 0, 1);
            this.SpeedRecordtablelayout.Controls.Add(this.radioButton_Hist_Auto, 0, 0);
            this.SpeedRecordtablelayout.Location = new System.Drawing.Point(3, 269);
            this.SpeedRecordtablelayout.Name = "SpeedRecordtablelayout";
            this.SpeedRecordtablelayout.RowCount = 5;
            this.SpeedRecordtablelayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.SpeedRecordtablelayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.SpeedRecordtablelayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.SpeedRecordtablelayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.SpeedRecordtablelayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.SpeedRecordtablelayout.Size = new System.Drawing.Size(94, 151);
            this.SpeedRecordtablelayout.TabIndex = 10;
            // 
            // radioButton_Hist_Userdef
            // 
            this.radioButton_Hist_Userdef.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton_Hist_Userdef.AutoSize = true;
            this.radioButton_Hist_Userdef.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Hist_Userdef.Location = new System.Drawing.Point(3, 127);
            this.radioButton_Hist_Userdef.Name = "radioButton_Hist_Userdef";
            this.radioButton_Hist_Userdef.Size = new System.Drawing.Size(87, 17);
            this.radioButton_Hist_Userdef.TabIndex = 9;
            this.radioButton_Hist_Userdef.Text = "User Defined";
            this.radioButton_Hist_Userdef.UseVisualStyleBackColor = true;
            this.radioButton_Hist_Userdef.CheckedChanged += new System.EventHandler(this.Hist_Rad_Buttons_Changed);
            // 
            // radioButton_Hist_Zoom20
            // 
            this.radioButton_Hist_Zoom20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton_Hist_Zoom20.AutoSize = true;
            this.radioButton_Hist_Zoom20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Hist_Zoom20.Location = new System.Drawing.Point(3, 96);
            this.radioButton_Hist_Zoom20.Name = "radioButton_Hist_Zoom20";
            this.radioButton_Hist_Zoom20.Size = new System.Drawing.Size(76, 17);
            this.radioButton_Hist_Zoom20.TabIndex = 8;
            this.radioButton_Hist_Zoom20.Text = "Zoom +-20";
            this.radioButton_Hist_Zoom20.UseVisualStyleBackColor = true;
            this.radioButton_Hist_Zoom20.CheckedChanged += new System.EventHandler(this.Hist_Rad_Buttons_Changed);
            // 
            // radioButton_Hist_Zoom50
            // 
            this.radioButton_Hist_Zoom50.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton_Hist_Zoom50.AutoSize = true;
            this.radioButton_Hist_Zoom50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Hist_Zoom50.Location = new System.Drawing.Point(3, 66);
            this.radioButton_Hist_Zoom50.Name = "radioButton_Hist_Zoom50";
            this.radioButton_Hist_Zoom50.Size = new System.Drawing.Size(76, 17);
            this.radioButton_Hist_Zoom50.TabIndex = 7;
            this.radioButton_Hist_Zoom50.Text = "Zoom +-50";
            this.radioButton_Hist_Zoom50.UseVisualStyleBackColor = true;
            this.radioButton_Hist_Zoom50.CheckedChanged += new System.EventHandler(this.Hist_Rad_Buttons_Changed);
            // 
            // radioButton_Hist_Zoom100
            // 
            this.radioButton_Hist_Zoom100.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton_Hist_Zoom100.AutoSize = true;
            this.radioButton_Hist_Zoom100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Hist_Zoom100.Location = new System.Drawing.Point(3, 36);
            this.radioButton_Hist_Zoom100.Name = "radioButton_Hist_Zoom100";
            this.radioButton_Hist_Zoom100.Size = new System.Drawing.Size(82, 17);
            this.radioButton_Hist_Zoom100.TabIndex = 6;
            this.radioButton_Hist_Zoom100.Text = "Zoom +-100";
            this.radioButton_Hist_Zoom100.UseVisualStyleBackColor = true;
            this.radioButton_Hist_Zoom100.CheckedChanged += new System.EventHandler(this.Hist_Rad_Buttons_Changed);
            // 
            // radioButton_Hist_Auto
            // 
            this.radioButton_Hist_Auto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton_Hist_Auto.AutoSize = true;
            this.radioButton_Hist_Auto.Checked = true;
            this.radioButton_Hist_Auto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Hist_Auto.Location = new System.Drawing.Point(3, 6);
            this.radioButton_Hist_Auto.Name = "radioButton_Hist_Auto";
            this.radioButton_Hist_Auto.Size = new System.Drawing.Size(82, 17);
            this.radioButton_Hist_Auto.TabIndex = 5;
            this.radioButton_Hist_Auto.TabStop = true;
            this.radioButton_Hist_Auto.Text = "Auto Range";
            this.radioButton_Hist_Auto.UseVisualStyleBackColor = true;
            this.radioButton_Hist_Auto.CheckedChanged += new System.EventHandler(this.Hist_Rad_Buttons_Changed);
            // 
            // button_LoadHistFlie
            // 
            this.button_LoadHistFlie.BackColor = System.Drawing.Color.Transparent;
            this.button_LoadHistFlie.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_LoadHistFlie.BackgroundImage")));
            this.button_LoadHistFlie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_LoadHistFlie.Location = new System.Drawing.Point(14, 18);
            this.button_LoadHistFlie.Name = "button_LoadHistFlie";
            this.button_LoadHistFlie.Size = new System.Drawing.Size(50, 50);
            this.button_LoadHistFlie.TabIndex = 3;
            this.button_LoadHistFlie.UseVisualStyleBackColor = false;
            this.button_LoadHistFlie.Click += new System.EventHandler(this.button_LoadHistFile_Click);
            // 
            // Button_Hist_Reset
            // 
            this.Button_Hist_Reset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Button_Hist_Reset.BackgroundImage")));
            this.Button_Hist_Reset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Hist_Reset.Location = new System.Drawing.Point(14, 88);
            this.Button_Hist_Reset.Name = "Button_Hist_Reset";
            this.Button_Hist_Reset.Size = new System.Drawing.Size(50, 50);
            this.Button_Hist_Reset.TabIndex = 2;
            this.Button_Hist_Reset.UseVisualStyleBackColor = true;
            this.Button_Hist_Reset.Visible = false;
            this.Button_Hist_Reset.Click += new System.EventHandler(this.Button_Hist_Reset_Click);
            // 
            // label_SelectedFile
            // 
            this.label_SelectedFile.AutoSize = true;
            this.label_SelectedFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.label_SelectedFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SelectedFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SelectedFile.Location = new System.Drawing.Point(129, 3);
            this.label_SelectedFile.Name = "label_SelectedFile";
            this.label_SelectedFile.Size = new System.Drawing.Size(143, 22);
            this.label_SelectedFile.TabIndex = 9;
            this.label_SelectedFile.Text = "No File Selected";
            // 
            // chart_HistRec
            // 
            chartArea14.AxisX.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
            chartArea14.AxisX.ScrollBar.Size = 20;
            chartArea14.AxisX.Title = "Time from start (second)";
            chartArea14.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea14.AxisX.TitleForeColor = System.Drawing.Color.Navy;
            chartArea14.AxisY.LabelStyle.Interval = 0;
            chartArea14.AxisY.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea14.AxisY.MajorGrid.Interval = 0;
            chartArea14.AxisY.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
            chartArea14.AxisY.ScrollBar.Size = 20;
            chartArea14.AxisY.Title = "Speed (RPM)";
            chartArea14.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea14.AxisY.TitleForeColor = System.Drawing.Color.Navy;
            chartArea14.CursorX.IsUserSelectionEnabled = true;
            chartArea14.CursorX.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            chartArea14.CursorY.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            chartArea14.Name = "ChartArea";
            this.chart_HistRec.ChartAreas.Add(chartArea14);
            this.chart_HistRec.Dock = System.Windows.Forms.DockStyle.Fill;
            legend8.Enabled = false;
            legend8.Name = "Legend1";
            this.chart_HistRec.Legends.Add(legend8);
            this.chart_HistRec.Location = new System.Drawing.Point(3, 3);
            this.chart_HistRec.Name = "chart_HistRec";
            series14.BorderWidth = 3;
            series14.ChartArea = "ChartArea";
            series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series14.Legend = "Legend1";
            series14.MarkerSize = 8;
            series14.Name = "SeriesSpeed";
            this.chart_HistRec.Series.Add(series14);
            this.chart_HistRec.Size = new System.Drawing.Size(993, 650);
            this.chart_HistRec.TabIndex = 1;
            this.chart_HistRec.Text = "chart";
            this.chart_HistRec.SelectionRangeChanged += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.CursorEventArgs>(this.chart_HistRec_SelectionRangeChanged);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 728);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1024, 768);
            this.MinimumSize = new System.Drawing.Size(1023, 767);
            this.Name = "Main";
            this.Text = "Speed Governor Configuration (for low resolution screen)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabPagePidConfiguration.ResumeLayout(false);
            this.tableLayoutPanelPidConfig.ResumeLayout(false);
            this.tableLayoutPanelPid1.ResumeLayout(false);
            this.tableLayoutPanelPid1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.tableLayoutPanelPid2.ResumeLayout(false);
            this.tableLayoutPanelPid2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanelSpeedMeter.ResumeLayout(false);
            this.tableLayoutPanelSpeedMeter.PerformLayout();
            this.panelSpeedWidget.ResumeLayout(false);
            this.tabPageMainConfigurations.ResumeLayout(false);
            this.tableLayoutPanel100.ResumeLayout(false);
            this.tableLayoutPanel104.ResumeLayout(false);
            this.tableLayoutPanel104.PerformLayout();
            this.groupBoxSpeedParas.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanelSpeedParas3.ResumeLayout(false);
            this.tableLayoutPanelSpeedParas3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAccelerationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPidLoopTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDecelerationTime)).EndInit();
            this.tableLayoutPanelSpeedParas2.ResumeLayout(false);
            this.tableLayoutPanelSpeedParas2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIdleSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedTimeFs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedTimeDs)).EndInit();
            this.tableLayoutPanelSpeedParas.ResumeLayout(false);
            this.tableLayoutPanelSpeedParas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeed1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeed3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeed2)).EndInit();
            this.tableLayoutPanelOnlineStatus.ResumeLayout(false);
            this.tableLayoutPanelOnlineStatus.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.groupBoxOptions.ResumeLayout(false);
            this.tableLayoutPanel101.ResumeLayout(false);
            this.groupBoxNumerics.ResumeLayout(false);
            this.tableLayoutPanelOptionsNumerics.ResumeLayout(false);
            this.tableLayoutPanelOptionsNumerics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGearteeth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFuelRamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedRamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFuelLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCrankTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOverspeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDroop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartFuel)).EndInit();
            this.groupBoxCheckBoxes.ResumeLayout(false);
            this.tableLayoutPanelOptionsCheckBoxes.ResumeLayout(false);
            this.tableLayoutPanelOptionsCheckBoxes.PerformLayout();
            this.flowLayoutPanelExtSpeed.ResumeLayout(false);
            this.flowLayoutPanelExtSpeed.PerformLayout();
            this.tableLayoutPanelLoadCurrent.ResumeLayout(false);
            this.tableLayoutPanelLoadCurrent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHoldingCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFullLoadCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNoLoadCurrent)).EndInit();
            this.flowLayoutPanelCanBus.ResumeLayout(false);
            this.flowLayoutPanelCanBus.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPage2ndConfigurations.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBoxChoperFreq.ResumeLayout(false);
            this.tableLayoutPanelRadios.ResumeLayout(false);
            this.tableLayoutPanelRadios.PerformLayout();
            this.grpmoreOptions.ResumeLayout(false);
            this.grpmoreOptions.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nFSSpeedTrim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBiasVolatge)).EndInit();
            this.tableLayoutPanelRightSide.ResumeLayout(false);
            this.tableLayoutPanelRightSide.PerformLayout();
            this.groupBoxActuatorPosition.ResumeLayout(false);
            this.tableLayoutPanelActuatorPos.ResumeLayout(false);
            this.tableLayoutPanelActuatorPos.PerformLayout();
            this.tabPageExtraConfigurations.ResumeLayout(false);
            this.tableLayoutPanelExtraConfigurations.ResumeLayout(false);
            this.tableLayoutPanelExtraConfigurations.PerformLayout();
            this.groupBoxSpeedSelection.ResumeLayout(false);
            this.tableLayoutPanelSpeedSelection.ResumeLayout(false);
            this.tableLayoutPanelSpeedSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedSlip)).EndInit();
            this.tabPage2ndPidConfiguration.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBoxGovernorValues.ResumeLayout(false);
            this.groupBoxGovernorValues.PerformLayout();
            this.tableLayoutPanelSpeedWidget.ResumeLayout(false);
            this.tableLayoutPanelSpeedWidget.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.groupBoxPid1.ResumeLayout(false);
            this.tableLayoutPanelPid11.ResumeLayout(false);
            this.tableLayoutPanelPid11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPidDerivative1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPidIntegrator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPidGain1)).EndInit();
            this.groupBoxPid2.ResumeLayout(false);
            this.tableLayoutPanelPid12.ResumeLayout(false);
            this.tableLayoutPanelPid12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPidDerivative2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPidIntegrator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPidGain2)).EndInit();
            this.tabPageSpeedHistory.ResumeLayout(false);
            this.SpeedGraphTableLayout.ResumeLayout(false);
            this.SpeedGraphTableLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speedChart)).EndInit();
            this.tabPageHistRecords.ResumeLayout(false);
            this.tabPageHistRecords.PerformLayout();
            this.SpeedRecordtablelayout.ResumeLayout(false);
            this.SpeedRecordtablelayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_HistRec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

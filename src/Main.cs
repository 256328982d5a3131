/*
 * Builds and prepares the main Windows Forms window for configuring a speed governor controller.
 * The constructor first lets the designer code create the controls, then sets fonts, sizes and
 * positions, and records the folder the program runs from. It then hooks USB attach and remove
 * notifications and the events of the shared BaseTerm.term object to handlers in this class.
 * Finally it fills two lookup tables and looks for other running copies of the program. The fields
 * hold per-register value arrays, per-control change flags, paired speed history queues, a 100 ms
 * read timer and a wait handle shared across processes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using gTrackBar;
using log4net;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;
using System.Media;


namespace SpeedGovernorConfiguration
{
    public partial class Main : Form
    {
        /// <summary>
        /// Default serial port name, used until another value is assigned.
        /// </summary>
        string _commPort = "COM1:";
        /// <summary>
        /// Both flag arrays have one slot per main configuration register, index 0 to 46, and keep
        /// the same length as the 47-entry register arrays below. An index of 47 or more throws
        /// IndexOutOfRangeException.
        /// </summary>
        private bool[] _numericUpDownBoxEditEnabled = new bool[47];
        private bool[] _numericUpDownBoxMousedUp = new bool[47];
        int _overSpeed = 4000;
        /// <summary>
        /// Starts true and is not changed anywhere in the constructor.
        /// </summary>
        bool FirstTimeRecordingON = true;
        int _pidSelection = 16384;

        /// <summary>
        /// Filled in the constructor with six integer keys mapped to controller names.
        /// </summary>
        private Dictionary<int, string> pidDic = new Dictionary<int, string>();
        /// <summary>
        /// One change flag per check box, 18 in all. Like the other fixed-size flag arrays, the
        /// length must cover every index that callers use.
        /// </summary>
        bool[] _checkBoxChangeEnabled = new bool[18];
        /// <summary>
        /// One slot per main configuration register. The same index means the same register in both
        /// arrays, and in the two 47-entry flag arrays above.
        /// </summary>
        ushort[] _startUpConfigRegisterValues = new ushort[47];
        ushort[] _configRegisterValuesToSave = new ushort[47];
        /// <summary>
        /// The HSG100 advanced block has 6 registers and the SG300 LCC block has 12; each is saved
        /// apart from the main 47.
        /// </summary>
        ushort[] _configHSG100AdvancedRegisterValuesToSave = new ushort[6];
        ushort[] _configSG300LCCRegisterValuesToSave = new ushort[12];

        /// <summary>
        /// Maps a radio button name to a small weight. The constructor adds six entries, and the
        /// keys are matched exactly and case-sensitively.
        /// </summary>
        Dictionary<string, ushort> _freqWeight = new Dictionary<string, ushort>();
        /// <summary>
        /// Empty until the constructor sets it to the folder of the running executable.
        /// </summary>
        public string applicationPath = "";
        public string LabelSpeed = "";

        string _currentImageName = "";
        /// <summary>
        /// Per-track-bar change flags: 6 for the plain track bars and 14 for the widget track bars.
        /// </summary>
        bool[] _trackbarChangeEnabled = new bool[6];
        bool[] _widgetTrackbarChangeEnabled = new bool[14];

        /// <summary>
        /// Two queues of speed history values, kept as a pair: the second holds the X value for
        /// each entry in the first.
        /// </summary>
        Queue<double> _speedHistoryQueue = new Queue<double>();
        Queue<double> _speedHistoryXQueue = new Queue<double>();

        Random rnd = new Random();
        ToolTip tooltip = new ToolTip();

        /// <summary>
        /// Interval 100 ms. The constructor leaves it stopped, so nothing runs on it until Start is
        /// called or Enabled is set to true.
        /// </summary>
        private readonly System.Timers.Timer _readDeviceTimer = new System.Timers.Timer(100);
        List<int> pidList = new List<int>();
        /// <summary>
        /// A named system event. Every process that opens this name gets the same kernel object. If
        /// the event already exists, the initial signalled state given here is ignored. With
        /// AutoReset, each successful WaitOne consumes the signal and lets only one waiter through.
        /// </summary>
        EventWaitHandle waitHandle = new EventWaitHandle(true, EventResetMode.AutoReset, "SHARED_BY_ALL_PROCESSES");

        public Main()
        {
            // Must run first. Every later statement reads or changes controls that it creates, and
            // those fields are null before it runs.
            InitializeComponent();
            // use Windows defined decimal character
            System.Globalization.CultureInfo culture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;

            this.AutoScroll = true;
            this.AutoSize = true;
            WindowState = System.Windows.Forms.FormWindowState.Maximized;

            // The title is built from the entry assembly version. The duplicate-copy check near
            // the end of the constructor builds the same string and compares against it, so the
            // two expressions must stay identical.
            this.Text = "Speed Governor Configuration   V " + System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
            // Takes textBoxSpeed2 out of this layout panel only. The control object still exists
            // and gets a font further down.
            tableLayoutPanelSpeedParas.Controls.Remove(textBoxSpeed2);
            const double processorScreenWidth = 800;

            // adjust the sizes of the control to make it screen resolution compatible

            const double processorScreenHeight = 600;

            // The division is done in double because the divisor is a double constant. For
            // example, a 1940-pixel-wide work area gives (1940 - 20) / 800 = 2.4, and a height of
            // 1080 gives 1080 / 600 = 1.8.
            sizeRatio = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Width - 20) / processorScreenWidth;
            double heightRatio = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Height / processorScreenHeight;

            // Both ratios are forced back to 1, so every "* sizeRatio" and "* heightRatio" below
            // leaves sizes unchanged. Only the explicit screen-width assignments take effect.
            sizeRatio = 1;
            heightRatio = 1;
            // scaleFontSize is used for menus, the status strip and most panels. scaleFontSize2 is
            // used for the two PID panels and labelActuatorPos. groupBoxFontSize is used for group
            // boxes and the two PID section labels. Changing one value changes every control that
            // uses it.
            float scaleFontSize = 9.25F;
            float scaleFontSize2 = 9.25F;
            float groupBoxFontSize = 9.75F;

            connectionToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", scaleFontSize, FontStyle.Regular, GraphicsUnit.Point, 0);
            setupToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", scaleFontSize, FontStyle.Regular, GraphicsUnit.Point, 0);
            helpToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", scaleFontSize, FontStyle.Regular, GraphicsUnit.Point, 0);
            aboutToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", scaleFontSize, FontStyle.Regular, GraphicsUnit.Point, 0);
            tabControlMain.Font = new System.Drawing.Font("Microsoft Sans Serif", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            // The width follows the real work area and not the ratio. A 1920-pixel work area gives
            // a 1918-pixel-wide tab control. The height is multiplied by heightRatio, which is 1,
            // so it stays as designed.
            tabControlMain.Size = new Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Width - 2, (int)(tabControlMain.Size.Height * heightRatio));
            // Like the tab control, this panel and tableLayoutPanelExtraConfigurations further
            // down take their width from the work area minus 20 pixels.
            tableLayoutPanel100.Size = new Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Width - 20, (int)(tableLayoutPanel100.Size.Height * heightRatio));

            tableLayoutPanelRightSide.Size = new Size((int)(tableLayoutPanelRightSide.Size.Width * sizeRatio), (int)(tableLayoutPanelRightSide.Size.Height * heightRatio));
            tableLayoutPanel101.Size = new Size((int)(tableLayoutPanel101.Size.Width * sizeRatio), (int)(tableLayoutPanel101.Size.Height * heightRatio));
            tableLayoutPanel104.Size = new Size((int)(tableLayoutPanel104.Size.Width * sizeRatio), (int)(tableLayoutPanel104.Size.Height * heightRatio));
            tableLayoutPanel4.Size = new Size((int)(tableLayoutPanel101.Size.Width * sizeRatio), (int)(tableLayoutPanel4.Size.Height * heightRatio));

            tableLayoutPanelOptionsNumerics.Size = new Size((int)(tableLayoutPanelOptionsNumerics.Size.Width * sizeRatio), (int)(tableLayoutPanelOptionsNumerics.Size.Height * heightRatio));
            tableLayoutPanelOptionsCheckBoxes.Size = new Size((int)(tableLayoutPanelOptionsCheckBoxes.Size.Width * sizeRatio), (int)(tableLayoutPanelOptionsCheckBoxes.Size.Height * heightRatio));
            tableLayoutPanelLoadCurrent.Size = new Size((int)(tableLayoutPanelLoadCurrent.Size.Width * sizeRatio), (int)(tableLayoutPanelLoadCurrent.Size.Height * heightRatio));
            flowLayoutPanelCanBus.Size = new Size((int)(flowLayoutPanelCanBus.Size.Width * sizeRatio), (int)(flowLayoutPanelCanBus.Size.Height * heightRatio));
            flowLayoutPanelExtSpeed.Size = new Size((int)(flowLayoutPanelExtSpeed.Size.Width * sizeRatio), (int)(flowLayoutPanelExtSpeed.Size.Height * heightRatio));
            tableLayoutPanelSpeedParas.Size = new Size((int)(tableLayoutPanelSpeedParas.Size.Width * sizeRatio), (int)(tableLayoutPanelSpeedParas.Size.Height * heightRatio));
            tableLayoutPanelPid11.Size = new Size((int)(tableLayoutPanelPid11.Size.Width * sizeRatio), (int)(tableLayoutPanelPid11.Size.Height * heightRatio));
            tableLayoutPanelPid12.Size = new Size((int)(tableLayoutPanelPid12.Size.Width * sizeRatio), (int)(tableLayoutPanelPid12.Size.Height * heightRatio));
            tableLayoutPanelOnlineStatus.Size = new Size((int)(tableLayoutPanelOnlineStatus.Size.Width * sizeRatio), (int)(tableLayoutPanelOnlineStatus.Size.Height * heightRatio));
            tableLayoutPanelRadios.Size = new Size((int)(tableLayoutPanelRadios.Size.Width * sizeRatio), (int)(tableLayoutPanelRadios.Size.Height * heightRatio));


            tableLayoutPanelSpeedWidget.Size = new Size((int)(tableLayoutPanelSpeedWidget.Size.Width * sizeRatio), (int)(tableLayoutPanelSpeedWidget.Size.Height * heightRatio));
            SpeedGraphTableLayout.Size = new Size((int)(SpeedGraphTableLayout.Size.Width * sizeRatio), (int)(SpeedGraphTableLayout.Size.Height * heightRatio));
            SpeedRecordtablelayout.Size = new Size((int)(SpeedRecordtablelayout.Size.Width * sizeRatio), (int)(SpeedRecordtablelayout.Size.Height * heightRatio));
            tableLayoutPanelExtraConfigurations.Size = new Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Width - 20, (int)(tableLayoutPanelExtraConfigurations.Size.Height * heightRatio));

            tableLayoutPanelSpeedSelection.Size = new Size((int)(tableLayoutPanelSpeedSelection.Size.Width * sizeRatio), (int)(tableLayoutPanelSpeedSelection.Size.Height * heightRatio));

            // The gauge zoom factors are multiplied by the same ratios, so they are also unchanged
            // while the ratios are 1.
            IndicatorWidgetPWM.ZoomScale = IndicatorWidgetPWM.ZoomScale * heightRatio;

            IndicatorWidgetPWM.Size = new Size((int)(IndicatorWidgetPWM.Size.Width * sizeRatio), (int)(IndicatorWidgetPWM.Size.Height * heightRatio));




            tableLayoutPanelActuatorPos.Location = new Point((int)(tableLayoutPanelActuatorPos.Location.X * sizeRatio), (int)(tableLayoutPanelActuatorPos.Location.Y * heightRatio));
            tableLayoutPanelActuatorPos.Size = new Size((int)(tableLayoutPanelActuatorPos.Size.Width * sizeRatio), (int)(tableLayoutPanelActuatorPos.Size.Height * heightRatio));

            tableLayoutPanel2.Size = new Size((int)(tableLayoutPanel2.Size.Width * sizeRatio), (int)(tableLayoutPanel2.Size.Height * heightRatio));
            comboBoxCanProtocol.Size = new Size((int)(comboBoxCanProtocol.Size.Width * sizeRatio), comboBoxCanProtocol.Size.Height);
            comboBoxExtSpeedInput.Size = new Size((int)(comboBoxExtSpeedInput.Size.Width * sizeRatio), comboBoxExtSpeedInput.Size.Height);
            // Uses the smaller of the two ratios so the gauge fits in both directions. With
            // sizeRatio 2.4 and heightRatio 1.8, the zoom would be multiplied by 1.8.
            indicatorWidgetActuatorPosition.ZoomScale = ((sizeRatio > heightRatio)) ? indicatorWidgetActuatorPosition.ZoomScale * heightRatio : indicatorWidgetActuatorPosition.ZoomScale * sizeRatio;
            indicatorWidgetActuatorPosition.Location = new Point((int)(indicatorWidgetActuatorPosition.Location.X * sizeRatio), indicatorWidgetActuatorPosition.Location.Y);
            indicatorWidgetActuatorPosition.Size = new Size((int)(indicatorWidgetActuatorPosition.Size.Width * sizeRatio), (int)(indicatorWidgetActuatorPosition.Size.Height * heightRatio));


            // Controls holds only the panel's direct children, so controls nested deeper inside a
            // child keep their designer font. Each child gets its own new Font object.
            foreach (Control c in tableLayoutPanel2.Controls)
            {
                c.Font = new System.Drawing.Font("Microsoft Sans Serif", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            }
            foreach (Control c in tableLayoutPanelOptionsNumerics.Controls)
            {
                c.Font = new System.Drawing.Font("Microsoft Sans Serif", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            }
            foreach (Control c in tableLayoutPanelOptionsCheckBoxes.Controls)
            {
                c.Font = new System.Drawing.Font("Microsoft Sans Serif", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            }
            foreach (Control c in tableLayoutPanelPid11.Controls)
            {
                c.Font = new System.Drawing.Font("Microsoft Sans Serif", scaleFontSize2, FontStyle.Bold, GraphicsUnit.Point, 0);
                // Only controls whose name starts with "t" are looked at. The as-cast then gives
                // null for any of them that is not a gTrackBar, so only track bars are resized.
                // Their slider is scaled in both directions by sizeRatio, while their overall
                // height is left as it is.
                if (c.Name.StartsWith("t"))
                {
                    var trackBar = c as gTrackBar.gTrackBar;

                    if (trackBar != null)
                    {
                        trackBar.SliderSize = new Size((int)(trackBar.SliderSize.Width * sizeRatio), (int)(trackBar.SliderSize.Height * sizeRatio));
                        trackBar.Size = new Size((int)(trackBar.Size.Width * sizeRatio), trackBar.Size.Height);
                    }
                }
            }
            foreach (Control c in tableLayoutPanelPid12.Controls)
            {
                c.Font = new System.Drawing.Font("Microsoft Sans Serif", scaleFontSize2, FontStyle.Bold, GraphicsUnit.Point, 0);
                if (c.Name.StartsWith("t"))
                {
                    var trackBar = c as gTrackBar.gTrackBar;

                    if (trackBar != null)
                    {
                        trackBar.SliderSize = new Size((int)(trackBar.SliderSize.Width * sizeRatio), (int)(trackBar.SliderSize.Height * sizeRatio));
                        trackBar.Size = new Size((int)(trackBar.Size.Width * sizeRatio), trackBar.Size.Height);
                    }
                }
            }
            labelActuatorPos.Font = new System.Drawing.Font("Microsoft Sans Serif", scaleFontSize2, FontStyle.Bold, GraphicsUnit.Point, 0);
            foreach (Control c in tableLayoutPanelRadios.Controls)
            {
                c.Font = new System.Drawing.Font("Microsoft Sans Serif", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            }
            foreach (Control c in tableLayoutPanelLoadCurrent.Controls)
            {
                c.Font = new System.Drawing.Font("Microsoft Sans Serif", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            }
            foreach (Control c in flowLayoutPanelCanBus.Controls)
            {
                c.Font = new System.Drawing.Font("Microsoft Sans Serif", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            }
            foreach (Control c in flowLayoutPanelExtSpeed.Controls)
            {
                c.Font = new System.Drawing.Font("Microsoft Sans Serif", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            }
            TextBoxLoadCurrent.Size = new Size((int)(TextBoxLoadCurrent.Size.Width * sizeRatio), TextBoxLoadCurrent.Size.Height);
            LabelPosMode.Font = new System.Drawing.Font("Microsoft Sans Serif", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            comboBoxPositionMode.Size = new Size((int)(comboBoxPositionMode.Size.Width * sizeRatio), comboBoxPositionMode.Size.Height);

            comboBoxPositionMode.Font = new System.Drawing.Font("Microsoft Sans Serif", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);

            textBoxSpeedControlVoltage.Size = new Size((int)(textBoxSpeedControlVoltage.Size.Width * sizeRatio), textBoxSpeedControlVoltage.Size.Height);
            // Each LED's width is derived from its height, so its designer width is discarded.
            // With a ratio of 1, a 20-pixel-high bulb becomes 26 by 20.
            ledBulbOverSpeed.Size = new Size((int)(ledBulbOverSpeed.Size.Height * sizeRatio + 6), (int)(ledBulbOverSpeed.Size.Height * sizeRatio));
            ledBulb_DualFuel.Size = new Size((int)(ledBulb_DualFuel.Size.Height * sizeRatio + 6), (int)(ledBulb_DualFuel.Size.Height * sizeRatio));
            ledBulb_DF_Switch.Size = new Size((int)(ledBulb_DF_Switch.Size.Height * sizeRatio + 6), (int)(ledBulb_DF_Switch.Size.Height * sizeRatio));
            ledBulb_GasP.Size = new Size((int)(ledBulb_GasP.Size.Height * sizeRatio + 6), (int)(ledBulb_GasP.Size.Height * sizeRatio));
            ledBulb_ShutDown.Size = new Size((int)(ledBulb_ShutDown.Size.Height * sizeRatio + 6), (int)(ledBulb_ShutDown.Size.Height * sizeRatio));
            ledBulbOverCurrent.Size = new Size((int)(ledBulbOverCurrent.Size.Height * sizeRatio + 6), (int)(ledBulbOverCurrent.Size.Height * sizeRatio));
            ledBulbStatus.Size = new Size((int)(ledBulbStatus.Size.Height * sizeRatio + 6), (int)(ledBulbStatus.Size.Height * sizeRatio));

            foreach (Control c in tableLayoutPanelSpeedParas.Controls)
            {
                c.Font = new System.Drawing.Font("Microsoft Sans Serif", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            }

            foreach (Control c in tableLayoutPanelSpeedSelection.Controls)
            {
                c.Font = new System.Drawing.Font("Microsoft Sans Serif", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            }


            groupBoxSpeedSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", groupBoxFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBoxSpeedParas.Font = new System.Drawing.Font("Microsoft Sans Serif", groupBoxFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBoxPid1.Font = new System.Drawing.Font("Microsoft Sans Serif", groupBoxFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBoxPid2.Font = new System.Drawing.Font("Microsoft Sans Serif", groupBoxFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBoxGovernorValues.Font = new System.Drawing.Font("Microsoft Sans Serif", groupBoxFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBoxWiring.Font = new System.Drawing.Font("Microsoft Sans Serif", groupBoxFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBoxChoperFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", groupBoxFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBoxOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", groupBoxFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);

            // Moves groupBoxWiring to the top of groupBoxGovernorValues and gives it the same
            // height, so the two boxes line up side by side.
            groupBoxWiring.Location = new Point(groupBoxWiring.Location.X, groupBoxGovernorValues.Location.Y);
            groupBoxWiring.Size = new Size((int)(groupBoxWiring.Size.Width * sizeRatio), groupBoxGovernorValues.Size.Height);
            groupBoxActuatorPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", groupBoxFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelSpeedPidConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", groupBoxFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelPosPidConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", groupBoxFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            grpmoreOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", groupBoxFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);

            statusStrip.Font = new System.Drawing.Font("Segoe UI", scaleFontSize, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStripStatusLabelVersion.Font = new System.Drawing.Font("Segoe UI Semibold", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolStripStatusLabelVersionValue.Font = new System.Drawing.Font("Segoe UI", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);

            toolStripStatusLabelControllerType.Font = new System.Drawing.Font("Segoe UI Semibold", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolStripStatusLabelControllerTypeValue.Font = new System.Drawing.Font("Segoe UI", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);

            toolStripStatusLabelPort.Font = new System.Drawing.Font("Segoe UI Semibold", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolStripStatusLabelPortInfo.Font = new System.Drawing.Font("Segoe UI", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);


            toolStripStatusLabelModbus.Font = new System.Drawing.Font("Segoe UI Semibold", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolStripStatusLabelModbusInfo.Font = new System.Drawing.Font("Segoe UI", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);

            labelRunStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);

            textBoxSpeed2.Font = new System.Drawing.Font("Microsoft Sans Serif", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolStripStatusRecord.Font = new System.Drawing.Font("Segoe UI", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);

            toolStripStatusLabel_AdvAccess.Font = new System.Drawing.Font("Segoe UI", scaleFontSize, FontStyle.Bold, GraphicsUnit.Point, 0);


            // Convert.ToInt16 rounds the double to the nearest whole number, with ties going to
            // even. It throws OverflowException above 32767, and the result widens back to int for
            // Top. With sizeRatio 1, a Top of 37 stays 37.
            double scaledTop = (radioButton_Auto.Top * sizeRatio);
            radioButton_Auto.Top = Convert.ToInt16(scaledTop);
            scaledTop = (radioButton_UserDef.Top * sizeRatio);
            radioButton_UserDef.Top = Convert.ToInt16(scaledTop);
            scaledTop = (radioButton_Zoom100.Top * sizeRatio);
            radioButton_Zoom100.Top = Convert.ToInt16(scaledTop);
            scaledTop = (radioButton_Zoom50.Top * sizeRatio);
            radioButton_Zoom50.Top = Convert.ToInt16(scaledTop);
            scaledTop = (radioButton_Zoom20.Top * sizeRatio);
            radioButton_Zoom20.Top = Convert.ToInt16(scaledTop);

            scaledTop = (radioButton_Hist_Auto.Top * sizeRatio);
            radioButton_Hist_Auto.Top = Convert.ToInt16(scaledTop);
            scaledTop = (radioButton_Hist_Userdef.Top * sizeRatio);
            radioButton_Hist_Userdef.Top = Convert.ToInt16(scaledTop);
            scaledTop = (radioButton_Hist_Zoom100.Top * sizeRatio);
            radioButton_Hist_Zoom100.Top = Convert.ToInt16(scaledTop);
            scaledTop = (radioButton_Hist_Zoom50.Top * sizeRatio);
            radioButton_Hist_Zoom50.Top = Convert.ToInt16(scaledTop);
            scaledTop = (radioButton_Hist_Zoom20.Top * sizeRatio);
            radioButton_Hist_Zoom20.Top = Convert.ToInt16(scaledTop);

            indicatorWidget_Speed.ZoomScale = indicatorWidget_Speed.ZoomScale * heightRatio;

            buttonGain1Down.Size = new Size((int)(buttonGain1Down.Size.Width * sizeRatio), buttonGain1Down.Size.Height);
            buttonGain1Up.Size = new Size((int)(buttonGain1Up.Size.Width * sizeRatio), buttonGain1Up.Size.Height);
            buttonInt1Down.Size = new Size((int)(buttonInt1Down.Size.Width * sizeRatio), buttonInt1Down.Size.Height);
            buttonInt1Up.Size = new Size((int)(buttonInt1Up.Size.Width * sizeRatio), buttonInt1Up.Size.Height);
            buttonDer1Down.Size = new Size((int)(buttonDer1Down.Size.Width * sizeRatio), buttonDer1Down.Size.Height);
            buttonDer1Up.Size = new Size((int)(buttonDer1Up.Size.Width * sizeRatio), buttonDer1Up.Size.Height);
            buttonGain2Down.Size = new Size((int)(buttonGain2Down.Size.Width * sizeRatio), buttonGain2Down.Size.Height);
            buttonGain2Up.Size = new Size((int)(buttonGain2Up.Size.Width * sizeRatio), buttonGain2Up.Size.Height);
            buttonInt2Down.Size = new Size((int)(buttonInt2Down.Size.Width * sizeRatio), buttonInt2Down.Size.Height);
            buttonInt2Up.Size = new Size((int)(buttonInt2Up.Size.Width * sizeRatio), buttonInt2Up.Size.Height);
            buttonDer2Down.Size = new Size((int)(buttonDer2Down.Size.Width * sizeRatio), buttonDer2Down.Size.Height);
            buttonDer2Up.Size = new Size((int)(buttonDer2Up.Size.Width * sizeRatio), buttonDer2Up.Size.Height);

            // Called only after every size and font change above is done.
            InitializeControlTags();




            // ExecutablePath is a full path, so it contains a separator. For example, a path of
            // C:\Tools\App.exe becomes C:\Tools.
            applicationPath = Application.ExecutablePath;
            // Cuts the executable name off its path, keeping the folder with no trailing
            // separator.
            var lastSeparatorIndex = applicationPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
            applicationPath = applicationPath.Substring(0, lastSeparatorIndex);
            USBPort = new USBClass();

            _usbDeviceProperties = new USBClass.DeviceProperties();

            //Register for USB notifications
            USBPort.USBDeviceAttached += USBPort_USBDeviceAttached;
            USBPort.USBDeviceRemoved += USBPort_USBDeviceRemoved;
            USBPort.RegisterForDeviceChange(true, this);

            //Initialize the value in case we have some connected device
            MyUSBDeviceConnected = false;

            //Initialize the timer for the receiving loop
            _readDeviceTimer.Enabled = false;
            _readDeviceTimer.Stop();
            // With AutoReset set, the timer keeps firing every 100 ms once started. No
            // SynchronizingObject is set, so Elapsed is raised on a thread-pool thread. A handler
            // that touches controls must therefore marshal to the UI thread, and a slow handler
            // can overlap with the next tick.
            _readDeviceTimer.AutoReset = true;
            _readDeviceTimer.Elapsed += new System.Timers.ElapsedEventHandler(ReadDeviceTimerElapsed);

            // All these handlers are attached to the single shared BaseTerm.term object before its
            // Form property is pointed at this window.
            BaseTerm.term.ControllerTypeChanged += OnControllerTypeChanged;
            BaseTerm.term.ModbusInfoChanged += OnModbusInfoChanged;
            BaseTerm.term.HoldingRegisterChanged += OnHoldingRegisterChanged;
            BaseTerm.term.HoldingRegisterSecondPartChanged += OnHoldingRegisterSecondPartChanged;
            BaseTerm.term.InputRegisterChanged += OnInputRegisterChanged;
            BaseTerm.term.HoldingRegisterLscuChanged += OnHoldingRegisterLscuChanged;
            BaseTerm.term.InputRegisterLscuChanged += OnInputRegisterLscuChanged;
            BaseTerm.term.SaveLoadInfoChanged += OnSaveLoadInfoChanged;
            BaseTerm.term.HSG100AdvancedHoldingRegisterChanged += OnHSG100AdvancedHoldingRegisterChanged;
            BaseTerm.term.SG300SpeedSelectionRegisterChanged += OnSG300SpeedSelectionRegisterChanged;
            BaseTerm.term.Form = this;


            LogOSDetails();

            // Dictionary.Add throws ArgumentException on a repeated key, so every key must be
            // distinct. Two different keys map to "SG100", so looking up a key by its name does
            // not give one unique answer.
            pidDic.Add(0xF7C1, "SG100");
            pidDic.Add(0xF1BC, "SG200");
            pidDic.Add(0xF1BB, "SG300");
            pidDic.Add(0xF1BD, "SG50");
            pidDic.Add(0xF1BF, "HSG100");
            pidDic.Add(0xF0C7, "SG100");

            // The weights run 2, 3, 4, 5, 6 and 8. Repeating a key here would throw
            // ArgumentException.
            _freqWeight.Add("RadioButton70", 2);
            _freqWeight.Add("RadioButton90", 3);
            _freqWeight.Add("RadioButton110", 4);
            _freqWeight.Add("RadioButton130", 5);
            _freqWeight.Add("RadioButton150", 6);
            _freqWeight.Add("RadioButton190", 8);
            // Counts other running copies of this program whose window title matches exactly: the
            // title every copy shows until a controller is identified, compared trimmed. This
            // form's own window does not exist yet, so it is not counted.
            var runningProcesses = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            int winCount = 0;
            string title = "Speed Governor Configuration   V " + System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
            foreach (var process in runningProcesses)
            {
                Log.Info(string.Format("Constructor: Process {0} ID: {1} Title: {2}", process.ProcessName, process.Id, process.MainWindowTitle));
                // string.Equals compares ordinally and is case-sensitive. Only the other window's
                // title is trimmed, so a title that differs in case or inner spacing is not
                // counted.
                if (title.Equals(process.MainWindowTitle.Trim()))
                {
                    winCount++;
                }
            }
            // The handler is attached only when at least one match is found. It runs when the form
            // is first shown, after the constructor has finished all of its work.
            if (winCount > 0)
            {
                Shown += MyForm_CloseOnStart;
            }

            // Takes the page out of the tab strip only. The page and its controls, including
            // tableLayoutPanelExtraConfigurations sized above, still exist as objects.
            if (tabControlMain.TabPages.Contains(tabPageExtraConfigurations))
            {
                tabControlMain.TabPages.Remove(tabPageExtraConfigurations);
            }
        }

    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using gTrackBar;
using System.Xml.Serialization;
using System.Windows.Forms.DataVisualization.Charting;
using System.Media;
using System.Management;
using log4net;

namespace SpeedGovernorConfiguration
{
    public partial class Main : System.Windows.Forms.Form
    {
        #region Methods
        /// <summary>
        /// Builds every control first and suspends layout, so the InitializeComponentPart2 to
        /// InitializeComponentPart7 calls must run after both steps.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.connectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveConfigurationSettingsStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreStratUpValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewFileConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableModificationOfChopFrequencyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usersManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripMenuHSG100 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLogFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelVersionValue = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelControllerType = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelControllerTypeValue = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelPortInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelModbus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelModbusInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_AdvAccess = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusRecord = new System.Windows.Forms.ToolStripStatusLabel();
            this.timeOutInfoDisplay = new System.Windows.Forms.Timer(this.components);
            this.toolTipFromCode = new System.Windows.Forms.ToolTip(this.components);
            this.Button_Record = new System.Windows.Forms.Button();
            this.button_ResetSelection = new System.Windows.Forms.Button();
            this.button_Recording = new System.Windows.Forms.Button();
            this.ledBulb_DF_Switch = new Bulb.LedBulb();
            this.ledBulb_GasP = new Bulb.LedBulb();
            this.ledBulb_ShutDown = new Bulb.LedBulb();
            this.timerLed = new System.Windows.Forms.Timer(this.components);
            this.timerIndicatorValueChange = new System.Windows.Forms.Timer(this.components);
            this.tabPagePidConfiguration = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelPidConfig = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelPid1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.buttonDer1Up = new System.Windows.Forms.Button();
            this.buttonDer1Down = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.buttonInt1Up = new System.Windows.Forms.Button();
            this.buttonInt1Down = new System.Windows.Forms.Button();
            this.labelGain11 = new System.Windows.Forms.Label();
            this.labelInt11 = new System.Windows.Forms.Label();
            this.labelDer11 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonGain1Up = new System.Windows.Forms.Button();
            this.buttonGain1Down = new System.Windows.Forms.Button();
            this.indicatorWidgetInt1 = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
            this.indicatorWidgetDer1 = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
            this.indicatorWidgetGain1 = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
            this.indicatorWidgetLedGain1 = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
            this.indicatorWidgetLedInt1 = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
            this.indicatorWidgetLedDer1 = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
            this.labelSpeedPidConfig = new System.Windows.Forms.Label();
            this.tableLayoutPanelPid2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelPosPidConfig = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonDer2Up = new System.Windows.Forms.Button();
            this.buttonDer2Down = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonInt2Up = new System.Windows.Forms.Button();
            this.buttonInt2Down = new System.Windows.Forms.Button();
            this.labelGain12 = new System.Windows.Forms.Label();
            this.labelInt12 = new System.Windows.Forms.Label();
            this.labelDer12 = new System.Windows.Forms.Label();
            this.indicatorWidgetGain2 = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
            this.indicatorWidgetLedGain2 = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonGain2Up = new System.Windows.Forms.Button();
            this.buttonGain2Down = new System.Windows.Forms.Button();
            this.indicatorWidgetLedDer2 = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
            this.indicatorWidgetLedInt2 = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
            this.indicatorWidgetDer2 = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
            this.indicatorWidgetInt2 = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
            this.tableLayoutPanelSpeedMeter = new System.Windows.Forms.TableLayoutPanel();
            this.labelRequestedSpeed1 = new System.Windows.Forms.Label();
            this.labelSpeedControlVoltage1 = new System.Windows.Forms.Label();
            this.textBoxRequestedSpeed1 = new System.Windows.Forms.TextBox();
            this.textBoxSpeedControlVoltage1 = new System.Windows.Forms.TextBox();
            this.panelSpeedWidget = new System.Windows.Forms.Panel();
            this.indicatorWidget_Speed = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
            this.checkBoxDiagnoses = new System.Windows.Forms.CheckBox();
            this.tabPageMainConfigurations = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel100 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel104 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxSpeedParas = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSpeedParas3 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelAccelTime = new System.Windows.Forms.Label();
            this.numericUpDownAccelerationTime = new System.Windows.Forms.NumericUpDown();
            this.LabelPidTimeUnit = new System.Windows.Forms.Label();
            this.LabelDecelTimeUint = new System.Windows.Forms.Label();
            this.LabelPidLoopTime = new System.Windows.Forms.Label();
            this.LabelDecelTime = new System.Windows.Forms.Label();
            this.numericUpDownPidLoopTime = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDecelerationTime = new System.Windows.Forms.NumericUpDown();
            this.LabelAccelTimeUnit = new System.Windows.Forms.Label();
            this.tableLayoutPanelSpeedParas2 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelIdleSpeedUnit = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.LabelSpeedFS = new System.Windows.Forms.Label();
            this.LabelSpeedFSUnit = new System.Windows.Forms.Label();
            this.LabelSpeedDS = new System.Windows.Forms.Label();
            this.LabelSpeedDSUnit = new System.Windows.Forms.Label();
            this.numericUpDownIdleSpeed = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSpeedTimeFs = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSpeedTimeDs = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanelSpeedParas = new System.Windows.Forms.TableLayoutPanel();
            this.numericUpDownSpeed1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSpeed3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSpeed2 = new System.Windows.Forms.NumericUpDown();
            this.LabelSpeed1 = new System.Windows.Forms.Label();
            this.LabelSpeed1Unit = new System.Windows.Forms.Label();
            this.LabelSpeed2Unit = new System.Windows.Forms.Label();
            this.LabelSpeed3 = new System.Windows.Forms.Label();
            this.LabelSpeed2 = new System.Windows.Forms.Label();
            this.LabelSpeed3Unit = new System.Windows.Forms.Label();
            this.tableLayoutPanelOnlineStatus = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.ledBulbStatus = new Bulb.LedBulb();
            this.labelRunStatus = new System.Windows.Forms.Label();
            this.buttonO = new System.Windows.Forms.Button();
            this.textBoxR = new System.Windows.Forms.RichTextBox();
            this.groupBoxOptions = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel101 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxNumerics = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelOptionsNumerics = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxPositionMode = new System.Windows.Forms.ComboBox();
            this.textBoxSpeed2 = new System.Windows.Forms.TextBox();
            this.LabelPosMode = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.numericUpDownGearteeth = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownFuelRamp = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSpeedRamp = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownFuelLimit = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCrankTerm = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownOverspeed = new System.Windows.Forms.NumericUpDown();
            this.LabelDroopUnit = new System.Windows.Forms.Label();
            this.numericUpDownDroop = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownStartFuel = new System.Windows.Forms.NumericUpDown();
            this.LabelDroop = new System.Windows.Forms.Label();
            this.LabelFuelLimitUnit = new System.Windows.Forms.Label();
            this.LabelStartFuelUnit = new System.Windows.Forms.Label();
            this.LabelOverspeedUnit = new System.Windows.Forms.Label();
            this.LabelCrankTermUnit = new System.Windows.Forms.Label();
            this.LabelFuelLimit = new System.Windows.Forms.Label();
            this.LabelSpeedRampUnit = new System.Windows.Forms.Label();
            this.LabelStartFuel = new System.Windows.Forms.Label();
            this.LabelOverspeed = new System.Windows.Forms.Label();
            this.LabelCrankTerm = new System.Windows.Forms.Label();
            this.LabelSpeedRamp = new System.Windows.Forms.Label();
            this.LabelFuelRampUnit = new System.Windows.Forms.Label();
            this.LabelFuelRamp = new System.Windows.Forms.Label();
            this.groupBoxCheckBoxes = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelOptionsCheckBoxes = new System.Windows.Forms.TableLayoutPanel();
            this.CheckBoxHardwareKeypadLock = new System.Windows.Forms.CheckBox();
            this.checkBoxRelayConfig = new System.Windows.Forms.CheckBox();
            this.checkBoxCrankSpeed = new System.Windows.Forms.CheckBox();
            this.checkBoxAdjActOut = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanelExtSpeed = new System.Windows.Forms.FlowLayoutPanel();
            this.CheckBoxExtTrim = new System.Windows.Forms.CheckBox();
            this.comboBoxExtSpeedInput = new System.Windows.Forms.ComboBox();
            this.CheckBoxDigitalMode = new System.Windows.Forms.CheckBox();
            this.CheckBoxSpeedSelection = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableDroop = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelLoadCurrent = new System.Windows.Forms.TableLayoutPanel();
            this.LabelHoldingCurrent = new System.Windows.Forms.Label();
            this.numericUpDownHoldingCurrent = new System.Windows.Forms.NumericUpDown();
            this.LabelHoldingCurrentUnit = new System.Windows.Forms.Label();
            this.LabelLoadCurrent = new System.Windows.Forms.Label();
            this.LabelLoadCurrentUnit = new System.Windows.Forms.Label();
            this.TextBoxLoadCurrent = new System.Windows.Forms.TextBox();
            this.LabelFullLoadCurrentUnit = new System.Windows.Forms.Label();
            this.LabelFullLoadCurrent = new System.Windows.Forms.Label();
            this.numericUpDownFullLoadCurrent = new System.Windows.Forms.NumericUpDown();
            this.LabelNoLoadCurrent = new System.Windows.Forms.Label();
            this.numericUpDownNoLoadCurrent = new System.Windows.Forms.NumericUpDown();
            this.LabelNoLoadCurrentUnit = new System.Windows.Forms.Label();
            this.buttonFullLoadCurrentSet = new System.Windows.Forms.Button();
            this.buttonNoLoadCurrentSet = new System.Windows.Forms.Button();
            this.flowLayoutPanelCanBus = new System.Windows.Forms.FlowLayoutPanel();
            this.CheckBoxThrottleToggle = new System.Windows.Forms.CheckBox();
            this.comboBoxCanProtocol = new System.Windows.Forms.ComboBox();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPage2ndConfigurations = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxChoperFreq = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelRadios = new System.Windows.Forms.TableLayoutPanel();
            this.RadioButton30 = new System.Windows.Forms.RadioButton();
            this.RadioButton130 = new System.Windows.Forms.RadioButton();
            this.RadioButton50 = new System.Windows.Forms.RadioButton();
            this.RadioButton70 = new System.Windows.Forms.RadioButton();
            this.RadioButton110 = new System.Windows.Forms.RadioButton();
            this.RadioButton90 = new System.Windows.Forms.RadioButton();
            this.RadioButton150 = new System.Windows.Forms.RadioButton();
            this.RadioButton190 = new System.Windows.Forms.RadioButton();
            this.radioButtonVariableFreq = new System.Windows.Forms.RadioButton();
            this.grpmoreOptions = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cbLag = new System.Windows.Forms.CheckBox();
            this.cbLead = new System.Windows.Forms.CheckBox();
            this.cbSpeedMeasure = new System.Windows.Forms.CheckBox();
            this.cbSoftCoupling = new System.Windows.Forms.CheckBox();
            this.nFSSpeedTrim = new System.Windows.Forms.NumericUpDown();
            this.lbFSpeedtrim = new System.Windows.Forms.Label();
            this.nBiasVolatge = new System.Windows.Forms.NumericUpDown();
            this.lbBiasVoltage = new System.Windows.Forms.Label();
            this.cbOvercurrentshutdown = new System.Windows.Forms.CheckBox();
            this.cbOverspeedlatching = new System.Windows.Forms.CheckBox();
            this.cbExtspeedInput = new System.Windows.Forms.CheckBox();
            this.lbV = new System.Windows.Forms.Label();
            this.tableLayoutPanelRightSide = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxWiring = new System.Windows.Forms.GroupBox();
            this.groupBoxActuatorPosition = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelActuatorPos = new System.Windows.Forms.TableLayoutPanel();
            this.labelActuatorPos = new System.Windows.Forms.Label();
            this.indicatorWidgetActuatorPosition = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
            this.tabPageExtraConfigurations = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelExtraConfigurations = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxSpeedSelection = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelSpeedSelection = new System.Windows.Forms.TableLayoutPanel();
            this.LabelSpeedKUnit = new System.Windows.Forms.Label();
            this.LabelSpeedJUnit = new System.Windows.Forms.Label();
            this.LabelSpeedIUnit = new System.Windows.Forms.Label();
            this.numericUpDownSpeedK = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSpeedI = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSpeedJ = new System.Windows.Forms.NumericUpDown();
            this.LabelSpeedK = new System.Windows.Forms.Label();
            this.LabelSpeedJ = new System.Windows.Forms.Label();
            this.LabelSpeedI = new System.Windows.Forms.Label();
            this.ledBulbBinCanBusStatus = new Bulb.LedBulb();
            this.LabelSpeedH = new System.Windows.Forms.Label();
            this.numericUpDownSpeedH = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSpeedA = new System.Windows.Forms.NumericUpDown();
            this.LabelSpeedGUnit = new System.Windows.Forms.Label();
            this.LabelSpeedG = new System.Windows.Forms.Label();
            this.numericUpDownSpeedC = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSpeedB = new System.Windows.Forms.NumericUpDown();
            this.LabelSpeedFUnit = new System.Windows.Forms.Label();
            this.LabelSpeedF = new System.Windows.Forms.Label();
            this.LabelSpeedA = new System.Windows.Forms.Label();
            this.LabelSpeedE = new System.Windows.Forms.Label();
            this.LabelSpeedEUnit = new System.Windows.Forms.Label();
            this.LabelSpeedAUnit = new System.Windows.Forms.Label();
            this.LabelSpeedD = new System.Windows.Forms.Label();
            this.LabelSpeedBUnit = new System.Windows.Forms.Label();
            this.LabelSpeedDUnit = new System.Windows.Forms.Label();
            this.LabelSpeedC = new System.Windows.Forms.Label();
            this.LabelSpeedB = new System.Windows.Forms.Label();
            this.LabelSpeedCUnit = new System.Windows.Forms.Label();
            this.numericUpDownSpeedG = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSpeedF = new System.Windows.Forms.NumericUpDown();
            this.LabelSpeedHUnit = new System.Windows.Forms.Label();
            this.numericUpDownSpeedE = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSpeedD = new System.Windows.Forms.NumericUpDown();
            this.labelBinCanBusStatus = new System.Windows.Forms.Label();
            this.LabelSpeedSlip = new System.Windows.Forms.Label();
            this.numericUpDownSpeedSlip = new System.Windows.Forms.NumericUpDown();
            this.LabelSpeedSlipUnit = new System.Windows.Forms.Label();
            this.tabPage2ndPidConfiguration = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxGovernorValues = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelSpeedWidget = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelSpeedControlVolt = new System.Windows.Forms.Label();
            this.textBoxSpeedControlVoltage = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelRequestedSpeed = new System.Windows.Forms.Label();
            this.textBoxRequestedSpeed = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelOverCurrentLed = new System.Windows.Forms.Label();
            this.ledBulbOverCurrent = new Bulb.LedBulb();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelOverSpeedLed = new System.Windows.Forms.Label();
            this.ledBulbOverSpeed = new Bulb.LedBulb();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_DualFuel = new System.Windows.Forms.Label();
            this.ledBulb_DualFuel = new Bulb.LedBulb();
            this.IndicatorWidgetPWM = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
            this.groupBoxPid1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelPid11 = new System.Windows.Forms.TableLayoutPanel();
            this.trackBarDer1 = new gTrackBar.gTrackBar();
            this.numericUpDownPidDerivative1 = new System.Windows.Forms.NumericUpDown();
            this.trackBarInt1 = new gTrackBar.gTrackBar();
            this.numericUpDownPidIntegrator1 = new System.Windows.Forms.NumericUpDown();
            this.trackBarGain1 = new gTrackBar.gTrackBar();
            this.LabelGain1 = new System.Windows.Forms.Label();
            this.LabelInt1 = new System.Windows.Forms.Label();
            this.LabelDer1 = new System.Windows.Forms.Label();
            this.numericUpDownPidGain1 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxPid2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelPid12 = new System.Windows.Forms.TableLayoutPanel();
            this.trackBarDer2 = new gTrackBar.gTrackBar();
            this.trackBarInt2 = new gTrackBar.gTrackBar();
            this.LabelGain2 = new System.Windows.Forms.Label();
            this.LabelInt2 = new System.Windows.Forms.Label();
            this.trackBarGain2 = new gTrackBar.gTrackBar();
            this.LabelDer2 = new System.Windows.Forms.Label();
            this.numericUpDownPidDerivative2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPidIntegrator2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPidGain2 = new System.Windows.Forms.NumericUpDown();
            this.tabPageSpeedHistory = new System.Windows.Forms.TabPage();
            this.SpeedGraphTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton_UserDef = new System.Windows.Forms.RadioButton();
            this.radioButton_Zoom20 = new System.Windows.Forms.RadioButton();
            this.radioButton_Zoom50 = new System.Windows.Forms.RadioButton();
            this.radioButton_Zoom100 = new System.Windows.Forms.RadioButton();
            this.radioButton_Auto = new System.Windows.Forms.RadioButton();
            this.button_clearPoints = new System.Windows.Forms.Button();
            this.speedChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPageHistRecords = new System.Windows.Forms.TabPage();
            this.SpeedRecordtablelayout = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton_Hist_Userdef = new System.Windows.Forms.RadioButton();
            this.radioButton_Hist_Zoom20 = new System.Windows.Forms.RadioButton();
            this.radioButton_Hist_Zoom50 = new System.Windows.Forms.RadioButton();
            this.radioButton_Hist_Zoom100 = new System.Windows.Forms.RadioButton();
            this.radioButton_Hist_Auto = new System.Windows.Forms.RadioButton();
            this.button_LoadHistFlie = new System.Windows.Forms.Button();
            this.Button_Hist_Reset = new System.Windows.Forms.Button();
            this.label_SelectedFile = new System.Windows.Forms.Label();
            this.chart_HistRec = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.menuStripMain.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tabPagePidConfiguration.SuspendLayout();
            this.tableLayoutPanelPidConfig.SuspendLayout();
            this.tableLayoutPanelPid1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tableLayoutPanelPid2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanelSpeedMeter.SuspendLayout();
            this.panelSpeedWidget.SuspendLayout();
            this.tabPageMainConfigurations.SuspendLayout();
            this.tableLayoutPanel100.SuspendLayout();
            this.tableLayoutPanel104.SuspendLayout();
            this.groupBoxSpeedParas.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanelSpeedParas3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAccelerationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPidLoopTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDecelerationTime)).BeginInit();
            this.tableLayoutPanelSpeedParas2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIdleSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedTimeFs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedTimeDs)).BeginInit();
            this.tableLayoutPanelSpeedParas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeed1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeed3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeed2)).BeginInit();
            this.tableLayoutPanelOnlineStatus.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.groupBoxOptions.SuspendLayout();
            this.tableLayoutPanel101.SuspendLayout();
            this.groupBoxNumerics.SuspendLayout();
            this.tableLayoutPanelOptionsNumerics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGearteeth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFuelRamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedRamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFuelLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCrankTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOverspeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDroop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartFuel)).BeginInit();
            this.groupBoxCheckBoxes.SuspendLayout();
            this.tableLayoutPanelOptionsCheckBoxes.SuspendLayout();
            this.flowLayoutPanelExtSpeed.SuspendLayout();
            this.tableLayoutPanelLoadCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHoldingCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFullLoadCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNoLoadCurrent)).BeginInit();
            this.flowLayoutPanelCanBus.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPage2ndConfigurations.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxChoperFreq.SuspendLayout();
            this.tableLayoutPanelRadios.SuspendLayout();
            this.grpmoreOptions.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nFSSpeedTrim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBiasVolatge)).BeginInit();
            this.tableLayoutPanelRightSide.SuspendLayout();
            this.groupBoxActuatorPosition.SuspendLayout();
            this.tableLayoutPanelActuatorPos.SuspendLayout();
            this.tabPageExtraConfigurations.SuspendLayout();
            this.tableLayoutPanelExtraConfigurations.SuspendLayout();
            this.groupBoxSpeedSelection.SuspendLayout();
            this.tableLayoutPanelSpeedSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedSlip)).BeginInit();
            this.tabPage2ndPidConfiguration.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBoxGovernorValues.SuspendLayout();
            this.tableLayoutPanelSpeedWidget.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.groupBoxPid1.SuspendLayout();
            this.tableLayoutPanelPid11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPidDerivative1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPidIntegrator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPidGain1)).BeginInit();
            this.groupBoxPid2.SuspendLayout();
            this.tableLayoutPanelPid12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPidDerivative2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPidIntegrator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPidGain2)).BeginInit();
            this.tabPageSpeedHistory.SuspendLayout();
            this.SpeedGraphTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speedChart)).BeginInit();
            this.tabPageHistRecords.SuspendLayout();
            this.SpeedRecordtablelayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_HistRec)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionToolStripMenuItem,
            this.setupToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(1007, 24);
            this.menuStripMain.TabIndex = 177;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // connectionToolStripMenuItem
            // 
            this.connectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.connectionToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.connectionToolStripMenuItem.Name = "connectionToolStripMenuItem";
            this.connectionToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.connectionToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveConfigurationSettingsStripMenuItem,
            this.loadConfigurationToolStripMenuItem,
            this.restoreStratUpValuesToolStripMenuItem,
            this.viewFileConfigurationToolStripMenuItem,
            this.enableModificationOfChopFrequencyToolStripMenuItem});
            this.setupToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.setupToolStripMenuItem.Text = "Setup";
            // 
            // saveConfigurationSettingsStripMenuItem
            // 
            this.saveConfigurationSettingsStripMenuItem.Enabled = false;
            this.saveConfigurationSettingsStripMenuItem.Name = "saveConfigurationSettingsStripMenuItem";
            this.saveConfigurationSettingsStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.saveConfigurationSettingsStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.saveConfigurationSettingsStripMenuItem.Text = "Save Configuration Settings";
            this.saveConfigurationSettingsStripMenuItem.Click += new System.EventHandler(this.saveConfigurationSettingsStripMenuItem_Click);
            // 
            // loadConfigurationToolStripMenuItem
            // 
            this.loadConfigurationToolStripMenuItem.Enabled = false;
            this.loadConfigurationToolStripMenuItem.Name = "loadConfigurationToolStripMenuItem";
            this.loadConfigurationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Alt)));
            this.loadConfigurationToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.loadConfigurationToolStripMenuItem.Text = "Load Configurartion Settings";
            this.loadConfigurationToolStripMenuItem.Click += new System.EventHandler(this.loadConfigurationToolStripMenuItem_Click);
            // 
            // restoreStratUpValuesToolStripMenuItem
            // 
            this.restoreStratUpValuesToolStripMenuItem.Enabled = false;
            this.restoreStratUpValuesToolStripMenuItem.Name = "restoreStratUpValuesToolStripMenuItem";
            this.restoreStratUpValuesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt)));
            this.restoreStratUpValuesToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.restoreStratUpValuesToolStripMenuItem.Text = "Restore Start Up Values";
            this.restoreStratUpValuesToolStripMenuItem.Click += new System.EventHandler(this.restoreStratUpValuesToolStripMenuItem_Click);
            // 
            // viewFileConfigurationToolStripMenuItem
            // 
            this.viewFileConfigurationToolStripMenuItem.Name = "viewFileConfigurationToolStripMenuItem";
            this.viewFileConfigurationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Alt)));
            this.viewFileConfigurationToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.viewFileConfigurationToolStripMenuItem.Text = "View File Configuration Settings ";
            this.viewFileConfigurationToolStripMenuItem.Click += new System.EventHandler(this.viewFileConfigurationToolStripMenuItem_Click);
            // 
            // enableModificationOfChopFrequencyToolStripMenuItem
            // 
            this.enableModificationOfChopFrequencyToolStripMenuItem.Enabled = false;
            this.enableModificationOfChopFrequencyToolStripMenuItem.Name = "enableModificationOfChopFrequencyToolStripMenuItem";
            this.enableModificationOfChopFrequencyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Alt)));
            this.enableModificationOfChopFrequencyToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.enableModificationOfChopFrequencyToolStripMenuItem.Text = "Enable Protected Parameters";
            this.enableModificationOfChopFrequencyToolStripMenuItem.Click += new System.EventHandler(this.enableModificationOfChopFrequencyToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.usersManualToolStripMenuItem,
            this.toolstripMenuHSG100,
            this.viewLogFileToolStripMenuItem});
            this.helpToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.aboutToolStripMenuItem.Text = "About Speed Governer Configuration";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // usersManualToolStripMenuItem
            // 
            this.usersManualToolStripMenuItem.Name = "usersManualToolStripMenuItem";
            this.usersManualToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.usersManualToolStripMenuItem.Text = "User\'s Manual (SG Serirs..)";
            this.usersManualToolStripMenuItem.Click += new System.EventHandler(this.usersManualToolStripMenuItem_Click);
            // 
            // toolstripMenuHSG100
            // 
            this.toolstripMenuHSG100.Name = "toolstripMenuHSG100";
            this.toolstripMenuHSG100.Size = new System.Drawing.Size(270, 22);
            this.toolstripMenuHSG100.Text = "User\'s Manual (HSG-100)";
            this.toolstripMenuHSG100.Click += new System.EventHandler(this.toolstripMenuHSG100_Click);
            // 
            // viewLogFileToolStripMenuItem
            // 
            this.viewLogFileToolStripMenuItem.Name = "viewLogFileToolStripMenuItem";
            this.viewLogFileToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.viewLogFileToolStripMenuItem.Text = "View Log File";
            this.viewLogFileToolStripMenuItem.Click += new System.EventHandler(this.viewLogFileToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelVersion,
            this.toolStripStatusLabelVersionValue,
            this.toolStripStatusLabelControllerType,
            this.toolStripStatusLabelControllerTypeValue,
            this.toolStripStatusLabelPort,
            this.toolStripStatusLabelPortInfo,
            this.toolStripStatusLabelModbus,
            this.toolStripStatusLabelModbusInfo,
            this.toolStripStatusLabel_AdvAccess,
            this.toolStripStatusRecord});
            this.statusStrip.Location = new System.Drawing.Point(0, 706);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1007, 22);
            this.statusStrip.TabIndex = 178;
            // 
            // toolStripStatusLabelVersion
            // 
            this.toolStripStatusLabelVersion.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabelVersion.Name = "toolStripStatusLabelVersion";
            this.toolStripStatusLabelVersion.Size = new System.Drawing.Size(100, 17);
            this.toolStripStatusLabelVersion.Text = "Firmware version:";
            // 
            // toolStripStatusLabelVersionValue
            // 
            this.toolStripStatusLabelVersionValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabelVersionValue.Name = "toolStripStatusLabelVersionValue";
            this.toolStripStatusLabelVersionValue.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabelControllerType
            // 
            this.toolStripStatusLabelControllerType.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabelControllerType.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.toolStripStatusLabelControllerType.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabelControllerType.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabelControllerType.Name = "toolStripStatusLabelControllerType";
            this.toolStripStatusLabelControllerType.Size = new System.Drawing.Size(85, 17);
            this.toolStripStatusLabelControllerType.Text = "Controller type";
            // 
            // toolStripStatusLabelControllerTypeValue
            // 
            this.toolStripStatusLabelControllerTypeValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabelControllerTypeValue.Name = "toolStripStatusLabelControllerTypeValue";
            this.toolStripStatusLabelControllerTypeValue.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabelPort
            // 
            this.toolStripStatusLabelPort.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabelPort.Name = "toolStripStatusLabelPort";
            this.toolStripStatusLabelPort.Size = new System.Drawing.Size(72, 17);
            this.toolStripStatusLabelPort.Text = "  Port status:";
            // 
            // toolStripStatusLabelPortInfo
            // 
            this.toolStripStatusLabelPortInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabelPortInfo.Name = "toolStripStatusLabelPortInfo";
            this.toolStripStatusLabelPortInfo.Size = new System.Drawing.Size(53, 17);
            this.toolStripStatusLabelPortInfo.Text = "OFFLINE";
            // 
            // toolStripStatusLabelModbus
            // 
            this.toolStripStatusLabelModbus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabelModbus.Name = "toolStripStatusLabelModbus";
            this.toolStripStatusLabelModbus.Size = new System.Drawing.Size(32, 17);
            this.toolStripStatusLabelModbus.Text = "Info:";
            // 
            // toolStripStatusLabelModbusInfo
            // 
            this.toolStripStatusLabelModbusInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabelModbusInfo.Name = "toolStripStatusLabelModbusInfo";
            this.toolStripStatusLabelModbusInfo.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel_AdvAccess
            // 
            this.toolStripStatusLabel_AdvAccess.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel_AdvAccess.Name = "toolStripStatusLabel_AdvAccess";
            this.toolStripStatusLabel_AdvAccess.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel_AdvAccess.Text = " ";
            // 
            // toolStripStatusRecord
            // 
            this.toolStripStatusRecord.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusRecord.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusRecord.Name = "toolStripStatusRecord";
            this.toolStripStatusRecord.Size = new System.Drawing.Size(12, 17);
            this.toolStripStatusRecord.Text = "-";
            // 
            // timeOutInfoDisplay
            // 
            this.timeOutInfoDisplay.Enabled = true;
            this.timeOutInfoDisplay.Interval = 5000;
            this.timeOutInfoDisplay.Tick += new System.EventHandler(this.timeOutInfoDisplay_Tick);
            // 
            // toolTipFromCode
            // 
            this.toolTipFromCode.BackColor = System.Drawing.Color.Yellow;
            this.toolTipFromCode.ForeColor = System.Drawing.Color.Black;
            this.toolTipFromCode.OwnerDraw = true;
            this.toolTipFromCode.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTipFromCode_Draw);
            // 
            // Button_Record
            // 
            this.Button_Record.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Button_Record.BackgroundImage")));
            this.Button_Record.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Record.Location = new System.Drawing.Point(14, 115);
            this.Button_Record.Name = "Button_Record";
            this.Button_Record.Size = new System.Drawing.Size(50, 50);
            this.Button_Record.TabIndex = 10;
            this.toolTipFromCode.SetToolTip(this.Button_Record, "Save ");
            this.Button_Record.UseVisualStyleBackColor = true;
            this.Button_Record.Click += new System.EventHandler(this.Button_Record_Click);
            // 
            // button_ResetSelection
            // 
            this.button_ResetSelection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_ResetSelection.BackgroundImage")));
            this.button_ResetSelection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_ResetSelection.Location = new System.Drawing.Point(14, 59);
            this.button_ResetSelection.Name = "button_ResetSelection";
            this.button_ResetSelection.Size = new System.Drawing.Size(50, 50);
            this.button_ResetSelection.TabIndex = 9;
            this.toolTipFromCode.SetToolTip(this.button_ResetSelection, "Reset Zoom");
            this.button_ResetSelection.UseVisualStyleBackColor = true;
            this.button_ResetSelection.Visible = false;
            this.button_ResetSelection.Click += new System.EventHandler(this.button_ResetSelection_Click);
            // 
            // button_Recording
            // 
            this.button_Recording.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Recording.BackgroundImage")));
            this.button_Recording.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_Recording.Location = new System.Drawing.Point(14, 3);
            this.button_Recording.Name = "button_Recording";
            this.button_Recording.Size = new System.Drawing.Size(50, 50);
            this.button_Recording.TabIndex = 8;
            this.toolTipFromCode.SetToolTip(this.button_Recording, "Start  / Stop Speed History");
            this.button_Recording.UseVisualStyleBackColor = true;
            this.button_Recording.Click += new System.EventHandler(this.button_Recording_Click);
            // 
            // ledBulb_DF_Switch
            // 
            this.ledBulb_DF_Switch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ledBulb_DF_Switch.Color = System.Drawing.Color.LimeGreen;
            this.ledBulb_DF_Switch.Location = new System.Drawing.Point(148, 5);
            this.ledBulb_DF_Switch.Name = "ledBulb_DF_Switch";
            this.ledBulb_DF_Switch.On = false;
            this.ledBulb_DF_Switch.Size = new System.Drawing.Size(15, 15);
            this.ledBulb_DF_Switch.TabIndex = 216;
            this.ledBulb_DF_Switch.Text = "ledBulbDualFuelSwitch";
            this.toolTipFromCode.SetToolTip(this.ledBulb_DF_Switch, "Status DF Switch");
            this.ledBulb_DF_Switch.Visible = false;
            // 
            // ledBulb_GasP
            // 
            this.ledBulb_GasP.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ledBulb_GasP.Color = System.Drawing.Color.LimeGreen;
            this.ledBulb_GasP.Location = new System.Drawing.Point(169, 5);
            this.ledBulb_GasP.Name = "ledBulb_GasP";
            this.ledBulb_GasP.On = false;
            this.ledBulb_GasP.Size = new System.Drawing.Size(15, 15);
            this.ledBulb_GasP.TabIndex = 217;
            this.ledBulb_GasP.Text = "ledBulbGasP";
            this.toolTipFromCode.SetToolTip(this.ledBulb_GasP, "Status Gas Pressure");
            this.ledBulb_GasP.Visible = false;
            // 
            // ledBulb_ShutDown
            // 
            this.ledBulb_ShutDown.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ledBulb_ShutDown.Color = System.Drawing.Color.LimeGreen;
            this.ledBulb_ShutDown.ForeColor = System.Drawing.Color.Transparent;
            this.ledBulb_ShutDown.Location = new System.Drawing.Point(190, 5);
            this.ledBulb_ShutDown.Name = "ledBulb_ShutDown";
            this.ledBulb_ShutDown.On = false;
            this.ledBulb_ShutDown.Size = new System.Drawing.Size(15, 15);
            this.ledBulb_ShutDown.TabIndex = 218;
            this.ledBulb_ShutDown.Text = "ledBulb_ShutDown";
            this.toolTipFromCode.SetToolTip(this.ledBulb_ShutDown, "Status Shut Down");
            this.ledBulb_ShutDown.Visible = false;
            // 
            // timerLed
            // 
            this.timerLed.Interval = 500;
            this.timerLed.Tick += new System.EventHandler(this.timerLed_Tick);
            // 
            // timerIndicatorValueChange
            // 
            this.timerIndicatorValueChange.Tick += new System.EventHandler(this.timerIndicatorValueChange_Tick);
            // 
            // tabPagePidConfiguration
            // 
            this.tabPagePidConfiguration.Controls.Add(this.tableLayoutPanelPidConfig);
            this.tabPagePidConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tabPagePidConfiguration.Margin = new System.Windows.Forms.Padding(0);
            this.tabPagePidConfiguration.Name = "tabPagePidConfiguration";
            this.tabPagePidConfiguration.Size = new System.Drawing.Size(999, 656);
            this.tabPagePidConfiguration.TabIndex = 1;
            this.tabPagePidConfiguration.Text = "PID Configuration 1";
            this.tabPagePidConfiguration.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelPidConfig
            // 
            this.tableLayoutPanelPidConfig.ColumnCount = 3;
            this.tableLayoutPanelPidConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36F));
            this.tableLayoutPanelPidConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanelPidConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36F));
            this.tableLayoutPanelPidConfig.Controls.Add(this.tableLayoutPanelPid1, 0, 0);
            this.tableLayoutPanelPidConfig.Controls.Add(this.tableLayoutPanelPid2, 2, 0);
            this.tableLayoutPanelPidConfig.Controls.Add(this.tableLayoutPanelSpeedMeter, 1, 0);
            this.tableLayoutPanelPidConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPidConfig.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPidConfig.Name = "tableLayoutPanelPidConfig";
            this.tableLayoutPanelPidConfig.RowCount = 1;
            this.tableLayoutPanelPidConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPidConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 656F));
            this.tableLayoutPanelPidConfig.Size = new System.Drawing.Size(999, 656);
            this.tableLayoutPanelPidConfig.TabIndex = 0;
            // 
            // tableLayoutPanelPid1
            // 
            this.tableLayoutPanelPid1.ColumnCount = 6;
            this.tableLayoutPanelPid1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanelPid1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelPid1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tableLayoutPanelPid1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelPid1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tableLayoutPanelPid1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelPid1.Controls.Add(this.panel4, 5, 4);
            this.tableLayoutPanelPid1.Controls.Add(this.panel5, 3, 4);
            this.tableLayoutPanelPid1.Controls.Add(this.labelGain11, 1, 1);
            this.tableLayoutPanelPid1.Controls.Add(this.labelInt11, 3, 1);
            this.tableLayoutPanelPid1.Controls.Add(this.labelDer11, 5, 1);
            this.tableLayoutPanelPid1.Controls.Add(this.panel6, 1, 4);
            this.tableLayoutPanelPid1.Controls.Add(this.indicatorWidgetInt1, 3, 2);
            this.tableLayoutPanelPid1.Controls.Add(this.indicatorWidgetDer1, 5, 2);
            this.tableLayoutPanelPid1.Controls.Add(this.indicatorWidgetGain1, 1, 2);
            this.tableLayoutPanelPid1.Controls.Add(this.indicatorWidgetLedGain1, 1, 3);
            this.tableLayoutPanelPid1.Controls.Add(this.indicatorWidgetLedInt1, 3, 3);
            this.tableLayoutPanelPid1.Controls.Add(this.indicatorWidgetLedDer1, 5, 3);
            this.tableLayoutPanelPid1.Controls.Add(this.labelSpeedPidConfig, 0, 0);
            this.tableLayoutPanelPid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPid1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelPid1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tableLayoutPanelPid1.Name = "tableLayoutPanelPid1";
            this.tableLayoutPanelPid1.RowCount = 6;
            this.tableLayoutPanelPid1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanelPid1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanelPid1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 61F));
            this.tableLayoutPanelPid1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanelPid1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanelPid1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tableLayoutPanelPid1.Size = new System.Drawing.Size(353, 653);
            this.tableLayoutPanelPid1.TabIndex = 216;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.buttonDer1Up);
            this.panel4.Controls.Add(this.buttonDer1Down);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(247, 543);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(103, 98);
            this.panel4.TabIndex = 160;
            // 
            // buttonDer1Up
            // 
            this.buttonDer1Up.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDer1Up.BackgroundImage")));
            this.buttonDer1Up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonDer1Up.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonDer1Up.Enabled = false;
            this.buttonDer1Up.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDer1Up.Location = new System.Drawing.Point(69, 0);
            this.buttonDer1Up.Name = "buttonDer1Up";
            this.buttonDer1Up.Size = new System.Drawing.Size(34, 98);
            this.buttonDer1Up.TabIndex = 140;
            this.buttonDer1Up.Text = "+";
            this.buttonDer1Up.UseVisualStyleBackColor = true;
            this.buttonDer1Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.indicatorButton_MouseDown);
            this.buttonDer1Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.indicatorButton_MouseUp);
            // 
            // buttonDer1Down
            // 
            this.buttonDer1Down.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDer1Down.BackgroundImage")));
            this.buttonDer1Down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonDer1Down.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonDer1Down.Enabled = false;
            this.buttonDer1Down.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDer1Down.Location = new System.Drawing.Point(0, 0);
            this.buttonDer1Down.Name = "buttonDer1Down";
            this.buttonDer1Down.Size = new System.Drawing.Size(34, 98);
            this.buttonDer1Down.TabIndex = 139;
            this.buttonDer1Down.Text = "-";
            this.buttonDer1Down.UseVisualStyleBackColor = true;
            this.buttonDer1Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.indicatorButton_MouseDown);
            this.buttonDer1Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.indicatorButton_MouseUp);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.buttonInt1Up);
            this.panel5.Controls.Add(this.buttonInt1Down);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(132, 543);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(99, 98);
            this.panel5.TabIndex = 159;
            // 
            // buttonInt1Up
            // 
            this.buttonInt1Up.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonInt1Up.BackgroundImage")));
            this.buttonInt1Up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonInt1Up.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonInt1Up.Enabled = false;
            this.buttonInt1Up.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInt1Up.Location = new System.Drawing.Point(65, 0);
            this.buttonInt1Up.Name = "buttonInt1Up";
            this.buttonInt1Up.Size = new System.Drawing.Size(34, 98);
            this.buttonInt1Up.TabIndex = 138;
            this.buttonInt1Up.Text = "+";
            this.buttonInt1Up.UseVisualStyleBackColor = true;
            this.buttonInt1Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.indicatorButton_MouseDown);
            this.buttonInt1Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.indicatorButton_MouseUp);
            // 
            // buttonInt1Down
            // 
            this.buttonInt1Down.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonInt1Down.BackgroundImage")));
            this.buttonInt1Down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonInt1Down.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonInt1Down.Enabled = false;
            this.buttonInt1Down.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInt1Down.Location = new System.Drawing.Point(0, 0);
            this.buttonInt1Down.Name = "buttonInt1Down";
            this.buttonInt1Down.Size = new System.Drawing.Size(34, 98);
            this.buttonInt1Down.TabIndex = 137;
            this.buttonInt1Down.Text = "-";
            this.buttonInt1Down.UseVisualStyleBackColor = true;
            this.buttonInt1Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.indicatorButton_MouseDown);
            this.buttonInt1Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.indicatorButton_MouseUp);
            // 
            // labelGain11
            // 
            this.labelGain11.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelGain11.AutoSize = true;
            this.labelGain11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGain11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelGain11.Location = new System.Drawing.Point(41, 51);
            this.labelGain11.Name = "labelGain11";
            this.labelGain11.Size = new System.Drawing.Size(50, 13);
            this.labelGain11.TabIndex = 16;
            this.labelGain11.Text = "Gain(%)";
            // 
            // labelInt11
            // 
            this.labelInt11.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelInt11.AutoSize = true;
            this.labelInt11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelInt11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelInt11.Location = new System.Drawing.Point(160, 51);
            this.labelInt11.Name = "labelInt11";
            this.labelInt11.Size = new System.Drawing.Size(43, 13);
            this.labelInt11.TabIndex = 17;
            this.labelInt11.Text = "Int (%)";
            // 
            // labelDer11
            // 
            this.labelDer11.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelDer11.AutoSize = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
        #endregion
    }
}

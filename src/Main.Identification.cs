/*
 * Connects to a speed governor unit over a serial port or USB HID, identifies its controller type
 * and firmware, and shapes the form to suit it. Main_Load runs under the shared mutex. It tries
 * the serial path first and falls back to listing HID paths, reading their hex vid_/pid_ fields
 * and attaching to the first known PID whose window title is not already shown by another process
 * of the same name. When the device answers the controller-type query, OnControllerTypeChanged
 * runs on the UI thread. For some type, firmware and _pidNo combinations it closes the form;
 * otherwise it sets the labels, ranges, window title, tabs and wiring image. UpdateWiringImage,
 * EnableCheckBoxes and SwitchControls then adjust the wiring picture and input controls from the
 * identified DeviceControllerType and _firmwareVersion.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Data.OleDb;
using System.IO;
using System.Diagnostics;
using System.Resources;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using System.Timers;
using log4net;
using System.Net.NetworkInformation;
using System.Management;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.Common;
namespace SpeedGovernorConfiguration
{
    public partial class Main : Form
    {
        /// <summary>
        /// Makes one connection attempt while holding the mutex. It leaves at once if a reference
        /// HID device is already attached. The HID search runs only when neither the serial nor the
        /// HID flag is set after the serial attempt. Whatever the outcome, both charts get one
        /// starting point before the mutex is released.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            string unitConfigFile = @"c:\SGSeriesData\SGSeries.ini";//Path name of the driver configuration file
            // The mutex is released on both exits: the early return just below and the last line
            // of the method.
            mutex.WaitOne();
            if (_theReferenceUsbDevice != null)
            {
                if (_theReferenceUsbDevice.isDeviceAttached == true)
                {
                    mutex.ReleaseMutex();
                    return;
                }

            }
            try
            {
                // A failed permission check only warns, and an exception from the check is only
                // shown. Loading goes on in both cases.
                if (!HasWritePermission(unitConfigFile))
                {
                   
                    MessageBox.Show("SGSeries.ini file don't have a Write permission in the C:/SGSeriesData/  Folder, Please give a Write Permission..", "SGSeries.ini file Permissions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // UsbDevice.None means no serial unit was found, so the serial branch is skipped.
            _commType = USBTryMyDeviceConnection();

            if (_commType != UsbDevice.None)
            {
                Log.Info("SG-100P Comport : Unit Dectected");
                int pidValue = 0;
                // A nonzero PID entry for SerialPid in the INI file blocks Connect, as the log
                // message says. A missing, empty or unparsable value leaves pidValue at 0, so
                // Connect runs. OnControllerTypeChanged writes 0 back to this entry before it
                // closes the form.
                string value = BaseTerm.ini.ReadValue("PID", SerialPid.ToString(), "");
                if (!string.IsNullOrEmpty(value))
                {
                    int.TryParse(value, out pidValue);
                }
                if (pidValue == 0)
                {
                    Connect();
                }
                else
                {
                    Log.Info("SG-100P Comport : One Unit is already Connected ,Can't Connect more than One");
                }
            }

            // Connect may set one of these flags; if either is set, the HID search is skipped.
            if (isComPortConnected == false && isHIDConnected == false)
            {
                // findHidDevices fills this fixed 128-slot array by ref. Slots it does not use
                // stay null and are dropped in the loop below.
                string[] hidDevices = new string[128];
                int foundDevices = 0;

                List<string> stringList = new List<string>();
                List<int> pIdList = new List<int>();
                if (_theReferenceUsbDevice == null)
                {
                    // This object, built with SerialPid, is only used to list HID paths. A device
                    // that is attached later replaces it with one built for the chosen PID.
                    _theReferenceUsbDevice = new usbReferenceDevice(0x04D8, SerialPid);
                }
                _theReferenceUsbDevice.findHidDevices(ref hidDevices, ref foundDevices);
                foreach (string hidPath in hidDevices)
                {
                    if (!string.IsNullOrEmpty(hidPath))
                    {
                        stringList.Add(hidPath);
                    }
                }
                hidDevices = stringList.ToArray();
                for (int devCount = 0; devCount < hidDevices.Length; devCount++)
                {
                    
                    // The search for "vid_" and "pid_" is case-sensitive, and the four characters
                    // after each marker are parsed as hex. For example, "pid_1234" gives 0x1234,
                    // which is 4660.
                    int indOfVid = hidDevices[devCount].IndexOf("vid_");
                    int vidValue = 0;
                    if (indOfVid >= 0)
                    {
                        Log.Info("HID Details From Driver : " + hidDevices[devCount]);
                        string strVidValue = hidDevices[devCount].Substring(indOfVid + 4).Substring(0, 4);
                        // Only paths whose vendor field equals 0x4D8 add a PID. That is the same
                        // vendor id passed to usbReferenceDevice.
                        if (int.TryParse(strVidValue, System.Globalization.NumberStyles.AllowHexSpecifier, null, out vidValue) && vidValue == 0x4D8)
                        {
                            Log.Info("HID Vid Detected : " + strVidValue);                         
                      
                            int indofPid = hidDevices[devCount].IndexOf("pid_");
                            if (indofPid >= 0)
                            {
                                string strpidValue = hidDevices[devCount].Substring(indofPid + 4).Substring(0, 4);
                                Log.Info("HID Pid Detected : " + strpidValue);

                                int pidValue = 0;
                                if (int.TryParse(strpidValue, System.Globalization.NumberStyles.AllowHexSpecifier, null, out pidValue))
                                {
                                    pIdList.Add(pidValue);
                                }
                            }
                        }
                    }
                }
                // pidDic is walked in its own key order, and the first listed PID that is present
                // and not already open wins because of the break below. Duplicate entries in
                // pIdList make no difference to Contains.
                foreach (int pid in pidDic.Keys)
                {
                   
                if (pIdList.Contains(pid))
                    {
                        // The title is built the same way as in OnControllerTypeChanged: the form
                        // text, two spaces and the model name. A process already showing it is
                        // taken to mean that this model is open elsewhere.
                        string formName = this.Text;
                        formName = formName +"  "+ pidDic[pid];

                        Log.Info("Form Load nPIDList :" + formName);
                        Process[] AllProcesses = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
                        bool bInstanceRunning = false;

                        int foundNonSGProcess = 0;
                        foreach (Process proc in AllProcesses)
                        {
                            Log.Info(string.Format("Process {0} ID: {1} Title: {2}", proc.ProcessName, proc.Id, proc.MainWindowTitle));

                            if (formName.Equals(proc.MainWindowTitle.Trim()))
                            {
                                Log.Info("one instance of " + pidDic[pid] + " is already Running ,Cann't Run one More instance");
                                bInstanceRunning = true;
                                break;
                            }
                            else
                            {
                                if (!proc.MainWindowTitle.Contains("SG"))
                                {
                                    foundNonSGProcess++;
                                }
                            }

                        }
                        // When more than one same-named process has a title without "SG", this
                        // window is closed as soon as it is shown. The mutex is released once, at
                        // the end of the method.
                        if (foundNonSGProcess > 1)
                        {
                            Shown += MyForm_CloseOnStart;
                        }
                        // When the model is already open, the loop moves on to the next PID in
                        // pidDic, so a different kind of unit can still be taken.
                        if (bInstanceRunning == false)
                        {
                            // If findTargetDevice does not attach, this unattached object stays in
                            // _theReferenceUsbDevice and the loop tries the next matching PID.
                            _theReferenceUsbDevice = new usbReferenceDevice(0x04D8, pid);
                            _theReferenceUsbDevice.usbEvent += new usbGenericHidCommunication.usbEventsHandler(usbEvent_receiver); // Add a new listner to the the Message
                            _theReferenceUsbDevice.findTargetDevice();
                            if (_theReferenceUsbDevice.isDeviceAttached)
                            {                               
                                isHIDConnected = true;
                                // _pidNo records the connected PID. OnControllerTypeChanged
                                // compares it against 63425 when deciding whether to close.
                                _pidNo = pid;
                                Log.Info("PID : " + pid.ToString() + ", " + pidDic[pid] + " is Connected Successfully ");
                                Thread.Sleep(50);
                                break;
                            }
                        }
                    }
                }
            }          
            // Each chart gets the point (1, 1500), whether or not a unit was found.
            chart_HistRec.Series[0].Points.AddXY(1, 1500);
            speedChart.Series[0].Points.AddXY(1, 1500);
            mutex.ReleaseMutex();
        }
        #region Class Functions

        /// <summary>
        /// Zero-pads inputNumber to digitsAfter+1 digits, then inserts the current culture's
        /// decimal separator digitsAfter places from the right. With a '.' separator, (151, 2)
        /// gives "151" then "1.51", (5, 2) gives "005" then "0.05", and (12345, 3) gives "12.345".
        /// Any digitsAfter outside 1 to 4 returns the five-digit padded string with no separator.
        /// </summary>
        public static string ConvertDigitsToDouble(int inputNumber, int digitsAfter)
        {
            string digits;
            switch (digitsAfter)
            {
                case 1:
                    digits = inputNumber.ToString("00");
                    break;
                case 2:
                    digits = inputNumber.ToString("000");
                    break;
                case 3:
                    digits = inputNumber.ToString("0000");
                    break;
                case 4:
                    digits = inputNumber.ToString("00000");
                    break;
                default:
                    digits = inputNumber.ToString("00000");
                    return digits;
            }
            int length = digits.Length;
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // Because of the padding, a non-negative input always has at least one digit in front
            // of the separator.
            if (length >= digitsAfter)
            {
                digits = digits.Insert(length - digitsAfter, separator);
            }

            return digits;
        }
        #endregion
        #region UI_Component_Event_Function

        // - This function is triggered on receiving ControllerType instruction response
        // by MyThread class.
        public void OnControllerTypeChanged(UInt16[] data)
        {
            // When called off the UI thread, the method posts itself with BeginInvoke and returns,
            // so all the work below runs on the UI thread. data must hold at least two values:
            // data[0] is the firmware version and data[1] is the controller type code.
            if (InvokeRequired)
            {
                BeginInvoke(new BaseTerm.EventHandlerShortArray(OnControllerTypeChanged), new object[] { data });
                return;
            }
            _controllerType = data[1];
            _firmwareVersion = data[0];
            string theVersionString = "";
            DeviceControllerType = (ControllerType)data[1];

            // When _pidNo is 63425, HSG100, SHSG100 and SMHSG100 at firmware 151 or above, and
            // SMSG100 at any firmware, close the form. Every other type closes only at firmware
            // 223 or above. Before closing, the INI PID entry is reset to 0 when _comportAvailable
            // is set, so the next Main_Load sees no unit claimed.
            if ((DeviceControllerType == ControllerType.HSG100 && _firmwareVersion >= 151 && _pidNo == 63425)
                || (DeviceControllerType == ControllerType.SHSG100 && _firmwareVersion >= 151 && _pidNo == 63425)
                || (DeviceControllerType == ControllerType.SMHSG100 && _firmwareVersion >= 151 && _pidNo == 63425)
                || (_controllerType == (int)ControllerType.SMSG100 && _pidNo == 63425))
                {
                if (_comportAvailable)
                {
                    BaseTerm.ini.WriteValue("PID", SerialPid.ToString(), 0);
                }
                this.Close();
                return;
            }
            else if((DeviceControllerType != ControllerType.HSG100 && DeviceControllerType != ControllerType.SHSG100 && DeviceControllerType != ControllerType.SMHSG100 && DeviceControllerType != ControllerType.SMSG100 && _firmwareVersion >= 223 && _pidNo == 63425))
            {
                if (_comportAvailable)
                {
                    BaseTerm.ini.WriteValue("PID", SerialPid.ToString(), 0);
                }
                this.Close();
                return;
            }

            
            // These defaults are set again on every identification, so a unit of a current-based
            // type gets its labels and droop range back after a position or motor type. The switch
            // below overrides them for each type.
            LabelFullLoadCurrent.Text = "Full Load Current";
            LabelNoLoadCurrent.Text = "No Load Current";
            LabelFullLoadCurrentUnit.Text = "A";
            LabelNoLoadCurrentUnit.Text = "A";
            LabelDroop.Text = "Droop";
            LabelDroopUnit.Text = "%";
            numericUpDownDroop.DecimalPlaces = 1;
            numericUpDownDroop.Minimum = 0M;
            numericUpDownDroop.Maximum = 99;


            // The holding-current controls are hidden by default; only SMHSG100 and SMSG100 show
            // them again.
            numericUpDownHoldingCurrent.Visible = false;
            LabelHoldingCurrent.Visible = false;
            LabelHoldingCurrentUnit.Visible = false;
            // An unknown code marks the type Unidentified and returns before the title, tabs or
            // wiring image are touched. SG50, SG55, SG300 and SG400 append the raw code, so a code
            // of n is shown as "SGn".
            switch (DeviceControllerType)
            {
                case ControllerType.SG50:
                    theVersionString = "SG" + string.Format("{0}", data[1]);
                    break;
                case ControllerType.SG55:
                    theVersionString = "SG" + string.Format("{0}", data[1]);
                    break;
                case ControllerType.SG100P:
                    theVersionString = "SG100P";
                    break;
                case ControllerType.SG300P:
                    theVersionString = "SG300P";
                    break;
                case ControllerType.SG100:
                    theVersionString = "SG100";
                    break;
                case ControllerType.SG200:
                    theVersionString = "SG200";
                    break;
                case ControllerType.SG300:
                    theVersionString = "SG" + String.Format("{0}", data[1]); ;
                    break;
                case ControllerType.SG400:
                    theVersionString = "SG" + String.Format("{0}", data[1]); ;
                    break;
                case ControllerType.SG101:
                    theVersionString = "SG101DF";
                    break;
                case ControllerType.SG105:
                    theVersionString = "SG105DF";
                    break;
                case ControllerType.HSG100:
                    theVersionString = "HSG100";
                    LabelFullLoadCurrent.Text = "Full Load Position";
                    LabelNoLoadCurrent.Text = "No Load Position";
                    LabelFullLoadCurrentUnit.Text = "%";
                    LabelNoLoadCurrentUnit.Text = "%";                
                    break;
                case ControllerType.SHSG100:
                    theVersionString = "SG100-H";
                    LabelFullLoadCurrent.Text = "Full Load Position";
                    LabelNoLoadCurrent.Text = "No Load Position";
                    LabelFullLoadCurrentUnit.Text = "%";
                    LabelNoLoadCurrentUnit.Text = "%";                    
                    break;
                case ControllerType.SMHSG100:
                    theVersionString = "HSG100-SM";
                    LabelFullLoadCurrent.Text = "Motor Max Current";
                    LabelNoLoadCurrent.Text = "Motor Speed";
                    LabelFullLoadCurrentUnit.Text = "%";
                    LabelNoLoadCurrentUnit.Text = "%";
                    LabelDroop.Text = "Max Angle";
                    LabelDroopUnit.Text = "degree";
                    numericUpDownDroop.DecimalPlaces = 0;
                    numericUpDownDroop.Minimum = 1;
                    numericUpDownDroop.Maximum = 255;

                    numericUpDownHoldingCurrent.Minimum = 1;
                    numericUpDownHoldingCurrent.Maximum = 100;

                    numericUpDownHoldingCurrent.DecimalPlaces = 0;
                    numericUpDownHoldingCurrent.Visible = true;
                    LabelHoldingCurrent.Visible = true;
                    LabelHoldingCurrentUnit.Visible = true;
                    break;
                case ControllerType.SMSG100:
                    theVersionString = "SG100-SM";
                    LabelFullLoadCurrent.Text = "Motor Max Current";
                    LabelNoLoadCurrent.Text = "Motor Speed";
                    LabelFullLoadCurrentUnit.Text = "%";
                    LabelNoLoadCurrentUnit.Text = "%";
                    // For SG100-SM, the set buttons are both disabled and hidden. No other branch
                    // here turns them back on.
                    buttonNoLoadCurrentSet.Enabled = false;   //No Load Current Set Button is disable for SG100-SM
                    buttonNoLoadCurrentSet.Visible = false;
                    buttonFullLoadCurrentSet.Enabled = false; //Full Load Current Set Button is disable for SG100-SM
                    buttonFullLoadCurrentSet.Visible = false;
                    LabelDroop.Text = "Max Angle";
                    LabelDroopUnit.Text = "degree";
                    numericUpDownDroop.DecimalPlaces = 0;
                    numericUpDownDroop.Minimum = 1;
                    numericUpDownDroop.Maximum = 255;

                    numericUpDownNoLoadCurrent.Minimum = 1;
                    numericUpDownNoLoadCurrent.Maximum = 100;

                    numericUpDownHoldingCurrent.Minimum = 1;
                    numericUpDownHoldingCurrent.Maximum = 100;

                    numericUpDownHoldingCurrent.DecimalPlaces = 0;
                    numericUpDownHoldingCurrent.Visible = true;
                    LabelHoldingCurrent.Visible = true;
                    LabelHoldingCurrentUnit.Visible = true;
                    break;
                default:
                    BaseTerm.term.ControllerTypeIdentified = BaseTerm.ControllerTypeIdentifyingState.Unidentified;
                    return;
            }

            // SG300 at firmware 927 or above is shown as SG300-LCC. The same test further down
            // switches UpdatedItems and the tab layout.
            if (DeviceControllerType == ControllerType.SG300 && _firmwareVersion >= 927)
            {
                theVersionString = "SG300-LCC"; 
            }
            toolStripStatusLabelControllerTypeValue.Text = theVersionString;
            // The firmware is shown with two decimals; for example, firmware 151 appears as "V
            // 1.51" with a '.' separator.
            toolStripStatusLabelVersionValue.Text = "V " + ConvertDigitsToDouble(data[0], 2);
            string str = this.Text;
            // The model name is appended only while the title contains no "SG". A later
            // identification therefore keeps the suffix already in place.
            if (str.IndexOf("SG") == -1 && str.IndexOf("HSG") == -1)
            {
                this.Text = str + "  " + theVersionString;
            }

            string TrimName = this.Text.Trim();
            // If more than one same-named process shows exactly this title, the device is detached
            // and the method returns, leaving the timing, tabs and wiring image as they were.
            Process[] AllProcesscheck = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            int InstanceCount = 0;
            foreach (Process proc in AllProcesscheck)
            {
                Log.Info(string.Format("Process {0} ID: {1} Title: {2}", proc.ProcessName, proc.Id, proc.MainWindowTitle));            

                if (TrimName.Equals(proc.MainWindowTitle.Trim()))
                {
                    InstanceCount++;
                }
            }
            if (InstanceCount > 1)
            {
                _theReferenceUsbDevice?.detachUsbDevice();
                MyUSBDeviceConnected = false;
                return;
            }

            // DateTime ticks are 100 ns units, so dividing by 10000 gives milliseconds. The
            // history queues are cleared so that a new session's plot starts empty.
            _startTime = ((Decimal)DateTime.Now.Ticks / 10000);
            _speedHistoryXQueue.Clear();
            _speedHistoryQueue.Clear();
            FirstTimeRecordingON = true;

            _controllerTypeName = toolStripStatusLabelControllerTypeValue.Text;
            // The write-tracking list is set up from the raw type code, before InitializeControls
            // and before any Initialize call below.
            UpdatedItems.InitWrittenMessages(_controllerType);
            ((PerpetuumSoft.Instrumentation.Model.Label)IndicatorWidgetPWM.Instrument.GetByName("Label1")).Text = "RPM";
            ((PerpetuumSoft.Instrumentation.Model.Label)indicatorWidget_Speed.Instrument.GetByName("Label1")).Text = "RPM";

            if (DeviceControllerType != ControllerType.SG105 && DeviceControllerType != ControllerType.SG300P)
            {
                LabelSpeed3.Text = "Speed 3";
            }
            if (DeviceControllerType != ControllerType.SG300P)
            {
                LabelSpeed3Unit.Text = "RPM";

            }
            LabelSpeedDS.Text = "Speed trim DS";
            LabelSpeedFS.Text = "Speed trim FS";
            LabelSpeedDSUnit.Text = "RPM";
            LabelSpeedFSUnit.Text = "RPM";
            labelRequestedSpeed.Text = "Requested speed";
            labelRequestedSpeed1.Text = "Requested speed";
            InitializeControls(DeviceControllerType, _firmwareVersion);


            // These position and motor models get a 0 to 100 range with one decimal and
            // UpdatedItems mode 1; SMSG100 qualifies at any firmware. Other types get three
            // decimals at firmware 240 or above, and two decimals below that.
            if ((DeviceControllerType == ControllerType.HSG100 && _firmwareVersion >= 151) 
                || (DeviceControllerType == ControllerType.SHSG100 && _firmwareVersion >= 151)
                || (DeviceControllerType == ControllerType.SMHSG100 && _firmwareVersion >= 151)
                || DeviceControllerType == ControllerType.SMSG100)
            {
                numericUpDownFullLoadCurrent.Maximum = 100;
                numericUpDownFullLoadCurrent.DecimalPlaces = 1;
                numericUpDownNoLoadCurrent.Maximum = 100;
                numericUpDownNoLoadCurrent.DecimalPlaces = 1;
                UpdatedItems.Initialize(1);//1 -> HSG100
            }
            else if(_firmwareVersion >= 240)
            {
                numericUpDownFullLoadCurrent.DecimalPlaces = 3;
                numericUpDownNoLoadCurrent.DecimalPlaces= 3;
            }
            else
            {
                numericUpDownFullLoadCurrent.DecimalPlaces = 2;
                numericUpDownNoLoadCurrent.DecimalPlaces = 2;
            }

            // For SG300-LCC, the tab control is cleared and exactly these five pages are put back
            // in a fixed order, so the Contains checks find nothing after Clear and any other page
            // is dropped. For other types, only the extra configuration page is removed.
            if (DeviceControllerType == ControllerType.SG300 && _firmwareVersion >= 927)
            {
                UpdatedItems.Initialize(2);//2 -> SG300-LCC
                tabControlMain.TabPages.Clear();
                if (!tabControlMain.TabPages.Contains(tabPageMainConfigurations))
                {
                    tabControlMain.TabPages.Insert(0, tabPageMainConfigurations);
                }
                if (!tabControlMain.TabPages.Contains(tabPageExtraConfigurations))
                {
                    tabControlMain.TabPages.Insert(1, tabPageExtraConfigurations);
                }
                if (!tabControlMain.TabPages.Contains(tabPagePidConfiguration))
                {
                    tabControlMain.TabPages.Insert(2, tabPagePidConfiguration);
                }
                if (!tabControlMain.TabPages.Contains(tabPageSpeedHistory))
                {
                    tabControlMain.TabPages.Insert(3, tabPageSpeedHistory);
                }
                if (!tabControlMain.TabPages.Contains(tabPageHistRecords))
                {
                    tabControlMain.TabPages.Insert(4, tabPageHistRecords);
                }


                // The CAN indicator starts grey with a red LED on SG300-LCC. Every other type
                // hides it and resets it to the dual-fuel text.
                label_DualFuel.Text = "BIN8 CAN Bus: ";
                label_DualFuel.ForeColor = Color.Gray;
                label_DualFuel.Visible = true;
                ledBulb_DualFuel.Color = Color.Red;
                ledBulb_DualFuel.Visible = true;
            }
            else
            {
                    if (tabControlMain.TabPages.Contains(tabPageExtraConfigurations) == true)
                        tabControlMain.TabPages.Remove(tabPageExtraConfigurations);
                    label_DualFuel.Text = "Dual Fuel OFF";
                    label_DualFuel.ForeColor = Color.Black;
                    label_DualFuel.Visible = false;
                    ledBulb_DualFuel.Color = Color.LimeGreen;
                    ledBulb_DualFuel.Visible = false;
            }
            // Every identification that gets this far asks for the "Standard" wiring image for the
            // identified type.
            UpdateWiringImage("Standard", DeviceControllerType);
        }

        /// <summary>
        /// enableSpeedSelect is applied as given. For the listed types, digital mode is enabled
        /// only when position mode is at index 0 and enableDigitalMode is true. Ext trim follows
        /// the same rule, except that SHSG100 and SG300P enable it at index 0 whatever the
        /// argument. SG300P always enables digital mode. Types that are neither in the list nor
        /// SG300P leave digital mode unchanged.
        /// </summary>
        private void EnableCheckBoxes(bool enableSpeedSelect, bool enableDigitalMode, bool enableExtTrim)
        {
            CheckBoxSpeedSelection.Enabled = enableSpeedSelect;
            if (DeviceControllerType == ControllerType.SG100 || DeviceControllerType == ControllerType.SG101 || DeviceControllerType == ControllerType.SG200 || DeviceControllerType == ControllerType.SG100P || 
                DeviceControllerType == ControllerType.HSG100 || DeviceControllerType == ControllerType.SHSG100 || DeviceControllerType == ControllerType.SMHSG100 || 
                DeviceControllerType == ControllerType.SMSG100)
            {
                if (comboBoxPositionMode.SelectedIndex > 0)
                    CheckBoxDigitalMode.Enabled = enableDigitalMode ? false : false;
                else
                    CheckBoxDigitalMode.Enabled = enableDigitalMode ? true : false;
            }
            if (DeviceControllerType != ControllerType.SG300P)
            {
                // The SHSG100 branch runs after the type list above, so its digital-mode setting
                // of false overrides the one made there.
                if (DeviceControllerType == ControllerType.SHSG100)
                {
                    if (comboBoxPositionMode.SelectedIndex > 0)
                        CheckBoxExtTrim.Enabled = enableExtTrim ? false : false;
                    else
                        CheckBoxExtTrim.Enabled = true;
                    comboBoxExtSpeedInput.Enabled = false;
                    // This forces the external speed input to its second entry, so the combo box
                    // must hold at least two items.
                    comboBoxExtSpeedInput.SelectedIndex = 1;
                    CheckBoxDigitalMode.Enabled = false;
                }
                else
                {
                    if (comboBoxPositionMode.SelectedIndex > 0)
                        CheckBoxExtTrim.Enabled = enableExtTrim ? false : false;
                    else
                        CheckBoxExtTrim.Enabled = enableExtTrim ? true : false;
                }
            }
            else
            {
                if (comboBoxPositionMode.SelectedIndex > 0)
                    CheckBoxExtTrim.Enabled = enableExtTrim ? false : false;
                else
                    CheckBoxExtTrim.Enabled = true;
                CheckBoxDigitalMode.Enabled = true;
            }


        }

        #endregion

        #region Find the image to the wiring box

        /// <summary>
        /// Builds applicationPath\jpegs\, an optional "Pic_" prefix, featureName, a suffix for the
        /// type and ".jpg". The prefix test reads the DeviceControllerType field and
        /// _firmwareVersion, while the suffix switch uses the parameter. For example, SG100 with
        /// "Standard" gives Standard_50_100_200.jpg at firmware 210 and Pic_Standard_50_100_200.jpg
        /// at firmware 150.
        /// </summary>
        void UpdateWiringImage(string featureName, ControllerType controllerType)
        {
            string filename = "";
            string imagePrefix = "Pic_";
            switch (controllerType)
            {
                case ControllerType.SG100P:
                    break;
                case ControllerType.SG300P:
                    break;
                default:
                    // "Pic_" is dropped at firmware 200 or above, or for the four HSG/SM types.
                    // HSG100, SHSG100 and SMHSG100 below firmware 151 keep it; SG100P and SG300P
                    // always keep it.
                    if ((_firmwareVersion >= 200 || DeviceControllerType == ControllerType.HSG100 || DeviceControllerType == ControllerType.SHSG100
                        || DeviceControllerType == ControllerType.SMHSG100 || DeviceControllerType == ControllerType.SMSG100)
                        && (_firmwareVersion >= 151 || DeviceControllerType != ControllerType.HSG100)
                        && (_firmwareVersion >= 151 || DeviceControllerType != ControllerType.SHSG100)
                        && (_firmwareVersion >= 151 || DeviceControllerType != ControllerType.SMHSG100))
                    {
                        imagePrefix = "";
                    }
                    break;

            }
            filename = (string.Format(applicationPath + @"\jpegs\" + imagePrefix, new object[0]) + featureName);

            switch (controllerType)
            {
                case ControllerType.SG50:
                case ControllerType.SG100:
                case ControllerType.SG200:
                    // The "PosMode" test is made on the whole path built so far, including
                    // applicationPath.
                    if (filename.Contains("PosMode"))
                    {
                        filename = filename + "_100_200";
                    }
                    else
                    {
                        filename = filename + "_50_100_200";
                    }
                    break;
                case ControllerType.SG55:
                case ControllerType.SG300:
                case ControllerType.SG400:
                    filename = filename + "_300_400";
                    break;
                case ControllerType.SG300P:
                    filename = filename + "_300P";
                    break;
                case ControllerType.SG100P:
                    filename = filename + "_100P";
                    break;
                case ControllerType.SG101:
                    // SG101 and SG105 ignore both featureName and the prefix choice and always
                    // load Pic_101.jpg or Pic_105.jpg.
                    filename = (string.Format(applicationPath + @"\jpegs\" + "Pic_", new object[0]));
                    filename += "101";
                    break;
                case ControllerType.SG105:
                    filename = (string.Format(applicationPath + @"\jpegs\" + "Pic_", new object[0]));
                    filename += "105";
                    break;
                case ControllerType.HSG100:
                    filename = filename +"_HSG100";
                    break;
                case ControllerType.SHSG100:
                    filename = filename +"_SHSG100";
                    break;
                case ControllerType.SMHSG100:
                    filename = filename +"_SMHSG100";
                    break;
                case ControllerType.SMSG100:
                    filename = filename +"_SMSG100";
                    break;
                // An unknown type returns without touching the current image.
                default:
                    return;
            }
            filename = filename + ".jpg";

            // A path equal to the last successful load skips reloading. A missing file is only
            // logged, so the current image stays.
            if (filename == _currentImageName) return;

            Log.Info("UpdateWiringImage Name -> " + filename);
            if (File.Exists(filename) == false)
            {
                Log.Info("UpdateWiringImage File Missing :: " + filename);
                return;
            }


            try
            {
                // The image is loaded from file, so the file is held open while the image exists;
                // the previous one is disposed once replaced. On failure _currentImageName is not
                // updated, so the load is retried next time.
                Image previous = groupBoxWiring.BackgroundImage;
                groupBoxWiring.BackgroundImage = Image.FromFile(filename);
                previous?.Dispose();
                _currentImageName = filename;
            }
            catch (Exception ex)
            {
                Log.Error("UpdateWiringImageRC->" + ex.Message);
            }

        }


        /// <summary>
        /// Switch controls depending on Position Mode
        /// </summary>
        /// <param name="numericUpDownOn">True shows the numeric box for speed 2, false shows the text box</param>
        void SwitchControls(bool numericUpDownOn)
        {
            // Swaps numericUpDownSpeed2 and textBoxSpeed2 in column 1, row 1 of
            // tableLayoutPanelSpeedParas. The Contains checks make repeated calls with the same
            // argument do nothing, and the removed control stays in its field so it can be added
            // again.
            if (numericUpDownOn)//enumInput
            {
                if (!tableLayoutPanelSpeedParas.Controls.Contains(numericUpDownSpeed2))
                {
                    tableLayoutPanelSpeedParas.Controls.Remove(textBoxSpeed2);
                    tableLayoutPanelSpeedParas.Controls.Add(numericUpDownSpeed2, 1, 1);
                }
            }
            else //enumLVDT
            {
                if (!tableLayoutPanelSpeedParas.Controls.Contains(textBoxSpeed2))
                {
                    tableLayoutPanelSpeedParas.Controls.Remove(numericUpDownSpeed2);
                    tableLayoutPanelSpeedParas.Controls.Add(textBoxSpeed2, 1, 1);
                }
            }
        }
        #endregion
    }
}

/*
 * Handles the form's device link: it finds the governor as a USB serial port or a USB HID device,
 * opens and closes that link, polls it on a timer, and switches the screen between its online and
 * offline states. The USB attach and remove handlers look for the serial device first and fall
 * back to scanning HID device paths for PIDs listed in pidDic. Per-PID flags in the shared ini
 * file mark which PID an instance holds: 1 when connected, 0 on close or removal. The buttonO Tag
 * ("1" online, "0" offline) is the port state read by Connect, Disconnect and SetComPort;
 * SetComPort and the attach handler hold mutex while they run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Media;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using System.Management;
using System.Management.Instrumentation;
using System.Security.AccessControl;

namespace SpeedGovernorConfiguration
{
	public partial class Main : Form
	{
		/// <summary>
		/// Event handler that closes the form as soon as it is raised.
		/// </summary>
		private void MyForm_CloseOnStart(Object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Sets the Cancel result first, so whoever opened the form sees it. The close is posted
		/// with BeginInvoke, so it runs only after the current message has finished, not inside it.
		/// </summary>
		private void CancelLoading()
		{
			DialogResult = DialogResult.Cancel;
			this.BeginInvoke(new MethodInvoker(this.CloseThisForm));
		}
		private void CloseThisForm()
		{
			this.Close();

		}
		#region OS information.
		/// <summary>
		/// Mixes Windows releases with the non-Windows PlatformID values. UnKnown is the fallback
		/// for any platform or version number that the lookup below does not match.
		/// </summary>
		internal enum WindowsVersions
		{
			Win95, Win98, WinMe,
			WinNT3or4,
			Win2000,
			WinXP,
			WinServer2003,
			WinVista,Win7,Win8,
			Unix,MacOSX,Xbox,
			UnKnown
		}

		/// <summary>
		/// Maps the platform and the major/minor version to an enum value. The version pairs are
		/// checked only for Win32Windows and Win32NT. For example, NT 6.1 returns Win7, while NT
		/// 6.3 or NT 10.0 matches no inner case, reaches the break, and ends as UnKnown.
		/// </summary>
		internal static WindowsVersions
				 GetCurrentWindowsVersion()
		{
			OperatingSystem os = Environment.OSVersion;

			if (os.Platform == PlatformID.Win32Windows)
			{
				// On the Win9x platform only the minor number tells the releases apart: 0, 10 and
				// 90. Any other minor falls through to UnKnown.
				switch (os.Version.Minor)
				{
					case 0:
						return WindowsVersions.Win95;
					case 10:
						return WindowsVersions.Win98;
					case 90:
						return WindowsVersions.WinMe;
				}
			}
			else if (os.Platform == PlatformID.Win32NT)
			{
				switch (os.Version.Major)
				{
					case 3:
					case 4:
						return WindowsVersions.WinNT3or4;
					case 5:
						switch (os.Version.Minor)
						{
							case 0:
								return WindowsVersions.Win2000;
							case 1:
								return WindowsVersions.WinXP;
							case 2:
								return WindowsVersions.WinServer2003;
						}
						// Break rather than return, so an unmatched 5.x minor ends at UnKnown.
						break;
					case 6:
						switch (os.Version.Minor)
						{
							case 0: return WindowsVersions.WinVista;
							case 1: return WindowsVersions.Win7;
							case 2: return WindowsVersions.Win8;
						}
						break;
				}
			}
			else if (os.Platform == PlatformID.Unix)
				return WindowsVersions.Unix;
			else if (os.Platform == PlatformID.MacOSX)
				return WindowsVersions.MacOSX;
			else if (os.Platform == PlatformID.Xbox)
				return WindowsVersions.Xbox;

			return WindowsVersions.UnKnown;
		}
		
		/// <summary>
		/// Retrieves the Operating System type
		/// </summary>
		/// <returns>True if this is a server OS, otherwise false</returns>
		private bool IsServerVersion()
		{
			// Reads the first Win32_OperatingSystem instance through WMI. Any ProductType other
			// than 1 counts as a server. If the query yields no instance, the method returns
			// false.
			using (var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem"))
			{
				foreach (ManagementObject x in searcher.Get())
				{
					return ((uint)x.GetPropertyValue("ProductType") != 1);
				}
			}
			return false;
		}
		/// <summary>
		/// To Get Os Name and details from the machine which is running this Application
		/// </summary>
		private void LogOSDetails()
		{
			Boolean IsServer;
			Log.Info("Operating System Detaiils");
			OperatingSystem os = System.Environment.OSVersion;
			Log.Info("OS Version: " + os.Version.ToString());
			Log.Info("OS Platoform: " + os.Platform.ToString());
			Log.Info("OS SP: " + os.ServicePack.ToString());
			Log.Info("OS Version String: " + os.VersionString.ToString());
			Version ver = os.Version;

			Log.Info("Major version: " + ver.Major.ToString());
			Log.Info("Major Revision: " + ver.MajorRevision.ToString());
			Log.Info("Minor version: " + ver.Minor.ToString());
			Log.Info("Minor Revision: " + ver.MinorRevision.ToString());
			Log.Info("Build: " + ver.Build.ToString());
			// Queried once before the switch, because the name choices for versions 5.x and 6.x
			// depend on it.
			IsServer = IsServerVersion();
			String strOSName = "Operation System Name : ";
			// Builds a readable name from the major/minor pair and the server flag. For example,
			// 6.1 on a workstation gives "Windows 7". Minor 3 or higher under major 6 is named
			// 2012 R2 or 8.1. Any major outside 3 to 6, such as 10, adds no name, so only the
			// bitness below is appended.
			switch (ver.Major)
			{
				case 3:
					strOSName += "Windows NT 3.51";
					break;
				case 4:
					strOSName += "Windows NT 4.0";
					break;
				case 5:
					if (ver.Minor == 0)
					{
						strOSName += "Windows 2000";
					}
					else if (ver.Minor == 1)
					{
						strOSName += "Windows XP";
					}
					else if (IsServer)
					{
						// SM_SERVERR2
						if (WindowsAPI.GetSystemMetrics(89) == 0)
						{
							strOSName += "Windows Server 2003";
						}
						else
						{
							strOSName += "Windows Server 2003 R2";
						}

					}
					else
					{
						strOSName += "Windows XP";
					}
					break;
				case 6:
					if (ver.Minor == 0)
					{
						if (IsServer)
						{
							strOSName += "Windows Server 2008";

						}
						else
						{
							strOSName += "Windows Vista";

						}
					}
					else if (ver.Minor == 1)
					{
						if (IsServer)
						{
							strOSName += "Windows Server 2008 R2";

						}
						else
						{
							strOSName += "Windows 7";

						}
					}
					else if (ver.Minor == 2)
					{
						strOSName += "Windows 8";
					}
					else
					{
						if (IsServer)
						{
							strOSName += "Windows Server 2012 R2";
						
						}
						else
						{
							strOSName += "Windows 8.1";
						}
                        
					}
					break;
				default:
					break;
			}
			// The OS bitness is appended to the name, while the process bitness is logged on its
			// own line. A 32-bit process on a 64-bit OS therefore logs "64-Bit" in the name and
			// then "32-Bit Processer".
			if (Environment.Is64BitOperatingSystem)
			{
				strOSName += " 64-Bit";
			}
			else
			{
				strOSName += " 32-Bit";
			}
			Log.Info(strOSName);
			if (Environment.Is64BitProcess)
			{
				Log.Info("64-Bit Processer");
			}
			else
			{
				Log.Info("32-Bit Processer");
			}
			Log.Info("MachineName : " + Environment.MachineName);
			// IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one, so this line repeats the
			// process bitness in bytes.
			Log.Info("Pointer Size :" + IntPtr.Size.ToString());
		}
		/// <summary>
		/// To make the Application to Come to forefront
		/// </summary>
		private void ShowMe()
		{
			// A minimized window is restored as maximized, whatever size it had before.
			if (WindowState == FormWindowState.Minimized)
			{
				WindowState = FormWindowState.Maximized;
			}


			// get our current "TopMost" value
			bool top = TopMost;
			// make our form jump to the top of everything
			TopMost = true;
			// set it back to whatever it was

			TopMost = top;
		}

		/// <summary>
		/// Returns an empty string for any platform or version it cannot name, and adds the service
		/// pack and bitness only after a name was found. Example: NT 6.1 with service pack "Service
		/// Pack 1" on a 64-bit system gives "Windows 7 Service Pack 1 64-bit".
		/// </summary>
		private String getOSInfo()
		{
			//Get Operating system information.
			OperatingSystem os = Environment.OSVersion;
			//Get version information about the os.
			Version vs = os.Version;

			//Variable to hold our return value
			String operatingSystem = "";

			if (os.Platform == PlatformID.Win32Windows)
			{
				//This is a pre-NT version of Windows
				switch (vs.Minor)
				{
					case 0:
						operatingSystem = "95";
						break;
					case 10:
						if (vs.Revision.ToString() == "2222A")
							operatingSystem = "98SE";
						else
							operatingSystem = "98";
						break;
					case 90:
						operatingSystem = "Me";
						break;
					default:
						break;
				}
			}
			else if (os.Platform == PlatformID.Win32NT)
			{
				switch (vs.Major)
				{
					case 3:
						operatingSystem = "NT 3.51";
						break;
					case 4:
						operatingSystem = "NT 4.0";
						break;
					case 5:
						// Any 5.x minor other than 0 is reported as XP, which includes 5.2.
						if (vs.Minor == 0)
							operatingSystem = "2000";
						else
							operatingSystem = "XP";
						break;
					case 6:
						// Minors of 3 and above are all reported as 8.1.
						if (vs.Minor == 0)
							operatingSystem = "Vista";
						else if (vs.Minor == 1)
							operatingSystem = "7";
						else if (vs.Minor == 2)
							operatingSystem = "8";
						else
							operatingSystem = "8.1";
						break;
					default:
						break;
				}
			}
			//Make sure we actually got something in our OS check
			//We don't want to just return " Service Pack 2" or " 32-bit"
			//That information is useless without the OS version.
			if (operatingSystem != "")
			{
				//Got something.  Let's prepend "Windows" and get more info.
				operatingSystem = "Windows " + operatingSystem;
				//See if there's a service pack installed.
				if (os.ServicePack != "")
				{
					//Append it to the OS name.  i.e. "Windows XP Service Pack 3"
					operatingSystem += " " + os.ServicePack;
				}
				//Append the OS architecture.  i.e. "Windows XP Service Pack 3 32-bit"
				operatingSystem += " " + getOSArchitecture().ToString() + "-bit";
			}
			//Return the information we've gathered.
			return operatingSystem;
		}

		/// <summary>
		/// Gets the system architecture.
		/// </summary>
		private int getOSArchitecture()
		{
			// A 32-bit process on a 64-bit OS finds the OS's architecture in PROCESSOR_ARCHITEW6432,
			// since PROCESSOR_ARCHITECTURE reads "x86" there.
			string pa =
			  Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432") ??
			  Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
			// If the variable is missing or starts with "x86", the result is 32.
			return ((string.IsNullOrEmpty(pa) ||
			  string.Compare(pa, 0, "x86", 0, 3, true) == 0) ? 32 : 64);
		}
		#endregion
		#region IsUserAdministrator.
		/// <summary>
		/// Checks the current Windows identity for the built-in Administrators role. Any exception
		/// while reading the identity or role is treated as not an administrator, so callers get
		/// false rather than an error.
		/// </summary>
		bool IsUserAdministrator()
		{
			//bool value to hold our return value
			bool isAdmin;
			try
			{
				//get the currently logged in user
				WindowsIdentity user = WindowsIdentity.GetCurrent();
				WindowsPrincipal principal = new WindowsPrincipal(user);
				isAdmin = principal.IsInRole(WindowsBuiltInRole.Administrator);

			}
			catch (UnauthorizedAccessException)
			{
				isAdmin = false;
			}
			catch (Exception)
			{
				isAdmin = false;
			}
			return isAdmin;
		}
		#endregion
		#region ReadDeviceTimerElapsed() usbEvent_receiver().
		/// <summary>
		/// Timer callback that sends one poll command per tick. HID takes priority: when
		/// _usbHidAvailable is set the serial port is not polled on that tick. A serial
		/// CommPortException stops the timer, so polling does not resume until something re-enables
		/// it. ShowException moves itself onto the UI thread.
		/// </summary>
		void ReadDeviceTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			if (_usbHidAvailable)
			{
				BaseTerm.term.SendCommandHid(_theReferenceUsbDevice, _controllerType);
				return;
			}
			if (_comportAvailable)
			{
				try
				{
					BaseTerm.term.SendCommand();
				}
				catch (CommPortException ex)
				{
					ShowException(ex);
					Log.Error("ReadDeviceTimerElapsed : " + ex.Message);
					_readDeviceTimer.Enabled = false;
				}

			}
		}

		/// <summary>
		/// Raised by the HID device object when its attach state changes. It records the PID flag
		/// in the ini file, 1 while attached and 0 when detached, so other instances can see
		/// whether the PID is in use. It then switches the screen through InitControlsFunction.
		/// </summary>
		void usbEvent_receiver(object o, EventArgs e)
		{
			int pidStatus = 0;
			if (_theReferenceUsbDevice.isDeviceAttached)
			{
				_pidNo = _theReferenceUsbDevice.pidNumber;
				pidStatus = 1;
			}
			else
			{
				_pidNo = 0;
				isHIDConnected = false;
			}
			// The ini key comes from the device's pidNumber, not _pidNo, so the flag is still
			// cleared for the right key after _pidNo was zeroed above.
			BaseTerm.ini.WriteValue("PID", _theReferenceUsbDevice.pidNumber.ToString(), pidStatus);
			InitControlsFunction(_theReferenceUsbDevice.isDeviceAttached);

		}
		#endregion
		#region InitControls.
		/// <summary>
		/// layoutType selects the layout: 0 and 101 are speed controllers, 105 is the dual fuel
		/// layout, and 301 is the pressure layout. Any other value keeps only the shared settings
		/// made before the switch. The needle lookups by name assume those elements exist in the
		/// instrument designs.
		/// </summary>
		void InitControlsScreen(bool enableStatus,bool enableStatusDF, object[] positionModeItems, string speedText, string speedUnitText, int layoutType)
		{
			// DecimalPlaces and Increment are reset to whole numbers here, so the 0.1 bar step set
			// by layout 301 does not carry over when another layout is chosen later.
			comboBoxPositionMode.Items.Clear();
			groupBoxChoperFreq.Visible = true;
			numericUpDownSpeed3.DecimalPlaces = 0;
			numericUpDownSpeed3.Increment = 1;

			comboBoxPositionMode.Items.AddRange(positionModeItems);
			ledBulb_DualFuel.Visible = enableStatusDF;
			ledBulb_DF_Switch.Visible = false;
			ledBulb_GasP.Visible = false;
			ledBulb_ShutDown.Visible = false;
			label_DualFuel.Visible = enableStatusDF;
			groupBoxPid2.Visible = enableStatus;
			LabelSpeed1.Text = speedText;
			LabelSpeed1Unit.Text = speedUnitText;
			// Only controls whose names begin with "L" or "n" are toggled in these panels. Any
			// other control keeps its visibility.
			foreach (Control myControl in tableLayoutPanelSpeedParas.Controls)
			{
				if (myControl.Name.StartsWith("L"))
				{
					myControl.Visible = enableStatus;
				}
				if (myControl.Name.StartsWith("n"))
				{
					myControl.Visible = enableStatus;
				}
			}
			foreach (Control myControl in tableLayoutPanelSpeedSelection.Controls)
			{
				if (myControl.Name.StartsWith("L"))
				{
					myControl.Visible = enableStatus;
				}
				if (myControl.Name.StartsWith("n"))
				{
					myControl.Visible = enableStatus;
				}
			}
			tableLayoutPanelOptionsCheckBoxes.Visible = enableStatus;
			foreach (Control myControl in tableLayoutPanelOptionsNumerics.Controls)
			{
				if (myControl.Name.StartsWith("L"))
				{
					myControl.Visible = enableStatus;
				}
				if (myControl.Name.StartsWith("n"))
				{
					myControl.Visible = enableStatus;
				}
			}
			labelSpeedControlVolt.Text = "Speed Control Voltage";
			// Both needles are fetched before the switch because several layouts show or hide
			// them. The casts assume that GetByName returns a Needle for that name.
			PerpetuumSoft.Instrumentation.Model.Needle ndlOverSpeedPWM = (PerpetuumSoft.Instrumentation.Model.Needle)IndicatorWidgetPWM.Instrument.GetByName("NeedleOverSpeed");

			PerpetuumSoft.Instrumentation.Model.Needle ndlOverSpeed = (PerpetuumSoft.Instrumentation.Model.Needle)indicatorWidget_Speed.Instrument.GetByName("NeedleOverSpeed");


			CheckBoxSpeedSelection.Text = "Synch. / Load Sharing";
			CheckBoxDigitalMode.Text = "Binary Speed Up Down";
			LabelSpeed2Unit.Text = "RPM";
			groupBoxActuatorPosition.Text = "Actuator Position";
			// LabelSpeed is set by each known layout and written to both gauges' Label1 after the
			// switch. For an unknown layoutType, the gauges keep whatever LabelSpeed held before.
			switch (layoutType)
			{
				case 0:
					LabelPosMode.Text = "Position Mode";
					LabelSpeed = "RPM";
					ndlOverSpeedPWM.Visible = true;
					ndlOverSpeed.Visible = true;
					flowLayoutPanel4.Visible = true;
					flowLayoutPanel1.Visible = true;
					labelSpeedControlVoltage1.Visible = true;
					textBoxSpeedControlVoltage1.Visible = true;
					LabelSpeed2.Text = "Speed 2";
					LabelSpeed3.Text = "Speed 3";
					groupBoxPid2.Text = "PID Parameters 2";
					groupBoxPid1.Text = "PID Parameters 1";
					tableLayoutPanelPid2.Visible = true;
					numericUpDownSpeed2.Maximum = 9000;
					break;

				case 101:
					LabelPosMode.Text = "Position Mode";
					LabelSpeed = "RPM";
					ndlOverSpeedPWM.Visible = true;
					ndlOverSpeed.Visible = true;
					flowLayoutPanel4.Visible = true;
					flowLayoutPanel1.Visible = true;
					labelSpeedControlVoltage1.Visible = true;
					textBoxSpeedControlVoltage1.Visible = true;
					LabelSpeed2.Text = "Speed 2";
					LabelSpeed3.Text = "Speed 3";
					tableLayoutPanelPid2.Visible = true;
					numericUpDownSpeed2.Maximum = 9000;
					break;
				// The dual fuel layout hides the overspeed needles, the speed-control voltage
				// fields and the second PID table, and limits numericUpDownSpeed2 to 999 because
				// it is used as a ramp factor here.
				case 105:
					LabelSpeed1.Visible = true;
					LabelSpeed1Unit.Visible = true;

					numericUpDownSpeed2.Visible = true;
					LabelSpeed2.Visible = true;
					LabelSpeed2.Text = "Ramp Factor Down";

					numericUpDownSpeed3.Visible = true;
					LabelSpeed3.Visible = true;
					LabelSpeed3.Text = "Ramp Factor Up";

					numericUpDownSpeed1.Visible = true;

					LabelFuelLimit.Visible = true;
					LabelFuelLimitUnit.Visible = true;
					numericUpDownFuelLimit.Visible = true;
					LabelPosMode.Visible = true;
					LabelPosMode.Text = "Feedback Sensor";
					ledBulb_DF_Switch.Visible = true;
					ledBulb_GasP.Visible = true;
					ledBulb_ShutDown.Visible = true;
					LabelSpeed = "DF Control";
					ndlOverSpeedPWM.Visible = false;
					ndlOverSpeed.Visible = false;
					flowLayoutPanel4.Visible = false;
					flowLayoutPanel1.Visible = false;
					labelSpeedControlVoltage1.Visible = false;
					textBoxSpeedControlVoltage1.Visible = false;
					tableLayoutPanelPid2.Visible = false;
					numericUpDownSpeed2.Maximum = 999;
					break;
				// The pressure layout reuses the speed fields for pressure. Speed2 becomes a
				// sensor range capped at 100 bar, and Speed3 becomes the required pressure with
				// one decimal place and a 0.1 step.
				case 301:
					LabelPosMode.Text = "Position Mode";
					LabelSpeed = "RPM";
					ndlOverSpeedPWM.Visible = true;
					ndlOverSpeed.Visible = true;
					flowLayoutPanel4.Visible = true;
					flowLayoutPanel1.Visible = true;
					labelSpeedControlVoltage1.Visible = true;
					textBoxSpeedControlVoltage1.Visible = true;
					CheckBoxSpeedSelection.Text = "Reverse Acting";
					CheckBoxDigitalMode.Text = "Sensor 4-20 mA / 2-10V";

					LabelSpeed2.Text = "Sensor Range";
					LabelSpeed3.Visible = false;

					groupBoxPid1.Text = "PID Parameters Speed Ctrl";
					groupBoxPid2.Text = "PID Pressure Control";

					labelSpeedControlVolt.Text = "Pressure (bar)";
					LabelSpeed2Unit.Text = "bar";
					LabelSpeed3Unit.Text = "bar";

					LabelSpeed3.Visible = true;
					LabelSpeed3.Text = "Req. Pressure";
					numericUpDownSpeed3.Visible = true;
					numericUpDownSpeed3.DecimalPlaces = 1;
					numericUpDownSpeed3.Increment = 0.1M;

					tableLayoutPanelPid2.Visible = true;
					CheckBoxExtTrim.Enabled = true;
					numericUpDownSpeed2.Maximum = 100;
					groupBoxActuatorPosition.Text = "Pressure";
					break;

			}
			((PerpetuumSoft.Instrumentation.Model.Label)IndicatorWidgetPWM.Instrument.GetByName("Label1")).Text = LabelSpeed;
			((PerpetuumSoft.Instrumentation.Model.Label)indicatorWidget_Speed.Instrument.GetByName("Label1")).Text = LabelSpeed;
		}
		/// <summary>
		/// Switches the form between HID online and offline. Calls from other threads are re-posted
		/// to the UI thread. A connect request while HID is already marked available returns at
		/// once, so a repeated attach event does not redo the setup.
		/// </summary>
		void InitControlsFunction(bool enableStatus)
		{
			if (this.InvokeRequired)
			{
				BeginInvoke(new Main.InitControls(InitControlsFunction), new object[] { enableStatus });
				return;
			}

			if (enableStatus && _usbHidAvailable)
			{
				return;
			}
			// The controller type is cleared on both connect and disconnect, so it is identified
			// again from the next replies.
			BaseTerm.term.ControllerTypeIdentified = BaseTerm.ControllerTypeIdentifyingState.Unidentified;
			if (enableStatus)
			{
				_usbHidAvailable = true;
				_readDeviceTimer.Enabled = true;
				this.Text = "Speed Governor Configuration" + "   V " + Assembly.GetEntryAssembly().GetName().Version;                    
				toolStripStatusLabelPortInfo.Text = "USB HID";
				_readDeviceTimer.Enabled = true;
				labelRunStatus.Visible = true;
				labelRunStatus.Text = "Online";
				labelRunStatus.ForeColor = Color.Green;
				ledBulbStatus.Visible = true;
				ledBulbStatus.On = true;
				timerLed.Enabled = true;
				grpmoreOptions.Enabled = true;
				lbBiasVoltage.ForeColor = Color.DarkBlue;
				lbFSpeedtrim.ForeColor = Color.DarkBlue;
				cbOvercurrentshutdown.ForeColor = Color.Black;
				cbExtspeedInput.ForeColor = Color.Black;
				cbOverspeedlatching.ForeColor =  Color.Black;
				nBiasVolatge.ForeColor = Color.Black;
				nFSSpeedTrim.ForeColor = Color.Black;
				cbSpeedMeasure.ForeColor = Color.Black;
				cbSoftCoupling.ForeColor = Color.Black;
				cbLead.ForeColor = Color.Black;
				cbLag.ForeColor = Color.Black;

			}
			else
			{
				// The timer is stopped only if HID was the active link. The speed history queues
				// are then cleared and ResetControls restores the offline screen.
				if (_usbHidAvailable)
				{
					_readDeviceTimer.Enabled = false;
				}
				_usbHidAvailable = false;
				_speedHistoryXQueue.Clear();
				_speedHistoryQueue.Clear();
				this.Text = "Speed Governor Configuration" + "   V " + Assembly.GetEntryAssembly().GetName().Version;
				ResetControls();

			}

		}
		#endregion
		#region SetComPort.
		/// <summary>
		/// Toggles the serial port based on the buttonO Tag: "1" closes it and writes PID flag 0,
		/// anything else tries to open it and writes flag 1 on success. It clears the written-item
		/// list and the controller identification each time, and holds mutex for the whole toggle.
		/// </summary>
		private void SetComPort()
		{
			mutex.WaitOne();
			UpdatedItems.WrittenItems.Clear();
			BaseTerm.term.ControllerTypeIdentified = BaseTerm.ControllerTypeIdentifyingState.Unidentified;
			if (buttonO.Tag.ToString() == "1")
			{               
				// The _info window is closed and dropped before the port closes.
				if (_info != null) { _info.Close(); }
				_info = null;
				BaseTerm.term.Close();
				buttonO.Tag = "0";
				buttonO.Text = "Offline";
				BaseTerm.ini.WriteValue("PID", SerialPid.ToString(), 0);
				isComPortConnected = false;
				
			}
			else
			{
				try
				{
					// A false return from Open leaves the Tag at "0" and writes no ini flag. Only
					// a CommPortException writes flag 0.
					if (BaseTerm.term.Open())
					{
						ShowMsg(">>>> ONLINE");
						buttonO.Tag = "1";
						buttonO.Text = "Online";
						isComPortConnected = true;
						BaseTerm.ini.WriteValue("PID", SerialPid.ToString(), 1);
					}
					else
					{
						ShowMsg(">>>> PORT UNAVAILABLE");
					}
				}
				catch (CommPortException ex)
				{
					BaseTerm.ini.WriteValue("PID", SerialPid.ToString(), 0);
					ShowException(ex);
					Log.Error("SetComPort : " + ex.Message);
					isComPortConnected = false;
				}
			}
			mutex.ReleaseMutex();

		}
		/// <summary>
		/// Manual toggle with the same open/close steps as SetComPort, but without mutex, without
		/// ini flag writes and without updating isComPortConnected.
		/// </summary>
		void buttonO_Click(object sender, EventArgs e)
		{
			if (buttonO.Tag.ToString() == "1")
			{
				if (_info != null) { _info.Close(); }
				_info = null;
				BaseTerm.term.Close();
				buttonO.Tag = "0";
				buttonO.Text = "Offline";
			}
			else
			{

				try
				{
					if (BaseTerm.term.Open())
					{
						ShowMsg(">>>> ONLINE");
						buttonO.Tag = "1";
						buttonO.Text = "Online";
					}
					else
					{
						ShowMsg(">>>> PORT UNAVAILABLE");
					}
				}
				catch (CommPortException ex)
				{
					ShowException(ex);
					Log.Error("buttonO_Click : " + ex.Message);
				}
			}
		}

		#endregion
		#region ShowException.
		/// <summary>
		/// Can be called from any thread; calls off the UI thread are re-posted through
		/// BeginInvoke. The current selection colour is saved and restored so that text appended
		/// later is not red.
		/// </summary>
		public void ShowException(CommPortException e)
		{
			if (this.InvokeRequired)
			{
				BeginInvoke(new ShowExceptionDelegate(this.ShowException), new object[] { e });
				return;
			}

			Color col = textBoxR.SelectionColor;

			textBoxR.SelectionColor = Color.Red;
			textBoxR.AppendText("\r\n" + ">>>> EXCEPTION" + "\r\n");

			textBoxR.SelectionColor = Color.Red;
			textBoxR.AppendText(e.Message);
			// The inner exception's message is printed on its own line when present.
			if (e.InnerException != null)
			{
				textBoxR.AppendText("\r\n");
				textBoxR.SelectionColor = Color.Red;
				textBoxR.AppendText(e.InnerException.Message);
			}

			textBoxR.SelectionColor = Color.Red;
			textBoxR.AppendText("\r\n" + ">>>> END EXCEPTION" + "\r\n");

			textBoxR.SelectionColor = col;
		}
		#endregion
		#region ShowChar.
		/// <summary>
		/// Routes text to InvokeFunction with type 1 (append with a line break) or type 2 (append
		/// as is). The arguments are packed into an array so BeginInvoke can pass them when the
		/// call comes from another thread.
		/// </summary>
		public void ShowChar(string s, bool nl)
		{
			object[] arrayObjects;
			int type;

			if (nl)
			{
				type = 1;
			}
			else
			{
				type = 2;
			}

			arrayObjects = new Object[2] { s, type };

			if (this.InvokeRequired)
			{
				BeginInvoke(new InvokeDelegate(this.InvokeFunction), arrayObjects);
				return;
			}
			InvokeFunction(s, type);

		}

		/// <summary>
		/// Type 3 messages are shown in green between blank lines, as status markers such as
		/// "&gt;&gt;&gt;&gt; ONLINE".
		/// </summary>
		public void ShowMsg(string s)
		{
			object[] arrayObjects;
			int type;

			type = 3;

			arrayObjects = new Object[2] { s, type };

			if (this.InvokeRequired)
			{
				BeginInvoke(new InvokeDelegate(this.InvokeFunction), arrayObjects);
				return;
			}
			InvokeFunction(s, type);

		}

		/// <summary>
		/// Every string is logged before it is shown. An unknown type is logged but not displayed.
		/// </summary>
		private void InvokeFunction(string s, int t)
		{

			Log.Info(s);
			switch (t)
			{
				case 2:
					textBoxR.AppendText(s);
					break;
				case 1:
					textBoxR.AppendText(s);
					textBoxR.AppendText("\r\n");
					break;
				case 3:
					Color col = textBoxR.SelectionColor;
					textBoxR.SelectionColor = Color.Green;
					textBoxR.AppendText("\r\n" + s + "\r\n");
					textBoxR.SelectionColor = col;
					break;
				default:
					break;

			}
		}
		#endregion
		#region OnClose() OnOpen().
		/// <summary>
		/// AfterOnClose updates the UI on its own thread. The read timer is stopped only if no HID
		/// device still needs polling.
		/// </summary>
		public void OnClose()
		{
			AfterOnClose("0");
			if (!_usbHidAvailable)
			{
				_readDeviceTimer.Enabled = false;
			}
			
			
		}
		/// <summary>
		/// Greys the receive box, writes PID flag 0 for SerialPid and marks buttonO offline, then
		/// resets the controls. Both branches of the settings-file check set the same title.
		/// </summary>
		void AfterOnClose(string data)
		{
			if (this.InvokeRequired)
			{
				BeginInvoke(new StringDelegate(this.AfterOnClose), new object[] { data });
				return;
			}

			textBoxR.BackColor = Color.DarkGray;
			BaseTerm.ini.WriteValue("PID", SerialPid.ToString(), 0);
			buttonO.Tag = "0";
			buttonO.Text = "Offline";

			if (BaseTerm.settingsFileName == "")
				this.Text = "Speed Governor Configuration" + "   V " + Assembly.GetEntryAssembly().GetName().Version;
			else
				this.Text = "Speed Governor Configuration" + "   V " + Assembly.GetEntryAssembly().GetName().Version;
			ResetControls();
		}
		/// <summary>
		/// Mirror of AfterOnClose for an opened port: it marks buttonO online, takes the port name
		/// from the settings and writes PID flag 1. It has no InvokeRequired check, so it expects
		/// to be called on the UI thread.
		/// </summary>
		public void OnOpen()
		{
			buttonO.Tag = "1";
			buttonO.Text = "Online";
			textBoxR.BackColor = Color.White;

			this.Text = "Speed Governor Configuration" + "   V " + Assembly.GetEntryAssembly().GetName().Version;
			_commPort = BaseTerm.settings.port;
			BaseTerm.ini.WriteValue("PID", SerialPid.ToString(), 1);
			toolStripStatusLabelPortInfo.Text = _usbDeviceProperties.COMPort;
		}
		#endregion
		#region  buttonSend_Click.
		void buttonSend_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#region InitializeUsbDetector.
		public void InitializeUsbDetector()
		{
		}
		#endregion
		#region  USBTryMyDeviceConnection().
		/// <summary>
		/// Looks for a serial device with the fixed vendor number 1240 and SerialPid. On success,
		/// _usbDeviceProperties is filled through the ref argument. Any exception is logged and
		/// reported as None.
		/// </summary>
		private UsbDevice USBTryMyDeviceConnection()
		{
			try
			{
				if (USBClass.GetUSBDevice(1240u, SerialPid, ref _usbDeviceProperties, true))
				{
					return UsbDevice.Serial;
				}
				return UsbDevice.None;
			}
			catch (Exception ex)
			{
				Log.Error("USBTryMyDeviceConnection : " + ex.Message);
				return UsbDevice.None;
			}
		}
		#endregion

		#region  USBPort_USBDeviceAttached().
		/// <summary>
		/// Runs under mutex whenever a USB device arrives, and does nothing while the serial device
		/// is already connected. If the serial device is present, it reconnects only when the ini
		/// flag for SerialPid is 0. Otherwise it scans HID paths for PIDs in pidDic and connects to
		/// the first one that no other instance holds.
		/// </summary>
		private void USBPort_USBDeviceAttached(object sender, USBClass.USBDeviceEventArgs e)
		{
			mutex.WaitOne();
			if (MyUSBDeviceConnected == false)
			{
				_commType = USBTryMyDeviceConnection();

				if (_commType == UsbDevice.None)
				{
					// An HID link already in place ends the handler early. The mutex is released
					// on each early return.
					if (isHIDConnected)
					{
						mutex.ReleaseMutex();
						return;
					}
					if (_theReferenceUsbDevice != null)
					{
						if (_theReferenceUsbDevice.isDeviceAttached)
						{
							mutex.ReleaseMutex();
							return;
						}
					}
					List<string> hidDevicesPathList = new List<string>();
					List<int> pidlist = new List<int>();
					// Room for up to 128 paths. Empty slots are filtered out below, so the array
					// is rebuilt with only the found paths.
					String[] DevicePath = new String[128];
					int noOfHidDevice = 0;
					if (_theReferenceUsbDevice == null)
					{
						_theReferenceUsbDevice = new usbReferenceDevice(1240, SerialPid);
					}
					_theReferenceUsbDevice.findHidDevices(ref DevicePath, ref noOfHidDevice);
					foreach (String detailPath in DevicePath)
					{
						if (!String.IsNullOrEmpty(detailPath))
						{
							hidDevicesPathList.Add(detailPath);
						}
					}

					DevicePath = hidDevicesPathList.ToArray();
					for (int i = 0; i < DevicePath.Length; i++)
					{
						// Reads the four characters after "vid_" and after "pid_" as hex numbers.
						// For example, "pid_0010" gives 16. At least four characters are assumed
						// to follow each marker. Only paths whose VID parses to 1240 add their PID
						// to pidlist.
						int idbegin = DevicePath[i].IndexOf("vid_");
						if (idbegin >= 0)
						{
							Log.Info("HID Details From Driver : " + DevicePath[i]);
							String vidText = DevicePath[i].Substring(idbegin + 4).Substring(0, 4);
							int vidInt = 0;
							if (int.TryParse(vidText, System.Globalization.NumberStyles.AllowHexSpecifier, null, out vidInt) && vidInt == 1240)
							{
								Log.Info("HID Vid Detected : " + vidText);
								int idbegin2 = DevicePath[i].IndexOf("pid_");
								if (idbegin2 >= 0)
								{
									String pidText = DevicePath[i].Substring(idbegin2 + 4).Substring(0, 4);
									Log.Info("HID Pid Detected : " + pidText);
									int pidInt = 0;
									if (int.TryParse(pidText, System.Globalization.NumberStyles.AllowHexSpecifier, null, out pidInt))
									{
										pidlist.Add(pidInt);
									}
								}
							}
						}
					}
					// A PID is skipped when another process of the same name has the window title
					// this form would take for it: the current title, two spaces, and the pidDic
					// name.
					foreach (int key in pidDic.Keys)
					{
						if (pidlist.Contains(key))
						{
							String formName = this.Text;
							formName = formName + "  " + pidDic[key];
							Log.Info("USB Attach nPIDList :" + formName);
							Process[] pro = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);

							bool isRunning = false;
							foreach (Process proc in pro)
							{
								Log.Info(string.Format("Process {0} ID: {1} Title: {2}", proc.ProcessName, proc.Id, proc.MainWindowTitle));
								if (formName.Equals(proc.MainWindowTitle.Trim()))
								{
									Log.Info("one instance of " + pidDic[key] + " is already Running ,Cann't Run one More instance");
									isRunning = true;
									break;
								}
							}

							if (!isRunning)
							{
								String iniPidFlagText = BaseTerm.ini.ReadValue("PID", key.ToString(), "");

								int iniPidFlag = 0;
								if (!String.IsNullOrEmpty(iniPidFlagText))
								{
									// A flag above 0 means another instance marked this PID as in
									// use. Only a flag of exactly 0, or a missing entry, lets this
									// instance claim it.
									iniPidFlag = Convert.ToInt32(iniPidFlagText);
								}

								if (iniPidFlag > 0)
								{
									Log.Info("one instance of " + pidDic[key] + " is already Running ,Cann't Run one More instance");
								}
								else if (iniPidFlag == 0)
								{
									// The device object is replaced with one for this PID, and its
									// event is subscribed before findTargetDevice, so
									// usbEvent_receiver sees the attach. The loop stops at the
									// first PID that attaches.
									_theReferenceUsbDevice = new usbReferenceDevice(1240, key);
									_theReferenceUsbDevice.usbEvent += new usbGenericHidCommunication.usbEventsHandler(usbEvent_receiver);
									_theReferenceUsbDevice.findTargetDevice();
									if (_theReferenceUsbDevice.isDeviceAttached)
									{
										isHIDConnected = true;
										
										_pidNo = key;
										
										Log.Info("PID : " + key.ToString() + ", " + pidDic[key] + " is Connected Successfully ");
										Thread.Sleep(100);
										break;
									}
								}
							}
						}
					}
				}
				else
				{
					int iniPidFlag = 0;

					// Disconnect writes flag 0 for SerialPid first, so the read that follows sees
					// 0 unless another writer changed it in between, and Connect then runs.
					Disconnect();
					String iniPidFlagText = BaseTerm.ini.ReadValue("PID", SerialPid.ToString(), "");

					if (!String.IsNullOrEmpty(iniPidFlagText))
					{
						iniPidFlag = Convert.ToInt32(iniPidFlagText);
					}
					if (iniPidFlag == 0)
					{
						Connect();
					}
				}
			}
			mutex.ReleaseMutex();
		}
		#endregion

		#region  USBPort_USBDeviceRemoved().
		/// <summary>
		/// When the serial device was connected, the handler probes again. If a serial device is
		/// still found it reconnects, otherwise it disconnects. In HID mode it only drops the HID
		/// flag and frees the held PID in the ini file. This handler does not take mutex.
		/// </summary>
		private void USBPort_USBDeviceRemoved(object sender, USBClass.USBDeviceEventArgs e)
		{                      
			if (MyUSBDeviceConnected)
			{               
				_commType = USBTryMyDeviceConnection();
				if (_commType != UsbDevice.None)
				{
					Disconnect();
					Connect();
					return;
				}
				else
				{
					Disconnect();
					
				}
			}
			else
			{
				isHIDConnected = false;
				if (_pidNo > 0)
				{
					BaseTerm.ini.WriteValue("PID", _pidNo.ToString(), 0);
				}
			}
		}
		#endregion

		/// <summary>
		/// Processes our override of the WndProc method.  Our overide allows us to add some additional
		/// processing when Windows messages come in to our window.  In this case we are looking to see when
		/// a USBEvent occurs
		/// </summary>
		/// <param name="m">Message</param>
		protected override void WndProc(ref Message m)
		{
			// USBPort sees every message before the checks below and before the base form.
			USBPort.ProcessWindowsMessage(ref m);

			if (m.Msg == NativeMethods.WM_SHOWME)
			{
				ShowMe();
			}
			// A left click on a child control clears ActiveControl, so the control that had focus
			// loses it. This is skipped in the designer.
			if (!DesignMode && m.Msg == WM_PARENTNOTIFY)
			{
				if (m.WParam.ToInt32() == WM_LBUTTONDOWN)
				{
					ActiveControl = null;
				}
			}
			// Let the base form process the message.
			base.WndProc(ref m);
		}
		#region  Connect().
		/// <summary>
		/// Sets the connected flag and advances _sequence even when the device reports no COM port.
		/// The port is opened only when the name starts with "COM". SetComPort opens it here
		/// because the Tag is expected to read "0" at this point.
		/// </summary>
		private void Connect()
		{
			MyUSBDeviceConnected = true;
			_sequence++;
			if (_usbDeviceProperties.COMPort.StartsWith("COM"))
			{
				_commPort = _usbDeviceProperties.COMPort;
				BaseTerm.settings.port =  _commPort;

				#region Giving call to other methods.                        
				_comportAvailable = true;
				SetComPort();
				_readDeviceTimer.Enabled = true;

				#endregion Giving call to other methods 
			}
		}
		#endregion
		#region Disconnect.
		/// <summary>
		/// Closing goes through SetComPort only while the serial port is marked available and
		/// open (Tag "1"), so the toggle there runs in the closing direction only. The read timer
		/// is left running when a HID device is still being polled.
		/// </summary>
		private void Disconnect()
		{
			// The ini flag is cleared before the port is closed, so the PID shows as free even if
			// closing fails.
			MyUSBDeviceConnected = false;            
			BaseTerm.ini.WriteValue("PID", SerialPid.ToString(), 0);	
			if (_comportAvailable)
			{
				if (buttonO.Tag.ToString() == "1")
				{
					SetComPort();
				}
				_comportAvailable = false;
			}

			if (!_usbHidAvailable)
			{
				_readDeviceTimer.Enabled = false;
			}
		}
		#endregion
	}
}

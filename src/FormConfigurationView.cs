/*
 * Shows a controller's stored configuration as text. The caller passes the controller type,
 * firmware version and raw parameter bytes through InitSetupForm. When the form first appears, the
 * Shown handler walks those bytes two at a time and appends one labelled line per parameter to a
 * multiline text box. InitSetupForm must run before the form is shown, because the handler reads
 * the stored array. Which pairs print, under which label and with what scaling depends on the
 * controller type and on the firmware thresholds 138, 151 and 223. Two labels chosen from an early
 * option byte are held in locals and reused when later flag bytes are printed.
 */
namespace SpeedGovernorConfiguration
{
	using System;
	using System.Collections;
	using System.Text;
	using System.Drawing;
	using System.Windows.Forms;
	using System.IO.Ports;


	/// <summary>
	/// Dialog with one scrolling text box. All of its content is appended once, by the Shown
	/// handler, from the values stored by InitSetupForm.
	/// </summary>
	public class FormConfigurationView : Form
	{
		private Main _parentForm;
		/// <summary>
		/// Compared with Main.ControllerType members cast to int. A value that matches none of the
		/// named cases in the Shown handler is printed as its plain number.
		/// </summary>
		private int _controllerType = 0;
		/// <summary>
		/// Kept as a plain integer and checked against 138, 151 and 223 to decide which fields
		/// exist. It is shown to the user through Main.ConvertDigitsToDouble with 2.
		/// </summary>
		private int _firmwareVersion = 0;
		/// <summary>
		/// Raw parameter block: parameter n occupies byte 2n (high) and byte 2n+1 (low). It stays
		/// null until InitSetupForm runs, and the Shown handler reads its Length without a check.
		/// </summary>
		private byte[] _parameters;
		/// <summary>
		/// Designer container released in Dispose. InitializeComponent never assigns it, so it
		/// stays null and the null check in Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private TextBox textBoxConfigParas;


		public FormConfigurationView()
		{
			this.InitializeComponent();
		}


		/// <summary>
		/// Only stores the references that the Shown handler reads later, so it has to be called
		/// before Show or ShowDialog. The array reference is kept, not copied, so any change the
		/// caller makes to it before Shown fires is what gets displayed.
		/// </summary>
		public void InitSetupForm(Main parentForm, int controllerType, int firmwareVersion, byte[] parameters)
		{
			_parentForm = parentForm;
			_controllerType = controllerType;
			_firmwareVersion = firmwareVersion;
			_parameters = parameters;
		}

		/// <summary>
		/// Uses BitConverter, which follows the machine's byte order. On a little-endian machine
		/// bytes[index] becomes the low byte. That is the reverse of the pairs in the Shown
		/// handler: bytes 0x05, 0xDC give 0xDC05 = 56325 here but 1500 there. It throws if fewer
		/// than two bytes remain at index.
		/// </summary>
		public static UInt16 BAToUInt16(byte[] bytes, int index)
		{
			return BitConverter.ToUInt16(bytes, index);
		}

		/// <summary>
		/// Builds the whole listing in one pass. Each entry is written as the current text plus a
		/// newline, the label and value, and another newline, so entries are separated by blank
		/// lines. Most 16-bit values are formed big-endian from the pair: bytes 0x05 and 0xDC give
		/// (5 &lt;&lt; 8) + 220 = 1500.
		/// </summary>
		private void FormConfigurationView_Shown(object sender, EventArgs e)
		{
			int i;
			// Fallback name when no case below matches. SG50, SG300 and SG400 have no case, so
			// they are listed by their numeric value.
			string typeName = _controllerType.ToString();
			// externalSpeedTrimLabel and canBusLabel are labels chosen from option bits in pair 0x12 and printed
			// later with the flags in pair 0x1a or 30. The loop visits pairs in ascending order,
			// so they are always set first. If the array ends before pair 0x12, they stay empty
			// and those flag lines print with no label.
			string canBusLabel = "";
			string externalSpeedTrimLabel = "";

			switch (_controllerType)
			{
				case (int)Main.ControllerType.SG100P://100P
					typeName = "100P";
					break;
				case (int)Main.ControllerType.SG100:
					{
					typeName = "100";
					break;
					}
				case (int)Main.ControllerType.SG200:
				{
					typeName = "200";
					break;
				}
				case (int)Main.ControllerType.HSG100:
				{
					typeName = "HSG100";
					break;
				}
				case (int)Main.ControllerType.SHSG100:
				{
					typeName = "SHSG100";
					break;
				}
				case (int)Main.ControllerType.SMHSG100:
				{
					typeName = "SMHSG100";
					break;
				}
				case (int)Main.ControllerType.SMSG100:
				{
					typeName = "SMSG100";
					break;
				}
				case (int)Main.ControllerType.DDD100:
				{
					typeName = "DDD100";
					break;
				}
			}
			// The designer sets no text, so the controller line is the first thing in the box.
			textBoxConfigParas.Text = textBoxConfigParas.Text + "Controller type: " + typeName + Environment.NewLine;
			// Printed through the conversion helper with 2, while every firmware comparison below
			// uses the raw integer.
			textBoxConfigParas.Text = (textBoxConfigParas.Text + Environment.NewLine) + "Firmware version: " + Main.ConvertDigitsToDouble(this._firmwareVersion, 2).ToString() + Environment.NewLine;
			// Integer division drops a trailing odd byte. Pairs past 0x20 match no case and are
			// skipped. Each case ends in continue, which simply moves on to the next pair.
			for (i = 0; i < (this._parameters.Length / 2); i++)
			{
				switch (i)
				{
					case 0:
						{
							// SG50 leaves pairs 0 to 4 out of the listing entirely.
							if (this._controllerType != (int)Main.ControllerType.SG50)
							{									
								textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Over speed: " + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);
							}
							continue;
						}
					case 1:
					{
						if (this._controllerType != (int)Main.ControllerType.SG50)
						{


							// The high byte of pair 1 is FS for SpeedTrim and the low byte is
							// start fuel. The FS text is computed first but printed after start
							// fuel, and only when the firmware gate below passes.
							string fsSpeedTrimText = Main.ConvertDigitsToDouble(this._parameters[i * 2], 1).ToString();
							textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Start fuel: " + this._parameters[(i * 2) + 1].ToString() + Environment.NewLine);	
							
						
							// Gate used in several places: any type on firmware 223 or later, or
							// HSG100, SHSG100 and SMHSG100 (the HSG100 family below) from 151. For
							// example, SHSG100 at 160 passes and SG100 at 160 does not.
							if ((this._firmwareVersion >= 223) || (((this._firmwareVersion >= 151) && (this._controllerType == (int)Main.ControllerType.HSG100)) || 
								((this._firmwareVersion >= 151) && (this._controllerType == (int)Main.ControllerType.SHSG100)) || ((this._firmwareVersion >= 151) && (this._controllerType == (int)Main.ControllerType.SMHSG100))))
							{
								textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "FS for SpeedTrim: " + fsSpeedTrimText + Environment.NewLine);	
							}
						}
						continue;
					}
				case 2:
				{
					if (this._controllerType != (int)Main.ControllerType.SG50)
					{

						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Speed ramp: " + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);	
					}
					continue;
				}
				case 3:
				{
					if (this._controllerType != (int)Main.ControllerType.SG50)
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Fuel ramp: " + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);	
					}
					continue;
				}
				case 4:
				{
					if (this._controllerType != (int)Main.ControllerType.SG50)
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Crank termination: " + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);	
					}
					continue;
				}
				case 5:
				{
					// Pairs 5 to 7 print for every type, SG50 included.
					textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Speed time FS: " + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);
					continue;
				}
				case 6:
				{
					textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Speed time DS: " + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);
					continue;
				}
				case 7:
				{
					textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Idle speed: " + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);
					continue;
				}
				case 8:
				{
					// SG50 and SG200 have no Speed 3 entry.
					if ((this._controllerType != (int)Main.ControllerType.SG50) && (this._controllerType != (int)Main.ControllerType.SG200))
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Speed 3: " + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);	
					}
					continue;
				}
				case 9:
				{
					// Speed 2 is hidden for SG50, SG200, SG300 and SG400.
					if (((this._controllerType == (int)Main.ControllerType.SG50) || (this._controllerType == (int)Main.ControllerType.SG200)) || ((this._controllerType == (int)Main.ControllerType.SG300) || (this._controllerType == (int)Main.ControllerType.SG400)))
					{
						continue;
					}
					textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Speed 2: " + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);	
					continue;
				}
				case 10:
				{
					textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Speed 1: " + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);
					continue;
				}
				case 11:
				{
					textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Gear teeth: " + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);
					continue;
				}
				case 12:
				{

					// This pair holds a position PID term on the HSG100 family and a second speed
					// PID term elsewhere. Only the label differs; the value is scaled the same way
					// with 1.
					string label = "Speed PID 2 derivative: ";
					if (((this._controllerType == (int)Main.ControllerType.HSG100)|| (this._controllerType == (int)Main.ControllerType.SHSG100)) || (this._controllerType == (int)Main.ControllerType.SMHSG100))
					{
						label = "Position PID 1 derivative: ";
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + label + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
					}
					else
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + label + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
					}
					continue;
				}
				case 13:
				{

					// As in pair 12, only the label depends on the type.
					string label = "Speed PID 2 integrator: ";
					if (((this._controllerType == (int)Main.ControllerType.HSG100) || (this._controllerType == (int)Main.ControllerType.SHSG100)) || (this._controllerType == (int)Main.ControllerType.SMHSG100))
					{
						label = "Position PID 1 integrator: ";
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + label + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);

					}
					else
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + label + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
					}
					continue;
				}
				case 14:
				{

					// As in pair 12, only the label depends on the type.
					string label = "Speed PID 2 gain: ";
					if (((this._controllerType == (int)Main.ControllerType.HSG100) || (this._controllerType == (int)Main.ControllerType.SHSG100)) || (this._controllerType == (int)Main.ControllerType.SMHSG100))
					{
						label = "Position PID 1 gain: ";
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + label + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
					}
					else
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + label + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
					}
					continue;
				}
				case 15:
				{
					// Pairs 15 to 0x11 are the first speed PID terms for every type, each scaled
					// with 1.
					textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Speed PID 1 derivative: " + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
					continue;
				}
				case 0x10:
				{
					textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Speed PID 1 integrator: " + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
					continue;
				}
				case 0x11:
				{
					textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Speed PID 1 gain: " + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
					continue;
				}
				case 0x12:
				{
					// The low byte is the fuel limit; the high byte carries the option bits
					// decoded below.
					int fuelLimit = this._parameters[(i * 2) + 1];
					// Widening the high byte to UInt16 on a little-endian machine puts its bits in
					// optionBits[0] to optionBits[7], with bit 0 the lowest. optionBits[8] to optionBits[15] are
					// always false.
					BitArray optionBits = new BitArray(BitConverter.GetBytes((UInt16)this._parameters[i * 2]));
					string flagText = "";

					// Bits 1 to 3 print directly and bits 0 and 4 only select labels. Bits 5 and 6
					// print under the firmware gate. Bit 7 is not read.
					if (optionBits[0])
					{
						externalSpeedTrimLabel = "External SpeedTrim(true): ";
					}
					else
					{
						externalSpeedTrimLabel = "External SpeedTrim(false): ";
					}
					if (optionBits[1])
					{
						flagText = "true";
					}
					else
					{
						flagText = "false";
					}

					textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Binary Speed Up/Down: " + flagText + Environment.NewLine);

					if (optionBits[2])
					{
						flagText = "true";
					}
					else
					{
						flagText = "false";
					}
					textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Synch./Load Sharing: " + flagText + Environment.NewLine);	
					if (optionBits[3])
					{
						flagText = "true";
					}
					else
					{
						flagText = "false";
					}
					textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Adjust Acutator Output: " + flagText + Environment.NewLine);
					if (optionBits[4])
					{
						canBusLabel = "CAN-BUS Mode(true):- ";  
					}
					else
					{
						canBusLabel = "CAN-BUS(false): ";
					}
					// Same gate as pair 1. Each bit prints as one line naming both alternatives;
					// for example, bit 5 set gives Lead true and Lag false.
					if ((this._firmwareVersion >= 223) || (((this._firmwareVersion >= 151) && (this._controllerType == (int)Main.ControllerType.HSG100)) || 
						((this._firmwareVersion >= 151) && (this._controllerType == (int)Main.ControllerType.SHSG100)) || ((this._firmwareVersion >= 151) && (this._controllerType == (int)Main.ControllerType.SMHSG100))))
					{
						if (optionBits[5])
						{
							flagText = "Lead : true , Lag : false";
						}
						else
						{
							flagText = "Lead : false , Lag : true";
						}
						textBoxConfigParas.Text = (textBoxConfigParas.Text + Environment.NewLine) + flagText + Environment.NewLine;
						if (optionBits[6])
						{
							flagText = "Fast Speed Measurement : true , SoftCoupling : false";
						}
						else
						{
							flagText = "Fast Speed Measurement : false , SoftCoupling : true";
						}
						textBoxConfigParas.Text = (textBoxConfigParas.Text + Environment.NewLine) + flagText + Environment.NewLine;
					}
					
					// Fuel limit is left out for SG50 and SG200, though the option lines above
					// still print for them.
					if ((this._controllerType != (int)Main.ControllerType.SG50)  && (this._controllerType != (int)Main.ControllerType.SG200))
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Fuel limit: " + fuelLimit.ToString() + Environment.NewLine);
					}
					continue;
				}
				case 0x13:
				{
					// The loop time is shown as the raw 16-bit number, unscaled.
					textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "PID loop time: " + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);
					continue;
				}
				case 20:
				{
					// Only the low byte carries this value: slave actuator gain on DDD100, droop
					// on every other type.
					if (this._controllerType == (int)Main.ControllerType.DDD100) //DDD
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Slave actuator gain: " + Main.ConvertDigitsToDouble(this._parameters[(i * 2) + 1], 1) + Environment.NewLine);						
					}
					else
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Droop: " + Main.ConvertDigitsToDouble(this._parameters[(i * 2) + 1], 1) + Environment.NewLine);
						string chopperFrequency = "";

						// Chopper frequency is not listed for the HSG100 family, nor for DDD100,
						// which took the branch above.
						if (((this._controllerType != (int)Main.ControllerType.HSG100) && (this._controllerType != (int)Main.ControllerType.SHSG100)) && (this._controllerType != (int)Main.ControllerType.SMHSG100))
						{
							// SG100P before firmware 138 skips the decode, so its chopper line
							// prints with an empty value.
							if ((this._firmwareVersion >= 138) || (this._controllerType != (int)Main.ControllerType.SG100P))
							{							
								// The low nibble of the high byte picks the setting. For example,
								// a high byte of 0x23 gives 3, printed as 90. Codes 9 to 15 match
								// no case and print empty.
								switch ((this._parameters[i * 2] & 15))
								{
									case 0:
										chopperFrequency = "30";
										break;

									case 1:
										chopperFrequency = "50";
										break;

									case 2:
										chopperFrequency = " 70";
										break;

									case 3:
										chopperFrequency = "90";
										break;

									case 4:
										chopperFrequency = "110";
										break;

									case 5:
										chopperFrequency = "130";
										break;

									case 6:
										chopperFrequency = "150";
										break;

									case 7:
										chopperFrequency = "Variable freq";
										break;

									case 8:
										chopperFrequency = "190";
										break;

									default:
										break;
								}
							}
							textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Chopper Frequency: " + chopperFrequency + Environment.NewLine);
						}
					}
					continue;
				}
				case 0x15:
				{
					// DDD100 is checked first. The HSG100 family shows a position from firmware
					// 151. Every other type, including that family on older firmware, falls
					// through to the current label.
					if (this._controllerType == (int)Main.ControllerType.DDD100)
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Slave actuator integrator: " + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1) + Environment.NewLine);
						continue;
					}
					if (((this._firmwareVersion >= 151) && (this._controllerType == (int)Main.ControllerType.HSG100)) || 
						((this._firmwareVersion >= 151) && (this._controllerType == (int)Main.ControllerType.SHSG100)) || ((this._firmwareVersion >= 151) && (this._controllerType == (int)Main.ControllerType.SMHSG100)))
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "FullLoad Position: " + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1) + Environment.NewLine);
						continue;
					}
					textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "FullLoad Current: " + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1) + Environment.NewLine);
					continue;
				}
				case 0x16:
				{
					// Pair 0x16 is listed only for DDD100.
					if (this._controllerType == (int)Main.ControllerType.DDD100)
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Slave actuator derivative: " + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1) + Environment.NewLine);
					}
					continue;
				}
				case 0x17:
				{
					string label = "No Load Current: ";
					// Only HSG100 itself gets the position label, not SHSG100 or SMHSG100. Those
					// and all other non-DDD100 types print No Load Current, converted with 2
					// instead of 1.
					switch (this._controllerType)
					{
						case (int)Main.ControllerType.DDD100:
						{
							textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Slave egt gain: " + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
							break;
						}
						case (int)Main.ControllerType.HSG100:
						{
							label = "Position PID 2 derivative: ";
							textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + label + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
							break;
						}
						default:							
							textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + label + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 2).ToString() + Environment.NewLine);
							break;
					}
					continue;
				}
				case 0x18:
				{
					string label = "Acceleration time: ";

					// Types other than HSG100, DDD100, SG300 and SG400 print nothing for this
					// pair. For SG300 and SG400 the value is the raw 16-bit number.
					switch (this._controllerType)
					{
						case (int)Main.ControllerType.HSG100:
						{
							label = "Position PID 2 integrator: ";
							textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + label + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
							break;
						}
						case (int)Main.ControllerType.DDD100:
						{
							textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Slave egt integrator: " + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
							break;
						}
						case (int)Main.ControllerType.SG300:
						case (int)Main.ControllerType.SG400:
							textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + label + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);	
							break;
						
					}
					continue;
				}
				case 0x19:
				{
					string label = "Deceleration time: ";
					// Same split by type as pair 0x18.
					switch (this._controllerType)
					{
						case (int)Main.ControllerType.DDD100:
						{
							textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Slave egt derivative: " + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
							break;
						}
						case (int)Main.ControllerType.HSG100:
						{
							label = "Position PID 2 gain: ";
							textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + label + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
							break;
						}
						case (int)Main.ControllerType.SG300:
						case (int)Main.ControllerType.SG400:
							textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + label + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);	
							break;
					}
					continue;
				}
				case 0x1a:
				{
					// The low byte holds the flag bits, widened the same way as the option byte in
					// pair 0x12. The high byte is the bias voltage.
					BitArray flagBits = new BitArray(BitConverter.GetBytes((UInt16)_parameters[i * 2 + 1]));
					string flagText = "";

					// The flag block here covers types outside the HSG100 family on firmware 223
					// or later, DDD100 included. That family reads the same layout from pair 30.
					if ((this._firmwareVersion >= 223) && ((this._controllerType != (int)Main.ControllerType.HSG100) && (this._controllerType != (int)Main.ControllerType.SHSG100)) && (this._controllerType != (int)Main.ControllerType.SMHSG100))
					{
						if (flagBits[0])
						{
							flagText = "true";
						}
						else
						{
							flagText = "false";
						}
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "OverCurrent ShutDown(Acutator): " + flagText + Environment.NewLine);

						if (flagBits[1])
						{
							flagText = "J1939";
						}
						else
						{
							flagText = "DST";
						}
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + canBusLabel + flagText + Environment.NewLine);

						if (flagBits[2])
						{
							flagText = "Ext Speed";
						}
						else
						{
							flagText = "Speed3";
						}
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + externalSpeedTrimLabel + flagText + Environment.NewLine);

						if (flagBits[3])
						{
							flagText = "true";
						}
						else
						{
							flagText = "false";
						}
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "OverSpeed Latching: " + flagText + Environment.NewLine);	

						if (flagBits[4])
						{
							flagText = "true";
						}
						else
						{
							flagText = "false";
						}
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Ext.Speed Input Postive Regulation: " + flagText + Environment.NewLine);	

				
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Bias Voltage: " + Main.ConvertDigitsToDouble(this._parameters[i * 2], 1).ToString() + Environment.NewLine);
					}
					// The HSG100 family uses this pair as a full 16-bit PID value instead of
					// flags.
					if ((this._controllerType == (int)Main.ControllerType.HSG100) || (this._controllerType == (int)Main.ControllerType.SHSG100) || (this._controllerType == (int)Main.ControllerType.SMHSG100))
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Speed PID 2 derivative: " + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
					}
					
					// DDD100 before 223 gets the offset. From 223 on, the flag block above
					// replaces it.
					if ((this._controllerType == (int)Main.ControllerType.DDD100) && (this._firmwareVersion < 223))
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Master actuator offset: " + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
					}
					continue;
				}
				case 0x1b:
				{
					// Speed PID 2 integrator on the HSG100 family and slave offset on DDD100.
					// Other types print nothing.
					if ((this._controllerType == (int)Main.ControllerType.HSG100) || (this._controllerType == (int)Main.ControllerType.SHSG100) || (this._controllerType == (int)Main.ControllerType.SMHSG100))
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Speed PID 2 integrator: " + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
					}
					else if (this._controllerType == (int)Main.ControllerType.DDD100)
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Slave actuator offset: " + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
					}
					continue;
				}
				case 0x1c:
				{
					// DDD100's offset here is the raw 16-bit number, while the family's PID gain
					// is scaled with 1. Other types print nothing.
					if ((this._controllerType == (int)Main.ControllerType.HSG100) || (this._controllerType == (int)Main.ControllerType.SHSG100) || (this._controllerType == (int)Main.ControllerType.SMHSG100))
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Speed PID 2 gain: " + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1).ToString() + Environment.NewLine);
					}
					else if (this._controllerType == (int)Main.ControllerType.DDD100)
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Egt master offset: " + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);
					}
					continue;
				}
				case 0x1d:
				{
					if ((this._controllerType == (int)Main.ControllerType.HSG100) || (this._controllerType == (int)Main.ControllerType.SHSG100) || (this._controllerType == (int)Main.ControllerType.SMHSG100))
					{
						// Before firmware 151 the family shows a raw direction value here; from
						// 151 on it shows a no-load position scaled with 1.
						if (this._firmwareVersion < 151)
						{
							textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Direction setting: " + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);
						}
						else
						{
							textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "No Load Position: " + Main.ConvertDigitsToDouble(((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1]), 1) + Environment.NewLine);
						}
					}
					else if (this._controllerType == (int)Main.ControllerType.DDD100)
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Egt slave offset: " + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);
					}
					continue;
				}
				case 30:
				{
					// DDD100 is checked first, so its tolerance takes this pair before any flag
					// decoding.
					if (this._controllerType == (int)Main.ControllerType.DDD100)
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Egt tolerance maximum: " + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);
					}
					else if ((this._firmwareVersion >= 151) && (((this._controllerType == (int)Main.ControllerType.HSG100) || (this._controllerType == (int)Main.ControllerType.SHSG100)) || 
						(this._controllerType == (int)Main.ControllerType.SMHSG100)))
					{
						// Same bit layout and labels as pair 0x1a, used by the HSG100 family from
						// firmware 151. canBusLabel and externalSpeedTrimLabel come from pair
						// 0x12.
						BitArray flagBits = new BitArray(BitConverter.GetBytes((UInt16)this._parameters[i * 2 + 1]));
						string flagText = "";

						if (flagBits[0])
						{
							flagText = "true";
						}
						else
						{
							flagText = "false";
						}
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "OverCurrent ShutDown(Acutator): " + flagText + Environment.NewLine);	
						if (flagBits[1])
						{
							flagText = "J1939";
						}
						else
						{
							flagText = "DST";
						}
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + canBusLabel + flagText + Environment.NewLine);	
						if (flagBits[2])
						{
							flagText = "Ext Speed";
						}
						else
						{
							flagText = "Speed3";
						}
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + externalSpeedTrimLabel + flagText + Environment.NewLine);	
						if (flagBits[3])
						{
							flagText = "true";
						}
						else
						{
							flagText = "false";
						}
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "OverSpeed Latching: " + flagText + Environment.NewLine);
						if (flagBits[4])
						{
							flagText = "true";
						}
						else
						{
							flagText = "false";
						}
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Ext.Speed Input Postive Regulation: " + flagText + Environment.NewLine);
						textBoxConfigParas.Text = (textBoxConfigParas.Text + Environment.NewLine) + "Bias Voltage: " + Main.ConvertDigitsToDouble(this._parameters[i * 2], 1).ToString() + Environment.NewLine;
					}
					continue;
				}
				case 0x1f:
				{
					// Pairs 0x1f and 0x20 exist only for DDD100.
					if (this._controllerType == (int)Main.ControllerType.DDD100) //DDD
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Egt tolerance minimum: " + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);	
					}
					continue;
				}
				case 0x20:
				{
					if (this._controllerType == (int)Main.ControllerType.DDD100)
					{
						textBoxConfigParas.Text = ((textBoxConfigParas.Text + Environment.NewLine) + "Egt control start: " + (((this._parameters[i * 2] << 8) + this._parameters[(i * 2) + 1])).ToString() + Environment.NewLine);
					}
					continue;
				}
			}
			}
		}

		/// <summary>
		/// Releases the designer container only on an explicit dispose, not from the finalizer,
		/// then lets Form release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: one bold multiline text box with vertical scrolling that fills the
		/// dialog, which opens centred on its parent. It also subscribes the Shown handler, which
		/// is what fills the text box.
		/// </summary>
		private void InitializeComponent()
		{
			this.textBoxConfigParas = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// textBoxConfigParas
			// 
			this.textBoxConfigParas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxConfigParas.Location = new System.Drawing.Point(12, 12);
			this.textBoxConfigParas.Multiline = true;
			this.textBoxConfigParas.Name = "textBoxConfigParas";
			this.textBoxConfigParas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxConfigParas.Size = new System.Drawing.Size(600, 418);
			this.textBoxConfigParas.TabIndex = 0;
			// 
			// FormConfigurationView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(624, 442);
			this.Controls.Add(this.textBoxConfigParas);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormConfigurationView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormConfigurationView";
			this.Shown += new System.EventHandler(this.FormConfigurationView_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}

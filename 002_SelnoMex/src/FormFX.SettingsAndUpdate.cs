/*
 * Translates between the trackbar settings shown to the user and the byte layout the speed
 * controller stores, in both directions, and drives firmware updates. ConvertValuesToGiveToESC
 * builds a 100-byte array from the lbl* fields, and SendFormattedSettingsToESC writes its first 24
 * bytes to the device as three 8-byte rows. ConvertValuesTakenFromESC does the reverse into
 * formattedForTrackbarCurrentUserValues, and UpdateTrackbarsToShowNewValues pushes those onto the
 * trackbars, refreshes the lbl* fields and the LED labels. UpdateFirmware erases the device and
 * uploads three hex images in stages while background threads show pop-ups, and
 * GetAllFirmWareVersionsFromDB binds the matching firmware rows to the form. The checkConnection
 * flag is cleared around device writes and the update, and set again afterward.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Data.OleDb;
using CustomUIControls;


namespace SelnoMex
{

	public partial class FormFX : System.Windows.Forms.Form
	{

		/// <summary>
		/// Builds the settings array from the lbl* fields, which UpdateTrackbarsToShowNewValues
		/// copies from the trackbars, so that method has to run first. Each setting is scaled and
		/// clamped into the slot named by its index field. The bytes the user never edits come from
		/// defaultvalues when mergeWithUserVals is false, or from userUnformattedCurrentValues when
		/// it is true.
		/// </summary>
		private byte[] ConvertValuesToGiveToESC(bool mergeWithUserVals)
		{

			// Only the named slots are assigned, so every other position stays zero.
			// SendFormattedSettingsToESC sends only indexes 0 to 23.
			byte[] _tempreturnarray = new Byte[100];

			// Drag brake
			if (lblDB < 10)
			{
				// Below 10 the slider is scaled by 8, so lblDB 5 gives 40 and the largest value on
				// this branch, 9, gives 72.
				long convertdbvar = System.Convert.ToInt16(lblDB * 8);
				byte convertdb = (byte)convertdbvar;
				_tempreturnarray[drag_brake] = convertdb; 
			}
			else
			{
				// From 10 up the scale is 2 per step plus 55, so lblDB 10 gives 75. That is the
				// same threshold ConvertValuesTakenFromESC uses to choose its decoding branch.
				long convertdbvar = System.Convert.ToInt16(lblDB * 2  + 55);
				byte convertdb = (byte)convertdbvar;
				_tempreturnarray[drag_brake] = convertdb;       
				if(convertdb > 255)
				{
					convertdb = 255;
					_tempreturnarray[drag_brake] = convertdb; 
				}
			}

			if (_tempreturnarray[drag_brake] < 0 || _tempreturnarray[drag_brake] > 255)
			{
				_tempreturnarray[drag_brake] = 0;
			}
			// Center Pad: user value -50 to 50 is sent to the ESC as 50-100

			long convertcpvar = System.Convert.ToInt16(lblNW/2 + 50);
			// Neutral width is halved and offset by 50, so lblNW 20 gives 60.
			// ConvertValuesTakenFromESC reverses this with (60 - 50) * 2 = 20.
			byte convertcp = (byte)convertcpvar;

			// The encoded center pad value is capped at 100.
			if(convertcp > 100)
			{
				convertcp = 100;
			}
			_tempreturnarray[center_pad] = convertcp;  //converted it is on a range from 50-100

			// Punch Control 0-100 scale
			if(lblCL == CLMAX) //CLMAX means setting is off
			{
			   // 0xFF marks punch control as off. On read-back, any stored value of 40 or more is
			   // treated as off.
			   _tempreturnarray[punch_control] = 0xFF;  //Setting off will be 255 so set to max value
			}
			else
			{
				//user range 10-100 is mapped to the ESC range 10-37
				long convertclvar = System.Convert.ToInt16(((lblCL - 10)  / 3.33) + 10);
				// Convert.ToInt16 rounds the scaled double to the nearest whole number. lblCL 40
				// gives 30 / 3.33 + 10 = 19.01, which becomes 19. lblCL 99 gives 36.73, which
				// becomes 37. On read-back, 19 decodes to (19 - 10) * 3.333 + 10 = 39.997, which
				// becomes 40.
				byte convertcl = (byte)convertclvar;

				if(convertcl > 0xFF)
				{
				  convertcl = 0xFF;
				}
				_tempreturnarray[punch_control] = convertcl; //byte
			}

			//Low Limit 0-100 value

			long convertcpvar2 = System.Convert.ToInt16(lblPC);
				
			// The low limit (push control) is sent unscaled and capped at 100.
			byte convertcp2 = (byte)convertcpvar2;

			if(convertcp2 > 100)
			{
				convertcp2 = 100;
			}
			if(convertcp2 < 0)
			{
				convertcp2 = 0;
			}
			_tempreturnarray[anti_drag_max] = convertcp2;

			// Throttle Profile

			if ((byte)lblTP > 6)
				_tempreturnarray[fore_throttle_profile] = 3;
			else
				_tempreturnarray[fore_throttle_profile] = (byte)lblTP;

			// Profiles 1 to 6 pass through unchanged. Values above 6 are replaced by 3, and this
			// second check replaces 0 by 3, so the byte always ends up in 1..6.
			if ((byte)lblTP < 1)
				_tempreturnarray[fore_throttle_profile] = 3;

			// Brake Profile

			if ((byte)lblBP > 6)
				_tempreturnarray[rev_throttle_profile] = 3;
			else
				_tempreturnarray[rev_throttle_profile] = (byte)lblBP;

			// Brake profile follows the same rule as the throttle profile: 1 to 6 kept, anything
			// else sent as 3.
			if ((byte)lblBP < 1)
				_tempreturnarray[rev_throttle_profile] = 3;

			// Voltage Level 0-4 scale
			long convertcp3 = System.Convert.ToInt16(lblVC);
			byte convertcp4 = (byte)convertcp3;

			
			// Maps the cutoff slider position to the controller's cutoff code. Positions 0 and 1
			// and any unknown position give 1, and position 4 gives 254. ConvertValuesTakenFromESC
			// applies the reverse map.
			switch (convertcp3)
			{
				case 0:
					convertcp4 = VC_NONE; 
					_tempreturnarray[v_cutoff] = convertcp4;
					break;

				case 1:
					convertcp4 = VC_NONE;  
					_tempreturnarray[v_cutoff] = convertcp4; 
					break;

				case 2:
					convertcp4 = VC_2SLIPO;  //turn off after 2.8v
					_tempreturnarray[v_cutoff] = convertcp4; 
					break;

				case 3:
					convertcp4 = VC_3SLIPO;  //turn off after 3.2v
					_tempreturnarray[v_cutoff] = convertcp4; 
					break;

				case 4:
					convertcp4 = VC_CUSTOM;  //custom cutoff
					_tempreturnarray[v_cutoff] = convertcp4; 
					break;

				default:
					convertcp4 = VC_NONE;
					_tempreturnarray[v_cutoff] = convertcp4; 
					break;
			}

			// Codes above VC_MAXIMUM are reduced to it, but 254 is exempt because it is the code
			// that selects the custom cutoff.
			if((convertcp4 > VC_MAXIMUM) && (convertcp4 != VC_CUSTOM))
			{
				convertcp4 = (byte)VC_MAXIMUM;  
				_tempreturnarray[v_cutoff] = convertcp4; 
			}
			
			// The cutoff code is held at a floor of 1.
			if(convertcp4 < 1)
			{
				convertcp4 = 1;  
				_tempreturnarray[v_cutoff] = convertcp4;
			}

			decimal multiplier = (decimal)(0.075);

			// The custom cutoff is counted in 0.075 V steps. The step count of VC_VOLT_MIN is
			// subtracted and VC_MINIMUM added, so entering exactly VC_VOLT_MIN sends VC_MINIMUM,
			// and every 0.075 V above it adds 1. For example, 0.3 V above the minimum sends
			// VC_MINIMUM + 4.
			decimal retval = Decimal.Divide(numericUpDown1.Value, multiplier);
			int customVoltSteps = System.Convert.ToInt16(retval);

			int minimumVoltSteps = System.Convert.ToInt16(VC_VOLT_MIN / 0.075);

			long sendVals = (customVoltSteps - minimumVoltSteps) + VC_MINIMUM;

			System.Diagnostics.Debug.WriteLine(sendVals, "VC going to ESC");

			convertcp4 = (byte)sendVals;

			// This computed value survives only on the merge path. When not merging, it is
			// overwritten from defaultvalues below.
			_tempreturnarray[custom_v_cutoff] = convertcp4; //custom voltage cutoff
			//end custom vc algorithm


			if(strdeviceType.Equals("FXR0"))  //Only want to send this value if FXR
			{
			   // Brake Type 0-3 scale
			   if(lblRT > 3)
			   {
				   // On FXR0 devices the reverse type slider is sent as-is, capped at 3.
				   // strdeviceType must be non-null here, because Equals is called on it.
				   _tempreturnarray[brake_type] = 3;
			   }
			   else
			   {
				   _tempreturnarray[brake_type] = (byte)lblRT;
			   }
			}
			else
			{
				// Every other device type always gets brake type 1, whatever the hidden slider
				// holds.
				_tempreturnarray[brake_type] = 1;
			}

			if(strdeviceType.Equals("FXR0")) 
			{
				// Reverse Alt value 0-100 scale - this gives us a percentage for reverse throttle shift.  Only applicable for FXR 
				long convertcpvar3 = System.Convert.ToInt16(lblRS * 2.55);
				// Percent is scaled to 0..255 by 2.55, so lblRS 40 gives 102.
				// ConvertValuesTakenFromESC divides by 2.55 to get 40 back. A result of 0 is
				// raised to 1.
				byte convertcp5 = (byte)convertcpvar3;
				if(convertcp5 < 1)
				{
					convertcp5 = 1;
				}
				if(convertcp5 > 255)
				{
					convertcp5 = 255;
					_tempreturnarray[reverse_throttle_shift] = convertcp5; //Max value for a byte is 255 which this represents
				}
				else
				{
					_tempreturnarray[reverse_throttle_shift] = convertcp5;
				}
			}
			else
			{
				// Non-FXR devices always receive 51, which reads back as 51 / 2.55 = 20 percent.
				_tempreturnarray[reverse_throttle_shift] = 51;
			}

			// Brake strength uses the same 2.55 scaling and floor of 1 as reverse strength, but
			// applies to all device types.
			long convertcpvar4 = System.Convert.ToInt16(lblBS * 2.55); 
			byte convertcp6 = (byte)convertcpvar4;
			if(convertcp6 < 1)
			{
				convertcp6 = 1;
			}
			if(convertcp6 > 255)
			{
				convertcp6 = 255;
				_tempreturnarray[brake_throttle_shift] = convertcp6; //Max value for a byte is 255 which this
			}
			else
			{
				_tempreturnarray[brake_throttle_shift] = convertcp6;
			}

			/////////////////////////////////////////////////////////////////////
			//THROTTLE MINIMUM 
			/////////////////////////////////////////////////////////////////////

			long convertcpvar5 = System.Convert.ToInt16(lblTMIN * 3);
			// Throttle minimum is multiplied by 3, so lblTMIN 15 gives 45. Anything above 60, for
			// example 21 giving 63, is replaced by 10.
			byte convertcp7 = (byte)convertcpvar5;
			_tempreturnarray[throttle_minimum] = convertcp7;

			if(convertcp7 > 60 || convertcp7 < 0)
			{
				convertcp7 = 10;
				_tempreturnarray[throttle_minimum] = convertcp7;
			}


			//use this if we are not merging settings
			if(!mergeWithUserVals)
			{

				// Fresh settings: calibration counts, flash value and the unnamed slots come from
				// defaultvalues, and so does custom_v_cutoff, discarding the value computed above.
				_tempreturnarray[flash_init_val] = defaultvalues[flash_init_val];
				_tempreturnarray[custom_v_cutoff] = defaultvalues[custom_v_cutoff];
				_tempreturnarray[unknown_6] = defaultvalues[unknown_6];
				_tempreturnarray[min_count1] = defaultvalues[min_count1];
				_tempreturnarray[min_count2] = defaultvalues[min_count2];
				_tempreturnarray[mid_count1] = defaultvalues[mid_count1];
				_tempreturnarray[mid_count2] = defaultvalues[mid_count2];
				_tempreturnarray[max_count1] = defaultvalues[max_count1];
				_tempreturnarray[max_count2] = defaultvalues[max_count2];
				_tempreturnarray[unknown_18] = defaultvalues[unknown_18];
				_tempreturnarray[unknown_19] = defaultvalues[unknown_19];
				_tempreturnarray[unknown_20] = defaultvalues[unknown_20];
				_tempreturnarray[unknown_21] = defaultvalues[unknown_21];
				_tempreturnarray[unknown_22] = defaultvalues[unknown_22];
				_tempreturnarray[unknown_23] = defaultvalues[unknown_23];

			}
			else //merge with the user's current values
			{
				// Merge: the untouched slots keep the values read from the controller. unknown_18
				// is the exception and still comes from defaultvalues. custom_v_cutoff keeps the
				// value computed from numericUpDown1.
				_tempreturnarray[flash_init_val] = userUnformattedCurrentValues[flash_init_val];
				_tempreturnarray[unknown_6] = userUnformattedCurrentValues[unknown_6];
				_tempreturnarray[min_count1] = userUnformattedCurrentValues[min_count1];
				_tempreturnarray[min_count2] = userUnformattedCurrentValues[min_count2];
				_tempreturnarray[mid_count1] = userUnformattedCurrentValues[mid_count1];
				_tempreturnarray[mid_count2] = userUnformattedCurrentValues[mid_count2];
				_tempreturnarray[max_count1] = userUnformattedCurrentValues[max_count1];
				_tempreturnarray[max_count2] = userUnformattedCurrentValues[max_count2];
				_tempreturnarray[unknown_18] = defaultvalues[unknown_18];
				_tempreturnarray[unknown_19] = userUnformattedCurrentValues[unknown_19];
				_tempreturnarray[unknown_20] = userUnformattedCurrentValues[unknown_20];  
				_tempreturnarray[unknown_21] = userUnformattedCurrentValues[unknown_21];
				_tempreturnarray[unknown_22] = userUnformattedCurrentValues[unknown_22]; 
				_tempreturnarray[unknown_23] = userUnformattedCurrentValues[unknown_23]; 
			}
			return _tempreturnarray;
		}

		/// <summary>
		/// Writes vals[0..23] to the controller as three 8-byte rows at row indexes 0, 1 and 2, so
		/// vals needs at least 24 elements. checkConnection is cleared for the duration of the
		/// writes. Only FormatException is handled here; any other exception propagates, with
		/// checkConnection set again.
		/// </summary>
		private void SendFormattedSettingsToESC(Byte[] vals)
		{	
			int nextstart = 0;
			checkConnection = false;
			try
			{
				byte[] tempbticonvert = new byte[8] {vals[0], vals[1], vals[2], vals[3], vals[4], vals[5], vals[6], vals[7]};
				byte[] tempbticonvert2 = new byte[8] {vals[8], vals[9], vals[10], vals[11], vals[12], vals[13], vals[14], vals[15]};
				byte[] tempbticonvert3 = new byte[8] {vals[16], vals[17], vals[18], vals[19], vals[20], vals[21], vals[22], vals[23]};

				// Rows are written in index order, and nextstart advances by one row per call.
				_commDev.SetProgramValues(nextstart, tempbticonvert, 0);
				nextstart++;
				_commDev.SetProgramValues(nextstart, tempbticonvert2, 0);
				nextstart++;
				_commDev.SetProgramValues(nextstart, tempbticonvert3, 0);

				System.Diagnostics.Debug.WriteLine("User Settings Saved");  
                
				int typeOfCustomMessageBox = 2;
				string retValFromBox = CustomMessageBox.MyMessageBox.ShowBox(typeOfCustomMessageBox, "Selected Settings Saved!", 128, 0, 0);
				if (retValFromBox.Equals("1")) //immediate disapearance
				{
					//do nothing
				}

						
			}
			catch (System.FormatException) 
			{
				System.Diagnostics.Debug.WriteLine("Unable to save settings! Verify ESC connected.");
				checkConnection = true;
		    }
			finally
			{
				checkConnection = true;
			}
		}

		/// <summary>
		/// Writes eight consecutive 8-byte rows starting at throttleprofilememoryaddress, with
		/// nextstart advancing by one per row. The rows are taken from vals[0..63], so vals needs at
		/// least 64 elements. The checkConnection handling matches
		/// SendFormattedSettingsToESC.
		/// </summary>
		public void SendThrottleProfilesToESC(Byte[] vals)
		{	
			int nextstart = throttleprofilememoryaddress;
			checkConnection = false;
			try
			{
				byte[] vals_throttleprofile_row1 = new byte[8] {vals[0], vals[1], vals[2], vals[3], vals[4], vals[5], vals[6], vals[7]};
				byte[] vals_throttleprofile_row2 = new byte[8] {vals[8], vals[9], vals[10], vals[11], vals[12], vals[13], vals[14], vals[15]};
				byte[] vals_throttleprofile_row3 = new byte[8] {vals[16], vals[17], vals[18], vals[19], vals[20], vals[21], vals[22], vals[23]};
				byte[] vals_throttleprofile_row4 = new byte[8] {vals[24], vals[25], vals[26], vals[27], vals[28], vals[29], vals[30], vals[31]};
				byte[] vals_throttleprofile_row5 = new byte[8] {vals[32], vals[33], vals[34], vals[35], vals[36], vals[37], vals[38], vals[39]};
				byte[] vals_throttleprofile_row6 = new byte[8] {vals[40], vals[41], vals[42], vals[43], vals[44], vals[45], vals[46], vals[47]};
				byte[] vals_throttleprofile_row7 = new byte[8] {vals[48], vals[49], vals[50], vals[51], vals[52], vals[53], vals[54], vals[55]};
				byte[] vals_throttleprofile_row8 = new byte[8] {vals[56], vals[57], vals[58], vals[59], vals[60], vals[61], vals[62], vals[63]};

				_commDev.SetProgramValues(nextstart, vals_throttleprofile_row1, 0);
				nextstart++;
				_commDev.SetProgramValues(nextstart, vals_throttleprofile_row2, 0);
				nextstart++;
				_commDev.SetProgramValues(nextstart, vals_throttleprofile_row3, 0);
				nextstart++;
				_commDev.SetProgramValues(nextstart, vals_throttleprofile_row4, 0);
				nextstart++;
				_commDev.SetProgramValues(nextstart, vals_throttleprofile_row5, 0);
				nextstart++;
				_commDev.SetProgramValues(nextstart, vals_throttleprofile_row6, 0);
				nextstart++;
				_commDev.SetProgramValues(nextstart, vals_throttleprofile_row7, 0);
				nextstart++;
				_commDev.SetProgramValues(nextstart, vals_throttleprofile_row8, 0);   

				System.Diagnostics.Debug.WriteLine("User Throttle Profiles Saved");  
				
			}
			catch (System.FormatException) 
			{
				System.Diagnostics.Debug.WriteLine("Unable to save settings! Verify ESC connected.");
				checkConnection = true;
			}
			finally
			{
				checkConnection = true;
			}
		} 

		/// <summary>
		/// Decodes a raw settings array from the controller into slider positions in
		/// formattedForTrackbarCurrentUserValues. Each range is clamped so the later assignment to
		/// TrackBar.Value, which throws outside the bar's Minimum..Maximum, gets a usable number.
		/// It also sets numericUpDown1, labelCurrentLimitLED and lblTMIN directly.
		/// </summary>
		private void ConvertValuesTakenFromESC(byte[] vals)
		{
			byte[] vals_espc = new byte[100];
			// vals_espc refers to the caller's array, and nothing below writes to it.
			vals_espc = vals;

			//=============================
			//  Flash Count
			int flashcounttobe = vals_espc[flash_init_val]; 
			if(flashcounttobe < 0 || flashcounttobe > 255)
			{
				flashcounttobe = 0;
			}

			// The flash value is copied through unchanged.
			formattedForTrackbarCurrentUserValues[flash_init_val] = flashcounttobe;

			//=============================
			//  Brake type
			
			int braketypetobe = System.Convert.ToInt16(vals_espc[brake_type]); 
			if(braketypetobe < 0 || braketypetobe > 255)
			{
				braketypetobe = RTDEFAULT;
			}

			// The brake type byte is stored unchanged as the slider position.
			formattedForTrackbarCurrentUserValues[brake_type] = braketypetobe;

			//============================
			//  Pct Drive: ESC value 0-255 becomes 0-100
			int pctdrivetobe = System.Convert.ToInt16(vals_espc[brake_throttle_shift] / 2.55);
			// 102 decodes to 40. Anything that rounds to 99 or more becomes 100, so 252 (98.8,
			// rounded to 99) shows as 100. Zero stays 0.
			if(!(pctdrivetobe < 99))
			{
				pctdrivetobe = 100;
			}
			if(!(pctdrivetobe > 0))
			{
				pctdrivetobe = 0;
			}
			formattedForTrackbarCurrentUserValues[brake_throttle_shift] = pctdrivetobe;

			//============================
			//  Pct reverse: ESC value 0-255 becomes 0-100

			int pctrevtobe = System.Convert.ToInt16(vals_espc[reverse_throttle_shift] / 2.55);
			// Reverse strength is decoded the same way as brake strength.
			if(!(pctrevtobe < 99))
			{
				pctrevtobe = 100;
			}
			if(!(pctrevtobe > 0))
			{
				pctrevtobe = 0;
			}
			formattedForTrackbarCurrentUserValues[reverse_throttle_shift] = pctrevtobe;

			//============================
			//  Voltage Cutoff

			int vcuttobe;
			// Reverse of the encoding map: 81 gives slider 2, 121 gives 3, 254 gives 4, and 0, 1
			// and any other code give position 1.
			switch (vals_espc[v_cutoff])
			{
				case 0:
					vcuttobe = 1; 
					break;

				case 1:
					vcuttobe = 1;  
					break;

				case VC_2SLIPO:
					vcuttobe = 2;  
					break;

				case VC_3SLIPO:
					vcuttobe = 3;  
					break;

				// Code 254 selects slider position 4, and the custom voltage box is made visible
				// when the custom cutoff byte is in range.
				case VC_CUSTOM:
					vcuttobe = 4;  
					
					System.Diagnostics.Debug.WriteLine("Custom Voltage Cutoff");
				
 					if(vals_espc[custom_v_cutoff] < VC_MINIMUM || vals_espc[custom_v_cutoff] > VC_MAXIMUM)
					{
						vcuttobe = 1;
					}
					else //show custom cutoff value
					{
						numericUpDown1.Visible = true;
					}
					break;
					 
				default:
					vcuttobe = 1;  
					break;
			}
				
			formattedForTrackbarCurrentUserValues[v_cutoff] = vcuttobe;

			//============================
			//  Custom Voltage Cutoff Load from ESC
			formattedForTrackbarCurrentUserValues[custom_v_cutoff] = vals_espc[custom_v_cutoff];

			// The raw custom cutoff byte is always stored. It is converted to volts only when it
			// lies within VC_MINIMUM..VC_MAXIMUM.
			if(vals_espc[custom_v_cutoff] < VC_MINIMUM || vals_espc[custom_v_cutoff] > VC_MAXIMUM)
			{
				vcuttobe = 1;
			}
			else  //if we are in bounds convert from ESC val to Actual Cut off val 
			{
				// Inverse of the encoding in ConvertValuesToGiveToESC: a raw value of VC_MINIMUM +
				// 4 becomes VC_VOLT_MIN + 0.3 V.
				double vcut = (VC_VOLT_MIN + ((vals_espc[custom_v_cutoff] - VC_MINIMUM) * 0.075));
				
                // A voltage outside VC_VOLT_MIN..VC_VOLT_MAX falls back to VC_VOLT_MIN in the box.
                if (vcut < VC_VOLT_MIN || vcut > VC_VOLT_MAX)
                {
                    numericUpDown1.Value = (decimal)VC_VOLT_MIN;
                }
                else
                {
                    numericUpDown1.Value = (decimal)vcut;
                }
			}
			formattedForTrackbarCurrentUserValues[unknown_6] = vals_espc[unknown_6];
			
			//============================
			//  Drag brake
			if(vals_espc[drag_brake] < 75)   
			{
				// Byte divided by int is integer division, so 40 and 41 both decode to 5, and 72
				// gives 9.
				formattedForTrackbarCurrentUserValues[drag_brake] = System.Convert.ToInt16(vals_espc[drag_brake] / 8);
			}
			else
			{
				// Upper branch: 75 gives 10 and 255 gives 100, reversing the * 2 + 55 encoding.
				formattedForTrackbarCurrentUserValues[drag_brake] = System.Convert.ToInt16(((vals_espc[drag_brake] - 55)/ 2));
			}				
			//============================
			//  Punch Control: ESC range 10-40, user range 10-100 (100 = off)

		    if(vals_espc[punch_control] >= 40)
			{
				// 40 or more, including the 0xFF off marker, shows as 100, which is the off
				// position.
				formattedForTrackbarCurrentUserValues[punch_control] = CLMAX;
				labelCurrentLimitLED.Text = "Off";
			}
			else
			{
				if(vals_espc[punch_control] < 10)
				{
					// Stored values below 10 are raised to the bottom of the user range.
					formattedForTrackbarCurrentUserValues[punch_control] = 10;
				}
				else
				{
					// Stored 19 becomes 39.997, which rounds to 40.
					formattedForTrackbarCurrentUserValues[punch_control] = System.Convert.ToInt16(((vals_espc[punch_control] - 10) * 3.333) + 10);
				}
			}


			//============================
			//  Throttle profile 
			formattedForTrackbarCurrentUserValues[fore_throttle_profile] = System.Convert.ToInt16(vals_espc[fore_throttle_profile]);

			//============================
			//  Rev Throttle profile
			formattedForTrackbarCurrentUserValues[rev_throttle_profile] = System.Convert.ToInt16(vals_espc[rev_throttle_profile]);

			//============================
			//  Anti-Drag Max
			formattedForTrackbarCurrentUserValues[anti_drag_max] = System.Convert.ToInt16(vals_espc[anti_drag_max]);

			//============================
			//  user does not directly get these values
			formattedForTrackbarCurrentUserValues[min_count1] = vals_espc[min_count1];
			// Calibration counts are copied raw, since the user has no slider for them.
			formattedForTrackbarCurrentUserValues[min_count2] = vals_espc[min_count2];
			formattedForTrackbarCurrentUserValues[mid_count1] = vals_espc[mid_count1];
			formattedForTrackbarCurrentUserValues[mid_count2] = vals_espc[mid_count2];
			formattedForTrackbarCurrentUserValues[max_count1] = vals_espc[max_count1];
			formattedForTrackbarCurrentUserValues[max_count2] = vals_espc[max_count2];

			//============================
			//  Center Pad

			int tryCenterPad = System.Convert.ToInt16((vals_espc[center_pad] - 50) * 2);
			// Stored 60 decodes to 20. A result outside NWMIN..NWMAX is replaced by NWMAX, so a
			// stored 0 (giving -100) shows at the maximum unless -100 lies in range.
			if (((tryCenterPad) > NWMAX) || ((tryCenterPad) < NWMIN))
			{
                tryCenterPad = NWMAX;
			}

			formattedForTrackbarCurrentUserValues[center_pad] = tryCenterPad;

			//============================
			//  Throttle Minimum
			int tryMinThrottle = System.Convert.ToInt16(vals_espc[throttle_minimum]/3); //divide by 3 to match range
			// Integer division by 3 reverses the encoding: 45 gives 15. Values above THMAX fall
			// back to THMINDEFAULT, and values below THMIN are raised to THMIN.
			if(tryMinThrottle > THMAX)
			{
				tryMinThrottle = THMINDEFAULT;
			}

			if(tryMinThrottle < THMIN)
			{
				tryMinThrottle = THMIN;  
			}
			formattedForTrackbarCurrentUserValues[throttle_minimum] = tryMinThrottle;
			// lblTMIN is set here as well as in the array, so the throttle minimum is current even
			// before the trackbars are refreshed.
			lblTMIN = tryMinThrottle;

			// The unnamed bytes are copied raw so they can be displayed or carried along without
			// interpretation.
			formattedForTrackbarCurrentUserValues[unknown_18] = vals_espc[unknown_18];
            formattedForTrackbarCurrentUserValues[unknown_19] = vals_espc[unknown_19];
            formattedForTrackbarCurrentUserValues[unknown_20] = vals_espc[unknown_20];
			formattedForTrackbarCurrentUserValues[unknown_21] = vals_espc[unknown_21];
			formattedForTrackbarCurrentUserValues[unknown_22] = vals_espc[unknown_22];
            formattedForTrackbarCurrentUserValues[unknown_23] = vals_espc[unknown_23];
		}

		
		/// <summary>
		/// Runs the update in stages: erase and load the first image, load the bootloader, reboot,
		/// then, if the controller reconnects, read its bootloader version, erase again and load
		/// the application image. Before each stage a background thread shows that stage's pop-up,
		/// and Join holds the next stage until that thread's ShowBox call returns. Returns true on
		/// success, and false if the controller does not reconnect or a CommException is thrown.
		/// </summary>
		private bool UpdateFirmware()
		{
			// All three images are parsed before anything is sent to the device.
			HexRecord[] bootloaderloaderData = HexRecord.CreateHexRecords(_softwareToUpdateToBootLoaderLoader);
			HexRecord[] bootloaderData = HexRecord.CreateHexRecords(_softwareToUpdateToBootLoader);
			HexRecord[] appData = HexRecord.CreateHexRecords(_softwareToUpdateToDragonSL);

			checkConnection = false;  //shut off routine to check for connection to ESC

			bool continueOn = true;
            // The pop-up thread starts before the erase so its message is up while the main thread
            // blocks on device calls. As a background thread it cannot keep the process alive.
            trd1 = new Thread(new ThreadStart(ThreadTask1));
            trd1.IsBackground = true;
            trd1.Name = "Stage1";
            trd1.Start();

			try
			{
                // STAGE 1
                _commDev.EraseFlash();

				// A fixed 1000 ms pause separates the erase from the first upload.
				System.Threading.Thread.Sleep(1000);

				_commDev.UploadHexRecords(bootloaderloaderData);

                trd1.Join();

                // STAGE 2
                trd2 = new Thread(new ThreadStart(ThreadTask2));
                trd2.IsBackground = true;
                trd2.Name = "Stage2";
                trd2.Start();

				_commDev.UploadHexRecords(bootloaderData);

				trd2.Join();

				// STAGE 3
				trd3 = new Thread(new ThreadStart(ThreadTask3));
				trd3.IsBackground = true;
				trd3.Name = "Stage3";
				trd3.Start();

				_commDev.GetName();

				// The reboot happens while the stage 3 pop-up thread is still running, and that
				// thread is joined afterwards.
				_commDev.RebootHoldDataLow();  

				trd3.Join();
	            
				// STAGE 4
				trd4 = new Thread(new ThreadStart(ThreadTask4));
				trd4.IsBackground = true;
				trd4.Name = "Stage4";
				// Stage 4 has no device call of its own; its pop-up runs and is joined before the
				// reconnect check.
				trd4.Start();

				trd4.Join();

				if(!_commDev.IsConnected(5)) //if the ESC is not connected within 5 seconds, tell the user
				{  
					int typeOfCustomMessageBox = 5;
					string retValFromBox = CustomMessageBox.MyMessageBox.ShowBox(typeOfCustomMessageBox, "Update FAILED.  Try again!", 128, 0, 0);
					continueOn = false;  //break out of firmware update
					if (retValFromBox.Equals("1")) //immediate disapearance
					{
						//do nothing
					}
				}
				else
				{
					// The version is read only after the controller has answered IsConnected.
					_deviceVersion = _commDev.GetBootloaderVersion();

					// Flash is erased a second time before the application image is uploaded.
					_commDev.EraseFlash();

					// The form stays hidden for the whole final upload and is shown again once the
					// stage 5 pop-up thread has finished.
					this.Visible = false;

					// FINAL STAGE
					trd5 = new Thread(new ThreadStart(ThreadTask5));
					trd5.IsBackground = true;
					trd5.Name = "Stage5";
					trd5.Start();

					_commDev.UploadHexRecords(appData);

					trd5.Join();

					this.Visible = true;
					checkConnection = true;  //turn back on checker for connectivity
					continueOn = true;

					int typeOfCustomMessageBox2 = 2;
					string retValFromBox2 = CustomMessageBox.MyMessageBox.ShowBox(typeOfCustomMessageBox2, "Software Update Complete! \nRestoring Default Settings", 255, 0, 0);
					if (retValFromBox2.Equals("1")) //immediate disapearance
					{
						//do nothing
					}
					if(retValFromBox2.Equals("2")) //wait and disapear
					{
						//do nothing
					}
				}

				return continueOn;
			}

			catch (CommException)
			{
				// Any CommException from a stage lands here. The user is told to reconnect, and
				// connection checking is turned back on.
				continueOn = false;
				int typeOfCustomMessageBox = 4;
				CustomMessageBox.MyMessageBox.ShowBox(typeOfCustomMessageBox, "Software Update may have failed! \nDisconnect and reconnect ESC, restart HotWire program, \nthen try updating again", 255, 0, 0);
				checkConnection = true;

				return continueOn;
			}
		}

		/// <summary>
		/// Loads the Firmware rows for the current device type, newest firmware_version first, and
		/// binds them to the version combo box and the detail text boxes. A failed Open is reported
		/// in a message box and nothing is bound. DataBindings.Add throws if
		/// a control already has a Text binding, so this can run only once per form instance.
		/// </summary>
		private void GetAllFirmWareVersionsFromDB()
		{
			string connectionstr = GetDBConnectionString();

			try
			{
				myConn=new System.Data.OleDb.OleDbConnection(connectionstr);
                myConn.Open();

			}
			catch(OleDbException oex)
			{
				
				MessageBox.Show("Error in connection ..."+oex.Message);
				return;
			}
			//need to show the user all versions of firmware
			string checksql = "SELECT * FROM ";
			checksql += "Firmware";
			checksql += " where ";
			checksql +="esc_type = ";
			// OLE DB parameters are positional, so the single ? is filled by the one parameter
			// added below. Its name does not matter.
			checksql +="?";
			checksql += " order by firmware_version desc";

			dAdapter = new System.Data.OleDb.OleDbDataAdapter(checksql, myConn);

			OleDbParameter esctypeparam = new OleDbParameter("esc_type", OleDbType.VarWChar);
			// A null device type is queried as an empty string.
			esctypeparam.Value = (strdeviceType != null) ? strdeviceType : "";
			dAdapter.SelectCommand.Parameters.Add(esctypeparam);

			dset = new System.Data.DataSet();


			// Mapping the default "Table" name to "Firmware" names the table the bindings below
			// use.
			dAdapter.TableMappings.Add("Table","Firmware");
			dAdapter.Fill(dset);
			
			dviewmanager = dset.DefaultViewManager;

			comboBoxFirmwareVersions.DataSource = dset.Tables["Firmware"];

			comboBoxFirmwareVersions.DisplayMember = "release_version";

			// The combo box and text boxes all bind to the same Firmware table, so they share one
			// position and the text boxes follow the selected version.
			textBoxUploadData.DataBindings.Add("Text", dset.Tables["Firmware"], "esc_name");
			textBoxData1.DataBindings.Add("Text", dset.Tables["Firmware"], "data1");
			textBoxData2.DataBindings.Add("Text", dset.Tables["Firmware"], "data2");
			textBoxData3.DataBindings.Add("Text", dset.Tables["Firmware"], "data3");
			textBoxDefaultKey.DataBindings.Add("Text", dset.Tables["Firmware"], "default_key");

			myConn.Close();
            // The update button is enabled only after the bindings exist.
            buttonDoUpdate.Enabled = true;

		}

		/// <summary>
		/// Builds and shows the pop-up that offers newer firmware. The background image comes from
		/// the skf folder under the application's startup path. Clicks on the content go to
		/// ContentClick. The notifier is stored in taskbarNotifier as well as returned.
		/// </summary>
		private CustomUIControls.TaskbarNotifier CreateTaskBarNotifier()
		{
			string imgpath = Application.StartupPath + "\\skf\\FXpopup.bmp";
			
			string titlestr = "ESC Update";
			string contentstr = "Click Here To View Newer Versions of Software That Are Available For Your Speed Control";

			//register a handler to get contentClick events so we can do something when the user clicks the popup
			taskbarNotifier = new TaskbarNotifier();
			taskbarNotifier.SetBackgroundBitmap(imgpath, Color.FromArgb(255, 0, 255));
			taskbarNotifier.TitleRectangle = new Rectangle(30, 20, 100, 40);
			taskbarNotifier.ContentRectangle = new Rectangle(30, 50, 60, 40);

			taskbarNotifier.ContentClick += new System.EventHandler(ContentClick);
			taskbarNotifier.Show(titlestr, contentstr, 300, 7000, 500);

			return taskbarNotifier;

		}

		/// <summary>
		/// Expands the form to show the firmware list, and stops further clicks on the pop-up.
		/// </summary>
		public void ContentClick(object sender, System.EventArgs e)
		{
			//open the view so the user can see the firmware they are going to upgrade to
			ExpandFormToShowControls();
			taskbarNotifier.ContentClickable = false;
			// View All Versions stays disabled after this, so the pop-up path is the one that
			// opened the view.
			buttonViewAllVersions.Enabled = false;  //require the user to use the popup button
		}

		/// <summary>
		/// Moves the stored slider positions onto the trackbars unless buttonwasused is true, in
		/// which case the trackbars already hold the user's changes. It then copies every trackbar
		/// into its lbl* field and refreshes the LED label. ConvertValuesToGiveToESC reads those
		/// lbl* fields. Setting TrackBar.Value throws if the stored value is outside the bar's
		/// range.
		/// </summary>
		private void UpdateTrackbarsToShowNewValues(bool buttonwasused)
		{
		   //DRAG BRAKE
		   if(!buttonwasused)
		   trackBarDragBrake.Value = formattedForTrackbarCurrentUserValues[drag_brake];

		   // lblDB is read back from the trackbar on both paths, so it always matches what is
		   // shown.
		   lblDB = trackBarDragBrake.Value;

		   if(lblDB == (DBMIN))
		   {
		       labelDragBrakeLED.Text = "Off";
		   }
		   else
		   {
		       labelDragBrakeLED.Text = Convert.ToString(lblDB);
		   }
		   labelDragBrakeLED.BackColor = Color.Red;

		   //NEUTRAL WIDTH
		   if(!buttonwasused)
		   trackBarNeutralWidth.Value = formattedForTrackbarCurrentUserValues[center_pad];

		   lblNW = trackBarNeutralWidth.Value;

		   if(lblNW == (NWMIN))
		   {
		       labelNeutralWidthLED.Text = "Min";
		   }
		   else
		   {
		       labelNeutralWidthLED.Text = Convert.ToString(lblNW);
		   }
			
		   labelNeutralWidthLED.BackColor = Color.DimGray;

		   //CURRENT LIMIT
		   if(!buttonwasused)
		   trackBarCurrentLimit.Value = formattedForTrackbarCurrentUserValues[punch_control];

		   lblCL = trackBarCurrentLimit.Value;
		   if(lblCL == (CLMAX)) //100 equals off for punch control
		   {
		       labelCurrentLimitLED.Text = "Off";
		   }
		   else
		   {
		       labelCurrentLimitLED.Text = Convert.ToString(lblCL);
		   }
		   labelCurrentLimitLED.BackColor = Color.DimGray;
		   //END CURRENT LIMIT

		   //THROTTLE PROFILE
		   if(!buttonwasused)
		   trackBarThrottleProfile.Value = formattedForTrackbarCurrentUserValues[fore_throttle_profile];

		   lblTP = trackBarThrottleProfile.Value;
		   // The top throttle profile position is labelled CST instead of a number.
		   if(lblTP == (TPMAX))
		   {
			   labelThrottleProfileLED.Text = "CST";
		   }
		   else
		   {
			   labelThrottleProfileLED.Text = Convert.ToString(lblTP);
		   }
		   labelThrottleProfileLED.BackColor = Color.DimGray;

           //END THROTTLE PROFILE

		   //PUSH CONTROL
		   if(!buttonwasused)
		   trackBarPushControl.Value = formattedForTrackbarCurrentUserValues[anti_drag_max];

		   lblPC = trackBarPushControl.Value;

		   if(lblPC == (PCMIN))
		   {
		       labelPushControlLED.Text = "Off";
		   }
		   else
		   {
		       labelPushControlLED.Text = Convert.ToString(lblPC);
		   }
			
		   labelPushControlLED.BackColor = Color.DimGray;

		   //VOLTAGE CUTOFF
		   if(!buttonwasused)
		   trackBarVoltageCutoff.Value = formattedForTrackbarCurrentUserValues[v_cutoff];

		   // The custom voltage box is visible only at VCMAX, the position that encodes as 254.
		   if(trackBarVoltageCutoff.Value == VCMAX)
		   {
			  numericUpDown1.Visible = true;
		   }
		   else
		   {
			   numericUpDown1.Visible = false;
		   }

		   lblVC = trackBarVoltageCutoff.Value;

		   if(lblVC == VCMIN)
		   {
		       labelVoltageCutoffLED.Text = "Off";
		   }
		   else
		   {
		       labelVoltageCutoffLED.Text = Convert.ToString(lblVC);
		   }
			
		   labelVoltageCutoffLED.BackColor = Color.DimGray;

		   //REVERSE TYPE
		   if(!buttonwasused)
                trackBarReverseType.Value = formattedForTrackbarCurrentUserValues[brake_type];

		   lblRT = trackBarReverseType.Value;

		   // RTMIN shows FWD and 2 shows F/R; every other position, including the cap of 3, shows
		   // DEL.
		   if(lblRT == RTMIN)
		   {
			   labelReverseTypeLED.Text = "FWD";  //translate code to text
		   }
		   else if(lblRT == 2)
		   {
			   labelReverseTypeLED.Text = "F/R";
		   }
		   else
		   {
			   labelReverseTypeLED.Text = "DEL";  //translate code to text
		   }
			
		   labelReverseTypeLED.BackColor = Color.DimGray;
		   //END REVERSE TYPE

		   //REVERSE STRENGTH
		   if(!buttonwasused)
		   trackBarReverseStrength.Value = formattedForTrackbarCurrentUserValues[reverse_throttle_shift];

		   lblRS = trackBarReverseStrength.Value;

		   if(lblRS == RSMIN)
		   {
		       labelReverseStrengthLED.Text = "Off";
		   }
		   else
		   {
		       labelReverseStrengthLED.Text = Convert.ToString(lblRS);
		   }
			
		   labelReverseStrengthLED.BackColor = Color.DimGray;
		   //END REVERSE STRENGTH

		   //BRAKE PROFILE
		   if(!buttonwasused)
		   trackBarBrakeProfile.Value = formattedForTrackbarCurrentUserValues[rev_throttle_profile];

		   lblBP = trackBarBrakeProfile.Value;
		   // As with the throttle profile, the top brake profile position shows CST.
		   if(lblBP == (BPMAX))
		   {
			   labelBrakeProfileLED.Text = "CST";
		   }
		   else
		   {
			   labelBrakeProfileLED.Text = Convert.ToString(lblBP);
		   }
		   labelBrakeProfileLED.BackColor = Color.DimGray;

		   //BRAKE STRENGTH
		   if(!buttonwasused)
		   trackBarBrakeStrength.Value = formattedForTrackbarCurrentUserValues[brake_throttle_shift];

		   lblBS = trackBarBrakeStrength.Value;

		   if(lblBS == (BSMIN))
		   {
		       labelBrakeStrengthLED.Text = "Off";
		   }
		   else
		   {
		       labelBrakeStrengthLED.Text = Convert.ToString(lblBS);
		   }
			
		   labelBrakeStrengthLED.BackColor = Color.DimGray;

		   //THROTTLE MINIMUM
		   if(!buttonwasused)
		   trackBarThrottleMinimum.Value = formattedForTrackbarCurrentUserValues[throttle_minimum];

		   lblTMIN = trackBarThrottleMinimum.Value;
		   // The bottom throttle minimum position is shown as Off, not a number.
		   if(lblTMIN == (THMIN))
		   {
			   labelThrottleMinimumLED.Text = "Off";
		   }
		   else
		   {
			   labelThrottleMinimumLED.Text = Convert.ToString(lblTMIN);
		   }
		   labelThrottleMinimumLED.BackColor = Color.DimGray;
	   }

		/// <summary>
		/// Shows the reverse type and reverse strength controls and hides the current limit ones.
		/// Push control visibility is left unchanged.
		/// </summary>
		private void ShowFXRSettingsHideFXFSettings()
		{
            trackBarReverseType.Visible = true;
			labelReverseTypeLED.Visible = true;
			labelReverseType.Visible = true;
			downbutton4b.Visible = true;
			upbutton4b.Visible = true;

			trackBarReverseStrength.Visible = true;
			labelReverseStrengthLED.Visible = true;
			labelReverseStrength.Visible = true;
			downbutton1b.Visible = true;
			upbutton1b.Visible = true;

			trackBarCurrentLimit.Visible = false;
			labelCurrentLimitLED.Visible = false;
			labelCurrentLim.Visible = false;
			downbutton2.Visible = false;
			upbutton2.Visible = false;
		}

		/// <summary>
		/// Hides the reverse controls and shows push control. Current limit visibility is left
		/// unchanged.
		/// </summary>
		private void ShowFXFSettingsHideFXRSettings()
		{
			trackBarReverseType.Visible = false;
			trackBarPushControl.Visible = true;
			labelReverseTypeLED.Visible = false;
			labelPushControlLED.Visible = true;
			labelPushControl.Visible = true;
			labelReverseType.Visible = false;
			downbutton4b.Visible = false;
			downbutton3.Visible = true;
			upbutton3.Visible = true;
			upbutton4b.Visible = false;
			trackBarReverseStrength.Visible = false;
			labelReverseStrengthLED.Visible = false;
			labelReverseStrength.Visible = false;
			downbutton1b.Visible = false;
			upbutton1b.Visible = false;
		}

		#region All Thread Tasks
		//==================================================
		private void ThreadTask()
		{

		}

	    /// <summary>
	    /// Stage 1 pop-up, run on the thread UpdateFirmware starts before the first erase. Its
	    /// thread ends when ShowBox returns, which releases the Join in UpdateFirmware.
	    /// </summary>
	    private void ThreadTask1()
	    {
			int typeOfCustomMessageBox = 5;
			string retValFromBox = CustomMessageBox.MyMessageBox.ShowBox(typeOfCustomMessageBox, "CONTROLLER UPDATE, STAGE 1 \nGathering ESC information, do not \ndisconnect ESC/HotWire until instructed!", 255, 0, 0);
			if (retValFromBox.Equals("1")) //immediate disapearance
			{
				//do nothing
			}
			if(retValFromBox.Equals("2")) //wait and disapear
			{
				//do nothing
			}
	    }

	    /// <summary>
	    /// Stage 2 pop-up, shown while the bootloader image uploads.
	    /// </summary>
	    private void ThreadTask2()
	    {
			int typeOfCustomMessageBox = 5;
			string retValFromBox = CustomMessageBox.MyMessageBox.ShowBox(typeOfCustomMessageBox, "CONTROLLER UPDATE, STAGE 2 \n3 REMAINING \n Transferring Data To HotWire", 192, 192, 192);
			if (retValFromBox.Equals("1")) //immediate disapearance
			{
				//do nothing
			}
	    }

	    /// <summary>
	    /// Stage 3 pop-up, shown while the controller is rebooted.
	    /// </summary>
	    private void ThreadTask3()
	    {
			int typeOfCustomMessageBox = 3; 
			string retValFromBox = CustomMessageBox.MyMessageBox.ShowBox(typeOfCustomMessageBox, "CONTROLLER UPDATE, STAGE 3 \n2 REMAINING \n Transferring Data To ESC", 255, 0, 0);
			if (retValFromBox.Equals("1")) //immediate disapearance
			{
				//do nothing
			}
	    }

	    

	    /// <summary>
	    /// Stage 4 pop-up. Its Join is the only delay before the reconnect check.
	    /// </summary>
	    private void ThreadTask4()
	    {
			int typeOfCustomMessageBox = 5; 
			string retValFromBox = CustomMessageBox.MyMessageBox.ShowBox(typeOfCustomMessageBox, "CONTROLLER UPDATE, STAGE 4\n1 REMAINING \n Verifying Data", 192, 192, 192);
			if (retValFromBox.Equals("1")) //immediate disapearance
			{
				//do nothing
			}
	    }

	    /// <summary>
	    /// Final stage pop-up, shown while the application image uploads and the main form is
	    /// hidden.
	    /// </summary>
	    private void ThreadTask5()
	    {
			int typeOfCustomMessageBox = 12;
			string retValFromBox = CustomMessageBox.MyMessageBox.ShowBox(typeOfCustomMessageBox, "CONTROLLER UPDATE, FINAL STAGE  Installing Software, this will take approximately 20 seconds to complete--DO NOT DISCONNECT ESC OR HOTWIRE!", 255, 0, 0);
			if (retValFromBox.Equals("1")) //immediate disapearance
			{
				//do nothing
			}
	    }

		private void ThreadTask6()
		{
			
		}
		#endregion

	}
}

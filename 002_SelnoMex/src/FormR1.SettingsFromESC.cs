/*
 * Turns the raw settings buffer read from the speed controller into the positions used by the
 * form's trackbars and boxes, and updates the dashboard labels and checkboxes. Each method takes
 * the same byte array and reads fixed slots through the index fields. It writes the converted
 * value into the same index of formattedForTrackbarCurrentUserValues, the state all these methods
 * fill. Several branches depend on strdeviceType and on strdeviceVersion parsed as a number, so
 * both must be set before these methods run. Every method catches any failure, writes a debug line
 * and throws a bare Exception, so one bad slot stops the caller's sequence of conversions.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using UMD.HCIL.Piccolo;
using System.Data.OleDb;
using System.Management;
using SmoothProgressBar;

namespace SelnoMex
{
	/// <summary>
	/// Summary description for FormR1.
	/// </summary>
	public partial class FormR1 : System.Windows.Forms.Form
	{
		#region Covert Values In and Out Functions

		//**************************************************************
		#region ConvertValuesTakenFromESC functions 
		//**************************************************************

		private void ConvertValuesTakenFromESC_Voltage_Cutoff(byte[] vals)
		{
			byte[] temp_vals = new Byte[100];
			// After this assignment temp_vals is the caller's array itself, so every write into
			// temp_vals below also changes the caller's buffer.
			temp_vals = vals;  

			try
			{
				int v_cutoff_form_value;
				double calc, calc2;

				// The device type picks both the raw preset codes and the label and box pair. 80TM
				// and 8STM use labelDashVoltageCutoff and numericUpDown1 with four positions. A
				// type matched by none of the branches only gets the final copy of the custom
				// byte, and its v_cutoff slot keeps its earlier value.
				if(strdeviceType == "80TM" || strdeviceType == "8STM"){
					// Raw preset codes map to trackbar positions; for example raw 85 or 92 both
					// give position 2 and the 6.0 label. A raw value matching no case gives
					// position 1 and leaves the label text as it was.
					switch(temp_vals[v_cutoff])
					{
						case 0: // 0
							v_cutoff_form_value = 1;
							labelDashVoltageCutoff.Text = "Voltage Cutoff: 3.0";
							break;
							
						case 1:
							v_cutoff_form_value = 1;
							labelDashVoltageCutoff.Text = "Voltage Cutoff: 3.0";
							break;

						case 85:
							v_cutoff_form_value = 2;
							labelDashVoltageCutoff.Text = "Voltage Cutoff: 6.0";
							break;

						case 92:
							v_cutoff_form_value = 2;
							labelDashVoltageCutoff.Text = "Voltage Cutoff: 6.0";
							break;

						case 126: //Previous v1.06 version
							v_cutoff_form_value = 3;
							labelDashVoltageCutoff.Text = "Voltage Cutoff: 9.0";
							break;

						case 139: //Current v1.08 version
							v_cutoff_form_value = 3;
							labelDashVoltageCutoff.Text = "Voltage Cutoff: 9.0";
							break;

						case 254:
							v_cutoff_form_value = 4;
							labelDashVoltageCutoff.Text = "Voltage Cutoff: Custom";
							Debug.WriteLine("Custom Voltage Cutoff");
							// Custom mode is kept only while the custom cutoff byte is in range;
							// otherwise the position falls back to 1 while the label still reads
							// Custom.
							if((temp_vals[custom_v_cutoff] > VC_MAXIMUM) || (temp_vals[custom_v_cutoff] < VC_MINIMUM)){
								v_cutoff_form_value = 1;
							}else{
								numericUpDown1.Visible = true;
							}
							break;

						default:
							v_cutoff_form_value = 1;
							break;
					}

					// The custom byte is stored before any clamp. The copy at the end of the
					// method overwrites it with the value left after the clamp below.
					formattedForTrackbarCurrentUserValues[custom_v_cutoff] = temp_vals[custom_v_cutoff];

					// An out-of-range custom byte is replaced with VC_MINIMUM in the caller's
					// array, and numericUpDown1 keeps its previous value.
					if((temp_vals[custom_v_cutoff] < VC_MINIMUM) || (temp_vals[custom_v_cutoff] > VC_MAXIMUM))
					{
						temp_vals[custom_v_cutoff] = (byte)VC_MINIMUM;
					}else{
						// Each raw step above VC_MINIMUM adds 0.07 V; for example a byte 20 above
						// VC_MINIMUM gives VC_VOLT_MIN + 1.4.
						calc = VC_VOLT_MIN + ((temp_vals[custom_v_cutoff] - VC_MINIMUM) * 0.07);
						// A result outside VC_VOLT_MIN to VC_VOLT_MAX falls back to VC_VOLT_MIN
						// rather than to the nearer bound.
						if((calc < VC_VOLT_MIN) || (calc > VC_VOLT_MAX))
						{
							numericUpDown1.Value = (decimal)VC_VOLT_MIN ;
						}else{
							// Assigning Value outside the box's Minimum to Maximum range throws
							// ArgumentOutOfRangeException, which the catch below turns into a
							// plain Exception.
							numericUpDown1.Value = (decimal)calc;
						}
					}
					formattedForTrackbarCurrentUserValues[v_cutoff] = v_cutoff_form_value;
				}

				// MSTM uses seven positions with labelDashVoltageCutoffRX8 and numericUpDown2. It
				// is a separate if, so the M2TM and 8XTM tests below still run after it.
				if( strdeviceType == "MSTM" ){
					// Preset codes 52 through 157 give positions 2 to 6, and raw 0 or 1 gives
					// position 1.
					switch(temp_vals[v_cutoff])
					{
						case 0: // 0
							v_cutoff_form_value = 1; //GEN1
							labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 3.0";
							break;
							
						case 1: //old v1.07 versions
							v_cutoff_form_value = 1;//GEN1
							labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 3.0";
							break;

						case 52:
							v_cutoff_form_value = 2; //GEN1
							labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 6.0";
							break;

						case 78:
							v_cutoff_form_value = 3; //GEN1
							labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 9.0";
							break;

						case 104:
							v_cutoff_form_value = 4; //GEN1
							labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 12.0";
							break;

						case 131:
							v_cutoff_form_value = 5; //GEN1
							labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 15.0";
							break;

						case 157:
							v_cutoff_form_value = 6;
							labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 18.0";
							break;

						case 254: //Custom
							v_cutoff_form_value = 7; //GEN1
							labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: Custom";
							Debug.WriteLine("Custom Voltage Cutoff");

							// Custom mode survives only when this test is false; otherwise the
							// position drops back to 1.
							if((temp_vals[custom_v_cutoff] > VC_MAXIMUM) ||(temp_vals[custom_v_cutoff] < VC_MINIMUM_RX8)){
								v_cutoff_form_value = 1;
							}else{
								numericUpDown2.Visible = true;
							}
							break;

						default:
							v_cutoff_form_value = 1;
							break;
					}

					formattedForTrackbarCurrentUserValues[custom_v_cutoff] = temp_vals[custom_v_cutoff];
					if((temp_vals[custom_v_cutoff] < VC_MINIMUM_RX8) || (temp_vals[custom_v_cutoff] > VC_MAXIMUM))
					{
						temp_vals[custom_v_cutoff] = (byte)VC_MINIMUM_RX8;
					}else{
						// Each raw step above VC_MINIMUM_RX8 is worth 0.115 V here; a byte 10
						// above it gives VC_VOLT_MIN + 1.15.
						calc2 = VC_VOLT_MIN + ((temp_vals[custom_v_cutoff] - VC_MINIMUM_RX8) * 0.115);
						// The upper bound on this path is VC_VOLT_MAX_RX8 rather than VC_VOLT_MAX.
						if((calc2 < VC_VOLT_MIN) || (calc2 > VC_VOLT_MAX_RX8))
						{
							numericUpDown2.Value = (decimal)VC_VOLT_MIN ;
						}else{
							numericUpDown2.Value = (decimal)calc2;
						}
					}
					formattedForTrackbarCurrentUserValues[v_cutoff] = v_cutoff_form_value;
				}

				// RX8GEN2				
				if( strdeviceType == "M2TM" ){
					// M2TM has its own codes: 0 or 37 give position 1 with the 4.0 label, and 176
					// gives position 6 with 18.0.
					switch(temp_vals[v_cutoff])
					{
						case 0: // 0
							v_cutoff_form_value = 1; //GEN2
							labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 4.0";
							break;
							
						case 37: //old v1.07 versions
							v_cutoff_form_value = 1; //GEN2
							labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 4.0";
							break;

						case 59:
							v_cutoff_form_value = 2; //GEN2
							labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 6.0";
							break;

						case 88:
							v_cutoff_form_value = 3; //GEN2
							labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 9.0";
							break;

						case 117:
							v_cutoff_form_value = 4; //GEN2
							labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 12.0";
							break;

						case 147:
							v_cutoff_form_value = 5; //GEN2
							labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 15.0";
							break;

						case 176:
							v_cutoff_form_value = 6; //GEN2
							labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 18.0";
							break;

						case 254: //Custom
							v_cutoff_form_value = 7; //GEN2
							labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: Custom";
							Debug.WriteLine("Custom Voltage Cutoff");

							if((temp_vals[custom_v_cutoff] > VC_MAXIMUM) || (temp_vals[custom_v_cutoff] < VC_MINIMUM_RX8G2)){
								v_cutoff_form_value = 1;
							}else{
								// Minimum is set to 4.0 only when custom mode is accepted. It is
								// set before the Value assignment further down, because Value must
								// lie within Minimum to Maximum.
								numericUpDown2.Minimum = new decimal(40, 0, 0, false, 1); // 4.0v

								numericUpDown2.Visible = true;
							}
							break;

						default:
							v_cutoff_form_value = 1;
							break;
					}

					formattedForTrackbarCurrentUserValues[custom_v_cutoff] = temp_vals[custom_v_cutoff];
					if((temp_vals[custom_v_cutoff] < VC_MINIMUM_RX8G2) || (temp_vals[custom_v_cutoff] > VC_MAXIMUM))
					{
						temp_vals[custom_v_cutoff] = (byte)VC_MINIMUM_RX8G2;
					}else{
						// The scale is 0.1 V per step from VC_VOLT_MIN_RX8G2; a byte 25 above
						// VC_MINIMUM_RX8G2 gives VC_VOLT_MIN_RX8G2 + 2.5.
						calc2 = VC_VOLT_MIN_RX8G2 + ((temp_vals[custom_v_cutoff] - VC_MINIMUM_RX8G2) * 0.1);
						if((calc2 < VC_VOLT_MIN_RX8G2) || (calc2 > VC_VOLT_MAX_RX8))
						{
							numericUpDown2.Value = (decimal)VC_VOLT_MIN_RX8G2 ;
						}else{
							numericUpDown2.Value = (decimal)calc2;
						}
					}		
					formattedForTrackbarCurrentUserValues[v_cutoff] = v_cutoff_form_value;
				}
				else if (strdeviceType.Equals("8XTM"))
				{ 
					// 8XTM is tested only when the type is not M2TM. It shares the four-position
					// layout and numericUpDown1 with 80TM and 8STM but has its own codes, 55 and
					// 83.
					switch (temp_vals[v_cutoff])
					{
						case 0: // 0
							v_cutoff_form_value = 1;
							labelDashVoltageCutoff.Text = "Voltage Cutoff: 3.0";
							break;

						case 1:
							v_cutoff_form_value = 1;
							labelDashVoltageCutoff.Text = "Voltage Cutoff: 3.0";
							break;

						case 55:
							v_cutoff_form_value = 2;
							labelDashVoltageCutoff.Text = "Voltage Cutoff: 6.0";
							break;

						case 83:
							v_cutoff_form_value = 3;
							labelDashVoltageCutoff.Text = "Voltage Cutoff: 9.0";
							break;

						case 254:
							v_cutoff_form_value = 4;
							labelDashVoltageCutoff.Text = "Voltage Cutoff: Custom";
							Debug.WriteLine("Custom Voltage Cutoff");

							if ((temp_vals[custom_v_cutoff] > VC_MAXIMUM) || (temp_vals[custom_v_cutoff] < VC_MINIMUM_RX8))
							{
								v_cutoff_form_value = 1;
							}
							else
							{ 
								numericUpDown1.Visible = true;
							}
							break;
						default:
							v_cutoff_form_value = 1;
							break;
					}

					formattedForTrackbarCurrentUserValues[custom_v_cutoff] = temp_vals[custom_v_cutoff];

					if ((temp_vals[custom_v_cutoff] < VC_MINIMUM_RX8) || (temp_vals[custom_v_cutoff] > VC_MAXIMUM))
					{
						temp_vals[custom_v_cutoff] = (byte)VC_MINIMUM_RX8;
					}
					else
					{
						// 0.107 V per step from VC_MINIMUM_RX8, bounded by VC_VOLT_MAX_RX8; a byte
						// 10 above the minimum gives VC_VOLT_MIN + 1.07.
						calc2 = VC_VOLT_MIN + ((temp_vals[custom_v_cutoff] - VC_MINIMUM_RX8) * 0.107);
						if ((calc2 < VC_VOLT_MIN) || (calc2 > VC_VOLT_MAX_RX8))
						{
							numericUpDown1.Value = (decimal)VC_VOLT_MIN;
						}
						else
						{
							numericUpDown1.Value = (decimal)calc2;
						}
					}
					formattedForTrackbarCurrentUserValues[v_cutoff] = v_cutoff_form_value;
				}

				// fix to remove cutoff 18 for R2TM and RPTM
				if( strdeviceType=="R2TM" || strdeviceType=="RPTM" ){
					// The maximum is set to 15.45 before any Value is assigned, and a computed cutoff
					// above it falls back to VC_VOLT_MIN below.
					numericUpDown1.Maximum = new decimal(1545, 0, 0, false, (byte)2);
					// Codes 99 and 148 give positions 2 and 3; the only position above 3 is custom
					// at 4.
					switch(temp_vals[v_cutoff])
					{				
						case 0: // 0
							v_cutoff_form_value = 1;
							labelDashVoltageCutoff.Text = "Voltage Cutoff: 3.0";
							break;
							
						case 1:
							v_cutoff_form_value = 1;
							labelDashVoltageCutoff.Text = "Voltage Cutoff: 3.0";
							break;

						case 99:
							v_cutoff_form_value = 2;
							labelDashVoltageCutoff.Text = "Voltage Cutoff: 6.0";
							break;

						case 148:
							v_cutoff_form_value = 3;
							labelDashVoltageCutoff.Text = "Voltage Cutoff: 9.0";
							break;

						case 254:
							v_cutoff_form_value = 4;
							labelDashVoltageCutoff.Text = "Voltage Cutoff: Custom";
							Debug.WriteLine("Custom Voltage Cutoff");
							if((temp_vals[custom_v_cutoff] > VC_MAXIMUM) || (temp_vals[custom_v_cutoff] < VC_MINIMUM)){
								v_cutoff_form_value = 1;
							} else {
								numericUpDown1.Visible = true;
							}
							break;

						default:
							v_cutoff_form_value = 1;
							break;
					}

					formattedForTrackbarCurrentUserValues[custom_v_cutoff] = temp_vals[custom_v_cutoff];
					if((temp_vals[custom_v_cutoff] < VC_MINIMUM) || (temp_vals[custom_v_cutoff] > VC_MAXIMUM))
					{
						temp_vals[custom_v_cutoff] = (byte)VC_MINIMUM;
					}else{
						// 0.061 V per step; a byte 50 above VC_MINIMUM gives VC_VOLT_MIN + 3.05.
						calc = VC_VOLT_MIN + ((temp_vals[custom_v_cutoff] - VC_MINIMUM) * 0.061);
						if((calc < VC_VOLT_MIN) || (calc > (double)numericUpDown1.Maximum))
						{
							numericUpDown1.Value = (decimal)VC_VOLT_MIN ;
						}	else {
							numericUpDown1.Value = (decimal)calc;
						}
					}				
					formattedForTrackbarCurrentUserValues[v_cutoff] = v_cutoff_form_value;
				}

				// Runs for every device type. Because temp_vals is the caller's array, it stores
				// the custom byte as it stands after any clamp to the minimum in the branches
				// above.
				formattedForTrackbarCurrentUserValues[custom_v_cutoff] = temp_vals[custom_v_cutoff];
			}
			catch
			{
				// Any failure, including a control setter that throws, is logged here and replaced
				// by a bare Exception, so the caller gets no detail of the original error.
				Debug.WriteLine("Unable to convert Voltage Cutoff Value");
				throw new Exception();
			}
		}

		private void ConvertValuesTakenFromESC_Brake_Strength(byte[] vals)
		{
			byte[] temp_vals = new Byte[100];
			temp_vals = vals;  
			try
			{
				int formatToTrackbar;
				// The byte is scaled by 200/256, and Convert.ToInt16 rounds to the nearest integer
				// with ties to even: raw 64 gives 50, raw 128 gives 100, and raw 3 gives 2.34 and
				// so 2.
				formatToTrackbar = (System.Convert.ToInt16((temp_vals[brake_throttle_shift]) * (200.0 / 256.0)));
				// Raw values above 128 scale past 100 and are set to 100; for example raw 200
				// gives 156 and is replaced by 100.
				if ((formatToTrackbar > BSMAX) || (formatToTrackbar < BSMIN))
				{
					formatToTrackbar = BSMAX;
				}

				formattedForTrackbarCurrentUserValues[brake_throttle_shift] = formatToTrackbar;
				labelDashBrakeStrength.Text = "Brake Strength: " + formattedForTrackbarCurrentUserValues[brake_throttle_shift].ToString();
			}
			catch
			{
				Debug.WriteLine("Unable to convert Brake Strength Value");
				throw new Exception();
			}
		}

		private void ConvertValuesTakenFromESC_Motor_Type(byte[] vals)
		{

			byte[] temp_vals = new Byte[100];
			temp_vals = vals;  
			try
			{
				// Both bytes are read first, because the trackbar position depends on the pair
				// rather than on either byte alone.
				int temp_brake_motor_type = System.Convert.ToInt16(temp_vals[brake_type]);
				int temp_motor_type = System.Convert.ToInt16(temp_vals[motor_type]);

				// Pairs of brake byte and motor byte map to positions as follows: 1 and 2 give 1,
				// 2 and 2 give 2, 3 and 2 give 3, 1 and 0 give 4, 3 and 1 give 5, 2 and 1 give 6.
				// Any other pair gives 3.
				if(temp_brake_motor_type == 1 && temp_motor_type == 2)
				{
					formattedForTrackbarCurrentUserValues[brake_type] = 1;
				}
				else if(temp_brake_motor_type == 2 && temp_motor_type == 2)
				{
					formattedForTrackbarCurrentUserValues[brake_type] = 2;
				}
				else if(temp_brake_motor_type == 3 && temp_motor_type == 2)
				{
					formattedForTrackbarCurrentUserValues[brake_type] = 3;
				}
				else if(temp_brake_motor_type == 1 && temp_motor_type == 0)
				{
					formattedForTrackbarCurrentUserValues[brake_type] = 4;
				}
				else if(temp_brake_motor_type == 3 && temp_motor_type == 1)
				{
					formattedForTrackbarCurrentUserValues[brake_type] = 5;
				}
				else if(temp_brake_motor_type == 2 && temp_motor_type == 1)
				{
					formattedForTrackbarCurrentUserValues[brake_type] = 6;
				}
				else
				{
					formattedForTrackbarCurrentUserValues[brake_type] = 3;
				}

				// The raw motor byte is kept in its own slot, while the label shows the combined
				// position from the brake_type slot.
				formattedForTrackbarCurrentUserValues[motor_type] = temp_motor_type;
				labelDashMotorType.Text = "Motor Type: " + formattedForTrackbarCurrentUserValues[brake_type].ToString();
			}
			catch
			{
				Debug.WriteLine("Unable to convert Motor Type Value");
				throw new Exception();
			}
		}
		
		private void ConvertValuesTakenFromESC_Reverse_Strength(byte[] vals)
		{
			byte[] temp_vals = new Byte[100];
			temp_vals = vals;  

			try
			{
				int formatToTrackbar;
				// Uses the same 200/256 scaling and clamp as brake strength: raw 100 gives 78.125
				// and so 78, and raw 255 gives 199 and is set to 100.
				formatToTrackbar = (System.Convert.ToInt16((temp_vals[reverse_throttle_shift]) * (200.0 / 256.0)));

				if ((formatToTrackbar > RSMAX) || (formatToTrackbar < RSMIN))
				{
					formatToTrackbar = RSMAX;
				}

				formattedForTrackbarCurrentUserValues[reverse_throttle_shift] = formatToTrackbar;
				labelDashReverseStrength.Text = "Reverse Speed: " + formattedForTrackbarCurrentUserValues[reverse_throttle_shift].ToString();
			}
			catch
			{
				Debug.WriteLine("Unable to convert Reverse Strength Value");
				throw new Exception();
			}
		}

		private void ConvertValuesTakenFromESC_Motor_Direction(byte[] vals)
		{
			byte[] temp_vals = new Byte[100];
			temp_vals = vals;  

			try
			{
				// Convert.ToInt16 parses strdeviceVersion as a decimal string. A non-numeric or
				// oversized string throws and ends in the catch.
				int esc_ver = System.Convert.ToInt16(strdeviceVersion);

				// From version 197 the direction byte is read, and any nonzero raw value is
				// normalised to 1 so the control sees only 0 or 1.
				if (esc_ver >= 197)
				{
					formattedForTrackbarCurrentUserValues[direction] = temp_vals[direction];

					if (formattedForTrackbarCurrentUserValues[direction] == 0)
					{
						labelDashMotorDirection.Text = "Motor Direction: Normal";
					}
					else
					{
						labelDashMotorDirection.Text = "Motor Direction: Reverse";
						formattedForTrackbarCurrentUserValues[direction] = 1;
					}
				}
				else
				{
					// Older versions copy the unknown_11 byte unchanged and show the normal direction.
					formattedForTrackbarCurrentUserValues[unknown_11] = temp_vals[unknown_11];
					labelDashMotorDirection.Text = "Motor Direction: Normal";
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert Reverse Strength Value");
				throw new Exception();
			}
		}

		private void ConvertValuesTakenFromESC_Drag_Brake(byte[] vals)
		{
			byte[] temp_vals = new Byte[100];
			temp_vals = vals;
			try
			{
				int formatToTrackbar;
				// Scales 0 to 255 onto 0 to 100 with ties-to-even rounding: raw 128 gives 50.2 and
				// so 50, and raw 255 gives 100.
				formatToTrackbar = (System.Convert.ToInt16((temp_vals[drag_brake]) * (100.0 / 255.0)));
				if(formatToTrackbar > DBMAX)
				{
					formatToTrackbar = DBMAX;
				}
				// The lower clamp is 1, not 0, so raw 0 or 1, which both scale to 0, show as 1.
				if(formatToTrackbar < DBMIN)
				{
					formatToTrackbar = DBMIN;
				}

				formattedForTrackbarCurrentUserValues[drag_brake] = formatToTrackbar;
				labelDashDragBrake.Text = "Drag Brake " + formattedForTrackbarCurrentUserValues[drag_brake].ToString();
			}
			catch
			{
				Debug.WriteLine("Unable to convert Drag Brake Value");
				throw new Exception();
			}
		}

		private void ConvertValuesTakenFromESC_Current_Limit(byte[] vals)
		{
			byte[] temp_vals = new Byte[100];
			temp_vals = vals;

			// CLMAX is only a starting value; every path below assigns the result again.
			int formatToTrackbar = CLMAX;

			try
			{
				if(strdeviceType == "R2TM" || strdeviceType == "RPTM" || strdeviceType == "8XTM")
				{
					// For these three types a raw byte of 44 or more becomes 100 before the
					// clamps. Below 44 they use the same formula as the other types.
					if (System.Convert.ToInt16(temp_vals[punch_control]) >= 44)
					{
						formatToTrackbar = CLMAX;
					}
					else
					{
						// Computes (raw - 4) * 2.5: raw 24 gives 50, raw 5 gives 2.5 which rounds
						// to 2, and raw 2 gives -5, which the CLMIN clamp below raises.
						formatToTrackbar = System.Convert.ToInt16((temp_vals[punch_control] - 4) * 2.5);
					}
				}
				else
				{
					formatToTrackbar = System.Convert.ToInt16((temp_vals[punch_control] - 4) * 2.5);
				}

				if(formatToTrackbar > CLMAX)
				{
					formatToTrackbar = CLMAX;
				}

				if(formatToTrackbar < CLMIN)
				{
					formatToTrackbar = CLMIN;
				}

				formattedForTrackbarCurrentUserValues[punch_control] = formatToTrackbar;

				// A value at CLMAX is labelled Off; any other value shows the number.
				if(formatToTrackbar == CLMAX)
				{
					labelDashCurrentLimit.Text = "Current Limit: Off";
				}
				else
				{
					labelDashCurrentLimit.Text = "Current Limit: " + formattedForTrackbarCurrentUserValues[punch_control].ToString();
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert Current Limit Value");
				throw new Exception();
			}
		}


		private void ConvertValuesTakenFromESC_Throttle_Profile(byte[] vals)
		{
			byte[] temp_vals = new Byte[100];
			temp_vals = vals;

			try
			{
				// The fore and rev profile bytes are read as the throttle profile and the brake
				// profile respectively.
				int temp_throttle_profile = System.Convert.ToInt16(temp_vals[fore_throttle_profile]);
				int temp_brake_profile = System.Convert.ToInt16(temp_vals[rev_throttle_profile]);

				// The unclamped bytes go into these fields before the clamps below, so these
				// fields can hold values outside THMIN to THMAX.
				selectedThrottleProfile = temp_throttle_profile;	// Used for special Dialog box, these hold the 'real' profile values
				selectedBrakeProfile = temp_brake_profile;			// Used for special Dialog box, these hold the 'real' profile values

				// The two profiles are clamped together: if either exceeds THMAX, both become
				// THMAX. A valid throttle profile is therefore replaced when only the brake
				// profile is too high, and the same holds for THMIN.
				if(temp_throttle_profile > THMAX || temp_brake_profile > THMAX){
					temp_throttle_profile = THMAX;
					temp_brake_profile = THMAX;
				}

				if(temp_throttle_profile < THMIN || temp_brake_profile < THMIN){
					 temp_throttle_profile = THMIN;
					 temp_brake_profile = THMIN;
				}

				formattedForTrackbarCurrentUserValues[fore_throttle_profile] = temp_throttle_profile;
				formattedForTrackbarCurrentUserValues[rev_throttle_profile] = temp_brake_profile;

				// Only the throttle profile appears on the dashboard label.
				labelDashThrottleProfile.Text = "Throttle Profile: " + formattedForTrackbarCurrentUserValues[fore_throttle_profile].ToString();
			}
			catch
			{
				Debug.WriteLine("Unable to convert Throttle Profile Value");
				throw new Exception();
			}
		}

		private void ConvertValuesTakenFromESC_Radio_Cal(byte[] vals)
		{
			byte[] temp_vals = new Byte[100];
			temp_vals = vals;  

			try
			{
				// The four radio calibration bytes are copied into their slots unchanged, and no
				// dashboard label is updated.
				if((temp_vals[radio_19] >= 0) && (temp_vals[radio_19] <= 255)){
					formattedForTrackbarCurrentUserValues[radio_19] = temp_vals[radio_19];

				} else {
					// if invalid value is loaded, set value to default
					formattedForTrackbarCurrentUserValues[radio_19] = MIN_COUNT_HI_DEF;
				}

				if((temp_vals[radio_20] >= 0) && (temp_vals[radio_20] <= 255))
					formattedForTrackbarCurrentUserValues[radio_20] = temp_vals[radio_20];
				else{
					// if invalid value is loaded, set value to default
					formattedForTrackbarCurrentUserValues[radio_20] = MIN_COUNT_LO_DEF;
				}

				if((temp_vals[radio_21] >= 0) && (temp_vals[radio_21] <= 255))
					formattedForTrackbarCurrentUserValues[radio_21] = temp_vals[radio_21];
				else{
					// if invalid value is loaded, set value to default
					formattedForTrackbarCurrentUserValues[radio_21] = MAX_COUNT_HI_DEF;
				}

				if((temp_vals[radio_22] >= 0) && (temp_vals[radio_22] <= 255))
					formattedForTrackbarCurrentUserValues[radio_22] = temp_vals[radio_22];
				else{
					// if invalid value is loaded, set value to default
					formattedForTrackbarCurrentUserValues[radio_22] = MAX_COUNT_LO_DEF;
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert Radio Cal Value");
				throw new Exception();
			}
		}

		private void ConvertValuesTakenFromESC_Neutral_Width(byte[] vals)
		{
			byte[] temp_vals = new Byte[100];
			temp_vals = vals;  
			try
			{
				int formatToTrackbar;
				// Subtracts a fixed offset of 60: raw 70 gives 10, and raw 60 gives 0.
				formatToTrackbar = ((System.Convert.ToInt16(temp_vals[center_pad])) - 60);

				// Out-of-range values go to NWMAX, not to the nearer bound, so a raw byte below 60
				// + NWMIN also shows NWMAX.
				if ((formatToTrackbar > NWMAX) || (formatToTrackbar < NWMIN))
				{
					formatToTrackbar = NWMAX;
				}

				formattedForTrackbarCurrentUserValues[center_pad] = formatToTrackbar;
				labelDashNeutralWidth.Text = "Neutral Width: " + formattedForTrackbarCurrentUserValues[center_pad].ToString();
			}
			catch
			{
				Debug.WriteLine("Unable to convert Neutral Width Value");
				throw new Exception();
			}
		}

		private void ConvertValuesTakenFromESC_Push_Control(byte[] vals)
		{
			byte[] temp_vals = new Byte[100];
			temp_vals = vals;  

			try
			{
				int formatToTrackbar;
				// Divides by 2.2 with ties-to-even rounding: raw 110 gives 50, and raw 128 gives
				// 58.18 and so 58.
				formatToTrackbar = (System.Convert.ToInt16((temp_vals[anti_drag_max]) / 2.2));
				// A result of 58, reached from raw 127 or 128, is reported as 60.
				if(formatToTrackbar == 58)
				{
					formatToTrackbar = 60;
				}

				// Out-of-range values become PCMIN rather than the nearer bound.
				if ((formatToTrackbar > PCMAX) || (formatToTrackbar < PCMIN))
				{
					formatToTrackbar = PCMIN;
				}

				formattedForTrackbarCurrentUserValues[anti_drag_max] = formatToTrackbar;
				labelDashPushControl.Text = "Push Control: " + formattedForTrackbarCurrentUserValues[anti_drag_max].ToString();
			}
			catch
			{
				Debug.WriteLine("Unable to convert Push Control Value");
				throw new Exception();
			}
		}

		private void ConvertValuesTakenFromESC_Sensored_Only(byte[] vals)
		{
			byte[] temp_vals = new Byte[100];
			temp_vals = vals;  
			try
			{
				// Both custom drive-mode bytes are stored and mirrored into lblSO and lblSO2
				// before the timing profile is checked.
				formattedForTrackbarCurrentUserValues[sensor_run_only_custom_1] = temp_vals[sensor_run_only_custom_1];
				formattedForTrackbarCurrentUserValues[sensor_run_only_custom_2] = temp_vals[sensor_run_only_custom_2];

				lblSO = formattedForTrackbarCurrentUserValues[sensor_run_only_custom_1];
				lblSO2 = formattedForTrackbarCurrentUserValues[sensor_run_only_custom_2];

				// The timing profile picks which byte sets the checkboxes: TPROMAX - 1 uses the
				// first custom byte and TPROMAX the second. A byte of 1 means Sensored Only and 0
				// means Dual Drive. Any other value is treated as Dual Drive, with both lbl fields
				// reset to 0.
				if(temp_vals[timing_profile] == TPROMAX - 1)
				{
					// showSensoredDialog is cleared only on these two custom timing profiles.
					showSensoredDialog = false;
					if(temp_vals[sensor_run_only_custom_1] == 1)
					{
						checkBoxSensoredOnly.Checked = true;
						checkBoxRX8sensored.Checked = true;
						checkBoxDualDriveMode.Checked = false;
						labelDashSensoredOnly.Text = "Drive Mode: Sensored Only";
					}
					else if(temp_vals[sensor_run_only_custom_1] == 0)
					{
						checkBoxSensoredOnly.Checked = false;
						checkBoxRX8sensored.Checked = false;
						checkBoxDualDriveMode.Checked = true;
						labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
					}
					else
					{
						lblSO = 0;
						lblSO2 = 0;
						checkBoxSensoredOnly.Checked = false;
						checkBoxRX8sensored.Checked = false;
						checkBoxDualDriveMode.Checked = true;
						labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
					}
				}
				else if(temp_vals[timing_profile] == TPROMAX)
				{
					showSensoredDialog = false;
					if(temp_vals[sensor_run_only_custom_2] == 1)
					{
						checkBoxSensoredOnly.Checked = true;
						checkBoxRX8sensored.Checked = true;
						checkBoxDualDriveMode.Checked = false;
						labelDashSensoredOnly.Text = "Drive Mode: Sensored Only";
					}
					else if(temp_vals[sensor_run_only_custom_2] == 0)
					{
						checkBoxSensoredOnly.Checked = false;
						checkBoxRX8sensored.Checked = false;
						checkBoxDualDriveMode.Checked = true;
						labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
					}
					else
					{
						lblSO = 0;
						lblSO2 = 0;
						checkBoxSensoredOnly.Checked = false;
						checkBoxRX8sensored.Checked = false;
						checkBoxDualDriveMode.Checked = true;
						labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
					}
				}
				else
				{
					// For other timing profiles the checkboxes and label are left alone. A byte
					// above 1 zeroes only the matching lbl field, and the stored slot keeps the
					// raw byte.
					if(temp_vals[sensor_run_only_custom_1] < 0 || temp_vals[sensor_run_only_custom_1] > 1)
					{
						lblSO = 0;
					}
					if(temp_vals[sensor_run_only_custom_2] < 0 || temp_vals[sensor_run_only_custom_2] > 1)
					{
						lblSO2 = 0;
					}
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert Sensored Only Value");
				throw new Exception();
			}
		}

		private void ConvertValuesTakenFromESC_Boost(byte[] vals)
		{
			byte[] temp_vals = new Byte[100];
			temp_vals = vals;

			try
			{
				// Versions below 193 leave both boost slots and both lblBST fields untouched.
				int esc_version = System.Convert.ToInt16(strdeviceVersion);

				if (esc_version >= 193)
				{
					// A byte of 160 or more means linear boost and is shown as 0.
					if (temp_vals[sensor_boost_timing_custom_1] >= 160)
					{
						// Normal linear boost LOW
						formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_1] = 0;
						lblBST = formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_1];
					}
					else
					{
						// Bytes below 28 are raised to 28 in the caller's array before scaling.
						if (temp_vals[sensor_boost_timing_custom_1] < MAX_BOOST_TESTING)
						{
							temp_vals[sensor_boost_timing_custom_1] = (byte)MAX_BOOST_TESTING;
						}

						// Every 12 raw steps change the result by 5, and the result falls as the
						// byte rises; a byte equal to MAX_BOOST_TESTING gives 55.
						int formatToTrackbar = (System.Convert.ToInt16(BSTMAX - (temp_vals[sensor_boost_timing_custom_1] - MAX_BOOST_TESTING) * (5.0 / 12.0)));
						formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_1] = formatToTrackbar;
						lblBST = formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_1];
						// showSensoredDialog is cleared only when a non-linear boost value is
						// found.
						showSensoredDialog = false;
					}

					if (temp_vals[sensor_boost_timing_custom_2] >= 160)
					{
						// Normal linear boost HIGH
						formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_2] = 0;
						lblBST2 = formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_2];
					}
					else
					{
						// Applies the same clamp to 28 and the same formula as the low boost byte,
						// here to the high byte.
						if (temp_vals[sensor_boost_timing_custom_2] < MAX_BOOST_TESTING)
						{
							temp_vals[sensor_boost_timing_custom_2] = (byte)MAX_BOOST_TESTING;
						}

						int formatToTrackbar = (System.Convert.ToInt16(BSTMAX - (temp_vals[sensor_boost_timing_custom_2] - MAX_BOOST_TESTING) * (5.0 / 12.0)));
						formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_2] = formatToTrackbar;
						lblBST2 = formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_2];
						showSensoredDialog = false;
					}
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert Boost Value");
				throw new Exception();
			}
		}

		private void ConvertValuesTakenFromESC_Low_Voltage(byte[] vals)
		{
			byte[] temp_vals = new Byte[100];
			temp_vals = vals;

			try
			{
				int esc_version = System.Convert.ToInt16(strdeviceVersion);

				// Ignore these esc parameters over 208
				if (esc_version < minVersionForThisHotWire)
				{
					Debug.WriteLine("In 180 thru 207");
					formattedForTrackbarCurrentUserValues[throttle_reduce_voltage] = temp_vals[throttle_reduce_voltage];
					// Each text box shows its raw byte unchanged as a decimal string.
					textBox1.Text = System.Convert.ToString(temp_vals[throttle_reduce_voltage]);
					formattedForTrackbarCurrentUserValues[ten_v_boost] = temp_vals[ten_v_boost];
					textBox2.Text = System.Convert.ToString(temp_vals[ten_v_boost]);
					formattedForTrackbarCurrentUserValues[pulse_skip_voltage] = temp_vals[pulse_skip_voltage];
					textBox3.Text = System.Convert.ToString(temp_vals[pulse_skip_voltage]);
					formattedForTrackbarCurrentUserValues[pulse_skip_count] = temp_vals[pulse_skip_count];
					textBox4.Text = System.Convert.ToString(temp_vals[pulse_skip_count]);
					// reset 1S mode checkbox
					if (textBox1.Text == System.Convert.ToString(10))
					{
						// suppressLipoCheckboxEvent is raised around each programmatic change of
						// Checked and lowered right after it.
						suppressLipoCheckboxEvent = true;
						checkBox1SLipo.Checked = true;
						suppressLipoCheckboxEvent = false;
					}
					else
					{
						suppressLipoCheckboxEvent = true;
						checkBox1SLipo.Checked = false;
						suppressLipoCheckboxEvent = false;
					}

					// reveal the checkbox
					checkBox1SLipo.Visible = true;

				}
				else // Versions 208 and up
				{
					Debug.WriteLine("In 208 & Up");

					suppressLipoCheckboxEvent = true;
					// On newer firmware the checkbox is made visible only for these four types;
					// for other types its visibility stays as it was.
					if (strdeviceType == "8STM" || strdeviceType == "8XTM" || strdeviceType == "R2TM" || strdeviceType == "RPTM")
					{
						checkBox1SLipo.Visible = true;
					}

					// if one_cell_mode is off, load checkbox value to OFF, else ON.
					if (temp_vals[one_cell_mode] == 0)
					{
						// A zero byte is stored as it is, while any nonzero byte is stored as 1
						// and checks the box.
						formattedForTrackbarCurrentUserValues[one_cell_mode] = temp_vals[one_cell_mode];
						suppressLipoCheckboxEvent = true;
						checkBox1SLipo.Checked = false;
					}
					else
					{
						// check the box
						formattedForTrackbarCurrentUserValues[one_cell_mode] = 1; // Primary parameter value in 208.
						suppressLipoCheckboxEvent = true;
						checkBox1SLipo.Checked = true;
					}
					// Lowered again, so that the user's own changes show the voltage warning.
					suppressLipoCheckboxEvent = false;

				}

			} // End try
			catch
			{
				// Same handling as the other conversions: the error is logged and rethrown as a
				// bare Exception.
				Debug.WriteLine("Unable to convert Low Voltage Value");
				throw new Exception();
			}
		}

		#endregion
	#endregion
	}
}

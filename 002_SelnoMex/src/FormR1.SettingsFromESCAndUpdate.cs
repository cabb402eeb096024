/*
 * Turns the raw settings bytes read from the speed control into display values. Each
 * ConvertValuesTakenFromESC_ method reads its own indexes of the shared array, clamps or maps
 * them, and writes the results into formattedForTrackbarCurrentUserValues, the lbl fields and the
 * on-screen controls. Many of them branch on the device type and on strdeviceVersion read as a
 * number. UpdateFirmware writes three hex images in stages, and each stage is joined to a
 * background thread before the next begins. The database method binds this device type's firmware
 * rows to the list controls, and clicking the popup returns to the form through ContentClick.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Management;
using System.Windows.Forms;
using System.Threading;
using System.Media;
using System.Runtime.InteropServices;
using CustomUIControls;
using System.IO.Ports;
using System.Resources;

namespace SelnoMex
{
	public partial class FormR1 : System.Windows.Forms.Form
	{
		/* This method takes values read from speed control converts them into usable values 
		 *  used by HotWire to display the current settings on the screen. */
		private void ConvertValuesTakenFromESC_Turbo_Boost(Byte[] vals)
		{
			// Reads both custom turbo delays and both custom boosts from the same array; then only
			// the profile selected by the timing_profile byte drives the visible turbo controls.
			Byte[] eb_val = new Byte[100];
			eb_val = vals;
			try
			{ //Turbo Boost
				if (eb_val[turbo_delay_custom_1] < MIN_TURBO_DEL || eb_val[turbo_delay_custom_1] < 0)
				{
					formattedForTrackbarCurrentUserValues[turbo_delay_custom_1] = 1;
					lblTD = formattedForTrackbarCurrentUserValues[turbo_delay_custom_1];
				}
				else if (eb_val[turbo_delay_custom_1] > MAX_TURBO_DEL)
				{
					formattedForTrackbarCurrentUserValues[turbo_delay_custom_1] = 1;
					lblTD = formattedForTrackbarCurrentUserValues[turbo_delay_custom_1];
				}
				else
				{
					formattedForTrackbarCurrentUserValues[turbo_delay_custom_1] = 1;
					// The division is done in double and then cast to decimal, so a byte of 75
					// shows as 1.5 rather than being cut to an integer, and 100 shows as 2.
					double d = eb_val[turbo_delay_custom_1];
					lblTD = (decimal)(d / 50.0);
				}

				if (eb_val[turbo_delay_custom_2] < MIN_TURBO_DEL || eb_val[turbo_delay_custom_2] < 0)
				{
					formattedForTrackbarCurrentUserValues[turbo_delay_custom_2] = 1;
					lblTD2 = formattedForTrackbarCurrentUserValues[turbo_delay_custom_2];
				}
				else if (eb_val[turbo_delay_custom_2] > MAX_TURBO_DEL)
				{
					formattedForTrackbarCurrentUserValues[turbo_delay_custom_2] = 1;
					lblTD2 = formattedForTrackbarCurrentUserValues[turbo_delay_custom_2];
				}
				else
				{
					formattedForTrackbarCurrentUserValues[turbo_delay_custom_2] = 1;
					double d = eb_val[turbo_delay_custom_2];
					lblTD2 = (decimal)(d / 50.0);
				}

				// Boost is stored in thirds and integer division runs before Convert.ToInt16, so a
				// byte of 92 gives 30. A result outside TBMIN..TBMAX falls back to TBMIN in both
				// the array and the label.
				formattedForTrackbarCurrentUserValues[turbo_boost_custom_2] = Convert.ToInt16(eb_val[turbo_boost_custom_2] / 3);
				if ((formattedForTrackbarCurrentUserValues[turbo_boost_custom_2]) < TBMIN || (formattedForTrackbarCurrentUserValues[turbo_boost_custom_2]) > TBMAX)
				{
					formattedForTrackbarCurrentUserValues[turbo_boost_custom_2] = TBMIN;
					lblTB2 = TBMIN;
				}
				else
				{
					lblTB2 = formattedForTrackbarCurrentUserValues[turbo_boost_custom_2];
				}

				formattedForTrackbarCurrentUserValues[turbo_boost_custom_1] = Convert.ToInt16(eb_val[turbo_boost_custom_1] / 3);
				if ((formattedForTrackbarCurrentUserValues[turbo_boost_custom_1]) < TBMIN || (formattedForTrackbarCurrentUserValues[turbo_boost_custom_1]) > TBMAX)
				{
					formattedForTrackbarCurrentUserValues[turbo_boost_custom_1] = TBMIN;
					lblTB = TBMIN;
				}
				else
				{
					lblTB = formattedForTrackbarCurrentUserValues[turbo_boost_custom_1];
				}

				// TPROMAX-1 selects the custom 1 values and TPROMAX the custom 2 values. With any
				// other profile the trackbar, delay spinner and dash labels keep whatever they
				// showed before.
				if (eb_val[timing_profile] == TPROMAX-1)
				{
					labelDashTurbo.Text = formattedForTrackbarCurrentUserValues[turbo_boost_custom_1].ToString();
					trackBarTurboBoost.Value = formattedForTrackbarCurrentUserValues[turbo_boost_custom_1];
					numericUpDown3.Value = lblTD;
					labelDashTurboDelay.Text = lblTD.ToString();
				}
				else if (eb_val[timing_profile] == TPROMAX)
				{
					labelDashTurbo.Text = formattedForTrackbarCurrentUserValues[turbo_boost_custom_2].ToString();
					trackBarTurboBoost.Value = formattedForTrackbarCurrentUserValues[turbo_boost_custom_2];
					numericUpDown3.Value = lblTD2;
					labelDashTurboDelay.Text = lblTD2.ToString();
				}
			}
			catch
			{
				// Any failure, such as an index beyond the array or a value a control rejects, is
				// logged and replaced by a plain Exception, so the caller gets neither the
				// original type nor its message; the converters below follow the same pattern.
				Debug.WriteLine("Unable to convert Turbo Boost Value");
				throw new Exception();
			}
		}

		private void ConvertValuesTakenFromESC_Turbo_Ramp(Byte[] vals)
		{
			Byte[] eb_val = new Byte[100];
			eb_val = vals;

			try
			{ //Turbo Ramp
				// The factor is 100/255, which maps the byte to a percentage. 255 gives 100, 128
				// gives 50.2, which Convert.ToInt16 rounds to 50, and 0 gives 0, which the clamp
				// below raises to 1.
				int enVa = Convert.ToInt16(eb_val[timing_mix] * 0.3921568627450981);   //convert eb_val to human readable val 
				if (enVa > 100)
				{
					enVa = 100;
				}
				if (enVa < 1)
				{
					enVa = 1;
				}
				lblTM = enVa;  //0-100%
				formattedForTrackbarCurrentUserValues[timing_mix] = lblTM;

				// Only the active custom slot sets the visible ramp spinner and dash label. When
				// that slot's ramp is in range, both lblTR and lblTR2 take their raw bytes, and
				// lblTR2 is taken without a range check. When the active slot is out of range,
				// both fall back to MIN_TURBO_RAMP even if the other slot held a valid value.
				if (eb_val[timing_profile] == TPROMAX - 1)
				{
					if ((eb_val[turbo_boost_ramp_custom_1] <= MAX_TURBO_RAMP) && eb_val[turbo_boost_ramp_custom_1] >= MIN_TURBO_RAMP)
					{
						numericUpDownTurboRamp.Value = (decimal)eb_val[turbo_boost_ramp_custom_1];
						labelDashTurboRamp.Text = (numericUpDownTurboRamp.Value).ToString();
						lblTR = (decimal)eb_val[turbo_boost_ramp_custom_1];
						lblTR2 = (decimal)eb_val[turbo_boost_ramp_custom_2];
					}
					else
					{
						numericUpDownTurboRamp.Value = (decimal)MIN_TURBO_RAMP;
						labelDashTurboRamp.Text = (numericUpDownTurboRamp.Value).ToString();
						lblTR = (decimal)MIN_TURBO_RAMP;
						lblTR2 = (decimal)MIN_TURBO_RAMP;
					}
				}
				else if (eb_val[timing_profile] == TPROMAX)
				{
					if ((eb_val[turbo_boost_ramp_custom_2] <= MAX_TURBO_RAMP) && eb_val[turbo_boost_ramp_custom_2] >= MIN_TURBO_RAMP)
					{
						numericUpDownTurboRamp.Value = (decimal)eb_val[turbo_boost_ramp_custom_2];
						labelDashTurboRamp.Text = (numericUpDownTurboRamp.Value).ToString();
						lblTR = (decimal)eb_val[turbo_boost_ramp_custom_1];
						lblTR2 = (decimal)eb_val[turbo_boost_ramp_custom_2];
					}
					else
					{
						numericUpDownTurboRamp.Value = (decimal)MIN_TURBO_RAMP;
						labelDashTurboRamp.Text = (numericUpDownTurboRamp.Value).ToString();
						lblTR = (decimal)MIN_TURBO_RAMP;
						lblTR2 = (decimal)MIN_TURBO_RAMP;
					}
				}
				else
				{
					// For profiles other than the two custom ones, no control is touched. The
					// stored ramps follow the same rule, with slot 1's range check deciding for
					// both.
					if ((eb_val[turbo_boost_ramp_custom_1] <= MAX_TURBO_RAMP) && eb_val[turbo_boost_ramp_custom_1] >= MIN_TURBO_RAMP)
					{
						lblTR = (decimal)eb_val[turbo_boost_ramp_custom_1];
						lblTR2 = (decimal)eb_val[turbo_boost_ramp_custom_2];
					}
					else
					{
						lblTR = (decimal)MIN_TURBO_RAMP;
						lblTR2 = (decimal)MIN_TURBO_RAMP;
					}
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert Turbo Ramp Value");
				throw new Exception();
			}
		}

		private void ConvertValuesTakenFromESC_RPM(Byte[] vals)
		{
			Byte[] eb_val = new Byte[100];
			eb_val = vals;

			try
			{ //RPM 1
				// The engage RPM is a 16-bit value built from a high and a low byte: hi 15 and lo
				// 160 give 15*256+160 = 4000.
				int il_val = ((eb_val[sensor_boost_engage_hi_custom_1] * 256) + eb_val[sensor_boost_engage_lo_custom_1]);
				lblRPM_START = il_val;
				if (il_val < 0)
				{
					lblRPM_START = STARTRPMDEFAULT_ENGAGE;
				}
				int il_red_range = eb_val[sensor_boost_range_custom_1]; //range
				lblRPM_RANGE = il_red_range;
				float fb_range = (float)il_red_range;
				// The end RPM is the start minus 2 to the power of the range byte. A range of 10
				// gives 4000-1024 = 2976. A range of 12 gives 4000-4096, which is negative and is
				// replaced by ENDRPMDEFAULT_ENGAGE. A range byte of 31 or more pushes the power
				// past int, so Convert.ToInt32 throws and the catch below reports the failure.
				int iPW = Convert.ToInt32(Math.Pow(2, fb_range)); //math pow
				int pl_val = (il_val - iPW);  //using sb_range for pow value
				if (pl_val < 0)
				{
					pl_val = ENDRPMDEFAULT_ENGAGE;
				}
				lblRPM_END = pl_val;

				// The second custom profile runs the same arithmetic on its own three bytes, and
				// its results go to the ...2 fields.
				int il_val2 = ((eb_val[sensor_boost_engage_hi_custom_2] * 256) + eb_val[sensor_boost_engage_lo_custom_2]);
				lblRPM_START2 = il_val2;
				if (il_val2 < 0)
				{
					lblRPM_START2 = STARTRPMDEFAULT_ENGAGE;
				}
				int il_red_range2 = eb_val[sensor_boost_range_custom_2]; //range
				lblRPM_RANGE2 = il_red_range2;
				float fb_range2 = (float)il_red_range2;
				int iPW2 = Convert.ToInt32(Math.Pow(2, fb_range2)); //math pow
				int pl_val2 = (il_val2 - iPW2);  //using sb_range for pow value
				if (pl_val2 < 0)
				{
					pl_val2 = ENDRPMDEFAULT_ENGAGE;
				}
				lblRPM_END2 = pl_val2;

				// PopulateRPMControlsWithUserValues receives only TPROMAX-1 or TPROMAX from here.
				// Any other profile leaves the RPM controls untouched, although both profiles' lbl
				// values were already refreshed above.
				if (eb_val[timing_profile] == TPROMAX-1)
				{
					int ActiveProfile = eb_val[timing_profile];
					PopulateRPMControlsWithUserValues(ActiveProfile);
				}
				else if (eb_val[timing_profile] == TPROMAX)
				{
					int ActiveProfile = eb_val[timing_profile];
					PopulateRPMControlsWithUserValues(ActiveProfile);
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert RPM Values");
				throw new Exception(); //Unable to format
			}
		}

		private void ConvertValuesTakenFromESC_Timing_Profile(Byte[] vals)
		{
			Byte[] eb_val = new Byte[100];
			eb_val = vals;

			try
			{ //Timing Profile
				// strdeviceVersion must parse as a 16-bit number; otherwise Convert.ToInt16 throws
				// into the catch. Versions below minVersionForThisHotWire skip this whole step,
				// leaving the profile values and controls as they were.
				int esc_version = Convert.ToInt16(strdeviceVersion);
				if (esc_version >= minVersionForThisHotWire)
				{
					Debug.WriteLine("In Custom Profiles");
					// A profile byte of 0 or above TPROMAX counts as unset. The profile is
					// recorded as 1 and the timing profile controls are disabled.
					if (eb_val[timing_profile] == 0 || eb_val[timing_profile] > TPROMAX) //if unset or out of range, disable the timing profile controls
					{
						// Spec mode is never offered on MSTM, 80TM or M2TM, and other types need
						// version 221 or higher. In this unset case the box is also ticked and its
						// handler logic is run before the controls are disabled.
						if ((strdeviceType == "MSTM") || (strdeviceType == "80TM") || (strdeviceType == "M2TM"))
						{
							checkBoxSpecMode.Visible = false;
						}
						else
						{
							int intCheckIfWeCanSupportSpecMode = Convert.ToInt16(strdeviceVersion);
							if (intCheckIfWeCanSupportSpecMode >= 221)
							{
								checkBoxSpecMode.Checked = true;
								DoAllTheStuffThatTheSpecModeCheckBoxDoes();
								checkBoxSpecMode.Visible = true;
							}
							else
							{
								checkBoxSpecMode.Visible = false;
							}
						}
						formattedForTrackbarCurrentUserValues[timing_profile] = 1; //set the low so that we can safely disable the stuff below
						lblTPRO = formattedForTrackbarCurrentUserValues[timing_profile];
						DisableTimingProfileControls();
					}
					else
					{
						if ((strdeviceType == "MSTM") || (strdeviceType == "80TM") || (strdeviceType == "M2TM"))
						{
							checkBoxSpecMode.Visible = false;
						}
						else
						{
							int intCheckIfWeCanSupportSpecMode = Convert.ToInt16(strdeviceVersion);
							if (intCheckIfWeCanSupportSpecMode >= 221)
							{
								checkBoxSpecMode.Visible = true;
							}
							else
							{
								checkBoxSpecMode.Visible = false;
							}
						} 
						// A valid stored profile enables the controls first and then records the
						// byte unchanged in both the array and lblTPRO.
						EnableTimingProfileControls();
						formattedForTrackbarCurrentUserValues[timing_profile] = eb_val[timing_profile];
						lblTPRO = eb_val[timing_profile];
						// Profiles below the first custom slot set skipUpdatingUserProfiles, which
						// this method only sets and never clears.
						if (lblTPRO < TPROMAX-1)
						{
							skipUpdatingUserProfiles = true;
						}
						// A profile outside 1..7 that passed the checks above is recorded as 1,
						// and the controls stay enabled.
						if (eb_val[timing_profile] < TPROMIN || eb_val[timing_profile] > TPROMAX)
						{
							formattedForTrackbarCurrentUserValues[timing_profile] = 1;
							lblTPRO = formattedForTrackbarCurrentUserValues[timing_profile];
						}
					}
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert Timing Profile Value");
				throw new Exception(); //Unable to format
			}
		}

		private void ConvertValuesTakenFromESC_Throttle_Minimum(Byte[] vals)
		{
			Byte[] eb_val = new Byte[100];
			eb_val = vals;

			try
			{ //Throttle Minimum
				// From version 223, the 8STM, 8XTM, R2TM, RPTM and M2TM types store the throttle
				// minimum in thirds, and other types store it directly. Below 223 every type uses
				// thirds, so a byte of 60 gives 20.
				int esc_version = Convert.ToInt16(strdeviceVersion);
				int pol_val;
				if (esc_version >= 223)
				{
					if (strdeviceType == "8STM" || strdeviceType == "8XTM" || strdeviceType == "R2TM" || strdeviceType == "RPTM" || strdeviceType == "M2TM")
					{
						pol_val = Convert.ToInt16(eb_val[throttle_minimum] / 3);
						// A value above TMINMAX resets to THMINDEFAULT rather than to the maximum.
						// The lower check runs afterwards, so even the default is held at or above
						// TMMIN.
						if (pol_val > TMINMAX)
						{
							pol_val = THMINDEFAULT;
						}
						if (pol_val < TMMIN)
						{
							pol_val = TMMIN;
						}
						formattedForTrackbarCurrentUserValues[throttle_minimum] = pol_val;
						lblTH_M = pol_val;
					}
					else
					{
						pol_val = Convert.ToInt16(eb_val[throttle_minimum]);
						if (pol_val > TMINMAX)
						{
							pol_val = THMINDEFAULT;
						}
						if (pol_val < TMMIN)
						{
							pol_val = TMMIN;
						}
						formattedForTrackbarCurrentUserValues[throttle_minimum] = pol_val;
						lblTH_M = pol_val;
					}
				}
				else
				{
					pol_val = Convert.ToInt16(eb_val[throttle_minimum] / 3);
					if (pol_val > TMINMAX)
					{
						pol_val = THMINDEFAULT;
					}
					if (pol_val < TMMIN)
					{
						pol_val = TMMIN;
					}
					formattedForTrackbarCurrentUserValues[throttle_minimum] = pol_val;
					lblTH_M = pol_val;
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert Throttle Minimum Value");
				throw new Exception(); //Unable to format
			}
		}

		private void ConvertValuesTakenFromESC_Brake_Minimum(Byte[] vals)
		{
			Byte[] eb_val = new Byte[100];
			eb_val = vals;
			try
			{ //Brake Minimum
				// Brake minimum is stored in thirds, so a byte of 45 gives 15. Above BMINMAX it
				// resets to BRMINDEFAULT, and below BMINMIN it is raised to BMINMIN, with the
				// upper check first.
				int pel_val = Convert.ToInt16(eb_val[brake_minimum] / 3);
				if (pel_val > BMINMAX)
				{
					pel_val = BRMINDEFAULT;
				}
				if (pel_val < BMINMIN)
				{
					pel_val = BMINMIN;
				}
				formattedForTrackbarCurrentUserValues[brake_minimum] = pel_val;
				lblBR_M = pel_val;
			}
			catch
			{
				Debug.WriteLine("Unable to convert Brake Minimum Value");
				throw new Exception(); //Unable to format
			}
		}

		private void ConvertValuesTakenFromESC_Stock_Brakes_Enabled(Byte[] vals)
		{
			Byte[] eb_val = new Byte[100];
			eb_val = vals;
			try
			{ //Stock Brakes Enabled
				int esc_version = Convert.ToInt16(strdeviceVersion);
				// Only version 217 and above read the stored stock-brake flag, where exactly 1
				// ticks the box and any other byte clears it. Older versions keep the unknown_7
				// byte, record the flag as 0 and leave the check box as it was.
				if (esc_version >= 211 && esc_version >= 217)
				{
					formattedForTrackbarCurrentUserValues[stock_brakes_enabled] = eb_val[stock_brakes_enabled];
					if (formattedForTrackbarCurrentUserValues[stock_brakes_enabled] == 1) // set to yes
					{
						checkBoxStockBrakes.Checked = true;
					}
					else // set to no
					{
						checkBoxStockBrakes.Checked = false;
					}
				}
				else
				{
					formattedForTrackbarCurrentUserValues[unknown_7] = eb_val[unknown_7]; // unknown_7
					formattedForTrackbarCurrentUserValues[stock_brakes_enabled] = 0; //set to zero by default
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert Stock Brakes Enabled Value");
				throw new Exception(); //Unable to format
			}
		}

		private void ConvertValuesTakenFromESC_BEC_Voltage(Byte[] vals)
		{
			Byte[] eb_val = new Byte[100];
			eb_val = vals;
			try
			{ //BEC Voltage
				// R2TM and RPTM store BEC voltage as a code where 1 selects 8V. Any other value in
				// range, and anything out of range, selects 6V with code 0.
				if (strdeviceType.Equals("R2TM") || strdeviceType.Equals("RPTM"))
				{
					if (eb_val[bec_voltage] < BEC_VOLTAGE_MIN || eb_val[bec_voltage] > BEC_VOLTAGE_MAX) // if this is out of the range of what hotwire is designed to handle, default to 6V.
					{
						formattedForTrackbarCurrentUserValues[bec_voltage] = 0;
						radioButtonBEC6V.Checked = true;
						lblBEC = 0;
					}
					else
					{
						if (eb_val[bec_voltage] == 1) // if it's 8V
						{
							formattedForTrackbarCurrentUserValues[bec_voltage] = 1;
							radioButtonBEC8V.Checked = true;
							lblBEC = 1;
						}
						else // default to 6V
						{
							formattedForTrackbarCurrentUserValues[bec_voltage] = 0;
							radioButtonBEC6V.Checked = true;
							lblBEC = 0;
						}
					}
				}
				else if (strdeviceType.Equals("8XTM") || strdeviceType == "M2TM")
				{
					// 8XTM and M2TM store the two BEC_VOLTAGE_..._RX8G2 constants instead of 0 and
					// 1. Only a byte of exactly 128 selects 8V, and every other byte selects 6V at
					// the low constant.
					if (eb_val[bec_voltage] < BEC_VOLTAGE_MIN_RX8G2 || eb_val[bec_voltage] > BEC_VOLTAGE_MAX_RX8G2) // if this is out of the range of what hotwire is designed to handle, default to 6V.
					{
						formattedForTrackbarCurrentUserValues[bec_voltage] = BEC_VOLTAGE_MIN_RX8G2;
						radioButtonBEC6V.Checked = true;
						lblBEC = BEC_VOLTAGE_MIN_RX8G2;
					}
					else
					{
						if (eb_val[bec_voltage] == BEC_VOLTAGE_MAX_RX8G2) // if it's 8V
						{
							formattedForTrackbarCurrentUserValues[bec_voltage] = BEC_VOLTAGE_MAX_RX8G2;
							radioButtonBEC8V.Checked = true;
							lblBEC = BEC_VOLTAGE_MAX_RX8G2;
						}
						else // default to 6V
						{
							formattedForTrackbarCurrentUserValues[bec_voltage] = BEC_VOLTAGE_MIN_RX8G2;
							radioButtonBEC6V.Checked = true;
							lblBEC = BEC_VOLTAGE_MIN_RX8G2;
						}
					}
				}
				else
				{
					// Other device types keep the raw byte in lblBEC only: no radio button is set
					// and nothing is written to the shared array.
					lblBEC = eb_val[bec_voltage];
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert BEC Voltage Value");
				throw new Exception(); //Unable to format
			}
		}

		private void ConvertValuesTakenFromESC_Active_Brake(Byte[] vals)
		{
			Byte[] eb_val = new Byte[100];
			eb_val = vals;

			try
			{ //Active Brake
				int pel_val;
				int il_val;
				// Active brake and stock brake pulse are read as a pair and mapped to one of seven
				// slider positions. No active brake with pulse 0, 50, 35 or 25 gives positions 0
				// to 3, and active brake 127, 191 or 255 with no pulse gives positions 4 to 6.
				pel_val = Convert.ToInt16(eb_val[active_brake]);
				il_val = Convert.ToInt16(eb_val[stock_brake_pulse]);
				if (pel_val == 0 && il_val == 0)
				{
					activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 0;
					formattedForTrackbarCurrentUserValues[active_brake] = 0;
					formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 0;
				}
				else if (pel_val == 0 && il_val == 50)
				{
					activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 1;
					formattedForTrackbarCurrentUserValues[active_brake] = 0;
					formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 50;
				}

				else if (pel_val == 0 && il_val == 35)
				{
					activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 2;
					formattedForTrackbarCurrentUserValues[active_brake] = 0;
					formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 35;
				}
				else if (pel_val == 0 && il_val == 25)
				{
					activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 3;
					formattedForTrackbarCurrentUserValues[active_brake] = 0;
					formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 25;
				}
				else if (pel_val == 127 && il_val == 0)
				{
					activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 4;
					formattedForTrackbarCurrentUserValues[active_brake] = 127;
					formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 0;
				}
				else if (pel_val == 191 && il_val == 0)
				{
					activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 5;
					formattedForTrackbarCurrentUserValues[active_brake] = 191;
					formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 0;
				}
				else if (pel_val == 255 && il_val == 0)
				{
					activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 6;
					formattedForTrackbarCurrentUserValues[active_brake] = 255;
					formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 0;
				}
				else // set default
				{
					// Any other pair, such as both bytes nonzero, lands on slider position 0 but
					// stores a pulse of 25, unlike the exact position 0 pair, which stores 0.
					activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 0;
					formattedForTrackbarCurrentUserValues[active_brake] = 0;
					formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 25; // Default set to Onset-Med
				}
			}
			catch
			{
				// Before rethrowing, the two bytes are reset to the same fallback an unmatched
				// pair gets.
				formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 25; // Default set to Onset-Med
				formattedForTrackbarCurrentUserValues[active_brake] = 0;
				Debug.WriteLine("Unable to convert Active Brake Value");
				throw new Exception(); //Unable to format
			}
		}

		private void ConvertValuesTakenFromESC_Brake_Duration(Byte[] vals)
		{
			Byte[] eb_val = new Byte[100];
			eb_val = vals;

			try
			{ //Brake Duration
			}
			catch
			{
				Debug.WriteLine("Unable to convert Brake Duration Value");
				formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 0;
				return;
			}
		}

		private void ConvertValuesTakenFromESC_Fan_Turnon(Byte[] vals)
		{
			Byte[] eb_val = new Byte[100];
			eb_val = vals;

			try
			{ //Fan Turnon
				int esc_version = Convert.ToInt16(strdeviceVersion);
				if (esc_version >= 235 && (strdeviceType.Equals("8XTM") || strdeviceType == "M2TM"))
				{
					// Only a byte equal to FAN_ON_TEMP selects automatic. Every other byte selects
					// always on, yet the raw byte is written to the array in both cases.
					if (eb_val[fan_on_temp_flash] == FAN_ON_TEMP) // if AUTO
					{
						lblFAN = FAN_ON_TEMP;
						radioButtonFanTempAuto.Checked = true;
						formattedForTrackbarCurrentUserValues[fan_on_temp_flash] = eb_val[fan_on_temp_flash];
					}
					else // default to always ON
					{
						lblFAN = FAN_OFF;
						radioButtonFanTempOn.Checked = true;
					} 
					formattedForTrackbarCurrentUserValues[fan_on_temp_flash] = eb_val[fan_on_temp_flash];
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert Fan Turnon Values");
				throw new Exception(); //Unable to format
			}
		}

		private void ConvertValuesTakenFromESC_Logging(Byte[] vals)
		{
			Byte[] eb_val = new Byte[100];
			eb_val = vals;

			try
			{ //Logging Variables
				// The three logging bytes are copied unchanged into the shared array for every
				// device type.
				if (strdeviceType.Equals("R2TM") || strdeviceType.Equals("RPTM") || strdeviceType == "M2TM" || strdeviceType == "8XTM")
				{
					formattedForTrackbarCurrentUserValues[log_samp_freq] = eb_val[log_samp_freq]; //byte 3
					formattedForTrackbarCurrentUserValues[log_samp_enable_hi] = eb_val[log_samp_enable_hi]; //byte 4
					formattedForTrackbarCurrentUserValues[log_samp_enable_lo] = eb_val[log_samp_enable_lo]; //byte 5
				}
				else
				{
					formattedForTrackbarCurrentUserValues[log_samp_freq] = eb_val[log_samp_freq]; //byte 3
					formattedForTrackbarCurrentUserValues[log_samp_enable_hi] = eb_val[log_samp_enable_hi]; //byte 4
					formattedForTrackbarCurrentUserValues[log_samp_enable_lo] = eb_val[log_samp_enable_lo]; //byte 5
				}

			}
			catch
			{
				Debug.WriteLine("Unable to convert logging Enable Values");
				throw new Exception(); //Unable to format
			}
		}

		private void ConvertValuesTakenFromESC_Cleanup(Byte[] vals)
		{
			Byte[] eb_val = new Byte[100];
			eb_val = vals;
			try
			{ // Setting Cutoff to Hard, low voltage cutoff, unknown_7, idle drag brake, active freewheeling, governor 120, startup enabled, bec protection enabled, <BEC UNK> 6V, default turbo clock rate, initial turbo wait 0s, turbo damper 1, logging off, log write cycle <UNK>, data logging enable 0, <UNK> = 95
				// The remaining settings this form does not convert are copied through unchanged,
				// so they stay in the shared array next to the converted values.
				formattedForTrackbarCurrentUserValues[cutoff_type] = eb_val[cutoff_type];
				formattedForTrackbarCurrentUserValues[soft_start] = eb_val[soft_start];
				formattedForTrackbarCurrentUserValues[unknown_7] = eb_val[unknown_7];
				formattedForTrackbarCurrentUserValues[unknown_9] = eb_val[unknown_9];
				formattedForTrackbarCurrentUserValues[unknown_10] = eb_val[unknown_10];
				formattedForTrackbarCurrentUserValues[unknown_12] = eb_val[unknown_12];
				formattedForTrackbarCurrentUserValues[unknown_13] = eb_val[unknown_13];
				formattedForTrackbarCurrentUserValues[unknown_31] = eb_val[unknown_31];
				formattedForTrackbarCurrentUserValues[unknown_50] = eb_val[unknown_50];
				formattedForTrackbarCurrentUserValues[unknown_51] = eb_val[unknown_51];
				formattedForTrackbarCurrentUserValues[unknown_52] = eb_val[unknown_52];
				formattedForTrackbarCurrentUserValues[unknown_53] = eb_val[unknown_53];
				formattedForTrackbarCurrentUserValues[unknown_54] = eb_val[unknown_54];
				formattedForTrackbarCurrentUserValues[unknown_55] = eb_val[unknown_55];
			}
			catch
			{
				Debug.WriteLine("Unable to convert Cleanup Values");
				throw new Exception(); //Unable to format
			}
		}

		/**
		* returns false if the firmware updater has encountered a problem.
		*/
		private bool UpdateFirmware()
		{

			//Create hex records for final firmware, bootloader and bootloader loader solution
			HexRecord[] bootLoaderLoaderRecords = HexRecord.CreateHexRecords(_softwareToUpdateToBootLoaderLoader); //Convert from HEX file
			// All three images are parsed before any device call, so a failure inside
			// HexRecord.CreateHexRecords happens before the flash is erased.
			HexRecord[] bootLoaderRecords = HexRecord.CreateHexRecords(_softwareToUpdateToBootLoader); //Convert from HEX file
			HexRecord[] firmwareRecords = HexRecord.CreateHexRecords(_softwareToUpdateToDragonSL); //Convert from HEX file
			// checkConnection stays false through the stages and is set true only on success or on
			// a caught CommException. The failed-reconnect path below leaves it false.
			checkConnection = false; //Check to see if the update process got past the first stage; dont want it to give an error before its even done

			//write intelhex files to  flash using the builtin in bootloader
			//erase flash first
			bool retval = true; //default success
			// Each stage starts its thread before its blocking device calls and joins it
			// afterwards, so the thread runs alongside that stage and the next stage waits for
			// both to finish.
			this.trd1 = new System.Threading.Thread(new System.Threading.ThreadStart(this.ThreadTask1));
			this.trd1.IsBackground = true;
			this.trd1.Name = "Stage1";
			this.trd1.Start();
			try
			{
				_commDev.EraseFlash();
				System.Threading.Thread.Sleep(1000);
				_commDev.UploadHexRecords(bootLoaderLoaderRecords);
				this.trd1.Join();

				this.trd2 = new System.Threading.Thread(new System.Threading.ThreadStart(this.ThreadTask2));
				this.trd2.IsBackground = true;
				this.trd2.Name = "Stage2";
				this.trd2.Start();

				_commDev.UploadHexRecords(bootLoaderRecords);
				this.trd2.Join();

				this.trd3 = new System.Threading.Thread(new System.Threading.ThreadStart(this.ThreadTask3));
				this.trd3.IsBackground = true;
				this.trd3.Name = "Stage3";
				this.trd3.Start();

				string deviceName = _commDev.GetName();
				_commDev.RebootHoldDataLow();
				this.trd3.Join();

				// Stage 4 makes no device call of its own; it is started and joined at once, so
				// the method blocks until ThreadTask4 ends.
				this.trd4 = new System.Threading.Thread(new System.Threading.ThreadStart(this.ThreadTask4));
				this.trd4.IsBackground = true;
				this.trd4.Name = "Stage4";
				this.trd4.Start();
				this.trd4.Join();

				// After the bootloader stages and reboot, the device must answer IsConnected(5).
				// If it does not, a failure box is shown and false is returned without writing the
				// final firmware.
				if (!(_commDev.IsConnected(5)))
				{
					int arbitraryBoxSelector = 5;//update failed exception, ask user to disconnect and try again, otherwise the software will get stuck
					string result = CustomMessageBox.MyMessageBox.ShowBox(arbitraryBoxSelector, "Update FAILED.  Try again!", 255, 0, 0);
					retval = false;
				}
				else
				{
					// The version the device now reports replaces _deviceVersion before the flash
					// is erased again for the final image.
					string bootloaderVersion = _commDev.GetBootloaderVersion();
					_deviceVersion = bootloaderVersion;

					_commDev.EraseFlash();
					// The form is hidden only while the final upload and its stage thread run, and
					// is shown again once both finish.
					this.Visible = false; //hide the app behind the windows message box to avoid screen redraw issues
					this.trd5 = new System.Threading.Thread(new System.Threading.ThreadStart(this.ThreadTask5));
					this.trd5.IsBackground = true;
					this.trd5.Name = "Stage5";
					this.trd5.Start();
					_commDev.UploadHexRecords(firmwareRecords);
					this.trd5.Join();
					this.Visible = true; //reshow the app.

					checkConnection = true;
					int arbitraryBoxSelector = 2;//update success OR check settings
					string result = CustomMessageBox.MyMessageBox.ShowBox(arbitraryBoxSelector, "Software Update Complete! \nRestoring Default Settings", 255, 0, 0);
					retval = true;
				}

				return retval;
			}
			catch (CommException)
			{
				// Only CommException is handled here: it shows the reconnect message, sets
				// checkConnection and returns false. Other exceptions leave the method unhandled.
				retval = false;
				int arbitraryBoxSelector = 4;
				string result = CustomMessageBox.MyMessageBox.ShowBox(arbitraryBoxSelector, "Software Update may have failed! \nDisconnect and reconnect ESC, restart HotWire program, \nthen try updating again", 255, 0, 0);
				checkConnection = true;
				return retval;
			}
		}

		//5/26/09 do not need the MAC address check at ALL !
		private void GetAllFirmWareVersionsFromDB()
		{
			string connString = GetDBConnectionString();
			try
			{
				//Connect to DB
				myConn = new OleDbConnection(connString);
				myConn.Open();

				//Select string
				string query = "SELECT * FROM Firmware where esc_type = ?";
				// OleDb binds ? placeholders by position, so the name given to the parameter below
				// is ignored and only its order counts. Rows come back with the highest
				// firmware_version first.
				query = query + " order by firmware_version desc";

				//Create data adapter and dataset to store results
				dAdapter = new OleDbDataAdapter(query, myConn);
				// A null device type is sent as an empty string, so it matches only rows whose
				// esc_type is empty.
				dAdapter.SelectCommand.Parameters.AddWithValue("@esc_type", strdeviceType ?? string.Empty);
				// The table mapping added next renames the adapter's default Table result to
				// Firmware, the table every display and binding below uses.
				dset = new DataSet();

				//Create table mapping with query
				dAdapter.TableMappings.Add("Table", "Firmware");

				//Fill dataset
				dAdapter.Fill(dset);

				//Create view manager
				dviewmanager = dset.DefaultViewManager;

				//Set listbox
				listBox1.DataSource = dset.Tables["Firmware"];
				// The list and the text boxes bind to the same Firmware table, so they share one
				// position. Selecting a release in listBox1 moves the text boxes to that row's
				// esc_name, data1 to data3 and default_key.
				listBox1.DisplayMember = "release_version";

				//Set Data Bindings
				textBoxUploadData.DataBindings.Add("Text", dset.Tables["Firmware"], "esc_name");
				textBoxData1.DataBindings.Add("Text", dset.Tables["Firmware"], "data1");
				textBoxData2.DataBindings.Add("Text", dset.Tables["Firmware"], "data2");
				textBoxData3.DataBindings.Add("Text", dset.Tables["Firmware"], "data3");
				textBoxDefaultKey.DataBindings.Add("Text", dset.Tables["Firmware"], "default_key");

				//Close connection
				myConn.Close();
			}
			catch (System.Data.OleDb.OleDbException e)
			{
				// A database error shows its message and disables buttonDoUpdate, so no update can
				// be started from an unfilled list.
				MessageBox.Show("Error in connection ..." + e.Message);
				buttonDoUpdate.Enabled = false;
			}
		}

		private TaskbarNotifier CreateTaskBarNotifier()
		{
			string exePath = Application.StartupPath;
			// The background image is loaded from the skf folder under the application's startup
			// directory.
			string ImagePath = exePath + "\\skf\\R1popup.bmp";
			string updateESC = "ESC Update";
			string newVersionAvailable = "New software is available for your Speed Control, \nclick here!";
			
			// The notifier is stored in the taskbarNotifier field as well as returned, because
			// ContentClick reaches it through that field to turn clicking off.
			taskbarNotifier = new TaskbarNotifier();
			taskbarNotifier.SetBackgroundBitmap(ImagePath, Color.FromArgb(255, 0, 255));

			taskbarNotifier.TitleRectangle = new Rectangle(35, 5, 80, 40);
			taskbarNotifier.ContentRectangle = new Rectangle(20, 35, 95, 40);

			taskbarNotifier.ContentClick += new EventHandler(ContentClick);

			// The popup is shown as soon as it is built, so calling this method is what displays
			// it.
			taskbarNotifier.Show(updateESC, newVersionAvailable, 300, 7000, 500); //Populate popup

			return taskbarNotifier;
		}

		public void ContentClick(object sender, EventArgs e)
		{
			// Clicking the popup text opens the update controls first; the two lines after it
			// block repeat clicks and the older-versions button.
			ExpandFormToShowControls();
			taskbarNotifier.ContentClickable = false; //notifier no longer clickable
			buttonViewAllVersions.Enabled = false; //prevent them jumping back into the older updates while software is running
		}
	}
}

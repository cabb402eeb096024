/*
 * Moves the settings between the speed control's bytes and the form. ConvertValuesTakenFromESC
 * runs every ConvertValuesTakenFromESC_ method over one settings array, and
 * SendFormattedSettingsToESC writes a built array to the device in eight-byte rows. The
 * ConvertValuesToGiveToESC_ helpers here are the ones the chain in ConvertValuesToGiveToESC calls
 * beyond those in FormR1.SettingsToESC.cs; each writes the slots its ConvertValuesTakenFromESC_
 * twin reads, and throws a bare Exception on failure like the others.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SelnoMex
{
	public partial class FormR1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Converts a settings array read from the speed control, a profile file or the database
		/// into the form's values. strdeviceType, strdeviceVersion and the array indexes must be
		/// set first. A failing conversion throws to the caller, and the ones after it are not
		/// run.
		/// </summary>
		private void ConvertValuesTakenFromESC(byte[] vals)
		{
			ConvertValuesTakenFromESC_Voltage_Cutoff(vals);
			ConvertValuesTakenFromESC_Brake_Strength(vals);
			ConvertValuesTakenFromESC_Motor_Type(vals);
			ConvertValuesTakenFromESC_Reverse_Strength(vals);
			ConvertValuesTakenFromESC_Motor_Direction(vals);
			ConvertValuesTakenFromESC_Drag_Brake(vals);
			ConvertValuesTakenFromESC_Timing_Advance(vals);
			ConvertValuesTakenFromESC_Current_Limit(vals);
			ConvertValuesTakenFromESC_Throttle_Profile(vals);
			ConvertValuesTakenFromESC_Radio_Cal(vals);
			ConvertValuesTakenFromESC_Neutral_Width(vals);
			ConvertValuesTakenFromESC_Push_Control(vals);
			ConvertValuesTakenFromESC_Timing_Profile(vals);
			ConvertValuesTakenFromESC_Sensored_Only(vals);
			ConvertValuesTakenFromESC_Boost(vals);
			ConvertValuesTakenFromESC_Low_Voltage(vals);
			ConvertValuesTakenFromESC_Turbo_Boost(vals);
			ConvertValuesTakenFromESC_Turbo_Ramp(vals);
			ConvertValuesTakenFromESC_RPM(vals);
			ConvertValuesTakenFromESC_Throttle_Minimum(vals);
			ConvertValuesTakenFromESC_Brake_Minimum(vals);
			ConvertValuesTakenFromESC_Stock_Brakes_Enabled(vals);
			ConvertValuesTakenFromESC_BEC_Voltage(vals);
			ConvertValuesTakenFromESC_Active_Brake(vals);
			ConvertValuesTakenFromESC_Brake_Duration(vals);
			ConvertValuesTakenFromESC_Fan_Turnon(vals);
			ConvertValuesTakenFromESC_Logging(vals);
			ConvertValuesTakenFromESC_Cleanup(vals);
		}

		/// <summary>
		/// Inverse of ConvertValuesToGiveToESC_Timing_Advance: raw 221 (0xDD) reads as 0 and raw 1
		/// as 100. A byte that the writer would have replaced by 0xDD, 0 or above 221, reads as
		/// TAMIN.
		/// </summary>
		private void ConvertValuesTakenFromESC_Timing_Advance(Byte[] vals)
		{
			Byte[] eb_val = new Byte[100];
			eb_val = vals;

			try
			{ //Timing Advance
				int ta_val = TAMIN;
				if (eb_val[shift_advance_custom_1] >= 0x01 && eb_val[shift_advance_custom_1] <= 0xDD)
				{
					ta_val = Convert.ToInt16((221 - eb_val[shift_advance_custom_1]) / 2.2);
				}
				if (ta_val > TAMAX)
				{
					ta_val = TAMAX;
				}
				formattedForTrackbarCurrentUserValues[shift_advance_custom_1] = ta_val;
				lblTA = ta_val;

				int ta_val2 = TAMIN;
				if (eb_val[shift_advance_custom_2] >= 0x01 && eb_val[shift_advance_custom_2] <= 0xDD)
				{
					ta_val2 = Convert.ToInt16((221 - eb_val[shift_advance_custom_2]) / 2.2);
				}
				if (ta_val2 > TAMAX)
				{
					ta_val2 = TAMAX;
				}
				formattedForTrackbarCurrentUserValues[shift_advance_custom_2] = ta_val2;
				lblTA2 = ta_val2;
			}
			catch
			{
				Debug.WriteLine("Unable to convert Timing Advance Value");
				throw new Exception(); //Unable to format
			}
		}

		/// <summary>
		/// Writes the settings to the speed control row by row, eight bytes a row from row 0: six
		/// rows, or seven for the four logging types from version 232, the rows
		/// GetCurrentSettings reads. The caller erases the program values first.
		/// </summary>
		public void SendFormattedSettingsToESC(byte[] vals)
		{
			int rows = 6;
			int _deviceVersion = Convert.ToInt16(strdeviceVersion);
			if (_deviceVersion >= 232)
			{
				if (strdeviceType.Equals("R2TM") || strdeviceType.Equals("RPTM") || strdeviceType.Equals("M2TM") || strdeviceType.Equals("8XTM"))
				{
					rows = 7;
				}
			}
			byte[] row = new byte[8];
			// The pinger leaves the device alone while the rows are sent.
			checkConnection = false;
			try
			{
				for (int i = 0; i < rows; i++)
				{
					Array.Copy(vals, i * 8, row, 0, 8);
					_commDev.SetProgramValues(i, row, 0);
				}
			}
			catch (FormatException)
			{
				Debug.WriteLine("Unable to save settings! Verify ESC connected.");
			}
			finally
			{
				checkConnection = true;
			}
		}

		/// <summary>
		/// Inverse of ConvertValuesTakenFromESC_Low_Voltage: below minVersionForThisHotWire the
		/// four low voltage text boxes, from it the one cell check box as 1 or 0.
		/// </summary>
		private Byte[] ConvertValuesToGiveToESC_One_Cell_Mode(Byte[] vals)
		{
			Byte[] toRet = new Byte[100];
			toRet = vals;

			try
			{
				int esc_version = Convert.ToInt16(strdeviceVersion);
				if (esc_version < minVersionForThisHotWire)
				{
					toRet[throttle_reduce_voltage] = Convert.ToByte(textBox1.Text);
					toRet[ten_v_boost] = Convert.ToByte(textBox2.Text);
					toRet[pulse_skip_voltage] = Convert.ToByte(textBox3.Text);
					toRet[pulse_skip_count] = Convert.ToByte(textBox4.Text);
				}
				else
				{
					if (checkBox1SLipo.Checked)
					{
						toRet[one_cell_mode] = 0x01;
					}
					else
					{
						toRet[one_cell_mode] = 0x00;
					}
				}
			}
			catch
			{
				Debug.WriteLine("Unable to Back Convert One Cell Mode Value");
				throw new Exception();
			}

			return toRet;
		}

		/// <summary>
		/// Inverse of ConvertValuesTakenFromESC_Turbo_Ramp and ConvertValuesTakenFromESC_RPM for
		/// both custom profiles: the turbo ramps, the start RPM as high and low byte and the range
		/// byte. The timing_mix slot that the ramp reader also reads is written by
		/// ConvertValuesToGiveToESC_Timing_Mix.
		/// </summary>
		private Byte[] ConvertValuesToGiveToESC_Turbo_Ramp_And_RPM(Byte[] vals)
		{
			Byte[] toRet = new Byte[100];
			toRet = vals;

			try
			{
				toRet[turbo_boost_ramp_custom_1] = (Byte)lblTR;
				toRet[turbo_boost_ramp_custom_2] = (Byte)lblTR2;

				toRet[sensor_boost_engage_hi_custom_1] = (Byte)(lblRPM_START / 256);
				toRet[sensor_boost_engage_lo_custom_1] = (Byte)(lblRPM_START % 256);
				toRet[sensor_boost_range_custom_1] = (Byte)lblRPM_RANGE;

				toRet[sensor_boost_engage_hi_custom_2] = (Byte)(lblRPM_START2 / 256);
				toRet[sensor_boost_engage_lo_custom_2] = (Byte)(lblRPM_START2 % 256);
				toRet[sensor_boost_range_custom_2] = (Byte)lblRPM_RANGE2;
			}
			catch
			{
				Debug.WriteLine("Unable to Back Convert Turbo Ramp and RPM Values");
				throw new Exception();
			}

			return toRet;
		}

		/// <summary>
		/// Inverse of ConvertValuesTakenFromESC_Throttle_Minimum: stored in thirds, except from
		/// version 223 on the types that store it directly.
		/// </summary>
		private Byte[] ConvertValuesToGiveToESC_Throttle_Minimum(Byte[] vals)
		{
			Byte[] toRet = new Byte[100];
			toRet = vals;

			try
			{
				int esc_version = Convert.ToInt16(strdeviceVersion);
				if (esc_version >= 223 && !(strdeviceType == "8STM" || strdeviceType == "8XTM" || strdeviceType == "R2TM" || strdeviceType == "RPTM" || strdeviceType == "M2TM"))
				{
					toRet[throttle_minimum] = (Byte)lblTH_M;
				}
				else
				{
					toRet[throttle_minimum] = (Byte)(lblTH_M * 3);
				}
			}
			catch
			{
				Debug.WriteLine("Unable to Back Convert Throttle Minimum Value");
				throw new Exception();
			}

			return toRet;
		}

		/// <summary>
		/// Inverse of ConvertValuesTakenFromESC_Brake_Minimum: stored in thirds.
		/// </summary>
		private Byte[] ConvertValuesToGiveToESC_Brake_Minimum(Byte[] vals)
		{
			Byte[] toRet = new Byte[100];
			toRet = vals;

			try
			{
				toRet[brake_minimum] = (Byte)(lblBR_M * 3);
			}
			catch
			{
				Debug.WriteLine("Unable to Back Convert Brake Minimum Value");
				throw new Exception();
			}

			return toRet;
		}

		/// <summary>
		/// Inverse of ConvertValuesTakenFromESC_Stock_Brakes_Enabled: from version 217 the check
		/// box as 1 or 0; older versions keep the unknown_7 byte.
		/// </summary>
		private Byte[] ConvertValuesToGiveToESC_Stock_Brakes_Enabled(Byte[] vals)
		{
			Byte[] toRet = new Byte[100];
			toRet = vals;

			try
			{
				int esc_version = Convert.ToInt16(strdeviceVersion);
				if (esc_version >= 217)
				{
					if (checkBoxStockBrakes.Checked)
					{
						toRet[stock_brakes_enabled] = 0x01;
					}
					else
					{
						toRet[stock_brakes_enabled] = 0x00;
					}
				}
				else
				{
					toRet[unknown_7] = (Byte)formattedForTrackbarCurrentUserValues[unknown_7];
				}
			}
			catch
			{
				Debug.WriteLine("Unable to Back Convert Stock Brakes Enabled Value");
				throw new Exception();
			}

			return toRet;
		}

		/// <summary>
		/// Inverse of ConvertValuesTakenFromESC_BEC_Voltage. lblBEC already holds the byte the
		/// device type uses: 0 or 1 on R2TM and RPTM, the two _RX8G2 constants on 8XTM and M2TM,
		/// and the raw byte on the others.
		/// </summary>
		private Byte[] ConvertValuesToGiveToESC_BEC_Voltage(Byte[] vals)
		{
			Byte[] toRet = new Byte[100];
			toRet = vals;

			try
			{
				toRet[bec_voltage] = (Byte)lblBEC;
			}
			catch
			{
				Debug.WriteLine("Unable to Back Convert BEC Voltage Value");
				throw new Exception();
			}

			return toRet;
		}

		/// <summary>
		/// Inverse of ConvertValuesTakenFromESC_Active_Brake: slider positions 0 to 3 are no active
		/// brake with stock brake pulse 0, 50, 35 or 25, and 4 to 6 are active brake 127, 191 or
		/// 255 with no pulse. Any other position gets the reader's default, pulse 25.
		/// </summary>
		private Byte[] ConvertValuesToGiveToESC_Active_Brake(Byte[] vals)
		{
			Byte[] toRet = new Byte[100];
			toRet = vals;

			try
			{
				byte[] activeBrakeForPosition = {0, 0, 0, 0, 127, 191, 255};
				byte[] stockBrakePulseForPosition = {0, 50, 35, 25, 0, 0, 0};
				if (lblAB >= 0 && lblAB < activeBrakeForPosition.Length)
				{
					toRet[active_brake] = activeBrakeForPosition[lblAB];
					toRet[stock_brake_pulse] = stockBrakePulseForPosition[lblAB];
				}
				else
				{
					toRet[active_brake] = 0;
					toRet[stock_brake_pulse] = 25; // Default set to Onset-Med
				}
			}
			catch
			{
				Debug.WriteLine("Unable to Back Convert Active Brake Value");
				throw new Exception();
			}

			return toRet;
		}

		/// <summary>
		/// ConvertValuesTakenFromESC_Brake_Duration reads no slot, so nothing is written here.
		/// </summary>
		private Byte[] ConvertValuesToGiveToESC_Brake_Duration(Byte[] vals)
		{
			return vals;
		}

		/// <summary>
		/// Inverse of ConvertValuesTakenFromESC_Logging: the three logging bytes as they were read.
		/// </summary>
		private Byte[] ConvertValuesToGiveToESC_Logging(Byte[] vals)
		{
			Byte[] toRet = new Byte[100];
			toRet = vals;

			try
			{
				toRet[log_samp_freq] = (Byte)formattedForTrackbarCurrentUserValues[log_samp_freq];
				toRet[log_samp_enable_hi] = (Byte)formattedForTrackbarCurrentUserValues[log_samp_enable_hi];
				toRet[log_samp_enable_lo] = (Byte)formattedForTrackbarCurrentUserValues[log_samp_enable_lo];
			}
			catch
			{
				Debug.WriteLine("Unable to Back Convert Logging Values");
				throw new Exception();
			}

			return toRet;
		}

		/// <summary>
		/// Inverse of ConvertValuesTakenFromESC_Fan_Turnon: from version 235 on 8XTM and M2TM,
		/// FAN_ON_TEMP for automatic or FAN_OFF for always on.
		/// </summary>
		private Byte[] ConvertValuesToGiveToESC_FanTemp(Byte[] vals)
		{
			Byte[] toRet = new Byte[100];
			toRet = vals;

			try
			{
				int esc_version = Convert.ToInt16(strdeviceVersion);
				if (esc_version >= 235 && (strdeviceType.Equals("8XTM") || strdeviceType == "M2TM"))
				{
					toRet[fan_on_temp_flash] = (Byte)lblFAN;
				}
			}
			catch
			{
				Debug.WriteLine("Unable to Back Convert Fan Temp Value");
				throw new Exception();
			}

			return toRet;
		}

		/// <summary>
		/// Last step when defaults are loaded: the slots no conversion writes, which
		/// ConvertValuesTakenFromESC_Cleanup and ConvertValuesTakenFromESC_Radio_Cal only copy, are
		/// taken from defaultvalues.
		/// </summary>
		private Byte[] ConvertValuesToGiveToESC_Load_Defaults(Byte[] vals)
		{
			Byte[] toRet = new Byte[100];
			toRet = vals;

			try
			{
				foreach (int slot in SlotsNotConverted())
				{
					toRet[slot] = defaultvalues[slot];
				}
			}
			catch
			{
				Debug.WriteLine("Unable to Load Default Values");
				throw new Exception();
			}

			return toRet;
		}

		/// <summary>
		/// Last step when the user's values are kept: the slots no conversion writes are taken
		/// from userUnformattedCurrentValues, the bytes last read from the device or profile.
		/// </summary>
		private Byte[] ConvertValuesToGiveToESC_Merge_User_Values(Byte[] vals)
		{
			Byte[] toRet = new Byte[100];
			toRet = vals;

			try
			{
				foreach (int slot in SlotsNotConverted())
				{
					toRet[slot] = userUnformattedCurrentValues[slot];
				}
			}
			catch
			{
				Debug.WriteLine("Unable to Merge User Values");
				throw new Exception();
			}

			return toRet;
		}

		/// <summary>
		/// The slots of the current layout that the form shows no control for: the ones
		/// ConvertValuesTakenFromESC_Cleanup and ConvertValuesTakenFromESC_Radio_Cal copy, and the
		/// init, calibration and unknown bytes inside the rows no reader looks at.
		/// </summary>
		private int[] SlotsNotConverted()
		{
			return new int[] {flash_init_val, mid_count_hi, mid_count_lo, shift_freq, rev_throttle_profile,
								 min_count_hi, min_count_lo, max_count_hi, max_count_lo, unknown_46, unknown_47,
								 radio_19, radio_20, radio_21, radio_22,
								 cutoff_type, soft_start, unknown_7, unknown_9, unknown_10, unknown_12, unknown_13, unknown_31,
								 unknown_50, unknown_51, unknown_52, unknown_53, unknown_54, unknown_55};
		}
	}
}

/*
 * Maps each controller setting to its position in a flat byte array, based on the numeric firmware
 * version, and shows or hides controls that only some versions support. Database helpers read the
 * hot-wire version, load Firmware rows for strdeviceType into the parallel arrays id,
 * firmwareVersions, releaseVersions and firmwareVersiondefaultkeys, and fetch default bytes by
 * key. CompareDBToCurrentVersion then tests those rows against strdeviceVersion, so the device
 * version and type must be set and the list loaded first. Settings and throttle blocks are read
 * through _commDev, with the stored default arrays as fallback, and the form width grows or
 * shrinks to reveal extra controls.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Management;

namespace SelnoMex
{
	public partial class FormR1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Assigns the index fields for one firmware version. The branches are tested top to bottom
		/// and the first whose range contains the version wins. A field that a branch does not
		/// assign keeps whatever value it held before the call, so the first two branches leave
		/// direction, timing_mix and the turbo fields untouched. Within a branch, a later
		/// assignment to the same field replaces an earlier one. The largest index assigned
		/// anywhere is 96, which fits the 100-byte buffers built by GetCurrentSettings and
		/// GetDefaultValuesForFirmwareVersion.
		/// </summary>
		private void SetArrayIndexesForCurrentSoftwareVersion(string deviceVersion)
		{
			// Convert.ToInt16 returns 0 for a null string and throws FormatException for text that
			// is not a whole number, or OverflowException outside -32768 to 32767. Neither
			// exception is caught here, so the version string must be plain digits such as "210".
			int _deviceVersion = Convert.ToInt16(deviceVersion);
            // Versions below 180, including negatives and the 0 produced by a null string, use the
            // original 33-entry layout at indexes 0 to 32.
            if (_deviceVersion < 180)
            {
                flash_init_val = 0;
                shift_advance = 1;
                v_cutoff = 2;
                brake_throttle_shift = 3;
                brake_type = 4;
                cutoff_type = 5;
                soft_start = 6;
                unknown_7 = 7;
                reverse_throttle_shift = 8;
                unknown_9 = 9;
                unknown_10 = 10;
                unknown_11 = 11;
                unknown_12 = 12;
                unknown_13 = 13;
                motor_type = 14;
                drag_brake = 15;
                punch_control = 16;
                fore_throttle_profile = 17;
                rev_throttle_profile = 18;
                radio_19 = 19;
                radio_20 = 20;
                radio_21 = 21;
                radio_22 = 22;
                center_pad = 23;
                anti_drag_max = 24;
                custom_v_cutoff = 25;
                throttle_reduce_voltage = 26;
                ten_v_boost = 27;
                pulse_skip_voltage = 28;
                pulse_skip_count = 29;
                sensored_only = 30;
                unknown_31 = 31;
                boost = 32;
            }
            else if ((_deviceVersion > 190) && (_deviceVersion < 197))
            {
                // Covers 191 to 196 only; the layout matches the one above except that boost and
                // unknown_31 trade places at 31 and 32. Versions 180 to 190 match no earlier test
                // and fall through to the final else branch.
                flash_init_val = 0;
                shift_advance = 1;
                v_cutoff = 2;
                brake_throttle_shift = 3;
                brake_type = 4;
                cutoff_type = 5;
                soft_start = 6;
                unknown_7 = 7;
                reverse_throttle_shift = 8;
                unknown_9 = 9;
                unknown_10 = 10;
                unknown_11 = 11;
                unknown_12 = 12;
                unknown_13 = 13;
                motor_type = 14;
                drag_brake = 15;
                punch_control = 16;
                fore_throttle_profile = 17;
                rev_throttle_profile = 18;
                radio_19 = 19;
                radio_20 = 20;
                radio_21 = 21;
                radio_22 = 22;
                center_pad = 23;
                anti_drag_max = 24;
                custom_v_cutoff = 25;
                throttle_reduce_voltage = 26;
                ten_v_boost = 27;
                pulse_skip_voltage = 28;
                pulse_skip_count = 29;
                sensored_only = 30;
                boost = 31;
                unknown_31 = 32;
            }
            else if ((_deviceVersion > 197) && (_deviceVersion < 199))
            {
                // Only 198 satisfies this test, since 197 and 199 are both excluded; it adds
                // direction at 11, which pushes unknown_11 out to 33.
                flash_init_val = 0;
                shift_advance = 1;
                v_cutoff = 2;
                brake_throttle_shift = 3;
                brake_type = 4;
                cutoff_type = 5;
                soft_start = 6;
                unknown_7 = 7;
                reverse_throttle_shift = 8;
                unknown_9 = 9;
                unknown_10 = 10;
                direction = 11;
                unknown_12 = 12;
                unknown_13 = 13;
                motor_type = 14;
                drag_brake = 15;
                punch_control = 16;
                fore_throttle_profile = 17;
                rev_throttle_profile = 18;
                radio_19 = 19;
                radio_20 = 20;
                radio_21 = 21;
                radio_22 = 22;
                center_pad = 23;
                anti_drag_max = 24;
                custom_v_cutoff = 25;
                throttle_reduce_voltage = 26;
                ten_v_boost = 27;
                pulse_skip_voltage = 28;
                pulse_skip_count = 29;
                sensored_only = 30;
                boost = 31;
                unknown_31 = 32;
                unknown_11 = 33;
            }
            else if ((_deviceVersion > 199) && (_deviceVersion < 201))
            {
                // Only 200 matches here; turboboost and turbodelay take 32 and 33, and unknown_31
                // and unknown_11 move past the new unknown_34 to unknown_39 slots to 40 and 41.
                flash_init_val = 0;
                shift_advance = 1;
                v_cutoff = 2;
                brake_throttle_shift = 3;
                brake_type = 4;
                cutoff_type = 5;
                soft_start = 6;
                unknown_7 = 7;
                reverse_throttle_shift = 8;
                unknown_9 = 9;
                unknown_10 = 10;
                direction = 11;
                unknown_12 = 12;
                unknown_13 = 13;
                motor_type = 14;
                drag_brake = 15;
                punch_control = 16;
                fore_throttle_profile = 17;
                rev_throttle_profile = 18;
                radio_19 = 19;
                radio_20 = 20;
                radio_21 = 21;
                radio_22 = 22;
                center_pad = 23;
                anti_drag_max = 24;
                custom_v_cutoff = 25;
                throttle_reduce_voltage = 26;
                ten_v_boost = 27;
                pulse_skip_voltage = 28;
                pulse_skip_count = 29;
                sensored_only = 30;
                boost = 31;
                turboboost = 32;
                turbodelay = 33;
                unknown_34 = 34;
                unknown_35 = 35;
                unknown_36 = 36;
                unknown_37 = 37;
                unknown_38 = 38;
                unknown_39 = 39;
                unknown_31 = 40;
                unknown_11 = 41;
            }
            else if ((_deviceVersion > 201) && (_deviceVersion < 203))
            {
                // Only 202 matches; turbo_ramp, turbo_decay and the boost engage and range
                // settings fill 34 to 38, the slots the previous branch gave to unknown_34 to
                // unknown_38.
                flash_init_val = 0;
                shift_advance = 1;
                v_cutoff = 2;
                brake_throttle_shift = 3;
                brake_type = 4;
                cutoff_type = 5;
                soft_start = 6;
                unknown_7 = 7;
                reverse_throttle_shift = 8;
                unknown_9 = 9;
                unknown_10 = 10;
                direction = 11;
                unknown_12 = 12;
                unknown_13 = 13;
                motor_type = 14;
                drag_brake = 15;
                punch_control = 16;
                fore_throttle_profile = 17;
                rev_throttle_profile = 18;
                radio_19 = 19;
                radio_20 = 20;
                radio_21 = 21;
                radio_22 = 22;
                center_pad = 23;
                anti_drag_max = 24;
                custom_v_cutoff = 25;
                throttle_reduce_voltage = 26;
                ten_v_boost = 27;
                pulse_skip_voltage = 28;
                pulse_skip_count = 29;
                sensored_only = 30;
                boost = 31;
                turboboost = 32;
                turbodelay = 33;
                turbo_ramp = 34;
                turbo_decay = 35;
                boost_engage_hi = 36;
                boost_engage_lo = 37;				
                boost_range = 38;				
                unknown_39 = 39;
                unknown_31 = 40;
                unknown_11 = 41;
                unknown_32 = 42;
                unknown_33 = 43;
                //Completely different unknown 34-38
                unknown_34 = 40;
                unknown_35 = 41;
                unknown_36 = 42;
                unknown_37 = 43;
                unknown_38 = 44;
            }
            else if((_deviceVersion > 202) && (_deviceVersion < this.minVersionForThisHotWire))
			{
				// Matches 203 up to one below minVersionForThisHotWire, so its reach depends on
				// that field at call time; if the field is 203 or less, this branch matches
				// nothing. Because it is tested before the 208 to 210 branch, a field value above
				// 208 routes those versions here instead. This layout moves unknown_7 to 5, shifts
				// cutoff_type and soft_start to 6 and 7, and names index 12 timing_mix.
				flash_init_val = 0;
				shift_advance = 1;
				v_cutoff = 2;
				brake_throttle_shift = 3;
				brake_type = 4;
                unknown_7 = 5;//moved this unknown off
                cutoff_type = 6;
                soft_start = 7;
				reverse_throttle_shift = 8;
				unknown_9 = 9;
				unknown_10 = 10;				
				direction = 11;				
				timing_mix = 12;
				unknown_13 = 13;
				motor_type = 14;
				drag_brake = 15;
				punch_control = 16;
				fore_throttle_profile = 17;
				rev_throttle_profile = 18;
				radio_19 = 19;
				radio_20 = 20;
				radio_21 = 21;
				radio_22 = 22;
				center_pad = 23;
				anti_drag_max = 24;
				custom_v_cutoff = 25;
				throttle_reduce_voltage = 26;
				ten_v_boost = 27;
				pulse_skip_voltage = 28;
				pulse_skip_count = 29;
				sensored_only = 30;
				boost = 31;
				turboboost = 32;
				turbodelay = 33;
				turbo_ramp = 34;
				turbo_decay = 35;
				boost_engage_hi = 36;
				boost_engage_lo = 37;				
				boost_range = 38;				
				unknown_39 = 39;
				unknown_31 = 40;
				unknown_11 = 41;
				unknown_32 = 42;
				unknown_33 = 43;
				//Completely different unknown 34-38
				unknown_34 = 40;
				unknown_35 = 41;
				unknown_36 = 42;
				unknown_37 = 43;
				unknown_38 = 44;
                unknown_12 = 45;
            }
            else if ((_deviceVersion > 207) && (_deviceVersion < 211))
            {
                // Covers 208 to 210 unless the previous branch took them. Indexes 28 to 45 hold
                // two profiles of nine settings in the same order, custom_1 at 28 to 36 and
                // custom_2 at 37 to 45, so each profile-2 setting sits nine places after its
                // profile-1 twin, for example sensor_run_only at 28 and 37.
                flash_init_val = 0;
                trash1 = 1;
                v_cutoff = 2;
                brake_throttle_shift = 3;
                brake_type = 4;
                cutoff_type = 5;
                trash2 = 6;
                soft_start = 7;
                reverse_throttle_shift = 8;
                mid_count_hi = 9;//unknown
                mid_count_lo = 10;//unknown
                direction = 11;
                timing_mix = 12;
                shift_freq = 13;
                motor_type = 14;
                drag_brake = 15;
                punch_control = 16;
                fore_throttle_profile = 17;
                rev_throttle_profile = 18;
                min_count_hi = 19;//unknown
                min_count_lo = 20;//unknown
                max_count_hi = 21;//unknown
                max_count_lo = 22;//unknown
                center_pad = 23;
                anti_drag_max = 24;
                custom_v_cutoff = 25;
                one_cell_mode = 26;
                timing_profile = 27;
                sensor_run_only_custom_1 = 28;
                sensor_boost_timing_custom_1 = 29;
                sensor_boost_engage_hi_custom_1 = 30;
                sensor_boost_engage_lo_custom_1 = 31;
                sensor_boost_range_custom_1 = 32;
                turbo_boost_custom_1 = 33;
                turbo_delay_custom_1 = 34;
                turbo_boost_ramp_custom_1 = 35;
                shift_advance_custom_1 = 36;
                sensor_run_only_custom_2 = 37;
                sensor_boost_timing_custom_2 = 38;
                sensor_boost_engage_hi_custom_2 = 39;
                sensor_boost_engage_lo_custom_2 = 40;
                sensor_boost_range_custom_2 = 41;
                turbo_boost_custom_2 = 42;
                turbo_delay_custom_2 = 43;
                turbo_boost_ramp_custom_2 = 44;
                shift_advance_custom_2 = 45;
                unknown_46 = 46;

                unknown_47 = 47;//unknown

                unknown_35 = 80;
                unknown_36 = 81;
                unknown_37 = 48;
                unknown_38 = 49;
                unknown_12 = 50;
                // shift_advance, which sat at 1 in the older layouts, now lives at 51, and index 1
                // is given to trash1.
                shift_advance = 51;
                unknown_7 = 53;// unknown chain break down?
                unknown_9 = 54;//unknown
                unknown_10 = 55;//unknown
                unknown_13 = 56;
                radio_19 = 57;
                radio_20 = 58;
                radio_21 = 59;
                radio_22 = 60;
                throttle_reduce_voltage = 61;
                ten_v_boost = 62;
                pulse_skip_voltage = 63;
                pulse_skip_count = 64;
                sensored_only = 65;
                boost = 66;
                turboboost = 67;
                turbodelay = 68;
                turbo_ramp = 69;
                turbo_decay = 70;
                boost_engage_hi = 71;
                boost_engage_lo = 72;
                boost_range = 73;
                unknown_39 = 74;

                unknown_31 = 75;//unknown
                
                unknown_11 = 76;
                unknown_32 = 77;
                unknown_33 = 78;
                unknown_34 = 79;


                // cutoff_type and soft_start were already set to 5 and 7 at the top of this
                // branch; these later assignments replace them, so the values that hold after the
                // call are 80 and 81.
                cutoff_type = 80;
                soft_start = 81;
            }
            else if ((_deviceVersion > 210) && (_deviceVersion < 214))
            {
                // Covers 211 to 213. The layout is the same as for 208 to 210, except that 5, 6
                // and 7 now hold stock_brakes_enabled, brake_minimum and throttle_minimum, and
                // trash2 moves to 82.
                flash_init_val = 0;
                trash1 = 1;
                v_cutoff = 2;
                brake_throttle_shift = 3;
                brake_type = 4;
                stock_brakes_enabled = 5;
                brake_minimum = 6;
                throttle_minimum = 7;
                reverse_throttle_shift = 8;
                mid_count_hi = 9;//fixed
                mid_count_lo = 10;//fixed
                direction = 11;
                timing_mix = 12;
                shift_freq = 13;
                motor_type = 14;
                drag_brake = 15;
                punch_control = 16;
                fore_throttle_profile = 17;
                rev_throttle_profile = 18;
                min_count_hi = 19;
                min_count_lo = 20;
                max_count_hi = 21;
                max_count_lo = 22;
                center_pad = 23;
                anti_drag_max = 24;
                custom_v_cutoff = 25;
                one_cell_mode = 26;
                timing_profile = 27;
                sensor_run_only_custom_1 = 28;
                sensor_boost_timing_custom_1 = 29;
                sensor_boost_engage_hi_custom_1 = 30;
                sensor_boost_engage_lo_custom_1 = 31;
                sensor_boost_range_custom_1 = 32;
                turbo_boost_custom_1 = 33;
                turbo_delay_custom_1 = 34;
                turbo_boost_ramp_custom_1 = 35;
                shift_advance_custom_1 = 36;
                sensor_run_only_custom_2 = 37;
                sensor_boost_timing_custom_2 = 38;
                sensor_boost_engage_hi_custom_2 = 39;
                sensor_boost_engage_lo_custom_2 = 40;
                sensor_boost_range_custom_2 = 41;
                turbo_boost_custom_2 = 42;
                turbo_delay_custom_2 = 43;
                turbo_boost_ramp_custom_2 = 44;
                shift_advance_custom_2 = 45;
                unknown_46 = 46;

                unknown_47 = 47;//fixed

                unknown_35 = 80;
                unknown_36 = 81;
                unknown_37 = 48;
                unknown_38 = 49;
                unknown_12 = 50;
                shift_advance = 51;
                unknown_7 = 53;// fixed
                unknown_9 = 54;//fixed
                unknown_10 = 55;//fixed
                unknown_13 = 56;
                radio_19 = 57;
                radio_20 = 58;
                radio_21 = 59;
                radio_22 = 60;
                throttle_reduce_voltage = 61;
                ten_v_boost = 62;
                pulse_skip_voltage = 63;
                pulse_skip_count = 64;
                sensored_only = 65;
                boost = 66;
                turboboost = 67;
                turbodelay = 68;
                turbo_ramp = 69;
                turbo_decay = 70;
                boost_engage_hi = 71;
                boost_engage_lo = 72;
                boost_range = 73;
                unknown_39 = 74;

                unknown_31 = 75;//unknown
                
                unknown_11 = 76;
                unknown_32 = 77;
                unknown_33 = 78;
                unknown_34 = 79;


                cutoff_type = 80;
                soft_start = 81;
                trash2 = 82;
            }
            else if ((_deviceVersion > 213) && (_deviceVersion < 217))
            {
                // Covers 214 to 216. Index 1 becomes bec_voltage instead of trash1, active_brake
                // takes 46 and unknown_46 moves to 83. trash1 is not assigned here and keeps its
                // previous value.
                flash_init_val = 0;
                bec_voltage = 1;
                v_cutoff = 2;
                brake_throttle_shift = 3;
                brake_type = 4;
                stock_brakes_enabled = 5;
                brake_minimum = 6;
                throttle_minimum = 7;
                reverse_throttle_shift = 8;
                mid_count_hi = 9;//fixed
                mid_count_lo = 10;//fixed
                direction = 11;
                timing_mix = 12;
                shift_freq = 13;
                motor_type = 14;
                drag_brake = 15;
                punch_control = 16;
                fore_throttle_profile = 17;
                rev_throttle_profile = 18;
                min_count_hi = 19;
                min_count_lo = 20;
                max_count_hi = 21;
                max_count_lo = 22;
                center_pad = 23;
                anti_drag_max = 24;
                custom_v_cutoff = 25;
                one_cell_mode = 26;
                timing_profile = 27;
                sensor_run_only_custom_1 = 28;
                sensor_boost_timing_custom_1 = 29;
                sensor_boost_engage_hi_custom_1 = 30;
                sensor_boost_engage_lo_custom_1 = 31;
                sensor_boost_range_custom_1 = 32;
                turbo_boost_custom_1 = 33;
                turbo_delay_custom_1 = 34;
                turbo_boost_ramp_custom_1 = 35;
                shift_advance_custom_1 = 36;
                sensor_run_only_custom_2 = 37;
                sensor_boost_timing_custom_2 = 38;
                sensor_boost_engage_hi_custom_2 = 39;
                sensor_boost_engage_lo_custom_2 = 40;
                sensor_boost_range_custom_2 = 41;
                turbo_boost_custom_2 = 42;
                turbo_delay_custom_2 = 43;
                turbo_boost_ramp_custom_2 = 44;
                shift_advance_custom_2 = 45;
                active_brake = 46;

                unknown_47 = 47;//fixed

                unknown_35 = 80;
                unknown_36 = 81;
                unknown_37 = 48;
                unknown_38 = 49;
                unknown_12 = 50;
                shift_advance = 51;
                unknown_7 = 53;// fixed
                unknown_9 = 54;//fixed
                unknown_10 = 55;//fixed
                unknown_13 = 56;
                radio_19 = 57;
                radio_20 = 58;
                radio_21 = 59;
                radio_22 = 60;
                throttle_reduce_voltage = 61;
                ten_v_boost = 62;
                pulse_skip_voltage = 63;
                pulse_skip_count = 64;
                sensored_only = 65;
                boost = 66;
                turboboost = 67;
                turbodelay = 68;
                turbo_ramp = 69;
                turbo_decay = 70;
                boost_engage_hi = 71;
                boost_engage_lo = 72;
                boost_range = 73;
                unknown_39 = 74;

                unknown_31 = 75;//unknown
                
                unknown_11 = 76;
                unknown_32 = 77;
                unknown_33 = 78;
                unknown_34 = 79;


                cutoff_type = 80;
                soft_start = 81;
                trash2 = 82;

                unknown_46 = 83;
            }
            else if ((_deviceVersion >= 217) && (_deviceVersion < 232))
            {
                // Covers 217 to 231. active_brake moves to 5 in place of stock_brakes_enabled,
                // which moves to 84; stock_brake_pulse takes 46 and trash1 returns at 85.
                // unknown_37 is not assigned and keeps its prior value.
                flash_init_val = 0;
                bec_voltage = 1;
                v_cutoff = 2;
                brake_throttle_shift = 3;
                brake_type = 4;
                active_brake = 5;
                brake_minimum = 6;
                throttle_minimum = 7;
                reverse_throttle_shift = 8;
                mid_count_hi = 9;//fixed
                mid_count_lo = 10;//fixed
                direction = 11;
                timing_mix = 12;
                shift_freq = 13;
                motor_type = 14;
                drag_brake = 15;
                punch_control = 16;
                fore_throttle_profile = 17;
                rev_throttle_profile = 18;
                min_count_hi = 19;
                min_count_lo = 20;
                max_count_hi = 21;
                max_count_lo = 22;
                center_pad = 23;
                anti_drag_max = 24;
                custom_v_cutoff = 25;
                one_cell_mode = 26;
                timing_profile = 27;
                sensor_run_only_custom_1 = 28;
                sensor_boost_timing_custom_1 = 29;
                sensor_boost_engage_hi_custom_1 = 30;
                sensor_boost_engage_lo_custom_1 = 31;
                sensor_boost_range_custom_1 = 32;
                turbo_boost_custom_1 = 33;
                turbo_delay_custom_1 = 34;
                turbo_boost_ramp_custom_1 = 35;
                shift_advance_custom_1 = 36;
                sensor_run_only_custom_2 = 37;
                sensor_boost_timing_custom_2 = 38;
                sensor_boost_engage_hi_custom_2 = 39;
                sensor_boost_engage_lo_custom_2 = 40;
                sensor_boost_range_custom_2 = 41;
                turbo_boost_custom_2 = 42;
                turbo_delay_custom_2 = 43;
                turbo_boost_ramp_custom_2 = 44;
                shift_advance_custom_2 = 45;
                stock_brake_pulse = 46;

                unknown_47 = 47;//fixed

                unknown_35 = 80;
                unknown_36 = 81;
                //was unknown in 34/47/37
                unknown_38 = 49;
                unknown_12 = 50;
                shift_advance = 51;
                unknown_7 = 53;// fixed
                unknown_9 = 54;//fixed
                unknown_10 = 55;//fixed
                unknown_13 = 56;
                radio_19 = 57;
                radio_20 = 58;
                radio_21 = 59;
                radio_22 = 60;
                throttle_reduce_voltage = 61;
                ten_v_boost = 62;
                pulse_skip_voltage = 63;
                pulse_skip_count = 64;
                sensored_only = 65;
                boost = 66;
                turboboost = 67;
                turbodelay = 68;
                turbo_ramp = 69;
                turbo_decay = 70;
                boost_engage_hi = 71;
                boost_engage_lo = 72;
                boost_range = 73;
                unknown_39 = 74;

                unknown_31 = 75;//unknown
                
                unknown_11 = 76;
                unknown_32 = 77;
                unknown_33 = 78;
                unknown_34 = 79;


                cutoff_type = 80;
                soft_start = 81;
                trash2 = 82;

                unknown_46 = 83;

                stock_brakes_enabled = 84;
                trash1 = 85;
            }
            else
            {
                // Catches every version that no earlier test accepted: 232 and above, but also 180
                // to 190, 197, 199, 201, and any of 203 to 207 at or above
                // minVersionForThisHotWire. It extends the 217 to 231 layout with logging and fan
                // settings at 47 to 55 and moves several unknown fields up to 86 to 96.
                flash_init_val = 0;
                bec_voltage = 1;
                v_cutoff = 2;
                brake_throttle_shift = 3;
                brake_type = 4;
                active_brake = 5;
                brake_minimum = 6;
                throttle_minimum = 7;
                reverse_throttle_shift = 8;
                mid_count_hi = 9;//fixed
                mid_count_lo = 10;//fixed
                direction = 11;
                timing_mix = 12;//fxied
                shift_freq = 13;//fixed
                motor_type = 14;
                drag_brake = 15;//fixed
                punch_control = 16;//fixed
                fore_throttle_profile = 17;//fixed
				rev_throttle_profile = 18;//fixed
				min_count_hi = 19;
				min_count_lo = 20;
				max_count_hi = 21;
				max_count_lo = 22;
				center_pad = 23;
				anti_drag_max = 24;
				custom_v_cutoff = 25;//fixed
				one_cell_mode = 26;//fixed
				timing_profile = 27;//fixed
				sensor_run_only_custom_1 = 28;//fixed
				sensor_boost_timing_custom_1 = 29;//fixed
				sensor_boost_engage_hi_custom_1 = 30;//fixed
				sensor_boost_engage_lo_custom_1 = 31;//fixed
				sensor_boost_range_custom_1 = 32;//fixed
				turbo_boost_custom_1 = 33;//fixed
				turbo_delay_custom_1 = 34;//fixed
				turbo_boost_ramp_custom_1 = 35;//fixed
				shift_advance_custom_1 = 36;//fixed
				sensor_run_only_custom_2 = 37;//fixed
				sensor_boost_timing_custom_2 = 38;//fixed
				sensor_boost_engage_hi_custom_2 = 39;//fixed
				sensor_boost_engage_lo_custom_2 = 40;//fixed
				sensor_boost_range_custom_2 = 41;//fixed
				turbo_boost_custom_2 = 42;//fixed
				turbo_delay_custom_2 = 43;//fixed
				turbo_boost_ramp_custom_2 = 44;//fixed
                shift_advance_custom_2 = 45;//fixed
                stock_brake_pulse = 46;
                // log_samp_freq, log_samp_enable_hi and log_samp_enable_lo take 47 to 49, the
                // slots earlier layouts gave to unknown_47 and unknown_38, which move to 87 and
                // 86; unknown_37 is left unassigned.
                log_samp_freq = 47;
                log_samp_enable_hi = 48;
                log_samp_enable_lo = 49;
                fan_on_temp_flash = 50;
                unknown_51 = 51;
                unknown_52 = 52;
                unknown_53 = 53;
                unknown_54 = 54;
                unknown_55 = 55;

                unknown_47 = 87;//fixed
				
				unknown_35 = 80;
				unknown_36 = 81;
				//was unknown in 34/47/37
				unknown_38 = 86;
                unknown_12 = 88;
	              
				shift_advance = 89;
				unknown_7 = 90;
				unknown_9 = 91;
				unknown_10 = 92;
				unknown_13 = 93;
                radio_19 = 94;
                radio_20 = 95;
				radio_21 = 96;
				// radio_22 stays at 60 while radio_19 to radio_21 move to 94 to 96, so the four
				// radio fields are no longer contiguous.
				radio_22 = 60;
				throttle_reduce_voltage = 61;//fixed
				ten_v_boost = 62;//fixed
				pulse_skip_voltage = 63;//fixed
				pulse_skip_count = 64;//fixed
				sensored_only = 65;//fixed
				boost = 66;
				turboboost = 67;
				turbodelay = 68;
				turbo_ramp = 69;
				turbo_decay = 70;
				boost_engage_hi = 71;
				boost_engage_lo = 72;				
				boost_range = 73;				
				unknown_39 = 74;

				unknown_31 = 75;//unknown
				
				unknown_11 = 76;
				unknown_32 = 77;
				unknown_33 = 78;
				unknown_34 = 79;


				cutoff_type = 80;
				soft_start = 81;
				trash2 = 82;

                unknown_46 = 83;

                stock_brakes_enabled = 84;
                trash1 = 85; 
				unknown_50 = 86;
			}				
		}
		/// <summary>
		/// Hides the RPM and turbo ramp controls for versions up to 202 and shows them for 203 and
		/// above. The two tests cover every integer, so exactly one branch always runs. As above, a
		/// non-numeric string throws and a null string reads as 0, which hides the controls.
		/// </summary>
		private void HideOrShowControlsForCurrentVersion(string versionnumber)
		{
			int version = Convert.ToInt16(versionnumber);
			if (version <= 202)
			{
				this.labelEndRPM.Visible = false;
				this.textBoxEndRPM.Visible = false;
				this.buttonCalcRPM.Visible = false;
				this.labelStartRPM.Visible = false;
				this.listBoxStartRPM.Visible = false;
				this.labelTurboRamp.Visible = false;
				this.numericUpDownTurboRamp.Visible = false;
			}
			else if (version >= 203)
			{
				this.labelEndRPM.Visible = true;
				this.textBoxEndRPM.Visible = true;
				this.buttonCalcRPM.Visible = true;
				this.labelStartRPM.Visible = true;
				this.listBoxStartRPM.Visible = true;
				this.labelTurboRamp.Visible = true;
				this.numericUpDownTurboRamp.Visible = true;
			}
		}
		/// <summary>
		/// Returns app_major_version from the Application row with the largest minor_version. It
		/// returns 0 when the table is empty or when an OleDbException is raised while opening or
		/// reading.
		/// </summary>
		private int CheckDBForHotWireVersion()
        {
            int minVersion = 0;
            string sql;
            string conStr = GetDBConnectionString();
            try
            {
                OleDbConnection connection = new OleDbConnection(conStr);
                sql = "SELECT app_major_version, minor_version FROM Application";
                sql += " order by minor_version asc";
                Debug.WriteLine(sql);
                connection.Open();
                OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 30;
                cmd.CommandText = sql;
                cmd.Connection = connection;
                OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleResult);
                while (dr.Read())
                {
                    // Each row overwrites minVersion, so after the loop it holds the first column
                    // of the last row in minor_version order; rows (210, minor 1) then (230, minor
                    // 2) give 230.
                    minVersion = dr.GetInt32(0); //Must do get every time as we go through the DB, note the position must match the select statement order!
                }
                dr.Close();
                connection.Close();
                dr = null;
                cmd = null;
                connection = null;
                sql = null;
            }
            catch (OleDbException oleException)
            {
                System.Console.WriteLine("{0} DB error.", oleException);
                // Any database error reports 0, the same value an empty table gives, so callers
                // cannot tell the two apart.
                return minVersion=0;
            }
            return minVersion;
        }
		/// <summary>
		/// Loads every Firmware row for the current strdeviceType, newer or not, into the parallel
		/// arrays at positions 0, 1, 2 and so on, and returns how many rows were loaded. It also
		/// sets defaultkey when a row's firmware_version matches the device version. The arrays
		/// must have room for every matching row. CompareDBToCurrentVersion does the
		/// newer-than-device filtering.
		/// </summary>
		private int GetQuantityOfNewerFirmwareVersions()
		{
			int temprecordcounter = 0;
			string sql;
			string conStr = GetDBConnectionString();
			try
			{
				OleDbConnection connection = new OleDbConnection(conStr);
				sql = "SELECT primary_key, firmware_version, release_version, default_key FROM Firmware where esc_type = ";
				sql += "?";
				sql += " order by firmware_version asc";
				Debug.WriteLine(sql);
				connection.Open();
				OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
				cmd.CommandType = CommandType.Text;
				cmd.CommandTimeout = 30;
				cmd.CommandText = sql;
				// OleDb binds parameters by position, so this one value fills the single ?
				// placeholder. A null strdeviceType is sent as DBNull, and an equality test
				// against NULL matches no rows, so the count is then 0.
				cmd.Parameters.AddWithValue("?", (object)strdeviceType ?? DBNull.Value);
				cmd.Connection = connection;		
				OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleResult);
				while (dr.Read()) 
				{
					//we probably should only load the ones that have a greater firmware version, so may have to parse the record out to check. but can't hurt to keep them all in?
					id[temprecordcounter] = dr.GetInt32(0); //Must do get every time as we go through the DB, note the position must match the select statement order!
					firmwareVersions[temprecordcounter] = dr.GetString(1);
					releaseVersions[temprecordcounter] = dr.GetString(2);
					firmwareVersiondefaultkeys[temprecordcounter] = dr.GetInt32(3);
					// This is an exact string comparison, so a stored "0210" does not match a
					// device version of "210". If no row matches, defaultkey keeps its prior
					// value; if several match, the last one read wins.
					if (firmwareVersions[temprecordcounter].Equals(strdeviceVersion))
					{
						defaultkey = firmwareVersiondefaultkeys[temprecordcounter];
					}
					temprecordcounter ++;		
				}
				// With two string arguments, Debug.WriteLine treats the second as a category, so
				// the count is printed as the category in front of the message text.
				Debug.WriteLine(" Records Found", temprecordcounter.ToString());
				dr.Close();
				connection.Close();
				dr = null;
				cmd = null;
				connection = null;
				sql = null;
			}
			catch (OleDbException oleException)
			{				
				System.Console.WriteLine("{0} DB connection error.", oleException);
				// On a database error the count is 0, though the arrays may already hold rows
				// copied before the failure.
				return 0;
			}
			return temprecordcounter;
		}
		/// <summary>
		/// Widens the form by expandWidth pixels and records the expanded state. Neither this method
		/// nor its partner checks formIsExpanded, so callers must test the flag first, or a second
		/// call widens the form again.
		/// </summary>
		private void ExpandFormToShowControls()
		{
			this.Width =  this.Width + expandWidth;
			formIsExpanded = true;
		}
		/// <summary>
		/// Reverses ExpandFormToShowControls by the same expandWidth, so the width returns to its
		/// earlier value as long as expandWidth has not changed in between.
		/// </summary>
		private void ShrinkFormToHideControls()
		{
			this.Width = this.Width - expandWidth;
			formIsExpanded = false;
		}
		/// <summary>
		/// Grows the width in expandTurboVal steps of 2 pixels, each assignment resizing the form,
		/// for 2 × expandTurboVal in total; with expandTurboVal 30 the form gains 60 pixels over 30
		/// resizes.
		/// </summary>
		private void ExpandFormToShowTurboControls()
		{
			for (int x=0; x<expandTurboVal;x++)
			{
				this.Width = this.Width + 2;
			}
			formIsExpandedTurbo = true;
		}
		/// <summary>
		/// Shrinks in steps of 4 for expandTurboVal/2 iterations, using integer division; with
		/// expandTurboVal 30 that is 15 steps removing 60 pixels, the same amount the turbo
		/// expansion added.
		/// </summary>
		private void ShrinkFormToHideTurboControls()
		{
            for (int x = 0; x < expandTurboVal/2; x++) 
            {
                this.Width = this.Width - 4;
            }
			formIsExpandedTurbo = false;
		}
		/// <summary>
		/// Returns the setting defaults stored under defkey as a 100-byte array. Columns from index
		/// 2 onward of the Defaults row are narrowed to bytes and packed from position 0, and
		/// positions past the copied count stay 0. If no row has that key the result is all zeros;
		/// if several rows match, the last one read wins.
		/// </summary>
		private byte[] GetDefaultValuesForFirmwareVersion(int defkey)
		{
			int tempDefaultKey = defkey;
			string sql;
			byte[] tempReturnByteArray = new byte[100];
			string conStr = GetDBConnectionString();
			OleDbConnection connection = new OleDbConnection(conStr);
			// The key is an int, so the concatenated text is a plain number, for example
			// default_key = 12. SELECT * means the column positions read below follow the table's
			// own column order.
			sql = "SELECT * FROM Defaults where default_key = " + tempDefaultKey;
			try
			{
				connection.Open();
				OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
				cmd.CommandType = CommandType.Text;
				cmd.CommandTimeout = 30;
				cmd.CommandText = sql;
				cmd.Connection = connection;		
				OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleResult);
				while (dr.Read()) 
				{
					// With lastColumn at 49, columns 2 to 49 become 48
					// bytes at positions 0 to 47. Version 232 or later on device types R2TM, RPTM,
					// M2TM or 8XTM raises it to 57, giving 56 bytes; these counts match the 6 or 7
					// blocks read by GetCurrentSettings when each block holds 8 bytes. A
					// non-numeric strdeviceVersion throws FormatException here, which the
					// OleDbException handler does not catch.
					int lastColumn = 49;
                    int _deviceVersion = Convert.ToInt16(strdeviceVersion);
                    if (_deviceVersion >= 232)
                    {
                        if (strdeviceType.Equals("R2TM") || strdeviceType.Equals("RPTM") || strdeviceType.Equals("M2TM") || strdeviceType.Equals("8XTM"))
                        {
                            lastColumn = 57;
                        }
                    }
                    //2 because SQL table starts with 2 integers (primary key and default key)
					for (int i=2;i<=lastColumn;i++)
					{
						// GetInt32 requires the column to hold a 32-bit integer; any other type
						// throws InvalidCastException, which also escapes the OleDbException
						// handler.
						int temp= dr.GetInt32(i); //Must do get every time as we go through the DB, note the position must match the select statement order!
						// In the default unchecked context the cast keeps only the low 8 bits, so
						// a stored 300 becomes 44 and -1 becomes 255.
						tempReturnByteArray[i-2] = (byte)temp;
						Debug.Write(tempReturnByteArray[i-2]);
						Debug.Write(",");
					}
				}
				dr.Close();
				connection.Close();
				dr = null;
				cmd = null;
				connection = null;
				sql = null;
			}
			catch (OleDbException oleException)
			{				
				System.Console.WriteLine("{0} DB error.", oleException);
				// On a database error the method writes 0 into defaultvalues[0] and returns
				// defaultvalues itself rather than a new array. The caller and the field then
				// share one array, so a change made through either is seen by both.
				defaultvalues[0] = 0;
				return defaultvalues;
			}
			// A key of 0 still runs the query, but the result is then discarded and the shared
			// defaultvalues array is returned in its place.
			if (tempDefaultKey == 0)//using defkey=0 means to load defaults from original stored default, so just return nothing
			{
				tempReturnByteArray = defaultvalues;
			}
			return tempReturnByteArray;
		}
		/// <summary>
		/// Reports whether the firmware list loaded by GetQuantityOfNewerFirmwareVersions holds a
		/// version above the device's. It checks the first newerrecordquantity entries and records
		/// in newerVersions the id of each entry that is newer. strdeviceVersion must be set first,
		/// and a non-numeric version string, on either side, throws FormatException.
		/// </summary>
		private bool CompareDBToCurrentVersion()
		{
            //getdevicedetails must have been called prior to this being called, since we need strdeviceVersion
            string devversionstr = strdeviceVersion;
			int devVersion = Convert.ToInt32(devversionstr);
			for (int x=0;x<newerrecordquantity;x++)
			{
				string dbversionstr = firmwareVersions[x];
				int dbVersion = Convert.ToInt32(dbversionstr);
				//the database version can not be less than or equal to the current firmware or it is not a newer version and shouldn't be displayed as one
				//in other words, none of the dbversions should be less than the current software firmware version (devversion).
				if (devVersion < dbVersion)
				{
					// newerVersionExists is rewritten on every pass, so the returned value comes
					// from the last entry examined. When the list has the highest version last,
					// device 210 against 205 then 212 gives false then true, and the method
					// returns true. Entries that are not newer leave their newerVersions slot
					// holding its earlier value.
					newerVersionExists = true;
					newerVersions[x] = id[x];
					Debug.WriteLine("Has a Newer Version", newerVersions[x].ToString());
				}
				else
				{
					Debug.WriteLine("Version is current");
					newerVersionExists = false;
				}
			}
			return newerVersionExists;
		}
		/// <summary>
		/// Copies the three text boxes' text, in order, into _softwareToUpdateToBootLoaderLoader,
		/// _softwareToUpdateToBootLoader and _softwareToUpdateToDragonSL; no file is opened here.
		/// </summary>
		private void LoadHexFiles()
		{
			this._softwareToUpdateToBootLoaderLoader = textBoxData1.Text;
			this._softwareToUpdateToBootLoader = textBoxData2.Text;
			this._softwareToUpdateToDragonSL = textBoxData3.Text;
		}
		/// <summary>
		/// Reads the device's current settings as consecutive blocks from _commDev, location 0
		/// upward, and concatenates the bytes into a 100-byte array starting at 0. Six blocks are
		/// read, or seven for version 232 or later on the R2TM, RPTM, M2TM and 8XTM types. If any
		/// read throws, the partial result is dropped and the shared defaultvalues array is
		/// returned instead.
		/// </summary>
		public byte[] GetCurrentSettings()
		{
			int valuecounter = 0;
			int values = 6;
            int _deviceVersion = Convert.ToInt16(strdeviceVersion);
            if (_deviceVersion >= 232)
            {
                if (strdeviceType.Equals("R2TM") || strdeviceType.Equals("RPTM") || strdeviceType.Equals("M2TM") || strdeviceType.Equals("8XTM"))
                {
                    values = 7;
                }
            }
			int programvalues_location=0;
			byte[] programvalue = new byte[8];
			byte[] tempreturn = new byte[100];
			Debug.WriteLine("Current User Values");
			// checkConnection is held false for the whole exchange and is set true again on both
			// the success and failure paths.
			checkConnection = false;
			try
			{
				for (int i=0;i<values;i++)
				{
					// Each returned block is appended at valuecounter, so each block's length
					// decides where the next one starts. Together the blocks must stay within 100
					// bytes, or the index write throws and the defaults are returned.
					programvalue = _commDev.GetProgramValues(programvalues_location);
					foreach(byte j in programvalue)
					{
						Debug.Write(j);
						Debug.Write(",");
					}
                    foreach (byte k in programvalue)
                    {
                        tempreturn[valuecounter] = k; valuecounter++;
                    }                
					programvalues_location ++;
					Debug.WriteLine("");
				}
				// The byte at version_location is replaced with the device version, narrowed by an
				// unchecked cast: 232 stays 232, while 300 would be stored as 44.
				tempreturn[version_location] = (byte)Convert.ToInt16(strdeviceVersion);
			}
			catch
			{
				Debug.WriteLine("Error getting program values from ESC");
				tempreturn = defaultvalues;
				checkConnection = true;
			} 
			checkConnection = true;
			return tempreturn;
		}
		/// <summary>
		/// Reads 56 throttle blocks (8 rows by 7 columns) from _commDev, at locations 0 to 55, and
		/// concatenates them into one array. Any failure returns defaultthrottlevalues in place of
		/// the partial data, and checkConnection is false only during the reads.
		/// </summary>
		private byte[] GetThrottleProfiles()
		{
			int valuecounter = 0;
			int numvalues = 0;
			int numrows = 8;
			int numcols = 7;
			int rowlength = 8;
			int throttlevalues_location = 0;
			byte[] throttlevalue = new byte[rowlength];
			// 8 × 7 × 8 = 448 bytes leaves room for 56 blocks of up to 8 bytes each; a longer
			// block would overrun the array and send the method to the fallback.
			byte[] tempreturn = new byte[numrows*numcols*rowlength];
			checkConnection = false;
			try
			{
				for (int i=0;i<numrows*numcols;i++)
				{
					numvalues ++;
					throttlevalue = _commDev.GetThrottleValues(throttlevalues_location);
					foreach(byte j in throttlevalue)
					{
						Debug.Write(j);
						Debug.Write(",");
					}
					// numvalues resets after numcols + 1 = 8 reads, so the debug trace prints 8
					// blocks per line, 7 lines for the 56 reads.
					if (numvalues == numcols+1)
					{
						Debug.WriteLine("");
						numvalues=0;
					}
					foreach(byte k in throttlevalue)
					{
						tempreturn[valuecounter] = k;valuecounter++;
					}                
					throttlevalues_location ++;
				}
			}
			catch
			{
				Debug.WriteLine("Error getting throttle values from ESC");
				// Like the settings fallback, this returns the defaultthrottlevalues field itself,
				// so edits to the returned array also change the stored defaults.
				tempreturn = defaultthrottlevalues;
				checkConnection = true;
			}
			checkConnection = true;
			return tempreturn;
		}
	}
}

/*
 * Sets up the form's starting state. Two constructors fill the same fields with the default
 * setting bytes, five throttle curve tables, the memory position of each setting, the raw and
 * voltage limits, the slider step lists and the empty version lists. Only after that do they build
 * the controls. Each position field is an index into the 100-entry per-setting arrays, so a
 * setting's raw byte and its slider copy sit at the same index. Every assignment runs before
 * InitializeComponent, and the CommDevice constructor stores its device only after the controls
 * exist.
 */
namespace SelnoMex
{
    using System.Windows.Forms;

    public partial class FormR1 : Form
    {

        /// <summary>
        /// Builds the form without a device. _commDev is never assigned in this body, so it keeps
        /// whatever its declaration gives it.
        /// </summary>
        public FormR1()
        {
            this.components = null;
            this.onlyMostRecentVersionIsInTheDB = false;
            this.WEB_SETUPS_URL = "http://www.escmaker.example/hotwire/ESCsetups/index.html";
            this.CURRENT_WEB_URL = "http://www.escmaker.example/hotwirehelp.html";
            this.maxVersionForThisHotWire = 238;
            // Holds 57 default bytes in the listed order, so only indices 0 to 56 exist. Indexing
            // it with a later position such as bec_voltage (0x48, 72) throws
            // IndexOutOfRangeException.
            this.defaultvalues = new byte[] {
        DEF_FLASH_INIT_VAL, DEF_TRASH1, DEF_V_CUTOFF, DEF_BRAKE_THROTTLE_SHIFT, DEF_BRAKE_TYPE, DEF_TRASH0, DEF_TRASH2, DEF_SOFT_START, DEF_REVERSE_THROTTLE_SHIFT, DEF_MID_COUNT_HI, DEF_MID_COUNT_LO, DEF_DIRECTION, DEF_DUAL_PHASE_POWER, DEF_SHIFT_FREQ, DEF_MOTOR_TYPE, DEF_DRAG_BRAKE, 
        DEF_PUNCH_CONTROL, DEF_TP, DEF_NU18, DEF_RAD2, DEF_RAD3, DEF_RAD4, DEF_RAD5, DEF_NW, DEF_PC, DEF_SEN, DEF_NU26, DEF_NU27, DEF_NU28, DEF_NU29, DEF_NU30, DEF_NU31, DEF_NU32, DEF_NU33, DEF_NU34, DEF_NU35, DEF_NU36, DEF_NU37, DEF_NU38, DEF_NU39, DEF_NU40, DEF_NU41, DEF_NU42, DEF_NU43, DEF_NU44, DEF_NU45, DEF_NU46, 
        DEF_NU47, DEF_NU49, DEF_NU50, DEF_NU51, DEF_NU52, DEF_NU53, DEF_NU54, DEF_NU55, DEF_NU56, DEF_NU57
     };
            // The first of five curve tables of 64 entries each. All five start at 0, and their
            // second entries differ: 1, 1, 3, 14 and 30 in tables one to five. Code that steps
            // through them by index must stay within 0 to 63.
            this.RSprofile1 = new byte[] {
        0, 1, 1, 1, 1, 1, 1, 1, 2, 3, 4, 5, 6, 7, 8, 10, 11, 13, 15, 17, 19, 21, 23, 26, 29, 0x1f, 0x22, 0x25, 40, 0x2c, 0x2f, 0x33, 0x37, 0x3a, 0x3e, 0x43, 0x47, 0x4b, 80, 0x55, 90, 0x5f, 100, 0x69, 0x6f, 0x75, 0x7a, 0x80, 0x87, 0x8d, 0x93, 0x9a, 0xa1, 0xa8, 0xaf, 0xb6, 0xbd, 
        0xc5, 0xcd, 0xd5, 0xdd, 0xe5, 0xed, 0xf6
     };
            this.RSprofile2 = new byte[] {
        0, 1, 1, 2, 3, 5, 6, 8, 10, 12, 14, 0x11, 0x13, 0x16, 0x19, 0x1b, 30, 0x21, 0x24, 40, 0x2b, 0x2e, 50, 0x35, 0x39, 0x3d, 0x40, 0x44, 0x48, 0x4c, 80, 0x54, 0x58, 0x5d, 0x61, 0x65, 0x6a, 110, 0x73, 120, 0x7c, 0x81, 0x86, 0x8b, 0x90, 0x95, 0x9a, 0x9f, 0xa4, 0xaa, 0xaf, 180, 0xba, 0xbf, 0xc5, 
        0xca, 0xd0, 0xd5, 0xdb, 0xe1, 0xe7, 0xed, 0xf3, 0xf8
     };
            this.RSprofile3 = new byte[] {
        0, 3, 7, 11, 15, 0x13, 0x17, 0x1b, 0x1f, 0x23, 0x27, 0x2b, 0x2f, 0x33, 0x37, 0x3b, 0x3f, 0x43, 0x47, 0x4b, 0x4f, 0x53, 0x57, 0x5b, 0x5f, 0x63, 0x67, 0x6b, 0x6f, 0x73, 0x77, 0x7b, 0x7f, 0x83, 0x87, 0x8b, 0x8f, 0x93, 0x97, 0x9b, 0x9f, 0xa3, 0xa7, 0xab, 0xaf, 0xb3, 0xb7, 0xbb, 0xbf, 0xc3, 0xc7, 
        0xcb, 0xcf, 0xd3, 0xd7, 0xdb, 0xdf, 0xe3, 0xe7, 0xeb, 0xef, 0xf3, 0xf7, 0xfb
     };
            this.RSprofile4 = new byte[] {
        0, 14, 0x18, 0x20, 40, 0x2f, 0x35, 0x3b, 0x40, 70, 0x4b, 80, 0x54, 0x59, 0x5d, 0x62, 0x66, 0x6a, 110, 0x72, 0x76, 0x7a, 0x7e, 130, 0x86, 0x89, 0x8d, 0x90, 0x94, 0x97, 0x9b, 0x9e, 0xa2, 0xa5, 0xa8, 0xab, 0xaf, 0xb2, 0xb5, 0xb8, 0xbb, 190, 0xc1, 0xc4, 0xc7, 0xca, 0xcd, 0xd0, 0xd3, 0xd6, 0xd8, 
        0xdb, 0xde, 0xe1, 0xe4, 0xe6, 0xe9, 0xec, 0xef, 0xf1, 0xf4, 0xf7, 0xf9, 0xfc
     };
            this.RSprofile5 = new byte[] {
        0, 30, 0x2e, 0x39, 0x42, 0x4a, 0x51, 0x57, 0x5d, 0x63, 0x68, 0x6d, 0x72, 0x76, 0x7a, 0x7f, 0x83, 0x86, 0x8a, 0x8e, 0x91, 0x95, 0x98, 0x9c, 0x9f, 0xa2, 0xa5, 0xa8, 0xab, 0xae, 0xb1, 180, 0xb7, 0xb9, 0xbc, 0xbf, 0xc1, 0xc4, 0xc6, 0xc9, 0xcb, 0xce, 0xd0, 210, 0xd5, 0xd7, 0xd9, 0xdc, 0xde, 0xe0, 
        0xe2, 0xe4, 0xe6, 0xe9, 0xeb, 0xed, 0xef, 0xf1, 0xf3, 0xf5, 0xf7, 0xf9, 0xfb, 0xfd
     };
            // Also 64 entries, but running downward: from 40 down to 0, then on from 0xff to 0xe9.
            // Unlike the five tables above, its first entry is not 0.
            this.RScorruptedprofile1 = new byte[] {
        40, 0x27, 0x26, 0x25, 0x24, 0x23, 0x22, 0x21, 0x20, 0x1f, 30, 0x1d, 0x1c, 0x1b, 0x1a, 0x19, 0x18, 0x17, 0x16, 0x15, 20, 0x13, 0x12, 0x11, 0x10, 15, 14, 13, 12, 11, 10, 9, 8, 
        7, 6, 5, 4, 3, 2, 1, 0, 0xff, 0xfe, 0xfd, 0xfc, 0xfb, 250, 0xf9, 0xf8, 0xf7, 0xf6, 0xf5, 0xf4, 0xf3, 0xf2, 0xf1, 240, 0xef, 0xee, 0xed, 0xec, 0xeb, 0xea, 0xe9
     };
            // A 448-byte table created zero-filled. Nothing in this constructor writes to it, so
            // every entry reads 0 until other code fills it.
            this.defaultthrottlevalues = new byte[0x1c0];
            // Memory positions of the settings, used as indices rather than values. Each picks one
            // slot in the 100-entry arrays set up below. Most run upward from flash_init_val at 0,
            // with a few assigned out of that order.
            this.flash_init_val = 0;
            this.shift_advance = 1;
            this.v_cutoff = 2;
            this.brake_throttle_shift = 3;
            this.brake_type = 4;
            this.cutoff_type = 5;
            this.soft_start = 6;
            this.unknown_7 = 7;
            this.reverse_throttle_shift = 8;
            this.unknown_9 = 9;
            this.unknown_10 = 10;
            this.unknown_11 = 11;
            this.unknown_12 = 12;
            this.unknown_13 = 13;
            this.motor_type = 14;
            this.drag_brake = 15;
            this.punch_control = 0x10;
            this.fore_throttle_profile = 0x11;
            this.rev_throttle_profile = 0x12;
            this.radio_19 = 0x13;
            this.radio_20 = 20;
            this.radio_21 = 0x15;
            this.radio_22 = 0x16;
            this.center_pad = 0x17;
            this.anti_drag_max = 0x18;
            this.custom_v_cutoff = 0x19;
            this.throttle_reduce_voltage = 0x1a;
            this.ten_v_boost = 0x1b;
            this.pulse_skip_voltage = 0x1c;
            this.pulse_skip_count = 0x1d;
            this.sensored_only = 30;
            // boost and unknown_31 both name position 0x1f, so reading or writing through either
            // reaches the same slot.
            this.unknown_31 = 0x1f;
            this.boost = 0x1f;
            // direction is given 11, the same position as unknown_11, even though it is assigned
            // here among the 0x1f–0x21 entries.
            this.direction = 11;
            this.turboboost = 0x20;
            this.turbodelay = 0x21;
            // unknown_32 and unknown_33 hold 0x20 and 0x21, the same positions as turboboost and
            // turbodelay just above.
            this.unknown_32 = 0x20;
            this.unknown_33 = 0x21;
            this.turbo_ramp = 0x22;
            this.turbo_decay = 0x23;
            this.boost_engage_hi = 0x24;
            this.boost_engage_lo = 0x25;
            this.boost_range = 0x26;
            // unknown_34 to unknown_38 reuse 0x22 to 0x26, the positions just given to turbo_ramp,
            // turbo_decay, boost_engage_hi, boost_engage_lo and boost_range.
            this.unknown_34 = 0x22;
            this.unknown_35 = 0x23;
            this.unknown_36 = 0x24;
            this.unknown_37 = 0x25;
            this.unknown_38 = 0x26;
            this.unknown_39 = 0x27;
            // timing_mix is position 12, shared with unknown_12.
            this.timing_mix = 12;
            this.trash1 = 40;
            this.trash2 = 0x29;
            // Each hi/lo pair takes two adjacent positions, hi first, as with mid_count_hi at 0x2a
            // and mid_count_lo at 0x2b.
            this.mid_count_hi = 0x2a;
            this.mid_count_lo = 0x2b;
            this.shift_freq = 0x2c;
            this.min_count_hi = 0x2d;
            this.min_count_lo = 0x2e;
            this.max_count_hi = 0x2f;
            this.max_count_lo = 0x30;
            this.one_cell_mode = 0x31;
            this.timing_profile = 50;
            // Two custom sets of nine positions each: set 1 runs from 0x33 to 0x3b and set 2 from
            // 60 (0x3c) to 0x44. Each field in set 2 sits exactly nine above its set 1
            // counterpart.
            this.sensor_run_only_custom_1 = 0x33;
            this.sensor_boost_timing_custom_1 = 0x34;
            this.sensor_boost_engage_hi_custom_1 = 0x35;
            this.sensor_boost_engage_lo_custom_1 = 0x36;
            this.sensor_boost_range_custom_1 = 0x37;
            this.turbo_boost_custom_1 = 0x38;
            this.turbo_delay_custom_1 = 0x39;
            this.turbo_boost_ramp_custom_1 = 0x3a;
            this.shift_advance_custom_1 = 0x3b;
            this.sensor_run_only_custom_2 = 60;
            this.sensor_boost_timing_custom_2 = 0x3d;
            this.sensor_boost_engage_hi_custom_2 = 0x3e;
            this.sensor_boost_engage_lo_custom_2 = 0x3f;
            this.sensor_boost_range_custom_2 = 0x40;
            this.turbo_boost_custom_2 = 0x41;
            this.turbo_delay_custom_2 = 0x42;
            this.turbo_boost_ramp_custom_2 = 0x43;
            this.shift_advance_custom_2 = 0x44;
            this.unknown_46 = 0x45;
            this.unknown_47 = 70;
            // throttle_minimum and brake_minimum share 0x45 and 70 with unknown_46 and unknown_47.
            this.throttle_minimum = 0x45;
            this.brake_minimum = 70;
            this.stock_brakes_enabled = 0x47;
            // version_location is 0x63 (99), the last valid index of the 100-entry arrays below,
            // even though it is assigned between 0x47 and 0x48.
            this.version_location = 0x63;
            this.bec_voltage = 0x48;
            this.active_brake = 0x49;
            this.stock_brake_pulse = 0x4a;
            this.log_samp_freq = 0x4b;
            this.log_samp_enable_hi = 0x4c;
            this.log_samp_enable_lo = 0x4d;
            this.unknown_48 = 0x4e;
            this.unknown_49 = 0x4f;
            this.unknown_50 = 80;
            this.unknown_51 = 0x51;
            this.unknown_52 = 0x52;
            this.unknown_53 = 0x53;
            this.unknown_54 = 0x54;
            this.unknown_55 = 0x55;
            this.fan_on_temp_flash = 0x56;
            // One int and one raw byte per memory position. Both arrays are 100 long, so every
            // position field indexes both. The int array is not limited to 0–255 the way the byte
            // array is.
            this.formattedForTrackbarCurrentUserValues = new int[100];
            this.userUnformattedCurrentValues = new byte[100];
            // Same 448-byte length as defaultthrottlevalues, so any index valid in one is valid in
            // the other.
            this.userThrottleProfileValues = new byte[0x1c0];
            // Raw cutoff limits run from 0x2c (44) to 0xfe (254), beside volt limits of 3.0 to
            // 17.9. The RX8 and RX8G2 variants use raw minimums of 26 and 29 and their own volt
            // ends, so raw and volt limits should be taken from the same variant.
            this.VC_MINIMUM = 0x2c;
            this.VC_MINIMUM_RX8 = 0x1a;
            this.VC_MINIMUM_RX8G2 = 0x1d;
            this.VC_MAXIMUM = 0xfe;
            this.VC_VOLT_MAX = 17.9;
            this.VC_VOLT_MIN = 3.0;
            this.VC_VOLT_MIN_RX8G2 = 4.0;
            this.VC_VOLT_MAX_RX8 = 21.055;
            // Two scales for the same setting: 0 and 1 here, 0x60 (96) and 0x80 (128) for RX8G2.
            this.BEC_VOLTAGE_MIN = 0;
            this.BEC_VOLTAGE_MAX = 1;
            this.BEC_VOLTAGE_MIN_RX8G2 = 0x60;
            this.BEC_VOLTAGE_MAX_RX8G2 = 0x80;
            // FAN_OFF is 0xff (255), the top of the byte range, and it sits apart from the on
            // temperature of 0x4a (74).
            this.FAN_ON_TEMP = 0x4a;
            this.FAN_OFF = 0xff;
            this.MIN_BOOST = 160;
            this.MAX_BOOST = 100;
            this.MAX_BOOST_TESTING = 0x1c;
            // Inclusive ranges by name: turbo boost 0–90, turbo delay 1–100, ramp 1–3, decay 2–10
            // and timing mix 0–255.
            this.MIN_TURBO_BOOST = 0;
            this.MAX_TURBO_BOOST = 90;
            this.MIN_TURBO_DEL = 1;
            this.MAX_TURBO_DEL = 100;
            this.MAX_TURBO_RAMP = 3;
            this.MIN_TURBO_RAMP = 1;
            this.MAX_TURBO_DECAY = 10;
            this.MIN_TURBO_DECAY = 2;
            this.MIN_TIMING_MIX = 0;
            this.MAX_TIMING_MIX = 0xff;
            // TASENSORLESS has the same value, 12, as TADEFAULT below.
            this.TASENSORLESS = 12;
            this.BRMINDEFAULT = 30;
            this.THMINDEFAULT = 0;
            // Defaults kept as separate hi and lo bytes: 8 with 0x5b (91), and 15 with 0x3d (61).
            this.MIN_COUNT_HI_DEF = 8;
            this.MIN_COUNT_LO_DEF = 0x5b;
            this.MAX_COUNT_HI_DEF = 15;
            this.MAX_COUNT_LO_DEF = 0x3d;
            // Per-setting starting values. TPDEFAULT is 3, the same value selectedThrottleProfile
            // and selectedBrakeProfile start with.
            this.DBDEFAULT = 1;
            this.TADEFAULT = 12;
            this.NWDEFAULT = 0x38;
            this.RSDEFAULT = 30;
            this.BSDEFAULT = 30;
            this.VCDEFAULT = 1;
            this.TPDEFAULT = 3;
            this.MTDEFAULT = 3;
            this.PCDEFAULT = 0;
            this.CLDEFAULT = 100;
            this.BSTDEFAULT = 0;
            this.TBDEFAULT = 0;
            this.TDDEFAULT = 0;
            this.TMDEFAULT = 0x80;
            this.BECDEFAULT = 0xc0;
            this.ACTIVEBRAKEDEFAULT = 0xff;
            this.STOCKBRAKEDEFAULT = 0;
            this.ACTIVEBRAKEDURATION = 0;
            // These exceed 255, so none fits in a single byte position. For example, 0x1543 is
            // 5443, 0x4e30 is 20016 and 0x2710 is 10000.
            this.STARTRPMDEFAULT = 0x1543;
            this.ENDRPMDEFAULT = 0x4e30;
            this.STARTRPMDEFAULT1S = 0xaa1;
            this.ENDRPMDEFAULT1S = 0x2710;
            this.STARTRPMDEFAULT_ENGAGE = 0xafd;
            this.ENDRPMDEFAULT_ENGAGE = 0x2fd;
            this.RANGERPMDEFAULT_ENGAGE = 11;
            this.STARTRPMDEFAULT1S_ENGAGE = 0xafd;
            this.ENDRPMDEFAULT1S_ENGAGE = 0x2710;
            // The stops of a stepped slider: DBMIN, then 11 fixed steps, then DBMAX, giving 13
            // stops. The ends are read from DBMIN and DBMAX when this line runs, while the inner
            // steps never change.
            this.dbVals = new int[] {
            DBMIN, 8, 0x11, 0x19, 0x21, 0x2a, 50, 0x3a, 0x43, 0x4b, 0x53, 0x5c, DBMAX
         };
            this.bsVals = new int[] {
            BSMIN, 9, 0x11, 0x1a, 0x22, 0x2b, 0x34, 60, 0x45, 0x4d, 0x56, 0x5f, BSMAX
         };
            this.rsVals = new int[] {
            RSMIN, 9, 0x11, 0x1a, 0x22, 0x2b, 0x34, 60, 0x45, 0x4d, 0x56, 0x5f, RSMAX
         };
            this.clVals = new int[] {
            CLMIN, 12, 20, 0x1c, 0x24, 0x2c, 0x34, 60, 0x44, 0x4c, 0x54, 0x5c, CLMAX
         };
            // nwVals has 14 stops, one more than the lists around it, so a stop index valid here
            // can be out of range for those lists.
            this.nwVals = new int[] {
            NWMIN, 8, 0x10, 0x18, 0x20, 40, 0x30, 0x36, 0x3e, 70, 0x4e, 0x56, 0x5e, NWMAX
         };
            // pcVals also has 13 stops, but its last stop is the literal 60 rather than a PCMAX
            // member.
            this.pcVals = new int[] { 
            PCMIN, 5, 10, 15, 20, 0x19, 30, 0x23, 40, 0x2d, 50, 0x37, 60
         };
            this.taVals = new int[] {
            TAMIN, 8, 0x10, 0x18, 0x20, 40, 0x30, 0x38, 0x40, 0x48, 80, 0x58, TAMAX
         };
            this.activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 0;
            // Fixed capacity of 100 records per list. recordnumber and newerrecordquantity start
            // at 0 before any record is counted.
            this.id = new int[100];
            this.firmwareVersions = new string[100];
            this.releaseVersions = new string[100];
            this.firmwareVersiondefaultkeys = new int[100];
            this.newerVersions = new int[100];
            this.newerVersionExists = false;
            this.recordnumber = 0;
            this.newerrecordquantity = 0;
            this.expandWidth = 80;
            this.expandVal = 40;
            this.expandTurboVal = 40;
            // Both profile selections start at 3, matching TPDEFAULT.
            this.selectedThrottleProfile = 3;
            this.selectedBrakeProfile = 3;
            // Every flag starts false except justconnected.
            this.databound = false;
            this.escDisconnected = false;
            this.formIsExpanded = false;
            this.formIsExpandedTurbo = false;
            this.showSensoredDialog = false;
            this.suppressCheckboxEvent = false;
            this.suppressLipoCheckboxEvent = false;
            this.skipUpdatingUserProfiles = false;
            // justconnected is the only flag that starts true.
            this.justconnected = true;
            this._currentComponents = null;
            this.guiComp = null;
            this.checkConnection = false;
            // Runs last so that anything reading these fields while the controls are built sees
            // the values above rather than type defaults.
            this.InitializeComponent();
        }
        /// <summary>
        /// The same setup as the parameterless constructor, plus storing the given CommDevice. The
        /// two bodies repeat each other line for line, so a default changed in one must also change
        /// in the other, or the form starts differently depending on which constructor is used.
        /// </summary>
        public FormR1(CommDevice cd)
        {
            this.components = null;
            this.onlyMostRecentVersionIsInTheDB = false;
            this.WEB_SETUPS_URL = "http://www.escmaker.example/hotwire/ESCsetups/index.html";
            this.CURRENT_WEB_URL = "http://www.escmaker.example/hotwirehelp.html";
            this.maxVersionForThisHotWire = 238;
            // The same 57 bytes as the other constructor. Each call allocates its own arrays, so
            // two forms never share these tables.
            this.defaultvalues = new byte[] {
        DEF_FLASH_INIT_VAL, DEF_TRASH1, DEF_V_CUTOFF, DEF_BRAKE_THROTTLE_SHIFT, DEF_BRAKE_TYPE, DEF_TRASH0, DEF_TRASH2, DEF_SOFT_START, DEF_REVERSE_THROTTLE_SHIFT, DEF_MID_COUNT_HI, DEF_MID_COUNT_LO, DEF_DIRECTION, DEF_DUAL_PHASE_POWER, DEF_SHIFT_FREQ, DEF_MOTOR_TYPE, DEF_DRAG_BRAKE, 
        DEF_PUNCH_CONTROL, DEF_TP, DEF_NU18, DEF_RAD2, DEF_RAD3, DEF_RAD4, DEF_RAD5, DEF_NW, DEF_PC, DEF_SEN, DEF_NU26, DEF_NU27, DEF_NU28, DEF_NU29, DEF_NU30, DEF_NU31, DEF_NU32, DEF_NU33, DEF_NU34, DEF_NU35, DEF_NU36, DEF_NU37, DEF_NU38, DEF_NU39, DEF_NU40, DEF_NU41, DEF_NU42, DEF_NU43, DEF_NU44, DEF_NU45, DEF_NU46, 
        DEF_NU47, DEF_NU49, DEF_NU50, DEF_NU51, DEF_NU52, DEF_NU53, DEF_NU54, DEF_NU55, DEF_NU56, DEF_NU57
     };
            this.RSprofile1 = new byte[] {
        0, 1, 1, 1, 1, 1, 1, 1, 2, 3, 4, 5, 6, 7, 8, 10, 11, 13, 15, 17, 19, 21, 23, 26, 29, 0x1f, 0x22, 0x25, 40, 0x2c, 0x2f, 0x33, 0x37, 0x3a, 0x3e, 0x43, 0x47, 0x4b, 80, 0x55, 90, 0x5f, 100, 0x69, 0x6f, 0x75, 0x7a, 0x80, 0x87, 0x8d, 0x93, 0x9a, 0xa1, 0xa8, 0xaf, 0xb6, 0xbd, 
        0xc5, 0xcd, 0xd5, 0xdd, 0xe5, 0xed, 0xf6
     };
            this.RSprofile2 = new byte[] {
        0, 1, 1, 2, 3, 5, 6, 8, 10, 12, 14, 0x11, 0x13, 0x16, 0x19, 0x1b, 30, 0x21, 0x24, 40, 0x2b, 0x2e, 50, 0x35, 0x39, 0x3d, 0x40, 0x44, 0x48, 0x4c, 80, 0x54, 0x58, 0x5d, 0x61, 0x65, 0x6a, 110, 0x73, 120, 0x7c, 0x81, 0x86, 0x8b, 0x90, 0x95, 0x9a, 0x9f, 0xa4, 0xaa, 0xaf, 180, 0xba, 0xbf, 0xc5, 
        0xca, 0xd0, 0xd5, 0xdb, 0xe1, 0xe7, 0xed, 0xf3, 0xf8
     };
            this.RSprofile3 = new byte[] {
        0, 3, 7, 11, 15, 0x13, 0x17, 0x1b, 0x1f, 0x23, 0x27, 0x2b, 0x2f, 0x33, 0x37, 0x3b, 0x3f, 0x43, 0x47, 0x4b, 0x4f, 0x53, 0x57, 0x5b, 0x5f, 0x63, 0x67, 0x6b, 0x6f, 0x73, 0x77, 0x7b, 0x7f, 0x83, 0x87, 0x8b, 0x8f, 0x93, 0x97, 0x9b, 0x9f, 0xa3, 0xa7, 0xab, 0xaf, 0xb3, 0xb7, 0xbb, 0xbf, 0xc3, 0xc7, 
        0xcb, 0xcf, 0xd3, 0xd7, 0xdb, 0xdf, 0xe3, 0xe7, 0xeb, 0xef, 0xf3, 0xf7, 0xfb
     };
            this.RSprofile4 = new byte[] {
        0, 14, 0x18, 0x20, 40, 0x2f, 0x35, 0x3b, 0x40, 70, 0x4b, 80, 0x54, 0x59, 0x5d, 0x62, 0x66, 0x6a, 110, 0x72, 0x76, 0x7a, 0x7e, 130, 0x86, 0x89, 0x8d, 0x90, 0x94, 0x97, 0x9b, 0x9e, 0xa2, 0xa5, 0xa8, 0xab, 0xaf, 0xb2, 0xb5, 0xb8, 0xbb, 190, 0xc1, 0xc4, 0xc7, 0xca, 0xcd, 0xd0, 0xd3, 0xd6, 0xd8, 
        0xdb, 0xde, 0xe1, 0xe4, 0xe6, 0xe9, 0xec, 0xef, 0xf1, 0xf4, 0xf7, 0xf9, 0xfc
     };
            this.RSprofile5 = new byte[] {
        0, 30, 0x2e, 0x39, 0x42, 0x4a, 0x51, 0x57, 0x5d, 0x63, 0x68, 0x6d, 0x72, 0x76, 0x7a, 0x7f, 0x83, 0x86, 0x8a, 0x8e, 0x91, 0x95, 0x98, 0x9c, 0x9f, 0xa2, 0xa5, 0xa8, 0xab, 0xae, 0xb1, 180, 0xb7, 0xb9, 0xbc, 0xbf, 0xc1, 0xc4, 0xc6, 0xc9, 0xcb, 0xce, 0xd0, 210, 0xd5, 0xd7, 0xd9, 0xdc, 0xde, 0xe0, 
        0xe2, 0xe4, 0xe6, 0xe9, 0xeb, 0xed, 0xef, 0xf1, 0xf3, 0xf5, 0xf7, 0xf9, 0xfb, 0xfd
     };
            this.RScorruptedprofile1 = new byte[] {
        40, 0x27, 0x26, 0x25, 0x24, 0x23, 0x22, 0x21, 0x20, 0x1f, 30, 0x1d, 0x1c, 0x1b, 0x1a, 0x19, 0x18, 0x17, 0x16, 0x15, 20, 0x13, 0x12, 0x11, 0x10, 15, 14, 13, 12, 11, 10, 9, 8, 
        7, 6, 5, 4, 3, 2, 1, 0, 0xff, 0xfe, 0xfd, 0xfc, 0xfb, 250, 0xf9, 0xf8, 0xf7, 0xf6, 0xf5, 0xf4, 0xf3, 0xf2, 0xf1, 240, 0xef, 0xee, 0xed, 0xec, 0xeb, 0xea, 0xe9
     };
            // Allocated with new, so all 448 entries read 0 until written.
            this.defaultthrottlevalues = new byte[0x1c0];
            this.flash_init_val = 0;
            this.shift_advance = 1;
            this.v_cutoff = 2;
            this.brake_throttle_shift = 3;
            this.brake_type = 4;
            this.cutoff_type = 5;
            this.soft_start = 6;
            this.unknown_7 = 7;
            this.reverse_throttle_shift = 8;
            this.unknown_9 = 9;
            this.unknown_10 = 10;
            this.unknown_11 = 11;
            this.unknown_12 = 12;
            this.unknown_13 = 13;
            this.motor_type = 14;
            this.drag_brake = 15;
            this.punch_control = 0x10;
            this.fore_throttle_profile = 0x11;
            this.rev_throttle_profile = 0x12;
            this.radio_19 = 0x13;
            this.radio_20 = 20;
            this.radio_21 = 0x15;
            this.radio_22 = 0x16;
            this.center_pad = 0x17;
            this.anti_drag_max = 0x18;
            this.custom_v_cutoff = 0x19;
            this.throttle_reduce_voltage = 0x1a;
            this.ten_v_boost = 0x1b;
            this.pulse_skip_voltage = 0x1c;
            this.pulse_skip_count = 0x1d;
            this.sensored_only = 30;
            // The overlaps hold here too: 0x1f is reached through both unknown_31 and boost.
            this.unknown_31 = 0x1f;
            this.boost = 0x1f;
            this.direction = 11;
            this.turboboost = 0x20;
            this.turbodelay = 0x21;
            this.unknown_32 = 0x20;
            this.unknown_33 = 0x21;
            this.turbo_ramp = 0x22;
            this.turbo_decay = 0x23;
            this.boost_engage_hi = 0x24;
            this.boost_engage_lo = 0x25;
            this.boost_range = 0x26;
            this.unknown_34 = 0x22;
            this.unknown_35 = 0x23;
            this.unknown_36 = 0x24;
            this.unknown_37 = 0x25;
            this.unknown_38 = 0x26;
            this.unknown_39 = 0x27;
            this.timing_mix = 12;
            this.trash1 = 40;
            this.trash2 = 0x29;
            this.mid_count_hi = 0x2a;
            this.mid_count_lo = 0x2b;
            this.shift_freq = 0x2c;
            this.min_count_hi = 0x2d;
            this.min_count_lo = 0x2e;
            this.max_count_hi = 0x2f;
            this.max_count_lo = 0x30;
            this.one_cell_mode = 0x31;
            this.timing_profile = 50;
            this.sensor_run_only_custom_1 = 0x33;
            this.sensor_boost_timing_custom_1 = 0x34;
            this.sensor_boost_engage_hi_custom_1 = 0x35;
            this.sensor_boost_engage_lo_custom_1 = 0x36;
            this.sensor_boost_range_custom_1 = 0x37;
            this.turbo_boost_custom_1 = 0x38;
            this.turbo_delay_custom_1 = 0x39;
            this.turbo_boost_ramp_custom_1 = 0x3a;
            this.shift_advance_custom_1 = 0x3b;
            this.sensor_run_only_custom_2 = 60;
            this.sensor_boost_timing_custom_2 = 0x3d;
            this.sensor_boost_engage_hi_custom_2 = 0x3e;
            this.sensor_boost_engage_lo_custom_2 = 0x3f;
            this.sensor_boost_range_custom_2 = 0x40;
            this.turbo_boost_custom_2 = 0x41;
            this.turbo_delay_custom_2 = 0x42;
            this.turbo_boost_ramp_custom_2 = 0x43;
            this.shift_advance_custom_2 = 0x44;
            this.unknown_46 = 0x45;
            this.unknown_47 = 70;
            this.throttle_minimum = 0x45;
            this.brake_minimum = 70;
            this.stock_brakes_enabled = 0x47;
            // 0x63 is 99, so this position fits userUnformattedCurrentValues only because that
            // array has exactly 100 entries. Shrinking the array would put it out of range.
            this.version_location = 0x63;
            this.bec_voltage = 0x48;
            this.active_brake = 0x49;
            this.stock_brake_pulse = 0x4a;
            this.log_samp_freq = 0x4b;
            this.log_samp_enable_hi = 0x4c;
            this.log_samp_enable_lo = 0x4d;
            this.unknown_48 = 0x4e;
            this.unknown_49 = 0x4f;
            this.unknown_50 = 80;
            this.unknown_51 = 0x51;
            this.unknown_52 = 0x52;
            this.unknown_53 = 0x53;
            this.unknown_54 = 0x54;
            this.unknown_55 = 0x55;
            this.fan_on_temp_flash = 0x56;
            // The same 100-entry sizes as above, which is what keeps every position field,
            // including 0x63, in range.
            this.formattedForTrackbarCurrentUserValues = new int[100];
            this.userUnformattedCurrentValues = new byte[100];
            this.userThrottleProfileValues = new byte[0x1c0];
            this.VC_MINIMUM = 0x2c;
            this.VC_MINIMUM_RX8 = 0x1a;
            this.VC_MINIMUM_RX8G2 = 0x1d;
            this.VC_MAXIMUM = 0xfe;
            this.VC_VOLT_MAX = 17.9;
            this.VC_VOLT_MIN = 3.0;
            this.VC_VOLT_MIN_RX8G2 = 4.0;
            this.VC_VOLT_MAX_RX8 = 21.055;
            this.BEC_VOLTAGE_MIN = 0;
            this.BEC_VOLTAGE_MAX = 1;
            this.BEC_VOLTAGE_MIN_RX8G2 = 0x60;
            this.BEC_VOLTAGE_MAX_RX8G2 = 0x80;
            this.FAN_ON_TEMP = 0x4a;
            this.FAN_OFF = 0xff;
            this.MIN_BOOST = 160;
            this.MAX_BOOST = 100;
            this.MAX_BOOST_TESTING = 0x1c;
            this.MIN_TURBO_BOOST = 0;
            this.MAX_TURBO_BOOST = 90;
            this.MIN_TURBO_DEL = 1;
            this.MAX_TURBO_DEL = 100;
            this.MAX_TURBO_RAMP = 3;
            this.MIN_TURBO_RAMP = 1;
            this.MAX_TURBO_DECAY = 10;
            this.MIN_TURBO_DECAY = 2;
            this.MIN_TIMING_MIX = 0;
            this.MAX_TIMING_MIX = 0xff;
            this.TASENSORLESS = 12;
            this.BRMINDEFAULT = 30;
            this.THMINDEFAULT = 0;
            this.MIN_COUNT_HI_DEF = 8;
            this.MIN_COUNT_LO_DEF = 0x5b;
            this.MAX_COUNT_HI_DEF = 15;
            this.MAX_COUNT_LO_DEF = 0x3d;
            this.DBDEFAULT = 1;
            this.TADEFAULT = 12;
            this.NWDEFAULT = 0x38;
            this.RSDEFAULT = 30;
            this.BSDEFAULT = 30;
            this.VCDEFAULT = 1;
            this.TPDEFAULT = 3;
            this.MTDEFAULT = 3;
            this.PCDEFAULT = 0;
            this.CLDEFAULT = 100;
            this.BSTDEFAULT = 0;
            this.TBDEFAULT = 0;
            this.TDDEFAULT = 0;
            this.TMDEFAULT = 0x80;
            this.BECDEFAULT = 0xc0;
            this.ACTIVEBRAKEDEFAULT = 0xff;
            this.STOCKBRAKEDEFAULT = 0;
            this.ACTIVEBRAKEDURATION = 0;
            this.STARTRPMDEFAULT = 0x1543;
            this.ENDRPMDEFAULT = 0x4e30;
            this.STARTRPMDEFAULT1S = 0xaa1;
            this.ENDRPMDEFAULT1S = 0x2710;
            this.STARTRPMDEFAULT_ENGAGE = 0xafd;
            this.ENDRPMDEFAULT_ENGAGE = 0x2fd;
            this.RANGERPMDEFAULT_ENGAGE = 11;
            this.STARTRPMDEFAULT1S_ENGAGE = 0xafd;
            this.ENDRPMDEFAULT1S_ENGAGE = 0x2710;
            // Each constructor builds fresh stop arrays, and the ends come from DBMIN and DBMAX as
            // they stand at that moment.
            this.dbVals = new int[] {
            DBMIN, 8, 0x11, 0x19, 0x21, 0x2a, 50, 0x3a, 0x43, 0x4b, 0x53, 0x5c, DBMAX
         };
            this.bsVals = new int[] {
            BSMIN, 9, 0x11, 0x1a, 0x22, 0x2b, 0x34, 60, 0x45, 0x4d, 0x56, 0x5f, BSMAX
         };
            this.rsVals = new int[] {
            RSMIN, 9, 0x11, 0x1a, 0x22, 0x2b, 0x34, 60, 0x45, 0x4d, 0x56, 0x5f, RSMAX
         };
            this.clVals = new int[] {
            CLMIN, 12, 20, 0x1c, 0x24, 0x2c, 0x34, 60, 0x44, 0x4c, 0x54, 0x5c, CLMAX
         };
            this.nwVals = new int[] {
            NWMIN, 8, 0x10, 0x18, 0x20, 40, 0x30, 0x36, 0x3e, 70, 0x4e, 0x56, 0x5e, NWMAX
         };
            this.pcVals = new int[] { 
            PCMIN, 5, 10, 15, 20, 0x19, 30, 0x23, 40, 0x2d, 50, 0x37, 60
         };
            this.taVals = new int[] {
            TAMIN, 8, 0x10, 0x18, 0x20, 40, 0x30, 0x38, 0x40, 0x48, 80, 0x58, TAMAX
         };
            this.activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 0;
            // All five version lists are length 100, so an index of 100 or more throws
            // IndexOutOfRangeException.
            this.id = new int[100];
            this.firmwareVersions = new string[100];
            this.releaseVersions = new string[100];
            this.firmwareVersiondefaultkeys = new int[100];
            this.newerVersions = new int[100];
            this.newerVersionExists = false;
            this.recordnumber = 0;
            this.newerrecordquantity = 0;
            this.expandWidth = 80;
            this.expandVal = 40;
            this.expandTurboVal = 40;
            this.selectedThrottleProfile = 3;
            this.selectedBrakeProfile = 3;
            this.databound = false;
            this.escDisconnected = false;
            this.formIsExpanded = false;
            this.formIsExpandedTurbo = false;
            this.showSensoredDialog = false;
            this.suppressCheckboxEvent = false;
            this.suppressLipoCheckboxEvent = false;
            this.skipUpdatingUserProfiles = false;
            // justconnected starts true here as well, so both constructors open in the same
            // connection state.
            this.justconnected = true;
            this._currentComponents = null;
            this.guiComp = null;
            this.checkConnection = false;
            // Controls are built before _commDev is assigned, so code run inside
            // InitializeComponent still sees _commDev's earlier value.
            this.InitializeComponent();
            // Stored last, after the controls exist. The parameterless constructor has no such
            // line.
            this._commDev = cd;
        }
    }
}

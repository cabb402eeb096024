/*
 * Drives the settings form for one connected speed controller, and the DEBUG define makes the
 * Debug.WriteLine calls in this file compile in. The constructor fills the flash offset table,
 * default values, limits and throttle curves. On load the form checks the local database, then
 * reads the controller's bootloader string to get the four-character model code and the numeric
 * firmware version. It skins the window for that model, then either forces a firmware update,
 * warns about firmware newer than this tool knows, or reads settings from the controller. On
 * close, escDisconnected decides whether the form restarts the search for a controller or closes
 * the main form too.
 */
#define DEBUG
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Threading;
using System.Net.Mail;
using System.Windows.Forms;
using CustomMessageBox;
using System.Data.Common;
using System.Management;


namespace SelnoMex
{
    public partial class FormR1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets every field before InitializeComponent runs, then takes the state manager and gets
        /// the communication device from it; FormR1_Load reads the bootloader string through
        /// _commDev, so it must be set before the form loads.
        /// </summary>
        public FormR1(StateManager sm)
        {
            components = null;
/* 
 * WHEN ADDING NEW VALUES TO EACH DEFAULT PROFILE ARRAY:
 * Make sure that the new default value is added to all 
 * of the other default profile arrays. They are all 
 * synchronized and shouldn't have different numbers
 * of values within them.
 * */

//Increment this value after each update and before uploading
            maxVersionForThisHotWire = 238;
            // When false, the forced-update path in FormR1_Load turns off the View All Versions
            // button once the update routine returns.
            onlyMostRecentVersionIsInTheDB = false;      

        //Links
            WEB_SETUPS_URL = "http://www.escmaker.example/hotwire/ESCsetups/index.html";
            CURRENT_WEB_URL = "http://www.escmaker.example/hotwirehelp.html";

// Starting title only; LoadGUISkins overwrites it with the name of the detected model.
Text= "R1/R1 Pro";

            defaultvalues = new byte[] {DEF_FLASH_INIT_VAL, DEF_TRASH1, DEF_V_CUTOFF, DEF_BRAKE_THROTTLE_SHIFT, DEF_BRAKE_TYPE, DEF_TRASH0, DEF_TRASH2, DEF_SOFT_START,
                                        DEF_REVERSE_THROTTLE_SHIFT, DEF_MID_COUNT_HI, DEF_MID_COUNT_LO, DEF_DIRECTION, DEF_DUAL_PHASE_POWER, DEF_SHIFT_FREQ, DEF_MOTOR_TYPE,
                                        DEF_DRAG_BRAKE, DEF_PUNCH_CONTROL, DEF_TP, DEF_NU18, DEF_RAD2, DEF_RAD3, DEF_RAD4, DEF_RAD5, DEF_NW,
                                        DEF_PC, DEF_SEN, DEF_NU26, DEF_NU27, DEF_NU28, DEF_NU29, DEF_NU30, DEF_NU31, DEF_NU32, DEF_NU33,
                                        DEF_NU34, DEF_NU35, DEF_NU36, DEF_NU37, DEF_NU38, DEF_NU39, DEF_NU40, DEF_NU41, DEF_NU42, DEF_NU43, DEF_NU44,
                                        DEF_NU45, DEF_NU46, DEF_NU47, DEF_NU49, DEF_NU50, DEF_NU51, DEF_NU52, DEF_NU53, DEF_NU54, DEF_NU55, DEF_NU56, DEF_NU57 };


        RSprofile1 = new byte[] {0x00, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01,
                                0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x0A, 
                                0x0B, 0x0D, 0x0F, 0x11, 0x13, 0x15, 0x17, 0x1A, 
                                0x1D, 0x1F, 0x22, 0x25, 0x28, 0x2C, 0x2F, 0x33,
                                0x37, 0x3A, 0x3E, 0x43, 0x47, 0x4B, 0x50, 0x55,
                                0x5A, 0x5F, 0x64, 0x69, 0x6F, 0x75, 0x7A, 0x80,
                                0x87, 0x8D, 0x93, 0x9A, 0xA1, 0xA8, 0xAF, 0xB6,
                                0xBD, 0xC5, 0xCD, 0xD5, 0xDD, 0xE5, 0xED, 0xF6};
        RSprofile2 = new byte[] {0x00, 0x01, 0x01, 0x02, 0x03, 0x05, 0x06, 0x08,
                                       0x0a, 0x0c, 0x0e, 0x11, 0x13, 0x16, 0x19,
                                       0x1b, 0x1e, 0x21, 0x24, 0x28, 0x2b, 0x2e, 
                                       0x32, 0x35, 0x39, 0x3d, 0x40, 0x44, 0x48, 
                                       0x4c, 0x50, 0x54, 0x58, 0x5d, 0x61, 0x65, 
                                       0x6a, 0x6e, 0x73, 0x78, 0x7c, 0x81, 0x86, 0x8b, 
                                       0x90, 0x95, 0x9a, 0x9f, 0xa4, 0xaa, 0xaf, 0xb4, 
                                       0xba, 0xbf, 0xc5, 0xca, 0xd0, 0xd5, 0xdb, 0xe1,
                                       0xe7, 0xed, 0xf3, 0xf8};
        RSprofile3 = new byte[] {0x00, 0x03, 0x07, 0x0b, 0x0f, 0x13, 0x17, 0x1b,
                                       0x1f, 0x23, 0x27, 0x2b, 0x2f, 0x33, 0x37, 0x3b,
                                       0x3f, 0x43, 0x47, 0x4b, 0x4f, 0x53, 0x57, 0x5b, 
                                       0x5f, 0x63, 0x67, 0x6b, 0x6f, 0x73, 0x77, 0x7b,
                                       0x7f, 0x83, 0x87, 0x8b, 0x8f, 0x93, 0x97, 0x9b,
                                       0x9f, 0xa3, 0xa7, 0xab, 0xaf, 0xb3, 0xb7, 0xbb,
                                       0xbf, 0xc3, 0xc7, 0xcb, 0xcf, 0xd3, 0xd7, 0xdb,
                                       0xdf, 0xe3, 0xe7, 0xeb, 0xef, 0xf3, 0xf7, 0xfb};
        RSprofile4 = new byte[] {0x00, 0x0e, 0x18, 0x20,0x28 ,0x2f, 0x35, 0x3b, 
                                       0x40, 0x46, 0x4b, 0x50, 0x54, 0x59, 0x5d, 0x62,
                                       0x66, 0x6a, 0x6e, 0x72, 0x76, 0x7a, 0x7e, 0x82,
                                       0x86, 0x89, 0x8d, 0x90, 0x94, 0x97, 0x9b, 0x9e,
                                       0xa2, 0xa5, 0xa8, 0xab, 0xaf, 0xb2, 0xb5, 0xb8,
                                       0xbb, 0xbe, 0xc1, 0xc4, 0xc7, 0xca, 0xcd, 0xd0, 
                                       0xd3, 0xd6, 0xd8, 0xdb, 0xde, 0xe1, 0xe4, 0xe6,
                                       0xe9, 0xec, 0xef, 0xf1, 0xf4, 0xf7, 0xf9, 0xfc};
        RSprofile5 = new byte[] {0x00, 0x1e, 0x2e, 0x39, 0x42, 0x4a, 0x51, 0x57,
                                       0x5d, 0x63, 0x68, 0x6d, 0x72, 0x76, 0x7a, 0x7f, 
                                       0x83, 0x86, 0x8a, 0x8e, 0x91, 0x95, 0x98, 0x9c, 
                                       0x9f, 0xa2, 0xa5, 0xa8, 0xab, 0xae, 0xb1, 0xb4,
                                       0xb7, 0xb9, 0xbc, 0xbf, 0xc1, 0xc4, 0xc6, 0xc9,
                                       0xcb, 0xce, 0xd0, 0xd2, 0xd5, 0xd7, 0xd9, 0xdc,
                                       0xde, 0xe0, 0xe2, 0xe4, 0xe6, 0xe9, 0xeb, 0xed,
                                       0xef, 0xf1, 0xf3, 0xf5, 0xf7, 0xf9, 0xfb, 0xfd};
        RScorruptedprofile1 = new byte[]{0x28, 0x27, 0x26, 0x25, 0x24, 0x23, 0x22, 0x21,
                                               0x20, 0x1f, 0x1e, 0x1d, 0x1c, 0x1b, 0x1a, 0x19,
                                               0x18, 0x17, 0x16, 0x15,0x14, 0x13, 0x12, 0x11,
                                               0x10, 0x0f, 0x0e, 0x0d, 0x0c, 0x0b, 0x0a, 0x09,
                                               0x08, 0x07, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01,
                                               0x00, 0xff, 0xfe, 0xfd, 0xfc, 0xfb, 0xfa, 0xf9,
                                               0xf8, 0xf7, 0xf6, 0xf5, 0xf4, 0xf3, 0xf2, 0xf1,
                                               0xf0, 0xef, 0xee, 0xed, 0xec, 0xeb, 0xea, 0xe9};
            
            // Same length as userThrottleProfileValues (448 bytes), so for firmware below 214
            // PopulateControlsWithESCvalues can put the constructed default array in its place.
            defaultthrottlevalues = new byte[448];

        //values for flash mem, location of bytes where values are stored within the ESC
            flash_init_val = 0x00;
            shift_advance = 0x01;
            v_cutoff = 0x02;
            brake_throttle_shift = 0x03;
            brake_type = 0x04;
            cutoff_type = 0x05;
            soft_start = 0x06;
            unknown_7 = 0x07;

            reverse_throttle_shift = 0x08;
            unknown_9 = 0x09;
            unknown_10 = 0x0A;
            unknown_11 = 0x0B;
            unknown_12 = 0x0C;          
            unknown_13 = 0x0D;          
            motor_type = 0x0E;
            drag_brake = 0x0F;
            punch_control = 0x10;
            fore_throttle_profile = 0x11;
            rev_throttle_profile = 0x12;           
            radio_19 = 0x13;        
            radio_20 = 0x14;
            radio_21 = 0x15;
            radio_22 = 0x16;
            center_pad = 0x17;
            anti_drag_max = 0x18;           
            custom_v_cutoff = 0x19;
            throttle_reduce_voltage = 0x1A;
            ten_v_boost = 0x1B;
            pulse_skip_voltage = 0x1C;
            pulse_skip_count = 0x1D;
            sensored_only = 0x1E;
            unknown_31 = 0x1F;
            // Several names share one offset: boost and unknown_31 both use 0x1F, direction
            // matches unknown_11, timing_mix matches unknown_12, and the turbo and boost fields
            // reuse 0x20 to 0x26 with unknown_32 to unknown_38, so each pair reads and writes the
            // same flash byte.
            boost = 0x1F;
            direction = 0x0B;        
            turboboost = 0x20;
            turbodelay = 0x21;

            unknown_32 = 0x20;          
            unknown_33 = 0x21;

            turbo_ramp = 0x22;
            turbo_decay = 0x23;        
            boost_engage_hi = 0x24;
            boost_engage_lo = 0x25;
            boost_range = 0x26;

            unknown_34 = 0x22;
            unknown_35 = 0x23;
            unknown_36 = 0x24;
            unknown_37 = 0x25;
            unknown_38 = 0x26;
            unknown_39 = 0x27;
            timing_mix = 0x0C;

            trash1 = 0x28;
            trash2 = 0x29;

            // Values split across two bytes use adjacent hi and lo offsets, as here and for the
            // min and max counts and the log enable bytes at 0x4C and 0x4D.
            mid_count_hi = 0x2A;
            mid_count_lo = 0x2B;
            shift_freq = 0x2C;
            min_count_hi = 0x2D;
            min_count_lo = 0x2E;
            max_count_hi = 0x2F;
            max_count_lo = 0x30;
            one_cell_mode = 0x31;
        //User facing profile tab values
            timing_profile =      0x32;
            // Offsets 0x33 to 0x44 repeat one nine-field block for two custom setups; each
            // _custom_2 field sits nine bytes after its _custom_1 twin, e.g. 0x33 + 9 = 0x3C for
            // sensor_run_only.
            sensor_run_only_custom_1 =   0x33;
            sensor_boost_timing_custom_1 =  0x34;
            sensor_boost_engage_hi_custom_1 =  0x35;
            sensor_boost_engage_lo_custom_1 =  0x36;
            sensor_boost_range_custom_1 =  0x37;
            turbo_boost_custom_1 =  0x38;
            turbo_delay_custom_1 =  0x39;
            turbo_boost_ramp_custom_1 =  0x3A;
            shift_advance_custom_1 =  0x3B;

            sensor_run_only_custom_2 =  0x3C;
            sensor_boost_timing_custom_2 =  0x3D;
            sensor_boost_engage_hi_custom_2 =  0x3E;
            sensor_boost_engage_lo_custom_2 =  0x3F;
            sensor_boost_range_custom_2 =  0x40;
            turbo_boost_custom_2 =  0x41;
            turbo_delay_custom_2 =  0x42;
            turbo_boost_ramp_custom_2 =  0x43;
            shift_advance_custom_2 =  0x44;
            unknown_46 = 0x45;
            unknown_47 = 0x46;
            // throttle_minimum and brake_minimum reuse 0x45 and 0x46 with unknown_46 and
            // unknown_47.
            throttle_minimum = 0x45;
            brake_minimum = 0x46;
            stock_brakes_enabled = 0x47;
            // version_location is 0x63 = 99, the last index of the 100-byte settings arrays, while
            // every other offset stops at 0x56 = 86.
            version_location = 0x63;
            bec_voltage = 0x48;
            active_brake = 0x49;
            stock_brake_pulse = 0x4A;
            log_samp_freq = 0x4B;
            log_samp_enable_hi = 0x4C;
            log_samp_enable_lo = 0x4D;

            unknown_48 = 0x4E;
            unknown_49 = 0x4F;
            unknown_50 = 0x50;
            unknown_51 = 0x51;
            unknown_52 = 0x52;
            unknown_53 = 0x53;
            unknown_54 = 0x54;
            unknown_55 = 0x55;
            fan_on_temp_flash = 0x56;
            // Sized 100, which covers every offset listed above up to 0x63.
            formattedForTrackbarCurrentUserValues = new int[100];
            userUnformattedCurrentValues = new byte[100];
            userThrottleProfileValues = new byte[448];

        //Voltage cutoff limits
            VC_MINIMUM = 44;
            // The RX8 and RX8G2 variants sit beside the general cutoff and BEC limits so
            // model-specific ranges can be chosen.
            VC_MINIMUM_RX8 = 26;
            VC_MINIMUM_RX8G2 = 29;
            VC_MAXIMUM = 254;
            VC_VOLT_MAX = 17.9;
            VC_VOLT_MIN = 3.0;
            VC_VOLT_MIN_RX8G2 = 4.0;
            VC_VOLT_MAX_RX8 = 21.055;
            BEC_VOLTAGE_MIN = 0;
            BEC_VOLTAGE_MAX = 1;
            BEC_VOLTAGE_MIN_RX8G2 = 96;
            BEC_VOLTAGE_MAX_RX8G2 = 128;
            FAN_ON_TEMP = 74;
            FAN_OFF = 255;
            MAX_BOOST_TESTING = 28;
            MAX_BOOST = 100;
            MIN_BOOST = 160;
            MIN_TURBO_BOOST = 0;
            MAX_TURBO_BOOST = 90;
            MIN_TURBO_DEL = 1;
            MAX_TURBO_DEL = 100;
            MAX_TURBO_RAMP = 3;
            MIN_TURBO_RAMP = 1;
            MAX_TURBO_DECAY = 10;
            MIN_TURBO_DECAY = 2;
            MIN_TIMING_MIX = 0;
            MAX_TIMING_MIX = 255;
            TASENSORLESS = 12;
        //Default values
            BRMINDEFAULT = 30;
            THMINDEFAULT = 0;
            MIN_COUNT_HI_DEF = 8;
            MIN_COUNT_LO_DEF = 91;
            MAX_COUNT_HI_DEF = 15;
            MAX_COUNT_LO_DEF = 61;
            DBDEFAULT = 1;
            TADEFAULT = 12;
            NWDEFAULT = 56;
            RSDEFAULT = 30;
            BSDEFAULT = 30;
            VCDEFAULT = 1;
            TPDEFAULT = 3;
            MTDEFAULT = 3;
            PCDEFAULT = 0;
            CLDEFAULT = 100;
            BSTDEFAULT = 0;
            TBDEFAULT = 0;
            TDDEFAULT = 0;
            TMDEFAULT = 128;
            BECDEFAULT = 192;
            ACTIVEBRAKEDEFAULT = 255;
            STOCKBRAKEDEFAULT = 0;
            ACTIVEBRAKEDURATION = 0;
            STARTRPMDEFAULT = 5443;
            ENDRPMDEFAULT = 20016;
            STARTRPMDEFAULT1S = 2721;
            ENDRPMDEFAULT1S = 10000;
            STARTRPMDEFAULT_ENGAGE = 2813;
            ENDRPMDEFAULT_ENGAGE = 765;
            RANGERPMDEFAULT_ENGAGE = 11;
            STARTRPMDEFAULT1S_ENGAGE = 2813;
            ENDRPMDEFAULT1S_ENGAGE = 10000;

        //Slider steps
            dbVals = new int[] { DBMIN, 8, 17, 25, 33, 42, 50, 58, 67, 75, 83, 92, DBMAX };
            // Every step list starts at its MIN constant; all but nwVals and pcVals end at the
            // matching MAX constant, and nwVals has one entry more than the others.
            bsVals = new int[] { BSMIN, 9, 17, 26, 34, 43, 52, 60, 69, 77, 86, 95, BSMAX };
            rsVals = new int[] { RSMIN, 9, 17, 26, 34, 43, 52, 60, 69, 77, 86, 95, RSMAX };
            clVals = new int[] { CLMIN, 12, 20, 28, 36, 44, 52, 60, 68, 76, 84, 92, CLMAX };
            nwVals = new int[] { NWMIN, 8, 16, 24, 32, 40, 48, 54, 62, 70, 78, 86, 94, NWMAX };
            pcVals = new int[] { PCMIN, 5, 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 };
            taVals = new int[] { TAMIN, 8, 16, 24, 32, 40, 48, 56, 64, 72, 80, 88, TAMAX };
            activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 0;

        //Firmware version records
            id = new int[100];
            // Parallel 100-slot arrays for firmware records; recordnumber and newerrecordquantity
            // start at 0 and are compared in GetInfoFromDB.
            firmwareVersions = new string[100];
            releaseVersions = new string[100];
            firmwareVersiondefaultkeys = new int[100];
            newerVersions = new int[100];
            newerVersionExists = false;
            recordnumber = 0;
            newerrecordquantity = 0;

        //Form state
            expandWidth = 80;
            // Flags start in their pre-load state: escDisconnected false means a close shuts down
            // instead of waiting for a reconnect, and checkConnection stays false until
            // ExtractESCType finishes its first bootloader read.
            expandVal = 40;
            expandTurboVal = 40;
            selectedThrottleProfile = 3;
            selectedBrakeProfile = 3;
            databound = false;
            escDisconnected = false;
            formIsExpanded = false;
            formIsExpandedTurbo = false;
            showSensoredDialog = false;
            suppressCheckboxEvent = false;
            suppressLipoCheckboxEvent = false;
            skipUpdatingUserProfiles = false;
            justconnected = true;
            _currentComponents = null;
            guiComp = null;
            checkConnection = false;

            // Designer controls are created only after all the values above are set.
            InitializeComponent();
            
            _stateMgr = sm;
            _commDev = _stateMgr.GetCommDev();
            // User painting with double buffering reduces flicker when the skinned form redraws.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

        }


        private void InitializeBackgroundWorkerPinger()
        {            
        }

        /// <summary>
        /// Load runs the whole start-up sequence. Any exception lands in the final catch, which
        /// only reports that updates are disabled, including one from a bootloader string too short
        /// to split or from Convert.ToInt16 failing on a version that is not a number.
        /// </summary>
        private void FormR1_Load(object sender, System.EventArgs e)
        {
            try
            {
                //create event handlers for drag and drop
                DragEnter += new DragEventHandler(Form_DragEnter);
                DragDrop += new DragEventHandler(Form_DragDrop);

                // The pinger starts at once on a worker thread and receives the current
                // escDisconnected value, false, as its argument.
                backgroundWorkerPinger.RunWorkerAsync(escDisconnected);
                                
                // Closing is hooked before any Close() call below, so every exit from this method
                // goes through FormR1_Closing.
                _stateMgr.AddFormReference(this);
                this.Closing += new CancelEventHandler(FormR1_Closing);
                // A result above zero means the local database answered; any other value selects
                // the reduced path in the else branch.
                int check = CheckDBForHotWireVersion();
                strdeviceType = ExtractESCType();
                LoadGUISkins(); //LoadGUISkins() uses strdeviceType. If it's not assigned it doesn't work right.
                // Besides returning the version text, this also fills the version boxes and sets
                // array indexes and control visibility for that version.
                strdeviceVersion = ExtractCurrentVersion();
                // Example: version text "239" gives vers 239, which is above
                // maxVersionForThisHotWire (238) and triggers the newer-software warning if it is
                // not below the minimum.
                int vers = Convert.ToInt16(strdeviceVersion);
                if (check > 0)
                {
                    //check for old esc firmware versions
                    if (vers < minVersionForThisHotWire)
                    {
                        // Firmware below minVersionForThisHotWire cannot be used with this form,
                        // so the user either updates now or the form closes.
                        string message = MyMessageBox.ShowBox("Your Speed Control contains older software that is not compatible with this HotWire!  Select 'OK' to update it to the newest version.", 255, 0, 0);

                        // Reply "1" runs the update and "2" is the cancel path; any other string
                        // runs neither branch.
                        if (message.Equals("1"))
                        {
                            Debug.WriteLine("Performing mandatory update");
                            GetAllFirmWareVersionsFromDB();
                            databound = true;
                            DoAllTheStuffThatTheUpdateButtonNormallyDoes();

                            if (!(onlyMostRecentVersionIsInTheDB))
                            {
                                buttonViewAllVersions.Enabled = false;
                            }
                        }
                        if (message.Equals("2")) //Cancel
                        {
                            MyMessageBox.ShowBox(3, "Update skipped,\nshutting down the HotWire.", 255, 0, 0);

                            Debug.WriteLine("Mandatory update skipped, closing");
                            // Clearing escDisconnected makes FormR1_Closing stop the pinger and
                            // close the main form instead of restarting the controller search.
                            escDisconnected = false;
                            this.Close();
                        }
                    }
                    else
                    {
                        //check for newer software unknown to this hotwire
                        if (vers > maxVersionForThisHotWire)
                        {
                            ESChasNewerSoftwareThanHotWire();
                        }
                    }
                    // Reached after both the forced-update and the warning branches; database
                    // defaults and the newer-version check come before the controller's own values
                    // are read. A Cancel in either has closed the form, which let the speed control
                    // go, so nothing is read then.
                    if (_commDev == null)
                    {
                        return;
                    }
                    GetInfoFromDB();                    
                    PopulateControlsWithESCvalues();
                }

                else //Something is wrong with the DB
                {
                    // Without the database no update is possible. Outdated firmware ends the
                    // session, newer firmware gets the usual warning, and matching firmware
                    // continues with adjustments only. The database buttons are disabled in the
                    // last two cases, and none of these paths reads settings from the controller.
                    if (vers < minVersionForThisHotWire)
                    {
                            MyMessageBox.ShowBox(12, "This computer cannot perform ESC updates and your ESC contains older software. Use a fully functional computer to update the ESC, then you will be able to use this computer.", 255, 0, 0);
                            Debug.WriteLine("Mandatory update skipped, closing");
                            escDisconnected = false;
                            this.Close();                                               
                    }
                    else
                    {
                        if (vers > maxVersionForThisHotWire)
                        {
                            ESChasNewerSoftwareThanHotWire();
                            Debug.WriteLine("Connect to DB failed and ESC has incompatible software");
                            buttonDisplayDefaults.Enabled = false;
                            buttonViewAllVersions.Enabled = false;
                        }
                        else
                        {
                            MyMessageBox.ShowBox(6, "ENABLED: Adjustments \n DISABLED: Updates", 255, 0, 0);
                            Debug.WriteLine("Connect to DB failed but ESC has compatible software");
                            buttonDisplayDefaults.Enabled = false;
                            buttonViewAllVersions.Enabled = false;
                        }
                    }
                }
            }
            catch
            {
                MyMessageBox.ShowBox(6, "ENABLED: Adjustments \n DISABLED: Updates", 255, 0, 0);
            }
        }

        /// <summary>
        /// Setting Cancel vetoes the event raised through this handler, so the maximize does not
        /// take place.
        /// </summary>
        private void FormR1_Maximize(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Hides the form and closes any graph window, then uses escDisconnected to choose between
        /// reconnecting and closing the main form; setting components are disposed in both cases.
        /// </summary>
        private void FormR1_Closing(object sender, CancelEventArgs e)
        {
            this.Visible = false;
            if (frmGraph != null)
            {
                frmGraph.Close();
            }
            
            this.frmhw = this._stateMgr.GetFormReference();
            
            //Reconnect for another try
            //Reset flags and restart thread that looks for ESC
            if (escDisconnected)
            {
                this.frmhw = this._stateMgr.GetFormReference();
                // The main form resumes polling so it can find a controller again.
                this.frmhw.TurnOnTimerToLookForESC();
                e.Cancel = false;
            }
            else
            {
                // Otherwise the pinger is asked to stop, the device reference is dropped and the
                // main form is closed as well. The pinger's end is not reported: a "disconnected"
                // message box then would keep the program running after the main form closes.
                backgroundWorkerPinger.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(backgroundWorkerPinger_RunWorkerCompleted);
                backgroundWorkerPinger.CancelAsync();
                this._commDev = null;
                e.Cancel = false;
                this.frmhw.Close();
               
            }
           
            // _currentComponents is null from the constructor until assigned elsewhere; the guard
            // skips disposal in that case.
            if (_currentComponents != null)
            {
                foreach (SettingComponent comp in _currentComponents)
                {
                    comp.Dispose();
                }
            }
        }

        /// <summary>
        /// Used to apply a transparent look to the UI and show that the appropriate esc type is in use. Mode 0 = rx8 1 = rs 2 = r1.
        /// </summary>
        public void LoadGUISkins()
        {
            // Model codes are tested one by one; each branch shows that model's settings,
            // decorates the dashboard and picks a skin file and title, and any unmatched code
            // falls through to the R1 branch.
            string path = Application.StartupPath;
            string skinPath;
            //Load up the right skins dammit
            //0 = RX8
            //1 = RS
            //2 = R1
            int mode = 0;
            try
            {
                
                if (strdeviceType.Equals("8STM"))
                {
                    ShowRSSettingsHideR1AndRX8Settings();
                    DecorateDash(path, mode);
                    skinPath = path + "\\skf\\rs.skf";
                    Text = "RS/RS Pro";

                }
                else
                {
                    if (strdeviceType.Equals("MSTM"))
                    {
                        ShowRX8SettingsHideR1AndRSSettings();
                        DecorateDash(path, mode);
                        skinPath = path + "\\skf\\rx8.skf";
                        Text = "RX8";
                    }
                    else
                    {
                        if (strdeviceType.Equals("M2TM"))
                        {
                            ShowRX8SettingsHideR1AndRSSettings();
                            DecorateDash(path, mode);
                            skinPath = path + "\\skf\\rx8g2.skf";
                            Text = "RX8 Gen 2";
                        }
                        else
                        {
                            if (strdeviceType.Equals("R2TM"))
                            {
                                ShowRSXSettingsHideR1AndRX8Settings();
                                ShowLoggingButton();
                                DecorateDash(path, mode);
                                skinPath = path + "\\skf\\rsg2.skf";
                                Text = "RS Gen 2";
                            }
                            else
                            {
                                if (strdeviceType.Equals("RPTM"))
                                {
                                    ShowRSXSettingsHideR1AndRX8Settings();
                                    ShowLoggingButton();
                                    DecorateDash(path, mode);
                                    skinPath = path + "\\skf\\rsg2.skf";
                                    Text = "RS Spec Stock";
                                }
                                else
                                {
                                    if (strdeviceType.Equals("8XTM"))
                                    {
                                        ShowRSXSettingsHideR1AndRX8Settings();
                                        DecorateDash(path, mode);
                                        skinPath = path + "\\skf\\rsx.skf";
                                        Text = "RSX";
                                    }
                                    else
                                    {
                                        ShowR1SettingsHideRSandRX8Settings();
                                        mode = 2;
                                        DecorateDash(path, mode);
                                        skinPath = path + "\\skf\\r1.skf";
                                        Text = "R1/R1 Pro";
                                    }
                                }
                            }
                        }
                    }
                }
                // The skin is set up after the branch so exactly one skin file is loaded;
                // pictureBoxMotion is excluded from decoration so the dashboard bitmap set by
                // DecorateDash is left undecorated.
                DMSoft.SkinCrafter.Init();
                SkinOb = new DMSoft.SkinCrafter();
                SkinOb.InitLicenKeys("Jane Doe", "", "jane.doe@escmaker.example", "SKINCRAFTER_LICENSE_KEY");
                SkinOb.InitDecoration(false);
                SkinOb.LoadSkinFromFile(skinPath);
                SkinOb.DoNotDecorate(pictureBoxMotion.Handle.ToInt32());
                SkinOb.ApplySkin();
                 }
            catch (ArgumentException)
            {
                // Only ArgumentException is handled here; anything else, such as a null
                // strdeviceType failing on Equals, reaches the catch in FormR1_Load.
                System.Diagnostics.Debug.WriteLine("Couldn't find image");
            }   
        }

        /// <summary>
        /// Loads the express version of the skin if the update indicates that the ESC has been updated.
        /// </summary>
        private void LoadExpressGUISkin()
        {
            // Always uses the dl.skf file whatever the model; unlike LoadGUISkins there is no try
            // block and pictureBoxMotion is not excluded from decoration.
            string path = Application.StartupPath;
            string skinPath = path + "\\skf\\dl.skf";


            DMSoft.SkinCrafter.Init();
            SkinOb = new DMSoft.SkinCrafter();
            SkinOb.InitLicenKeys("Jane Doe", "", "jane.doe@escmaker.example", "SKINCRAFTER_LICENSE_KEY");
            SkinOb.InitDecoration(false);
            SkinOb.LoadSkinFromFile(skinPath);
            SkinOb.ApplySkin();

        }


        //Handles loading and decorating the dashboard images during load.
        //Selects whether to show the proper dashboard again using codes...0 = RX8, 1 = RS, 2 = R1
        private void DecorateDash(string path, int mode)
        {            
            // Modes 0 and 1 only move the start and end RPM labels, while mode 2 hides them, so
            // labels hidden by a mode 2 call stay hidden after a later mode 0 or 1 call.
            try
            {                
                if (mode == 0)
                {
                    // The true argument tells Bitmap to apply the image's embedded color
                    // management.
                    MotionImage = new Bitmap((path + "\\skf\\RX8Motion.bmp").Replace('\\', System.IO.Path.DirectorySeparatorChar), true);
                    pictureBoxMotion.Image = MotionImage;
                    labelDashTimingAdvance.Visible = true;
                    labelDashStartRPM.Location = new Point(22, 42);
                    labelDashEndRPM.Location = new Point(207, 42);
                    labelDashBoost.Visible = false;
                    labelDashTurbo.Visible = false;
                    labelDashTurboDelay.Visible = false;
                    labelDashTurboRamp.Visible = false;
                    labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
                }
                else if (mode == 1)
                {
                    MotionImage = new Bitmap((path + "\\skf\\RSMotion.bmp").Replace('\\', System.IO.Path.DirectorySeparatorChar), true);
                    pictureBoxMotion.Image = MotionImage;
                    labelDashStartRPM.Location = new Point(12, 138);
                    labelDashEndRPM.Location = new Point(58, 138);
                    labelDashBoost.Visible = true;
                    labelDashTurbo.Visible = true;
                    labelDashTurboDelay.Visible = true;
                    labelDashTurboRamp.Visible = true;
                    labelDashTimingAdvance.Visible = false;
                    labelDashSensoredOnly.Text = "Drive Mode: Sensored Only";
                }
                else
                {
                    MotionImage = new Bitmap((path + "\\skf\\R1Motion.bmp").Replace('\\', System.IO.Path.DirectorySeparatorChar), true);
                    pictureBoxMotion.Image = MotionImage;
                    labelDashTimingAdvance.Visible = true;
                    labelDashStartRPM.Visible = false;
                    labelDashEndRPM.Visible = false;
                    labelDashBoost.Visible = false;
                    labelDashTurbo.Visible = false;
                    labelDashTurboDelay.Visible = false;
                    labelDashTurboRamp.Visible = false;
                    labelDashSensoredOnly.Text = "Drive Mode: Sensorless";
                }
                
            }
            catch
            {
                // Any failure, such as a missing bitmap in the skf folder, is reported in a box
                // and loading continues without the dashboard image.
                MessageBox.Show("Error Decorating Dashboard. \nCheck the path to the application.");
            }            
        }

        //Reads device version as entered from the bootloader that characterizes the type of esc. S = RS, M = RX8, else: R1
        private string ExtractESCType()
        {
            checkConnection = false; //disables updating checkbox
            // Stores into the _deviceVersion field, whereas ExtractCurrentVersion reads into a
            // local.
            _deviceVersion = _commDev.GetBootloaderVersion();
            // Remove(4, 3) drops the three characters after the first four, so a seven-character
            // string such as "8STM238" leaves "8STM"; a shorter string makes Remove throw, and any
            // characters past the seventh would stay on the type.
            string usefulPart = _deviceVersion.Remove(4, 3);
            Debug.WriteLine("Device Type");
            Debug.WriteLine(usefulPart);
            checkConnection = true;
            return usefulPart;
        }

        //This function gets the current software version from the esc.
        private string ExtractCurrentVersion()
        {
            checkConnection = false; //disables updating checkbox
            // Remove(0, 4) below keeps everything after the four type characters, e.g. "8STM238"
            // gives "238", which FormR1_Load then parses with Convert.ToInt16.
            string bootloaderVersion = _commDev.GetBootloaderVersion();
            //Remove the device type, first 4 chars
            string usefulPart = bootloaderVersion.Remove(0, 4);
            //What version is at the moment?                  
            textBoxCurrentVersion.Text = usefulPart;
            // The setup box shows the same number with a V prefix, e.g. V238.
            textBoxSetupVersion.Text = "V" + usefulPart;

            //Set index values based on current software version
            SetArrayIndexesForCurrentSoftwareVersion(usefulPart);

            //Hide or show controls based on current software version
            HideOrShowControlsForCurrentVersion(usefulPart);

            checkConnection = true; //reenables updating checkbox
            return usefulPart;
        }

        /// <summary>
        /// Fills defaultvalues from the database when it has newer records, otherwise from the
        /// controller's own settings, and decides whether a newer firmware exists.
        /// </summary>
        public void GetInfoFromDB()
        {
            //Get quantity of newer firmware versions
            newerrecordquantity = GetQuantityOfNewerFirmwareVersions();
            
            // Example: recordnumber 0 with 3 newer records reads defaults for defaultkey; with 0
            // records the controller's current settings become the defaults instead.
            if (recordnumber < newerrecordquantity) //prevents crash if PC's harddrive has been moved since installation
            {
                defaultvalues = GetDefaultValuesForFirmwareVersion(defaultkey);
             
                // Only when a newer version exists is the full version list loaded, marked bound
                // and the taskbar notifier created; otherwise the upload box just reads Current.
                newerVersionExists = CompareDBToCurrentVersion();
                if (newerVersionExists)
                {
                    GetAllFirmWareVersionsFromDB();
                    databound = true;                
                 
                    //Task Bar
                    taskbarNotifier = CreateTaskBarNotifier();
                }
                else
                {
                    textBoxUploadData.Text = "Current";                 
                }
            }
            else
            {
                // Falling back to the controller's values keeps defaultvalues filled without
                // database records, while the database buttons are turned off.
                defaultvalues = GetCurrentSettings();
                Debug.WriteLine("Connect to DB failed");
                buttonDisplayDefaults.Enabled = false;
                buttonViewAllVersions.Enabled = false;
            }
        }

        /*This function handles getting the control values populated with the 
        * stuff that's in the ESC flash.  If no communication, it will throw 
        * an exception and display an error.
        */
        private void PopulateControlsWithESCvalues()
        {
            // Created before the try so the catch can always reach trd0 to abort it.
            trd0 = new Thread(new ThreadStart(ThreadTask0));
           
            try
            {
            // As a background thread it does not keep the process alive if the form goes away
            // before Join returns.
            trd0.IsBackground = true;            
            trd0.Name = "Stage1";
            trd0.Start();

            {
                // Settings are read on the UI thread while ThreadTask0 runs in parallel; the raw
                // bytes stay in userUnformattedCurrentValues and a converted form goes to the
                // controls.
                userUnformattedCurrentValues = GetCurrentSettings();
                ConvertValuesTakenFromESC(userUnformattedCurrentValues);
                
                
                // No button was used: the values come from the speed control, so the trackbars
                // move to them as well.
                bool buttonwasused = false;
                int vers = Convert.ToInt16(strdeviceVersion);
                // Firmware 214 and up has throttle profiles that are read back and shown; e.g.
                // version 213 takes the else branch, hides the tab and uses the constructed
                // default array instead.
                if (vers >= 214)
                {
                    userThrottleProfileValues = GetThrottleProfiles();
                    CreateThrottleProfilePage(selectedThrottleProfile);
                }               
                else
                {
                    HideThrottleProfileTabPage();
                    //For very old versions
                    defaultthrottlevalues = ConstructCorruptedThrottleDefaultArray();
                    userThrottleProfileValues = defaultthrottlevalues;
                }

                //Special LiPO controls. 
                //Visibility of LiPo checkboxes based on software version, if someone's software version is < 221, then hide the custom setup controls
                int valVersCheck = Convert.ToInt16(strdeviceVersion);
                // Versions 221 and up show the custom setup controls; 220 hides them.
                if (valVersCheck >= 221)
                {
                    ShowCustomSetupControls();
                }
                else
                {
                    HideCustomSetupControls();
                }
                int dataLogVersCheck = Convert.ToInt16(strdeviceVersion);
                // The data log button needs both version 232 or higher and one of four model
                // codes; an 8STM unit at 238, for example, still has it hidden.
                if (dataLogVersCheck >= 232 && (strdeviceType == "R2TM" || strdeviceType == "RPTM" || strdeviceType == "M2TM" || strdeviceType == "8XTM"))
                {
                    buttonDataLog.Visible = true;
                }
                else
                {
                    buttonDataLog.Visible = false;
                }
                //Wait for thread to finish and return
                trd0.Join();
                // Runs only after trd0.Join returns, so ThreadTask0 has finished before the
                // trackbars are refreshed.
                UpdateTrackbarsToShowNewValues(buttonwasused);                
            }
            }
            catch 
            {
                //if the thread is still running stop it
                trd0.Abort();
                // Any failure in reading, converting or building profiles aborts the helper thread
                // and shows one generic error.
                MyMessageBox.ShowBox(9, "A problem occured while reading values from the speed control. Try performing a factory reset and/or updating the speed control software.", 255, 0, 0);
                Debug.WriteLine("Problems occured while reading vals & constructing throttle profile.");
            }
        }

        /// <summary>
        /// Warns that the firmware is newer than maxVersionForThisHotWire; reply "1" lets loading
        /// continue, while "2" clears escDisconnected so the close shuts down instead of restarting
        /// the controller search.
        /// </summary>
        private void ESChasNewerSoftwareThanHotWire()
        {
            string message = MyMessageBox.ShowBox("Your Speed Control contains\n software that may not be \ncompatible with this HotWire! \n Select 'OK' to to proceed anyway.", 255, 0, 0);
            if (message.Equals("1"))
            {
                Debug.WriteLine("Users version is newer than MaxVersion, warning ignored!");
            }
            if (message.Equals("2")) //Cancel
            {
                Debug.WriteLine("Users version is newer than MaxVersion, closing");
                escDisconnected = false;
                Close();
            }            
        }

        /// <summary>
        /// Builds a Jet 4.0 OLE DB connection string to the database file in the program folder,
        /// e.g. startup path C:\App gives Provider=Microsoft.Jet.OLEDB.4.0;Data
        /// Source=C:\App\lanravan2.esc.
        /// </summary>
        public string GetDBConnectionString()
        {
            string strConn;
            string startupPath = Application.StartupPath;
            string mdbPath = startupPath + "\\lanravan2.esc";

            strConn = "Provider=Microsoft.Jet.OLEDB.4.0;";
            strConn += "Data Source=";
            strConn += mdbPath;

            return strConn;
        }
    }
}

/*
 * Declares FormR1's instance fields other than its controls (those are declared after
 * InitializeComponent in FormR1.cs). The constructors assign nearly all of them; only
 * minVersionForThisHotWire takes its value here, and nothing assigns it later.
 */
namespace SelnoMex
{
    using System.Collections;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using CustomUIControls;

    public partial class FormR1 : Form
    {
        #region FORM VARIABLES

        //------------------------------device and forms--------------------------------//
        private StateManager _stateMgr;
        /// <summary>
        /// Source of all device reads in this form: GetCurrentSettings asks it for settings blocks
        /// at locations 0 upward, and GetThrottleProfiles asks it for throttle blocks at locations
        /// 0 to 55.
        /// </summary>
        private CommDevice _commDev;
        /// <summary>
        /// The methods that parse the version declare a local with this same name, which hides this
        /// field inside them; they parse strdeviceVersion rather than reading this field.
        /// </summary>
        private string _deviceVersion;
        private FormHW frmhw;
        private FormGraphMain frmGraph;
        private SettingComponent guiComp;
        private ArrayList _currentComponents;
        private DMSoft.SkinCrafter SkinOb;
        private TaskbarNotifier taskbarNotifier;
        private Bitmap MotionImage;

        //------------------------------versions and links------------------------------//
        /// <summary>
        /// Lowest firmware with the two custom timing profiles (C1 and C2).
        /// </summary>
        private byte minVersionForThisHotWire = 208;
        private int maxVersionForThisHotWire;
        private bool onlyMostRecentVersionIsInTheDB;
        private string WEB_SETUPS_URL;
        private string CURRENT_WEB_URL;

        //------------------------------tables------------------------------------------//
        private byte[] defaultvalues;
        /// <summary>
        /// Fallback settings array. GetCurrentSettings returns it when a read fails, and
        /// GetDefaultValuesForFirmwareVersion returns it on a database error or for key 0. The
        /// array itself is returned, so writing into such a result also changes this field. The
        /// database-error path writes its element 0, so the field must already hold an array by
        /// then.
        /// </summary>
        private byte[] defaultthrottlevalues;
        /// <summary>
        /// Returned as the same array, not a new one, by GetThrottleProfiles whenever a throttle
        /// read throws, so edits to that result also change these stored defaults.
        /// </summary>
        private byte[] RSprofile1;
        private byte[] RSprofile2;
        private byte[] RSprofile3;
        private byte[] RSprofile4;
        private byte[] RSprofile5;
        private byte[] RScorruptedprofile1;
        private int[] formattedForTrackbarCurrentUserValues;
        private byte[] userUnformattedCurrentValues;
        private byte[] userThrottleProfileValues;

        //------------------------------positions of the settings in the ESC memory------//
        private int flash_init_val;
        private int shift_advance;
        private int v_cutoff;
        private int brake_throttle_shift;
        private int brake_type;
        private int cutoff_type;
        private int soft_start;
        private int unknown_7;
        private int reverse_throttle_shift;
        private int unknown_9;
        private int unknown_10;
        private int unknown_11;
        private int unknown_12;
        private int unknown_13;
        private int motor_type;
        private int drag_brake;
        private int punch_control;
        private int fore_throttle_profile;
        private int rev_throttle_profile;
        private int radio_19;
        private int radio_20;
        private int radio_21;
        private int radio_22;
        private int center_pad;
        private int anti_drag_max;
        private int custom_v_cutoff;
        private int throttle_reduce_voltage;
        private int ten_v_boost;
        private int pulse_skip_voltage;
        private int pulse_skip_count;
        private int sensored_only;
        private int unknown_31;
        /// <summary>
        /// Its position moves with the firmware: 32 below 180, 31 for versions 191 to 202 and for
        /// the hot-wire range below minVersionForThisHotWire, then 66 from 208 upward.
        /// </summary>
        private int boost;
        /// <summary>
        /// First assigned, at 11, by the branch for version 198; the layouts for versions below 180
        /// and for 191 to 196 leave it unchanged.
        /// </summary>
        private int direction;
        private int turboboost;
        private int turbodelay;
        private int unknown_32;
        private int unknown_33;
        private int turbo_ramp;
        private int turbo_decay;
        private int boost_engage_hi;
        private int boost_engage_lo;
        private int boost_range;
        private int unknown_34;
        private int unknown_35;
        private int unknown_36;
        private int unknown_37;
        private int unknown_38;
        private int unknown_39;
        private int timing_mix;
        private int trash1;
        private int trash2;
        private int mid_count_hi;
        private int mid_count_lo;
        private int shift_freq;
        private int min_count_hi;
        private int min_count_lo;
        private int max_count_hi;
        private int max_count_lo;
        private int one_cell_mode;
        private int timing_profile;
        private int sensor_run_only_custom_1;
        private int sensor_boost_timing_custom_1;
        private int sensor_boost_engage_hi_custom_1;
        private int sensor_boost_engage_lo_custom_1;
        private int sensor_boost_range_custom_1;
        private int turbo_boost_custom_1;
        private int turbo_delay_custom_1;
        private int turbo_boost_ramp_custom_1;
        private int shift_advance_custom_1;
        private int sensor_run_only_custom_2;
        private int sensor_boost_timing_custom_2;
        private int sensor_boost_engage_hi_custom_2;
        private int sensor_boost_engage_lo_custom_2;
        private int sensor_boost_range_custom_2;
        private int turbo_boost_custom_2;
        private int turbo_delay_custom_2;
        private int turbo_boost_ramp_custom_2;
        private int shift_advance_custom_2;
        private int unknown_46;
        private int unknown_47;
        private int throttle_minimum;
        private int brake_minimum;
        private int stock_brakes_enabled;
        /// <summary>
        /// No layout branch assigns this index. GetCurrentSettings overwrites the byte at this
        /// position with the device version, so it must lie within 0 to 99 of that 100-byte buffer.
        /// </summary>
        private int version_location;
        /// <summary>
        /// Takes index 1 from version 214 onward. Older layouts give index 1 to shift_advance or
        /// trash1.
        /// </summary>
        private int bec_voltage;
        private int active_brake;
        private int stock_brake_pulse;
        /// <summary>
        /// Assigned only in the final catch-all branch, together with the two log_samp_enable
        /// fields at 48 and 49.
        /// </summary>
        private int log_samp_freq;
        private int log_samp_enable_hi;
        private int log_samp_enable_lo;
        private int unknown_48;
        private int unknown_49;
        private int unknown_50;
        private int unknown_51;
        private int unknown_52;
        private int unknown_53;
        private int unknown_54;
        private int unknown_55;
        /// <summary>
        /// Set to 50 only by the final catch-all layout; every other branch leaves it unchanged.
        /// </summary>
        private int fan_on_temp_flash;

        //------------------------------limits------------------------------------------//
        private int VC_MINIMUM;
        private int VC_MINIMUM_RX8;
        private int VC_MINIMUM_RX8G2;
        private int VC_MAXIMUM;
        private double VC_VOLT_MAX;
        private double VC_VOLT_MIN;
        private double VC_VOLT_MIN_RX8G2;
        private double VC_VOLT_MAX_RX8;
        private int BEC_VOLTAGE_MIN;
        private int BEC_VOLTAGE_MAX;
        private int BEC_VOLTAGE_MIN_RX8G2;
        private int BEC_VOLTAGE_MAX_RX8G2;
        private int FAN_ON_TEMP;
        private int FAN_OFF;
        private int MIN_BOOST;
        private int MAX_BOOST;
        private int MAX_BOOST_TESTING;
        private int MIN_TURBO_BOOST;
        private int MAX_TURBO_BOOST;
        private int MIN_TURBO_DEL;
        private int MAX_TURBO_DEL;
        private int MAX_TURBO_RAMP;
        private int MIN_TURBO_RAMP;
        private int MAX_TURBO_DECAY;
        private int MIN_TURBO_DECAY;
        private int MIN_TIMING_MIX;
        private int MAX_TIMING_MIX;
        private int TASENSORLESS;

        //------------------------------defaults----------------------------------------//
        private int BRMINDEFAULT;
        private int THMINDEFAULT;
        private int MIN_COUNT_HI_DEF;
        private int MIN_COUNT_LO_DEF;
        private int MAX_COUNT_HI_DEF;
        private int MAX_COUNT_LO_DEF;
        private int DBDEFAULT;
        private int TADEFAULT;
        private int NWDEFAULT;
        private int RSDEFAULT;
        private int BSDEFAULT;
        private int VCDEFAULT;
        private int TPDEFAULT;
        private int MTDEFAULT;
        private int PCDEFAULT;
        private int CLDEFAULT;
        private int BSTDEFAULT;
        private int TBDEFAULT;
        private int TDDEFAULT;
        private int TMDEFAULT;
        private int BECDEFAULT;
        private int ACTIVEBRAKEDEFAULT;
        private int STOCKBRAKEDEFAULT;
        private int ACTIVEBRAKEDURATION;
        private int STARTRPMDEFAULT;
        private int ENDRPMDEFAULT;
        private int STARTRPMDEFAULT1S;
        private int ENDRPMDEFAULT1S;
        private int STARTRPMDEFAULT_ENGAGE;
        private int ENDRPMDEFAULT_ENGAGE;
        private int RANGERPMDEFAULT_ENGAGE;
        private int STARTRPMDEFAULT1S_ENGAGE;
        private int ENDRPMDEFAULT1S_ENGAGE;

        //------------------------------slider steps------------------------------------//
        private int[] dbVals;
        private int[] bsVals;
        private int[] rsVals;
        private int[] clVals;
        private int[] nwVals;
        private int[] pcVals;
        private int[] taVals;
        private int activeBrakeSliderValGeneratedInFormatValuesTakenFromESC;

        //------------------------------values shown on the screen (lbl*)---------------//
        private int lblDB;
        private int lblTA;
        private int lblTA2;
        private int lblNW;
        private int lblRS;
        private int lblBS;
        private int lblVC;
        private int lblTP;
        private int lblMT;
        private int lblPC;
        private int lblCL;
        private int lblBST;
        private int lblBST2;
        private int lblTB;
        private int lblTB2;
        private decimal lblTD;
        private decimal lblTD2;
        private decimal lblTR;
        private decimal lblTR2;
        private int lblTM;
        private int lblTPRO;
        private int lblSO;
        private int lblSO2;
        private int lblDIR;
        private int lblONES;
        private int lblTH_M;
        private int lblBR_M;
        private int lblSBR;
        private int lblBEC;
        private int lblAB;
        private int lblBD;
        private int lblFAN;
        private int lblRPM_START;
        private int lblRPM_START2;
        private int lblRPM_END;
        private int lblRPM_END2;
        private int lblRPM_RANGE;
        private int lblRPM_RANGE2;

        //------------------------------database----------------------------------------//
        private OleDbConnection myConn;
        private OleDbDataAdapter dAdapter;
        private DataSet dset;
        private DataViewManager dviewmanager;
        /// <summary>
        /// Parallel to firmwareVersions, releaseVersions and firmwareVersiondefaultkeys, with one
        /// Firmware row per position, filled in firmware_version order. Each array must have room
        /// for every row of the device type. Otherwise the write throws IndexOutOfRangeException,
        /// which the OleDbException handler does not catch.
        /// </summary>
        private int[] id;
        private string[] firmwareVersions;
        private string[] releaseVersions;
        private int[] firmwareVersiondefaultkeys;
        /// <summary>
        /// Indexed like firmwareVersions, not packed: slot x receives id[x] only when entry x is
        /// newer than the device, and the other slots keep whatever they held before.
        /// </summary>
        private int[] newerVersions;
        /// <summary>
        /// Holds the result for the last entry CompareDBToCurrentVersion examined, not whether any
        /// entry was newer.
        /// </summary>
        private bool newerVersionExists;
        private int recordnumber;
        /// <summary>
        /// How many leading entries of the loaded firmware arrays CompareDBToCurrentVersion
        /// examines. It must not exceed the number of array slots.
        /// </summary>
        private int newerrecordquantity;
        /// <summary>
        /// Key whose Defaults row supplies default settings. GetQuantityOfNewerFirmwareVersions
        /// updates it only on an exact text match with strdeviceVersion, and leaves it unchanged
        /// otherwise.
        /// </summary>
        private int defaultkey;
        /// <summary>
        /// Parsed with Convert.ToInt16 and Convert.ToInt32 by the settings, defaults and comparison
        /// methods, so it must hold plain digits before they run. It is also compared as exact text
        /// against firmware_version. At 232 or above, the block count depends on strdeviceType.
        /// </summary>
        private string strdeviceVersion;
        /// <summary>
        /// Bound as the esc_type query parameter. When the version is 232 or above, Equals is
        /// called on it to choose between seven blocks and 57 columns, so it must be non-null
        /// there.
        /// </summary>
        private string strdeviceType;
        private string deviceChecker;
        /// <summary>
        /// This field and the next two receive, in order, the text of textBoxData1, textBoxData2
        /// and textBoxData3 when LoadHexFiles runs.
        /// </summary>
        private string _softwareToUpdateToBootLoaderLoader;
        private string _softwareToUpdateToBootLoader;
        private string _softwareToUpdateToDragonSL;

        //------------------------------form state--------------------------------------//
        private int expandWidth;
        private int expandVal;
        /// <summary>
        /// The turbo expansion adds 2 pixels per step for this many steps, and the shrink removes 4
        /// pixels per step for half as many steps, using integer division. An even value makes the
        /// two match: 30 adds 60 and removes 60, while 31 adds 62 but removes 60.
        /// </summary>
        private int expandTurboVal;
        private int selectedThrottleProfile;
        private int selectedBrakeProfile;
        private bool databound;
        private bool escDisconnected;
        /// <summary>
        /// Set by the expand and shrink methods, which never read it. Callers must check it so that
        /// they do not widen or narrow the form twice.
        /// </summary>
        private bool formIsExpanded;
        /// <summary>
        /// Written by the turbo expand and shrink methods only; neither method reads it before
        /// resizing.
        /// </summary>
        private bool formIsExpandedTurbo;
        private bool showSensoredDialog;
        private bool suppressCheckboxEvent;
        private bool suppressLipoCheckboxEvent;
        private bool skipUpdatingUserProfiles;
        private bool justconnected;
        /// <summary>
        /// Held false while GetCurrentSettings or GetThrottleProfiles is talking to the device, and
        /// set true again afterward, whether the reads succeed or fail.
        /// </summary>
        private bool checkConnection;

        //------------------------------worker threads----------------------------------//
        private Thread trd;
        private Thread trd0;
        private Thread trd1;
        private Thread trd2;
        private Thread trd3;
        private Thread trd4;
        private Thread trd5;

        #endregion FORM VARIABLES
    }
}

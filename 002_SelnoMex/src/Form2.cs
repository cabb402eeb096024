/*
 * Holds the state and cleanup of a Windows Forms window for tuning a speed controller. It declares
 * controls, integer copies of each controller setting, firmware version lists, database access
 * objects, worker threads, and shared communication and state objects. The controls are declared
 * in matching sets per setting: a track bar, a name label, a value label, down and up buttons, and
 * a context menu with minimum, maximum and default items. Every field starts at its type's
 * default, so integers read zero, flags read false, and arrays, controls and objects are null
 * until something assigns them. Disposal releases the component container first, then hands over
 * to the base form.
 */
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using SmoothProgressBar;
using DMSoft;
using UMD.HCIL.Piccolo;

namespace SelnoMex
{
	public partial class Form2 : System.Windows.Forms.Form
	{
        /// <summary>
        /// When the form is disposed with disposing true, IContainer.Dispose disposes every
        /// component that was added to this container. Anything held in it needs no separate
        /// cleanup.
        /// </summary>
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// A TrackBar's Value must stay within its Minimum and Maximum. Assigning a value outside
		/// that range throws ArgumentOutOfRangeException, so values read from the device or a
		/// profile must be clamped or checked before they are written to any track bar here.
		/// </summary>
		private System.Windows.Forms.TrackBar trackBarDragBrake;
        private System.Windows.Forms.Label labelDragBrake;
        private System.Windows.Forms.Label labelDragBrakeLED;
        private System.Windows.Forms.TrackBar trackBarNeutralWidth;
        private System.Windows.Forms.Label labelNeutralWidth;
        private System.Windows.Forms.Label labelNeutralWidthLED;
        private System.Windows.Forms.Label labelThrottleProfileLED;
        private System.Windows.Forms.Label labelCurrentLimitLED;
        private System.Windows.Forms.Label labelVoltageCutoff;
        private System.Windows.Forms.TrackBar trackBarThrottleProfile;
        private System.Windows.Forms.Label labelCurrentLim;
        private System.Windows.Forms.TrackBar trackBarCurrentLimit;
        private System.Windows.Forms.Label labelThrottleProfile;
        private System.Windows.Forms.TrackBar trackBarVoltageCutoff;
        private System.Windows.Forms.Label labelPushControl;
        private System.Windows.Forms.TrackBar trackBarPushControl;
        private System.Windows.Forms.Label labelVoltageCutoffLED;
        private System.Windows.Forms.Label labelPushControlLED;

        private System.Windows.Forms.Button buttonLoadProfile;
        private System.Windows.Forms.Button buttonSaveProfile;
        private System.Windows.Forms.Button buttonDisplayDefaults;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button buttonViewAllVersions;
        private System.Windows.Forms.Button buttonUpdateUserSettings;
        private System.Windows.Forms.Button buttonCurrentValues;
        private System.Windows.Forms.TextBox textBoxUploadData;

        /// <summary>
        /// A compile-time constant that is inlined wherever it is used, so it cannot change at run
        /// time. Unlike the maximum on the next line, it needs no initialisation.
        /// </summary>
        private const int minVersionForThisHotWire = 28;
        /// <summary>
        /// An instance field, so it reads zero until assigned. Any comparison against it that runs
        /// before assignment treats every version as above the maximum.
        /// </summary>
        private int maxVersionForThisHotWire;
      
	    private bool onlyMostRecentVersionIsInTheDB;

        /// <summary>
        /// Byte arrays hold values from 0 to 255 only. Arithmetic on elements promotes to int, and
        /// casting a result back to byte keeps only the low eight bits, so 300 becomes 44.
        /// </summary>
        private byte[] defaultvalues;
        private byte[] defaultthrottlevalues;
        
        private System.Windows.Forms.TrackBar trackBarReverseType;
        private System.Windows.Forms.Label labelReverseTypeLED;
        private System.Windows.Forms.Label labelReverseType;
        private System.Windows.Forms.Button buttonDoUpdate;
        private System.Windows.Forms.ComboBox comboBoxFirmwareVersions;
        private System.Windows.Forms.TextBox textBoxData1;
        private System.Windows.Forms.TextBox textBoxData2;
        private System.Windows.Forms.TextBox textBoxData3;
        private System.Windows.Forms.Button downbutton0;
        private System.Windows.Forms.Button downbutton1;
        private System.Windows.Forms.Button downbutton2;
        private System.Windows.Forms.Button downbutton3;
        private System.Windows.Forms.Button downbutton4;
        private System.Windows.Forms.Button downbutton5;
        private System.Windows.Forms.Button upbutton0;
        private System.Windows.Forms.Button upbutton1;
        private System.Windows.Forms.Button upbutton2;
        private System.Windows.Forms.Button upbutton3;
        private System.Windows.Forms.Button upbutton4;
        private System.Windows.Forms.Button upbutton5;
        private System.Windows.Forms.Button downbutton4b;
        private System.Windows.Forms.Button upbutton4b;

        /// <summary>
        /// These integers mirror individual controller settings, and each reads zero until it is
        /// filled. Because they are int, values stored back into a byte array must fit 0 to 255 or
        /// be truncated by the cast.
        /// </summary>
        private int flash_init_val;
        private int brake_type;
        private int brake_throttle_shift;
        private int reverse_throttle_shift;
        private int v_cutoff;
        private int custom_v_cutoff;
        private int unknown_6;
        private int drag_brake;
        private int punch_control;
        private int fore_throttle_profile;
        private int rev_throttle_profile;
        private int anti_drag_max;
        private int min_count1;
        private int min_count2;
        private int mid_count1;
        private int mid_count2;
        private int max_count1;
        private int max_count2;
        private int center_pad;
        private int unknown_19;
        private int unknown_20;
        private int unknown_21;
        private int unknown_22;
        private int unknown_23;
        private int unknown_18;
        private int throttleprofilememoryaddress;
        private int abletoreadthrottleprofilememoryarea;
        
        /// <summary>
        /// Public, so other classes hold the same array reference and can change its elements
        /// directly. A change made through either reference is seen by both.
        /// </summary>
        public int[] formattedForTrackbarCurrentUserValues;
        private byte[] userUnformattedCurrentValues;
        internal byte[] userThrottleProfileValues;

        private int VC_MINIMUM;
        private int VC_MAXIMUM;
        private double VC_VOLT_MAX;
        private double VC_VOLT_MIN;
        /// <summary>
        /// Byte constants, so each compares directly against a single byte from a settings array
        /// without a cast. The four values are distinct, which lets a switch on the byte pick one
        /// case.
        /// </summary>
        private const byte VC_NONE= 1;
        private const byte VC_2SLIPO = 81;
        private const byte VC_3SLIPO = 121;
        private const byte VC_CUSTOM = 254;

        /// <summary>
        /// Each array is null until allocated, and indexing it before then throws
        /// NullReferenceException.
        /// </summary>
        private int[] dbVals;
        private int[] clVals;
        private int[] nwVals;
        private int[] pcVals;
        private int lblDB;
        private int lblNW;
        private int lblCL;
        private int lblPC;
        private int lblVC;
        private int lblTP;
        private int lblRT;
        private int lblRS;
        private int lblBS;
        private int lblBP;

        /// <summary>
        /// Nothing in the types ties these arrays' lengths together. Code that reads them side by
        /// side with one index must keep them the same length, or the shorter one throws
        /// IndexOutOfRangeException.
        /// </summary>
        private int[] id;
        private string[] firmwareVersions;
        private string[] releaseVersions;
        private int[] firmwareVersiondefaultkeys;
        private int[] newerVersions;
        private bool newerVersionExists;
        private string _deviceVersion;
        private string strdeviceVersion;
        private string strdeviceType;

        /// <summary>
        /// Reads zero until assigned, so a lookup that runs before it is set uses key zero.
        /// </summary>
        private int defaultkey;

        private int recordnumber;
        private int newerrecordquantity;
        private System.Windows.Forms.Button downbutton6;
        private System.Windows.Forms.Button buttonUpdateUserDefinedProfilesInDb;
        private System.Windows.Forms.Label labelReverseStrengthLED;
        private System.Windows.Forms.TrackBar trackBarReverseStrength;
        private System.Windows.Forms.Label labelReverseStrength;
        private System.Windows.Forms.Button upbutton6;
        private bool databound;
        private System.Windows.Forms.Button downbutton7;
        private System.Windows.Forms.Button upbutton7;
        private System.Windows.Forms.Label labelBrakeProfileLED;
        private System.Windows.Forms.Label labelBrakeProfile;
        private System.Windows.Forms.TrackBar trackBarBrakeProfile;

        /// <summary>
        /// Both flags start false, so until they are set the form treats the controller as
        /// connected and itself as not expanded.
        /// </summary>
        private bool escDisconnected;
        private bool formIsExpanded;

        private SkinCrafter SkinOb;

        /// <summary>
        /// Public, so other classes can replace this object. Every user of the field sees the
        /// replacement.
        /// </summary>
        public CommDevice _commDev;

        private SmoothProgressBar.SmoothProgressBar smoothProgressBar1;
        private SmoothProgressBar.SmoothProgressBar smoothProgressBar2;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler may update progress
        /// bars and labels directly. A long handler blocks the window while it runs.
        /// </summary>
        private System.Windows.Forms.Timer tmrProgressBar;
        private SmoothProgressBar.SmoothProgressBar smoothProgressBar3;

        private System.Windows.Forms.TextBox textBoxDefaultKey;
        /// <summary>
        /// Value is a decimal and must lie within Minimum and Maximum, otherwise assigning it
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown1;

        /// <summary>
        /// The connection must be open for commands to run, but a data adapter's Fill opens and
        /// closes a closed connection on its own. The DataSet keeps the fetched rows in memory
        /// after the connection closes.
        /// </summary>
        private System.Data.OleDb.OleDbConnection myConn;
        private System.Data.OleDb.OleDbDataAdapter dAdapter;
        private System.Data.DataSet dset;

        /// <summary>
        /// A DataViewManager gives per-table default views over a DataSet. It reflects the rows of
        /// whichever DataSet it is bound to.
        /// </summary>
        private System.Data.DataViewManager dviewmanager;

        private System.Windows.Forms.TextBox textBoxCurrentVersion;

        /// <summary>
        /// Without an access modifier, class members in C# are private, so these strings behave
        /// like the private fields above.
        /// </summary>
        string _softwareToUpdateToBootLoaderLoader;
        string _softwareToUpdateToBootLoader;
        string _softwareToUpdateToDragonSL;
        string _softwareToUpdateTobootloader_version;

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;
        /// <summary>
        /// A ContextMenuStrip appears on right-click only on controls whose ContextMenuStrip
        /// property refers to it. A ToolStripComboBox inside it keeps its own selected item apart
        /// from the track bar's value.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuDragBrake;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxDragBrake;
        private System.Windows.Forms.ContextMenuStrip contextMenuReverseType;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseTypeDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseType1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseType2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseType3;
        private System.Windows.Forms.ContextMenuStrip contextMenuThrottleProfile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP5;
        private System.Windows.Forms.ContextMenuStrip contextMenuVoltageCutoff;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVCCustom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC1S;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC2S;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC3S;
        private System.Windows.Forms.ContextMenuStrip contextMenuPushControl;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripComboBox toolStripPushControlComboBox;
        private System.Windows.Forms.ContextMenuStrip contextMenuBrakeStrength;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBSMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBSMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBSDefault;
        private System.Windows.Forms.ContextMenuStrip contextMenuNeutralWidth;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripComboBox toolStripNeutralWidthComboBox;
        private System.Windows.Forms.ContextMenuStrip contextMenuCurrentLimit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripComboBox toolStripCurrentLimitComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ContextMenuStrip contextMenuReverseStrength;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ContextMenuStrip contextMenuBrakeProfile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.TrackBar trackBarBrakeStrength;
        private System.Windows.Forms.Label labelBrakeStrengthLED;
        private System.Windows.Forms.Button downbutton8;
        private System.Windows.Forms.Button upbutton8;
        private System.Windows.Forms.Label labelBrakeStrength;

        /// <summary>
        /// Controls may only be touched from the thread that created them. Code running on these
        /// threads must marshal updates through Invoke or BeginInvoke, or Windows Forms may throw
        /// InvalidOperationException in debug builds.
        /// </summary>
        private System.Threading.Thread trd;
        private System.Threading.Thread trd1;
        private System.Threading.Thread trd2;
        private System.Threading.Thread trd3;
        private System.Threading.Thread trd4;
        private System.Threading.Thread trd5;
        private System.Windows.Forms.Button buttonThrottleProfile;
        /// <summary>
        /// DoWork runs on a thread-pool thread, so it must not touch controls. ProgressChanged and
        /// RunWorkerCompleted are raised through the synchronisation context captured at
        /// RunWorkerAsync, which is the UI thread when started from the form.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerPinger;
        private CustomUIControls.TaskbarNotifier taskbarNotifier;
        
        private System.Windows.Forms.TabControl tabControlUserSettings;
        private System.Windows.Forms.TabPage tabPageSetup;
        private System.Windows.Forms.TabPage tabPageThrottle;
        private System.Windows.Forms.TabPage tabPageBrake;
        private System.Windows.Forms.TabPage tabPageReverse;
        private System.Windows.Forms.Panel panelSetup;
        private System.Windows.Forms.Panel panelThrottle;
        private System.Windows.Forms.Panel panelBrake;
        private System.Windows.Forms.Panel panelReverse;

        private bool checkConnection;

        /// <summary>
        /// Public, so other classes can read and replace it. Every user of the field sees the
        /// replacement.
        /// </summary>
        public StateManager _stateMgr;

        private FormHW frmhw;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// True only on an explicit Dispose call. On the finalizer path it is false, and
			// managed objects are left alone because they may already have been finalised.
			if( disposing )
			{
                // The container is null if no components were ever added to it, and calling
                // Dispose on null would throw NullReferenceException.
                if ( components != null )
				{
					components.Dispose();
				}
			}
			// Always runs, on both paths, so the base form can release its window handle and
			// dispose the controls in its Controls collection.
			base.Dispose( disposing );
		}

    }
}

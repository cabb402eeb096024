/*
 * Holds the declarations and state behind the speed-controller settings form, plus its Dispose
 * override. Most settings are declared as the same group of controls: a TrackBar, a caption Label,
 * an "LED" Label, down/up buttons and a ContextMenuStrip with Max, Min and Default items. Integer
 * tables turn a position into a setting value. A set of int fields is named after controller
 * parameters, and arrays and strings track firmware versions and update targets. Dispose releases
 * the designer's components container and then always hands off to the base Form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Management;
using System.Threading;
using Microsoft.Win32;    // Registry
using CustomUIControls;


namespace SelnoMex
{
	public partial class FormFX : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owns the non-control components the designer registers, such as the timer, tooltips,
		/// context menus and background worker. Dispose checks it for null, so it may legitimately
		/// stay unset.
		/// </summary>
		private System.ComponentModel.IContainer components;
		// MAX HW VERSION ALLOWED
		private const int minVersionForThisHotWire = 28;
		#region private variables
		private System.Windows.Forms.Panel panelBrakeSettings;
		/// <summary>
		/// The drag brake slider and its caption; the LED label declared after it shows the value
		/// beside the slider. Neutral width, throttle profile, current limit, voltage cutoff and
		/// push control repeat this pattern below.
		/// </summary>
		private System.Windows.Forms.TrackBar trackBarDragBrake;
		private System.Windows.Forms.Label labelDragBrake;

		private System.Windows.Forms.Label labelDragBrakeLED;
		private System.Windows.Forms.TrackBar trackBarNeutralWidth;
		private System.Windows.Forms.Label labelNeutralWidth;
		private System.Windows.Forms.Label labelNeutralWidthLED;
		private System.Windows.Forms.Label labelThrottleProfileLED;
		private System.Windows.Forms.Label labelCurrentLimitLED;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label labelVoltageCutoff;
		private System.Windows.Forms.TrackBar trackBarThrottleProfile;

		private System.Windows.Forms.Label labelCurrentLim;
		private System.Windows.Forms.TrackBar trackBarCurrentLimit;
		private System.Windows.Forms.Panel panelSetup;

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

		/// <summary>
		/// Right-click menu for drag brake: Max, Min and Default items, then a separator and a
		/// ToolStripComboBox. The reverse strength, neutral width, current limit and push control
		/// menus repeat this layout.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextMenuDragBrake;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeMax;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeMin;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeDefault;

		// REVERSE
		private System.Windows.Forms.ContextMenuStrip contextMenuReverseType;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseTypeDefault;

		// ADMIN
		private System.Windows.Forms.Button buttonViewAllVersions;
		private System.Windows.Forms.Button buttonUpdateUserSettings;
		private System.Windows.Forms.Button buttonCurrentValues;
		private System.Windows.Forms.TextBox textBoxUploadData;
		private System.Windows.Forms.TrackBar trackBarReverseType;
		private System.Windows.Forms.Label labelReverseTypeLED;
		private System.Windows.Forms.Label labelReverseType;
		private System.Windows.Forms.Button buttonDoUpdate;
		private System.Windows.Forms.ComboBox comboBoxFirmwareVersions;
		private System.Windows.Forms.TextBox textBoxData1;
		private System.Windows.Forms.TextBox textBoxData2;
		private System.Windows.Forms.TextBox textBoxData3;
		/// <summary>
		/// The downbutton/upbutton pairs are numbered 0 to 7, with extra "b" variants for 1 and 4.
		/// Which slider each pair moves is not fixed by these declarations.
		/// </summary>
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
		private System.Windows.Forms.TextBox textBoxDefaultKey;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		/// <summary>
		/// A Windows Forms Timer, so its Tick handler runs on the UI thread and may touch controls
		/// directly.
		/// </summary>
		private System.Windows.Forms.Timer tmrProgressBar;
		private System.Windows.Forms.Button downbutton1b;
		private System.Windows.Forms.Label labelReverseStrength;
		private System.Windows.Forms.TrackBar trackBarReverseStrength;
		private System.Windows.Forms.Label labelReverseStrengthLED;
		private System.Windows.Forms.Button upbutton1b;
		private System.Windows.Forms.TextBox textBoxCurrentVersion;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBoxDragBrake;

		private System.Windows.Forms.ContextMenuStrip contextMenuReverseStrength;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRSMax;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRSMin;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRSDefault;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripComboBox toolStripReverseStrengthComboBox;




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

		private System.Windows.Forms.ContextMenuStrip contextMenuPushControl;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCMax;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCMin;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCDefault;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripComboBox toolStripPushControlComboBox;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseType1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseType2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseType3;
		private System.Windows.Forms.ContextMenuStrip contextMenuThrottleProfile;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP5;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP3;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP1;
		/// <summary>
		/// Voltage cutoff menu with VC1S, VC2S and VC3S choices and a Custom item, separated by
		/// toolStripSeparator7.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextMenuVoltageCutoff;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVCCustom;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC3S;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC2S;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC1S;
		// VOLTAGE CUTOFF
		const byte VC_NONE   =    1;
		/// <summary>
		/// Kept as bytes so each fits in one device byte. VC_2SLIPO (81) and VC_3SLIPO (121) lie
		/// below VC_MAXIMUM (161), VC_CUSTOM (254) above it.
		/// </summary>
		const byte VC_2SLIPO =   81;
		const byte VC_3SLIPO =  121;
		const byte VC_CUSTOM =  254;
		/// <summary>
		/// Two separate ToolTip components; each keeps its own delay and visibility settings for
		/// the controls assigned to it.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolTip toolTip2;

		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TrackBar trackBarBrakeStrength;
		private System.Windows.Forms.TrackBar trackBarBrakeProfile;
		private System.Windows.Forms.Label labelBrakeProfile;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button downbutton6;
		private System.Windows.Forms.Button downbutton7;
		private System.Windows.Forms.Button upbutton6;
		private System.Windows.Forms.Label labelBrakeStrengthLED;
		private System.Windows.Forms.Label labelBrakeProfileLED;
		private System.Windows.Forms.Button upbutton7;
		private System.Windows.Forms.ContextMenuStrip contextMenuBrakeStrength;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMaximumBS;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMinimumBS;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDefaultBS;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripComboBox toolStripBrakeStrengthComboBox;
		private System.Windows.Forms.Button buttonExit;
		private System.Windows.Forms.ContextMenuStrip contextMenuBrakeProfile;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
		private System.Windows.Forms.Button buttonThrottleProfile;

		/// <summary>
		/// DoWork runs on a thread-pool thread, so it must not touch controls. UI updates belong in
		/// ProgressChanged or RunWorkerCompleted, which run on the UI thread.
		/// </summary>
		private System.ComponentModel.BackgroundWorker backgroundWorkerPinger;

		// throttle profiles
		#region throttle profiles variables

		private System.Windows.Forms.Label labelThrottleMinimum;
		private System.Windows.Forms.TrackBar trackBarThrottleMinimum;
		/// <summary>
		/// Groups the settings into four pages: setup, throttle, brake and reverse.
		/// </summary>
		private System.Windows.Forms.TabControl tabControlUserSettings;
		private System.Windows.Forms.TabPage tabPageSetup;
		private System.Windows.Forms.TabPage tabPageThrottle;
		private System.Windows.Forms.TabPage tabPageBrake;
		private System.Windows.Forms.TabPage tabPageReverse;
		private System.Windows.Forms.Panel panelReverse;
		private System.Windows.Forms.Button downbuttonThrottleMinimum;
		private System.Windows.Forms.Button upbuttonThrottleMinimum;
		private System.Windows.Forms.Label labelThrottleMinimumLED;

		/// <summary>
		/// One int per setting, named with the same letters as the tables and sliders above: DB,
		/// NW, CL, PC, VC, TP, RT, RS, BS, BP and TMIN.
		/// </summary>
		int lblDB;
		int lblNW;
		int lblCL;
		int lblPC;
		int lblVC;
		int lblTP;
		int lblRT;
		int lblRS;
		int lblBS;
		int lblBP;
		int lblTMIN;

		/// <summary>
		/// These strings are null until assigned, so string methods called on them before then
		/// throw.
		/// </summary>
		string _deviceVersion;

		#endregion

		#region skincrafter
		private DMSoft.SkinCrafter SkinOb;
		#endregion

		// admin functions
		private System.Data.OleDb.OleDbConnection myConn;
		/// <summary>
		/// OleDbDataAdapter.Fill opens a closed connection itself and closes it again afterwards; a
		/// connection that is already open is left open.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter dAdapter;
		private System.Data.DataSet dset;
		private System.Data.DataViewManager dviewmanager;



		/// <summary>
		/// The four update-target names start null.
		/// </summary>
		private string _softwareToUpdateToBootLoaderLoader;
		private string _softwareToUpdateToBootLoader;
		private string _softwareToUpdateToDragonSL;
		private string _softwareToUpdateTobootloader_version;

		#endregion

		public CommDevice _commDev;          // general purpose
		public StateManager _stateMgr;       // general purpose

		/// <summary>
		/// Windows Forms controls may only be touched from the thread that created them. Code
		/// running on any of these threads must go through Invoke or BeginInvoke to update the
		/// form.
		/// </summary>
		private System.Threading.Thread trd;
		private System.Threading.Thread trd1;
		private System.Threading.Thread trd2;
		private System.Threading.Thread trd3;
		private System.Threading.Thread trd4;
		private System.Threading.Thread trd5;

		FormHW frmhw;
		/// <summary>
		/// A reference that stays null until assigned, like frmhw above.
		/// </summary>
		CustomUIControls.TaskbarNotifier taskbarNotifier;
		/// <summary>
		/// Standard dispose pattern. disposing is true when called through Dispose() and false from
		/// the finalizer, where other managed objects must not be touched, so components is
		/// released only in the first case.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components stays null when the designer registered nothing, so calling Dispose
				// on it without this check would throw.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs in both cases so the base Form always releases its window handle and child
			// controls.
			base.Dispose( disposing );
		}


	}

}

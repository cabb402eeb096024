/*
 * Downloads a controller's logged runs, or loads them from a file, splits them into sessions, and
 * plots up to eight channels of the chosen run on a GraphLib PlotterDisplayEx. A worker thread
 * fetches the raw log through CommDevice, then marshals parsing, menu enabling, run listing and
 * drawing back onto the UI thread in that order. Selecting a run copies its data points into
 * per-channel ArrayLists. DisplayDataGraphs then rebuilds every data source from those lists plus
 * the unit, pole, resolution, layout and colour fields whenever a menu changes. In live mode the
 * Graph and sample-rate menus also patch three bytes of the controller's settings block and write
 * the block back.
 */
#define DEBUG


using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;

using System.Threading;

using System.IO;
using System.Text;

using GraphLib;

namespace SelnoMex
{
    public class FormGraphMain : Form
    {

        private const int TIME_CALIB = 300;
        // Resolution Size
        private const int hiRes = 30;
        /// <summary>
        /// Each resolution value is the number of samples that spans one minute at one sample time:
        /// 30 at 2 s, 60 at 1 s, 120 at 0.5 s, 300 at 0.2 s and 600 at 0.1 s. RenderXLabel uses
        /// these counts to turn a sample index into minutes, and InitializeDisplay uses them to
        /// pick the default x width.
        /// </summary>
        private const int medHiRes = 60;
        private const int medRes = 120;
        private const int medLoRes = 300;
        private const int loRes = 600;

        #region private Member Variables

        /// <summary>
        /// Type code and version text split from the bootloader version string on load. Closing
        /// uses them to hand control back to the matching form.
        /// </summary>
        private string strdeviceVersion;
        private string strdeviceType;
        /// <summary>
        /// Data points of the run last passed to PopulateDataLists, kept in the order the session
        /// returned them.
        /// </summary>
        private Session.DataPoint[] _points;

        /// <summary>
        /// Runs parsed from the last download or file. Null means nothing is loaded, and the last
        /// element is treated as the most recent run.
        /// </summary>
        private Session[] _sessions;

        public StateManager _stateMgr;            // reference to the FormMain state manager for timer calls, etc.
        
        private FormR1 frmr1;       // reference for firmware comparison
        private FormHW frmhw;  // reference for firmware comparison

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem displayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem antiAliasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem highQualityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem highSpeedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stackedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verticallyAlignedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiledVerticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiledHorizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalAutoscaledToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiledVerticalAutoscaledToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiledHorizontalAutoscaledToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verticallyAlignedAutoscaledToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem colorSchemesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem whiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem grayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lightBlueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem animatedGraphDemoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem greenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem singleDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eraseDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemThrottle;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPWM;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVoltage;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRipple;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrent;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEscTemp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSpeed;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorTemp;
        private System.Windows.Forms.ToolStripMenuItem saveDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loggingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sampleTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loggingOffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem every2SecondsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem every1SecondsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem every05SecondsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem every02SecondsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem every01SecondsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imperialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem metricCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem poleMotorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem poleMotorToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem englishFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem metricFToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxRuns;
        private System.Windows.Forms.ToolStripMenuItem resolutionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem highResToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem medHighResToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem medResToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem medLowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lowResToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem metricToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ProgressBar progressBarDownload;
        private System.Windows.Forms.ToolStripMenuItem motorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem twoPoleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fourPoleToolStripMenuItem;

        /// <summary>
        /// Number of data sources rebuilt on each redraw. The channel switch in DisplayDataGraphs
        /// and the colour loops in ApplyColorSchema both index DataSources from 0 to NumGraphs - 1,
        /// so all three have to agree.
        /// </summary>
        private int NumGraphs = 8;
        /// <summary>
        /// Layout key read by DisplayDataGraphs and OnTimerTick. A string matched by no case leaves
        /// the enabled sources with no length or samples set.
        /// </summary>
        private string GraphType = "VERTICAL_ALIGNED_AUTO";
        /// <summary>
        /// Colour key read by ApplyColorSchema and UpdateColorSchemaMenu. An unknown key leaves the
        /// current plot colours as they are.
        /// </summary>
        private string CurColorSchema = "BLACK";

        /// <summary>
        /// A 40 ms timer that animates the demo layout. It is created and started in the
        /// constructor and stopped and disposed in OnClosed.
        /// </summary>
        private PrecisionTimer.Timer mTimer = null;
        private System.DateTime lastTimerTick = System.DateTime.Now;

        // Graph Items
        private bool throttleEnabled = false;
        /// <summary>
        /// Each flag mirrors the matching Graph menu item. DisplayDataGraphs draws a channel when
        /// either the flag or the item's Checked state is true.
        /// </summary>
        private bool pwmEnabled = false;
        private bool voltageEnabled = false;
        private bool rippleEnabled = false;
        private bool currentEnabled = false;
        private bool escTempEnabled = false;
        private bool speedEnabled = false;
        private bool motorTempEnabled = false;

        /// <summary>
        /// Rate code written to the controller's settings block. It equals the sample time in
        /// seconds times 50, so the default 10 stands for 0.2 s, and 0 turns logging off.
        /// </summary>
        private byte logSampleFreq = 10;
        /// <summary>
        /// Bit masks of the channels the controller should log. They are built from LogBitLo and
        /// LogBitHi flags and written next to the rate code in the settings block.
        /// </summary>
        private byte logEnableHiByte = (byte) 0;
        private byte logEnableLoByte = (byte) 0;
        
        /// <summary>
        /// Offsets into the settings byte array returned by frmr1.GetCurrentSettings.
        /// UpdateSpeedControlUserSettings patches the rate and the two enable bytes at these
        /// offsets before sending the block back.
        /// </summary>
        private int log_samp_freq = 47;
        private int log_samp_enable_hi = 48;
        private int log_samp_enable_lo = 49;

        /// <summary>
        /// Reset source reported by the selected run. It starts at 0xff until a run is chosen.
        /// </summary>
        private int resetSource = 0xff;

        // actual total run time in seconds - there might be some inaccuracies!
        private int totalRunTime = 0;

        /// <summary>
        /// Sample time in seconds of the selected run. RenderXLabel compares it exactly with 0.1,
        /// 0.5, 1 and 2; any other value, including the default 0.2, uses the
        /// 300-samples-per-minute divisor.
        /// </summary>
        private double SAMPLE_TIME_THIS_RUN = 0.2;
        private int frequency = 0x05;
        /// <summary>
        /// Grid spacing and visible x span, both in samples, set together by InitializeDisplay from
        /// the rate code. The resolution menu changes only xWidth afterwards.
        /// </summary>
        private int minuteGridMark = medLoRes;
        private int xWidth = medLoRes;
        /// <summary>
        /// Series for the channel slot currently being built in DisplayDataGraphs. It is reassigned
        /// for each enabled channel and only holds meaning inside that loop.
        /// </summary>
        private ArrayList list = new ArrayList();

        /// <summary>
        /// Per-channel values of the selected run in sample order, refilled by PopulateDataLists.
        /// DisplayDataGraphs reads them and builds unit- or pole-adjusted copies, so these lists
        /// stay as parsed.
        /// </summary>
        private ArrayList _throttle = new ArrayList();
        private ArrayList _pwm = new ArrayList();
        private ArrayList _voltage = new ArrayList();
        private ArrayList _ripple = new ArrayList();
        private ArrayList _current = new ArrayList();
        private ArrayList _escTemp = new ArrayList();
        private ArrayList _speed = new ArrayList();
        private ArrayList _motorTemp = new ArrayList();

        

        /// <summary>
        /// Scaling and thermistor constants handed to Session.ParseMultiSessionData.
        /// ParseDownloadedData sets them per controller type just before each parse.
        /// </summary>
        private double _currentFactor = 0;
        private double _voltageFactor = 0;

        private double _tempB = 0;
        private double _motorTempB = 0;

        private double _tempR2 = 0;
        private double _motorTempR2 = 0;

        private double _motorTempV = 0.0;

        /// <summary>
        /// Raw bytes from the last download. It is null after a failed download and empty when the
        /// controller reported no data.
        /// </summary>
        private byte[] _loggedData = null;

        /// <summary>
        /// Display name of the controller type. It is "DEMO" until a recognised type is parsed, and
        /// it is written into saved files.
        /// </summary>
        private string _esc = "DEMO";
        /// <summary>
        /// Motor pole count. A value of exactly 4 halves the plotted RPM. It is set by the
        /// controller type, by an opened file, or by the Motor menu.
        /// </summary>
        private int _numPoles = 4;
        /// <summary>
        /// Unit selection that is written into saved files and read back from them. A value of -1
        /// makes AssumeMotorPoleBasedOnEscType leave the unit menus as they are.
        /// </summary>
        private int _units = (int) UNITS.ENGLISH;
        /// <summary>
        /// Passed unchanged to the file store and parse routines.
        /// </summary>
        private int _kv = 2400;

        /// <summary>
        /// The unit handlers always set both flags together. They choose whether temperatures are
        /// plotted in Celsius or Fahrenheit.
        /// </summary>
        private bool escTempMetric = false;
        private bool motorTempMetric = false;
        /// <summary>
        /// Stays true until load confirms a supported device. It stops
        /// UpdateSpeedControlUserSettings from writing to the controller and decides which form
        /// gets control back on close.
        /// </summary>
        private bool demoMode = true;
        /// <summary>
        /// Passed by reference to CommDevice.GetLoggedData during a download.
        /// </summary>
        private int _currentStep = 0;


        #endregion

        /// <summary>
        /// Raw bootloader version string. Its first four characters select the controller constants
        /// in ParseDownloadedData.
        /// </summary>
        private string strEscAndVersion = "DEMO000";

        /// <summary>
        /// Device link taken from the state manager in the constructor. It is used for version
        /// reads, log downloads, erases and settings writes.
        /// </summary>
        private CommDevice _commDev = null;

        private GraphLib.PlotterDisplayEx display = null;

        private System.ComponentModel.IContainer components = null;


		#region Constructor, Destructor
		/// <summary>
		/// Builds the window, takes the comm device from the state manager, and starts a 40 ms
		/// timer whose handler only does work in the animated layout. InitializeComponent has to
		/// run first because display and every menu item are created there.
		/// </summary>
		public FormGraphMain(StateManager sm)
		{
			InitializeComponent();

            // Line smoothing starts off; the Filter menu handlers change it later.
            display.Smoothing = SmoothingMode.None;
            
            _stateMgr = sm;
            _commDev = _stateMgr.GetCommDev();

            display.Refresh();

            // Puts the check mark on the default BLACK colour scheme.
            UpdateColorSchemaMenu();

            mTimer = new PrecisionTimer.Timer();
            mTimer.Period = 40; // 40ms = 25Hz
            mTimer.Tick += new EventHandler(OnTimerTick);
            // OnTimerTick measures its animation phase from this moment, so the phase starts near
            // zero and grows steadily for as long as the form is open.
            lastTimerTick = System.DateTime.Now;
            mTimer.Start();
        }
        #endregion

        #region Form Closing

        /// <summary>
        /// Decides between live and demo mode from the bootloader version string. Any failure ends
        /// in the catch and disables Download and Erase: no device, a string too short to split, or
        /// version text that is not a number.
        /// </summary>
        private void FormGraphMain_Load(object sender, EventArgs e)
        {
            try
            {
                // ExtractESCType also stores the raw string in strEscAndVersion, which
                // ParseDownloadedData reads after a download.
                strdeviceType = ExtractESCType();
                strdeviceVersion = ExtractCurrentVersion();

                if (strdeviceType != "R2TM" && strdeviceType != "M2TM" && strdeviceType != "RPTM" && strdeviceType != "8XTM")
                {
                    DisableDownload();
                    demoMode = true; 
                }
                else
                {
                    // Versions below 232 get demo mode. Convert.ToInt16 throws on text that is not
                    // a number or is outside the Int16 range, and that exception lands in the
                    // catch.
                    if (Convert.ToInt16(strdeviceVersion) < 232)
                    {
                        DisableDownload();
                        demoMode = true; 
                    }
                    else
                    {
                        // frmr1 is fetched only on the live path, together with demoMode false.
                        // UpdateSpeedControlUserSettings and the closing code use it only when
                        // demoMode is false.
                        frmr1 = _stateMgr.GetFormReference(strdeviceType);
                        demoMode = false; 
                    }

                }
            }
            catch
            {
                Debug.WriteLine("Unable To Get Device");
                DisableDownload();
                demoMode = true; 
            }

        }
        /// <summary>
        /// Hides this window and hands control back. In live mode the controller form restarts its
        /// connection checker with the type and version; otherwise the hardware form resumes
        /// looking for a controller. The close is always allowed to go ahead.
        /// </summary>
        private void FormGraph_Closing(Object sender, CancelEventArgs e)
        {
            this.Visible = false;

            if (demoMode==false)
            {
                // The version string is read from the device again here, so the values passed on
                // are the ones current at close time; in demo mode there may be no device to ask.
                strdeviceType = ExtractESCType();
                strdeviceVersion = ExtractCurrentVersion();
                frmr1.EnableConnectionCheckerAndShowForm(strdeviceType, strdeviceVersion);
            }
            else
            {
                frmhw = _stateMgr.GetFormReference();
                frmhw.TurnOnTimerToLookForESC();
            }
            e.Cancel = false;
        }

        /// <summary>
        /// Disposes the plot, runs the base closing logic, then shows the form that matches the
        /// mode. In live mode that is the controller form looked up by type; in demo mode the
        /// hardware form restarts its search timer.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
           
             display.Dispose();

             base.OnClosing(e);

            if (demoMode == false)
            {
                 frmr1 = _stateMgr.GetFormReference(strdeviceType);
                 frmr1.Show();
            }
            else
            {
                frmhw = _stateMgr.GetFormReference();
                frmhw.TurnOnTimerToLookForESC();
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            // The timer is stopped and disposed only after closing has finished, so no tick
            // reaches this form once it is closed.
            mTimer.Stop();
            mTimer.Dispose();

            base.OnClosed(e);
        }

        #endregion


        #region Helper Functions

        /// <summary>
        /// Reads the bootloader version string, keeps it in strEscAndVersion, and returns it with
        /// characters 4 to 6 removed. For a seven-character string that leaves the four-character
        /// type code. StringBuilder.Remove throws when the string is shorter than seven characters.
        /// </summary>
        private string ExtractESCType()
        {

            strEscAndVersion = _commDev.GetBootloaderVersion();
            StringBuilder sb = new StringBuilder(strEscAndVersion);
            sb.Remove(4, 3);
            string strEscType = sb.ToString();

            return (strEscType);
        }

        /// <summary>
        /// Reads the version string again and drops its first four characters, returning whatever
        /// follows the type code. FormGraphMain_Load parses that as a number. A string shorter than
        /// four characters makes Remove throw.
        /// </summary>
        private string ExtractCurrentVersion()
        {
            string strVersionString = _commDev.GetBootloaderVersion();
            StringBuilder sb = new StringBuilder(strVersionString);
            sb.Remove(0, 4);
            return (sb.ToString());
        }
        #endregion

        /// <summary>
        /// In live mode, writes the current rate and channel masks to the controller. It fetches
        /// the full settings block, patches the three logging bytes at their offsets, erases the
        /// stored program values and sends the patched block. Fetching the whole block first keeps
        /// every other setting as it was when the block is written back. In demo mode only the
        /// local fields change.
        /// </summary>
        private void UpdateSpeedControlUserSettings()
        {
            // check to see if the speed control is actually connected
            if (demoMode == false)
            {
                // now read the values out of the control - pass them to the display
                byte[] originalData = frmr1.GetCurrentSettings();

                originalData[log_samp_freq] = logSampleFreq;
                originalData[log_samp_enable_hi] = logEnableHiByte;
                originalData[log_samp_enable_lo] = logEnableLoByte;

                // The erase comes before the send, so the patched block is written after the
                // stored values are cleared.
                _commDev.EraseProgramValues();

                frmr1.SendFormattedSettingsToESC(originalData);
                Debug.WriteLine("Wrote Value " + originalData[log_samp_freq]);
                Debug.WriteLine("Hi Byte " + originalData[log_samp_enable_hi]);
                Debug.WriteLine("Lo Byte " + originalData[log_samp_enable_lo]);
            
            }
        }

        private void EnableDownload()
        {
            downloadToolStripMenuItem.Enabled = true;
            eraseDataToolStripMenuItem.Enabled = true;
        }

        private void DisableDownload()
        {
            downloadToolStripMenuItem.Enabled = false;
            eraseDataToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Shows the marquee progress bar. When called off the UI thread it re-invokes itself
        /// through Invoke, so the control is only touched on the thread that owns it.
        /// </summary>
        private void UpdateDownloadProgressBar()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ThreadStart(UpdateDownloadProgressBar));
            }
            else
            {
                progressBarDownload.Visible = true;
            }
        }

        /// <summary>
        /// Runs the download on a separate thread so the window keeps responding while CommDevice
        /// reads the log.
        /// </summary>
        private void downloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Debug.WriteLine("Reading Logged Data");
            Thread thread = new Thread(new ThreadStart(DownloadLoggedDataThread));
            thread.Name = "Data Thread";
            thread.Start();

        }

        /// <summary>
        /// Asks the controller to erase its log and shows a hint when that call returns. Failures
        /// only go to the debug output, so the user sees no message.
        /// </summary>
        private void eraseDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Debug.WriteLine("Clearing Logged Data");
            try
            {
                _commDev.EraseLoggedData();
                MessageBox.Show(Form.ActiveForm, "Hint: When on the track, you can press and hold the 'INC' to erase ALL data in the controller.", "Data Erased", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Error Clearing Logged Data:\n" + ex.ToString());
            }
        }

        #region File Menu Handlers

        /// <summary>
        /// Saving needs parsed runs; with none loaded the click does nothing.
        /// </summary>
        private void saveDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_sessions != null)
                SaveDataFile(_sessions);
        }

        /// <summary>
        /// Clears the current runs, lets the user pick and parse a file, then refreshes the menus
        /// and graphs. Invoke called from the UI thread runs UpdateGUI straight away. If the dialog
        /// is cancelled or parsing fails, _sessions stays null and the run list is disabled.
        /// </summary>
        private void openFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _sessions = null;
            GetDataFromFile();
            this.Invoke(new MethodInvoker(UpdateGUI));
            CreateSessionListAndDisplayMostRecent();
        }

        #endregion

        /// <summary>
        /// Enables the Graph and Display menus. Logging is enabled too, but only when a recognised
        /// controller type delivered a non-empty log. The download path calls it after parsing, so
        /// _esc already reflects the new data.
        /// </summary>
        private void UpdateGUI()
        {
            if (_esc != "DEMO")
            {
                // A failed download leaves no log.
                if (_loggedData != null && _loggedData.Length != 0)
                {
                    graphToolStripMenuItem.Enabled = true;
                    displayToolStripMenuItem.Enabled = true;
                    loggingToolStripMenuItem.Enabled = true;
                    Debug.WriteLine("Enabling Menus");
                }
            }
            else
            {
                graphToolStripMenuItem.Enabled = true;
                displayToolStripMenuItem.Enabled = true;
                Debug.WriteLine("Enabling Menus In UpdateGUI even though no controller is connected");
            }
        }

        /// <summary>
        /// Worker-thread body for a download. It reads the log length and data through CommDevice,
        /// then runs the UI steps through Invoke in a fixed order: show progress, parse into
        /// _sessions, enable menus, fill the run list and draw, hide progress. Parsing has to come
        /// before listing because CreateSessionListAndDisplayMostRecent reads _sessions. Any
        /// exception clears _loggedData and is only logged.
        /// </summary>
        private void DownloadLoggedDataThread()
        {
            try
            {
                // Old runs are dropped first, so a failed parse leaves no runs listed rather than
                // the previous download's runs.
                _sessions = null;
                int loggedDataLength = _commDev.GetLoggedDataLength();
                this.Invoke(new ThreadStart(UpdateDownloadProgressBar));
                // UpdateGUI goes in as a callback and _currentStep goes in by reference;
                // CommDevice uses both during the transfer.
                _loggedData = _commDev.GetLoggedData(loggedDataLength, new MethodInvoker(UpdateGUI), ref _currentStep);
                this.Invoke(new ThreadStart(ParseDownloadedData));
                this.Invoke(new ThreadStart(UpdateGUI));
                this.Invoke(new ThreadStart(CreateSessionListAndDisplayMostRecent));
                // Passing Hide as a method group means hiding the progress bar also runs on the UI
                // thread.
                this.Invoke(new ThreadStart(progressBarDownload.Hide));
            }
            catch (Exception ex)
            {
                _loggedData = null;
                Debug.WriteLine("Error Downloading Logged Data:\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Turns _loggedData into runs. A null log and an empty log each get their own message and
        /// return with _sessions untouched. Otherwise the first four characters of strEscAndVersion
        /// choose the voltage factor, thermistor constants, pole count and window title, and the
        /// parse uses those values. An unrecognised prefix parses with a zero voltage factor under
        /// the DEMO name.
        /// </summary>
        private void ParseDownloadedData()
        {
            if (_loggedData == null)
            {
                MessageBox.Show(Form.ActiveForm, "Unable to get data", "Error", MessageBoxButtons.OK);
                Debug.WriteLine("Error Getting Logged Data");
                return;
            }
            if (_loggedData.Length == 0)
            {
                MessageBox.Show(Form.ActiveForm, "Data Not Found", "No Data", MessageBoxButtons.OK);
                Debug.WriteLine("Data not found");
                return;
            }

            try
            {
                // If we're here, we have at least one session
                if (string.Compare("R2TM", 0, strEscAndVersion, 0, 4) == 0)
                {
                    _esc = "RS GEN2";
                    this.Text = "RS Gen2";
                    _motorTempR2 = 10000;
                    _motorTempV = 4.6;
                    _numPoles = 2;
                    // AssumeMotorPoleBasedOnEscType checks the pole item again later from
                    // _numPoles, after PopulateDataLists has cleared it.
                    twoPoleToolStripMenuItem.Checked = true;
                    _voltageFactor = 0.06468749999999998;
                    _tempB = 0;
                }
                else if (string.Compare("RPTM", 0, strEscAndVersion, 0, 4) == 0)
                {
                    _esc = "RS SPEC";
                    this.Text = "RS Spec";
                    _motorTempR2 = 10000;
                    _motorTempV = 4.6;
                    _numPoles = 2;
                    twoPoleToolStripMenuItem.Checked = true;
                    _voltageFactor = 0.06468749999999998;
                    _tempB = 0;
                }
                else if (string.Compare("8XTM", 0, strEscAndVersion, 0, 4) == 0)
                {
                    _esc = "RSX";
                    this.Text = "RSX";
                    _motorTempR2 = 10000;
                    _motorTempV = 3.3;
                    _numPoles = 4;
                    fourPoleToolStripMenuItem.Checked = true;
                    _voltageFactor = 0.10898437499999998;
                    _tempB = 3455.0;
                    _tempR2 = 10000;
                }
                else if (string.Compare("M2TM", 0, strEscAndVersion, 0, 4) == 0)
                {
                    _esc = "RX8 GEN2";
                    this.Text = "RX8 Gen2";
                    _motorTempR2 = 10200;
                    _motorTempV = 3.3;
                    _numPoles = 4;
                    fourPoleToolStripMenuItem.Checked = true;
                    _voltageFactor = 0.10898437499999998;
                    _tempB = 3455.0;
                    _tempR2 = 10200;
                }
                else
                {
                    _esc = "DEMO";
                    this.Text = "Data Analyzer";
                    _voltageFactor = 0;
                }
                // The motor thermistor B value is the same for every type, so it is set once after
                // the branches.
                _motorTempB = 3455.0;
                _sessions = Session.ParseMultiSessionData(_loggedData, _currentFactor, _voltageFactor, _tempB, _tempR2, _motorTempB, _motorTempR2, _motorTempV);
            }
            catch (Exception)
            {
                MessageBox.Show(Form.ActiveForm, "Error In Data", "Data Corrupted", MessageBoxButtons.OK);
                Debug.WriteLine("Error in Data");
            }
        }

        /// <summary>
        /// Runs after a download or file open. It lists all runs, selects the last one as most
        /// recent, copies its data into the channel lists and redraws. With no runs the index is
        /// -1, the channel lists keep their previous contents, and only the redraw runs.
        /// </summary>
        private void CreateSessionListAndDisplayMostRecent()
        {
            PopulateSessionList();
            int sessionIdx = SelectSession();
            if (sessionIdx >= 0)
                PopulateDataLists(sessionIdx);

            UpdateGuiSessionChanged();
        }

        /// <summary>
        /// Redraw sequence after a run change. UpdateLogTimeMenu and InitializeDisplay both read
        /// logSampleFreq, which PopulateDataLists has just taken from the run, so they have to
        /// follow it. AssumeMotorPoleBasedOnEscType restores the pole checks that
        /// SetAllGraphsUnselected cleared. DisplayDataGraphs then builds the plot from all of these
        /// fields.
        /// </summary>
        private void UpdateGuiSessionChanged()
        {
            UpdateLogTimeMenu();
            InitializeDisplay();

            AssumeMotorPoleBasedOnEscType();

            DisplayDataGraphs();
            display.Refresh();

            UpdateColorSchemaMenu();

        }

        /// <summary>
        /// Brings the unit and pole menu checks, and both temperature-unit flags, into line with
        /// _units and _numPoles; a -1 in either skips that part. Any pole count other than 2 checks
        /// the four-pole item, but the RPM halving in DisplayDataGraphs applies only when the count
        /// is exactly 4.
        /// </summary>
        private void AssumeMotorPoleBasedOnEscType()
        {
            if (_units != -1)
            {
                if (_units == (int)UNITS.METRIC)
                {
                    metricToolStripMenuItem.Checked = true;
                    escTempMetric = true;
                    motorTempMetric = true;
                    englishToolStripMenuItem.Checked = false;
                }
                else
                {
                    englishToolStripMenuItem.Checked = true;
                    escTempMetric = false;
                    motorTempMetric = false;
                    metricToolStripMenuItem.Checked = false;
                }
            }
            if (_numPoles != -1)
            {
                if (_numPoles == (byte)2)
                {
                    twoPoleToolStripMenuItem.Checked = true;
                    fourPoleToolStripMenuItem.Checked = false;
                }
                else
                {
                    fourPoleToolStripMenuItem.Checked = true;
                    twoPoleToolStripMenuItem.Checked = false;
                }
            }
        }

        /// <summary>
        /// Returns the last run's index. An empty array gives -1, the same as null, so callers skip
        /// PopulateDataLists in both cases.
        /// </summary>
        private int SelectSession()
        {
            if (_sessions != null)
            {
                return _sessions.Length - 1;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Refills the run combo box and enables it when runs exist. The text is overwritten on
        /// each pass and ends as the run count; three runs give "3 Runs Saved".
        /// </summary>
        private void PopulateSessionList()
        {
            toolStripComboBoxRuns.Items.Clear();
            if (_sessions != null)
            {
                toolStripComboBoxRuns.Enabled = true;
                for (int i = 0; i < _sessions.Length; i++)
                {
                    toolStripComboBoxRuns.Items.Add(_sessions[i]);
                    toolStripComboBoxRuns.Text = (i + 1) + " Runs Saved";
                }
            }
            else
            {
                toolStripComboBoxRuns.Enabled = false;
            }
        }

        /// <summary>
        /// Loads one run. It clears the channel lists and every graph selection, then turns on each
        /// channel the run logged, in both the flag and menu pair and in the log enable masks. It
        /// copies the rate, time and reset details, then appends each data point's values to the
        /// channel lists in order. Mask bits are only ORed in here; the Graph menu handlers are
        /// where they get cleared.
        /// </summary>
        private void PopulateDataLists(int sessionIdx)
        {
            InitializeDataLists();
            SetAllGraphsUnselected();
            if (sessionIdx >= 0)
            {
                if (_sessions[sessionIdx].IsThrottleEnabled())
                {
                    toolStripMenuItemThrottle.Checked = true;
                    throttleEnabled = true;
                    logEnableLoByte |= (byte)LogBitLo.THROTTLE;
                }
                if (_sessions[sessionIdx].IsVoltageEnabled())
                {
                    toolStripMenuItemVoltage.Checked = true;
                    voltageEnabled = true;
                    logEnableLoByte |= (byte)LogBitLo.VBATT;
                }
                if (_sessions[sessionIdx].IsEscTempEnabled())
                {
                    toolStripMenuItemEscTemp.Checked = true;
                    escTempEnabled = true;
                    logEnableHiByte |= (byte)LogBitHi.ESC_TEMP;
                }
                if (_sessions[sessionIdx].IsSpeedEnabled())
                {
                    toolStripMenuItemSpeed.Checked = true;
                    speedEnabled = true;
                    // RPM needs both band bits, matching what the RPM menu handler sets.
                    logEnableHiByte |= (byte)(LogBitHi.BAND_TOW_LWR | LogBitHi.BAND_TOW_UPR);
                }

                if (_sessions[sessionIdx].IsMotorTempEnabled())
                {
                    toolStripMenuItemMotorTemp.Checked = true;
                    motorTempEnabled = true;
                    logEnableHiByte |= (byte)LogBitHi.MOTOR_TEMP;
                }

                frequency = _sessions[sessionIdx].GetFrequency();
                totalRunTime = _sessions[sessionIdx].GetTotalTime();
                resetSource = _sessions[sessionIdx].GetResetSource();
                // The sample time in seconds times 50 gives the rate code: 0.2 s gives 10 and 0.5
                // s gives 25, the same values the sample-rate menu items write. The byte cast
                // truncates, so a time the menus do not offer, such as 0.25 s, gives 12, which
                // leaves every rate item unchecked.
                logSampleFreq = (byte)(_sessions[sessionIdx].GetSampleTime() * 50);
                SAMPLE_TIME_THIS_RUN = _sessions[sessionIdx].GetSampleTime();

                _points = _sessions[sessionIdx].GetDataPoints();
                // Each point adds one entry to every list, so all eight lists share the same
                // length and the same index for a given sample.
                foreach (Session.DataPoint point in _points)
                {
                    _throttle.Add(point.Throttle);
                    _pwm.Add(point.Pwm);
                    _voltage.Add(point.Voltage);
                    _ripple.Add(point.Ripple);
                    _current.Add(point.Current);
                    _escTemp.Add(point.Temperature);
                    _speed.Add(point.Speed);
                    _motorTemp.Add(point.MotorTemperature);
                }

            }
        }

        private void InitializeDataLists()
        {
            _throttle.Clear();
            _pwm.Clear();
            _voltage.Clear();
            _ripple.Clear();
            _current.Clear();
            _escTemp.Clear();
            _speed.Clear();
            _motorTemp.Clear();
        }

        /// <summary>
        /// Clears all resolution checks and checks the one matching xWidth. A width of 300, or any
        /// unlisted width, falls to the Med/Low item.
        /// </summary>
        private void UpdateResolutionMenu()
        {
            highResToolStripMenuItem.Checked = false;
            medHighResToolStripMenuItem.Checked = false;
            medResToolStripMenuItem.Checked = false;
            medLowToolStripMenuItem.Checked = false;
            lowResToolStripMenuItem.Checked = false;


            switch (xWidth)
            {
                case hiRes:
                    highResToolStripMenuItem.Checked = true;
                    break;
                case medHiRes:
                    medHighResToolStripMenuItem.Checked = true;
                    break;
                case medRes:
                    medResToolStripMenuItem.Checked = true;
                    break;
                case loRes:
                    lowResToolStripMenuItem.Checked = true;
                    break;
                default:
                    medLowToolStripMenuItem.Checked = true;
                    break;
            }

        }

        #region Save & Get File
        
        /// <summary>
        /// Asks for a .tek file name, starting in a DataLogs folder beside the executable. It
        /// writes all runs with a fixed notes line and the controller name, pole count, units and
        /// kv. encryptData is set true just above its test, so the encrypted store is the one used.
        /// Errors are shown in a message box.
        /// </summary>
        public void SaveDataFile(Session[] sessions)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            string notes = "Notes: All User Setup notes go here.";
            // Create a default save file dialog box starting from where the app started

            try
            {
                // The try covers only building the start path; the DataLogs folder is not created
                // here.
                string applicationPath = Application.StartupPath;
                string dataLogsDirectory = applicationPath + "\\DataLogs";
                saveFileDialog.InitialDirectory = dataLogsDirectory;
            }
            catch (Exception x)
            {
                MessageBox.Show("Error: " + x.Message);
            }

            saveFileDialog.Filter = "Data Files (*.tek)|*.tek|All files (*.*)|*.*";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {

                string name = saveFileDialog.FileName;
                try
                {
                    bool encryptData = true;
                    StreamWriter sw;

                    if (encryptData)
                    {
                        // Open the file with encryption
                        sw = new StreamWriter(name);
                        Session.StoreEncryptedMultiSessionFile(sw, sessions, notes, _esc, _numPoles, _units, _kv);
                    }
                    else
                    {
                        // Open the file unencrypted
                        sw = new StreamWriter(name);
                        Session.StoreMultiSessionFile(sw, sessions, notes, _esc, _numPoles, _units, _kv);
                    }
                    // The writer is closed after the store call returns.
                    sw.Close();
                }
                catch (Exception x)
                {
                    MessageBox.Show("Failed: " + x.Message);
                }
            }
        }

        /// <summary>
        /// Asks for a .tek file and parses it into _sessions. The pole count and units are taken
        /// out of the file, while kv and the controller name are passed in. On a failed parse a
        /// message is shown and _sessions keeps whatever the caller left, which is null when called
        /// from the open handler.
        /// </summary>
        public void GetDataFromFile()
        {
            string applicationPath = Application.StartupPath;
            string dataLogsDirectory = applicationPath + "\\DataLogs";
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.InitialDirectory = dataLogsDirectory;
            openFileDialog.Filter = "Data Logs (*.tek)|*.tek";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string name = openFileDialog.FileName;
                try
                {
                    // If we're here, we have at least one session
                    bool decryptData = true;
                    StreamReader sr;
                    string encrypt;

                    if (decryptData)
                    {
                        sr = new StreamReader(name);
                        encrypt = "Encrypt";
                        // The out parameters overwrite _numPoles and _units.
                        // AssumeMotorPoleBasedOnEscType later applies them to the menus.
                        _sessions = Session.ParseEncryptedMultiSessionFile(sr, encrypt, _esc, out _numPoles, out _units, _kv); 
                        sr.Close();
                    }
                    else
                    {
                        sr = new StreamReader(name);
                        encrypt = "No Encrypt";
                        _sessions = Session.ParseMultiSessionFile(sr, encrypt, _esc, out _numPoles, _units, _kv);
                        sr.Close();
                    }

                }
                catch (Exception x)
                {
                    MessageBox.Show("Open Failed: " + x.Message);
                }
            }
        }
        #endregion


		#region Helper Methods
		/// <summary>
		/// Invoke target that OnTimerTick uses to repaint on the UI thread.
		/// </summary>
		private void RefreshGraph()
		{
			display.Refresh();
		} //RefreshGraph

        /// <summary>
        /// Copies a channel list into a data source: sample i gets x = i and y = the i-th value as
        /// a float. Each element is unboxed as a double. Any exception, such as a failed cast or
        /// more values than samples, stops the copy at that point and is only logged.
        /// </summary>
        protected void CalcDataGraph(DataSource src, ArrayList list)
        {
            try
            {
                int idx = 0;
                foreach (double val in list)
                {
                    src.Samples[idx].x = idx;
                    src.Samples[idx].y = (float)val;
                    ++idx;
                }
            }
            catch (Exception)
            {
                Debug.WriteLine("Error in Data graphing");
            }
        }

        /// <summary>
        /// Rebuilds the whole plot from the current state. It clears the sources and applies xWidth
        /// and the grid spacing. Then, for each of the eight channel slots, it adds a source; when
        /// that channel is on, it names the source, picks its series and Y grid, and lets GraphType
        /// set the layout, scaling and samples. Sources for channels that are off are still added,
        /// inactive, so DataSources[i] always means slot i and ApplyColorSchema can colour all
        /// eight.
        /// </summary>
        protected void DisplayDataGraphs()
        {
            try
            {
                this.SuspendLayout();
                display.DataSources.Clear();

                // UpdateResolutionMenu runs on every redraw, including those started by resolution
                // clicks, so the check mark is always worked out again from xWidth.
                UpdateResolutionMenu();
                display.SetDisplayRangeX(0, xWidth);
                display.SetGridDistanceX(minuteGridMark);
                bool validList = false;
                for (int i = 0; i < NumGraphs; ++i)
                {

                    // validList resets for each slot, so a channel that is off never picks up the
                    // series the previous slot left in list.
                    validList = false;
                    display.DataSources.Add(new DataSource());
                    display.DataSources[i].Active = false;

                    switch (i)
                    {

                        case 0:
                            {
                                if (throttleEnabled || toolStripMenuItemThrottle.Checked)
                                {
                                    display.DataSources[i].Active = true;
                                    display.DataSources[i].Name = "Throttle";
                                    // The handler is attached to a newly created source on each
                                    // rebuild, so handlers do not pile up across redraws.
                                    display.DataSources[i].OnRenderXAxisLabel += new DataSource.OnDrawXAxisLabelEvent(RenderXLabel);
                                    display.DataSources[i].SetGridDistanceY(100);
                                    validList = true;

                                    ArrayList throttleRateData = new ArrayList();
                                    foreach (double data in _throttle)
                                    {
                                        // Shifts and scales the throttle value: 1.5 becomes 0, 2.0
                                        // becomes 100 and 1.0 becomes -100.
                                        double value = (data - 1.5) * 200;
                                        throttleRateData.Add(value);
                                    }
                                    list = throttleRateData;
                                }
                                break;
                            }
                        case 1:
                            {
                                if (pwmEnabled || toolStripMenuItemPWM.Checked)
                                {
                                    display.DataSources[i].Active = true;
                                    display.DataSources[i].Name = "PWM";
                                    display.DataSources[i].OnRenderXAxisLabel += new DataSource.OnDrawXAxisLabelEvent(RenderXLabel);
                                    display.DataSources[i].SetGridDistanceY(100);
                                    validList = true;
                                    list = _pwm;
                                }
                                break;
                            }
                        case 2:
                            {
                                if (voltageEnabled || toolStripMenuItemVoltage.Checked)
                                {
                                    display.DataSources[i].Active = true;
                                    display.DataSources[i].Name = "Voltage";
                                    display.DataSources[i].OnRenderXAxisLabel += new DataSource.OnDrawXAxisLabelEvent(RenderXLabel);
                                    display.DataSources[i].SetGridDistanceY(5);
                                    validList = true;
                                    list = _voltage;
                                }
                                break;
                            }
                        case 3:
                            {
                                if (rippleEnabled || toolStripMenuItemRipple.Checked)
                                {
                                    display.DataSources[i].Active = true;
                                    display.DataSources[i].Name = "Battery";
                                    display.DataSources[i].OnRenderXAxisLabel += new DataSource.OnDrawXAxisLabelEvent(RenderXLabel);
                                    display.DataSources[i].SetGridDistanceY(100);
                                    list = _ripple;
                                    validList = true;
                                }
                                break;
                            }
                        case 4:
                            {
                                if (currentEnabled || toolStripMenuItemCurrent.Checked)
                                {
                                    display.DataSources[i].Active = true;
                                    display.DataSources[i].Name = "Current";
                                    display.DataSources[i].OnRenderXAxisLabel += new DataSource.OnDrawXAxisLabelEvent(RenderXLabel);
                                    display.DataSources[i].SetGridDistanceY(100);
                                    validList = true;
                                    list = _current;
                                }
                                break;
                            }
                        case 5:
                            {
                                if (escTempEnabled || toolStripMenuItemEscTemp.Checked)
                                {
                                    display.DataSources[i].Active = true;
                                    display.DataSources[i].Name = "ESC Temp";
                                    display.DataSources[i].OnRenderXAxisLabel += new DataSource.OnDrawXAxisLabelEvent(RenderXLabel);
                                    validList = true;

                                    // Fahrenheit plot with a compressed middle band. F = 1.8C +
                                    // 32; the part of a value between 100 and 200 that lies above
                                    // 100 is halved, and values of 200 or more are lowered by 50.
                                    // For 60 C, F is 140 and the plotted value is 120; for 100 C,
                                    // F is 212 and the plotted value is 162. At 200 F both rules
                                    // give 150, so the curve stays continuous.
                                    if (!escTempMetric)
                                    {
                                        ArrayList escImperialData = new ArrayList();
                                        double imperialEscAxisValue;
                                        foreach (double data in _escTemp)
                                        {
                                            double imperialUncalibDataValue = ((1.8 * data) + 32);
                                            if (imperialUncalibDataValue > 100)
                                            {
                                                if (imperialUncalibDataValue < 200)
                                                {
                                                    imperialEscAxisValue = ((imperialUncalibDataValue - 100) / 2);
                                                    imperialEscAxisValue += 100;
                                                }
                                                else
                                                {
                                                    imperialEscAxisValue = (imperialUncalibDataValue - 50);
                                                }
                                            }
                                            else
                                            {
                                                imperialEscAxisValue = imperialUncalibDataValue;
                                            }
                                            escImperialData.Add(imperialEscAxisValue);
                                        }
                                        list = escImperialData;
                                        display.DataSources[i].SetGridDistanceY(50);
                                    }
                                    else
                                    {
                                        // Celsius plot derived from the same compressed Fahrenheit
                                        // value, converted back with (F - 32) * 5/9: 60 C becomes
                                        // 120 and then about 48.9. Readings whose Fahrenheit value
                                        // is 100 or lower, about 37.8 C and under, are plotted as
                                        // the raw value.
                                        ArrayList escMetricData = new ArrayList();
                                        double imperialEscAxisValue;
                                        double metricEscAxisValue;
                                        double metricCoreValue;
                                        foreach (double data in _escTemp)
                                        {
                                            double imperialUncalibDataValue = ((1.8 * data) + 32);
                                            if (imperialUncalibDataValue > 100)
                                            {
                                                if (imperialUncalibDataValue < 200)
                                                {
                                                    imperialEscAxisValue = ((imperialUncalibDataValue - 100) / 2);
                                                    imperialEscAxisValue += 100;
                                                    metricEscAxisValue = (imperialEscAxisValue - 32) * 0.5555555555555556;
                                                    escMetricData.Add(metricEscAxisValue);
                                                }
                                                else
                                                {
                                                    metricCoreValue = ((imperialUncalibDataValue - 50) - 32) * 0.5555555555555556;
                                                    escMetricData.Add(metricCoreValue);
                                                }
                                            }
                                            else
                                            {
                                                escMetricData.Add(data);
                                            }
                                        }
                                        list = escMetricData;
                                        display.DataSources[i].SetGridDistanceY(10);
                                    }
                                }
                                break;
                            }
                        case 6:
                            {
                                if (speedEnabled || toolStripMenuItemSpeed.Checked)
                                {
                                    display.DataSources[i].Active = true;
                                    display.DataSources[i].Name = "RPM";
                                    display.DataSources[i].OnRenderXAxisLabel += new DataSource.OnDrawXAxisLabelEvent(RenderXLabel);
                                    display.DataSources[i].SetGridDistanceY(10000);
                                    validList = true;

                                    // With four poles the value is halved, so 20000 plots as
                                    // 10000. Any other pole count plots the logged value
                                    // unchanged.
                                    if (_numPoles == 4)
                                    {
                                        ArrayList speedList = new ArrayList();
                                        foreach (double data in _speed)
                                        {
                                            double value = data / 2;
                                            speedList.Add(value);
                                        }
                                        list = speedList;
                                    }
                                    else
                                    {
                                        list = _speed;
                                    }
                                }
                                break;
                            }
                        case 7:
                            {
                                if (motorTempEnabled || toolStripMenuItemMotorTemp.Checked)
                                {
                                    display.DataSources[i].Active = true;
                                    display.DataSources[i].Name = "Motor Temp";
                                    display.DataSources[i].OnRenderXAxisLabel += new DataSource.OnDrawXAxisLabelEvent(RenderXLabel);
                                    validList = true;

                                    // Motor temperature gets a plain Celsius-to-Fahrenheit
                                    // conversion with no band compression; 50 becomes 122.
                                    if (!motorTempMetric)
                                    {
                                        ArrayList imperialMotorData = new ArrayList();
                                        foreach (double data in _motorTemp)
                                        {
                                            double value = (1.8 * data) + 32;
                                            imperialMotorData.Add(value);
                                        }
                                        list = imperialMotorData;
                                        display.DataSources[i].SetGridDistanceY(50);

                                    }
                                    else
                                    {
                                        list = _motorTemp;
                                        display.DataSources[i].SetGridDistanceY(10);
                                    }
                                }
                                break;
                            }
                        default:
                            {
                                // Covers slots beyond the eight channels if NumGraphs is raised:
                                // they get an inactive placeholder source with no samples.
                                display.DataSources[i].Active = false;
                                display.DataSources[i].Name = "Unknown";
                                display.DataSources[i].OnRenderXAxisLabel += new DataSource.OnDrawXAxisLabelEvent(RenderXLabel);
                                validList = false;
                                break;
                            }
                    }

                    // Only enabled channels reach the layout switch. Every case sets Length to the
                    // series count before CalcDataGraph fills the samples, because the copy writes
                    // one sample per list entry.
                    if (validList == true)
                    {
                        switch (GraphType)
                        {
                            // Like most cases below, this one resets the Y grid to 100, replacing
                            // the per-channel spacing set in the channel switch.
                            case "NORMAL":
                                {
                                    display.DataSources[i].Length = list.Count;
                                    display.PanelLayout = PlotterGraphPaneEx.LayoutMode.NORMAL;

                                    display.DataSources[i].AutoScaleY = false;
                                    display.DataSources[i].SetDisplayRangeY(-300, 300);
                                    display.DataSources[i].SetGridDistanceY(100);
                                    display.DataSources[i].OnRenderYAxisLabel = new DataSource.OnDrawYAxisLabelEvent(RenderYLabel);

                                    CalcDataGraph(display.DataSources[i], list);
                                    break;
                                }
                            case "NORMAL_AUTO":
                                {
                                    display.DataSources[i].Length = list.Count;
                                    display.PanelLayout = PlotterGraphPaneEx.LayoutMode.NORMAL;

                                    display.DataSources[i].AutoScaleY = true;
                                    display.DataSources[i].SetDisplayRangeY(-300, 300);
                                    display.DataSources[i].SetGridDistanceY(100);
                                    display.DataSources[i].OnRenderYAxisLabel = new DataSource.OnDrawYAxisLabelEvent(RenderYLabel);

                                    CalcDataGraph(display.DataSources[i], list);
                                    break;
                                }

                            case "STACKED":
                                {
                                    display.PanelLayout = PlotterGraphPaneEx.LayoutMode.STACKED;
                                    display.DataSources[i].Length = list.Count;

                                    display.DataSources[i].AutoScaleY = false;
                                    display.DataSources[i].SetDisplayRangeY(-250, 250);
                                    display.DataSources[i].SetGridDistanceY(100);

                                    CalcDataGraph(display.DataSources[i], list);
                                    break;
                                }
                            case "VERTICAL_ALIGNED":
                                {
                                    display.PanelLayout = PlotterGraphPaneEx.LayoutMode.VERTICAL_ARRANGED;
                                    display.DataSources[i].Length = list.Count;

                                    display.DataSources[i].AutoScaleY = false;
                                    display.DataSources[i].SetDisplayRangeY(-300, 300);
                                    display.DataSources[i].SetGridDistanceY(100);
                                    CalcDataGraph(display.DataSources[i], list);
                                    break;
                                }
                            // The default layout: autoscaled Y with the channels arranged
                            // vertically. No Y grid distance is set here, so the per-channel
                            // spacing chosen above stays in effect.
                            case "VERTICAL_ALIGNED_AUTO":
                                {
                                    display.PanelLayout = PlotterGraphPaneEx.LayoutMode.VERTICAL_ARRANGED;
                                    display.DataSources[i].Length = list.Count;

                                    display.DataSources[i].AutoScaleY = true;
                                    display.DataSources[i].SetDisplayRangeY(-300, 50000);
                                    CalcDataGraph(display.DataSources[i], list);
                                    
                                    break;
                                }
                            case "TILED_VERTICAL":
                                {
                                    display.PanelLayout = PlotterGraphPaneEx.LayoutMode.TILES_VER;
                                    display.DataSources[i].Length = list.Count;

                                    display.DataSources[i].AutoScaleY = false;
                                    display.DataSources[i].SetDisplayRangeY(-300, 600);
                                    display.DataSources[i].SetGridDistanceY(100);
                                    CalcDataGraph(display.DataSources[i], list);
                                    break;
                                }
                            case "TILED_VERTICAL_AUTO":
                                {
                                    display.PanelLayout = PlotterGraphPaneEx.LayoutMode.TILES_VER;
                                    display.DataSources[i].Length = list.Count;

                                    display.DataSources[i].AutoScaleY = true;
                                    display.DataSources[i].SetDisplayRangeY(-300, 600);
                                    display.DataSources[i].SetGridDistanceY(100);
                                    CalcDataGraph(display.DataSources[i], list);
                                    break;
                                }
                            case "TILED_HORIZONTAL":
                                {
                                    display.PanelLayout = PlotterGraphPaneEx.LayoutMode.TILES_HOR;
                                    display.DataSources[i].Length = list.Count;

                                    display.DataSources[i].AutoScaleY = false;
                                    display.DataSources[i].SetDisplayRangeY(-300, 600);
                                    display.DataSources[i].SetGridDistanceY(100);

                                    CalcDataGraph(display.DataSources[i], list);
                                    break;
                                }
                            case "TILED_HORIZONTAL_AUTO":
                                {
                                    display.PanelLayout = PlotterGraphPaneEx.LayoutMode.TILES_HOR;
                                    display.DataSources[i].Length = list.Count;

                                    display.DataSources[i].AutoScaleY = true;
                                    display.DataSources[i].SetDisplayRangeY(-300, 600);
                                    display.DataSources[i].SetGridDistanceY(100);

                                    CalcDataGraph(display.DataSources[i], list);
                                    break;
                                }
                            // Fills the sources from the logged series, but OnTimerTick overwrites
                            // every source with the animated demo curve for as long as this layout
                            // stays selected.
                            case "ANIMATED_AUTO":
                                {
                                    display.PanelLayout = PlotterGraphPaneEx.LayoutMode.TILES_HOR;
                                    display.DataSources[i].Length = list.Count;

                                    display.DataSources[i].AutoScaleY = false;
                                    display.DataSources[i].AutoScaleX = true;

                                    display.DataSources[i].SetDisplayRangeY(-300, 500);
                                    display.DataSources[i].SetGridDistanceY(100);

                                    display.DataSources[i].XAutoScaleOffset = 50;
                                    CalcDataGraph(display.DataSources[i], list);
                                    display.DataSources[i].OnRenderYAxisLabel = new DataSource.OnDrawYAxisLabelEvent(RenderYLabel);
                                    break;
                                }
                            // This layout also retitles the window.
                            case "SINGLE_DATA":
                                {
                                    this.Text = "Testing";
                                    display.DataSources[i].Length = list.Count;
                                    display.PanelLayout = PlotterGraphPaneEx.LayoutMode.NORMAL;

                                    display.DataSources[i].AutoScaleY = true;
                                    display.DataSources[i].SetDisplayRangeY(-300, 600);
                                    display.DataSources[i].SetGridDistanceY(1);

                                    CalcDataGraph(display.DataSources[i], list);
                                    display.DataSources[i].OnRenderYAxisLabel = new DataSource.OnDrawYAxisLabelEvent(RenderYLabel);
                                    break;
                                }
                        }
                    }
                }

                // Colours are applied only after all eight sources exist, because ApplyColorSchema
                // indexes each of them.
                ApplyColorSchema();
                this.ResumeLayout();
                display.Refresh();
            }
            catch
            {
                Debug.WriteLine("Unable to Display Data");
            }
        }

        #region demo graph methods

        /// <summary>
        /// Builds eight synthetic sources for the current GraphType instead of logged data. Each
        /// gets a fixed length and one of the sine generators, and the window is retitled to
        /// describe the layout. SINGLE_DATA only sizes its sources and leaves their samples
        /// unfilled.
        /// </summary>
        protected void CalcDataGraphs()
        {
			this.SuspendLayout();
			display.DataSources.Clear();
			// Uses a fixed 300-sample x range, independent of xWidth.
			display.SetDisplayRangeX(0, 300);

			for(int i = 0; i < NumGraphs; ++i)
			{
				display.DataSources.Add(new DataSource());
				display.DataSources[i].Name = "Graph " + ( i + 1 );
				display.DataSources[i].OnRenderXAxisLabel += new DataSource.OnDrawXAxisLabelEvent(this.RenderXLabel);

				switch(this.GraphType)
				{
					case "NORMAL":
                        {
                            this.Text = "Normal Graph";
                            display.DataSources[i].Length = 5800;
                            display.PanelLayout = PlotterGraphPaneEx.LayoutMode.NORMAL;

                            display.DataSources[i].AutoScaleY = false;
                            display.DataSources[i].SetDisplayRangeY(-300, 300);
                            display.DataSources[i].SetGridDistanceY(100);
                            display.DataSources[i].OnRenderYAxisLabel = new DataSource.OnDrawYAxisLabelEvent(this.RenderYLabel);

                            CalcSinusFunction_0(display.DataSources[i], i);
                            break;
                        }
					case "NORMAL_AUTO":
                        {
                            this.Text = "Normal Graph Autoscaled";
                            display.DataSources[i].Length = 5800;
                            display.PanelLayout = PlotterGraphPaneEx.LayoutMode.NORMAL;

                            display.DataSources[i].AutoScaleY = true;
                            display.DataSources[i].SetDisplayRangeY(-300, 300);
                            display.DataSources[i].SetGridDistanceY(100);
                            display.DataSources[i].OnRenderYAxisLabel = new DataSource.OnDrawYAxisLabelEvent(this.RenderYLabel);

                            CalcSinusFunction_0(display.DataSources[i], i);
                            break;
                        }

					case "STACKED":
                        {
                            this.Text = "Stacked Graph";
                            display.PanelLayout = PlotterGraphPaneEx.LayoutMode.STACKED;
                            display.DataSources[i].Length = 5800;

                            display.DataSources[i].AutoScaleY = false;
                            display.DataSources[i].SetDisplayRangeY(-250, 250);
                            display.DataSources[i].SetGridDistanceY(100);

                            CalcSinusFunction_1(display.DataSources[i], i);
                            break;
                        }

					case "VERTICAL_ALIGNED":
                        {
                            this.Text = "Vertical aligned Graph";
                            display.PanelLayout = PlotterGraphPaneEx.LayoutMode.VERTICAL_ARRANGED;
                            display.DataSources[i].Length = 5800;

                            display.DataSources[i].AutoScaleY = false;
                            display.DataSources[i].SetDisplayRangeY(-300, 300);
                            display.DataSources[i].SetGridDistanceY(100);

                            CalcSinusFunction_2(display.DataSources[i], i);
                            break;
                        }
					case "VERTICAL_ALIGNED_AUTO":
                        {
                            this.Text = "Vertical aligned Graph autoscaled";
                            display.PanelLayout = PlotterGraphPaneEx.LayoutMode.VERTICAL_ARRANGED;
                            display.DataSources[i].Length = 5800;

                            display.DataSources[i].AutoScaleY = true;
                            display.DataSources[i].SetDisplayRangeY(-300, 300);
                            display.DataSources[i].SetGridDistanceY(100);

                            CalcSinusFunction_2(display.DataSources[i], i);
                            break;
                        }

					case "TILED_VERTICAL":
                        {
                            this.Text = "Tiled Graphs (vertical prefered)";
                            display.PanelLayout = PlotterGraphPaneEx.LayoutMode.TILES_VER;
                            display.DataSources[i].Length = 5800;

                            display.DataSources[i].AutoScaleY = false;
                            display.DataSources[i].SetDisplayRangeY(-300, 600);
                            display.DataSources[i].SetGridDistanceY(100);

                            CalcSinusFunction_2(display.DataSources[i], i);
                            break;
                        }
					case "TILED_VERTICAL_AUTO":
                        {
                            this.Text = "Tiled Graphs (vertical prefered) autoscaled";
                            display.PanelLayout = PlotterGraphPaneEx.LayoutMode.TILES_VER;
                            display.DataSources[i].Length = 5800;

                            display.DataSources[i].AutoScaleY = true;
                            display.DataSources[i].SetDisplayRangeY(-300, 600);
                            display.DataSources[i].SetGridDistanceY(100);

                            CalcSinusFunction_2(display.DataSources[i], i);
                            break;
                        }
					case "TILED_HORIZONTAL":
                        {
                            this.Text = "Tiled Graphs (horizontal prefered)";
                            display.PanelLayout = PlotterGraphPaneEx.LayoutMode.TILES_HOR;
                            display.DataSources[i].Length = 5800;

                            display.DataSources[i].AutoScaleY = false;
                            display.DataSources[i].SetDisplayRangeY(-300, 600);
                            display.DataSources[i].SetGridDistanceY(100);

                            CalcSinusFunction_2(display.DataSources[i], i);
                            break;
                        }
					case "TILED_HORIZONTAL_AUTO":
                        {
                            this.Text = "Tiled Graphs (horizontal prefered) autoscaled";
                            display.PanelLayout = PlotterGraphPaneEx.LayoutMode.TILES_HOR;
                            display.DataSources[i].Length = 5800;

                            display.DataSources[i].AutoScaleY = true;
                            display.DataSources[i].SetDisplayRangeY(-300, 600);
                            display.DataSources[i].SetGridDistanceY(100);

                            CalcSinusFunction_2(display.DataSources[i], i);
                            break;
                        }
					case "ANIMATED_AUTO":
                        {
                            this.Text = "Animated Sinusoidal graphs, fixed x range";
                            display.PanelLayout = PlotterGraphPaneEx.LayoutMode.TILES_HOR;
                            // 402 samples per source; OnTimerTick regenerates them on every tick.
                            display.DataSources[i].Length = 402;

                            display.DataSources[i].AutoScaleY = false;
                            display.DataSources[i].AutoScaleX = true;

                            display.DataSources[i].SetDisplayRangeY(-300, 500);
                            display.DataSources[i].SetGridDistanceY(100);

                            display.DataSources[i].XAutoScaleOffset = 50;
                            CalcSinusFunction_3(display.DataSources[i], i, 0);
                            display.DataSources[i].OnRenderYAxisLabel = new DataSource.OnDrawYAxisLabelEvent(this.RenderYLabel);
                            break;
                        }
                    case "SINGLE_DATA":
                        {
                            this.Text = "Single Data Set";
                            display.DataSources[i].Length = 100;
                            display.PanelLayout = PlotterGraphPaneEx.LayoutMode.NORMAL;

                            display.DataSources[i].AutoScaleY = true;
                            display.DataSources[i].SetDisplayRangeY(-300, 300);
                            display.DataSources[i].SetGridDistanceY(100);
                            display.DataSources[i].OnRenderYAxisLabel = new DataSource.OnDrawYAxisLabelEvent(this.RenderYLabel);
                            break;
                        }
                }
            }

            ApplyColorSchema();
            this.ResumeLayout();
            display.Refresh();
        }

        /// <summary>
        /// Animates the demo layout. Only when GraphType is ANIMATED_AUTO does it regenerate all
        /// eight sources, with a phase equal to the milliseconds since the timer started, and then
        /// repaint through Invoke on the UI thread. An ObjectDisposedException is ignored; other
        /// errors are written to the console.
        /// </summary>
        private void OnTimerTick(Object sender, EventArgs e)
        {
            if (GraphType == "ANIMATED_AUTO")
            {
                try
                {
                    TimeSpan ts = System.DateTime.Now - lastTimerTick;
                    for (int i = 0; i < NumGraphs; ++i)
                    {
                        // ts is never reset, so the phase keeps growing and the curves scroll.
                        // After 800 ms, the argument of the slow term has moved on by (idx + 1) *
                        // 0.1 radians.
                        CalcSinusFunction_3(display.DataSources[i], i, (float)ts.TotalMilliseconds);
                    }
                    this.Invoke(new MethodInvoker(this.RefreshGraph));
                }
                catch (System.ObjectDisposedException)
                {
                    //ODE - ignore, no biggie.
                }
                catch (System.Exception se)
                {
                    System.Console.Write("exception invoking refreshgraph(): " + se.Message);
                }
            }
        }

        /// <summary>
        /// Fills a source with 200·sin((idx+1)(i+1)·48/Length). Source idx therefore spans
        /// 48(idx+1) radians, about 7.6(idx+1) cycles over its length, between -200 and 200.
        /// </summary>
        protected void CalcSinusFunction_0(DataSource src, int idx)
        {
            for (int i = 0; i < src.Length; ++i)
            {
                src.Samples[i].x = i;
                src.Samples[i].y = (float)(200 * Math.Sin((idx + 1) * (i + 1.0) * 48.0 / src.Length));
            }
        }

        /// <summary>
        /// Sum of a 200-amplitude sine running 100(idx+1) cycles over the length and a 20-amplitude
        /// product of sines at 10(idx+1) and 20(idx+1) cycles. It also attaches the Y label
        /// renderer.
        /// </summary>
        protected void CalcSinusFunction_1(DataSource src, int idx)
        {
            for (int i = 0; i < src.Length; ++i)
            {
                src.Samples[i].x = i;
                src.Samples[i].y = (float)(20 * Math.Sin(20 * (idx + 1) * (i + 1) * 3.141592 / src.Length) * Math.Sin(40 * (idx + 1) * (i + 1) * 3.141592 / src.Length)) + (float)(200 * Math.Sin(200 * (idx + 1) * (i + 1) * 3.141592 / src.Length));

            }
            src.OnRenderYAxisLabel = new DataSource.OnDrawYAxisLabelEvent(this.RenderYLabel);
        }

        /// <summary>
        /// A 200-amplitude carrier running 2(idx+1) cycles over the length, plus a 20-amplitude
        /// product of sines at 20(idx+1) and 80(idx+1) cycles. With idx 0 and 5800 samples the
        /// carrier period is 2900 samples.
        /// </summary>
        protected void CalcSinusFunction_2(DataSource src, int idx)
        {
            for (int i = 0; i < src.Length; ++i)
            {
                src.Samples[i].x = i;
                src.Samples[i].y = (float)(20 * Math.Sin(40 * (idx + 1) * (i + 1) * 3.141592 / src.Length) * Math.Sin(160 * (idx + 1) * (i + 1) * 3.141592 / src.Length)) + (float)(200 * Math.Sin(4 * (idx + 1) * (i + 1) * 3.141592 / src.Length));
            }
            src.OnRenderYAxisLabel = new DataSource.OnDrawYAxisLabelEvent(this.RenderYLabel);
        }

        /// <summary>
        /// Loops over the length of the Samples array itself, not ds.Length. Each sample is 200
        /// plus a slow 200-amplitude sine plus a faster 40-amplitude sine, both shifted by time, so
        /// values stay between -40 and 440 and a higher idx moves faster.
        /// </summary>
        protected void CalcSinusFunction_3(DataSource ds, int idx, float time)
        {
            cPoint[] samples = ds.Samples;
            for (int i = 0; i < samples.Length; ++i)
            {
                samples[i].x = i;
                samples[i].y = 200 + (float)(200 * Math.Sin(((idx + 1) * (time + i * 100)) / 8000.0)) + (float)(40 * Math.Sin(((idx + 1) * (time + i * 200)) / 2000.0));
            }
        }

        protected void updateGraphData(DataSource ds, int idx, float newPeak)
        {
            
        }

        
        /// <summary>
        /// One degree per sample, giving a 360-sample period between -300 and 100.
        /// </summary>
        protected void CalcSinusFunction_4(DataSource src, int idx)
        {			// generate a slow sinus
            for (int i = 0; i < src.Length; ++i)
            {
                src.Samples[i].x = i;
                src.Samples[i].y = (float)(200 * Math.Sin(i * Math.PI / 180)) - 100;
            }
            src.OnRenderYAxisLabel = new DataSource.OnDrawYAxisLabelEvent(this.RenderYLabel);
        }

        #endregion
        #endregion

        #region Rendering methods

        /// <summary>
        /// Labels x grid points in whole minutes. For an autoscaled-x source the label is the raw
        /// sample x. Otherwise x is divided by the samples per minute for this run's sample time;
        /// at 0.5 s, sample 240 / 120 gives "2 Min". The zero minute is left blank, and sample
        /// times other than 0.1, 0.5, 1 and 2 use 300.
        /// </summary>
        string RenderXLabel(DataSource s, int idx)
        {
            if (s.AutoScaleX == true)
            {
                int num = (int)s.Samples[idx].x;
                return ("" + num);
            }
            else
            {
                string str = "";
                int num;
                if (SAMPLE_TIME_THIS_RUN == .1)
                {
                    str = "";
                    // At 0.1 s, 600 samples span one minute.
                    num = (int)(s.Samples[idx].x / loRes);
                    if (num == 0)
                    {
                        str = "";
                    }
                    else
                    {
                        str = num + " Min";
                    }

                    return (str);
                }

                else if (SAMPLE_TIME_THIS_RUN == .5)
                {
                    str = "";
                    num = (int)(s.Samples[idx].x / medRes);
                    if (num == 0)
                    {
                        str = "";
                    }
                    else
                    {
                        str = num + " Min";
                    }

                    return (str);
                }

                else if (SAMPLE_TIME_THIS_RUN == 1)
                {
                    str = "";
                    num = (int)(s.Samples[idx].x / medHiRes);
                    if (num == 0)
                    {
                        str = "";
                    }
                    else
                    {
                        str = num + " Min";
                    }

                    return (str);
                }
                else if (SAMPLE_TIME_THIS_RUN == 2)
                {
                    str = "";
                    num = (int)(s.Samples[idx].x / hiRes);
                    if (num == 0)
                    {
                        str = "";
                    }
                    else
                    {
                        str = num + " Min";
                    }

                    return (str);
                }
                str = "";
                // The fallback covers 0.2 s, where 300 samples span one minute.
                num = (int)(s.Samples[idx].x / medLoRes);
                if (num == 0)
                {
                    str = "";
                }
                else
                {
                    str = num + " Min";
                }

                return (str);
            }
        }

        /// <summary>
        /// Every source that uses this renderer gets empty Y labels.
        /// </summary>
        string RenderYLabel(DataSource s, float value)
        {
            return ("");
        }

        #endregion

        #region Menu Handlers
        /// <summary>
        /// Sets a line colour for each of the eight sources, and the background and grid colours,
        /// for CurColorSchema. Seven-colour palettes are indexed with i % 7, so slot 7 (motor
        /// temperature) reuses the colour of slot 0 (throttle). Eight-colour palettes give each
        /// slot its own colour.
        /// </summary>
        private void ApplyColorSchema()
        {
            Color[] colorList;
            int i = 0;

            switch (CurColorSchema)
            {
                case "DARK_GREEN":
                    {
                        //Colors
                        colorList = new Color[]
                            {
                                Color.FromArgb(0, 255, 0)
                                ,Color.FromArgb(0, 255, 0)
                                ,Color.FromArgb(0, 255, 0)
                                ,Color.FromArgb(0, 255, 0)
                                ,Color.FromArgb(0, 255, 0)
                                ,Color.FromArgb(0, 255, 0)
                                ,Color.FromArgb(0, 255, 0)
                            };

                        for (i = 0; i < NumGraphs; ++i)
                        {
                            display.DataSources[i].GraphColor = colorList[i % 7];
                        }

                        display.BackgroundColorTop = Color.FromArgb(0, 64, 0);
                        display.BackgroundColorBot = Color.FromArgb(0, 64, 0);
                        display.SolidGridColor = Color.FromArgb(0, 128, 0);
                        display.DashedGridColor = Color.FromArgb(0, 128, 0);
                        break;
                    }
                case "WHITE":
                    {
                        //Colors
                        colorList = new Color[]
                        {
                            Color.DarkBlue
                            ,Color.Turquoise
                            ,Color.DarkCyan
                            ,Color.DarkSlateGray
                            ,Color.DeepPink
                            ,Color.DarkMagenta
                            ,Color.DarkRed
                            ,Color.DarkGreen
                        };

                        for (i = 0; i < NumGraphs; ++i)
                        {
                            display.DataSources[i].GraphColor = colorList[i % 8];
                        }

                        display.BackgroundColorTop = Color.White;
                        display.BackgroundColorBot = Color.White;
                        display.SolidGridColor = Color.LightGray;
                        display.DashedGridColor = Color.LightGray;
                        break;
                    }
                case "BLUE":
                    {
                        //Colors
                        colorList = new Color[]
                            {
                                Color.Red
                                ,Color.Orange
                                ,Color.Yellow
                                ,Color.LightGreen
                                ,Color.Blue
                                ,Color.DarkSalmon
                                ,Color.LightPink
                            };

                        for(i = 0; i < NumGraphs; ++i)
                        {
                            display.DataSources[i].GraphColor = colorList[i % 7];
                        }
                        display.BackgroundColorTop = Color.Navy;
                        display.BackgroundColorBot = Color.FromArgb(0, 0, 64);
                        display.SolidGridColor = Color.Blue;
                        display.DashedGridColor = Color.Blue;
                        break;
                    }
                case "GRAY":
                    {
                        //Colors
                        colorList = new Color[]
                        {
                            Color.DarkBlue
                            ,Color.DarkCyan
                            ,Color.Yellow
                            ,Color.DarkSlateGray
                            ,Color.DeepPink
                            ,Color.DarkMagenta
                            ,Color.DarkOrange
                            ,Color.DarkGreen
                        };

                        for (i = 0; i < NumGraphs; ++i)
                        {
                            display.DataSources[i].GraphColor = colorList[i % 8];
                        }

                        display.BackgroundColorTop = Color.White;
                        display.BackgroundColorBot = Color.LightGray;
                        display.SolidGridColor = Color.LightGray;
                        display.DashedGridColor = Color.LightGray;
                        break;
                    }
                case "RED":
                    {
                        //Colors
                        colorList = new Color[]
                        {
                            Color.DarkBlue
                            ,Color.DarkCyan
                            ,Color.Yellow
                            ,Color.DarkGray
                            ,Color.DeepPink
                            ,Color.DarkMagenta
                            ,Color.DarkOrange
                            ,Color.DarkGreen
                        };

                        for (i = 0; i < NumGraphs; ++i)
                        {
                            display.DataSources[i].GraphColor = colorList[i % 8];
                        }

                        display.BackgroundColorTop = Color.DarkRed;
                        display.BackgroundColorBot = Color.Black;
                        display.SolidGridColor = Color.Red;
                        display.DashedGridColor = Color.Red;
                        break;
                    }
                case "LIGHT_BLUE":
                    {
                        colorList = new Color[]
                        {
                            Color.DarkRed
                            ,Color.DarkSlateGray
                            ,Color.DarkCyan
                            ,Color.DarkGreen
                            ,Color.DarkBlue
                            ,Color.DarkMagenta
                            ,Color.DeepPink
                        };

                        for (i = 0; i < NumGraphs; ++i)
                        {
                            display.DataSources[i].GraphColor = colorList[i % 7];
                        }

                        display.BackgroundColorTop = Color.White;
                        display.BackgroundColorBot = Color.FromArgb(183, 183, 255);
                        display.SolidGridColor = Color.Blue;
                        display.DashedGridColor = Color.Blue;
                        break;
                    }

                case "BLACK":
                    {
                        colorList = new Color[]
                        {
                            Color.FromArgb(64, 64, 255)
                            ,Color.FromArgb(0, 255, 255)
                            ,Color.FromArgb(255, 255, 0)
                            ,Color.FromArgb(192, 192, 192)
                            ,Color.FromArgb(255, 0, 255)
                            ,Color.FromArgb(255, 0, 0)
                            ,Color.FromArgb(255, 128, 0)
                            ,Color.FromArgb(0, 150, 0)
                        };

                        for (i = 0; i < NumGraphs; ++i)
                        {
                            display.DataSources[i].GraphColor = colorList[i % 8];
                        }

                        display.BackgroundColorTop = Color.Black;
                        display.BackgroundColorBot = Color.Black;
                        display.SolidGridColor = Color.DarkGray;
                        display.DashedGridColor = Color.DarkGray;
                        break;
                    }
            }
        }

        /// <summary>
        /// Changes only the panel layout; the sources and GraphType stay as last built.
        /// </summary>
        private void stackedToolStripMenuItem_Click(object sender, EventArgs e)
        {
           display.PanelLayout = PlotterGraphPaneEx.LayoutMode.NORMAL;
        }

        private void verticalALignedToolStripMenuItem_Click(object sender, EventArgs e)
        {
           display.PanelLayout = PlotterGraphPaneEx.LayoutMode.VERTICAL_ARRANGED;
        }

        private void tiledVerticallyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            display.PanelLayout = PlotterGraphPaneEx.LayoutMode.TILES_VER;
        }

        private void tiledHorizontalyToolStripMenuItem_Click(object sender, EventArgs e)
        {
           display.PanelLayout = PlotterGraphPaneEx.LayoutMode.TILES_HOR;
        }

        /// <summary>
        /// Changes line smoothing on the plot directly, without a rebuild.
        /// </summary>
        private void noneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            display.Smoothing = System.Drawing.Drawing2D.SmoothingMode.None;
        }

        /// <summary>
        /// Same as the None handler, with anti-aliasing.
        /// </summary>
        private void antiAliasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            display.Smoothing = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        }

        private void highSpeedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            display.Smoothing = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
        }

        private void highQualityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            display.Smoothing = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
        }

        /// <summary>
        /// GraphType handlers store the layout key and rebuild, because DisplayDataGraphs is where
        /// the key becomes a layout and Y scaling.
        /// </summary>
        private void normalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GraphType = "NORMAL";
            DisplayDataGraphs();
        }

        private void normalAutoscaledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GraphType = "NORMAL_AUTO";
            DisplayDataGraphs();
        }


        private void stackedToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            GraphType = "STACKED";
            DisplayDataGraphs();
        }

        private void verticallyAlignedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GraphType = "VERTICAL_ALIGNED";
            DisplayDataGraphs();
        }

        private void verticallyAlignedAutoscaledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GraphType = "VERTICAL_ALIGNED_AUTO";
            DisplayDataGraphs();
        }

        private void tiledVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GraphType = "TILED_VERTICAL";
            DisplayDataGraphs();
        }

        private void tiledVerticalAutoscaledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GraphType = "TILED_VERTICAL_AUTO";
            DisplayDataGraphs();
        }

        private void tiledHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GraphType = "TILED_HORIZONTAL";
            DisplayDataGraphs();
        }

        private void tiledHorizontalAutoscaledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GraphType = "TILED_HORIZONTAL_AUTO";
            DisplayDataGraphs();
        }

        private void animatedGraphDemoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GraphType = "ANIMATED_AUTO";
            DisplayDataGraphs();
        }
        private void singleDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GraphType = "SINGLE_DATA";
            DisplayDataGraphs();
        }
        /// <summary>
        /// Colour handlers rebuild so ApplyColorSchema runs with the new key, then move the menu
        /// check.
        /// </summary>
        private void blueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurColorSchema = "BLUE";
            DisplayDataGraphs();
            UpdateColorSchemaMenu();

        }

        private void whiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurColorSchema = "WHITE";
            DisplayDataGraphs();
            UpdateColorSchemaMenu();

        }

        private void grayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurColorSchema = "GRAY";
            DisplayDataGraphs();
            UpdateColorSchemaMenu();

        }

        private void lightBlueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurColorSchema = "LIGHT_BLUE";
            DisplayDataGraphs();
            UpdateColorSchemaMenu();

        }

        private void blackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurColorSchema = "BLACK";
            DisplayDataGraphs();
            UpdateColorSchemaMenu();
        }

        private void redToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurColorSchema = "RED";
            DisplayDataGraphs();
            UpdateColorSchemaMenu();
        }

        private void greenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurColorSchema = "DARK_GREEN";
            DisplayDataGraphs();
            UpdateColorSchemaMenu();
        }

        /// <summary>
        /// Moves the check mark in the Color menu to the item named by CurColorSchema.
        /// </summary>
        private void UpdateColorSchemaMenu()
        {
            blueToolStripMenuItem.Checked = false;
            whiteToolStripMenuItem.Checked = false;
            grayToolStripMenuItem.Checked = false;
            lightBlueToolStripMenuItem.Checked = false;
            blackToolStripMenuItem.Checked = false;
            redToolStripMenuItem.Checked = false;
            greenToolStripMenuItem.Checked = false;

            if (CurColorSchema == "WHITE")
            {
                whiteToolStripMenuItem.Checked = true;
            }
            if (CurColorSchema == "BLUE")
            {
                blueToolStripMenuItem.Checked = true;
            }
            if (CurColorSchema == "GRAY")
            {
                grayToolStripMenuItem.Checked = true;
            }
            if (CurColorSchema == "LIGHT_BLUE")
            {
                lightBlueToolStripMenuItem.Checked = true;
            }
            if (CurColorSchema == "BLACK")
            {
                blackToolStripMenuItem.Checked = true;
            }
            if (CurColorSchema == "RED")
            {
                redToolStripMenuItem.Checked = true;
            }
            if (CurColorSchema == "DARK_GREEN")
            {
                greenToolStripMenuItem.Checked = true;
            }
        }

        #endregion

        #region Graph Handlers
        /// <summary>
        /// Turns off every channel flag, every Graph menu check and both pole checks. The log
        /// enable masks are left as they are.
        /// </summary>
        private void SetAllGraphsUnselected()
        {
            throttleEnabled = false;
            pwmEnabled = false;

            voltageEnabled = false;
            rippleEnabled = false;
            currentEnabled = false;
            escTempEnabled = false;
            speedEnabled = false;
            motorTempEnabled = false;

            toolStripMenuItemThrottle.Checked = false;
            toolStripMenuItemPWM.Checked = false;

            toolStripMenuItemVoltage.Checked = false;
            toolStripMenuItemRipple.Checked = false;
            toolStripMenuItemCurrent.Checked = false;
            toolStripMenuItemEscTemp.Checked = false;
            toolStripMenuItemSpeed.Checked = false;
            toolStripMenuItemMotorTemp.Checked = false;

            twoPoleToolStripMenuItem.Checked = false;
            fourPoleToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked by the time this runs, so the new state decides
        /// whether the throttle bit is set or cleared. The mask is then written to the controller
        /// in live mode and the plot is rebuilt.
        /// </summary>
        private void toolStripMenuItemThrottle_Click(object sender, EventArgs e)
        {
            if (toolStripMenuItemThrottle.Checked)
            {
                throttleEnabled = true;
                logEnableLoByte |= (byte)LogBitLo.THROTTLE;
            }
            else
            {
                throttleEnabled = false;
                // ~ operates on an int, so the result is cast back to byte; clearing a 0x01 bit
                // from 0x05 leaves 0x04.
                logEnableLoByte = (byte)(logEnableLoByte & ~(byte)LogBitLo.THROTTLE);
            }
            UpdateSpeedControlUserSettings();
            DisplayDataGraphs();
        }

        /// <summary>
        /// Same pattern as the throttle handler, on the high mask.
        /// </summary>
        private void toolStripMenuItemPWM_Click(object sender, EventArgs e)
        {
            if (toolStripMenuItemPWM.Checked)
            {
                pwmEnabled = true;
                logEnableHiByte |= (byte)LogBitHi.THROTTLE_PWM;
            }
            else
            {
                pwmEnabled = false;
                logEnableHiByte = (byte)(logEnableHiByte & ~(byte)LogBitHi.THROTTLE_PWM);
            }
            UpdateSpeedControlUserSettings();
            DisplayDataGraphs();
        }

        private void toolStripMenuItemVoltage_Click(object sender, EventArgs e)
        {
            if (toolStripMenuItemVoltage.Checked)
            {
                voltageEnabled = true;
                logEnableLoByte |= (byte)LogBitLo.VBATT;
            }
            else
            {
                voltageEnabled = false;
                logEnableLoByte = (byte)(logEnableLoByte & ~(byte)LogBitLo.VBATT);
            }
            UpdateSpeedControlUserSettings();
            DisplayDataGraphs();
        }

        private void toolStripMenuItemRipple_Click(object sender, EventArgs e)
        {
            if (toolStripMenuItemRipple.Checked)
            {
                rippleEnabled = true;
                logEnableHiByte |= (byte)LogBitHi.VRIPPLE;
            }
            else
            {
                rippleEnabled = false;
                logEnableHiByte = (byte)(logEnableHiByte & ~(byte)LogBitHi.VRIPPLE);
            }
            UpdateSpeedControlUserSettings();
            DisplayDataGraphs();
        }

        private void toolStripMenuItemCurrent_Click(object sender, EventArgs e)
        {
            if (toolStripMenuItemCurrent.Checked)
            {
                currentEnabled = true;
                logEnableHiByte |= (byte)LogBitHi.IBATT;
            }
            else
            {
                currentEnabled = false;
                logEnableHiByte = (byte)(logEnableHiByte & ~(byte)LogBitHi.IBATT);
            }
            UpdateSpeedControlUserSettings();
            DisplayDataGraphs();
        }

        private void toolStripMenuItemEscTemp_Click(object sender, EventArgs e)
        {
            if (toolStripMenuItemEscTemp.Checked)
            {
                escTempEnabled = true;
                logEnableHiByte |= (byte)LogBitHi.ESC_TEMP;
            }
            else
            {
                escTempEnabled = false;
                logEnableHiByte = (byte)(logEnableHiByte & ~(byte)LogBitHi.ESC_TEMP);
            }
            UpdateSpeedControlUserSettings();
            DisplayDataGraphs();
        }

        /// <summary>
        /// RPM spans two bits in the high mask, so both are set or cleared together.
        /// </summary>
        private void toolStripMenuItemSpeed_Click(object sender, EventArgs e)
        {
            if (toolStripMenuItemSpeed.Checked)
            {
                speedEnabled = true;
                logEnableHiByte |= (byte)LogBitHi.BAND_TOW_LWR;
                logEnableHiByte |= (byte)LogBitHi.BAND_TOW_UPR;
            }
            else
            {
                speedEnabled = false;
                logEnableHiByte = (byte)(logEnableHiByte & ~(byte)LogBitHi.BAND_TOW_LWR);
                logEnableHiByte = (byte)(logEnableHiByte & ~(byte)LogBitHi.BAND_TOW_UPR);
            }
            UpdateSpeedControlUserSettings();
            DisplayDataGraphs();
        }

        private void toolStripMenuItemMotorTemp_Click(object sender, EventArgs e)
        {
            if (toolStripMenuItemMotorTemp.Checked)
            {
                motorTempEnabled = true;
                logEnableHiByte |= (byte)LogBitHi.MOTOR_TEMP;
            }
            else
            {
                motorTempEnabled = false;
                logEnableHiByte = (byte)(logEnableHiByte & ~(byte)LogBitHi.MOTOR_TEMP);
            }
            UpdateSpeedControlUserSettings();
            DisplayDataGraphs();
        }

        /// <summary>
        /// Checks the rate item matching logSampleFreq. Codes other than 0, 5, 10, 25, 50 and 100
        /// leave all six items unchecked.
        /// </summary>
        private void UpdateLogTimeMenu()
        {
            loggingOffToolStripMenuItem.Checked = false;
            every2SecondsToolStripMenuItem.Checked = false;
            every1SecondsToolStripMenuItem.Checked = false;
            every05SecondsToolStripMenuItem.Checked = false;
            every02SecondsToolStripMenuItem.Checked = false;
            every01SecondsToolStripMenuItem.Checked = false;


            switch (logSampleFreq)
            {
                case 0:
                    loggingOffToolStripMenuItem.Checked = true;
                    break;
                case 100:
                    every2SecondsToolStripMenuItem.Checked = true;
                    break;
                case 50:
                    every1SecondsToolStripMenuItem.Checked = true;
                    break;
                case 25:
                    every05SecondsToolStripMenuItem.Checked = true;
                    break;
                case 10:
                    every02SecondsToolStripMenuItem.Checked = true;
                    break;
                case 5:
                    every01SecondsToolStripMenuItem.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Rate handlers store the code (0 turns logging off), write it to the controller in live
        /// mode and move the check mark. They do not change xWidth; InitializeDisplay only runs
        /// again on the next run change.
        /// </summary>
        private void loggingOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logSampleFreq = 0;
            UpdateSpeedControlUserSettings();
            UpdateLogTimeMenu();
        }

        private void every2SecondsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logSampleFreq = 100;
            UpdateSpeedControlUserSettings();
            UpdateLogTimeMenu();
        }

        private void every1SecondsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logSampleFreq = 50;
            UpdateSpeedControlUserSettings();
            UpdateLogTimeMenu();
        }

        private void every05SecondsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logSampleFreq = 25;
            UpdateSpeedControlUserSettings();
            UpdateLogTimeMenu();
        }

        private void every02SecondsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logSampleFreq = 10;
            UpdateSpeedControlUserSettings();
            UpdateLogTimeMenu();
        }

        private void every01SecondsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logSampleFreq = 5;
            UpdateSpeedControlUserSettings();
            UpdateLogTimeMenu();
        }
        #endregion

        /// <summary>
        /// Acts only when the click left this item checked. Clicking an item that was already
        /// checked unchecks it and leaves _numPoles unchanged.
        /// </summary>
        private void twoPoleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (twoPoleToolStripMenuItem.Checked)
            {
                fourPoleToolStripMenuItem.Checked = false;
                _numPoles = 2;
                DisplayDataGraphs();
            }
        }

        private void fourPoleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fourPoleToolStripMenuItem.Checked)
            {
                twoPoleToolStripMenuItem.Checked = false;
                _numPoles = 4;
                DisplayDataGraphs();
            }
        }

        /// <summary>
        /// Switches both temperature plots to Celsius and records METRIC in _units, which a later
        /// save writes into the file.
        /// </summary>
        private void metricToolStripMenuItem_Click(object sender, EventArgs e)
        {
            metricToolStripMenuItem.Checked = true;
            escTempMetric = true;
            motorTempMetric = true;
            englishToolStripMenuItem.Checked = false;
            _units = (int)UNITS.METRIC;
            DisplayDataGraphs();
        }

        /// <summary>
        /// Switches both temperature plots to Fahrenheit and records ENGLISH in _units.
        /// </summary>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e) // Default
        {
            englishToolStripMenuItem.Checked = true;
            escTempMetric = false;
            motorTempMetric = false;
            metricToolStripMenuItem.Checked = false;
            _units = (int)UNITS.ENGLISH;
            DisplayDataGraphs();
        }

        /// <summary>
        /// Loads the chosen run and redraws it using that run's own sample rate. A run change
        /// therefore resets xWidth, even if a resolution was picked before.
        /// </summary>
        private void toolStripComboBoxRuns_SelectedIndexChanged(object sender, EventArgs e)
        {
            display.ResetUserGridIndex();
            int sessionIdx = toolStripComboBoxRuns.SelectedIndex;
            if (sessionIdx >= 0)
                PopulateDataLists(sessionIdx);

            UpdateGuiSessionChanged();
        }

        /// <summary>
        /// Sets the grid spacing and the default x span to one minute of samples for the current
        /// rate code. Code 5 (0.1 s) gives 600, 25 gives 120, 50 gives 60 and 100 gives 30; 10 and
        /// any other code, including 0, give 300.
        /// </summary>
        private void InitializeDisplay()
        {
            switch (logSampleFreq)
            {
                case 5: minuteGridMark = loRes; xWidth = loRes; break;
                case 10: minuteGridMark = medLoRes; xWidth = medLoRes; break;
                case 25: minuteGridMark = medRes; xWidth = medRes; break;
                case 50: minuteGridMark = medHiRes; xWidth = medHiRes; break;
                case 100: minuteGridMark = hiRes; xWidth = hiRes; break;
                default: minuteGridMark = medLoRes; xWidth = medLoRes; break;
            }
        }

        /// <summary>
        /// Resolution handlers change only the visible span in samples. High shows 30 samples: one
        /// minute at a 2 s rate, or 6 seconds at 0.2 s. The check mark is then worked out again
        /// from xWidth inside DisplayDataGraphs.
        /// </summary>
        private void highResToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xWidth = hiRes;
            highResToolStripMenuItem.Checked = true;
            DisplayDataGraphs();
        }

        private void medHighResToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xWidth = medHiRes;
            medHighResToolStripMenuItem.Checked = true;
            DisplayDataGraphs();
        }

        private void medResToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xWidth = medRes;
            medResToolStripMenuItem.Checked = true;
            DisplayDataGraphs();
        }

        private void medLowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xWidth = medLoRes;
            medLowToolStripMenuItem.Checked = true;
            DisplayDataGraphs();
        }

        private void lowResToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xWidth = loRes;
            lowResToolStripMenuItem.Checked = true;
            DisplayDataGraphs();
        }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGraphMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eraseDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemThrottle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPWM = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVoltage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRipple = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEscTemp = new System.Windows.Forms.ToolStripMenuItem();
            this.imperialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metricCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSpeed = new System.Windows.Forms.ToolStripMenuItem();
            this.poleMotorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.poleMotorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMotorTemp = new System.Windows.Forms.ToolStripMenuItem();
            this.englishFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metricFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxRuns = new System.Windows.Forms.ToolStripComboBox();
            this.displayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resolutionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.highResToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.medHighResToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.medResToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.medLowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lowResToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalAutoscaledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stackedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verticallyAlignedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verticallyAlignedAutoscaledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiledVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiledVerticalAutoscaledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiledHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiledHorizontalAutoscaledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.animatedGraphDemoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.singleDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorSchemesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lightBlueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.greenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.antiAliasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.highQualityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.highSpeedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metricToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.motorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.twoPoleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fourPoleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loggingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sampleTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loggingOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.every2SecondsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.every1SecondsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.every05SecondsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.every02SecondsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.every01SecondsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.progressBarDownload = new System.Windows.Forms.ProgressBar();
            this.display = new GraphLib.PlotterDisplayEx();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataToolStripMenuItem,
            this.graphToolStripMenuItem,
            this.displayToolStripMenuItem,
            this.loggingToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(620, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dataToolStripMenuItem
            // 
            this.dataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadToolStripMenuItem,
            this.eraseDataToolStripMenuItem,
            this.saveDataToolStripMenuItem,
            this.openFileToolStripMenuItem});
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            this.dataToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.dataToolStripMenuItem.Text = "Data";
            // 
            // downloadToolStripMenuItem
            // 
            this.downloadToolStripMenuItem.Name = "downloadToolStripMenuItem";
            this.downloadToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.downloadToolStripMenuItem.Text = "Download";
            this.downloadToolStripMenuItem.Click += new System.EventHandler(this.downloadToolStripMenuItem_Click);
            // 
            // eraseDataToolStripMenuItem
            // 
            this.eraseDataToolStripMenuItem.Name = "eraseDataToolStripMenuItem";
            this.eraseDataToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.eraseDataToolStripMenuItem.Text = "Erase Data";
            this.eraseDataToolStripMenuItem.Click += new System.EventHandler(this.eraseDataToolStripMenuItem_Click);
            // 
            // saveDataToolStripMenuItem
            // 
            this.saveDataToolStripMenuItem.Name = "saveDataToolStripMenuItem";
            this.saveDataToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.saveDataToolStripMenuItem.Text = "Save Data";
            this.saveDataToolStripMenuItem.Click += new System.EventHandler(this.saveDataToolStripMenuItem_Click);
            // 
            // openFileToolStripMenuItem
            // 
            this.openFileToolStripMenuItem.Name = "openFileToolStripMenuItem";
            this.openFileToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.openFileToolStripMenuItem.Text = "Open File";
            this.openFileToolStripMenuItem.Click += new System.EventHandler(this.openFileToolStripMenuItem_Click);
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemThrottle,
            this.toolStripMenuItemPWM,
            this.toolStripMenuItemVoltage,
            this.toolStripMenuItemRipple,
            this.toolStripMenuItemCurrent,
            this.toolStripMenuItemEscTemp,
            this.toolStripMenuItemSpeed,
            this.toolStripMenuItemMotorTemp,
            this.toolStripSeparator1,
            this.toolStripComboBoxRuns});
            this.graphToolStripMenuItem.Enabled = false;
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.graphToolStripMenuItem.Text = "Graph";
            // 
            // toolStripMenuItemThrottle
            // 
            this.toolStripMenuItemThrottle.CheckOnClick = true;
            this.toolStripMenuItemThrottle.Name = "toolStripMenuItemThrottle";
            this.toolStripMenuItemThrottle.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItemThrottle.Text = "Throttle";
            this.toolStripMenuItemThrottle.Click += new System.EventHandler(this.toolStripMenuItemThrottle_Click);
            // 
            // toolStripMenuItemPWM
            // 
            this.toolStripMenuItemPWM.CheckOnClick = true;
            this.toolStripMenuItemPWM.Name = "toolStripMenuItemPWM";
            this.toolStripMenuItemPWM.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItemPWM.Text = "PWM";
            this.toolStripMenuItemPWM.Visible = false;
            this.toolStripMenuItemPWM.Click += new System.EventHandler(this.toolStripMenuItemPWM_Click);
            // 
            // toolStripMenuItemVoltage
            // 
            this.toolStripMenuItemVoltage.CheckOnClick = true;
            this.toolStripMenuItemVoltage.Name = "toolStripMenuItemVoltage";
            this.toolStripMenuItemVoltage.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItemVoltage.Text = "Voltage";
            this.toolStripMenuItemVoltage.Click += new System.EventHandler(this.toolStripMenuItemVoltage_Click);
            // 
            // toolStripMenuItemRipple
            // 
            this.toolStripMenuItemRipple.CheckOnClick = true;
            this.toolStripMenuItemRipple.Name = "toolStripMenuItemRipple";
            this.toolStripMenuItemRipple.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItemRipple.Text = "Battery";
            this.toolStripMenuItemRipple.Visible = false;
            this.toolStripMenuItemRipple.Click += new System.EventHandler(this.toolStripMenuItemRipple_Click);
            // 
            // toolStripMenuItemCurrent
            // 
            this.toolStripMenuItemCurrent.CheckOnClick = true;
            this.toolStripMenuItemCurrent.Name = "toolStripMenuItemCurrent";
            this.toolStripMenuItemCurrent.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItemCurrent.Text = "Current";
            this.toolStripMenuItemCurrent.Visible = false;
            this.toolStripMenuItemCurrent.Click += new System.EventHandler(this.toolStripMenuItemCurrent_Click);
            // 
            // toolStripMenuItemEscTemp
            // 
            this.toolStripMenuItemEscTemp.CheckOnClick = true;
            this.toolStripMenuItemEscTemp.Name = "toolStripMenuItemEscTemp";
            this.toolStripMenuItemEscTemp.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItemEscTemp.Text = "ESC Temp";
            this.toolStripMenuItemEscTemp.Click += new System.EventHandler(this.toolStripMenuItemEscTemp_Click);
            // 
            // imperialToolStripMenuItem
            // 
            this.imperialToolStripMenuItem.Name = "imperialToolStripMenuItem";
            this.imperialToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.imperialToolStripMenuItem.Text = "English (F)";
            this.imperialToolStripMenuItem.Visible = false;
            // 
            // metricCToolStripMenuItem
            // 
            this.metricCToolStripMenuItem.Name = "metricCToolStripMenuItem";
            this.metricCToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.metricCToolStripMenuItem.Text = "Metric (C)";
            this.metricCToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItemSpeed
            // 
            this.toolStripMenuItemSpeed.CheckOnClick = true;
            this.toolStripMenuItemSpeed.Name = "toolStripMenuItemSpeed";
            this.toolStripMenuItemSpeed.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItemSpeed.Text = "RPM";
            this.toolStripMenuItemSpeed.Click += new System.EventHandler(this.toolStripMenuItemSpeed_Click);
            // 
            // poleMotorToolStripMenuItem
            // 
            this.poleMotorToolStripMenuItem.Name = "poleMotorToolStripMenuItem";
            this.poleMotorToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.poleMotorToolStripMenuItem.Text = "2 Pole Motor";
            this.poleMotorToolStripMenuItem.Visible = false;
            // 
            // poleMotorToolStripMenuItem1
            // 
            this.poleMotorToolStripMenuItem1.Name = "poleMotorToolStripMenuItem1";
            this.poleMotorToolStripMenuItem1.Size = new System.Drawing.Size(142, 22);
            this.poleMotorToolStripMenuItem1.Text = "4 Pole Motor";
            this.poleMotorToolStripMenuItem1.Visible = false;
            // 
            // toolStripMenuItemMotorTemp
            // 
            this.toolStripMenuItemMotorTemp.CheckOnClick = true;
            this.toolStripMenuItemMotorTemp.Name = "toolStripMenuItemMotorTemp";
            this.toolStripMenuItemMotorTemp.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItemMotorTemp.Text = "Motor Temp";
            this.toolStripMenuItemMotorTemp.Click += new System.EventHandler(this.toolStripMenuItemMotorTemp_Click);
            // 
            // englishFToolStripMenuItem
            // 
            this.englishFToolStripMenuItem.Name = "englishFToolStripMenuItem";
            this.englishFToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.englishFToolStripMenuItem.Text = "English (F)";
            this.englishFToolStripMenuItem.Visible = false;
            // 
            // metricFToolStripMenuItem
            // 
            this.metricFToolStripMenuItem.Name = "metricFToolStripMenuItem";
            this.metricFToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.metricFToolStripMenuItem.Text = "Metric (F)";
            this.metricFToolStripMenuItem.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(178, 6);
            // 
            // toolStripComboBoxRuns
            // 
            this.toolStripComboBoxRuns.Enabled = false;
            this.toolStripComboBoxRuns.Name = "toolStripComboBoxRuns";
            this.toolStripComboBoxRuns.Size = new System.Drawing.Size(121, 23);
            this.toolStripComboBoxRuns.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxRuns_SelectedIndexChanged);
            // 
            // displayToolStripMenuItem
            // 
            this.displayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resolutionToolStripMenuItem,
            this.layoutToolStripMenuItem,
            this.colorSchemesToolStripMenuItem,
            this.filterToolStripMenuItem,
            this.unitsToolStripMenuItem,
            this.motorToolStripMenuItem});
            this.displayToolStripMenuItem.Enabled = false;
            this.displayToolStripMenuItem.Name = "displayToolStripMenuItem";
            this.displayToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.displayToolStripMenuItem.Text = "Display";
            // 
            // resolutionToolStripMenuItem
            // 
            this.resolutionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.highResToolStripMenuItem,
            this.medHighResToolStripMenuItem,
            this.medResToolStripMenuItem,
            this.medLowToolStripMenuItem,
            this.lowResToolStripMenuItem});
            this.resolutionToolStripMenuItem.Name = "resolutionToolStripMenuItem";
            this.resolutionToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.resolutionToolStripMenuItem.Text = "Resolution";
            // 
            // highResToolStripMenuItem
            // 
            this.highResToolStripMenuItem.Name = "highResToolStripMenuItem";
            this.highResToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.highResToolStripMenuItem.Text = "High";
            this.highResToolStripMenuItem.Click += new System.EventHandler(this.highResToolStripMenuItem_Click);
            // 
            // medHighResToolStripMenuItem
            // 
            this.medHighResToolStripMenuItem.Name = "medHighResToolStripMenuItem";
            this.medHighResToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.medHighResToolStripMenuItem.Text = "Med/High";
            this.medHighResToolStripMenuItem.Click += new System.EventHandler(this.medHighResToolStripMenuItem_Click);
            // 
            // medResToolStripMenuItem
            // 
            this.medResToolStripMenuItem.Name = "medResToolStripMenuItem";
            this.medResToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.medResToolStripMenuItem.Text = "Med";
            this.medResToolStripMenuItem.Click += new System.EventHandler(this.medResToolStripMenuItem_Click);
            // 
            // medLowToolStripMenuItem
            // 
            this.medLowToolStripMenuItem.Name = "medLowToolStripMenuItem";
            this.medLowToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.medLowToolStripMenuItem.Text = "Med/Low";
            this.medLowToolStripMenuItem.Click += new System.EventHandler(this.medLowToolStripMenuItem_Click);
            // 
            // lowResToolStripMenuItem
            // 
            this.lowResToolStripMenuItem.Name = "lowResToolStripMenuItem";
            this.lowResToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.lowResToolStripMenuItem.Text = "Low  ";
            this.lowResToolStripMenuItem.Click += new System.EventHandler(this.lowResToolStripMenuItem_Click);
            // 
            // layoutToolStripMenuItem
            // 
            this.layoutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalToolStripMenuItem,
            this.normalAutoscaledToolStripMenuItem,
            this.stackedToolStripMenuItem,
            this.verticallyAlignedToolStripMenuItem,
            this.verticallyAlignedAutoscaledToolStripMenuItem,
            this.tiledVerticalToolStripMenuItem,
            this.tiledVerticalAutoscaledToolStripMenuItem,
            this.tiledHorizontalToolStripMenuItem,
            this.tiledHorizontalAutoscaledToolStripMenuItem,
            this.animatedGraphDemoToolStripMenuItem,
            this.singleDataToolStripMenuItem});
            this.layoutToolStripMenuItem.Name = "layoutToolStripMenuItem";
            this.layoutToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.layoutToolStripMenuItem.Text = "Layout";
            this.layoutToolStripMenuItem.Visible = false;
            // 
            // normalToolStripMenuItem
            // 
            this.normalToolStripMenuItem.Name = "normalToolStripMenuItem";
            this.normalToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.normalToolStripMenuItem.Text = "Normal";
            this.normalToolStripMenuItem.Visible = false;
            this.normalToolStripMenuItem.Click += new System.EventHandler(this.normalToolStripMenuItem_Click);
            // 
            // normalAutoscaledToolStripMenuItem
            // 
            this.normalAutoscaledToolStripMenuItem.Name = "normalAutoscaledToolStripMenuItem";
            this.normalAutoscaledToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.normalAutoscaledToolStripMenuItem.Text = "Overlaid & Autoscaled";
            this.normalAutoscaledToolStripMenuItem.Click += new System.EventHandler(this.normalAutoscaledToolStripMenuItem_Click);
            // 
            // stackedToolStripMenuItem
            // 
            this.stackedToolStripMenuItem.Name = "stackedToolStripMenuItem";
            this.stackedToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.stackedToolStripMenuItem.Text = "Stacked";
            this.stackedToolStripMenuItem.Visible = false;
            this.stackedToolStripMenuItem.Click += new System.EventHandler(this.stackedToolStripMenuItem_Click_1);
            // 
            // verticallyAlignedToolStripMenuItem
            // 
            this.verticallyAlignedToolStripMenuItem.Name = "verticallyAlignedToolStripMenuItem";
            this.verticallyAlignedToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.verticallyAlignedToolStripMenuItem.Text = "Vertically Aligned";
            this.verticallyAlignedToolStripMenuItem.Visible = false;
            this.verticallyAlignedToolStripMenuItem.Click += new System.EventHandler(this.verticallyAlignedToolStripMenuItem_Click);
            // 
            // verticallyAlignedAutoscaledToolStripMenuItem
            // 
            this.verticallyAlignedAutoscaledToolStripMenuItem.Name = "verticallyAlignedAutoscaledToolStripMenuItem";
            this.verticallyAlignedAutoscaledToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.verticallyAlignedAutoscaledToolStripMenuItem.Text = "Vertically Aligned & Autoscaled";
            this.verticallyAlignedAutoscaledToolStripMenuItem.Click += new System.EventHandler(this.verticallyAlignedAutoscaledToolStripMenuItem_Click);
            // 
            // tiledVerticalToolStripMenuItem
            // 
            this.tiledVerticalToolStripMenuItem.Name = "tiledVerticalToolStripMenuItem";
            this.tiledVerticalToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.tiledVerticalToolStripMenuItem.Text = "Tiled Vertical";
            this.tiledVerticalToolStripMenuItem.Visible = false;
            this.tiledVerticalToolStripMenuItem.Click += new System.EventHandler(this.tiledVerticalToolStripMenuItem_Click);
            // 
            // tiledVerticalAutoscaledToolStripMenuItem
            // 
            this.tiledVerticalAutoscaledToolStripMenuItem.Name = "tiledVerticalAutoscaledToolStripMenuItem";
            this.tiledVerticalAutoscaledToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.tiledVerticalAutoscaledToolStripMenuItem.Text = "Tiled Vertical Autoscaled";
            this.tiledVerticalAutoscaledToolStripMenuItem.Visible = false;
            this.tiledVerticalAutoscaledToolStripMenuItem.Click += new System.EventHandler(this.tiledVerticalAutoscaledToolStripMenuItem_Click);
            // 
            // tiledHorizontalToolStripMenuItem
            // 
            this.tiledHorizontalToolStripMenuItem.Name = "tiledHorizontalToolStripMenuItem";
            this.tiledHorizontalToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.tiledHorizontalToolStripMenuItem.Text = "Tiled Horizontal";
            this.tiledHorizontalToolStripMenuItem.Visible = false;
            this.tiledHorizontalToolStripMenuItem.Click += new System.EventHandler(this.tiledHorizontalToolStripMenuItem_Click);
            // 
            // tiledHorizontalAutoscaledToolStripMenuItem
            // 
            this.tiledHorizontalAutoscaledToolStripMenuItem.Name = "tiledHorizontalAutoscaledToolStripMenuItem";
            this.tiledHorizontalAutoscaledToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.tiledHorizontalAutoscaledToolStripMenuItem.Text = "Tiled Horizontal Autoscaled";
            this.tiledHorizontalAutoscaledToolStripMenuItem.Visible = false;
            this.tiledHorizontalAutoscaledToolStripMenuItem.Click += new System.EventHandler(this.tiledHorizontalAutoscaledToolStripMenuItem_Click);
            // 
            // animatedGraphDemoToolStripMenuItem
            // 
            this.animatedGraphDemoToolStripMenuItem.Name = "animatedGraphDemoToolStripMenuItem";
            this.animatedGraphDemoToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.animatedGraphDemoToolStripMenuItem.Text = "Animated Graph Demo";
            this.animatedGraphDemoToolStripMenuItem.Visible = false;
            this.animatedGraphDemoToolStripMenuItem.Click += new System.EventHandler(this.animatedGraphDemoToolStripMenuItem_Click);
            // 
            // singleDataToolStripMenuItem
            // 
            this.singleDataToolStripMenuItem.Name = "singleDataToolStripMenuItem";
            this.singleDataToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.singleDataToolStripMenuItem.Text = "SingleData";
            this.singleDataToolStripMenuItem.Visible = false;
            this.singleDataToolStripMenuItem.Click += new System.EventHandler(this.singleDataToolStripMenuItem_Click);
            // 
            // colorSchemesToolStripMenuItem
            // 
            this.colorSchemesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.blueToolStripMenuItem,
            this.whiteToolStripMenuItem,
            this.grayToolStripMenuItem,
            this.lightBlueToolStripMenuItem,
            this.blackToolStripMenuItem,
            this.redToolStripMenuItem,
            this.greenToolStripMenuItem});
            this.colorSchemesToolStripMenuItem.Name = "colorSchemesToolStripMenuItem";
            this.colorSchemesToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.colorSchemesToolStripMenuItem.Text = "Color";
            // 
            // blueToolStripMenuItem
            // 
            this.blueToolStripMenuItem.Name = "blueToolStripMenuItem";
            this.blueToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.blueToolStripMenuItem.Text = "Blue";
            this.blueToolStripMenuItem.Visible = false;
            this.blueToolStripMenuItem.Click += new System.EventHandler(this.blueToolStripMenuItem_Click);
            // 
            // whiteToolStripMenuItem
            // 
            this.whiteToolStripMenuItem.Name = "whiteToolStripMenuItem";
            this.whiteToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.whiteToolStripMenuItem.Text = "White";
            this.whiteToolStripMenuItem.Visible = false;
            this.whiteToolStripMenuItem.Click += new System.EventHandler(this.whiteToolStripMenuItem_Click);
            // 
            // grayToolStripMenuItem
            // 
            this.grayToolStripMenuItem.Name = "grayToolStripMenuItem";
            this.grayToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.grayToolStripMenuItem.Text = "Gray";
            this.grayToolStripMenuItem.Visible = false;
            this.grayToolStripMenuItem.Click += new System.EventHandler(this.grayToolStripMenuItem_Click);
            // 
            // lightBlueToolStripMenuItem
            // 
            this.lightBlueToolStripMenuItem.Name = "lightBlueToolStripMenuItem";
            this.lightBlueToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.lightBlueToolStripMenuItem.Text = "Light Blue";
            this.lightBlueToolStripMenuItem.Visible = false;
            this.lightBlueToolStripMenuItem.Click += new System.EventHandler(this.lightBlueToolStripMenuItem_Click);
            // 
            // blackToolStripMenuItem
            // 
            this.blackToolStripMenuItem.Name = "blackToolStripMenuItem";
            this.blackToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.blackToolStripMenuItem.Text = "Black";
            this.blackToolStripMenuItem.Click += new System.EventHandler(this.blackToolStripMenuItem_Click);
            // 
            // redToolStripMenuItem
            // 
            this.redToolStripMenuItem.Name = "redToolStripMenuItem";
            this.redToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.redToolStripMenuItem.Text = "Red";
            this.redToolStripMenuItem.Click += new System.EventHandler(this.redToolStripMenuItem_Click);
            // 
            // greenToolStripMenuItem
            // 
            this.greenToolStripMenuItem.Name = "greenToolStripMenuItem";
            this.greenToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.greenToolStripMenuItem.Text = "Green";
            this.greenToolStripMenuItem.Visible = false;
            this.greenToolStripMenuItem.Click += new System.EventHandler(this.greenToolStripMenuItem_Click);
            // 
            // filterToolStripMenuItem
            // 
            this.filterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noneToolStripMenuItem,
            this.antiAliasedToolStripMenuItem,
            this.highQualityToolStripMenuItem,
            this.highSpeedToolStripMenuItem});
            this.filterToolStripMenuItem.Name = "filterToolStripMenuItem";
            this.filterToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.filterToolStripMenuItem.Text = "Filter";
            this.filterToolStripMenuItem.Visible = false;
            // 
            // noneToolStripMenuItem
            // 
            this.noneToolStripMenuItem.Name = "noneToolStripMenuItem";
            this.noneToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.noneToolStripMenuItem.Text = "None";
            this.noneToolStripMenuItem.Click += new System.EventHandler(this.noneToolStripMenuItem_Click);
            // 
            // antiAliasedToolStripMenuItem
            // 
            this.antiAliasedToolStripMenuItem.Name = "antiAliasedToolStripMenuItem";
            this.antiAliasedToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.antiAliasedToolStripMenuItem.Text = "AntiAliased";
            this.antiAliasedToolStripMenuItem.Click += new System.EventHandler(this.antiAliasedToolStripMenuItem_Click);
            // 
            // highQualityToolStripMenuItem
            // 
            this.highQualityToolStripMenuItem.Name = "highQualityToolStripMenuItem";
            this.highQualityToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.highQualityToolStripMenuItem.Text = "High Quality";
            this.highQualityToolStripMenuItem.Click += new System.EventHandler(this.highQualityToolStripMenuItem_Click);
            // 
            // highSpeedToolStripMenuItem
            // 
            this.highSpeedToolStripMenuItem.Name = "highSpeedToolStripMenuItem";
            this.highSpeedToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.highSpeedToolStripMenuItem.Text = "High Speed";
            this.highSpeedToolStripMenuItem.Click += new System.EventHandler(this.highSpeedToolStripMenuItem_Click);
            // 
            // unitsToolStripMenuItem
            // 
            this.unitsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.metricToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.unitsToolStripMenuItem.Name = "unitsToolStripMenuItem";
            this.unitsToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.unitsToolStripMenuItem.Text = "Units";
            // 
            // metricToolStripMenuItem
            // 
            this.metricToolStripMenuItem.Name = "metricToolStripMenuItem";
            this.metricToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.metricToolStripMenuItem.Text = "Metric";
            this.metricToolStripMenuItem.Click += new System.EventHandler(this.metricToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Checked = true;
            this.englishToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // motorToolStripMenuItem
            // 
            this.motorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.twoPoleToolStripMenuItem,
            this.fourPoleToolStripMenuItem});
            this.motorToolStripMenuItem.Name = "motorToolStripMenuItem";
            this.motorToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.motorToolStripMenuItem.Text = "Motor";
            // 
            // twoPoleToolStripMenuItem
            // 
            this.twoPoleToolStripMenuItem.Checked = true;
            this.twoPoleToolStripMenuItem.CheckOnClick = true;
            this.twoPoleToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.twoPoleToolStripMenuItem.Name = "twoPoleToolStripMenuItem";
            this.twoPoleToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.twoPoleToolStripMenuItem.Text = "2 Pole";
            this.twoPoleToolStripMenuItem.ToolTipText = "Affects the RPM display\r\nbecause a 2 pole motor\r\ncompletes one revolution\r\nfor e" +
                "ach change in the\r\nmagnetic field, and 4 pole\r\nmotors make one half of\r\na revo" +
                "lution.";
            this.twoPoleToolStripMenuItem.Click += new System.EventHandler(this.twoPoleToolStripMenuItem_Click);
            // 
            // fourPoleToolStripMenuItem
            // 
            this.fourPoleToolStripMenuItem.CheckOnClick = true;
            this.fourPoleToolStripMenuItem.Name = "fourPoleToolStripMenuItem";
            this.fourPoleToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.fourPoleToolStripMenuItem.Text = "4 Pole";
            this.fourPoleToolStripMenuItem.ToolTipText = "Affects the RPM display\r\nbecause a 2 pole motor\r\ncompletes one revolution\r\nfor e" +
                "ach change in the\r\nmagnetic field, and 4 pole\r\nmotors make one half of\r\na revo" +
                "lution.";
            this.fourPoleToolStripMenuItem.Click += new System.EventHandler(this.fourPoleToolStripMenuItem_Click);
            // 
            // loggingToolStripMenuItem
            // 
            this.loggingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sampleTimeToolStripMenuItem});
            this.loggingToolStripMenuItem.Enabled = false;
            this.loggingToolStripMenuItem.Name = "loggingToolStripMenuItem";
            this.loggingToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.loggingToolStripMenuItem.Text = "Logging";
            // 
            // sampleTimeToolStripMenuItem
            // 
            this.sampleTimeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loggingOffToolStripMenuItem,
            this.every2SecondsToolStripMenuItem,
            this.every1SecondsToolStripMenuItem,
            this.every05SecondsToolStripMenuItem,
            this.every02SecondsToolStripMenuItem,
            this.every01SecondsToolStripMenuItem});
            this.sampleTimeToolStripMenuItem.Name = "sampleTimeToolStripMenuItem";
            this.sampleTimeToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.sampleTimeToolStripMenuItem.Text = "Sample Rate";
            // 
            // loggingOffToolStripMenuItem
            // 
            this.loggingOffToolStripMenuItem.Name = "loggingOffToolStripMenuItem";
            this.loggingOffToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.loggingOffToolStripMenuItem.Text = "Off";
            this.loggingOffToolStripMenuItem.Click += new System.EventHandler(this.loggingOffToolStripMenuItem_Click);
            // 
            // every2SecondsToolStripMenuItem
            // 
            this.every2SecondsToolStripMenuItem.Name = "every2SecondsToolStripMenuItem";
            this.every2SecondsToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.every2SecondsToolStripMenuItem.Text = "Every 2.0 Seconds";
            this.every2SecondsToolStripMenuItem.Click += new System.EventHandler(this.every2SecondsToolStripMenuItem_Click);
            // 
            // every1SecondsToolStripMenuItem
            // 
            this.every1SecondsToolStripMenuItem.Name = "every1SecondsToolStripMenuItem";
            this.every1SecondsToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.every1SecondsToolStripMenuItem.Text = "Every 1.0 Seconds";
            this.every1SecondsToolStripMenuItem.Click += new System.EventHandler(this.every1SecondsToolStripMenuItem_Click);
            // 
            // every05SecondsToolStripMenuItem
            // 
            this.every05SecondsToolStripMenuItem.Name = "every05SecondsToolStripMenuItem";
            this.every05SecondsToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.every05SecondsToolStripMenuItem.Text = "Every 0.5 Seconds";
            this.every05SecondsToolStripMenuItem.Click += new System.EventHandler(this.every05SecondsToolStripMenuItem_Click);
            // 
            // every02SecondsToolStripMenuItem
            // 
            this.every02SecondsToolStripMenuItem.Name = "every02SecondsToolStripMenuItem";
            this.every02SecondsToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.every02SecondsToolStripMenuItem.Text = "Every 0.2 Seconds";
            this.every02SecondsToolStripMenuItem.Click += new System.EventHandler(this.every02SecondsToolStripMenuItem_Click);
            // 
            // every01SecondsToolStripMenuItem
            // 
            this.every01SecondsToolStripMenuItem.Name = "every01SecondsToolStripMenuItem";
            this.every01SecondsToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.every01SecondsToolStripMenuItem.Text = "Every 0.1 Seconds";
            this.every01SecondsToolStripMenuItem.Click += new System.EventHandler(this.every01SecondsToolStripMenuItem_Click);
            // 
            // progressBarDownload
            // 
            this.progressBarDownload.BackColor = System.Drawing.Color.Red;
            this.progressBarDownload.ForeColor = System.Drawing.Color.LightGray;
            this.progressBarDownload.Location = new System.Drawing.Point(8, 30);
            this.progressBarDownload.MarqueeAnimationSpeed = 1;
            this.progressBarDownload.Name = "progressBarDownload";
            this.progressBarDownload.Size = new System.Drawing.Size(602, 21);
            this.progressBarDownload.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBarDownload.TabIndex = 3;
            this.progressBarDownload.Value = 25;
            this.progressBarDownload.Visible = false;
            // 
            // display
            // 
            this.display.BackColor = System.Drawing.Color.White;
            this.display.BackgroundColorBot = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.display.BackgroundColorTop = System.Drawing.Color.DarkRed;
            this.display.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.display.DashedGridColor = System.Drawing.Color.Red;
            this.display.Dock = System.Windows.Forms.DockStyle.Fill;
            this.display.DoubleBuffering = true;
            this.display.Location = new System.Drawing.Point(0, 24);
            this.display.Name = "display";
            this.display.PlaySpeed = 0.5F;
            this.display.Size = new System.Drawing.Size(620, 472);
            this.display.SolidGridColor = System.Drawing.Color.Black;
            this.display.TabIndex = 1;
            // 
            // FormGraphMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(620, 496);
            this.Controls.Add(this.progressBarDownload);
            this.Controls.Add(this.display);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormGraphMain";
            this.Text = "Lanravan Data Analyzer";
            this.Load += new System.EventHandler(this.FormGraphMain_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormGraph_Closing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region internal hardcoded definitions

        /// <summary>
        /// Slot numbers of the channels as used by the case labels in DisplayDataGraphs; ESC
        /// temperature, for example, is slot 5.
        /// </summary>
        private static int THROTTLE = 0;
        private static int PWM = 1;
        private static int VOLTAGE = 2;
        private static int RIPPLE = 3;
        private static int CURRENT = 4;
        private static int ESC_TEMP = 5;
        private static int SPEED = 6;
        private static int MOTOR_TEMP = 7;
        #endregion

    }
}

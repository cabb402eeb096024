/*
 * Reads the connected speed control's type and software version from its bootloader reply, picks
 * the matching settings layout and checks the version against a supported range. When the version
 * is supported, the form looks up every firmware record for that device type in a local Jet
 * database, loads defaults and flags newer versions. It then reads three 8-byte settings lines
 * and, on new enough software, eight 8-byte throttle-profile lines from the device and shows the
 * settings on trackbars. Too-old software gets a forced update, and refusing it closes the app.
 * The firmware query fills parallel arrays and defaultkey, which the default lookup and version
 * comparison then read. So strdeviceType and strdeviceVersion must be set before the query runs.
 */
#region USINGS

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Media;
using System.Data.OleDb;
using System.IO;
using DMSoft;
using SmoothProgressBar;
using System.Management;
using AxSHDocVw;
using CustomMessageBox;

#endregion USINGS

namespace SelnoMex
{
    public partial class FormFX : System.Windows.Forms.Form
    {
        #region FORM VARIABLES

        //------------------------------private fields--------------------------------//
        //
        int maxVersionForThisHotWire = 32; // Uses this number to determine if Fx software
        // is too new for this HotWire
        bool onlyMostRecentVersionIsInTheDB = false; // indicates that the device fw is the latest fw version in the database.

        /// <summary>
        /// Fallback settings image of 24 bytes, one per index position 0 to 23. It is returned in
        /// place of device settings when reading them fails, and in place of database defaults when
        /// the default key is 0 or the lookup throws. The database error path overwrites positions
        /// 0, 1, 2, 3 and 8 of this same array.
        /// </summary>
        byte[] defaultvalues =
            {
            DEF_SET , DEF_RT , DEF_NU0 , DEF_NU1 , DEF_VC , DEF_NU2 , DEF_NU3 , DEF_DB , DEF_CL_FOR_FXF,
			DEF_TP1 , DEF_TP2 , DEF_PC , DEF_NU4 , DEF_NU5 , DEF_NU6 , DEF_NU7 , DEF_NU8 , DEF_NU9 , DEF_NW ,
            DEF_NU11 , DEF_NU12 , DEF_NU13 , DEF_NU14 , DEF_NU15
            };

        /// <summary>
        /// Fallback throttle image of 64 bytes, made of two identical 32-step ramps from 0 to 247.
        /// The size matches the eight 8-byte memory lines that GetThrottleProfiles reads, so a
        /// failed read still yields a full profile area.
        /// </summary>
        byte[] defaultthrottlevalues =
            {   0  ,  7 , 15 , 23 , 31 , 39 , 47 , 55 , 63  , 71,  79,  87,  95, 103, 111, 119, 
                127, 135, 143, 151, 159, 167, 175, 183, 191 , 199, 207, 215, 223, 231, 239, 247,
                0  ,  7 , 15 , 23 , 31 , 39 , 47 , 55 , 63  , 71,  79,  87,  95, 103, 111, 119, 
                127, 135, 143, 151, 159, 167, 175, 183, 191 , 199, 207, 215, 223, 231, 239, 247
            };


        /// <summary>
        /// These fields hold the position of each setting inside the raw settings array. The
        /// initial values match the layout for versions below 29, and
        /// SetArrayIndexesForCurrentSoftwareVersion reassigns them once the device version is
        /// known.
        /// </summary>
        int flash_init_val = 0;
        int brake_type = 1;
        int brake_throttle_shift = 2;
        int reverse_throttle_shift = 3;
        int v_cutoff = 4;
        int custom_v_cutoff = 5;
        int unknown_6 = 6;
        int drag_brake = 7;
        int punch_control = 8;
        int fore_throttle_profile = 9;
        int rev_throttle_profile = 10;
        int anti_drag_max = 11;
        int min_count1 = 12;
        int min_count2 = 13;
        int mid_count1 = 14;
        int mid_count2 = 15;
        int max_count1 = 16;
        int max_count2 = 17;
        int center_pad = 18;
        int unknown_19 = 19;
        int unknown_20 = 20;
        int unknown_21 = 21;
        int unknown_22 = 22;
        int unknown_23 = 23;
        int unknown_18 = 25;
        /// <summary>
        /// Only the layout for versions above 29 reassigns this index, to 18. The other two layouts
        /// leave whatever value it already holds, 24 at startup.
        /// </summary>
        int throttle_minimum = 24;



        /// <summary>
        /// This integer variable stores the acutal location in the Fx speed controls memory
        /// where its throttle profiles are stored as referenced by running HIMEM 32 0001 on the device's console
        /// </summary>
        int throttleprofilememoryaddress = 32;

        /// <summary>
        /// Make this number the lowest speed control software version that has the readable
        /// throttle profile memory area.  Example: if v29 and above have throttle profiles 
        /// that can be read, then set this variable equal to 29.  If v30 and above is able to
        /// give us the throttle profile memory area, then set this variable equal to 30.
        /// </summary>
        int abletoreadthrottleprofilememoryarea = 30;


        /// <summary>
        /// This array stores Fx Device settings with trackbar-compatible values.
        /// </summary>
        int[] formattedForTrackbarCurrentUserValues = new int[100];
        /// <summary>
        /// This array stores raw Fx Device settings
        /// </summary>
        byte[] userUnformattedCurrentValues = new byte[100];
        //This array stores Fx Device throttle profile settings
        internal byte[] userThrottleProfileValues = new byte[100];
        /// <summary>
        /// VC trackbar is inverted, so we need 3-12 values to be mapped to 161-41 poistions
        /// </summary>
        int VC_MINIMUM = 41;
        /// <summary>
        /// The maximum position pairs with the lowest voltage and the minimum with the highest: 3 V
        /// sits at 161 and 12 V at 41, a span of 120 positions over 9 volts.
        /// </summary>
        int VC_MAXIMUM = 161;
        double VC_VOLT_MAX = 12;
        double VC_VOLT_MIN = 3;

        /// <summary>
        /// Raw device values for each trackbar step, lowest step first. The first and last entries
        /// use the named minimum and maximum constants, so changing those bounds moves only the end
        /// stops.
        /// </summary>
        int[] dbVals = { DBMIN, 10, 20, 30, 40, 50, 60, 70, 80, 90, DBMAX };
        int[] rsVals = { RSMIN, 22, 29, 37, 45, 53, 61, 69, 76, 84, 92, RSMAX };
        int[] clVals = { CLMIN, 20, 30, 40, 50, 60, 70, 80, 90, 100, CLMAX };
        /// <summary>
        /// nwVals and pcVals have fixed first entries and 11 steps each, while rsVals and bsVals
        /// share the same inner values across 12 steps.
        /// </summary>
        int[] nwVals = { 11, 19, 27, 35, 43, 51, 59, 67, 75, 83, 91 };
        int[] pcVals = { PCMIN, 8, 16, 24, 32, 40, 48, 56, 64, 72, 80 };
        int[] bsVals = { BSMIN, 22, 29, 37, 45, 53, 61, 69, 76, 84, 92, BSMAX };

        /// <summary>
        /// Parallel arrays filled row by row by GetQuantityOfNewerFirmwareVersions in query order,
        /// so index i describes the same database row in each. They hold at most 100 rows, and a
        /// larger result would raise an IndexOutOfRangeException, which the OleDb catch does not
        /// handle.
        /// </summary>
        int[] id = new int[100];
        string[] firmwareVersions = new string[100];
        string[] releaseVersions = new string[100];
        int[] firmwareVersiondefaultkeys = new int[100];
        /// <summary>
        /// Holds the row id of each database row whose version is above the device version, at that
        /// row's index. Entries for rows that are not newer stay 0.
        /// </summary>
        int[] newerVersions = new int[100];
        bool newerVersionExists = false;


        //-------------------------------- db integers----------------------------------//
        /// <summary>
        /// This var stores the number of records that are found when querying the firmware table but
        ///     excludes versions that are older than the current device version
        /// </summary>
        int recordnumber = 0;
        /// <summary>
        /// This var stores the number of versions in the DB that are greater than deviceVersion
        /// </summary>
        int newerrecordquantity = 0;
        /// <summary>
        /// This variable stores the primary key of the current firmware version.  The key is found
        /// by comparing it to the firmware versions downloaded from the DB
        /// </summary>
        int defaultkey; // DB default key



        //-----------------------db strings and db bool-------------------------------//

        //This is the external Device Version.  We query the DB and compare it against this value
        string strdeviceVersion;
        /// <summary>
        /// Set from the first four characters of the bootloader reply. It is passed to the firmware
        /// query, and the value "FXR0" selects the alternate settings panel and defaults.
        /// </summary>
        string strdeviceType;
        bool databound = false;
        /// <summary>
        /// Decides what closing does: true keeps the application running and lets the main form
        /// look for a device again, while false shuts the whole application down.
        /// </summary>
        bool escDisconnected = false;
        /// <summary>
        /// Tracks whether the form was widened, because the expand and shrink helpers change the
        /// width by a fixed amount each time they are called.
        /// </summary>
        bool formIsExpanded = false;
        /// <summary>
        /// Cleared while the device is being queried and set back to true when the query ends,
        /// including after a failed settings or throttle read.
        /// </summary>
        bool checkConnection = false;


        #endregion FORM VARIABLES

        /// <summary>
        /// Creates the form without a communication device, so any path that reads the device or
        /// the state manager cannot run from this constructor.
        /// </summary>
        public FormFX()
        {
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Takes a ready communication device but no state manager.
        /// </summary>
        public FormFX(CommDevice cd)
        {
            components = null;
            InitializeComponent();
            _commDev = cd;
        }


        /// <summary>
        /// Main constructor: the communication device comes from the state manager, and double
        /// buffering with user paint reduces flicker. FormFX_Closing reads _stateMgr, which only
        /// this constructor assigns.
        /// </summary>
        public FormFX(StateManager sm)
        {
            components = null;
            InitializeComponent();

            _stateMgr = sm;
            _commDev = _stateMgr.GetCommDev();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);


        }





        private void InitializeBackgroundWorkerPinger()
        {
        }




        //
        //
        //FORM LOAD STUFF //
        //

        /// <summary>
        /// Loads Skins for this form and calls other functions needed to populate the form.  First it gets the current
        /// software version and type of the ESC connected.  Next it queries the database for the firmware versions
        /// of this ESC type.  Then it reads the values currently present in the device and makes them visible to the user.
        /// Software that is too old triggers a mandatory update.
        /// </summary>
        private void FormFX_Load(object sender, System.EventArgs e)
        {


            // Starts the background pinger with escDisconnected as its argument, which is still
            // false at this point.
            backgroundWorkerPinger.RunWorkerAsync(escDisconnected);

            // The closing handler is attached here rather than in the designer, so it is in place
            // before any Close call further down in this method.
            this.Closing += new CancelEventHandler(FormFX_Closing);


            //Sets the skin for each form.  Each form has its own styling.
            LoadGUISkins();

            // These functions extract current firmware versions from the ESC.   (CURRENT VERSION)
            strdeviceVersion = ExtractCurrentVersion();

            // The type string must be set before the database query below, which filters firmware
            // rows by it.
            strdeviceType = ExtractESCType();

            // Only the exact four-character type "FXR0" shows the alternate controls, and any
            // other type falls through to the other panel.
            if (strdeviceType.Equals("FXR0"))
            {
                // show fxr controls instead
                ShowFXRSettingsHideFXFSettings();
            }
            else
            {
                // show fxf controls instead
                ShowFXFSettingsHideFXRSettings();
            }


            //This function compares the FXF/FXR version number so that dependent features are enabled or disabled 
            int deviceversion = Convert.ToInt16(strdeviceVersion);
            // Versions below the minimum go straight to the forced-update branch at the bottom.
            // With a maximum of 32, version 31 continues silently and 33 first shows the
            // compatibility warning.
            if (deviceversion >= minVersionForThisHotWire)
            {

                if (deviceversion > maxVersionForThisHotWire)
                {
                    string theAnswer;
                    // The answer "1" continues and "2" closes. Any other answer also continues
                    // into the database steps.
                    theAnswer = MyMessageBox.ShowBox("Your Speed Control contains software\n that may not be compatible with \nthis HotWire! Select 'OK' to to \nproceed anyway.", 255, 0, 0);

                    if (theAnswer.Equals("1"))
                    {
                        System.Diagnostics.Debug.WriteLine("Users version is newer than MaxVersion, warning ignored!");
                    }
                    if (theAnswer.Equals("2"))
                    {
                        System.Diagnostics.Debug.WriteLine("Users version is newer than MaxVersion, closing");
                        // Keeping this false makes the closing handler shut down the whole
                        // application, not just this form.
                        escDisconnected = false;
                        Close();
                        return;

                    }
                }



                //Gets the quantity of firmware versions.
                newerrecordquantity = GetQuantityOfNewerFirmwareVersions();

                // recordnumber starts at 0, so this branch runs whenever the query returned at
                // least one row of this type. Zero rows, or -1 from a database error, goes to the
                // else branch. The count covers every version of the type, not only newer ones.
                if (recordnumber < newerrecordquantity)
                {
                    // defaultkey is set only when a row's version string equals the device version
                    // exactly, so "031" does not match "31". Without a match it keeps its last
                    // value, 0 at first, and the lookup then returns the built-in defaults.
                    defaultvalues = GetDefaultValuesForFirmwareVersion(defaultkey);
                    // The result comes from the last row compared. For a device at 31 and rows 29,
                    // 30, 31 it ends false, while rows 29, 31, 32 end true.
                    newerVersionExists = CompareDBToCurrentVersion();

                    if (newerVersionExists)
                    {
                        /*********Sets up and displays the TaskBarNotifier window ************/

                        GetAllFirmWareVersionsFromDB();
                        databound = true;
                        // The notifier is created only when a newer version was found, and the
                        // version list is bound first so it has data to show.
                        taskbarNotifier = CreateTaskBarNotifier();

                        /************************************************************************/
                    }
                    else
                    {
                        // No newer version in the database, so the upload field reports the device
                        // as current.
                        textBoxUploadData.Text = "Current";
                    }
                }
                else
                {
                    System.Diagnostics.Debug.WriteLine("Connect to DB failed");
                    // Without database rows there are no defaults or versions to show, so both
                    // database-driven buttons are disabled.
                    buttonDisplayDefaults.Enabled = false;
                    buttonViewAllVersions.Enabled = false;
                }




                //This function extracts the current firmware general setting values from the ESC and writes them to an array (userUnformattedCurrentValues)*/
                userUnformattedCurrentValues = GetCurrentSettings();

                //This function extracts the throttle profiles from the ESC and writes them to an array (userThrottleProfileValues)*/
                // Devices below the profile-capable version skip the read, and
                // userThrottleProfileValues stays as the initial 100 zero bytes.
                if (deviceversion >= abletoreadthrottleprofilememoryarea)
                {
                    userThrottleProfileValues = GetThrottleProfiles();
                }

                //This function converts user's current values  and writes them to the formattedForTrackbarCurrentUserValues array 
                ConvertValuesTakenFromESC(userUnformattedCurrentValues);

                //Updates Trackbars to show correct values post-query from esc.
                //userPackagedValuesForSave tells other functions which array that we want to use.  It does not copy values.


                bool userPackagedValuesForSave = false;
                // false selects the values just read from the device rather than a package
                // prepared for saving.
                UpdateTrackbarsToShowNewValues(userPackagedValuesForSave);
            }
            else
            {
                string theAnswer;
                // The forced-update branch runs for versions below the supported minimum. Here the
                // answer "1" starts the update, and "2" refuses it and shuts the application down.
                theAnswer = MyMessageBox.ShowBox("Your Speed Control contains older \nsoftware that is not compatible with \nthis HotWire!  Select 'OK' to update it \nto the newest version.", 255, 0, 0);

                if (theAnswer.Equals("1"))
                {
                    System.Diagnostics.Debug.WriteLine("Performing mandatory update");


                    // The version list must be bound before the update routine runs.
                    GetAllFirmWareVersionsFromDB();
                    databound = true;

                    DoAllTheStuffThatTheUpdateButtonNormallyDoes();

                    // if the latest version in the database matches the device, then don't allow for more updates
                    if (!onlyMostRecentVersionIsInTheDB) {
                            buttonViewAllVersions.Enabled = false;
                    }
                }

                if (theAnswer.Equals("2"))
                {
                    // The box only informs the user before the application closes.
                    MyMessageBox.ShowBox(3, "Update skipped,\nshutting down the HotWire.", 255, 0, 0);

                    System.Diagnostics.Debug.WriteLine("Mandatory update skipped, closing");
                    // false makes the closing handler end the whole application.
                    escDisconnected = false;
                    Close();
                }

            } //END IF STATEMENT THAT COMPARES CURRENT SW VERSION TO FW COMPATIBLE VERSIONS
        }



        private void FormFX_Maximize(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }


        /// <summary>
        /// Hides the form first, so it is not left visible while the main form is closed or asked
        /// to search again.
        /// </summary>
        private void FormFX_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Visible = false;
            frmhw = _stateMgr.GetFormReference();

            // A disconnected device only closes this form and restarts the main form's device
            // search. Any other close stops the pinger, drops the device object and closes the
            // main form, which ends the application.
            if (escDisconnected)
            {//then ESC is NO LONGER attached! We don't shut down the app, just the form
                frmhw = _stateMgr.GetFormReference();
                frmhw.TurnOnTimerToLookForESC();
                e.Cancel = false;
            }
            else
            {
                // The pinger ends on the released device below. Its end is not reported: a
                // "disconnected" message box then would keep the program running after the main
                // form closes.
                backgroundWorkerPinger.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(backgroundWorkerPinger_RunWorkerCompleted);
                backgroundWorkerPinger.CancelAsync();
                _commDev = null;//release the object on close
                //close form, shuts down entire app
                e.Cancel = false;
                frmhw.Close();//shuts entire app down!
            }

        }




        //CONTAINS SKIN SETTINGS FOR THIS FORM
        #region Skin Stuff

        public void LoadGUISkins()
        {

            //The skin file is read from the skf folder beside the executable
			string strSelnoMexPath=Application.StartupPath;
            // The skin file is expected in an skf folder next to the executable.
            string skinpath=strSelnoMexPath+@"\skf\fx.skf";

            // The static Init call runs before any SkinCrafter instance is created, and ApplySkin
            // comes last, after the skin file is loaded.
            SkinCrafter.Init();

            SkinOb = new SkinCrafter();

            //Part of license file logic, these are in the documentation.
            SkinOb.InitLicenKeys("Jane Doe", "", "jane.doe@example.com", "YOUR-SKINCRAFTER-LICENSE-KEY"); ;

            //No window shadow - Set true for one
            SkinOb.InitDecoration(false);

            //Read skin File
            SkinOb.LoadSkinFromFile(skinpath);

            //Apply Skinning to form
            //Note: This method doesn't support applying skinning
            // To all MDIForm's child forms at once. You should apply
            // Skinning to these child forms one by one just as you did
            // With their parent. Please read the specification for
            // more details
            SkinOb.ApplySkin();

        } //ends Skin Stuff Region

        #endregion

        /// <summary>
        /// Queries the device each time it is called. Remove(4, 3) needs a reply of at least seven
        /// characters, or it throws ArgumentOutOfRangeException, and exactly seven to leave only
        /// the type. A reply such as "FXR0031" gives "FXR0".
        /// </summary>
        private string ExtractESCType()
        {
            checkConnection = false;
            string c = _commDev.GetBootloaderVersion().Remove(4, 3);
            System.Diagnostics.Debug.WriteLine("Device Type");
            System.Diagnostics.Debug.WriteLine(c);
            checkConnection = true;
            return c;
        }






        /// <summary>
        /// Drops the first four characters of the bootloader reply, so "FXR0031" gives "031", which
        /// later converts to 31. It also shows the version, sets the index layout and sets the
        /// profile button states, so it must run before any settings are decoded.
        /// </summary>
        private string ExtractCurrentVersion()
        {
            checkConnection = false;
            string b = _commDev.GetBootloaderVersion().Remove(0, 4);
            textBoxCurrentVersion.Text = b;
            //This function compares the FXF/FXR version number so that dependent features are enabled or disabled 
            SetArrayIndexesForCurrentSoftwareVersion(b);
            ShowOrHideControlsDependingOnVersion(b);

            checkConnection = true;

            return b;
        }


        /// <summary>
        /// Version 30 or later enables the three throttle-profile buttons, and earlier versions
        /// disable them. A version string that cannot be converted to Int16 shows a notice and
        /// leaves the buttons in their designer state.
        /// </summary>
        private void ShowOrHideControlsDependingOnVersion(string strcurrentversion)
        {

            try
            {
                int deviceversion = Convert.ToInt16(strcurrentversion);
                if (deviceversion >= abletoreadthrottleprofilememoryarea)
                {
                    buttonThrottleProfile.Enabled = true;
                    buttonLoadProfile.Enabled = true;
                    buttonSaveProfile.Enabled = true;
                }
                else
                {
                    buttonThrottleProfile.Enabled = false;

                    buttonLoadProfile.Enabled = false;

                    buttonSaveProfile.Enabled = false;

                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Some HotWire features are disabled for this FX software version");
            }
        }


        /// <summary>
        /// Builds the connection string for the firmware database that ships beside the executable.
        /// </summary>
        public string GetDBConnectionString()
        {
            // Points the Jet 4.0 OLE DB provider at the lanravan2.esc file in the startup folder.
            // That provider is available only to 32-bit processes.
            string connectionstring;
            string startuppath = Application.StartupPath;
            string dbpath = startuppath + @"\lanravan2.esc";
            connectionstring = "Provider=Microsoft.Jet.OLEDB.4.0;";
            connectionstring += "Data Source=";
            connectionstring += dbpath;
            return connectionstring;
        }

        /// <summary>
        /// Chooses one of three settings layouts from the numeric version, so a non-numeric string
        /// throws here with no catch. Below 29, drag_brake is at 7. At 29, unknown_6 moves to 25
        /// and the settings after it shift down by one. Above 29, throttle_minimum takes 18 and
        /// unknown_18 moves to 26.
        /// </summary>
        private void SetArrayIndexesForCurrentSoftwareVersion(string deviceVersion)
        {
            int deviceversion = Convert.ToInt16(deviceVersion);

            if (deviceversion < 29)
            {
                flash_init_val = 0;
                brake_type = 1;
                brake_throttle_shift = 2;
                reverse_throttle_shift = 3;
                v_cutoff = 4;
                custom_v_cutoff = 5;
                unknown_6 = 6;
                drag_brake = 7;
                punch_control = 8;
                fore_throttle_profile = 9;
                rev_throttle_profile = 10;
                anti_drag_max = 11;
                min_count1 = 12;
                min_count2 = 13;
                mid_count1 = 14;
                mid_count2 = 15;
                max_count1 = 16;
                max_count2 = 17;
                center_pad = 18;
                unknown_19 = 19;
                unknown_20 = 20;
                unknown_21 = 21;
                unknown_22 = 22;
                unknown_23 = 23;
                // In this layout unknown_18 sits at 25, while throttle_minimum keeps its previous
                // value because neither this branch nor the version-29 branch assigns it.
                unknown_18 = 25;
            }
            else if (deviceversion == 29)
            {
                flash_init_val = 0;
                brake_type = 1;
                brake_throttle_shift = 2;
                reverse_throttle_shift = 3;
                v_cutoff = 4;
                custom_v_cutoff = 5;
                drag_brake = 6;
                punch_control = 7;
                fore_throttle_profile = 8;
                rev_throttle_profile = 9;
                anti_drag_max = 10;
                min_count1 = 11;
                min_count2 = 12;
                mid_count1 = 13;
                mid_count2 = 14;
                max_count1 = 15;
                max_count2 = 16;
                center_pad = 17;
                unknown_18 = 18;
                unknown_19 = 19;
                unknown_20 = 20;
                unknown_21 = 21;
                unknown_22 = 22;
                unknown_23 = 23;
                // At version 29 unknown_6 leaves position 6 for 25, and unknown_18 takes position
                // 18.
                unknown_6 = 25;
            }
            else
            {
                flash_init_val = 0;
                brake_type = 1;
                brake_throttle_shift = 2;
                reverse_throttle_shift = 3;
                v_cutoff = 4;
                custom_v_cutoff = 5;
                drag_brake = 6;
                punch_control = 7;
                fore_throttle_profile = 8;
                rev_throttle_profile = 9;
                anti_drag_max = 10;
                min_count1 = 11;
                min_count2 = 12;
                mid_count1 = 13;
                mid_count2 = 14;
                max_count1 = 15;
                max_count2 = 16;
                center_pad = 17;
                throttle_minimum = 18;
                unknown_19 = 19;
                unknown_20 = 20;
                unknown_21 = 21;
                unknown_22 = 22;
                unknown_23 = 23;
                unknown_6 = 25;
                unknown_18 = 26;
            }


        }



        /// <summary>
        /// Loads every firmware row for the device type into the parallel arrays in ascending
        /// version order and returns how many were read. It returns -1 on an OleDb error, which the
        /// load handler treats the same as finding no rows.
        /// </summary>
        private int GetQuantityOfNewerFirmwareVersions()
        {

            int i = 0;
            string connectionstring;

            connectionstring = GetDBConnectionString();
            System.Data.OleDb.OleDbConnection objcnn = new System.Data.OleDb.OleDbConnection(connectionstring);
            string sql = "SELECT primary_key, firmware_version, release_version, default_key FROM Firmware where esc_type = ";
            // OleDb uses positional "?" markers, so only the order of added parameters matters and
            // the name given in AddWithValue is ignored.
            sql += "?";//FXF0 or FXR0
            sql += " order by firmware_version asc";


            System.Diagnostics.Debug.WriteLine(sql);


            try
            {
                objcnn.Open();
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandTimeout = 30;
                cmd.CommandText = sql;
                // A null type is sent as DBNull, and an equality test against NULL matches no
                // rows.
                cmd.Parameters.AddWithValue("@esc_type", (object)strdeviceType ?? DBNull.Value);
                cmd.Connection = objcnn;

                System.Data.OleDb.OleDbDataReader rs = cmd.ExecuteReader(CommandBehavior.SingleResult);
                while (rs.Read())
                {

                    id[i] = rs.GetInt32(0);
                    firmwareVersions[i] = rs.GetString(1);
                    releaseVersions[i] = rs.GetString(2);
                    firmwareVersiondefaultkeys[i] = rs.GetInt32(3);

                    // This is an exact string comparison, so the default key is found only when
                    // the database text and the device text are identical.
                    if (firmwareVersions[i].Equals(strdeviceVersion))
                    {
                        defaultkey = firmwareVersiondefaultkeys[i];

                    }
                    i++;

                }
                int numfoundrecords = i;
                System.Diagnostics.Debug.WriteLine(" Records Found", numfoundrecords.ToString());
                rs.Close();
                objcnn.Close();
                // set vars to prevent memory leaks

                rs = null;
                cmd = null;
                objcnn = null;
                sql = null;

            }
            catch (System.Data.OleDb.OleDbException errn)
            {
                Console.WriteLine("{0} DB error.", errn);
                return -1;
            }

            return i;

        }

        /// <summary>
        /// Widens by a fixed 90 pixels on each call. Two calls give 180, so callers check
        /// formIsExpanded first.
        /// </summary>
        private void ExpandFormToShowControls()
        {
            int a = this.Width;
            a += 90;
            this.Width = a;
            formIsExpanded = true;
        }

        /// <summary>
        /// Narrows by the same 90 pixels that ExpandFormToShowControls adds.
        /// </summary>
        private void ShrinkFormToHideControls()
        {

            int b = this.Width;
            b -= 90;
            this.Width = b;
            formIsExpanded = false;
        }


        /// <summary>
        /// Reads columns 2 through 25 of the matching Defaults row into positions 0 through 23,
        /// which matches the 24-byte fallback array. Columns 0 and 1 are skipped. Each value is
        /// cast to byte, so 300 would become 44. If several rows match, the last one wins. If none
        /// match, the first 24 bytes stay zero.
        /// </summary>
        private byte[] GetDefaultValuesForFirmwareVersion(int defkey)
        {
            int defaultkeylocal = defkey;
            string sql;
            byte[] defaultvals = new byte[50];


            string connectionstring = GetDBConnectionString();
            System.Data.OleDb.OleDbConnection objcnn = new System.Data.OleDb.OleDbConnection(connectionstring);
            sql = "SELECT * FROM Defaults where default_key = ?";

            try
            {
                objcnn.Open();
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandTimeout = 30;
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("@default_key", defaultkeylocal);
                cmd.Connection = objcnn;

                System.Data.OleDb.OleDbDataReader rs = cmd.ExecuteReader(CommandBehavior.SingleResult);


                while (rs.Read())
                {
                    for (int i = 2; i <= 25; i++)
                    {

                        defaultvals[i - 2] = (byte)rs.GetInt32(i);
                        System.Diagnostics.Debug.Write(defaultvals[i - 2]);
                        System.Diagnostics.Debug.Write(",");
                    }

                }
                rs.Close();
                objcnn.Close();
                // set vars to prevent memory leaks

                rs = null;
                cmd = null;
                objcnn = null;
                sql = null;

            }
            catch (System.Data.OleDb.OleDbException errn)
            {
                Console.WriteLine("{0} DB error.", errn);
                // On a database error the shared defaultvalues array itself is changed and
                // returned, with the FXR0 entries adjusted for that type, so later fallbacks see
                // these values too.
                defaultvalues[0] = 0;
                if (strdeviceType.Equals("FXR0"))
                {
                    defaultvalues[1] = DEF_RT_FOR_FXR;
                    defaultvalues[2] = DEF_RS_FOR_FXR;
                    defaultvalues[3] = DEF_RS2_FOR_FXR;
                    defaultvalues[8] = DEF_CL_FOR_FXR;
                }
                return defaultvalues;
            }



            // Key 0 means no database defaults apply, so the built-in array is returned even
            // though the query ran.
            if (defaultkeylocal == 0)
            {
                defaultvals = defaultvalues;
            }


            return defaultvals;
        }




        /// <summary>
        /// Compares the device version with each loaded row in query order and records the id of
        /// each newer row. Each row overwrites the flag, so the result reflects only the last row.
        /// For a device at 30 with rows 28, 31, 32, rows 1 and 2 are recorded and the result is
        /// true.
        /// </summary>
        private bool CompareDBToCurrentVersion()
        {


            int currentvers = Convert.ToInt32(strdeviceVersion);

            // newerrecordquantity counts all loaded rows, so every row is compared, including
            // older ones.
            for (int b = 0; b < newerrecordquantity; b++)
            {
                int connectvers = Convert.ToInt32(firmwareVersions[b]);

                if (currentvers < connectvers)
                {
                    newerVersionExists = true;
                    newerVersions[b] = id[b];
                    System.Diagnostics.Debug.WriteLine("Has a Newer Version", newerVersions[b].ToString());
                }
                else
                {
                    System.Diagnostics.Debug.WriteLine("Version is current");
                    newerVersionExists = false;
                }
            }

            return newerVersionExists;

        }

        /// <summary>
        /// Copies the three text fields into the fields the update code reads, so the text boxes
        /// must be filled before this runs.
        /// </summary>
        private void LoadHexFiles()
        {
            _softwareToUpdateToBootLoaderLoader = textBoxData1.Text;
            _softwareToUpdateToBootLoader = textBoxData2.Text;
            _softwareToUpdateToDragonSL = textBoxData3.Text;
        }


        private byte[] GetCurrentSettings()
        {
            byte[] arrrawretrievedESCvalues = new byte[100];
            byte[] arrayformaster1 = new byte[8];
            byte[] arrayformaster2 = new byte[8];
            byte[] arrayformaster3 = new byte[8];


            int startlocation = 0; //first location to read from



            System.Diagnostics.Debug.WriteLine("Current Values");

            checkConnection = false;

            try
            {
                int masterarrayindex = 0;
                arrayformaster1 = _commDev.GetProgramValues(startlocation);
                // Iterating bytes as int only widens each value for the debug print.
                foreach (int j in arrayformaster1)
                {
                    System.Diagnostics.Debug.Write(j);
                    System.Diagnostics.Debug.Write(", ");
                }
                System.Diagnostics.Debug.WriteLine("");
                startlocation = startlocation + 1;

                foreach (byte y in arrayformaster1)
                {
                    arrrawretrievedESCvalues[masterarrayindex] = y;
                    masterarrayindex = masterarrayindex + 1;
                }


                arrayformaster2 = _commDev.GetProgramValues(startlocation);

                foreach (int j in arrayformaster2)
                {
                    System.Diagnostics.Debug.Write(j);
                    System.Diagnostics.Debug.Write(", ");
                }
                System.Diagnostics.Debug.WriteLine("");

                startlocation = startlocation + 1;

                foreach (byte y in arrayformaster2)
                {
                    arrrawretrievedESCvalues[masterarrayindex] = y;
                    masterarrayindex = masterarrayindex + 1;
                }


                arrayformaster3 = _commDev.GetProgramValues(startlocation);

                foreach (int j in arrayformaster3)
                {
                    System.Diagnostics.Debug.Write(j);
                    System.Diagnostics.Debug.Write(", ");
                }
                System.Diagnostics.Debug.WriteLine("");

                foreach (byte y in arrayformaster3)
                {
                    arrrawretrievedESCvalues[masterarrayindex] = y;
                    masterarrayindex = masterarrayindex + 1;
                }




            }
            catch
            {
                System.Diagnostics.Debug.WriteLine("Error getting program values from ESC");
                arrrawretrievedESCvalues = defaultvalues;
                checkConnection = true;

            }


            checkConnection = true;

            return arrrawretrievedESCvalues;
        }


        private byte[] GetThrottleProfiles()
        {
            byte[] arrayforspecificthrottleprofile = new byte[100];
            byte[] arrayforthrottlememoryline1 = new byte[8];
            byte[] arrayforthrottlememoryline2 = new byte[8];
            byte[] arrayforthrottlememoryline3 = new byte[8];
            byte[] arrayforthrottlememoryline4 = new byte[8];
            byte[] arrayforthrottlememoryline5 = new byte[8];
            byte[] arrayforthrottlememoryline6 = new byte[8];
            byte[] arrayforthrottlememoryline7 = new byte[8];
            byte[] arrayforthrottlememoryline8 = new byte[8];

            // The address is fixed at 32 and does not follow the version-dependent settings
            // layout.
            int startlocation = throttleprofilememoryaddress; //first location to read from
            System.Diagnostics.Debug.WriteLine("Current Profile Values");
            checkConnection = false;
            try
            {
                int masterarrayindex = 0;
                arrayforthrottlememoryline1 = _commDev.GetProgramValues(startlocation);

                foreach (int j in arrayforthrottlememoryline1)
                {
                    System.Diagnostics.Debug.Write(j);
                    System.Diagnostics.Debug.Write(", ");
                }

                startlocation = startlocation + 1;
                foreach (byte y in arrayforthrottlememoryline1)
                {
                    arrayforspecificthrottleprofile[masterarrayindex] = y;
                    masterarrayindex = masterarrayindex + 1;
                }

                arrayforthrottlememoryline2 = _commDev.GetProgramValues(startlocation);

                foreach (int j in arrayforthrottlememoryline2)
                {
                    System.Diagnostics.Debug.Write(j);
                    System.Diagnostics.Debug.Write(", ");
                }

                startlocation = startlocation + 1;
                foreach (byte y in arrayforthrottlememoryline2)
                {
                    arrayforspecificthrottleprofile[masterarrayindex] = y;
                    masterarrayindex = masterarrayindex + 1;
                }

                arrayforthrottlememoryline3 = _commDev.GetProgramValues(startlocation);
                foreach (int j in arrayforthrottlememoryline3)
                {
                    System.Diagnostics.Debug.Write(j);
                    System.Diagnostics.Debug.Write(", ");
                }

                startlocation = startlocation + 1;
                foreach (byte y in arrayforthrottlememoryline3)
                {
                    arrayforspecificthrottleprofile[masterarrayindex] = y;
                    masterarrayindex = masterarrayindex + 1;
                }
                arrayforthrottlememoryline4 = _commDev.GetProgramValues(startlocation);
                foreach (int j in arrayforthrottlememoryline4)
                {
                    System.Diagnostics.Debug.Write(j);
                    System.Diagnostics.Debug.Write(", ");
                }

                startlocation = startlocation + 1;
                foreach (byte y in arrayforthrottlememoryline4)
                {
                    arrayforspecificthrottleprofile[masterarrayindex] = y;
                    masterarrayindex = masterarrayindex + 1;
                }

                System.Diagnostics.Debug.WriteLine("");
                arrayforthrottlememoryline5 = _commDev.GetProgramValues(startlocation);
                foreach (int j in arrayforthrottlememoryline5)
                {
                    System.Diagnostics.Debug.Write(j);
                    System.Diagnostics.Debug.Write(", ");
                }

                startlocation = startlocation + 1;
                foreach (byte y in arrayforthrottlememoryline5)
                {
                    arrayforspecificthrottleprofile[masterarrayindex] = y;
                    masterarrayindex = masterarrayindex + 1;
                }

                arrayforthrottlememoryline6 = _commDev.GetProgramValues(startlocation);
                foreach (int j in arrayforthrottlememoryline6)
                {
                    System.Diagnostics.Debug.Write(j);
                    System.Diagnostics.Debug.Write(", ");
                }

                startlocation = startlocation + 1;
                foreach (byte y in arrayforthrottlememoryline6)
                {
                    arrayforspecificthrottleprofile[masterarrayindex] = y;
                    masterarrayindex = masterarrayindex + 1;
                }
                arrayforthrottlememoryline7 = _commDev.GetProgramValues(startlocation);
                foreach (int j in arrayforthrottlememoryline7)
                {
                    System.Diagnostics.Debug.Write(j);
                    System.Diagnostics.Debug.Write(", ");
                }

                startlocation = startlocation + 1;
                foreach (byte y in arrayforthrottlememoryline7)
                {
                    arrayforspecificthrottleprofile[masterarrayindex] = y;
                    masterarrayindex = masterarrayindex + 1;
                }

                arrayforthrottlememoryline8 = _commDev.GetProgramValues(startlocation);
                foreach (int j in arrayforthrottlememoryline8)
                {
                    System.Diagnostics.Debug.Write(j);
                    System.Diagnostics.Debug.Write(", ");
                }

                System.Diagnostics.Debug.WriteLine("Testing TP");
                foreach (byte y in arrayforthrottlememoryline8)
                {
                    arrayforspecificthrottleprofile[masterarrayindex] = y;
                    masterarrayindex = masterarrayindex + 1;
                }

            }
            catch
            {
                System.Diagnostics.Debug.WriteLine("Error getting throttle values from ESC");
                // Any failed line replaces the whole result with the 64-byte default profile array
                // itself, not a copy, so partial profiles are never returned.
                arrayforspecificthrottleprofile = defaultthrottlevalues;
                checkConnection = true;
            }


            checkConnection = true;

            return arrayforspecificthrottleprofile;
        }

    }
}

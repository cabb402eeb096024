/*
 * The B1F0/B1R0 settings form's start and its work with the speed control: the constructor, the
 * Load and Closing handlers, reading and writing the three 8-byte settings rows, the conversion
 * between those bytes and the trackbars, the firmware lists and defaults from the database, and
 * the firmware update. The settings bytes follow the order of the B1 defaults in
 * Form2.DefaultsAndLimits.cs below version 29 and FormFX's order for 29 from there, and the
 * built-in defaults are placed by that layout. B1R0 adds reverse type and strength, where B1F0
 * always sends forward-only values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CustomMessageBox;
using DMSoft;

namespace SelnoMex
{
    public partial class Form2 : System.Windows.Forms.Form
    {
        #region constructor
        /// <summary>
        /// The communication device comes from the state manager, which Form2_Closing also reads to
        /// find the main form again.
        /// </summary>
        public Form2(StateManager sm)
        {
            components = null;
            InitializeComponent();

            _stateMgr = sm;
            _commDev = _stateMgr.GetCommDev();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            maxVersionForThisHotWire = 32;
            throttleprofilememoryaddress = 32;
            abletoreadthrottleprofilememoryarea = 30;

            // VC trackbar is inverted, so 3-12 V map to the positions 161-41
            VC_MINIMUM = 41;
            VC_MAXIMUM = 161;
            VC_VOLT_MAX = 12;
            VC_VOLT_MIN = 3;

            // Raw values for the context menus' LED choices, lowest step first
            dbVals = new int[] { DBMIN, 10, 20, 30, 40, 50, 60, 70, 80, 90, DBMAX };
            clVals = new int[] { CLMIN, 20, 30, 40, 50, 60, 70, 80, 90, 100, CLMAX };
            nwVals = new int[] { 11, 19, 27, 35, 43, 51, 59, 67, 75, 83, 91 };
            pcVals = new int[] { PCMIN, 8, 16, 24, 32, 40, 48, 56, 64, 72, 80 };

            // Two ramps from 0 to 247, for a profile that cannot be read
            defaultthrottlevalues = new byte[] {
                0, 7, 15, 23, 31, 39, 47, 55, 63, 71, 79, 87, 95, 103, 111, 119,
                127, 135, 143, 151, 159, 167, 175, 183, 191, 199, 207, 215, 223, 231, 239, 247,
                0, 7, 15, 23, 31, 39, 47, 55, 63, 71, 79, 87, 95, 103, 111, 119,
                127, 135, 143, 151, 159, 167, 175, 183, 191, 199, 207, 215, 223, 231, 239, 247 };

            formattedForTrackbarCurrentUserValues = new int[100];
            userUnformattedCurrentValues = new byte[100];
            userThrottleProfileValues = new byte[100];
            id = new int[100];
            firmwareVersions = new string[100];
            releaseVersions = new string[100];
            firmwareVersiondefaultkeys = new int[100];
        }
        #endregion

        #region load and closing
        /// <summary>
        /// Loads the skin, reads the type and version of the speed control, shows the B1R0 or B1F0
        /// controls, finds this version's defaults in the database and shows the settings read from
        /// the speed control. Software that is too old triggers a mandatory update.
        /// </summary>
        private void Form2_Load(object sender, System.EventArgs e)
        {
            backgroundWorkerPinger.RunWorkerAsync(escDisconnected);

            // Attached here, as FormFX_Load does, so it is in place before any Close call below.
            this.Closing += new CancelEventHandler(Form2_Closing);

            LoadGUISkins();

            strdeviceVersion = ExtractCurrentVersion();
            strdeviceType = ExtractESCType();

            if (strdeviceType.Equals("B1R0"))
            {
                // A B1R0 has reverse but no current limit
                trackBarCurrentLimit.Visible = false;
                labelCurrentLimitLED.Visible = false;
                labelCurrentLim.Visible = false;
                downbutton2.Visible = false;
                upbutton2.Visible = false;
            }
            else
            {
                // A B1F0 always drives forward only, so it has no reverse settings
                tabControlUserSettings.TabPages.Remove(tabPageReverse);
            }

            int deviceversion = Convert.ToInt16(strdeviceVersion);
            if (deviceversion >= minVersionForThisHotWire)
            {
                if (deviceversion > maxVersionForThisHotWire)
                {
                    string theAnswer = MyMessageBox.ShowBox("Your Speed Control contains software\n that may not be compatible with \nthis HotWire! Select 'OK' to to \nproceed anyway.", 255, 0, 0);
                    if (theAnswer.Equals("2"))
                    {
                        Debug.WriteLine("Users version is newer than MaxVersion, closing");
                        escDisconnected = false;
                        Close();
                        return;
                    }
                }

                // Finds defaultkey among this type's firmware rows
                newerrecordquantity = GetQuantityOfNewerFirmwareVersions();
                if (recordnumber < newerrecordquantity)
                {
                    defaultvalues = GetDefaultValuesForFirmwareVersion(defaultkey);
                }
                else
                {
                    Debug.WriteLine("Connect to DB failed");
                    buttonDisplayDefaults.Enabled = false;
                    buttonViewAllVersions.Enabled = false;
                }

                userUnformattedCurrentValues = GetCurrentSettings();
                // FormTP shows and edits this copy of the throttle profiles
                if (deviceversion >= abletoreadthrottleprofilememoryarea)
                {
                    userThrottleProfileValues = GetThrottleProfiles();
                }
                ConvertValuesTakenFromESC(userUnformattedCurrentValues);
                UpdateTrackbarsToShowNewValues(false);
            }
            else
            {
                string theAnswer = MyMessageBox.ShowBox("Your Speed Control contains older \nsoftware that is not compatible with \nthis HotWire!  Select 'OK' to update it \nto the newest version.", 255, 0, 0);
                if (theAnswer.Equals("1"))
                {
                    Debug.WriteLine("Performing mandatory update");
                    GetAllFirmWareVersionsFromDB();
                    databound = true;
                    DoAllTheStuffThatTheUpdateButtonNormallyDoes();
                    if (!onlyMostRecentVersionIsInTheDB)
                    {
                        buttonViewAllVersions.Enabled = false;
                    }
                }
                if (theAnswer.Equals("2"))
                {
                    MyMessageBox.ShowBox(3, "Update skipped,\nshutting down the HotWire.", 255, 0, 0);
                    Debug.WriteLine("Mandatory update skipped, closing");
                    escDisconnected = false;
                    Close();
                }
            }
        }

        /// <summary>
        /// A disconnected speed control only closes this form and lets the main form search again;
        /// any other close stops the pinger and closes the main form, which ends the program.
        /// </summary>
        private void Form2_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Visible = false;
            frmhw = _stateMgr.GetFormReference();

            if (escDisconnected)
            {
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
                _commDev = null;
                e.Cancel = false;
                frmhw.Close();
            }
        }

        private void LoadGUISkins()
        {
            string skinpath = Application.StartupPath + @"\skf\b1.skf";

            SkinCrafter.Init();
            SkinOb = new SkinCrafter();
            SkinOb.InitLicenKeys("Jane Doe", "", "jane.doe@example.com", "YOUR-SKINCRAFTER-LICENSE-KEY");
            SkinOb.InitDecoration(false);
            SkinOb.LoadSkinFromFile(skinpath);
            SkinOb.ApplySkin();
        }

        /// <summary>
        /// The type is the first four characters of the bootloader reply, "B1R0031" gives "B1R0".
        /// </summary>
        private string ExtractESCType()
        {
            checkConnection = false;
            string c = _commDev.GetBootloaderVersion().Remove(4, 3);
            checkConnection = true;
            return c;
        }

        /// <summary>
        /// The version is what follows the type, "B1R0031" gives "031", and is shown on the form.
        /// </summary>
        private string ExtractCurrentVersion()
        {
            checkConnection = false;
            string b = _commDev.GetBootloaderVersion().Remove(0, 4);
            textBoxCurrentVersion.Text = b;
            SetArrayIndexesForCurrentSoftwareVersion(b);
            checkConnection = true;
            return b;
        }

        /// <summary>
        /// Positions of the settings in the settings rows, and the built-in defaults placed there.
        /// Below version 29 the positions follow the order of the defaults in
        /// Form2.DefaultsAndLimits.cs; from 29 unknown_6 moves to 25 and the settings after it move
        /// down by one, as in FormFX's layout for 29, Form2 having no throttle minimum.
        /// </summary>
        private void SetArrayIndexesForCurrentSoftwareVersion(string deviceVersion)
        {
            int deviceversion = Convert.ToInt16(deviceVersion);

            flash_init_val = 0;
            brake_type = 1;
            brake_throttle_shift = 2;
            reverse_throttle_shift = 3;
            v_cutoff = 4;
            custom_v_cutoff = 5;
            unknown_19 = 19;
            unknown_20 = 20;
            unknown_21 = 21;
            unknown_22 = 22;
            unknown_23 = 23;
            int shift = (deviceversion < 29) ? 0 : 1;
            unknown_6 = (deviceversion < 29) ? 6 : 25;
            drag_brake = 7 - shift;
            punch_control = 8 - shift;
            fore_throttle_profile = 9 - shift;
            rev_throttle_profile = 10 - shift;
            anti_drag_max = 11 - shift;
            min_count1 = 12 - shift;
            min_count2 = 13 - shift;
            mid_count1 = 14 - shift;
            mid_count2 = 15 - shift;
            max_count1 = 16 - shift;
            max_count2 = 17 - shift;
            center_pad = 18 - shift;
            unknown_18 = (deviceversion < 29) ? 25 : 18;

            // Built-in settings at these positions, used when the database has no defaults
            defaultvalues = new byte[50];
            defaultvalues[flash_init_val] = DEF_SET;
            defaultvalues[brake_type] = DEF_RT;
            defaultvalues[brake_throttle_shift] = DEF_NU0;
            defaultvalues[reverse_throttle_shift] = DEF_NU1;
            defaultvalues[v_cutoff] = DEF_VC;
            defaultvalues[custom_v_cutoff] = DEF_NU2;
            defaultvalues[unknown_6] = DEF_NU3;
            defaultvalues[drag_brake] = DEF_DB;
            defaultvalues[punch_control] = DEF_CL;
            defaultvalues[fore_throttle_profile] = DEF_TP1;
            defaultvalues[rev_throttle_profile] = DEF_TP2;
            defaultvalues[anti_drag_max] = DEF_PC;
            defaultvalues[min_count1] = DEF_NU4;
            defaultvalues[min_count2] = DEF_NU5;
            defaultvalues[mid_count1] = DEF_NU6;
            defaultvalues[mid_count2] = DEF_NU7;
            defaultvalues[max_count1] = DEF_NU9;
            defaultvalues[max_count2] = DEF_NU10;
            defaultvalues[center_pad] = DEF_NW;
            defaultvalues[unknown_19] = DEF_NU11;
            defaultvalues[unknown_20] = DEF_NU12;
            defaultvalues[unknown_21] = DEF_NU13;
            defaultvalues[unknown_22] = DEF_NU14;
            defaultvalues[unknown_23] = DEF_NU15;
        }
        #endregion

        #region database
        private string GetDBConnectionString()
        {
            string connectionstring = "Provider=Microsoft.Jet.OLEDB.4.0;";
            connectionstring += "Data Source=";
            connectionstring += Application.StartupPath + @"\lanravan2.esc";
            return connectionstring;
        }

        /// <summary>
        /// Reads every firmware row of this type into the parallel arrays and sets defaultkey from
        /// the row whose version text equals the device's. Returns the number of rows, or -1 on a
        /// database error.
        /// </summary>
        private int GetQuantityOfNewerFirmwareVersions()
        {
            int i = 0;
            OleDbConnection objcnn = new OleDbConnection(GetDBConnectionString());
            string sql = "SELECT primary_key, firmware_version, release_version, default_key FROM Firmware where esc_type = ";
            sql += "?";
            sql += " order by firmware_version asc";

            try
            {
                objcnn.Open();
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 30;
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("@esc_type", (object)strdeviceType ?? DBNull.Value);
                cmd.Connection = objcnn;

                OleDbDataReader rs = cmd.ExecuteReader(CommandBehavior.SingleResult);
                while (rs.Read())
                {
                    id[i] = rs.GetInt32(0);
                    firmwareVersions[i] = rs.GetString(1);
                    releaseVersions[i] = rs.GetString(2);
                    firmwareVersiondefaultkeys[i] = rs.GetInt32(3);
                    if (firmwareVersions[i].Equals(strdeviceVersion))
                    {
                        defaultkey = firmwareVersiondefaultkeys[i];
                    }
                    i++;
                }
                rs.Close();
                objcnn.Close();
            }
            catch (OleDbException errn)
            {
                Console.WriteLine("{0} DB error.", errn);
                return -1;
            }
            return i;
        }

        /// <summary>
        /// Reads columns 2 to 25 of the Defaults row into positions 0 to 23. Key 0 means no row
        /// applies and gives the built-in defaults; a database error gives them too, with the
        /// B1R0's reverse type and strengths.
        /// </summary>
        private byte[] GetDefaultValuesForFirmwareVersion(int defkey)
        {
            byte[] defaultvals = new byte[50];
            OleDbConnection objcnn = new OleDbConnection(GetDBConnectionString());
            string sql = "SELECT * FROM Defaults where default_key = ?";

            try
            {
                objcnn.Open();
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 30;
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("@default_key", defkey);
                cmd.Connection = objcnn;

                OleDbDataReader rs = cmd.ExecuteReader(CommandBehavior.SingleResult);
                while (rs.Read())
                {
                    for (int i = 2; i <= 25; i++)
                    {
                        defaultvals[i - 2] = (byte)rs.GetInt32(i);
                    }
                }
                rs.Close();
                objcnn.Close();
            }
            catch (OleDbException errn)
            {
                Console.WriteLine("{0} DB error.", errn);
                defaultvalues[0] = 0;
                if (strdeviceType.Equals("B1R0"))
                {
                    defaultvalues[1] = DEF_RT_FOR_B1R;
                    defaultvalues[2] = DEF_NU0_FOR_B1R;
                    defaultvalues[3] = DEF_NU1_FOR_B1R;
                }
                return defaultvalues;
            }

            if (defkey == 0)
            {
                defaultvals = defaultvalues;
            }
            return defaultvals;
        }

        /// <summary>
        /// Binds this type's firmware rows, newest first, to the version list and the hidden text
        /// boxes that hold the images and the default key. Runs once per form.
        /// </summary>
        private void GetAllFirmWareVersionsFromDB()
        {
            try
            {
                myConn = new OleDbConnection(GetDBConnectionString());
                myConn.Open();
            }
            catch (OleDbException oex)
            {
                MessageBox.Show("Error in connection ..." + oex.Message);
            }
            string checksql = "SELECT * FROM ";
            checksql += "Firmware";
            checksql += " where ";
            checksql += "esc_type = ";
            checksql += "?";
            checksql += " order by firmware_version desc";

            dAdapter = new OleDbDataAdapter(checksql, myConn);
            OleDbParameter esctypeparam = new OleDbParameter("esc_type", OleDbType.VarWChar);
            esctypeparam.Value = (strdeviceType != null) ? strdeviceType : "";
            dAdapter.SelectCommand.Parameters.Add(esctypeparam);

            dset = new DataSet();
            dAdapter.TableMappings.Add("Table", "Firmware");
            dAdapter.Fill(dset);

            // The list and the text boxes bind to the same table, so they share one position and the
            // text boxes follow the selected version.
            DataTable firmware = dset.Tables["Firmware"];
            comboBoxFirmwareVersions.DataSource = firmware;
            comboBoxFirmwareVersions.DisplayMember = "release_version";
            textBoxUploadData.DataBindings.Add("Text", firmware, "esc_name");
            textBoxData1.DataBindings.Add("Text", firmware, "data1");
            textBoxData2.DataBindings.Add("Text", firmware, "data2");
            textBoxData3.DataBindings.Add("Text", firmware, "data3");
            textBoxDefaultKey.DataBindings.Add("Text", firmware, "default_key");

            myConn.Close();
            buttonDoUpdate.Enabled = true;
        }
        #endregion

        #region form width
        /// <summary>
        /// Widens the form by 90 pixels to show the firmware strip.
        /// </summary>
        private void ExpandFormToShowControls()
        {
            this.Width += 90;
            formIsExpanded = true;
        }

        private void ShrinkFormToHideControls()
        {
            this.Width -= 90;
            formIsExpanded = false;
        }
        #endregion

        #region settings from and to the speed control
        /// <summary>
        /// Reads the three 8-byte settings rows. If a read fails, the built-in defaults are returned.
        /// </summary>
        private byte[] GetCurrentSettings()
        {
            byte[] arrrawretrievedESCvalues = new byte[100];
            checkConnection = false;
            try
            {
                for (int row = 0; row < 3; row++)
                {
                    _commDev.GetProgramValues(row).CopyTo(arrrawretrievedESCvalues, row * 8);
                }
            }
            catch
            {
                Debug.WriteLine("Error getting program values from ESC");
                arrrawretrievedESCvalues = defaultvalues;
            }
            checkConnection = true;
            return arrrawretrievedESCvalues;
        }

        /// <summary>
        /// Reads the eight 8-byte throttle profile rows from throttleprofilememoryaddress. If a read
        /// fails, the built-in profile is returned.
        /// </summary>
        private byte[] GetThrottleProfiles()
        {
            byte[] arrayforspecificthrottleprofile = new byte[100];
            checkConnection = false;
            try
            {
                for (int row = 0; row < 8; row++)
                {
                    _commDev.GetProgramValues(throttleprofilememoryaddress + row).CopyTo(arrayforspecificthrottleprofile, row * 8);
                }
            }
            catch
            {
                Debug.WriteLine("Error getting throttle values from ESC");
                arrayforspecificthrottleprofile = defaultthrottlevalues;
            }
            checkConnection = true;
            return arrayforspecificthrottleprofile;
        }

        /// <summary>
        /// Writes vals[0..23] as the three settings rows and tells the user.
        /// </summary>
        private void SendFormattedSettingsToESC(Byte[] vals)
        {
            checkConnection = false;
            try
            {
                for (int row = 0; row < 3; row++)
                {
                    byte[] rowvals = new byte[8];
                    Array.Copy(vals, row * 8, rowvals, 0, 8);
                    _commDev.SetProgramValues(row, rowvals, 0);
                }
                Debug.WriteLine("User Settings Saved");
                MyMessageBox.ShowBox(2, "Selected Settings Saved!", 128, 0, 0);
            }
            catch (System.FormatException)
            {
                Debug.WriteLine("Unable to save settings! Verify ESC connected.");
            }
            finally
            {
                checkConnection = true;
            }
        }

        /// <summary>
        /// Writes the custom throttle profile vals[0..63] as the eight rows from
        /// throttleprofilememoryaddress, with the pinger held off meanwhile.
        /// </summary>
        internal void SendThrottleProfilesToESC(Byte[] vals)
        {
            checkConnection = false;
            try
            {
                for (int row = 0; row < 8; row++)
                {
                    byte[] rowvals = new byte[8];
                    Array.Copy(vals, row * 8, rowvals, 0, 8);
                    _commDev.SetProgramValues(throttleprofilememoryaddress + row, rowvals, 0);
                }
            }
            finally
            {
                checkConnection = true;
            }
        }

        /// <summary>
        /// Decodes the settings bytes into trackbar positions in
        /// formattedForTrackbarCurrentUserValues, each within its trackbar's range.
        /// </summary>
        private void ConvertValuesTakenFromESC(byte[] vals)
        {
            formattedForTrackbarCurrentUserValues[flash_init_val] = vals[flash_init_val];
            formattedForTrackbarCurrentUserValues[brake_type] = vals[brake_type];

            // Brake and reverse strength: ESC value 0-255 becomes a percentage
            int pctdrivetobe = Convert.ToInt16(vals[brake_throttle_shift] / 2.55);
            if (!(pctdrivetobe < 99))
            {
                pctdrivetobe = BSMAX;
            }
            if (pctdrivetobe < BSMIN)
            {
                pctdrivetobe = BSMIN;
            }
            formattedForTrackbarCurrentUserValues[brake_throttle_shift] = pctdrivetobe;

            int pctrevtobe = Convert.ToInt16(vals[reverse_throttle_shift] / 2.55);
            if (!(pctrevtobe < 99))
            {
                pctrevtobe = RSMAX;
            }
            if (pctrevtobe < RSMIN)
            {
                pctrevtobe = RSMIN;
            }
            formattedForTrackbarCurrentUserValues[reverse_throttle_shift] = pctrevtobe;

            // Voltage cutoff: the code becomes the slider position, the custom code shows the volts
            int vcuttobe;
            switch (vals[v_cutoff])
            {
                case VC_2SLIPO:
                    vcuttobe = 2;
                    break;
                case VC_3SLIPO:
                    vcuttobe = 3;
                    break;
                case VC_CUSTOM:
                    vcuttobe = 4;
                    numericUpDown1.Visible = true;
                    break;
                default:
                    vcuttobe = 1;
                    break;
            }
            formattedForTrackbarCurrentUserValues[v_cutoff] = vcuttobe;

            formattedForTrackbarCurrentUserValues[custom_v_cutoff] = vals[custom_v_cutoff];
            if (vals[custom_v_cutoff] >= VC_MINIMUM && vals[custom_v_cutoff] <= VC_MAXIMUM)
            {
                double vcut = VC_VOLT_MIN + ((vals[custom_v_cutoff] - VC_MINIMUM) * 0.075);
                if (vcut < VC_VOLT_MIN || vcut > VC_VOLT_MAX)
                {
                    numericUpDown1.Value = (decimal)VC_VOLT_MIN;
                }
                else
                {
                    numericUpDown1.Value = (decimal)vcut;
                }
            }
            formattedForTrackbarCurrentUserValues[unknown_6] = vals[unknown_6];

            // Drag brake: below 75 the value was scaled by 8, from 75 up by 2 plus 55
            if (vals[drag_brake] < 75)
            {
                formattedForTrackbarCurrentUserValues[drag_brake] = vals[drag_brake] / 8;
            }
            else
            {
                formattedForTrackbarCurrentUserValues[drag_brake] = (vals[drag_brake] - 55) / 2;
            }

            // Punch control: ESC range 10-40, user range 10-100 (100 = off)
            if (vals[punch_control] >= 40)
            {
                formattedForTrackbarCurrentUserValues[punch_control] = CLMAX;
                labelCurrentLimitLED.Text = "Off";
            }
            else if (vals[punch_control] < 10)
            {
                formattedForTrackbarCurrentUserValues[punch_control] = 10;
            }
            else
            {
                formattedForTrackbarCurrentUserValues[punch_control] = Convert.ToInt16(((vals[punch_control] - 10) * 3.333) + 10);
            }

            formattedForTrackbarCurrentUserValues[fore_throttle_profile] = vals[fore_throttle_profile];
            formattedForTrackbarCurrentUserValues[rev_throttle_profile] = vals[rev_throttle_profile];
            formattedForTrackbarCurrentUserValues[anti_drag_max] = vals[anti_drag_max];

            // The user does not directly get these values
            formattedForTrackbarCurrentUserValues[min_count1] = vals[min_count1];
            formattedForTrackbarCurrentUserValues[min_count2] = vals[min_count2];
            formattedForTrackbarCurrentUserValues[mid_count1] = vals[mid_count1];
            formattedForTrackbarCurrentUserValues[mid_count2] = vals[mid_count2];
            formattedForTrackbarCurrentUserValues[max_count1] = vals[max_count1];
            formattedForTrackbarCurrentUserValues[max_count2] = vals[max_count2];

            // Center pad: ESC value 50-100 becomes the neutral width 0-100
            int tryCenterPad = (vals[center_pad] - 50) * 2;
            if (tryCenterPad > NWMAX || tryCenterPad < NWMIN)
            {
                tryCenterPad = NWMAX;
            }
            formattedForTrackbarCurrentUserValues[center_pad] = tryCenterPad;

            formattedForTrackbarCurrentUserValues[unknown_18] = vals[unknown_18];
            formattedForTrackbarCurrentUserValues[unknown_19] = vals[unknown_19];
            formattedForTrackbarCurrentUserValues[unknown_20] = vals[unknown_20];
            formattedForTrackbarCurrentUserValues[unknown_21] = vals[unknown_21];
            formattedForTrackbarCurrentUserValues[unknown_22] = vals[unknown_22];
            formattedForTrackbarCurrentUserValues[unknown_23] = vals[unknown_23];
        }

        /// <summary>
        /// Builds the settings bytes from the lbl* fields. The bytes the user never edits come from
        /// the values read from the speed control when mergeWithUserVals is true, else from the
        /// defaults.
        /// </summary>
        private byte[] ConvertValuesToGiveToESC(bool mergeWithUserVals)
        {
            byte[] _tempreturnarray = new Byte[100];

            // Drag brake: below 10 scaled by 8, from 10 up by 2 plus 55
            if (lblDB < 10)
            {
                _tempreturnarray[drag_brake] = (byte)(lblDB * 8);
            }
            else
            {
                _tempreturnarray[drag_brake] = (byte)(lblDB * 2 + 55);
            }

            // Center pad: user value 0-100 is sent to the ESC as 50-100
            _tempreturnarray[center_pad] = (byte)Math.Min(lblNW / 2 + 50, 100);

            // Punch control: off is sent as 255, user range 10-100 as 10-37
            if (lblCL == CLMAX)
            {
                _tempreturnarray[punch_control] = 0xFF;
            }
            else
            {
                _tempreturnarray[punch_control] = (byte)Convert.ToInt16(((lblCL - 10) / 3.33) + 10);
            }

            // Low limit 0-100
            _tempreturnarray[anti_drag_max] = (byte)Math.Min(lblPC, 100);

            // Throttle and brake profiles 1-6, anything else becomes 3
            _tempreturnarray[fore_throttle_profile] = (byte)((lblTP < 1 || lblTP > 6) ? 3 : lblTP);
            _tempreturnarray[rev_throttle_profile] = (byte)((lblBP < 1 || lblBP > 6) ? 3 : lblBP);

            // Voltage cutoff: the slider position becomes the cutoff code
            switch (lblVC)
            {
                case 2:
                    _tempreturnarray[v_cutoff] = VC_2SLIPO;
                    break;
                case 3:
                    _tempreturnarray[v_cutoff] = VC_3SLIPO;
                    break;
                case 4:
                    _tempreturnarray[v_cutoff] = VC_CUSTOM;
                    break;
                default:
                    _tempreturnarray[v_cutoff] = VC_NONE;
                    break;
            }

            // Custom cutoff in 0.075 V steps, VC_VOLT_MIN being sent as VC_MINIMUM
            int customVoltSteps = Convert.ToInt16(Decimal.Divide(numericUpDown1.Value, (decimal)0.075));
            int minimumVoltSteps = Convert.ToInt16(VC_VOLT_MIN / 0.075);
            _tempreturnarray[custom_v_cutoff] = (byte)(customVoltSteps - minimumVoltSteps + VC_MINIMUM);

            if (strdeviceType.Equals("B1R0"))
            {
                // Reverse type 1-3 and reverse strength as a percentage of 255, at least 1
                _tempreturnarray[brake_type] = (byte)Math.Min(lblRT, 3);
                _tempreturnarray[reverse_throttle_shift] = (byte)Math.Max(Convert.ToInt16(lblRS * 2.55), (short)1);
            }
            else
            {
                // Forward only
                _tempreturnarray[brake_type] = 1;
                _tempreturnarray[reverse_throttle_shift] = 51;
            }

            // Brake strength as a percentage of 255, at least 1
            _tempreturnarray[brake_throttle_shift] = (byte)Math.Max(Convert.ToInt16(lblBS * 2.55), (short)1);

            byte[] untouched = mergeWithUserVals ? userUnformattedCurrentValues : defaultvalues;
            if (!mergeWithUserVals)
            {
                _tempreturnarray[custom_v_cutoff] = defaultvalues[custom_v_cutoff];
            }
            _tempreturnarray[flash_init_val] = untouched[flash_init_val];
            _tempreturnarray[unknown_6] = untouched[unknown_6];
            _tempreturnarray[min_count1] = untouched[min_count1];
            _tempreturnarray[min_count2] = untouched[min_count2];
            _tempreturnarray[mid_count1] = untouched[mid_count1];
            _tempreturnarray[mid_count2] = untouched[mid_count2];
            _tempreturnarray[max_count1] = untouched[max_count1];
            _tempreturnarray[max_count2] = untouched[max_count2];
            _tempreturnarray[unknown_18] = defaultvalues[unknown_18];
            _tempreturnarray[unknown_19] = untouched[unknown_19];
            _tempreturnarray[unknown_20] = untouched[unknown_20];
            _tempreturnarray[unknown_21] = untouched[unknown_21];
            _tempreturnarray[unknown_22] = untouched[unknown_22];
            _tempreturnarray[unknown_23] = untouched[unknown_23];
            return _tempreturnarray;
        }

        /// <summary>
        /// Moves the stored positions onto the trackbars unless buttonwasused is true, in which
        /// case the trackbars already hold the user's change; then copies every trackbar into its
        /// lbl* field and refreshes its LED label.
        /// </summary>
        private void UpdateTrackbarsToShowNewValues(bool buttonwasused)
        {
            if (!buttonwasused)
            {
                trackBarDragBrake.Value = formattedForTrackbarCurrentUserValues[drag_brake];
                trackBarNeutralWidth.Value = formattedForTrackbarCurrentUserValues[center_pad];
                trackBarCurrentLimit.Value = formattedForTrackbarCurrentUserValues[punch_control];
                trackBarThrottleProfile.Value = formattedForTrackbarCurrentUserValues[fore_throttle_profile];
                trackBarPushControl.Value = formattedForTrackbarCurrentUserValues[anti_drag_max];
                trackBarVoltageCutoff.Value = formattedForTrackbarCurrentUserValues[v_cutoff];
                trackBarReverseType.Value = formattedForTrackbarCurrentUserValues[brake_type];
                trackBarReverseStrength.Value = formattedForTrackbarCurrentUserValues[reverse_throttle_shift];
                trackBarBrakeProfile.Value = formattedForTrackbarCurrentUserValues[rev_throttle_profile];
                trackBarBrakeStrength.Value = formattedForTrackbarCurrentUserValues[brake_throttle_shift];
            }

            lblDB = trackBarDragBrake.Value;
            labelDragBrakeLED.Text = (lblDB == DBMIN) ? "Off" : lblDB.ToString();
            labelDragBrakeLED.BackColor = Color.Red;

            lblNW = trackBarNeutralWidth.Value;
            labelNeutralWidthLED.Text = (lblNW == NWMIN) ? "Min" : lblNW.ToString();
            labelNeutralWidthLED.BackColor = Color.DimGray;

            // 100 equals off for punch control
            lblCL = trackBarCurrentLimit.Value;
            labelCurrentLimitLED.Text = (lblCL == CLMAX) ? "Off" : lblCL.ToString();
            labelCurrentLimitLED.BackColor = Color.DimGray;

            lblTP = trackBarThrottleProfile.Value;
            labelThrottleProfileLED.Text = (lblTP == TPMAX) ? "CST" : lblTP.ToString();
            labelThrottleProfileLED.BackColor = Color.DimGray;

            lblPC = trackBarPushControl.Value;
            labelPushControlLED.Text = (lblPC == PCMIN) ? "Off" : lblPC.ToString();
            labelPushControlLED.BackColor = Color.DimGray;

            // The custom voltage box is visible only at VCMAX, the position that encodes as 254
            lblVC = trackBarVoltageCutoff.Value;
            numericUpDown1.Visible = (lblVC == VCMAX);
            labelVoltageCutoffLED.Text = (lblVC == VCMIN) ? "Off" : lblVC.ToString();
            labelVoltageCutoffLED.BackColor = Color.DimGray;

            lblRT = trackBarReverseType.Value;
            labelReverseTypeLED.Text = (lblRT == RTMIN) ? "FWD" : (lblRT == 2) ? "F/R" : "DLY";
            labelReverseTypeLED.BackColor = Color.DimGray;

            lblRS = trackBarReverseStrength.Value;
            labelReverseStrengthLED.Text = (lblRS == RSMIN) ? "MIN" : lblRS.ToString();
            labelReverseStrengthLED.BackColor = Color.DimGray;

            lblBP = trackBarBrakeProfile.Value;
            labelBrakeProfileLED.Text = (lblBP == BPMAX) ? "CST" : lblBP.ToString();
            labelBrakeProfileLED.BackColor = Color.DimGray;

            lblBS = trackBarBrakeStrength.Value;
            labelBrakeStrengthLED.Text = (lblBS == BSMIN) ? "MIN" : lblBS.ToString();
            labelBrakeStrengthLED.BackColor = Color.DimGray;
        }
        #endregion

        #region firmware update
        /// <summary>
        /// Runs the firmware update and then restores the factory defaults of the chosen version:
        /// the defaults are shown and sent to the speed control. Cancel at the notice changes
        /// nothing; a failed update closes the form.
        /// </summary>
        private void DoAllTheStuffThatTheUpdateButtonNormallyDoes()
        {
            if (MyMessageBox.ShowBox(7, "Update will restore factory defaults, \n so you will need to recalibrate the \n ESC to your radio. The ESC \n may no longer be compatible with \n older HotWire software installations.", 128).Equals("2"))
            {
                return;
            }

            Debug.WriteLine("Using Default Settings");
            LoadHexFiles();
            if (UpdateFirmware())
            {
                if (_commDev.IsConnected(5))
                {
                    strdeviceVersion = ExtractCurrentVersion();
                    _commDev.EraseProgramValues();
                    Debug.WriteLine("Erased Program Values");
                    int.TryParse(textBoxDefaultKey.Text, out defaultkey);
                    defaultvalues = GetDefaultValuesForFirmwareVersion(defaultkey);
                    userUnformattedCurrentValues = defaultvalues;
                    ConvertValuesTakenFromESC(defaultvalues);
                    UpdateTrackbarsToShowNewValues(false);
                    SendFormattedSettingsToESC(ConvertValuesToGiveToESC(false));
                }

                databound = true;
                if (formIsExpanded)
                {
                    ShrinkFormToHideControls();
                }
                if (onlyMostRecentVersionIsInTheDB)
                {
                    buttonViewAllVersions.Enabled = true;
                }
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// The three images of the selected version, from the hidden bound text boxes.
        /// </summary>
        private void LoadHexFiles()
        {
            _softwareToUpdateToBootLoaderLoader = textBoxData1.Text;
            _softwareToUpdateToBootLoader = textBoxData2.Text;
            _softwareToUpdateToDragonSL = textBoxData3.Text;
        }

        /// <summary>
        /// Erases the speed control and uploads the three images in stages, rebooting it between
        /// the bootloader and the application; each stage's notice runs on its own thread and is
        /// joined before the next stage. Returns false if the speed control does not come back or
        /// a CommException is thrown.
        /// </summary>
        private bool UpdateFirmware()
        {
            HexRecord[] bootloaderloaderData = HexRecord.CreateHexRecords(_softwareToUpdateToBootLoaderLoader);
            HexRecord[] bootloaderData = HexRecord.CreateHexRecords(_softwareToUpdateToBootLoader);
            HexRecord[] appData = HexRecord.CreateHexRecords(_softwareToUpdateToDragonSL);

            checkConnection = false;
            bool continueOn = true;
            trd1 = StartStage(ThreadTask1, "Stage1");
            try
            {
                // STAGE 1
                _commDev.EraseFlash();
                System.Threading.Thread.Sleep(1000);
                _commDev.UploadHexRecords(bootloaderloaderData);
                trd1.Join();

                // STAGE 2
                trd2 = StartStage(ThreadTask2, "Stage2");
                _commDev.UploadHexRecords(bootloaderData);
                trd2.Join();

                // STAGE 3
                trd3 = StartStage(ThreadTask3, "Stage3");
                _commDev.RebootHoldDataLow();
                trd3.Join();

                // STAGE 4
                trd4 = StartStage(ThreadTask4, "Stage4");
                trd4.Join();

                if (!_commDev.IsConnected(5))
                {
                    MyMessageBox.ShowBox(5, "Update FAILED.  Try again!", 128, 0, 0);
                    continueOn = false;
                }
                else
                {
                    _deviceVersion = _commDev.GetBootloaderVersion();
                    _commDev.EraseFlash();
                    this.Visible = false;

                    // FINAL STAGE
                    trd5 = StartStage(ThreadTask5, "Stage5");
                    _commDev.UploadHexRecords(appData);
                    trd5.Join();

                    this.Visible = true;
                    checkConnection = true;
                    MyMessageBox.ShowBox(2, "Software Update Complete! \nRestoring Default Settings", 255, 0, 0);
                }
                return continueOn;
            }
            catch (CommException)
            {
                MyMessageBox.ShowBox(4, "Software Update may have failed! \nDisconnect and reconnect ESC, restart HotWire program, \nthen try updating again", 255, 0, 0);
                checkConnection = true;
                return false;
            }
        }

        private Thread StartStage(ThreadStart task, string name)
        {
            Thread stage = new Thread(task);
            stage.IsBackground = true;
            stage.Name = name;
            stage.Start();
            return stage;
        }

        private void ThreadTask1()
        {
            MyMessageBox.ShowBox(5, "CONTROLLER UPDATE, STAGE 1 \nGathering ESC information, do not \ndisconnect ESC/HotWire until instructed!", 255, 0, 0);
        }

        private void ThreadTask2()
        {
            MyMessageBox.ShowBox(5, "CONTROLLER UPDATE, STAGE 2 \n3 REMAINING \n Transferring Data To HotWire", 192, 192, 192);
        }

        private void ThreadTask3()
        {
            MyMessageBox.ShowBox(3, "CONTROLLER UPDATE, STAGE 3 \n2 REMAINING \n Transferring Data To ESC", 255, 0, 0);
        }

        private void ThreadTask4()
        {
            MyMessageBox.ShowBox(5, "CONTROLLER UPDATE, STAGE 4\n1 REMAINING \n Verifying Data", 192, 192, 192);
        }

        private void ThreadTask5()
        {
            MyMessageBox.ShowBox(12, "CONTROLLER UPDATE, FINAL STAGE  Installing Software, this will take approximately 20 seconds to complete--DO NOT DISCONNECT ESC OR HOTWIRE!", 255, 0, 0);
        }
        #endregion
    }
}

/*
 * Handles the speed-control settings screen's user input: sliders, plus and minus buttons, menu
 * items and drop-downs each move one trackbar. Every path ends either in a per-setting Scroll
 * handler, which relabels and recolours the indicator labels, or in
 * UpdateTrackbarsToShowNewValues. The load buttons fetch a full set of bytes from the device or
 * from the firmware defaults, pass them through ConvertValuesTakenFromESC and refresh the
 * trackbars. The update button builds bytes with ConvertValuesToGiveToESC, erases the device's
 * program values and then sends the new ones. A BackgroundWorker polls _commDev until it reports a
 * disconnect, then closes the form. Shared fields tie these handlers together: checkConnection,
 * escDisconnected, databound and the lbl values.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Data.OleDb;

namespace SelnoMex
{
    #region More Form2
    public partial class Form2 : Form
    {
        #region trackbar scroll functions
        #region throttle profile
        /// <summary>
        /// Runs only when the user drags or keys the throttle profile trackbar, because WinForms
        /// raises Scroll for user input and not when Value is set in code. That is why every
        /// handler below that sets Value itself calls UpdateTrackbarsToShowNewValues instead of
        /// relying on this method.
        /// </summary>
        private void trackBarThrottleProfile_Scroll(object sender, EventArgs e)
        {
            // The other indicators are greyed first and this one is turned red last, so only the
            // setting being changed stands out.
            labelDragBrakeLED.BackColor =   System.Drawing.Color.DimGray;
            labelNeutralWidthLED.BackColor =   System.Drawing.Color.DimGray;
            labelCurrentLimitLED.BackColor =   System.Drawing.Color.DimGray;
            labelPushControlLED.BackColor =   System.Drawing.Color.DimGray;
            labelVoltageCutoffLED.BackColor =   System.Drawing.Color.DimGray;
            labelReverseTypeLED.BackColor =   System.Drawing.Color.DimGray;
            labelReverseStrengthLED.BackColor =   System.Drawing.Color.DimGray;
            labelBrakeProfileLED.BackColor =   System.Drawing.Color.DimGray;
            labelBrakeStrengthLED.BackColor =   System.Drawing.Color.DimGray;

            // The value is kept in the shared field lblTP as well as on the trackbar itself.
            int tpval = trackBarThrottleProfile.Value;
            lblTP = tpval;

            // The top of the range, TPMAX, is shown as "CST" instead of a number. Every lower
            // value shows its digits, so a value of 3 below TPMAX reads "3".
            if (tpval == TPMAX)
            {
                labelThrottleProfileLED.Text = "CST";
            }
            else
            {
                labelThrottleProfileLED.Text = tpval.ToString();
            }
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Red;
        }
        #endregion

        #region push control
        /// <summary>
        /// Follows the same pattern as the throttle profile handler: grey the other indicators,
        /// store the value in lblPC, label it and mark this indicator red.
        /// </summary>
        private void trackBarPushControl_Scroll(object sender, EventArgs e)
        {
            labelDragBrakeLED.BackColor = System.Drawing.Color.DimGray;
            labelNeutralWidthLED.BackColor = System.Drawing.Color.DimGray;
            labelCurrentLimitLED.BackColor = System.Drawing.Color.DimGray;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.DimGray;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.DimGray;
            labelReverseTypeLED.BackColor = System.Drawing.Color.DimGray;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.DimGray;
            labelBrakeProfileLED.BackColor = System.Drawing.Color.DimGray;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.DimGray;

            int pc_val = trackBarPushControl.Value;
            lblPC = pc_val;
            // The bottom of the range, PCMIN, reads "Off". Any higher value is shown as its
            // number, for example 2 reads "2".
            if (pc_val == PCMIN)
            {
                labelPushControlLED.Text = "Off";
            }
            else
            {
                labelPushControlLED.Text = pc_val.ToString();
            }
            labelPushControlLED.BackColor = System.Drawing.Color.Red;
        }
        #endregion

        #region voltage cutoff
        /// <summary>
        /// Voltage cutoff handler. Besides labelling the value and storing it in lblVC, it decides
        /// whether numericUpDown1 is visible.
        /// </summary>
        private void trackBarVoltageCutoff_Scroll(object sender, EventArgs e)
        {
            labelDragBrakeLED.BackColor = System.Drawing.Color.DimGray;
            labelNeutralWidthLED.BackColor = System.Drawing.Color.DimGray;
            labelCurrentLimitLED.BackColor =   System.Drawing.Color.DimGray;
            labelPushControlLED.BackColor = System.Drawing.Color.DimGray;
            labelThrottleProfileLED.BackColor =   System.Drawing.Color.DimGray;
            labelReverseTypeLED.BackColor = System.Drawing.Color.DimGray;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.DimGray;
            labelBrakeProfileLED.BackColor = System.Drawing.Color.DimGray;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.DimGray;

            int vcval = trackBarVoltageCutoff.Value;

            // Both branches hide numericUpDown1, and only the VCMAX check below can show it again.
            // The box is therefore visible exactly when the slider sits at VCMAX, and stepping
            // down one position from VCMAX hides it.
            if (vcval == VCMIN)
            {
                labelVoltageCutoffLED.Text =  "Off";
                numericUpDown1.Visible = false;
            }
            else
            {
                labelVoltageCutoffLED.Text = vcval.ToString();
                numericUpDown1.Visible = false;
            }
            // This check runs after the Off/number choice, so at VCMAX the label shows the number
            // and the extra box appears as well.
            if (vcval == VCMAX)
            {
                numericUpDown1.Visible = true;
            }
            lblVC = vcval;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Red;
        }
        #endregion

        #region reverse type
        /// <summary>
        /// Reverse type handler. It shows short codes rather than numbers and stores the position
        /// in lblRT.
        /// </summary>
        private void trackBarReverseType_Scroll(object sender, EventArgs e)
        {
            labelDragBrakeLED.BackColor = System.Drawing.Color.DimGray;
            labelNeutralWidthLED.BackColor = System.Drawing.Color.DimGray;
            labelCurrentLimitLED.BackColor =   System.Drawing.Color.DimGray;
            labelThrottleProfileLED.BackColor =   System.Drawing.Color.DimGray;
            labelPushControlLED.BackColor =   System.Drawing.Color.DimGray;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.DimGray;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.DimGray;
            labelBrakeProfileLED.BackColor = System.Drawing.Color.DimGray;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.DimGray;

            int rt_val = trackBarReverseType.Value;
            lblRT = rt_val;

            // RTMIN reads "FWD" and the literal value 2 reads "F/R". Any value that is neither
            // RTMIN nor 2 falls through to "DLY".
            if (rt_val == RTMIN)
            {
                labelReverseTypeLED.Text = "FWD";
            }
            else if (rt_val == 2)
            {
                labelReverseTypeLED.Text = "F/R";
            }
            else 
            {
                labelReverseTypeLED.Text = "DLY";
            }

            labelReverseTypeLED.BackColor = System.Drawing.Color.Red;
        }
        #endregion

        #region reverse strength
        /// <summary>
        /// Reverse strength handler. The value is stored in lblRS; the lowest position, RSMIN, is
        /// labelled "MIN" and every other position shows its number.
        /// </summary>
        private void trackBarReverseStrength_Scroll(object sender, EventArgs e)
        {
            labelDragBrakeLED.BackColor =   System.Drawing.Color.DimGray;
            labelNeutralWidthLED.BackColor =   System.Drawing.Color.DimGray;
            labelCurrentLimitLED.BackColor =   System.Drawing.Color.DimGray;
            labelThrottleProfileLED.BackColor =   System.Drawing.Color.DimGray;
            labelPushControlLED.BackColor =   System.Drawing.Color.DimGray;
            labelVoltageCutoffLED.BackColor =   System.Drawing.Color.DimGray;
            labelReverseTypeLED.BackColor =   System.Drawing.Color.DimGray;
            labelBrakeProfileLED.BackColor =   System.Drawing.Color.DimGray;
            labelBrakeStrengthLED.BackColor =   System.Drawing.Color.DimGray;

            int rs_val = trackBarReverseStrength.Value;
            lblRS = rs_val;

            if (rs_val == RSMIN)
            {
                labelReverseStrengthLED.Text = "MIN";
            }
            else
            {
                labelReverseStrengthLED.Text = rs_val.ToString();
            }

            labelReverseStrengthLED.BackColor = System.Drawing.Color.Red;
        }
        #endregion

        #region breake profile
        /// <summary>
        /// Brake profile handler, mirroring the throttle profile one. BPMAX reads "CST", lower
        /// values show their number, and the value is kept in lblBP.
        /// </summary>
        private void trackBarBrakeProfile_Scroll(object sender, EventArgs e)
        {
            labelDragBrakeLED.BackColor =   System.Drawing.Color.DimGray;
            labelNeutralWidthLED.BackColor =   System.Drawing.Color.DimGray;
            labelCurrentLimitLED.BackColor =   System.Drawing.Color.DimGray;
            labelPushControlLED.BackColor =   System.Drawing.Color.DimGray;
            labelVoltageCutoffLED.BackColor =   System.Drawing.Color.DimGray;
            labelReverseTypeLED.BackColor =   System.Drawing.Color.DimGray;
            labelReverseStrengthLED.BackColor =   System.Drawing.Color.DimGray;
            labelBrakeStrengthLED.BackColor =   System.Drawing.Color.DimGray;
            labelThrottleProfileLED.BackColor =   System.Drawing.Color.DimGray;

            int bp_val = trackBarBrakeProfile.Value;
            lblBP = bp_val;

            if (bp_val == BPMAX)
            {
                labelBrakeProfileLED.Text = "CST";
            }
            else
            {
                labelBrakeProfileLED.Text = bp_val.ToString();
            }

            labelBrakeProfileLED.BackColor = System.Drawing.Color.Red;
        }
        #endregion

        #region break strength
        /// <summary>
        /// Brake strength handler. BSMIN reads "MIN", higher values show their number, and the
        /// value is kept in lblBS.
        /// </summary>
        private void trackBarBrakeStrength_Scroll(object sender, EventArgs e)
        {
            labelDragBrakeLED.BackColor = System.Drawing.Color.DimGray;
            labelNeutralWidthLED.BackColor =   System.Drawing.Color.DimGray;
            labelCurrentLimitLED.BackColor =   System.Drawing.Color.DimGray;
            labelThrottleProfileLED.BackColor =   System.Drawing.Color.DimGray;
            labelPushControlLED.BackColor =   System.Drawing.Color.DimGray;
            labelVoltageCutoffLED.BackColor =   System.Drawing.Color.DimGray;
            labelReverseTypeLED.BackColor =   System.Drawing.Color.DimGray;
            labelReverseStrengthLED.BackColor =   System.Drawing.Color.DimGray;
            labelBrakeProfileLED.BackColor =   System.Drawing.Color.DimGray;

            int bs_val = trackBarBrakeStrength.Value;
            lblBS = bs_val;

            if (bs_val == BSMIN)
            {
                labelBrakeStrengthLED.Text = "MIN";
            }
            else
            {
                labelBrakeStrengthLED.Text = bs_val.ToString();
            }

            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Red;
        }
        #endregion
        #endregion

        #region button click functions
        #region display defaults
        /// <summary>
        /// Shows the factory defaults for the current firmware. It follows the same
        /// convert-then-refresh path as the Get Current Values button and differs only in where the
        /// bytes come from; the result is also kept in the field defaultvalues.
        /// </summary>
        private void buttonDisplayDefaults_Click(object sender, EventArgs e)
        {
            // Get the default values that correspond to this firmware.
            defaultvalues = GetDefaultValuesForFirmwareVersion(defaultkey);

            // Convert the default values to integers.
            ConvertValuesTakenFromESC(defaultvalues);

            // Update trackbars - second parameter determines whether changelabel text will show on scroll
            bool updatingValues = false;
            // Both bulk loads pass false, while every single-setting change in this class passes
            // true.
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region load profile
        /// <summary>
        /// Reads a .b1f or .b1r profile through UserProfile and shows its settings; nothing is
        /// written to the ESC until the settings are written. The profile's setup string is the
        /// device type, so a cancelled dialog, which leaves it empty, changes nothing.
        /// </summary>
        private void buttonLoadProfile_Click(object sender, EventArgs e)
        {
            byte[] profileValues = new byte[100];
            UserProfile userProfileOne = new UserProfile("", profileValues, strdeviceType);
            userProfileOne.GetUserProfileData();
            if (userProfileOne.GetSetup.Equals(strdeviceType))
            {
                ConvertValuesTakenFromESC(profileValues);
                UpdateTrackbarsToShowNewValues(false);
            }
        }
        #endregion

        #region throttle profile
        /// <summary>
        /// If speed control has firmware that contains custom throttle profile, you can
        /// create or edit them by clicking the "Throttle Profile" button.
        /// </summary>
        private void buttonThrottleProfile_Click(object sender, EventArgs e)
        {
            // Convert.ToInt16 throws FormatException if strdeviceVersion is not a whole number and
            // OverflowException if it is outside the Int16 range. Neither exception is caught in
            // this handler.
            int firmware = Convert.ToInt16(strdeviceVersion);
            // Versions below abletoreadthrottleprofilememoryarea get a message instead of the
            // editor. For example, with a version of 7 and a threshold of 8 the box appears; with
            // a version of 8 or more, FormTP opens.
            if (firmware < abletoreadthrottleprofilememoryarea)
            {
                int type = 10;
                string response = CustomMessageBox.MyMessageBox.ShowBox(type, "Custom Throttle Profiles are not \n available for the software currently \n installed in your speed control. View \n the available versions by clicking \n the View Versions button.", 255, 0, 0);
                if (response.Equals("1"))
                {
                }
                if (response.Equals("2"))
                {
                }
            }
            else
            {
                // This form is hidden rather than closed, so the instance and all its fields,
                // including _commDev, stay alive while FormTP is open. FormTP receives a reference
                // to this instance.
                this.Visible = false;
                FormTP throttleprofile = new FormTP(this);
                throttleprofile.Show();
            }
        }
        #endregion

        #region save profile
        /// <summary>
        /// Saves the slider settings, merged with the values read from the ESC, to a .b1f or .b1r
        /// profile through UserProfile, which chooses the extension from the device type.
        /// </summary>
        private void buttonSaveProfile_Click(object sender, EventArgs e)
        {
            UserProfile userProfileOne = new UserProfile(strdeviceType, ConvertValuesToGiveToESC(true), strdeviceType);
            userProfileOne.SaveUserProfileData(false);
        }
        #endregion
        #endregion

        #region user settings
        #region thread to check whether speed control is still connected
        /// <summary>
        /// Runs on the worker thread. e.Argument must be a boxed bool or the cast throws, and any
        /// exception escaping here arrives in RunWorkerCompleted as e.Error. The polling result
        /// goes back through e.Result.
        /// </summary>
        private void backgroundWorkerPinger_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;

            e.Result = CheckCommDevConnection((bool)e.Argument, worker, e);
        }

        /// <summary>
        /// Polls the speed control until it reports a disconnect. If the worker is started with
        /// true, the loop never runs and true is returned at once, which leads straight to the form
        /// closing.
        /// </summary>
        private bool CheckCommDevConnection(bool disconnectDetected, System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The loop ends only when IsConnected returns false or an exception is thrown.
                // While checkConnection is false, it keeps looping without querying the device.
                while (!disconnectDetected)
                {
                    if (checkConnection)
                    {
                        // IsConnected(5) is called on every pass, with no pause between one call
                        // and the next.
                        if (!_commDev.IsConnected(5))
                        {
                            // If it gets to this point, we know that the ESC is disconnected
                            disconnectDetected = true;
                            // The shared field records the disconnect for the rest of the form,
                            // while the local flag only ends this loop.
                            escDisconnected = true;
                        }
                        else
                        {
                            disconnectDetected = false;
                        }
                    }

                }
                return disconnectDetected;
            }
            catch
            {
                // Any exception ends up here, not only a missing _commDev. It is reported as a
                // disconnect, so it reaches RunWorkerCompleted as a normal result rather than
                // through e.Error.
                Debug.WriteLine("Commdevice is Null, Closing");
                return true;
            }
        }

    
        /// <summary>
        /// Runs on the UI thread after the worker finishes. e.Error is set only by an exception
        /// escaping DoWork, and Cancelled is true only if DoWork set e.Cancel, which the DoWork
        /// shown here never does. Every normal finish therefore takes the last branch, whatever
        /// e.Result holds.
        /// </summary>
        private void backgroundWorkerPinger_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else if (e.Cancelled)
            {
                MessageBox.Show("Cancelled");
            }
            else
            {
                int type = 3;

                string response = CustomMessageBox.MyMessageBox.ShowBox(type, "ESC Disconnected! \n \n Closing...", 255, 0, 0);
                if (response.Equals("1"))
                {
                }
                if (response.Equals("2"))
                {
                }
                // checkConnection is cleared before Close, so the shared flag is already in its
                // not-polling state while the form shuts down.
                checkConnection = false;
                
                Close();
            }
        }
        #endregion

        #region get current seetings
        /// <summary>
        /// Gets the current settings.
        /// </summary>
        private void buttonGetCurrentValues_Click(object sender, EventArgs e)
        {
            // Reads the device's present settings as raw bytes. They are converted before the
            // trackbars are refreshed, the same order the defaults button uses.
            ConvertValuesTakenFromESC(GetCurrentSettings());
            // Update trackbars - second parameter determines whether changelabel text will show on scroll
            bool updatingValues = false;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region view all versions
        /// <summary>
        /// Presents a list of all available versions within the Database.
        /// If user selects yes to update firmware, updates to that version.
        /// </summary>
        private void buttonViewAllVersions_Click(object sender, EventArgs e)
        {
            // The form expands on every click, but the database query runs only while databound is
            // false.
            ExpandFormToShowControls();

            // Check if data bound already, only call this method once per instance
            if (!databound)
            {
                GetAllFirmWareVersionsFromDB();
            }

            // Disabling the button means this handler cannot run again while it stays disabled.
            buttonViewAllVersions.Enabled = false;
        }
        #endregion

        #region update user settings

        /// <summary>
        /// Update user's settings
        /// </summary>
        private void buttonUpdateUserSettings_Click(object sender, EventArgs e)
        {
            // The 100-byte array is only a starting value. Either branch below replaces it with
            // the output of ConvertValuesToGiveToESC.
            byte[] eepromBytes = new byte[100];
            // A reply of "1" keeps the radio calibration settings and "2" leaves them out. The
            // choice reaches ConvertValuesToGiveToESC as its bool argument.
            string yesNoRadioSettings = CustomMessageBox.MyMessageBox.ShowBox("Do you want to save the \n Radio Calibration Settings?", 0, 128, 0);
            if (yesNoRadioSettings.Equals("1"))
            {
                Debug.WriteLine("Saving the radio settings");
                var response = true;
                eepromBytes = ConvertValuesToGiveToESC(response);
            }
            if (yesNoRadioSettings.Equals("2"))
            {
                Debug.WriteLine("Didn't save the radio settings");
                var response = false;
                eepromBytes = ConvertValuesToGiveToESC(response);
            }

            // The erase happens only after the bytes have been built, so an exception while
            // building them leaves the device's stored values untouched. The new bytes are sent
            // immediately after the erase.
            _commDev.EraseProgramValues();
            Debug.WriteLine("Erased Program Values");
            SendFormattedSettingsToESC(eepromBytes);
            if (Convert.ToInt16(strdeviceVersion) >= abletoreadthrottleprofilememoryarea)
            {
                SendThrottleProfilesToESC(userThrottleProfileValues);
            }
        }
        #endregion

        #region exit
        /// <summary>
        /// Close raises the form's closing events, the same as the window's close box.
        /// </summary>
        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region do update
        /// <summary>
        /// The whole update sequence lives in DoAllTheStuffThatTheUpdateButtonNormallyDoes; this
        /// handler only forwards the click.
        /// </summary>
        private void buttonDoUpdate_Click(object sender, EventArgs e)
        {
            DoAllTheStuffThatTheUpdateButtonNormallyDoes();
        }
        #endregion
        #endregion

        #region minus and plus button cicked functions

        #region Button Down functions

        #region ESC Drag Brake
        /// <summary>
        /// Minus button for drag brake. The guard keeps the value from going below DBMIN: at DBMIN
        /// + 1 a click steps to DBMIN, and at DBMIN a click does nothing.
        /// </summary>
        private void downbutton0_Click(object sender, EventArgs e)
        {
            if (trackBarDragBrake.Value > DBMIN)
            {
                // Setting Value in code does not raise the trackbar's Scroll event. The refresh
                // call with true below is what brings the display up to date.
                trackBarDragBrake.Value -= 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region ESC Neutral Width Down
        /// <summary>
        /// Minus button for neutral width. It steps down by one and stops at NWMIN.
        /// </summary>
        private void downbutton1_Click(object sender, EventArgs e)
        {
            if (trackBarNeutralWidth.Value > NWMIN)
            {
                trackBarNeutralWidth.Value -= 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region ESC Current Limit Down
        /// <summary>
        /// Minus button for current limit. It steps down by one and stops at CLMIN.
        /// </summary>
        private void downbutton2_Click(object sender, EventArgs e)
        {
            if (trackBarCurrentLimit.Value > CLMIN)
            {
                trackBarCurrentLimit.Value -= 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region ESC Push Control Down
        /// <summary>
        /// Minus button for push control. Stepping down to PCMIN is the position the Scroll handler
        /// labels "Off".
        /// </summary>
        private void downbutton3_Click(object sender, EventArgs e)
        {
            if (trackBarPushControl.Value > PCMIN)
            {
                trackBarPushControl.Value -= 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region ESC Throttle Profile Down
        /// <summary>
        /// Minus button for throttle profile. It steps down by one and stops at TPMIN.
        /// </summary>
        private void downbutton4_Click(object sender, EventArgs e)
        {
            if (trackBarThrottleProfile.Value > TPMIN)
            {
                trackBarThrottleProfile.Value -= 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region ESC Reverse Type Down
        /// <summary>
        /// Minus button for reverse type. It steps down by one and stops at RTMIN.
        /// </summary>
        private void downbutton4b_Click(object sender, EventArgs e)
        {
            if (trackBarReverseType.Value > RTMIN)
            {
                trackBarReverseType.Value -= 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region ESC Voltage Cutoff Down
        /// <summary>
        /// Minus button for voltage cutoff. It steps down by one and stops at VCMIN.
        /// </summary>
        private void downbutton5_Click(object sender, EventArgs e)
        {
            if (trackBarVoltageCutoff.Value > VCMIN)
            {
                trackBarVoltageCutoff.Value -= 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region ESC Reverse Strength Down
        /// <summary>
        /// Minus button for reverse strength. It steps down by one and stops at RSMIN.
        /// </summary>
        private void downbutton6_Click(object sender, EventArgs e)
        {
            if (trackBarReverseStrength.Value > RSMIN)
            {
                trackBarReverseStrength.Value -= 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region ESC Brake Profile Down
        /// <summary>
        /// Minus button for brake profile. It steps down by one and stops at BPMIN.
        /// </summary>
        private void downbutton7_Click(object sender, EventArgs e)
        {
            if (trackBarBrakeProfile.Value > BPMIN)
            {
                trackBarBrakeProfile.Value -= 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region ESC Break Strength Down
        /// <summary>
        /// Minus button for brake strength. It steps down by one and stops at BSMIN.
        /// </summary>
        private void downbutton8_Click(object sender, EventArgs e)
        {
            if (trackBarBrakeStrength.Value > BSMIN)
            {
                trackBarBrakeStrength.Value -= 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion
        #endregion

        #region Button Up functions

        #region ESC Drag Brake Up
        /// <summary>
        /// Plus button for drag brake. The guard stops at DBMAX, so a click at DBMAX leaves the
        /// trackbar unchanged, while a click at DBMAX - 1 reaches DBMAX.
        /// </summary>
        private void upbutton0_Click(object sender, EventArgs e)
        {
            if (trackBarDragBrake.Value < DBMAX)
            {
                trackBarDragBrake.Value += 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region ESC Neutral Width Up
        /// <summary>
        /// Plus button for neutral width. It steps up by one and stops at NWMAX.
        /// </summary>
        private void upbutton1_Click(object sender, EventArgs e)
        {
            if (trackBarNeutralWidth.Value < NWMAX)
            {
                trackBarNeutralWidth.Value += 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region ESV Current Limit Up
        /// <summary>
        /// Plus button for current limit. It steps up by one and stops at CLMAX.
        /// </summary>
        private void upbutton2_Click(object sender, EventArgs e)
        {
            if (trackBarCurrentLimit.Value < CLMAX)
            {
                trackBarCurrentLimit.Value += 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region ESC Push Control Up
        /// <summary>
        /// Plus button for push control. It steps up by one and stops at PCMAX.
        /// </summary>
        private void upbutton3_Click(object sender, EventArgs e)
        {
            if (trackBarPushControl.Value < PCMAX)
            {
                trackBarPushControl.Value += 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region ESC Throttle Profile Up
        /// <summary>
        /// Plus button for throttle profile. Reaching TPMAX is the position the Scroll handler
        /// labels "CST".
        /// </summary>
        private void upbutton4_Click(object sender, EventArgs e)
        {
            if (trackBarThrottleProfile.Value < TPMAX)
            {
                trackBarThrottleProfile.Value += 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region ESC Reverse Type Up
        /// <summary>
        /// Plus button for reverse type. It steps up by one and stops at RTMAX.
        /// </summary>
        private void upbutton4b_Click(object sender, EventArgs e)
        {
            if (trackBarReverseType.Value < RTMAX)
            {
                trackBarReverseType.Value += 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region ESC Voltage Cutoff Up
        /// <summary>
        /// Plus button for voltage cutoff. It steps up by one and stops at VCMAX, the only position
        /// where the Scroll handler shows numericUpDown1.
        /// </summary>
        private void upbutton5_Click(object sender, EventArgs e)
        {
            if (trackBarVoltageCutoff.Value < VCMAX)
            {
                trackBarVoltageCutoff.Value += 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region ESC Reverse Strength Up
        /// <summary>
        /// Plus button for reverse strength. It steps up by one and stops at RSMAX.
        /// </summary>
        private void upbutton6_Click(object sender, EventArgs e)
        {
            if (trackBarReverseStrength.Value < RSMAX)
            {
                trackBarReverseStrength.Value += 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region ESC Brake Profile Up
        /// <summary>
        /// Plus button for brake profile. It steps up by one and stops at BPMAX.
        /// </summary>
        private void upbutton7_Click(object sender, EventArgs e)
        {
            if (trackBarBrakeProfile.Value < BPMAX)
            {
                trackBarBrakeProfile.Value += 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region ESC Brake Strength up
        /// <summary>
        /// Plus button for brake strength. It steps up by one and stops at BSMAX.
        /// </summary>
        private void upbutton8_Click(object sender, EventArgs e)
        {
            if (trackBarBrakeStrength.Value < BSMAX)
            {
                trackBarBrakeStrength.Value += 1;
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion
        #endregion

        #region maximum and minimum and default menu clicked functions

        #region maximum
        /// <summary>
        /// Drag brake "maximum" menu item. It greys the listed indicators, sets DBMAX, labels and
        /// highlights the drag brake indicator itself, then runs the common refresh.
        /// </summary>
        private void maximumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelNeutralWidthLED.BackColor = System.Drawing.Color.DimGray;
            labelCurrentLimitLED.BackColor = System.Drawing.Color.DimGray;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.DimGray;
            labelPushControlLED.BackColor = System.Drawing.Color.DimGray;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.DimGray;
            labelReverseTypeLED.BackColor = System.Drawing.Color.DimGray;

            trackBarDragBrake.Value = DBMAX;

            // The label text is read back from the trackbar after the assignment, so it always
            // shows whatever number DBMAX holds.
            int temp = trackBarDragBrake.Value;
            string str = temp.ToString();

            labelDragBrakeLED.Text = str;
            labelDragBrakeLED.BackColor = System.Drawing.Color.Red;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region minimum
        /// <summary>
        /// Drag brake "minimum" menu item. It sets DBMIN and labels the indicator "Off" instead of
        /// a number.
        /// </summary>
        private void minimumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelNeutralWidthLED.BackColor = System.Drawing.Color.DimGray;
            labelCurrentLimitLED.BackColor = System.Drawing.Color.DimGray;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.DimGray;
            labelPushControlLED.BackColor = System.Drawing.Color.DimGray;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.DimGray;
            labelReverseTypeLED.BackColor = System.Drawing.Color.DimGray;

            trackBarDragBrake.Value = DBMIN;

            labelDragBrakeLED.Text = "Off";
            labelDragBrakeLED.BackColor = System.Drawing.Color.Red;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region default
        /// <summary>
        /// Drag brake "default" menu item. It sets DBDEFAULT, highlights the indicator and then
        /// refreshes.
        /// </summary>
        private void defaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelNeutralWidthLED.BackColor = System.Drawing.Color.DimGray;
            labelCurrentLimitLED.BackColor = System.Drawing.Color.DimGray;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.DimGray;
            labelPushControlLED.BackColor = System.Drawing.Color.DimGray;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.DimGray;
            labelReverseTypeLED.BackColor = System.Drawing.Color.DimGray;
            
            trackBarDragBrake.Value = DBDEFAULT;
            labelDragBrakeLED.Text = "Off";
            labelDragBrakeLED.BackColor = System.Drawing.Color.Red;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion
        #endregion

        #region minimum and maximum and default brake strength
        #region maximum

        /// <summary>
        /// Brake strength menu items set the trackbar straight to a named constant, here BSMAX,
        /// then refresh, without the step-by-one guard used by the buttons.
        /// </summary>
        private void maximumBSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarBrakeStrength.Value = BSMAX;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region minimum

        /// <summary>
        /// Sets brake strength to BSMIN, which the Scroll handler labels "MIN".
        /// </summary>
        private void minimumBSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarBrakeStrength.Value = BSMIN;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }

        #endregion

        #region default
        /// <summary>
        /// Sets brake strength to BSDEFAULT, then refreshes.
        /// </summary>
        private void defaultBSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarBrakeStrength.Value = BSDEFAULT;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);

        }
        #endregion
        #endregion

        #region minimum and maximum and default current limit
        #region maximum
        /// <summary>
        /// The current limit menu items set CLMAX, CLMIN or CLDEFAULT directly, then refresh.
        /// </summary>
        private void maximumCLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarCurrentLimit.Value = CLMAX;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region minimum
        private void minimumCLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarCurrentLimit.Value = CLMIN;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region default
        private void defaultCLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarCurrentLimit.Value = CLDEFAULT;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion
        #endregion

        #region minimum and maximum and default neutral width
        #region maximum
        /// <summary>
        /// The neutral width menu items set NWMAX, NWMIN or NWDEFAULT directly, then refresh.
        /// </summary>
        private void toolStripMenuItemNeutralWidthMax_Click(object sender, EventArgs e)
        {
            trackBarNeutralWidth.Value = NWMAX;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region minimum
        private void toolStripMenuItemNeutralWidthMin_Click(object sender, EventArgs e)
        {
            trackBarNeutralWidth.Value = NWMIN;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region default
        private void toolStripMenuItemNeutralWidthDefault_Click(object sender, EventArgs e)
        {
            trackBarNeutralWidth.Value = NWDEFAULT;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion
        #endregion

        #region minimum and maximum and default reverse type
        #region default
        /// <summary>
        /// The reverse type menu sets RTDEFAULT here. The three items below set fixed positions 1,
        /// 2 and 3, which the Scroll handler's codes cover.
        /// </summary>
        private void ReverseTypeDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarReverseType.Value = RTDEFAULT;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region type one
        private void ReverseType1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarReverseType.Value = 1;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region type two
        private void ReverseType2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarReverseType.Value = 2;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region type three
        private void ReverseType3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarReverseType.Value = 3;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion
        #endregion

        #region minimum and maximum and default throttle profile

        #region profile six
        /// <summary>
        /// The top throttle profile item uses TPMAX rather than a literal. Items five to one set
        /// fixed values.
        /// </summary>
        private void TP6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarThrottleProfile.Value = TPMAX;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region profile five
        private void TP5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarThrottleProfile.Value = 5;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region profile four
        private void TP4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarThrottleProfile.Value = 4;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region profile three
        private void TP3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarThrottleProfile.Value = 3;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region profile two
        private void TP2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarThrottleProfile.Value = 2;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region profile one
        private void TP1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarThrottleProfile.Value = 1;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion
        #endregion

        #region minimum and maximum and default voltage cutoff

        #region vc4
        /// <summary>
        /// The voltage cutoff items set fixed positions 4 down to 1. Any of them equal to VCMIN is
        /// the position shown as "Off".
        /// </summary>
        private void VC4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarVoltageCutoff.Value = 4;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region vc3
        private void VC3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarVoltageCutoff.Value = 3;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region vc2
        private void VC2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarVoltageCutoff.Value = 2;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region vc1
        private void VC1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarVoltageCutoff.Value = 1;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion
        #endregion

        #region minimum and maximum and default push control
        #region maximum
        /// <summary>
        /// The push control menu items set PCMAX, PCMIN or PCDEFAULT directly, then refresh.
        /// </summary>
        private void toolStripMenuItemPushControlMax_Click(object sender, EventArgs e)
        {
            trackBarPushControl.Value = PCMAX;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region minimum
        private void toolStripMenuItemPushControlMin_Click(object sender, EventArgs e)
        {
            trackBarPushControl.Value = PCMIN;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region default
        private void toolStripMenuItemPushControlDefault_Click(object sender, EventArgs e)
        {
            trackBarPushControl.Value = PCDEFAULT;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion
        #endregion

        #region minimum and maximum and default reverse strength
        #region maximum
        /// <summary>
        /// The reverse strength menu items set RSMAX, RSMIN or RSDEFAULT directly, then refresh.
        /// </summary>
        private void toolStripMenuItemReverseStrengthMax_Click(object sender, EventArgs e)
        {
            trackBarReverseStrength.Value = RSMAX;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region minimum
        private void toolStripMenuItemReverseStrengthMin_Click(object sender, EventArgs e)
        {
            trackBarReverseStrength.Value = RSMIN;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region default
        private void toolStripMenuItemReverseStrengthDefault_Click(object sender, EventArgs e)
        {
            trackBarReverseStrength.Value = RSDEFAULT;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion
        #endregion

        #region minimum and maximum and default brake profile
        #region profile six
        /// <summary>
        /// The top brake profile item uses BPMAX, the position labelled "CST". Items five to one
        /// set fixed values.
        /// </summary>
        private void BP6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarBrakeProfile.Value = BPMAX;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region profile five
        private void BP5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarBrakeProfile.Value = 5;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region profile four
        private void BP4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarBrakeProfile.Value = 4;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region profile three
        private void BP3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarBrakeProfile.Value = 3;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region profile two
        private void BP2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarBrakeProfile.Value = 2;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion

        #region profile one
        private void BP1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarBrakeProfile.Value = 1;
            var updatingValues = true;
            UpdateTrackbarsToShowNewValues(updatingValues);
        }
        #endregion
        #endregion
        #endregion

        #region function to determine which drop down item corresponds to what ESC character
        #region toolStripDragBrakeComboBox
        private void toolStripDragBrakeComboBox_Changed(object sender, EventArgs e)
        {
            // check for null value in combobox or it will cause an error
            if (toolStripComboBoxDragBrake.SelectedItem != null)
            {
                string drag = toolStripComboBoxDragBrake.SelectedItem.ToString();
                // LEDValueChooser receives the mode string "oneortwo", the dbVals table and the
                // chosen text. Its result becomes the trackbar value, and a result outside the
                // trackbar's Minimum to Maximum range would make the assignment throw
                // ArgumentOutOfRangeException.
                LEDValueChooser choosetrackbarvalues = new LEDValueChooser("oneortwo",dbVals, drag);
                //GetArrayValueCorrespondingToSelection is defined in LEDValueChooser.cs
                trackBarDragBrake.Value = choosetrackbarvalues.GetArrayValueCorrespondingToSelection();
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region toolStripCurrentLimitComboBox
        private void toolStripCurrentLimitComboBox_Changed(object sender, EventArgs e)
        {
            // SelectedItem is null while nothing is selected, and calling ToString on it would
            // then throw NullReferenceException.
            if(toolStripCurrentLimitComboBox.SelectedItem != null)
            {
                string currentlimit = toolStripCurrentLimitComboBox.SelectedItem.ToString();
                LEDValueChooser choosetrackbarvalues = new LEDValueChooser("oneortwo",clVals, currentlimit);
                //GetArrayValueCorrespondingToSelection is defined in LEDValueChooser.cs
                trackBarCurrentLimit.Value = choosetrackbarvalues.GetArrayValueCorrespondingToSelection();
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region toolStripNeutralWidthComboBox
        private void toolStripNeutralWidthComboBox_Changed(object sender, EventArgs e)
        {
            if(toolStripNeutralWidthComboBox.SelectedItem != null)
            {
                string neutralwidth = toolStripNeutralWidthComboBox.SelectedItem.ToString();
                // The selected neutral width text is matched against nwVals by LEDValueChooser to
                // get the trackbar position.
                LEDValueChooser choosetrackbarvalues = new LEDValueChooser("oneortwo",nwVals, neutralwidth);
                trackBarNeutralWidth.Value = choosetrackbarvalues.GetArrayValueCorrespondingToSelection();
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion

        #region toolStripPushControlComboBox
        private void toolStripPushControlComboBox_Changed(object sender, EventArgs e)
        {
            if(toolStripPushControlComboBox.SelectedItem != null)
            {
                string push = toolStripPushControlComboBox.SelectedItem.ToString();
                // The selected push control text is matched against pcVals by LEDValueChooser to
                // get the trackbar position.
                LEDValueChooser choosetrackbarvalues = new LEDValueChooser("oneortwo",pcVals, push);
                trackBarPushControl.Value = choosetrackbarvalues.GetArrayValueCorrespondingToSelection();
                var updatingValues = true;
                UpdateTrackbarsToShowNewValues(updatingValues);
            }
        }
        #endregion
        #endregion

        #region other functions
        #region not important
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region update progress bar
        // Progress bar for getting the current settings, shows progress of loading current settings
        private void tmrProgressBar_Tick(object sender, EventArgs e)
        {
            // Each tick raises each enabled bar by one until it reaches 100. A bar starting at 0
            // fills after 100 ticks; a disabled bar keeps its value, and both bars are checked
            // independently.
            if (smoothProgressBar2.Value < 100 && this.smoothProgressBar2.Enabled == true)
            {
                smoothProgressBar2.Value += 1;
            }
            if (smoothProgressBar3.Value < 100 && this.smoothProgressBar3.Enabled == true)
            {
                smoothProgressBar3.Value += 1;
            }
        }
        #endregion
        #endregion
    }
    #endregion
}

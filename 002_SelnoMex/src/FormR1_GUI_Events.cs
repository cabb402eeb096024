/*
 * Turns clicks, checkbox toggles, combo picks and text entry on the setup form into stored setting
 * values and dashboard labels. Most handlers set a trackbar or write a slot of
 * formattedForTrackbarCurrentUserValues or an lbl field, then call UpdateTrackbarsToShowNewValues
 * to redraw. Devices whose numeric strdeviceVersion is at least minVersionForThisHotWire keep
 * sensored, start/end RPM and turbo values separately for the two custom timing profiles, which
 * are trackBarTimingProfile positions TPROMAX-1 and TPROMAX. Older devices use one shared field
 * for each of these. Start and end RPM are stored as 15312500 divided by the RPM, and the range
 * step is then picked from the gap between the two stored numbers. The suppressCheckboxEvent flag
 * stops the paired sensored checkboxes from re-running each other's handlers while one of them
 * sets the other.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using CustomMessageBox;

namespace SelnoMex
{
    public partial class FormR1 : System.Windows.Forms.Form
    {
#region GUI Functionality
    #region Other Tab Functions

        /// <summary>
        /// The menu presets only move the trackbar and ask for an immediate redraw. The TAMIN,
        /// TADEFAULT, TASENSORLESS and BST constants must lie within the trackbar's
        /// Minimum..Maximum, or setting Value throws ArgumentOutOfRangeException.
        /// </summary>
        private void toolStripMenuItemTimingAdvanceMin_Click(object sender, System.EventArgs e)
        {
            trackBarTimingAdvance.Value = TAMIN;
            bool tempTrackbarUpdateImmediately = true;
            UpdateTrackbarsToShowNewValues(tempTrackbarUpdateImmediately);
        }

        private void toolStripMenuItemTimingAdvanceDefault_Click(object sender, System.EventArgs e)
        {
            trackBarTimingAdvance.Value = TADEFAULT;
            bool tempTrackbarUpdateImmediately = true;
            UpdateTrackbarsToShowNewValues(tempTrackbarUpdateImmediately);
        }
        private void toolStripMenuItemTimingAdvanceSensorless_Click(object sender, System.EventArgs e)
        {
            trackBarTimingAdvance.Value = TASENSORLESS;
            bool tempTrackbarUpdateImmediately = true;
            UpdateTrackbarsToShowNewValues(tempTrackbarUpdateImmediately);
        }
               
        /// <summary>
        /// Works like the timing presets above, but for the boost trackbar. Boost min and default
        /// below use the same pattern with their own constant.
        /// </summary>
        private void toolStripMenuItemBoostMax_Click(object sender, System.EventArgs e)
        {
            trackBarBoost.Value = BSTMAX;
            bool tempTrackbarUpdateImmediately = true;
            UpdateTrackbarsToShowNewValues(tempTrackbarUpdateImmediately);
        }

        private void toolStripMenuItemBoostMin_Click(object sender, System.EventArgs e)
        {
            trackBarBoost.Value = BSTMIN;
            bool tempTrackbarUpdateImmediately = true;
            UpdateTrackbarsToShowNewValues(tempTrackbarUpdateImmediately);
        }

        private void toolStripMenuItemBoostDefault_Click(object sender, System.EventArgs e)
        {
            trackBarBoost.Value = BSTDEFAULT;
            bool tempTrackbarUpdateImmediately = true;
            UpdateTrackbarsToShowNewValues(tempTrackbarUpdateImmediately);
        }
    #endregion

    #region ToolStrip Stuff
        /// <summary>
        /// SelectedItem is null when nothing is picked, for example while the item list is being
        /// refilled, so the null check keeps ToString from throwing. LEDValueChooser looks up the
        /// chosen text in dbVals and returns the matching value, and that value becomes the
        /// trackbar position. Every combo handler below does the same with its own value array.
        /// </summary>
        private void toolStripDragBrakeComboBox_Changed(object sender, System.EventArgs e)
        {
            if (toolStripDragBrakeComboBox.SelectedItem != null)
            {
                string tempComboSelection = toolStripDragBrakeComboBox.SelectedItem.ToString();
                // Like every combo here except timing advance, this one is built in "oneortwo"
                // mode.
                LEDValueChooser tempValueChooser = new LEDValueChooser("oneortwo", dbVals, tempComboSelection);
                trackBarDragBrake.Value = tempValueChooser.GetArrayValueCorrespondingToSelection();
                bool tempTrackbarUpdateImmediately = true;
                UpdateTrackbarsToShowNewValues(tempTrackbarUpdateImmediately);
            }
        }

        private void toolStripReverseStrengthComboBox_Changed(object sender, System.EventArgs e)
        {
            if (toolStripReverseStrengthComboBox.SelectedItem != null)
            {
                string tempComboSelection = toolStripReverseStrengthComboBox.SelectedItem.ToString();
                LEDValueChooser tempValueChooser = new LEDValueChooser("oneortwo", rsVals, tempComboSelection);
                trackBarReverseStrength.Value = tempValueChooser.GetArrayValueCorrespondingToSelection();
                bool tempTrackbarUpdateImmediately = true;
                UpdateTrackbarsToShowNewValues(tempTrackbarUpdateImmediately);
            }
        }
        // end the reverse thing
        private void toolStripBrakeStrengthComboBox_Changed(object sender, System.EventArgs e)
        {
            if (toolStripBrakeStrengthComboBox.SelectedItem != null)
            {
                string tempComboSelection = toolStripBrakeStrengthComboBox.SelectedItem.ToString();
                LEDValueChooser tempValueChooser = new LEDValueChooser("oneortwo", bsVals, tempComboSelection);
                trackBarBrakeStrength.Value = tempValueChooser.GetArrayValueCorrespondingToSelection();
                bool tempTrackbarUpdateImmediately = true;
                UpdateTrackbarsToShowNewValues(tempTrackbarUpdateImmediately);
            }
        }
        // end the brake strength
        private void toolStripCurrentLimitComboBox_Changed(object sender, System.EventArgs e)
        {
            if (toolStripCurrentLimitComboBox.SelectedItem != null)
            {
                string tempComboSelection = toolStripCurrentLimitComboBox.SelectedItem.ToString();
                LEDValueChooser tempValueChooser = new LEDValueChooser("oneortwo", clVals, tempComboSelection);
                trackBarCurrentLimit.Value = tempValueChooser.GetArrayValueCorrespondingToSelection();
                bool tempTrackbarUpdateImmediately = true;
                UpdateTrackbarsToShowNewValues(tempTrackbarUpdateImmediately);
            }
        }
        // end the current limit
        private void toolStripNeutralWidthComboBox_Changed(object sender, System.EventArgs e)
        {
            if (toolStripNeutralWidthComboBox.SelectedItem != null)
            {
                string tempComboSelection = toolStripNeutralWidthComboBox.SelectedItem.ToString();
                LEDValueChooser tempValueChooser = new LEDValueChooser("oneortwo", nwVals, tempComboSelection);
                trackBarNeutralWidth.Value = tempValueChooser.GetArrayValueCorrespondingToSelection();
                bool tempTrackbarUpdateImmediately = true;
                UpdateTrackbarsToShowNewValues(tempTrackbarUpdateImmediately);
            }
        }
        // end the neutral width
        private void toolStripPushControlComboBox_Changed(object sender, System.EventArgs e)
        {
            if (toolStripPushControlComboBox.SelectedItem != null)
            {
                string tempComboSelection = toolStripPushControlComboBox.SelectedItem.ToString();
                LEDValueChooser tempValueChooser = new LEDValueChooser("oneortwo", pcVals, tempComboSelection);
                trackBarPushControl.Value = tempValueChooser.GetArrayValueCorrespondingToSelection();
                bool tempTrackbarUpdateImmediately = true;
                UpdateTrackbarsToShowNewValues(tempTrackbarUpdateImmediately);
            }
        }
        // end the push control
        private void toolStripTimingAdvanceComboBox_Changed(object sender, System.EventArgs e)
        {
            if (toolStripTimingAdvanceComboBox.SelectedItem != null)
            {
                string tempComboSelection = toolStripTimingAdvanceComboBox.SelectedItem.ToString();
                // Timing advance is the only combo that builds the chooser in "timing" mode over
                // taVals. The other combos all use "oneortwo".
                LEDValueChooser tempValueChooser = new LEDValueChooser("timing", taVals, tempComboSelection);
                trackBarTimingAdvance.Value = tempValueChooser.GetArrayValueCorrespondingToSelection();
                bool tempTrackbarUpdateImmediately = true;
                UpdateTrackbarsToShowNewValues(tempTrackbarUpdateImmediately);
            }
        }

        private void mouseoverFirmwareUpdateComboBox(object sender, System.EventArgs e)
        {
            // Opens the firmware version list as soon as the pointer enters the combo box, so no
            // click is needed.
            comboBoxFirmwareVersions.DroppedDown = true;
        }

        #endregion toolstripevents

        /// <summary>
        /// The do-everything method sets Checked on the dual drive box, which raises that box's
        /// CheckedChanged event. The flag makes the nested handler skip its body, so the two boxes
        /// cannot flip each other back and forth. showSensoredDialog is set after every change the
        /// user makes.
        /// </summary>
        private void checkBoxSensoredOnly_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!suppressCheckboxEvent)
            {
                suppressCheckboxEvent = true;
                doEverythingThatSensoredOnlyCheckboxDoes();
                suppressCheckboxEvent = false;
                showSensoredDialog = true;
            }
        }

        /// <summary>
        /// Mirror of the sensored-only handler. The Debug line sits outside the guard, so it prints
        /// even when the event comes from the other box.
        /// </summary>
        private void checkBoxDualDriveMode_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!suppressCheckboxEvent)
            {
                suppressCheckboxEvent = true;
                doEverythingThatDualDriveModeCheckboxDoes();
                suppressCheckboxEvent = false;
                showSensoredDialog = true;
            }
            Debug.WriteLine("Dual drive mode event fired");
        }
        /// <summary>
        /// The flag stays raised for the whole method, so setting the two other boxes here never
        /// runs their do-everything methods. That also means no DecorateDash call and no redraw
        /// happen from this path. The value is always written to the shared sensored_only slot,
        /// whatever the device version.
        /// </summary>
        private void checkBoxRX8sensored_CheckedChanged(object sender, System.EventArgs e)
        {
            suppressCheckboxEvent = true;
            if (checkBoxRX8sensored.Checked == false)
            {
                checkBoxDualDriveMode.Checked = true;
                checkBoxSensoredOnly.Checked = false;
                formattedForTrackbarCurrentUserValues[sensored_only] = 0;
            }
            else
            {
                checkBoxSensoredOnly.Checked = true;
                checkBoxDualDriveMode.Checked = false;
                formattedForTrackbarCurrentUserValues[sensored_only] = 1;
            }
            suppressCheckboxEvent = false;
        }
        /// <summary>
        /// Unchecked means dual drive, which is status 0 for DecorateDash. Checked means sensored
        /// only, status 1. The dual drive box is always set to the opposite state. For a new device
        /// the flag is stored only when the timing profile is custom 1 or custom 2. On any other
        /// profile nothing is stored, and only a debug line is written.
        /// </summary>
        private void doEverythingThatSensoredOnlyCheckboxDoes()
        {
            // Convert.ToInt16 throws FormatException if strdeviceVersion is not numeric, and
            // OverflowException if it falls outside the short range.
            int tempdeviceVersionInt = Convert.ToInt16(strdeviceVersion);
            if (checkBoxSensoredOnly.Checked == false)
            {
                string strExePath = System.Windows.Forms.Application.StartupPath;
                int status = 0;
                DecorateDash(strExePath, status);
                checkBoxDualDriveMode.Checked = true;
                if (tempdeviceVersionInt >= minVersionForThisHotWire)  
                {
                            if (trackBarTimingProfile.Value == TPROMAX - 1) // custom 1
                            {
                                formattedForTrackbarCurrentUserValues[sensor_run_only_custom_1] = 0;
                                lblSO = 0;
                            }
                            else if (trackBarTimingProfile.Value == TPROMAX) // custom 2
                            {
                                formattedForTrackbarCurrentUserValues[sensor_run_only_custom_2] = 0;
                                lblSO2 = 0;
                            }
                            else
                            {
                            System.Diagnostics.Debug.WriteLine("Shouldn't be here in 'else' doeverythingthatsensoredonlycheckboxdoes");
                            }
                }
                else
                {
                    // if device version is older than the minimum version
                    formattedForTrackbarCurrentUserValues[sensored_only] = 0;
                }
            }
            else  // checkbox checked...
            {
                string strExePath = System.Windows.Forms.Application.StartupPath;
                int status = 1;
                DecorateDash(strExePath, status);
                checkBoxDualDriveMode.Checked = false;
                // Same split as the unchecked branch, but it writes 1 to the slot of the active
                // custom profile and to its lbl mirror.
                if (tempdeviceVersionInt >= minVersionForThisHotWire)
                {
                            if (trackBarTimingProfile.Value == TPROMAX - 1) // custom 1
                            {
                                formattedForTrackbarCurrentUserValues[sensor_run_only_custom_1] = 1;
                                lblSO = 1;
                            }
                            else if (trackBarTimingProfile.Value == TPROMAX) // custom 2
                            {
                                formattedForTrackbarCurrentUserValues[sensor_run_only_custom_2] = 1;
                                lblSO2 = 1;
                            }
                            else
                            {
                            System.Diagnostics.Debug.WriteLine("Shouldn't be here in doeverythingthatsensoredonlycheckboxdoes");
                            }
                }
                else
                {
                    // if device version is older than the minimum version
                    formattedForTrackbarCurrentUserValues[sensored_only] = 1;
                }
            }
            bool tempTrackbarUpdateImmediately1 = true;
            UpdateTrackbarsToShowNewValues(tempTrackbarUpdateImmediately1);
            
        }
        /// <summary>
        /// Works as the inverse of the sensored-only method. Unchecking dual drive turns sensored
        /// only on, which means status 1 and stored value 1. Checking dual drive turns it off,
        /// which means status 0 and stored value 0. Both methods redraw at the end, so the two must
        /// keep writing the same slots.
        /// </summary>
        private void doEverythingThatDualDriveModeCheckboxDoes()
        {
            int tempdeviceVersionInt = Convert.ToInt16(strdeviceVersion);
            if (checkBoxDualDriveMode.Checked == false)
            {
                string strExePath = System.Windows.Forms.Application.StartupPath;
                int status = 1;
                DecorateDash(strExePath, status);
                checkBoxSensoredOnly.Checked = true;
                if (tempdeviceVersionInt >= minVersionForThisHotWire)
                {
                            if (trackBarTimingProfile.Value == TPROMAX - 1) // custom 1
                            {
                                formattedForTrackbarCurrentUserValues[sensor_run_only_custom_1] = 1;
                                lblSO = 1;
                            }
                            else if (trackBarTimingProfile.Value == TPROMAX) // custom 2
                            {
                                formattedForTrackbarCurrentUserValues[sensor_run_only_custom_2] = 1;
                                lblSO2 = 1;
                            }
                            else
                            {
                            System.Diagnostics.Debug.WriteLine("Shouldn't be here in 'else' doeverythingthatdualdrivemodecheckboxdoes");
                            }
                }
                else
                {
                    // if device version is older than the minimum version
                    formattedForTrackbarCurrentUserValues[sensored_only] = 1;
                }
            }
            else
            {
                string strExePath = System.Windows.Forms.Application.StartupPath;
                int status = 0;
                DecorateDash(strExePath, status);
                checkBoxSensoredOnly.Checked = false;
                if (tempdeviceVersionInt >= minVersionForThisHotWire)
                {
                            if (trackBarTimingProfile.Value == TPROMAX - 1) // custom 1
                            {
                                formattedForTrackbarCurrentUserValues[sensor_run_only_custom_1] = 0;
                                lblSO = 0;
                            }
                            else if (trackBarTimingProfile.Value == TPROMAX) // custom 2
                            {
                                formattedForTrackbarCurrentUserValues[sensor_run_only_custom_2] = 0;
                                lblSO2 = 0;
                            }
                            else
                            {
                            System.Diagnostics.Debug.WriteLine("Shouldn't be here in doeverythingthatdualdrivemodecheckboxdoes");
                            }
                }
                else
                {
                    // if device version is older than the minimum version
                    formattedForTrackbarCurrentUserValues[sensored_only] = 0;
                }
            }

            bool tempTrackbarUpdateImmediately2 = true;
            UpdateTrackbarsToShowNewValues(tempTrackbarUpdateImmediately2);
            

        }            
 #endregion

        /// <summary>
        /// Turns the stored divided values back into RPMs for display. For example, a stored end
        /// value of 4375 gives 15312500 / 4375 = 3500. Any argument other than TPROMAX, including
        /// custom 1 and the fixed profiles, reads the custom-1 fields.
        /// </summary>
        private void PopulateRPMControlsWithUserValues(int timingprofile)
        {
            // called after a new ESC is loaded
            // calculates the start and end values based on make version
            int endRPMarrayIndex;
            int startRPMarrayIndex;

            // Only custom 2 has its own start/end fields. Every other profile number shares
            // lblRPM_END and lblRPM_START.
            if (timingprofile == TPROMAX) // timing profile custom 2
            {
                endRPMarrayIndex = lblRPM_END2;
                startRPMarrayIndex = lblRPM_START2;
            }
            else  // timing profile default, false or 1
            {
                endRPMarrayIndex = lblRPM_END;
                startRPMarrayIndex = lblRPM_START;
            }

            // figure out what the end_rpm is first
            int calConstant = 15312500;  //  ((16,000,000÷(1÷0.000800)))x0.3
            // Integer division truncates, so going from RPM to the stored value and back can drift
            // by a few RPM. A stored value of 0 would raise DivideByZeroException here.
            int endRPM = calConstant / endRPMarrayIndex;
            // range checking!  can't be too high or low...!!!
            if (endRPM < 1 || endRPM > 196608)
            {
                endRPM = ENDRPMDEFAULT; // default end rpm
            }
            textBoxEndRPM.Text = endRPM.ToString();
            labelDashEndRPM.Text = textBoxEndRPM.Text;

            // now figure out what the listbox value is and range check that
            int startRPM = calConstant / startRPMarrayIndex;
            // The list is rebuilt with a single entry, the stored start RPM, and nothing is
            // selected. Selecting it later goes through the start-RPM handler, which stores the
            // value again.
            listBoxStartRPM.Items.Clear();
            listBoxStartRPM.Items.Add(startRPM.ToString());
            labelDashStartRPM.Text = startRPM.ToString();
        }

        /// <summary>
        /// An empty box is skipped without any message. Parsing serves only as a format check. The
        /// number is not stored or range-checked here, and on success focus moves to the calculate
        /// button.
        /// </summary>
        private void DoAllTheStuffThatTheEndRPMTextBoxDoes()
        {
            if (textBoxEndRPM.Text != "")
            {
                try
                {
                    System.Diagnostics.Debug.WriteLine("Testing End RPM");
                    int tmp = Convert.ToInt32(textBoxEndRPM.Text);
                    // set keyboard focus to the button instead so that the listbox looks clean when you first load it
                    buttonCalcRPM.Focus();
                }
                catch
                {
                    // Any parse failure, whether text, a decimal point or a number beyond int
                    // range, shows this box. Focus then goes back to the text box, so the user
                    // stays on the field.
                    string strUserSelection = MyMessageBox.ShowBox("Invalid value for End RPM. \nEnter a number from 800 to 99999", 255, 0, 0);
                    if (strUserSelection.Equals("1"))
                    {
                    }
                    if (strUserSelection.Equals("2"))
                    {
                    }
                    textBoxEndRPM.Focus();
                }
            }
        }

        /// <summary>
        /// One try block covers everything. A null SelectedItem throws NullReferenceException, and
        /// non-numeric text throws FormatException. Both end in the same prompt, and no field
        /// changes. The dashboard labels are updated before the number is checked.
        /// </summary>
        private void DoAllTheStuffThatTheStartRPMListBoxDoes()
        {
            try
            {
                string selectedItem = listBoxStartRPM.SelectedItem.ToString();
                labelDashStartRPM.Text = selectedItem;
                labelDashEndRPM.Text = textBoxEndRPM.Text;

                int selectedItemInt = Convert.ToInt32(selectedItem);

                // Zero and negative entries are not stored, but the range step is still
                // recalculated from the existing fields. For example, choosing 3450 stores
                // 15312500 / 3450 = 4438 after truncation.
                if (selectedItemInt >= 1)
                {
                    int tempdeviceVersionInt = Convert.ToInt16(strdeviceVersion);
                    if (tempdeviceVersionInt >= minVersionForThisHotWire)
                    {
                        // On a new device only the active custom profile's start field is written.
                        // If a non-custom profile is selected, nothing is stored and a debug line
                        // is written.
                        if (trackBarTimingProfile.Value == TPROMAX - 1) // custom 1
                        {
                            lblRPM_START = 15312500 / selectedItemInt; // 15312500 calculated from 0.3 / (16000000/(1/.0008))
                        }
                        else if (trackBarTimingProfile.Value == TPROMAX) // custom 2
                        {
                            lblRPM_START2 = 15312500 / selectedItemInt; // 15312500 calculated from 0.3 / (16000000/(1/.0008))
                        }
                        else
                        {
                            System.Diagnostics.Debug.WriteLine("In Start RPMs, List Box should be disabled but isn't!");
                        }
                    }
                    else
                    {
                        // if device version is older than the minimum version
                        lblRPM_START = 15312500 / selectedItemInt; // 15312500 calculated from 0.3 / (16000000/(1/.0008))
                    }
                }
                // The range must be recalculated after every start change, because it depends on
                // the start and end fields just updated.
                FigureOutTheRangeExponentBasedOnSelectedStartRPM();
            }
            catch
            {
                int iconnum = 2; // exclamation icon = 2
                string strUserSelection = MyMessageBox.ShowBox(iconnum, "Enter an End RPM, then select a Start RPM", 255, 255, 0);
                if (strUserSelection.Equals("1"))
                {
                }
                if (strUserSelection.Equals("2"))
                {
                }
            }
        }

        /// <summary>
        /// Picks a step number from the gap between the stored start and end values. Because the
        /// stored value is 15312500 / RPM, a start RPM below the end RPM gives a positive gap. For
        /// example, start 3450 stores 4438 and end 3500 stores 4375, so the gap is 63, which falls
        /// under the ≤96 limit and gives range 6. The limits roughly double at each step. Zero,
        /// negative gaps and gaps up to 3 all give 1, and anything over 196608 falls back to 10.
        /// </summary>
        private void FigureOutTheRangeExponentBasedOnSelectedStartRPM()
        {
                // keep track of the value that's selected in the listbox
                int tempdeviceVersionInt = Convert.ToInt16(strdeviceVersion);
                if (tempdeviceVersionInt >= minVersionForThisHotWire)
                {
                    // The cases use the literal values 6 and 7 for custom 1 and custom 2, while
                    // other handlers compare against TPROMAX-1 and TPROMAX. If TPROMAX changes,
                    // both places must stay in step.
                    switch (trackBarTimingProfile.Value)
                    {
                        case 6: // custom 1
                            int endRPM = lblRPM_END;
                            int startRPM = lblRPM_START;
                            int differenceVal = startRPM - endRPM;
                            // calculate the range temp---we can only have a few ranges (3-5 seconds) lessening restrictions in ECU version 5.1 (16000000/204)
                            if (differenceVal <= 1) // real coarse
                                lblRPM_RANGE = 1; // use .0000128
                            else if (differenceVal <= 3) // real coarse
                                lblRPM_RANGE = 1; // use .0000128
                            else if (differenceVal <= 6) // real coarse
                                lblRPM_RANGE = 2; // use .0000255
                            else if (differenceVal <= 12) // real coarse
                                lblRPM_RANGE = 3; // use .000051
                            else if (differenceVal <= 24) // real coarse
                                lblRPM_RANGE = 4; // use .000102
                            else if (differenceVal <= 48)
                                lblRPM_RANGE = 5; // use .000204
                            else if (differenceVal <= 96)
                                lblRPM_RANGE = 6; // use .000408
                            else if (differenceVal <= 192)
                                lblRPM_RANGE = 7; // use .008
                            else if (differenceVal <= 384)
                                lblRPM_RANGE = 8; // use .0016
                            else if (differenceVal <= 768)
                                lblRPM_RANGE = 9; // use .00328
                            else if (differenceVal <= 1536)
                                lblRPM_RANGE = 10; // use .00656
                            else if (differenceVal <= 3072)
                                lblRPM_RANGE = 11; // use .01312
                            else if (differenceVal <= 6144)
                                lblRPM_RANGE = 12; // use .02624
                            else if (differenceVal <= 12288)
                                lblRPM_RANGE = 13; // use .05248
                            else if (differenceVal <= 26576)
                                lblRPM_RANGE = 14; // use .01032
                            else if (differenceVal <= 51132)
                                lblRPM_RANGE = 15; // use .0832
                            else if (differenceVal <= 98304)
                                lblRPM_RANGE = 16; // use .1664
                            else if (differenceVal <= 196608)
                                lblRPM_RANGE = 17; // use .3328
                            else
                            {
                                // A gap above the largest limit does not take the top step. It
                                // takes the middle value 10.
                                lblRPM_RANGE = 10;
                            }
                            break;
                        // Same ladder as custom 1, but it reads the custom-2 start and end fields
                        // and writes lblRPM_RANGE2.
                        case 7: // custom 2
                            int endRPM2 = lblRPM_END2;
                            int startRPM2 = lblRPM_START2;
                            int differenceVal2 = startRPM2 - endRPM2;
                            // calculate the range temp---we can only have a few ranges (3-5 seconds) lessening restrictions in ECU version 5.1 (16000000/204)
                            if (differenceVal2 <= 1) // real coarse
                                lblRPM_RANGE2 = 1; // use .0000128
                            else if (differenceVal2 <= 3) // real coarse
                                lblRPM_RANGE2 = 1; // use .0000128
                            else if (differenceVal2 <= 6) // real coarse
                                lblRPM_RANGE2 = 2; // use .0000255
                            else if (differenceVal2 <= 12) // real coarse
                                lblRPM_RANGE2 = 3; // use .000051
                            else if (differenceVal2 <= 24) // real coarse
                                lblRPM_RANGE2 = 4; // use .000102
                            else if (differenceVal2 <= 48)
                                lblRPM_RANGE2 = 5; // use .000204
                            else if (differenceVal2 <= 96)
                                lblRPM_RANGE2 = 6; // use .000408
                            else if (differenceVal2 <= 192)
                                lblRPM_RANGE2 = 7; // use .008
                            else if (differenceVal2 <= 384)
                                lblRPM_RANGE2 = 8; // use .0016
                            else if (differenceVal2 <= 768)
                                lblRPM_RANGE2 = 9; // use .00328
                            else if (differenceVal2 <= 1536)
                                lblRPM_RANGE2 = 10; // use .00656
                            else if (differenceVal2 <= 3072)
                                lblRPM_RANGE2 = 11; // use .01312
                            else if (differenceVal2 <= 6144)
                                lblRPM_RANGE2 = 12; // use .02624
                            else if (differenceVal2 <= 12288)
                                lblRPM_RANGE2 = 13; // use .05248
                            else if (differenceVal2 <= 26576)
                                lblRPM_RANGE2 = 14; // use .01032
                            else if (differenceVal2 <= 51132)
                                lblRPM_RANGE2 = 15; // use .0832
                            else if (differenceVal2 <= 98304)
                                lblRPM_RANGE2 = 16; // use .1664
                            else if (differenceVal2 <= 196608)
                                lblRPM_RANGE2 = 17; // use .3328
                            else
                            {
                                lblRPM_RANGE2 = 10;
                            }
                            break;
                        // When a non-custom profile is selected on a new device, both range fields
                        // are overwritten with 11.
                        default:
                            lblRPM_RANGE = 11;
                            lblRPM_RANGE2 = 11;
                        System.Diagnostics.Debug.WriteLine("In default section of FigureOutTheRange... method for RPMs--shouldn't be here!");
                            break;
                    }
                }
                else
                {
                    // if device version is older than the minimum version
                    int endRPM = lblRPM_END;
                    int startRPM = lblRPM_START;
                    int differenceVal = startRPM - endRPM;
                    // calculate the range temp---we can only have a few ranges (3-5 seconds) lessening restrictions in ECU version 5.1 (16000000/204)
                    if (differenceVal <= 1) // real coarse
                        lblRPM_RANGE = 1; // use .0000128
                    else if (differenceVal <= 3) // real coarse
                        lblRPM_RANGE = 1; // use .0000128
                    else if (differenceVal <= 6) // real coarse
                        lblRPM_RANGE = 2; // use .0000255
                    else if (differenceVal <= 12) // real coarse
                        lblRPM_RANGE = 3; // use .000051
                    else if (differenceVal <= 24) // real coarse
                        lblRPM_RANGE = 4; // use .000102
                    else if (differenceVal <= 48)
                        lblRPM_RANGE = 5; // use .000204
                    else if (differenceVal <= 96)
                        lblRPM_RANGE = 6; // use .000408
                    else if (differenceVal <= 192)
                        lblRPM_RANGE = 7; // use .008
                    else if (differenceVal <= 384)
                        lblRPM_RANGE = 8; // use .0016
                    else if (differenceVal <= 768)
                        lblRPM_RANGE = 9; // use .00328
                    else if (differenceVal <= 1536)
                        lblRPM_RANGE = 10; // use .00656
                    else if (differenceVal <= 3072)
                        lblRPM_RANGE = 11; // use .01312
                    else if (differenceVal <= 6144)
                        lblRPM_RANGE = 12; // use .02624
                    else if (differenceVal <= 12288)
                        lblRPM_RANGE = 13; // use .05248
                    else if (differenceVal <= 26576)
                        lblRPM_RANGE = 14; // use .01032
                    else if (differenceVal <= 51132)
                        lblRPM_RANGE = 15; // use .0832
                    else if (differenceVal <= 98304)
                        lblRPM_RANGE = 16; // use .1664
                    else if (differenceVal <= 196608)
                        lblRPM_RANGE = 17; // use .3328
                    else
                    {
                        lblRPM_RANGE = 10;
                    }
                }
            }

        // these are the direction normal and reverse dots
        private void toolStripMotorDirectionNormal_Click(object sender, System.EventArgs e)
        {
            checkBoxMotorReverse.Checked = false;
        }
        private void toolStripMotorDirectionRev_Click(object sender, System.EventArgs e)
        {
            checkBoxMotorReverse.Checked = true;
        }

        /// <summary>
        /// Keeps the stored direction slot, lblDIR and the dashboard text in step. Normal is 0 and
        /// reverse is 1.
        /// </summary>
        private void checkBoxMotorReverse_CheckedChanged(object sender, System.EventArgs e)
        {
            // this is for the new motor direction normal/reverse toggle switch
            if (checkBoxMotorReverse.Checked == false)
            {
                formattedForTrackbarCurrentUserValues[direction] = 0;
                lblDIR = 0;
                labelDashMotorDirection.Text = "Motor Direction: Normal";
            }
            else
            {
                formattedForTrackbarCurrentUserValues[direction] = 1;
                lblDIR = 1;
                labelDashMotorDirection.Text = "Motor Direction: Reverse";
            }
        }

        /// <summary>
        /// Stock brakes are stored as 0 or 1 in both the slot and lblSBR. There is no version split
        /// and no redraw.
        /// </summary>
        private void checkBoxStockBrakes_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxStockBrakes.Checked == false)
            {
                formattedForTrackbarCurrentUserValues[stock_brakes_enabled] = 0;
                lblSBR = 0;
            }
            else
            {
                formattedForTrackbarCurrentUserValues[stock_brakes_enabled] = 1;
                lblSBR = 1;
            }
        }

        /// <summary>
        /// Unchecking on a new device writes 0 to the one_cell_mode slot and lblONES. On an older
        /// device the three text boxes are filled with the default throttle-reduce voltage, the
        /// literal 10, and the default pulse-skip voltage.
        /// </summary>
        private void checkBox1SLipo_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox1SLipo.Checked == false)
            {
                int tempdeviceVersionInt = Convert.ToInt16(strdeviceVersion);
                if (tempdeviceVersionInt >= minVersionForThisHotWire)
                {
                    formattedForTrackbarCurrentUserValues[one_cell_mode] = 0;
                    lblONES = 0;
                }
                else
                {
                    // keep track of what the value was before we change it by defaulting
                    textBox1.Text = Convert.ToString(defaultvalues[throttle_reduce_voltage]);
                    textBox2.Text = Convert.ToString(10); // one_cell_mode;
                    textBox3.Text = Convert.ToString(defaultvalues[pulse_skip_voltage]);
                }
                // Only profiles below custom 1 refresh the dashboard from profile values. Custom
                // profiles are left alone, because their stored values may still belong to a
                // device that has just connected.
                if (lblTPRO < TPROMAX-1) // don't update this when it's saved because the value we already have may be wrong-->
                    // when a new device has connected!  (there's no way the user would see 2 TPRO's, so we're safe to do this!)
                {
                    UpdateDashControlsToShowTimingProfileValues(lblTPRO);
                }


                // suppressLipoCheckboxEvent lets code that sets this box skip the voltage warning.
                // The warning shows in both branches after a change the user makes, and its answer
                // is not used.
                if (suppressLipoCheckboxEvent == false)
                {
                    int iconnum = 5; // Exclamation Icon
                    string strUserSelection = MyMessageBox.ShowBox(iconnum, "Caution! \n Voltage Cutoff has not been set-- set the Voltage Cutoff to the desired setting before driving!", 255,255,0);
                    if (strUserSelection.Equals("1"))
                    {
                    }
                    if (strUserSelection.Equals("2"))
                    {
                    }
                }
            }
            else
            {
                // change it to 1-cell (3S/11.1V lipo)
                int tempdeviceVersionInt = Convert.ToInt16(strdeviceVersion);
                // When checking on a new device, the one_cell_mode slot and lblONES are set to 1.
                // Older devices get the fixed text values 10, 0 and 2.
                if (tempdeviceVersionInt >= minVersionForThisHotWire)
                {
                    formattedForTrackbarCurrentUserValues[one_cell_mode] = 1;
                    lblONES = 1;
                }
                else
                {
                    // keep track of what the value was before we change it by defaulting
                    textBox1.Text = Convert.ToString(10);
                    textBox2.Text = Convert.ToString(0); // one_cell_mode;
                    textBox3.Text = Convert.ToString(2);
                }
                if (lblTPRO < TPROMAX - 1) // don't update this when it's saved because the value we already have may be wrong-->
                    // when a new device has connected!  (there's no way the user would see 2 TPRO's, so we're safe to do this!)
                {
                    UpdateDashControlsToShowTimingProfileValues(lblTPRO);
                }

                if (suppressLipoCheckboxEvent == false)
                {
                    int iconnum = 5; // Exclamation Icon
                    string strUserSelection = MyMessageBox.ShowBox(iconnum, "Caution! \n Voltage Cutoff has not been set-- set the Voltage Cutoff to the desired setting before driving!", 255, 255, 0);
                    if (strUserSelection.Equals("1"))
                    {
                    }
                    if (strUserSelection.Equals("2"))
                    {
                    }
                }
            }
        }

        #region Hide Special Functions
        /// <summary>
        /// Runs on every key release over the button and compares the setup-version box text
        /// exactly, with case sensitivity, so a keyword acts only when the full word is in the box.
        /// "sensored" reveals four control groups. "hide" hides seven, including brake duration,
        /// active brake and spec mode, which "sensored" does not bring back.
        /// </summary>
        private void buttonViewAllVersions_KeyUp(object sender, KeyEventArgs e) // unhide or rehide sensored only option
        {
            if (textBoxSetupVersion.Text == "sensored")
            {
                ShowSensoredOnlyControls();

                ShowBoostControls();
                ShowStartEndRPMControls();
                ShowTurboBoostControls();

            }
            else if (textBoxSetupVersion.Text == "hide")
            {
                HideBrakeDurationControls();
                HideActiveBrakeControls();

                HideSensoredOnlyControls();

                HideBoostControls();
                HideStartEndRPMControls();
                HideTurboBoostControls();

                HideSpecModeControls();



            }
            else if (textBoxSetupVersion.Text == "casey") // gives a funny message
            {
                string strUserSelection = MyMessageBox.ShowBox("Nice try dick, lol!", 255, 0, 0);

            }
            else if (textBoxSetupVersion.Text == "prez") // gives a funny message
            {
                string strUserSelection = MyMessageBox.ShowBox("Give Morgan a raise", 255, 0, 0);

            }
            else if (textBoxSetupVersion.Text == "serial") // displays the serial number
            {
                string temp = _commDev.GetSerialNumber();
                string strUserSelection = MyMessageBox.ShowBox("Serial Number: " + temp, 255, 0, 0);

            }
            else if (textBoxSetupVersion.Text == "time") // displays the total on time
            {
                string temp = _commDev.GetOnTime();
                string strUserSelection = MyMessageBox.ShowBox("Total on Time: " + temp, 255, 0, 0);

            }
            else if (textBoxSetupVersion.Text == "date") // displays the date stamp
            {
                string temp = _commDev.GetDateStamp();
                string strUserSelection = MyMessageBox.ShowBox("Born on: " + temp, 255, 0, 0);

            }
        }

        private void trackBarPushControl_KeyUp(object sender, KeyEventArgs e)
        {
        }

        #endregion

        private void updateStartRPMValuesWhenEndRPMChanges(object sender, System.EventArgs e)
        {
            int arrayLen = 4;
            string[] rpmDescStart = new string[arrayLen];
            for (int i = 0; i < arrayLen; i++)
            {
                rpmDescStart[0] = "3450";
                rpmDescStart[1] = "3400";
                rpmDescStart[2] = "3300";
                rpmDescStart[3] = "3150";
            }
        }

        private void textBoxEndRPM_KeyPress(object sender, KeyPressEventArgs e)
        {
        
        }

        /// <summary>
        /// Setting Handled drops the '*' and '~' keystrokes, so these characters cannot be typed
        /// into the profile name.
        /// </summary>
        private void textBoxUserProfile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*' || e.KeyChar == '~')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returning true marks Ctrl+V as handled for the whole form, so no control gets the paste
        /// shortcut. Every other key goes on to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {       // if paste
            if (keyData == (Keys.V | Keys.Control))
                return true; // disable pasting commands
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The End RPM is checked when focus leaves the box, not on each keystroke. The preset menu
        /// items below rely on this after they set focus.
        /// </summary>
        private void textBoxEndRPM_Leave(object sender, System.EventArgs e)
        {
            DoAllTheStuffThatTheEndRPMTextBoxDoes();
        }

        private void listBoxStartRPM_SelectedValueChanged(object sender, System.EventArgs e)
        {
            DoAllTheStuffThatTheStartRPMListBoxDoes();
        }

        /// <summary>
        /// Each End RPM preset only fills the text and focuses the box. It is checked when the box
        /// loses focus. The start RPM fields and the range are not recalculated here.
        /// </summary>
        private void toolStripMenuItem14_Click(object sender, System.EventArgs e)
        {
            textBoxEndRPM.Text = "3500";
            textBoxEndRPM.Focus();
        }

        private void toolStripMenuItem15_Click(object sender, System.EventArgs e)
        {
            textBoxEndRPM.Text = "4000";
            textBoxEndRPM.Focus();
        }

        private void toolStripMenuItem16_Click(object sender, System.EventArgs e)
        {
            textBoxEndRPM.Text = "4500";
            textBoxEndRPM.Focus();
        }

        /// <summary>
        /// This preset and the next one write the same values as items 15 and 16 above.
        /// </summary>
        private void toolStripMenuItem17_Click(object sender, System.EventArgs e)
        {
            textBoxEndRPM.Text = "4000";
            textBoxEndRPM.Focus();
        }

        private void toolStripMenuItem18_Click(object sender, System.EventArgs e)
        {
            textBoxEndRPM.Text = "4500";
            textBoxEndRPM.Focus();
        }

        private void toolStripMenuItem19_Click(object sender, System.EventArgs e)
        {
            textBoxEndRPM.Text = "5000";
            textBoxEndRPM.Focus();
        }

        private void toolStripMenuItem20_Click(object sender, System.EventArgs e)
        {
            textBoxEndRPM.Text = "5500";
            textBoxEndRPM.Focus();
        }

        /// <summary>
        /// Any selection in this list shows and enables the update button. Nothing ever disables it
        /// again here.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonDoUpdate.Enabled = true;
            buttonDoUpdate.Visible = true;
        }

        /// <summary>
        /// Turbo delay is stored only for the custom profile that is active. On any other profile
        /// the new value is dropped and the dashboard label keeps its old text.
        /// </summary>
        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            // Turbo Delay stuff
            if (trackBarTimingProfile.Value == TPROMAX - 1) // timing profile custom 1
            {
                lblTD = numericUpDown3.Value;
                labelDashTurboDelay.Text = numericUpDown3.Value.ToString();
            }
            else if (trackBarTimingProfile.Value == TPROMAX) // timing profile custom 2
            {
                lblTD2 = numericUpDown3.Value;
                labelDashTurboDelay.Text = numericUpDown3.Value.ToString();
            }
        }

        /// <summary>
        /// Works like turbo delay above, but writes lblTR or lblTR2 and the turbo ramp label.
        /// </summary>
        private void numericUpDownTurboRamp_ValueChanged(object sender, EventArgs e)
        {
            // Turbo Ramp stuff
            if (trackBarTimingProfile.Value == TPROMAX - 1) // timing profile custom 1
            {
                lblTR = numericUpDownTurboRamp.Value;
                labelDashTurboRamp.Text = numericUpDownTurboRamp.Value.ToString();
            }
            else if (trackBarTimingProfile.Value == TPROMAX) // timing profile custom 2
            {
                lblTR2 = numericUpDownTurboRamp.Value;
                labelDashTurboRamp.Text = numericUpDownTurboRamp.Value.ToString();
            }
        }

        /// <summary>
        /// Checking locks the form to profile 1 and hides the advanced groups. Unchecking only
        /// enables the timing profile controls again. The hidden groups stay hidden, and the label
        /// reports stock mode when the profile is at TPROMIN.
        /// </summary>
        private void checkBoxSpecMode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSpecMode.Checked)
            {
                labelDashSpecMode.Text = "Locked Spec Mode: On";
                DoAllTheStuffThatTheSpecModeCheckBoxDoes();
            }
            else
            {
                EnableTimingProfileControls();
                if (trackBarTimingProfile.Value == TPROMIN)
                {
                    labelDashSpecMode.Text = "Spec Stock Mode: On";
                }
                else
                {
                    labelDashSpecMode.Text = "Spec Stock Mode: Off";
                }                
            }
        }
        /// <summary>
        /// Sets profile 1 and its LED text, loads that profile onto the dashboard, then disables
        /// and hides the controls. The order matters: the dashboard is loaded before the controls
        /// are hidden.
        /// </summary>
        public void DoAllTheStuffThatTheSpecModeCheckBoxDoes()
        {
            // set the timing profile menu
            labelTimingProfileLED.Text = "1";
            trackBarTimingProfile.Value = 1;
            UpdateDashControlsToShowTimingProfileValues(trackBarTimingProfile.Value);
            DisableTimingProfileControls();
            HideBoostControls();
            HideSensoredOnlyControls();
            HideStartEndRPMControls();
            HideTurboBoostControls();
            HideTimingAdvanceControls();
        }

        /// <summary>
        /// The notice comes first and blocks until it is closed, and its answer is ignored. The
        /// save runs with true for the export flag.
        /// </summary>
        private void buttonExportSetup_Click(object sender, EventArgs e)
        {
            int iconnum = 3;//Hand Stop Icon
            string strUserSelection = MyMessageBox.ShowBox(iconnum, "Current setup will be exported to your \n 'My Documents' folder", 255, 255, 0);
            if (strUserSelection.Equals("1"))
            {
            }
            if (strUserSelection.Equals("2"))
            {
            }
            bool export = true;
            DoAllTheStuffThatTheSaveProfileButtonDoes(export);
        }
        /// <summary>
        /// Only file drops are accepted, and they show the copy cursor. Any other drag data is
        /// refused, so DragDrop is never raised for it.
        /// </summary>
        private void Form_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// The dropped file list in e is not read. The load routine runs exactly as if its button
        /// had been pressed.
        /// </summary>
        private void Form_DragDrop(object sender, DragEventArgs e)
        {
            // override this function so that they can drop the file anywhere
            // just call the load function.

            DoAllTheStuffThatTheLoadSetupButtonNormallyDoes();
        }

        /// <summary>
        /// A radio button raises CheckedChanged both when it is checked and when it is cleared, so
        /// switching the BEC voltage runs both handlers. This means two redraws, both with false
        /// instead of the true used by the trackbar handlers.
        /// </summary>
        private void radioButtonBEC6V_CheckedChanged(object sender, EventArgs e)
        {
            // show the proper dash
            UpdateTrackbarsToShowNewValues(false);
                Debug.WriteLine("6v BEC selected");
        }

        private void radioButtonBEC8V_CheckedChanged_1(object sender, EventArgs e)
        {
            // show the proper dash
            UpdateTrackbarsToShowNewValues(false);
            Debug.WriteLine("8v BEC selected");
        }

        /// <summary>
        /// Hides this form and opens the data log window with the shared _stateMgr. This form stays
        /// loaded and becomes visible again only through EnableConnectionCheckerAndShowForm.
        /// </summary>
        private void buttonDataLog_Click(object sender, EventArgs e)
        {
            Visible = false;
            frmGraph = new FormGraphMain(_stateMgr);
            frmGraph.Show();
        }

        /// <summary>
        /// Both strings must match the connected device exactly. A match shows the form again and
        /// turns connection checking back on. A mismatch shows a message, sets escDisconnected so
        /// the main loop can end, and closes this form.
        /// </summary>
        public void EnableConnectionCheckerAndShowForm(string devtype, string devversion)
        {
            if (devtype == strdeviceType && devversion == strdeviceVersion)
            {
                Visible = true;
                checkConnection = true;
            }
            else
            {
                int iconnum = 6; // No sign image
                string strUserSelection = MyMessageBox.ShowBox(iconnum, "Wrong ESC Type Connected, Closing...", 255, 0, 0);
                Debug.WriteLine("ESC was switch in graph GUI");
                escDisconnected = true; // telling the main thread to close
                Close();
            }
        }

        /// <summary>
        /// Like the BEC radios, switching between the fan modes runs both fan handlers, and each
        /// redraws with false.
        /// </summary>
        private void radioButtonFanTempAuto_CheckedChanged(object sender, EventArgs e)
        {
            // show the proper dash
            UpdateTrackbarsToShowNewValues(false);
            Debug.WriteLine("Auto Fan Temp selected");
        }

        private void radioButtonFanTempOn_CheckedChanged(object sender, EventArgs e)
        {
            // show the proper dash
            UpdateTrackbarsToShowNewValues(false);
            Debug.WriteLine("Fan Always On selected");
        }
        }
}

/*
 * Drives the settings window for a motor speed controller. It shows or hides groups of setting
 * controls by device capability, and fills dashboard labels with fixed timing and boost values for
 * the built-in profiles or with the stored user values for the two editable profiles. When the
 * user moves a slider, it keeps the stored fields and the labels in step. Status dialogs run as
 * separate thread bodies so they can stay open while the form talks to the controller. The
 * firmware update routine updates the firmware, erases stored values, pushes defaults to the
 * controller, and then chooses the throttle-profile and custom-setup pages from the reported
 * version. The fields written by the slider handlers are the same ones the profile loader reads
 * back into the controls.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

using System.Diagnostics;


namespace SelnoMex
{
    public partial class FormR1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies the stored values for one of the two editable timing profiles into the sliders,
        /// numeric boxes, LED labels and dashboard labels. Any other profile number leaves
        /// everything unchanged. Setting a TrackBar or NumericUpDown Value in code does not raise
        /// Scroll, so the LED and dash labels are written by hand here. A stored value outside a
        /// control's Minimum to Maximum range raises ArgumentOutOfRangeException at the assignment.
        /// </summary>
        private void UpdateTrackbarsToShowUserProfileValues(int profile)
        {
            // Passed as the first argument to DecorateDash in every branch below.
            string newpath = Application.StartupPath;

            if (profile == TPROMAX - 1)     // TPROMAX - 1 = Extreme
            {
                // Fills the RPM controls from the same profile before the timing, boost and turbo
                // controls are set.
                PopulateRPMControlsWithUserValues(profile);
                //  Load the user variables into the controls for display
                trackBarTimingAdvance.Value = lblTA;
                // The LED label and the dash label get the same text, so both match the slider
                // position just set.
                labelTimingAdvanceLED.Text = lblTA.ToString();
                labelDashTimingAdvance.Text = lblTA.ToString();
                trackBarBoost.Value = lblBST;
                labelBoostLED.Text = lblBST.ToString();
                labelDashBoost.Text = lblBST.ToString();
                trackBarTurboBoost.Value = lblTB;
                labelTurboBoostLED.Text = lblTB.ToString();
                labelDashTurbo.Text = lblTB.ToString();
                // NumericUpDown.Value is a decimal, as the stored value is; the dash label gets the
                // plain ToString of the stored value.
                numericUpDown3.Value = lblTD;
                labelDashTurboDelay.Text = lblTD.ToString();
                numericUpDownTurboRamp.Value = lblTR;
                labelDashTurboRamp.Text = lblTR.ToString();

                // A value of 0 checks the dual drive box and any other value checks the
                // sensored-only box. Only the chosen box is set here; the other box is left as it
                // was.
                if (lblSO == 0)
                {
                    checkBoxDualDriveMode.Checked = true;
                    // Within the zero case, device type 80TM gets dash index 2 and the sensorless
                    // caption instead of index 0 and the dual drive caption. Each index passed to
                    // DecorateDash matches the caption written next to it, and the sensored-only
                    // branch uses index 1.
                    if (strdeviceType == "80TM")
                    {
                        DecorateDash(newpath, 2);
                        labelDashSensoredOnly.Text = "Drive Mode: Sensorless";
                    }
                    else
                    {
                        DecorateDash(newpath, 0);
                        labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
                    }
                }
                else
                {
                    checkBoxSensoredOnly.Checked = true;
                    DecorateDash(newpath, 1);
                    labelDashSensoredOnly.Text = "Drive Mode: Sensored Only";
                }
                
            }
            else if (profile == TPROMAX)    // TPROMAX = Ultra-Extreme
            {
                // Same steps as the branch above, but reading the second set of stored fields,
                // whose names end in 2.
                PopulateRPMControlsWithUserValues(profile);
                // Load the user variables into the controls for display
                trackBarTimingAdvance.Value = lblTA2;
                labelTimingAdvanceLED.Text = lblTA2.ToString();
                labelDashTimingAdvance.Text = lblTA2.ToString();
                trackBarBoost.Value = lblBST2;
                labelBoostLED.Text = lblBST2.ToString();
                labelDashBoost.Text = lblBST2.ToString();
                trackBarTurboBoost.Value = lblTB2;
                labelTurboBoostLED.Text = lblTB2.ToString();
                labelDashTurbo.Text = lblTB2.ToString();
                numericUpDown3.Value = lblTD2;
                labelDashTurboDelay.Text = lblTD2.ToString();
                numericUpDownTurboRamp.Value = lblTR2;
                labelDashTurboRamp.Text = lblTR2.ToString();

                // Same drive-mode choice as above, driven by lblSO2 instead of lblSO.
                if (lblSO2 == 0)
                {
                    checkBoxDualDriveMode.Checked = true;
                    if (strdeviceType == "80TM")
                    {
                        DecorateDash(newpath, 2);
                        labelDashSensoredOnly.Text = "Drive Mode: Sensorless";
                    }
                    else
                    {
                        DecorateDash(newpath, 0);
                        labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
                    }
                }
                else
                {
                    checkBoxSensoredOnly.Checked = true;
                    DecorateDash(newpath, 1);
                    labelDashSensoredOnly.Text = "Drive Mode: Sensored Only";
                }
            }
        }
        
        
            
        /// <summary>
        /// Fills the dashboard for a timing profile number in two stages. First it sets the
        /// drive-mode caption and dash decoration from the device type. Then, only when the device
        /// version reaches the minimum supported version, it writes fixed boost and timing values
        /// for profiles 1 to 5, or loads the stored values for the editable profiles. Below that
        /// version, only the drive-mode stage takes effect.
        /// </summary>
        private void UpdateDashControlsToShowTimingProfileValues(int timingprofile)
        {
            int profile = timingprofile;
            string newpath = Application.StartupPath;
            // Starts at 1 (sensored only); the device-type checks below may change it to 2 or 0.
            // The type strings are distinct, so at most one check applies. For example, MSTM ends
            // with 0 and the Dual Drive caption.
            int drivemode = 1;

            // Default caption for any device type other than those checked below.
            labelDashSensoredOnly.Text = "Drive Mode: Sensored Only";

            if (strdeviceType == "80TM")
            {
                drivemode = 2;
                labelDashSensoredOnly.Text = "Drive Mode: Sensorless";
            }
            if (strdeviceType == "MSTM" || strdeviceType == "M2TM")
            {
                drivemode = 0;
                labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
            }

            DecorateDash(newpath, drivemode);

            // Convert.ToInt16 throws on a version string that is not a number or lies outside the
            // short range; a null string converts to 0. The catch below only logs, so the
            // drive-mode part already shown stays on screen.
            try
            {
                int versioncheck = System.Convert.ToInt16(strdeviceVersion);
                if (!(versioncheck < minVersionForThisHotWire))
                {
                    // RPM and turbo labels are reset to defaults for every profile. In the
                    // editable and default cases, UpdateTrackbarsToShowUserProfileValues then
                    // overwrites the turbo labels with stored values.
                    labelDashStartRPM.Text = STARTRPMDEFAULT.ToString();
                    labelDashEndRPM.Text = ENDRPMDEFAULT.ToString();
                    labelDashTurbo.Text = "0";
                    labelDashTurboDelay.Text = "0.5";
                    labelDashTurboRamp.Text = "1";

                    // Both branches of this check write the same dash values for each profile
                    // number. They differ only in the debug lines for cases 6 and 7, and they set
                    // the same Off caption first.
                    if (lblONES == 0)
                    {
                        labelDashSpecMode.Text = "Spec Stock Mode: Off";
                        // Profiles 1 to 5 get fixed values, and only the four device types 8STM,
                        // 8XTM, R2TM and RPTM get the higher boost. For example, profile 3 on 8XTM
                        // shows boost 25 and timing 45, while on MSTM it shows boost 10 and timing
                        // 45. Timing never depends on the device type.
                        switch (profile)
                        {
                            case (1):    // Spec
                                labelDashBoost.Text = "0";
                                labelDashTimingAdvance.Text = "10";
                                // The Spec profile caption follows the spec-mode checkbox: checked
                                // gives the locked wording, unchecked gives the stock wording.
                                // Every other profile keeps the Off caption set above.
                                if (checkBoxSpecMode.Checked == true)
                                {
                                    labelDashSpecMode.Text = "Locked Spec Mode: On";
                                }
                                else
                                {
                                    labelDashSpecMode.Text = "Spec Stock Mode: On";
                                }
                                break;
                            case (2):    // Sport
                                // The same four-type list appears in each of the Sport to
                                // Ultra-Extreme cases of both branches. A device type added to the
                                // higher-boost group has to be added to every copy, or its dash
                                // values will differ by profile.
                                if (strdeviceType == "8STM" || strdeviceType == "8XTM" || strdeviceType == "R2TM" || strdeviceType == "RPTM")
                                {
                                    labelDashBoost.Text = "15";
                                }
                                else
                                {
                                    labelDashBoost.Text = "5";
                                }
                                labelDashTimingAdvance.Text = "27";
                                break;
                            case (3):    // Expert
                                if (strdeviceType == "8STM" || strdeviceType == "8XTM" || strdeviceType == "R2TM" || strdeviceType == "RPTM")
                                {
                                    labelDashBoost.Text = "25";
                                }
                                else
                                {
                                    labelDashBoost.Text = "10";
                                }
                                labelDashTimingAdvance.Text = "45";

                                break;
                            case (4):    // Extreme
                                if (strdeviceType == "8STM" || strdeviceType == "8XTM" || strdeviceType == "R2TM" || strdeviceType == "RPTM")
                                {
                                    labelDashBoost.Text = "35";
                                }
                                else
                                {
                                    labelDashBoost.Text = "15";
                                }
                                // Across profiles 1 to 5, timing steps 10, 27, 45, 63, 80. Boost
                                // steps 0, 15, 25, 35, 45 for the listed types and 0, 5, 10, 15,
                                // 20 for the rest.
                                labelDashTimingAdvance.Text = "63";                              
                        
                                break;

                            case (5):    // Ultra-Extreme
                                    if (strdeviceType == "8STM" || strdeviceType == "8XTM" || strdeviceType == "R2TM" || strdeviceType == "RPTM")
                                    {
                                        labelDashBoost.Text = "45";
                                    }
                                
                                    else
                                    {
                                        labelDashBoost.Text = "20";
                                    }
                                    labelDashTimingAdvance.Text = "80";

                                    break;

                            // Cases 6 and 7 load the editable profile values by passing TPROMAX -
                            // 1 and TPROMAX to UpdateTrackbarsToShowUserProfileValues. That call
                            // also moves the sliders and sets a drive-mode checkbox, not just the
                            // dash labels.
                            case (6):
                                System.Diagnostics.Debug.WriteLine("Should never be in this part of UpdateControls for Timing Profile Values");
                                int loadextremevalues = TPROMAX - 1;

                                UpdateTrackbarsToShowUserProfileValues(loadextremevalues);
                                break;
                            case (7):
                                System.Diagnostics.Debug.WriteLine("Should never be in this part of UpdateControls for Timing Profile Values");
                                int loaduberextremevalues = TPROMAX;

                                UpdateTrackbarsToShowUserProfileValues(loaduberextremevalues);
                                break;
                            // Any other number, including 0 or a negative one, first shows boost 0
                            // and timing 10 and then loads the TPROMAX profile. Its stored values
                            // replace those two dash labels, so the 0 and 10 stay visible only if
                            // that call throws before reaching them.
                            default:
                                labelDashBoost.Text = "0";
                                labelDashTimingAdvance.Text = "10";
                                int defaultvalues = TPROMAX;

                                UpdateTrackbarsToShowUserProfileValues(defaultvalues);
                                break;
                        }
                    }
                    else
                    {
                        // Taken when lblONES is non-zero; each case matches its counterpart in the
                        // branch above.
                        labelDashSpecMode.Text = "Spec Stock Mode: Off";
                        switch (profile)
                        {
                            case (1):    // Spec
                                labelDashBoost.Text = "0";
                                labelDashTimingAdvance.Text = "10";
                                if (checkBoxSpecMode.Checked == true)
                                {
                                    labelDashSpecMode.Text = "Locked Spec Mode: On";
                                }
                                else
                                {
                                    labelDashSpecMode.Text = "Spec Stock Mode: On";
                                }
                                break;
                            case (2):    // Sport
                                if (strdeviceType == "8STM" || strdeviceType == "8XTM" || strdeviceType == "R2TM" || strdeviceType == "RPTM")
                                {
                                    labelDashBoost.Text = "15";
                                }
                                else
                                {
                                    labelDashBoost.Text = "5";
                                }
                                labelDashTimingAdvance.Text = "27";
                                break;
                            case (3):    // Expert
                                if (strdeviceType == "8STM" || strdeviceType == "8XTM" || strdeviceType == "R2TM" || strdeviceType == "RPTM")
                                {
                                    labelDashBoost.Text = "25";
                                }
                                else
                                {
                                    labelDashBoost.Text = "10";
                                }
                                labelDashTimingAdvance.Text = "45";
                                
                                break;
                            case (4):    // Extreme
                                if (strdeviceType == "8STM" || strdeviceType == "8XTM" || strdeviceType == "R2TM" || strdeviceType == "RPTM")
                                {
                                    labelDashBoost.Text = "35";
                                }
                                else
                                {
                                    labelDashBoost.Text = "15";
                                }
                                labelDashTimingAdvance.Text = "63";
                                break;

                            case (5):    // Ultra-Extreme
                                if (strdeviceType == "8STM" || strdeviceType == "8XTM" || strdeviceType == "R2TM" || strdeviceType == "RPTM")
                                {
                                    labelDashBoost.Text = "45";
                                }

                                else
                                {
                                    labelDashBoost.Text = "20";
                                }
                                labelDashTimingAdvance.Text = "80";
                                
                                break;
                            case (6):
                                int loadextremevalues = TPROMAX - 1;

                                UpdateTrackbarsToShowUserProfileValues(loadextremevalues);
                                break;
                            case (7):
                                int loaduberextremevalues = TPROMAX;

                                UpdateTrackbarsToShowUserProfileValues(loaduberextremevalues);
                                break;
                            default:
                                labelDashBoost.Text = "0";
                                labelDashTimingAdvance.Text = "10";
                                int defaultvalues = TPROMAX;

                                UpdateTrackbarsToShowUserProfileValues(defaultvalues);
                                
                                break;
                        }
                    }
                }
            }
            catch
            {
                // Reached on a version string that will not convert. Also reached on an
                // out-of-range stored value thrown from the trackbar or numeric-box assignments in
                // the profile loader. Labels already written before the throw keep their new text.
                Debug.WriteLine("Unable to show timing profile values");
            }
        }

        /// <summary>
        /// Toggles the timing profile slider, both labels and both step buttons together; the hide
        /// method below sets the same five controls back.
        /// </summary>
        private void ShowTimingProfileControls()
        {
            trackBarTimingProfile.Visible = true;
            labelTimingProfile.Visible = true;
            labelTimingProfileLED.Visible = true;
            upbuttonTimingProfile.Visible = true;
            downbuttonTimingProfile.Visible = true;
        }

        private void HideTimingProfileControls()
        {
            trackBarTimingProfile.Visible = false;
            labelTimingProfile.Visible = false;
            labelTimingProfileLED.Visible = false;
            upbuttonTimingProfile.Visible = false;
            downbuttonTimingProfile.Visible = false;
        }

        /// <summary>
        /// Also resets the group caption to Boost, because ShowStartEndRPMControls reuses this
        /// group box with the caption RPM. The caption is restored even though the box ends up
        /// hidden.
        /// </summary>
        private void HideBoostControls()
        {
            trackBarBoost.Visible = false;
            upbuttonBoost.Visible = false;
            downbuttonBoost.Visible = false;
            labelBoost.Visible = false;
            labelBoostLED.Visible = false;
            groupBoxBoost.Visible = false;
            this.groupBoxBoost.Text = "Boost";
        }

        /// <summary>
        /// Writes the Boost caption for the same reason, so calling this after
        /// ShowStartEndRPMControls replaces the RPM caption.
        /// </summary>
        private void ShowBoostControls()
        {
            trackBarBoost.Visible = true;
            upbuttonBoost.Visible = true;
            downbuttonBoost.Visible = true;
            labelBoost.Visible = true;
            labelBoostLED.Visible = true;
            groupBoxBoost.Visible = true;
            this.groupBoxBoost.Text = "Boost";
        }

        /// <summary>
        /// Besides showing the turbo group, this hides labelTurboControls. HideTurboBoostControls
        /// does not make that label visible again, so after a show and a hide it stays hidden.
        /// </summary>
        private void ShowTurboBoostControls()
        {
 
            groupBoxTurbo.Visible = true;
            trackBarTurboBoost.Visible = true;
            upbuttonTurbo.Visible = true;
            downbuttonTurbo.Visible = true;
            labelTurboBoostLED.Visible = true;
            labelTurboBoost.Visible = true;
            labelTurboDelay.Visible = true;
            // numericUpDown3 is the box the profile loader fills from lblTD.
            numericUpDown3.Visible = true;
            numericUpDownTurboRamp.Visible = true;
            labelTurboRamp.Visible = true;
            labelTurboControls.Visible = false;
        }

        private void HideTurboBoostControls()
        {
            groupBoxTurbo.Visible = false;
            trackBarTurboBoost.Visible = false;
            upbuttonTurbo.Visible = false;
            downbuttonTurbo.Visible = false;
            labelTurboBoostLED.Visible = false;
            labelTurboBoost.Visible = false;
            labelTurboDelay.Visible = false;
            numericUpDown3.Visible = false;
            numericUpDownTurboRamp.Visible = false;
            labelTurboRamp.Visible = false;
        }

        /// <summary>
        /// The fan and BEC settings sit in panels, so toggling the panel's visibility hides or
        /// shows every control inside it at once.
        /// </summary>
        private void ShowFanTempControls()
        {
            panelFan.Visible = true;
        }

        private void HideFanTempControls()
        {
            panelFan.Visible = false;
        }

        private void ShowBECVoltageControls()
        {
            panelBEC.Visible = true;
        }

        private void HideBECVoltageControls()
        {
            panelBEC.Visible = false;
        }

        /// <summary>
        /// Includes the dashboard label, so the active brake line appears on and disappears from
        /// the dash together with the slider.
        /// </summary>
        private void ShowActiveBrakeControls()
        {
            trackBarActiveBrake.Visible = true;
            labelActiveBrake.Visible = true;
            labelActiveBrakeLED.Visible = true;
            upbuttonActiveBrake.Visible = true;
            downbuttonActiveBrake.Visible = true;
            
            labelDashActiveBrake.Visible = true;
        }

        private void HideActiveBrakeControls()
        {
            trackBarActiveBrake.Visible = false;
            labelActiveBrake.Visible = false;
            labelActiveBrakeLED.Visible = false;
            upbuttonActiveBrake.Visible = false;
            downbuttonActiveBrake.Visible = false;
            labelDashActiveBrake.Visible = false;

            // Also hides checkBoxStockBrakes, which ShowActiveBrakeControls does not make visible
            // again.
            checkBoxStockBrakes.Visible = false;
            
        }

        private void ShowBrakeDurationControls()
        {
            trackBarBrakeDuration.Visible = true;
            labelBrakeDuration.Visible = true;
            labelBrakeDurationLED.Visible = true;
            upbuttonBrakeDuration.Visible = true;
            downbuttonBrakeDuration.Visible = true;
        }

        private void HideBrakeDurationControls()
        {
            trackBarBrakeDuration.Visible = false;
            labelBrakeDuration.Visible = false;
            labelBrakeDurationLED.Visible = false;
            upbuttonBrakeDuration.Visible = false;
            downbuttonBrakeDuration.Visible = false;
        }

        /// <summary>
        /// Toggles the checkbox together with its dashboard caption, which the profile dash update
        /// writes.
        /// </summary>
        private void ShowSpecModeControls()
        {
            checkBoxSpecMode.Visible = true;
            labelDashSpecMode.Visible = true;
        }

        private void HideSpecModeControls()
        {
            checkBoxSpecMode.Visible = false;
            labelDashSpecMode.Visible = false;
        }

        /// <summary>
        /// Takes over the boost group box by making it visible, captioning it RPM and showing the
        /// RPM fields inside it. The boost slider, buttons and labels are left as they are.
        /// </summary>
        private void ShowStartEndRPMControls()
        {
            groupBoxBoost.Visible = true;
            groupBoxBoost.Text = "RPM";
            labelEndRPM.Visible = true;
            textBoxEndRPM.Visible = true;
            buttonCalcRPM.Visible = true;
            labelStartRPM.Visible = true;
            listBoxStartRPM.Visible = true;
        }

        /// <summary>
        /// Hides only the RPM fields. The group box stays visible with the RPM caption until
        /// HideBoostControls or ShowBoostControls resets it.
        /// </summary>
        private void HideStartEndRPMControls()
        {
            labelEndRPM.Visible = false;
            textBoxEndRPM.Visible = false;
            buttonCalcRPM.Visible = false;
            labelStartRPM.Visible = false;
            listBoxStartRPM.Visible = false;
        }
        

        private void ShowTimingMixControls()
        {
        }

        private void HideTimingMixControls()
        {
            trackBarTimingMix.Visible = false;
            upbuttonTimingMix.Visible = false;
            downbuttonTimingMix.Visible = false;
            labelTimingMixLED.Visible = false;
            labelTimingMix.Visible = false;
        }

        private void HideTimingAdvanceControls()
        {
            trackBarTimingAdvance.Visible = false;
            upbuttonTimingAdvance.Visible = false;
            downbuttonTimingAdvance.Visible = false;
            labelTimingAdvance.Visible = false;
            labelTimingAdvanceLED.Visible = false;
        }

        private void ShowTimingAdvanceControls()
        {
            trackBarTimingAdvance.Visible = true;
            upbuttonTimingAdvance.Visible = true;
            downbuttonTimingAdvance.Visible = true;
            labelTimingAdvance.Visible = true;
            labelTimingAdvanceLED.Visible = true;
        }

        private void HideSensoredOnlyControls()
        {
            checkBoxSensoredOnly.Visible = false;
            checkBoxDualDriveMode.Visible = false;
        }

        private void ShowSensoredOnlyControls()
        {
            checkBoxSensoredOnly.Visible = true;
            checkBoxDualDriveMode.Visible = true;
        }

        #region HIDING_AND_SHOWING_RX8_VIEW
        /// <summary>
        /// Same pattern as the plain voltage cutoff controls below, but acting on the separate RX8
        /// set of controls, which has no LED label.
        /// </summary>
        private void HideVoltageCutoffControlsRX8()
        {
            trackBarVoltageCutoffRX8.Visible = false;
            upbuttonVoltageCutoffRX8.Visible = false;
            downbuttonVoltageCutoffRX8.Visible = false;
            labelDashVoltageCutoffRX8.Visible = false;
        }

        private void ShowVoltageCutoffControlsRX8()
        {
            trackBarVoltageCutoffRX8.Visible = true;
            upbuttonVoltageCutoffRX8.Visible = true;
            downbuttonVoltageCutoffRX8.Visible = true;
            labelDashVoltageCutoffRX8.Visible = true;
        }

        #endregion

        /// <summary>
        /// Hides the slider, both step buttons and the dash label; no LED label is touched here.
        /// </summary>
        private void HideVoltageCutoffControls()
        {
            trackBarVoltageCutoff.Visible = false;
            
            upbuttonVoltageCutoff.Visible = false;
            downbuttonVoltageCutoff.Visible = false;
            labelDashVoltageCutoff.Visible = false;
        }

        private void ShowVoltageCutoffControls()
        {
            trackBarVoltageCutoff.Visible = true;

            upbuttonVoltageCutoff.Visible = true;
            downbuttonVoltageCutoff.Visible = true;
            labelDashVoltageCutoff.Visible = true;

        }

        /// <summary>
        /// The throttle and brake minimum toggles each cover the slider, both buttons, the LED
        /// label, the caption label and the dash label.
        /// </summary>
        private void ShowThrottleMinimumControls()
        {
            trackBarThrottleMinimum.Visible = true;
            upbuttonThrottleMinimum.Visible = true;
            downbuttonThrottleMinimum.Visible = true;
            labelThrottleMinimumLED.Visible = true;
            labelThrottleMinimum.Visible = true;
            labelDashThrottleMinimum.Visible = true;
        }

        private void ShowBrakeMinimumControls()
        {
            trackBarBrakeMinimum.Visible = true;
            upbuttonBrakeMinimum.Visible = true;
            downbuttonBrakeMinimum.Visible = true;
            labelBrakeMinimumLED.Visible = true;
            labelBrakeMinimum.Visible = true;
            labelDashBrakeMinimum.Visible = true;
        }

        private void HideThrottleMinimumControls()
        {
            trackBarThrottleMinimum.Visible = false;
            upbuttonThrottleMinimum.Visible = false;
            downbuttonThrottleMinimum.Visible = false;
            labelThrottleMinimumLED.Visible = false;
            labelThrottleMinimum.Visible = false;
            labelDashThrottleMinimum.Visible = false;
        }

        private void HideBrakeMinimumControls()
        {
            trackBarBrakeMinimum.Visible = false;
            upbuttonBrakeMinimum.Visible = false;
            downbuttonBrakeMinimum.Visible = false;
            labelBrakeMinimumLED.Visible = false;
            labelBrakeMinimum.Visible = false;
            labelDashBrakeMinimum.Visible = false;
        }

        private void ShowLoggingButton()
        {
            buttonDataLog.Visible = true;
        }


        //===============================THREAD STUFF===============================


        private void ThreadTaskTBnotify()
        {
            // Builds the taskbar notifier on whichever thread runs this method and stores it in
            // the form's shared field.
            taskbarNotifier = CreateTaskBarNotifier();
        }


        /// <summary>
        /// Thread body for the saving dialog. DoAllTheStuffThatTheUpdateButtonNormallyDoes starts
        /// it before sending settings and joins it later, so the update routine cannot pass the
        /// join until ShowBox has returned here.
        /// </summary>
        private void ThreadTask()
        {
            int responseType = 5;
            string response = CustomMessageBox.MyMessageBox.ShowBox(responseType, "Saving Settings, do not \ndisconnect ESC/HotWire until instructed!", 192, 192, 192);                          //Call custom Form
            
            if (response.Equals("1"))                 //make decision based on choice
            {
            }
            if (response.Equals("2"))
            {
            }
        }

        /// <summary>
        /// Reading dialog, shown with response type 3, the same type that ThreadTask6 labels as OK
        /// only.
        /// </summary>
        private void ThreadTask0()
        {
            int responseType0 = 3;
            string response = CustomMessageBox.MyMessageBox.ShowBox(responseType0, "Reading Settings.....", 192, 192, 192);                          //Call custom Form

            if (response.Equals("1"))                 //make decision based on choice
            {
            }
            if (response.Equals("2"))
            {
            }
        }

        /// <summary>
        /// ThreadTask1 to ThreadTask5 carry the text for the numbered controller-update stages.
        /// They differ only in their message and the response type passed to ShowBox.
        /// </summary>
        private void ThreadTask1()
        {
            int responseType = 5;
            string response = CustomMessageBox.MyMessageBox.ShowBox(responseType, "CONTROLLER UPDATE, STAGE 1 \nGathering ESC information, do not \ndisconnect ESC/HotWire until instructed!", 192, 192, 192);                          //Call custom Form

            if (response.Equals("1"))                 //make decision based on choice
            {
            }
            if (response.Equals("2"))
            {
            }
        }

        private void ThreadTask2()
        {
            int responseType = 5;
            string response = CustomMessageBox.MyMessageBox.ShowBox(responseType, "CONTROLLER UPDATE, STAGE 2 \n3 REMAINING \n Transferring Data To HotWire", 192, 192, 192);                          //Call custom Form

            if (response.Equals("1"))                 //make decision based on choice
            {
            }
        }

        private void ThreadTask3()
        {
            int responseType = 3;
            string response = CustomMessageBox.MyMessageBox.ShowBox(responseType, "CONTROLLER UPDATE, STAGE 3 \n2 REMAINING \n Transferring Data To ESC", 192, 192, 192);                          //Call custom Form

            if (response.Equals("1"))                 //make decision based on choice
            {
            }
        }

        private void ThreadTask4()
        {
            int responseType = 5;
            string response = CustomMessageBox.MyMessageBox.ShowBox(responseType, "CONTROLLER UPDATE, STAGE 4\n1 REMAINING \n Verifying Data", 192, 192, 192);                          //Call custom Form

            if (response.Equals("1"))                 //make decision based on choice
            {
            }
        }

        private void ThreadTask5()
        {
            int responseType = 65;
            string response = CustomMessageBox.MyMessageBox.ShowBox(responseType, "CONTROLLER UPDATE, FINAL STAGE  Installing Software, this will \ntake approximately 60 seconds to complete--DO NOT DISCONNECT ESC OR HOTWIRE!", 192, 192, 192);                          //Call custom Form

            if (response.Equals("1"))                 //make decision based on choice
            {
            }
        }

        /// <summary>
        /// Passes 255, 0, 0 as the last three arguments, where the other status dialogs pass 192,
        /// 192, 192.
        /// </summary>
        private void ThreadTask6()
        {
            int responseType = 3; //3 = only ok button
            string response = CustomMessageBox.MyMessageBox.ShowBox(responseType, "ESC Disconnected! \n \n Closing...", 255, 0, 0);           //Call custom Form

            if (response.Equals("1"))                 //make decision based on choice
            {
            }
            if (response.Equals("2"))
            {
            }
        }
        private void ThreadTask7()
        {
            // Calls the ShowBox overload that takes no response type, unlike the other thread
            // bodies.
            string response = CustomMessageBox.MyMessageBox.ShowBox("Apply the selected settings \nto the Speed Control?", 192, 192, 192);
        }

        /// <summary>
        /// Same Settings Saved text that the update routine shows directly after its join.
        /// </summary>
        private void ThreadTask8()
        {
            int responseType = 2;
            string response = CustomMessageBox.MyMessageBox.ShowBox(responseType, "Settings Saved!", 192, 192, 192);                          //Call custom Form

            if (response.Equals("1"))                 //make decision based on choice
            {
            }
        }
        //==========================================================================================

        private void DoAllTheStuffThatTheUpdateButtonNormallyDoes()
        {
            // Replaced by the array ConvertValuesToGiveToESC returns before anything is sent.
            byte[] dataToMicro = new byte[100];

            // Show the warning message that default settings will be loaded after update
            int responseType7 = 7;
            // "2" leaves the speed control as it is; "1" goes ahead with the update.
            string response = CustomMessageBox.MyMessageBox.ShowBox(responseType7, "Update will restore factory defaults, \n so you will need to recalibrate the \n ESC to your radio. The ESC \n may no longer be compatible with \n older HotWire software installations.", 128, 0, 0);                          //Call custom Form

            if (response.Equals("1"))                 //make decision based on choice
            {
            }
            if (response.Equals("2"))
            {
                return;
            }

            Debug.WriteLine("Using Default Settings");

            // At this point we assume that the user wants to update, or knows that his ESC is already up to date
           
            LoadHexFiles();

            // If UpdateFirmware returns false, the form closes without touching stored settings.
            // If it returns true, the settings restore below runs inside one try block, so any
            // failure there ends in the failure dialog.
            if (UpdateFirmware())
            {
                try
                {
                    // If this test succeeds, we know that the ESC was able to record the firmware version only after
                    // it was fully updated
                    if (_commDev.IsConnected(5))
                    {
                        // The version is read again after the update because the throttle and
                        // custom-setup choices below compare it with 214 and 221. For example, a
                        // reported 221 passes both checks, 214 gets throttle profiles but hides
                        // custom setup, and 213 gets neither.
                        strdeviceVersion = this.ExtractCurrentVersion();

                        // Erase the EEPROM to start fresh
                        _commDev.EraseProgramValues();
                        Debug.WriteLine("Erased Program Values");

                        // A key box without a number (no version list bound) gives key 0, whose
                        // lookup returns the built-in defaults, so the erased speed control still
                        // gets settings.
                        int.TryParse(textBoxDefaultKey.Text, out defaultkey);
                        defaultvalues = GetDefaultValuesForFirmwareVersion(defaultkey);
                        // The defaults become the current user values and are converted for the
                        // controls before the trackbars refresh, so the form shows what is about
                        // to be sent.
                        userUnformattedCurrentValues = this.defaultvalues;

                        ConvertValuesTakenFromESC(defaultvalues);
                            
                        //Uncheck spec mode
                        checkBoxSpecMode.Checked = false;
                        
                        //Update trackbars
                        bool buttonwasused = false;
                        UpdateTrackbarsToShowNewValues(buttonwasused);

                        bool formatvalues = false;
                        // This returns the bytes sent to the controller; the false flags passed
                        // here and to UpdateTrackbarsToShowNewValues come from the locals above.
                        dataToMicro = ConvertValuesToGiveToESC(formatvalues);

                        //Start thread to save desired settings...
                        trd = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadTask));
                        // Marked as background so an open dialog thread does not keep the process
                        // alive if the form closes, for example from the catch below before Join
                        // is reached.
                        trd.IsBackground = true; 
                        trd.Name = "Saving";
                        trd.Start();

                        // Sent after the dialog thread starts, so the saving message is already up
                        // while the transfer runs.
                        SendFormattedSettingsToESC(dataToMicro);

                        // At version 214 or above, the throttle area is erased, rebuilt from the
                        // matching defaults and its tab shown. Below 214, the tab page is disposed
                        // and hidden and the other default array is sent instead. Either way, a
                        // throttle profile is sent to the controller.
                        if (!(System.Convert.ToInt16(strdeviceVersion) < 214))  // New throttle profiles added with firmware v2.14
                        {
                            _commDev.EraseThrottleValues();
                            Debug.WriteLine("Erased Throttle Values");

                            this.defaultthrottlevalues = ConstructCorrectThrottleDefaultArray();
                            this.userThrottleProfileValues = defaultthrottlevalues;

                            // The page is built from DEF_TP before it is shown and before the
                            // defaults are sent.
                            this.CreateThrottleProfilePage(DEF_TP);

                            ShowThrottleProfileTabPage();

                            SendThrottleProfileToESC(defaultthrottlevalues);
                        }
                        else  // If comm device is an unsupported firmware version, remove the throttle profile page
                        {
                            this.tabPageTP.Dispose();

                            HideThrottleProfileTabPage();

                            this.defaultthrottlevalues = ConstructCorruptedThrottleDefaultArray();
                            this.userThrottleProfileValues = this.defaultthrottlevalues;

                            SendThrottleProfileToESC(this.defaultthrottlevalues);
                        }

                        // New custom setup engine added with firmware v2.21
                        if (!(System.Convert.ToInt16(strdeviceVersion) < 221))  
                        {
                            // At version 221 or above the custom setup controls are shown; below
                            // it they are hidden.
                            ShowCustomSetupControls();
                        }
                        else  
                        {
                            HideCustomSetupControls();
                        }

                        // Waits for the saving dialog thread to finish, that is for its ShowBox
                        // call to return, before the Settings Saved box appears, so the two
                        // dialogs are not both open.
                        trd.Join();

                        int responseType2 = 2;  //ok button only
                        string response2 = CustomMessageBox.MyMessageBox.ShowBox(responseType2, "Settings Saved!", 192, 192, 192);                          //Call custom Form
                    }

                    // Reached on success and also when IsConnected(5) is false. In that case no
                    // settings were restored, but the form still marks itself bound and shrinks.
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
                catch (Exception)
                {
                    // Catches any exception from the version read, the erase, the conversions, the
                    // sends or the page changes. The form closes only when the dialog returns 1 or
                    // 2; any other answer leaves it open.
                    Debug.WriteLine("Could not find speed control after update, try updating again");
                    int responseType9 = 10;
                    string response9 = CustomMessageBox.MyMessageBox.ShowBox(responseType9, "Communication to ESC failed after \n update! Try restarting the HotWire \n then update again. This may \n take several attempts, try using \n another computer if neccessary.", 128, 0, 0);                          //Call custom Form

                    if (response9.Equals("1"))                 //make decision based on information shown on screen
                    {
                        Close();
                    }
                    if (response9.Equals("2"))
                    {
                        Close();
                    }
                }
            }
            else
            {
                // A failed firmware update closes the form at once, with no dialog from this
                // method.
                Debug.WriteLine("Bad things happened when trying to update, closing!");
                Close();
            }
        }

        // Below are all the SCROLL functions for the bar controls

        private void trackBarDragBrake_Scroll(object sender, System.EventArgs e)
        {

            // Every other LED label's background goes back to black. The label of the slider being
            // moved is left out of the list, so its colour is kept. Each scroll handler below
            // repeats this with its own label excluded.
            labelMotorTypeLED.BackColor = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor = System.Drawing.Color.Black;
            labelBoostLED.BackColor = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor = System.Drawing.Color.Black;

            // The new position goes straight into lblDB. Setting the slider in code does not raise
            // Scroll, so code paths that move it that way have to write the field themselves.
            int DB = trackBarDragBrake.Value;
            lblDB = DB;
            System.Diagnostics.Debug.WriteLine(this.lblDB);


            //display value label will be displayed according to lookuptable
            if (DB == DBMIN)
            {
                labelDragBrakeLED.Text = "Off";
                labelDashDragBrake.Text = "Drag Brake: Off";
            }
            else
            {
                string s = DB.ToString();
                labelDragBrakeLED.Text = s;
                labelDashDragBrake.Text = "Drag Brake: " + s;
            }
        }

        private void trackBarTimingAdvance_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor = System.Drawing.Color.Black;
            labelBoostLED.BackColor = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor = System.Drawing.Color.Black;


            int TA = trackBarTimingAdvance.Value;

            // The field that receives the value depends on the version and the timing profile
            // slider. At or above the minimum version, profile TPROMAX - 1 stores to lblTA and
            // TPROMAX stores to lblTA2; any other profile stores nothing, though the labels below
            // still change. Below the minimum version, the value always goes to lblTA.
            int versioncheck = System.Convert.ToInt16(strdeviceVersion);
            if (!(versioncheck < minVersionForThisHotWire))
            {
                if (trackBarTimingProfile.Value == TPROMAX - 1)
                {
                    lblTA = TA;
                }
                else if (trackBarTimingProfile.Value == TPROMAX)
                {
                    lblTA2 = TA;
                }
                else
                {
                    Debug.WriteLine("Shouldn't be here in trackbartimingadvance_scroll");
                }
            }
            else
            {
                lblTA = TA;
            }
            

            //display value label will be displayed according to lookuptable
            if (TA == TAMIN)
            {
                labelTimingAdvanceLED.Text = "Min";
                labelDashTimingAdvance.Text = TAMIN.ToString();
            }
            else
            {
                string s = TA.ToString();
                labelTimingAdvanceLED.Text = s;
                labelDashTimingAdvance.Text = s;
            }
        }

        private void trackBarNeutralWidth_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor = System.Drawing.Color.Black;
            labelBoostLED.BackColor = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor = System.Drawing.Color.Black;

              int NW = trackBarNeutralWidth.Value;


            // Stored in lblNW before the labels change, as in the other slider handlers.
            lblNW = NW;

            //display value label will be displayed according to lookuptable
            if (NW == NWMIN)
            {
                labelNeutralWidthLED.Text = "Min";
                labelDashNeutralWidth.Text = "Neutral Width: " + NWMIN.ToString();
            }
            else
            {
                string s = NW.ToString();
                labelNeutralWidthLED.Text = s;
                labelDashNeutralWidth.Text = "Neutral Width: " + s;
            }
        }

        private void trackBarReverseStrength_Scroll(object sender, System.EventArgs e)
        {

            labelMotorTypeLED.BackColor = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor = System.Drawing.Color.Black;
            labelBoostLED.BackColor = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor = System.Drawing.Color.Black;

            int RS = trackBarReverseStrength.Value;

            // Stored in lblRS before the labels change.
            lblRS = RS;

            //display value label will be displayed according to lookuptable
            if (RS == RSMIN)
            {
                labelReverseStrengthLED.Text = "Off";
                labelDashReverseStrength.Text = "Reverse Speed: " + RSMIN.ToString();
            }
            else
            {
                string s = RS.ToString();
                labelReverseStrengthLED.Text = s;
                labelDashReverseStrength.Text = "Reverse Speed: " + s;
            }
        }

        private void trackBarBrakeStrength_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor = System.Drawing.Color.Black;
            labelBoostLED.BackColor = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor = System.Drawing.Color.Black;

            int BS = trackBarBrakeStrength.Value;

            // Stored in lblBS before the labels change.
            lblBS = BS;

            //display value label will be displayed according to lookuptable
            if (BS == BSMIN)
            {
                labelBrakeStrengthLED.Text = "Off";
                labelDashBrakeStrength.Text = "Brake Strength: " + BSMIN.ToString();
            }
            else
            {
                string s = BS.ToString();
                labelBrakeStrengthLED.Text = s;
                labelDashBrakeStrength.Text = "Brake Strength: " + s;
            }
        }
    }
}

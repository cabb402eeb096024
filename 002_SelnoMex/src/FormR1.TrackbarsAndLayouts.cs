/*
 * Refreshes the settings form from the controller's stored values and shows or hides option groups
 * by the reported firmware number and device type string. The main refresh method copies each
 * entry of formattedForTrackbarCurrentUserValues into its slider, unless the call came from a
 * button. It then reads the slider back into an lbl field and writes an LED label and a dash
 * label. The timing profile slider is set first because the later sections for advance, boost,
 * turbo and control visibility branch on its position. The smaller helpers each toggle Visible or
 * Enabled on one group of controls, and are combined into per-model layouts.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Resources;
using System.Threading;


using System.Windows.Forms;


using System.Xml.Serialization;


using CustomMessageBox;

using UMD.HCIL.Piccolo;
using UMD.HCIL.Piccolo.Nodes;
using UMD.HCIL.Piccolo.Util;
using UMD.HCIL.Piccolo.Event;

using Microsoft.Win32;

using System.Management;
namespace SelnoMex
{
    #region FormMain
    public partial class FormR1 : Form
    {

        /// <summary>
        /// Method to take user values stored in array variables and assign them to the Trackbars/labels.
        /// Also displays values on the dash labels.
        /// </summary>
        /// <param name="buttonwasused">When true, the trackbars keep their current positions and only the labels are updated.</param>
        private void UpdateTrackbarsToShowNewValues(bool buttonwasused)
        {
            // version specific things - v2.35 and RX8
            try
            {
                // Each version gate in this method parses strdeviceVersion again. A string that is
                // not a whole number in Int16 range makes Convert.ToInt16 throw, which jumps
                // straight to the catch block and leaves every later control unchanged. A null
                // string converts to 0, so every version gate takes its hide branch. Fan controls
                // need both version 235 or above and device type 8XTM or M2TM.
                if (System.Convert.ToInt16(strdeviceVersion) >= 235 && (strdeviceType == "8XTM" || strdeviceType == "M2TM"))
                {
                    // The fan setting is not loaded from formattedForTrackbarCurrentUserValues
                    // here. lblFAN simply follows whichever radio button is already checked.
                    ShowFanTempControls();
                        if (this.radioButtonFanTempAuto.Checked == true)//on temp
                        {
                            lblFAN = FAN_ON_TEMP;
                        }
                        else
                        {
                            lblFAN = FAN_OFF;
                        }
                }
                else
                {
                    // Any other version or device type hides the fan controls and leaves lblFAN at
                    // its previous value.
                    HideFanTempControls();
                }
                /************ Active Brake ************/
                if (System.Convert.ToInt16(strdeviceVersion) >= 216 && (strdeviceType == "8STM" || strdeviceType == "8XTM" || strdeviceType == "R2TM" || strdeviceType == "RPTM" || strdeviceType == "M2TM"))
                {
                    // Only a refresh after reading the controller moves the slider, and its source
                    // is activeBrakeSliderValGeneratedInFormatValuesTakenFromESC rather than the
                    // shared array. A button-driven refresh keeps the slider where the user left
                    // it.
                    if (!buttonwasused)
                    {
                        this.trackBarActiveBrake.Value = activeBrakeSliderValGeneratedInFormatValuesTakenFromESC;
                    }
                    // The label text always comes from the slider's actual position, so both call
                    // modes show the same text for the same position.
                    int v = trackBarActiveBrake.Value;
                    this.lblAB = v;

                    // The top of the range reads Max instead of a number. Every lower position is
                    // shown as its digits.
                    if (v == ABMAX)
                    {
                        this.labelActiveBrakeLED.Text = "Max";
                        this.labelDashActiveBrake.Text = "Active Brake: " + "Max";
                    }
                    else
                    {
                        string val2 = v.ToString();
                        this.labelActiveBrakeLED.Text = val2;
                        this.labelDashActiveBrake.Text = "Active Brake: " + val2;
                    }
                }
                else
                {
                    // Types and versions outside the list hide the controls. The LED background
                    // below is set to black either way.
                    HideActiveBrakeControls();
                }

                this.labelActiveBrakeLED.BackColor = System.Drawing.Color.Black;
                /************ Low Volt BEC ************/
                if (System.Convert.ToInt16(strdeviceVersion) >= 227)
                {
                    // The controls are shown first, then hidden again below for device types
                    // outside the two known groups, so the last call decides what is visible.
                    ShowBECVoltageControls();
                    if (strdeviceType == "8XTM" || strdeviceType == "M2TM")
                    {
                        // BEC voltage, like the fan, is taken from the current radio button state.
                        // 8XTM and M2TM map it to the RX8G2 constants; R2TM and RPTM map it to the
                        // plain BEC constants.
                        if (this.radioButtonBEC8V.Checked == true)//8 Volt
                        {
                            lblBEC = BEC_VOLTAGE_MAX_RX8G2;
                        }
                        else
                        {
                            lblBEC = BEC_VOLTAGE_MIN_RX8G2;
                        }
                    }
                    else if (strdeviceType == "R2TM" || strdeviceType == "RPTM")
                    {
                        if (this.radioButtonBEC8V.Checked == true)//8 Volt
                        {
                            lblBEC = BEC_VOLTAGE_MAX;
                        }
                        else
                        {
                            lblBEC = BEC_VOLTAGE_MIN;
                        }
                    }
                    else
                    {
                        // Any other device type gets the BEC controls hidden, even on version 227
                        // or later, and lblBEC is left untouched.
                        HideBECVoltageControls();
                    }
                    }

                else
                {
                    HideBECVoltageControls();
                }

                /*timing profile*/
                if (System.Convert.ToInt16(strdeviceVersion) >= this.minVersionForThisHotWire)
                {
                    // From minVersionForThisHotWire upward, the timing profile slider is loaded
                    // here, before the advance, boost and turbo sections. It must come first
                    // because each of those sections picks its custom slot by reading this
                    // slider's position.
                    ShowTimingProfileControls();

                    if (!buttonwasused)
                    {
                    // A stored value outside the slider's Minimum to Maximum range makes the Value
                    // setter throw ArgumentOutOfRangeException. The catch then shows the range
                    // warning, and every setting below the failing line keeps its old display.
                    this.trackBarTimingProfile.Value = this.formattedForTrackbarCurrentUserValues[this.timing_profile];
                    }


                    int v = this.trackBarTimingProfile.Value;
                    this.lblTPRO = v;

                    // The top position is the second custom profile, labelled C2, and the position
                    // below it is the first, labelled C1. Any lower position is a preset and is
                    // shown by its number.
                    if (v == TPROMAX)
                    {
                        this.labelTimingProfileLED.Text = "C2";

                        // With sensored-only checked, both control sets are shown; otherwise only
                        // the sensorless set is shown. Neither helper hides anything, so controls
                        // shown earlier stay visible until the block near the end of the method
                        // decides visibility again.
                        if (this.checkBoxSensoredOnly.Checked == true)
                        {
                            EnableSensoredTimingControls();
                            EnableSensorlessTimingControls();
                        }
                        else
                        {
                            EnableSensorlessTimingControls();
                        }
                        // Loads the chosen custom profile's values into their sliders, unless
                        // skipUpdatingUserProfiles is set.
                        if (!this.skipUpdatingUserProfiles) this.UpdateTrackbarsToShowUserProfileValues(v);
                    }
                    else if (v == TPROMAX - 1)
                    {
                        this.labelTimingProfileLED.Text = "C1";


                        if (this.checkBoxSensoredOnly.Checked == true)
                        {
                            EnableSensoredTimingControls();
                            EnableSensorlessTimingControls();
                        }
                        else
                        {
                            EnableSensorlessTimingControls();
                        }
                        if (!this.skipUpdatingUserProfiles) this.UpdateTrackbarsToShowUserProfileValues(v);
                    }
                    else
                    {
                        // A preset profile hides the advance, boost, turbo, RPM and sensored-only
                        // controls. It fills the dash from the preset's own values instead of the
                        // custom slots.
                        DisableTimingControls();
                        string val1tp = v.ToString();
                        this.labelTimingProfileLED.Text = val1tp;
                        UpdateDashControlsToShowTimingProfileValues(this.trackBarTimingProfile.Value);

                        // These two checkboxes are hidden only on the preset branch. The two
                        // custom branches leave their visibility to the helpers.
                        this.checkBoxDualDriveMode.Visible = false;
                        this.checkBoxSensoredOnly.Visible = false;

                    }

                    this.labelTimingProfileLED.BackColor = System.Drawing.Color.Black;
                }
                else
                {
                    // Versions below minVersionForThisHotWire hide the profile controls without
                    // touching the slider, so its old position still drives the checks further
                    // down.
                    HideTimingProfileControls();
                    this.labelTimingProfileLED.BackColor = System.Drawing.Color.Black;
                    
                }

                /***************************/

                if (!buttonwasused)
                {
                // Drag brake has no version or type gate and is loaded for every controller.
                this.trackBarDragBrake.Value = this.formattedForTrackbarCurrentUserValues[drag_brake];
                }

                int v4 = trackBarDragBrake.Value;
                this.lblDB = v4;

                // The lowest position reads Off on both labels, and higher positions show their
                // number.
                if (v4 == DBMIN)
                {
                    this.labelDragBrakeLED.Text = "Off";
                    this.labelDashDragBrake.Text = "Drag Brake: " + "Off";
                }
                else
                {
                    string val4 = v4.ToString();
                    this.labelDragBrakeLED.Text = val4;
                    this.labelDashDragBrake.Text = "Drag Brake: " + val4;
                }

                this.labelDragBrakeLED.BackColor = System.Drawing.Color.Black;

                // Timing advance reads a different array slot for each profile:
                // shift_advance_custom_1 for C1 and shift_advance_custom_2 for C2. C1 keeps its
                // value in lblTA and C2 in lblTA2, so switching profiles does not overwrite the
                // other profile's setting. With a preset selected on this firmware, no branch
                // runs, and the slider and advance labels keep whatever they last showed.
                if (System.Convert.ToInt16(strdeviceVersion) >= this.minVersionForThisHotWire)
                {
                    if (this.trackBarTimingProfile.Value == TPROMAX - 1)
                    {

                        if (!buttonwasused)
                        {
                        this.trackBarTimingAdvance.Value = this.formattedForTrackbarCurrentUserValues[shift_advance_custom_1];
                        }

                        int v7 = this.trackBarTimingAdvance.Value;
                        this.lblTA = v7;

                        // At TAMIN the dash shows Min with no setting name in front, which differs
                        // from the other dash entries.
                        if (v7 == TAMIN)
                        {
                            this.labelTimingAdvanceLED.Text = "Min";
                            this.labelDashTimingAdvance.Text = "Min";

                        }
                        else
                        {
                            string val7 = v7.ToString();
                            this.labelTimingAdvanceLED.Text = val7;
                            this.labelDashTimingAdvance.Text = val7;
                        }

                    }
                    else if (this.trackBarTimingProfile.Value == TPROMAX)
                    {
                        if (!buttonwasused)
                        {
                        this.trackBarTimingAdvance.Value = this.formattedForTrackbarCurrentUserValues[shift_advance_custom_2];
                        }

                        int v7 = this.trackBarTimingAdvance.Value;
                        this.lblTA2 = v7;

                        if (v7 == TAMIN)
                        {
                            this.labelTimingAdvanceLED.Text = "Min";
                            this.labelDashTimingAdvance.Text = "Min";

                        }
                        else
                        {
                            string val7 = v7.ToString();
                            this.labelTimingAdvanceLED.Text = val7;
                            this.labelDashTimingAdvance.Text = val7;
                        }

                    }

                    else
                    {
                    }
                }
                else
                {
                    // Older firmware has a single advance setting in the shift_advance slot,
                    // stored in lblTA whatever the profile slider shows.
                    if (!buttonwasused)
                    {
                    this.trackBarTimingAdvance.Value = this.formattedForTrackbarCurrentUserValues[shift_advance];
                    }

                    int v7 = this.trackBarTimingAdvance.Value;
                    this.lblTA = v7;
                    if (v7 == TAMIN)
                    {
                        this.labelTimingAdvanceLED.Text = "Min";
                        this.labelDashTimingAdvance.Text = "Min";
                    }
                    else
                    {
                        string val7 = v7.ToString();
                        this.labelTimingAdvanceLED.Text = val7;
                        this.labelDashTimingAdvance.Text = val7;
                    }
                }

                this.labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;



                if (!buttonwasused)
                {
                // Neutral width, like drag brake, is loaded for every controller. Its lowest
                // position reads Min rather than Off.
                this.trackBarNeutralWidth.Value = this.formattedForTrackbarCurrentUserValues[center_pad];
                }

                int v2 = this.trackBarNeutralWidth.Value;
                this.lblNW = v2;

                if (v2 == NWMIN)
                {
                    this.labelNeutralWidthLED.Text = "Min";
                    this.labelDashNeutralWidth.Text = "Neutral Width: " + "Min";
                }
                else
                {
                    string val2 = v2.ToString();
                    this.labelNeutralWidthLED.Text = val2;
                    this.labelDashNeutralWidth.Text = "Neutral Width: " + val2;
                }

                this.labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;


                /*****throttle profile******/
                if (System.Convert.ToInt16(strdeviceVersion) >= 214)
                {
                    // From version 214 the dash throttle profile comes from
                    // selectedThrottleProfile, not the slider. The helper hides the slider, its
                    // buttons and its LED, so only the dash label is written here.
                    ShowThrottleProfileTabPage();
                    // The top two values both read Custom on the dash, the same text for either
                    // custom profile; lower values show their number.
                    if (selectedThrottleProfile == TPMAX)
                    {
                        this.labelDashThrottleProfile.Text = "Throttle Profile: " + "Custom";
                    }
                    else if (selectedThrottleProfile == TPMAX - 1)
                    {
                        this.labelDashThrottleProfile.Text = "Throttle Profile: " + "Custom";
                    }
                    else
                    {
                        string valTP = selectedThrottleProfile.ToString();
                        this.labelDashThrottleProfile.Text = "Throttle Profile: " + valTP;
                    }
                }
                else
                {
                // Older firmware uses the slider, with the same C2 and C1 naming for the top two
                // positions as the timing profile.
                if (!buttonwasused)
                {
                    this.trackBarThrottleProfile.Value = this.formattedForTrackbarCurrentUserValues[fore_throttle_profile];
                    }

                    int v6 = this.trackBarThrottleProfile.Value;
                    this.lblTP = v6;

                    if (v6 == TPMAX)
                    {
                        this.labelThrottleProfileLED.Text = "C2";
                        this.labelDashThrottleProfile.Text = "Throttle Profile: " + "Custom";
                    }
                    else if (v6 == TPMAX - 1)
                    {
                        this.labelThrottleProfileLED.Text = "C1";
                        this.labelDashThrottleProfile.Text = "Throttle Profile: " + "Custom";
                    }
                    else
                    {
                        string val6 = v6.ToString();
                        this.labelThrottleProfileLED.Text = val6;
                        this.labelDashThrottleProfile.Text = "Throttle Profile: " + val6;
                    }

                    this.labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
                }

                /****************/
                if (!buttonwasused)
                {
                this.trackBarReverseStrength.Value = this.formattedForTrackbarCurrentUserValues[reverse_throttle_shift];
                }

                int v9 = trackBarReverseStrength.Value;
                this.lblRS = v9;

                // Reverse speed, brake strength and push control all read Off at their lowest
                // position.
                if (v9 == RSMIN)
                {
                    this.labelReverseStrengthLED.Text = "Off";
                    this.labelDashReverseStrength.Text = "Reverse Speed: Off";
                }
                else
                {
                    string val9 = v9.ToString();
                    this.labelReverseStrengthLED.Text = val9;
                    this.labelDashReverseStrength.Text = "Reverse Speed: " + val9;
                }

                this.labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;

                if (!buttonwasused)
                {
                this.trackBarBrakeStrength.Value = this.formattedForTrackbarCurrentUserValues[brake_throttle_shift];
                }

                int vBS = trackBarBrakeStrength.Value;
                this.lblBS = vBS;

                if (vBS == BSMIN)
                {
                    this.labelBrakeStrengthLED.Text = "Off";
                    this.labelDashBrakeStrength.Text = "Brake Strength: Off";
                }
                else
                {
                    string valBS = vBS.ToString();
                    this.labelBrakeStrengthLED.Text = valBS;
                    this.labelDashBrakeStrength.Text = "Brake Strength: " + valBS;
                }

                this.labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
                /**************************R1 V3 *****************************/
                if  (strdeviceType == "80TM" || strdeviceType == "8STM" || strdeviceType == "R2TM" || strdeviceType == "RPTM")
                {
                    // 80TM, 8STM, R2TM and RPTM use the standard cutoff slider. Both cutoff
                    // sliders write to the same lblVC field, so lblVC holds whichever slider this
                    // device type uses.
                    if (!buttonwasused)
                    {
                    this.trackBarVoltageCutoff.Value = this.formattedForTrackbarCurrentUserValues[v_cutoff];
                    }

                    int v10 = trackBarVoltageCutoff.Value;
                    this.lblVC = v10;

                    // At VCMIN the LED shows VCMIN followed by S, while the dash text is the fixed
                    // string 1S.
                    if (v10 == VCMIN)
                    {
                        this.labelVoltageCutoffLED.Text = VCMIN.ToString() + "S";
                        this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 1" + "S";
                    }
                    else
                    {
                        string val10 = v10.ToString();
                        this.labelVoltageCutoffLED.Text = val10 + "S";
                        this.labelDashVoltageCutoff.Text = "Voltage Cutoff: " + val10 + "S";
                    }

                    // This check runs after the label text is set. At the top position it
                    // overwrites the dash with Custom and reveals numericUpDown1 for the custom
                    // value; any other position hides that box again.
                    if (trackBarVoltageCutoff.Value == VCMAX) 
                    {
                        this.numericUpDown1.Visible = true;
                        this.labelDashVoltageCutoff.Text = "Voltage Cutoff: " + "Custom";
                    }
                    else
                    {
                        this.numericUpDown1.Visible = false;
                    }

                    this.labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;

                }
                /**************************R2 V3 *****************************/
                else if  (strdeviceType == "MSTM" || strdeviceType == "M2TM")
                {
                    // MSTM and M2TM use their own slider. VCMAX_RX8 is its top, and the lowest
                    // position means Off rather than a cell count.
                    if (!buttonwasused)
                    {
                    this.trackBarVoltageCutoffRX8.Value = this.formattedForTrackbarCurrentUserValues[v_cutoff];
                    }

                    int v10 = trackBarVoltageCutoffRX8.Value;
                    this.lblVC = v10;

                    if (v10 == VCMIN)
                    {
                        this.labelVoltageCutoffLED.Text = "Off";
                        this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: Off";
                    }
                    else
                    {
                        string val10 = v10.ToString();
                        this.labelVoltageCutoffLED.Text = val10 + "S";
                        this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: " + val10 + "S";
                    }

                    // At VCMAX_RX8 the dash shows numericUpDown2's current value instead of an S
                    // count.
                    if (trackBarVoltageCutoffRX8.Value == VCMAX_RX8) 
                    {
                        this.numericUpDown2.Visible = true;
                        this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: " + (this.numericUpDown2.Value).ToString();
                    }
                    else
                    {
                        this.numericUpDown2.Visible = false;
                    }

                    this.labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;

                }
                else
                {
                    // Every other device type falls back to the standard slider. This matches the
                    // first branch, except that the top position writes numericUpDown1's value to
                    // the dash instead of Custom.
                    if (!buttonwasused)
                    {
                        this.trackBarVoltageCutoff.Value = this.formattedForTrackbarCurrentUserValues[v_cutoff];
                    }

                    int v10 = trackBarVoltageCutoff.Value;
                    this.lblVC = v10;

                    if (v10 == VCMIN)
                    {
                        this.labelVoltageCutoffLED.Text = VCMIN.ToString() + "S";
                        this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 1" + "S";
                    }
                    else
                    {
                        string val10 = v10.ToString();
                        this.labelVoltageCutoffLED.Text = val10 + "S";
                        this.labelDashVoltageCutoff.Text = "Voltage Cutoff: " + val10 + "S";
                    }

                    if (trackBarVoltageCutoff.Value == VCMAX)
                    {
                        this.numericUpDown1.Visible = true;
                        this.labelDashVoltageCutoff.Text = "Voltage Cutoff: " + (this.numericUpDown1.Value).ToString();
                    }
                    else
                    {
                        this.numericUpDown1.Visible = false;
                    }

                    this.labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
                }
                if (!buttonwasused)
                {
                // Motor type is read from the brake_type slot.
                this.trackBarMotorType.Value = this.formattedForTrackbarCurrentUserValues[brake_type];
                }

                int v7mt = trackBarMotorType.Value;
                this.lblMT = v7mt;

                // Positions 1 to 6 each have a short LED code and a dash description. Any other
                // value, for example 0 or 7, shows the same text as position 3, although lblMT
                // still holds the real value.
                switch (v7mt)
                {
                    case 1:
                        this.labelMotorTypeLED.Text = "BL-FW";
                        this.labelDashMotorType.Text = "Brushless Forward Only With Brake";
                        break;
                    case 2:
                        this.labelMotorTypeLED.Text = "BL-F/R";
                        this.labelDashMotorType.Text = "Brushless Forward With Immediate Reverse";
                        break;
                    case 3:
                        this.labelMotorTypeLED.Text = "BL-DL";
                        this.labelDashMotorType.Text = "Brushless Forward/Brake With Reverse Delay";
                        break;
                    case 4:
                        this.labelMotorTypeLED.Text = "BR-FW";
                        this.labelDashMotorType.Text = "Brushed Forward Only With Brake";
                        break;
                    case 5:
                        this.labelMotorTypeLED.Text = "BR-DL";
                        this.labelDashMotorType.Text = "Brushed Forward/Brake With Reverse Delay";
                        break;
                    case 6:
                        this.labelMotorTypeLED.Text = "BR-F/R";
                        this.labelDashMotorType.Text = "Brushed Forward With Immediate Reverse";
                        break;
                    default:
                        this.labelMotorTypeLED.Text = "BL-DL";
                        this.labelDashMotorType.Text = "Brushless Forward/Brake With Reverse Delay";
                        break;
                }

                this.labelMotorTypeLED.BackColor = System.Drawing.Color.Black;

                if (!buttonwasused)
                {
                this.trackBarPushControl.Value = this.formattedForTrackbarCurrentUserValues[anti_drag_max];
                }

                int v8 = trackBarPushControl.Value;
                this.lblPC = v8;

                if (v8 == PCMIN)
                {
                    this.labelPushControlLED.Text = "Off";
                    this.labelDashPushControl.Text = "Push Control: Off";
                }
                else
                {
                    string val8 = v8.ToString();
                    this.labelPushControlLED.Text = val8;
                    this.labelDashPushControl.Text = "Push Control: " + val8;
                }

                this.labelPushControlLED.BackColor = System.Drawing.Color.Black;

                if (!buttonwasused)
                {
                // Current limit is read from the punch_control slot. Unlike the other sliders, it
                // is the top position, CLMAX, that reads Off.
                this.trackBarCurrentLimit.Value = this.formattedForTrackbarCurrentUserValues[punch_control];
                }

                int v9cl = trackBarCurrentLimit.Value;
                this.lblCL = v9cl;

                if (v9cl == CLMAX)
                {
                    this.labelCurrentLimitLED.Text = "Off";
                    this.labelDashCurrentLimit.Text = "Current Limit: Off";
                }
                else
                {
                    string val9cl = v9cl.ToString();
                    this.labelCurrentLimitLED.Text = val9cl;
                    this.labelDashCurrentLimit.Text = "Current Limit: " + val9cl;
                }

                this.labelCurrentLimitLED.BackColor = System.Drawing.Color.Black;

                // Boost follows the same C1 and C2 slot split as timing advance, keeping lblBST
                // and lblBST2 apart. At BSTMAX the LED reads Max but the dash shows the number
                // itself.
                if (System.Convert.ToInt16(strdeviceVersion) >= this.minVersionForThisHotWire)
                {
                    if (this.trackBarTimingProfile.Value == TPROMAX - 1)
                    {
                        if (!buttonwasused)
                        {
                        this.trackBarBoost.Value = this.formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_1];
                        }

                        int vB = trackBarBoost.Value;
                        this.lblBST = vB;

                        if (vB == BSTMAX)
                        {
                            this.labelBoostLED.Text = "Max";
                            this.labelDashBoost.Text = BSTMAX.ToString();
                        }
                        else
                        {
                            string valB = vB.ToString();
                            this.labelBoostLED.Text = valB;
                            this.labelDashBoost.Text = valB;
                        }
                    }
                    else if (this.trackBarTimingProfile.Value == TPROMAX)
                    {
                        if (!buttonwasused)
                        {
                        this.trackBarBoost.Value = this.formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_2];
                        }

                        int vB = trackBarBoost.Value;
                        this.lblBST2 = vB;

                        if (vB == BSTMAX)
                        {
                            this.labelBoostLED.Text = "Max";
                            this.labelDashBoost.Text = BSTMAX.ToString();
                        }
                        else
                        {
                            string valB = vB.ToString();
                            this.labelBoostLED.Text = valB;
                            this.labelDashBoost.Text = valB;
                        }
                    }
        
                    else
                    {
                    }

                }
                else
                {
                    // Older firmware loads the single boost slot into lblBST and does not refresh
                    // the boost labels.
                    if (!buttonwasused)
                    {
                    this.trackBarBoost.Value = this.formattedForTrackbarCurrentUserValues[boost];
                    }

                    this.lblBST = this.trackBarBoost.Value;

                }

                this.labelBoostLED.BackColor = System.Drawing.Color.Black;

                // Motor Reverse / Direction
                if (System.Convert.ToInt16(strdeviceVersion) >= 197)
                {
                    // Motor direction is read straight from the array even when buttonwasused is
                    // true, so a button-driven refresh resets the checkbox to the stored value.
                    // Only 0 means Normal. Any other value, such as 2, is shown as Reverse and
                    // sets lblDIR to 1.
                    if (this.formattedForTrackbarCurrentUserValues[direction] == 0)
                    {
                        this.checkBoxMotorReverse.Checked = false;
                        this.labelDashMotorDirection.Text = "Motor Direction: Normal";
                        this.lblDIR = 0;
                    }
                    else
                    {
                        this.checkBoxMotorReverse.Checked = true;
                        this.labelDashMotorDirection.Text = "Motor Direction: Reverse";
                        this.lblDIR = 1;
                    }
                }
                else
                {
                    // Older firmware hides only the checkbox; the dash direction label keeps its
                    // visibility.
                    this.checkBoxMotorReverse.Visible = false;
                }

                // Turbo Boost
                if (System.Convert.ToInt16(strdeviceVersion) >= 199)
                {
                    // The turbo controls are shown only when sensored-only is checked; otherwise
                    // this section leaves their visibility as it was.
                    if (this.checkBoxSensoredOnly.Checked == true)
                    {
                        ShowTurboBoostControls();
                    }


                    // On newer firmware, turbo uses the custom_1 slot with lblTB for C1 and the
                    // custom_2 slot with lblTB2 for C2. A preset profile leaves the slider where
                    // it is.
                    if (System.Convert.ToInt16(strdeviceVersion) >= this.minVersionForThisHotWire)
                    {
                        if (this.trackBarTimingProfile.Value == TPROMAX - 1)
                        {
                            if (!buttonwasused)
                            {
                            this.trackBarTurboBoost.Value = this.formattedForTrackbarCurrentUserValues[turbo_boost_custom_1];
                            }

                            int vTB = trackBarTurboBoost.Value;
                            this.lblTB = vTB;

                            if (vTB == TBMAX)
                            {
                                this.labelTurboBoostLED.Text = "Max";
                                this.labelDashTurbo.Text = TBMAX.ToString();
                            }
                            else
                            {
                                string valTB = vTB.ToString();
                                this.labelTurboBoostLED.Text = valTB;
                                this.labelDashTurbo.Text = valTB;
                            }

                        }
                        else if (this.trackBarTimingProfile.Value == TPROMAX)
                        {
                            if (!buttonwasused)
                            {
                            this.trackBarTurboBoost.Value = this.formattedForTrackbarCurrentUserValues[turbo_boost_custom_2];
                            }

                            int vTB = trackBarTurboBoost.Value;
                            this.lblTB2 = vTB;

                            if (vTB == TBMAX)
                            {
                                this.labelTurboBoostLED.Text = "Max";
                                this.labelDashTurbo.Text = TBMAX.ToString();
                            }
                            else
                            {
                                string valTB = vTB.ToString();
                                this.labelTurboBoostLED.Text = valTB;
                                this.labelDashTurbo.Text = valTB;
                            }

                        }
                        else 
                        {
                        }
                    }
                    else
                    {
                        if (!buttonwasused)
                        {
                        this.trackBarTurboBoost.Value = this.formattedForTrackbarCurrentUserValues[turboboost];
                        }

                        this.lblTB = this.trackBarTurboBoost.Value;

                    }


                    // These labels are rewritten from the slider after whichever branch ran. So
                    // even with a preset profile, where nothing above touched the slider, the LED
                    // and dash show its current turbo value.
                    if (trackBarTurboBoost.Value == TBMAX)
                    {
                        this.labelTurboBoostLED.Text = "Max";
                        this.labelDashTurbo.Text = TBMAX.ToString();
                    }
                    else
                    {
                        string valTB = this.trackBarTurboBoost.Value.ToString();
                        this.labelTurboBoostLED.Text = valTB;
                        this.labelDashTurbo.Text = valTB;
                    }

                    this.labelTurboBoostLED.BackColor = System.Drawing.Color.Black;

                }
                else
                {
                    // Below version 199 the turbo slider is still loaded and lblTB set, but the
                    // dash always reads OFF. Only the LED shows the number or Max.
                    HideTurboBoostControls();
                    // patch while turbo is disabled
                    if (!buttonwasused)
                    {
                    this.trackBarTurboBoost.Value = this.formattedForTrackbarCurrentUserValues[turboboost];
                    }

                    int vTB = this.trackBarTurboBoost.Value;
                    this.lblTB = vTB;
                    if (vTB == TBMAX)
                    {
                        this.labelTurboBoostLED.Text = "Max";
                        this.labelDashTurbo.Text = "OFF";

                    }
                    else
                    {
                        string valTB = vTB.ToString();
                        this.labelTurboBoostLED.Text = valTB;
                        this.labelDashTurbo.Text = "OFF";
                    }

                    this.labelTurboBoostLED.BackColor = System.Drawing.Color.Black;

                    // Writes a trace line to any attached debug listener; it has no effect on the
                    // form.
                    Debug.WriteLine("This is a ref to V1.99!!!");
                }

                /*timing mix*/
                if (System.Convert.ToInt16(strdeviceVersion) >= 203)
                {
                    // The timing mix controls are hidden on both version branches. On this branch
                    // the slider, lblTM and the LED label are still loaded, so the stored value is
                    // carried along.
                    HideTimingMixControls(); 

                    if (!buttonwasused)
                    {
                    this.trackBarTimingMix.Value = this.formattedForTrackbarCurrentUserValues[timing_mix];
                    }

                    int v = this.trackBarTimingMix.Value;
                    this.lblTM = v;

                    if (v == TMMAX)
                    {
                        this.labelTimingMixLED.Text = "Max";
                    }
                    else
                    {
                        string val1 = v.ToString();
                        this.labelTimingMixLED.Text = val1;
                    }

                    this.labelTimingMixLED.BackColor = System.Drawing.Color.Black;
                }
                else
                {
                    HideTimingMixControls();
                    this.labelTimingMixLED.BackColor = System.Drawing.Color.Black;
                    
                }


                // New for R2
                if (System.Convert.ToInt16(strdeviceVersion) >= 203)
                {
                        // 80TM never gets the start/end RPM controls here. This choice, and the
                        // RPM controls shown earlier, can be reversed by the visibility block that
                        // follows.
                        if (strdeviceType != "80TM")
                        {
                            ShowStartEndRPMControls();
                        }
                        else
                        {
                            HideStartEndRPMControls();
                        }
                }
                else
                {
                    HideStartEndRPMControls();
                }


                // This is the final visibility pass for the timing controls. It runs for every
                // firmware version and reads the profile slider's current position, so on firmware
                // that skipped the profile section, the position left from before still decides.
                // It comes after all the earlier Show and Hide calls and overrides them.
                if (this.trackBarTimingProfile.Value == TPROMAX || this.trackBarTimingProfile.Value == TPROMAX - 1)
                {
                    // With sensored-only checked, 8STM, 8XTM, R2TM and RPTM get both control sets.
                    // Every other type, 80TM included, has sensored-only, boost and turbo hidden.
                    if (this.checkBoxSensoredOnly.Checked == true)
                    {
                        if (strdeviceType == "8STM" || strdeviceType == "8XTM" || strdeviceType == "R2TM" || strdeviceType == "RPTM")
                        {
                            EnableSensoredTimingControls();
                            EnableSensorlessTimingControls();
                        }
                        else // RX8g1 or RX8g2 always sensored
                        {
                            HideSensoredOnlyControls();
                            HideBoostControls();
                            HideTurboBoostControls();
                        }
                    }
                    else
                    {
                        // With it unchecked, every type gets timing advance, and boost and turbo
                        // are hidden. Only 8STM, 8XTM, R2TM and RPTM keep the sensored-only
                        // checkbox visible.
                        if (strdeviceType == "8STM" || strdeviceType == "8XTM" || strdeviceType == "R2TM" || strdeviceType == "RPTM")
                        {
                            ShowSensoredOnlyControls();
                            ShowTimingAdvanceControls();
                            HideBoostControls();
                            HideTurboBoostControls();
                            ShowStartEndRPMControls();
                        }
                        else if (strdeviceType == "80TM")
                        {
                            ShowTimingAdvanceControls();
                            ShowStartEndRPMControls();
                            HideSensoredOnlyControls();
                            HideBoostControls();
                            HideTurboBoostControls();
                        }
                        else // RX8g1 or RX8g2 always sensored
                        {
                            HideBoostControls();
                            ShowTimingAdvanceControls();
                            ShowStartEndRPMControls();
                            HideSensoredOnlyControls();
                            HideTurboBoostControls();
                        }
                    }
                    
                }
                else
                {
                    // Any preset profile hides the five timing-related groups, undoing any earlier
                    // show calls in this method.
                    DisableTimingControls();
                }


                // New for v2.10
                if (System.Convert.ToInt16(strdeviceVersion) >= 210)
                {
                        // Throttle minimum and brake minimum start at version 210. At their top
                        // positions the LED reads Max while the dash keeps the number.
                        ShowThrottleMinimumControls();
                        if (!buttonwasused)
                        {
                        this.trackBarThrottleMinimum.Value = this.formattedForTrackbarCurrentUserValues[throttle_minimum];
                        }
                        int vTM = trackBarThrottleMinimum.Value;
                        this.lblTH_M = vTM;
                        if (vTM == TMINMAX)
                        {
                            this.labelThrottleMinimumLED.Text = "Max";
                            this.labelDashThrottleMinimum.Text = "Throttle Minimum: " + vTM.ToString();
                        }
                        else
                        {
                            string valTM = vTM.ToString();
                            this.labelThrottleMinimumLED.Text = valTM;
                            this.labelDashThrottleMinimum.Text = "Throttle Minimum: " + valTM;
                        }
                }
                else
                {
                    HideThrottleMinimumControls();
                }

                // This runs on every path, even when the controls were just hidden.
                this.labelThrottleMinimumLED.BackColor = System.Drawing.Color.Black;


                if (System.Convert.ToInt16(strdeviceVersion) >= 210)
                {
                    ShowBrakeMinimumControls();
                    if (!buttonwasused)
                    {
                    this.trackBarBrakeMinimum.Value = this.formattedForTrackbarCurrentUserValues[brake_minimum];
                    }
                    int vBR_M = trackBarBrakeMinimum.Value;
                    this.lblBR_M = vBR_M;
                    if (vBR_M == BMINMAX)
                    {
                        this.labelBrakeMinimumLED.Text = "Max";
                        this.labelDashBrakeMinimum.Text = "Brake Minimum: " + vBR_M.ToString();
                    }
                    else
                    {
                        string valBR_M = vBR_M.ToString();
                        this.labelBrakeMinimumLED.Text = valBR_M;
                        this.labelDashBrakeMinimum.Text = "Brake Minimum: " + valBR_M;
                    }
                }
                else
                {
                    HideBrakeMinimumControls();
                }

                this.labelBrakeMinimumLED.BackColor = System.Drawing.Color.Black;



            }

            catch
            {
                // confirmation dialog telling the user the values are out of range
                int Timeout = 5;
                string strResp;
                // Any exception in the try block lands here, whether from a bad version string or
                // a stored value outside a slider's range. Settings processed before the failing
                // line keep their new display, and later ones keep their old display. The response
                // is checked for 1 and for 2, but both return to the caller with nothing changed.
                strResp = MyMessageBox.ShowBox(Timeout, "Some of the user values \nare outside the expected range! \nYour ESC may not be compatible \n with this version of the HotWire.",255,255,0);
                if (strResp.Equals("1"))
                {
                    /* do nothing */
                }
                if (strResp.Equals("2"))
                {
                /* do nothing */
                }


            }

        } // end update sliders

        /**************Settings LEDs / dash controls*******/
        /// <summary>
        /// Show the R1-specific settings in the UI, and hide the R2 options.
        /// </summary>
        private void ShowR1SettingsHideRSandRX8Settings()
        {
            /************hide/show controls based on mode*******/
            expandWidth = 80;
            // expandWidth is set to 80, as in the RS and RSX layouts. This layout keeps only voltage
            // cutoff and timing advance. It hides the newer option groups, the RX8 cutoff, the RX8
            // sensored checkbox and the dash sensored-only label.
            ShowVoltageCutoffControls();
            ShowTimingAdvanceControls();
            HideTurboBoostControls();
            HideBoostControls();
            HideVoltageCutoffControlsRX8();
            HideSensoredOnlyControls();
            HideStartEndRPMControls();
            HideOneSCheckbox();
            HideMotorReverseCheckbox();

            HideBECVoltageControls();
            HideActiveBrakeControls();
            this.checkBoxRX8sensored.Visible = false;
            this.labelDashSensoredOnly.Visible = false;
        }

        /// <summary>
        /// Show the RS settings in the UI, and hide the R1 options.
        /// </summary>
        private void ShowRSSettingsHideR1AndRX8Settings()
        {
            // RS and RSX differ only in the BEC voltage group: RS hides it and RSX shows it. Both
            // show the full timing set, motor reverse, the 1S checkbox and active brake.
            expandWidth = 80;
            ShowVoltageCutoffControls();
            ShowTimingAdvanceControls();
            ShowSensoredOnlyControls();
            ShowStartEndRPMControls();
            ShowTurboBoostControls();
            ShowBoostControls();
            ShowMotorReverseCheckbox();
            ShowOneSCheckbox();
            HideBECVoltageControls();
            ShowActiveBrakeControls();
            HideVoltageCutoffControlsRX8();

            this.checkBoxRX8sensored.Visible = false;
        }

        /// <summary>
        /// Show the RSX settings (including BEC voltage) in the UI, and hide the R1 options.
        /// </summary>
        private void ShowRSXSettingsHideR1AndRX8Settings()
        {
            // Same as the RS layout apart from ShowBECVoltageControls.
            expandWidth = 80;
            ShowVoltageCutoffControls();
            ShowTimingAdvanceControls();
            ShowSensoredOnlyControls();
            ShowStartEndRPMControls();
            ShowTurboBoostControls();
            ShowBoostControls();
            ShowMotorReverseCheckbox();
            ShowOneSCheckbox();
            ShowBECVoltageControls();
            ShowActiveBrakeControls();
            HideVoltageCutoffControlsRX8();

            this.checkBoxRX8sensored.Visible = false;
        }

        /// <summary>
        /// Swaps the standard cutoff slider for the RX8 one. It hides sensored-only, boost, turbo,
        /// the 1S checkbox, BEC, active brake and the spec mode controls. Unlike the other layouts,
        /// it leaves expandWidth and the RX8 sensored checkbox untouched.
        /// </summary>
        private void ShowRX8SettingsHideR1AndRSSettings()
        {
            HideVoltageCutoffControls();
            HideSensoredOnlyControls();
            HideBoostControls();
            HideTurboBoostControls();
            
            ShowVoltageCutoffControlsRX8();
            ShowStartEndRPMControls();
            ShowMotorReverseCheckbox();
            HideOneSCheckbox();

            HideBECVoltageControls();
            HideActiveBrakeControls();

            HideSpecModeControls();
        }

        /// <summary>
        /// Hide the checkbox for Lipo mode.
        /// </summary>
        private void HideOneSCheckbox()
        {
            this.checkBox1SLipo.Visible = false;
        }

        /// <summary>
        /// Show the checkbox for Lipo mode.
        /// </summary>
        private void ShowOneSCheckbox()
        {
            this.checkBox1SLipo.Visible = true;
        }

        /// <summary>
        /// Hides the dash direction label together with the checkbox, keeping the two in step.
        /// </summary>
        private void HideMotorReverseCheckbox()
        {
            this.checkBoxMotorReverse.Visible = false;
            this.labelDashMotorDirection.Visible = false;
        }

        private void ShowMotorReverseCheckbox()
        {
            this.checkBoxMotorReverse.Visible = true;
            this.labelDashMotorDirection.Visible = true;
        }
        /// <summary>
        /// Toggles Enabled, not Visible, so when disabled the profile slider and its buttons stay
        /// on screen but cannot be used.
        /// </summary>
        private void EnableTimingProfileControls()
        {
            this.trackBarTimingProfile.Enabled = true;
            this.upbuttonTimingProfile.Enabled = true;
            this.downbuttonTimingProfile.Enabled = true;
        }


        private void DisableTimingProfileControls()
        {
            this.trackBarTimingProfile.Enabled = false;
            this.upbuttonTimingProfile.Enabled = false;
            this.downbuttonTimingProfile.Enabled = false;
        }

        /// <summary>
        /// Hides the five timing groups through their Hide helpers rather than setting Enabled:
        /// boost, timing advance, turbo, start/end RPM and sensored-only.
        /// </summary>
        private void DisableTimingControls()
        {
            HideBoostControls();
            HideTimingAdvanceControls();
            HideTurboBoostControls();
            HideStartEndRPMControls();
            HideSensoredOnlyControls();
        }
        /// <summary>
        /// Shows the sensored set for the device type. 8STM, 8XTM, R2TM and RPTM get turbo, RPM,
        /// sensored-only and boost; 80TM gets only timing advance; every other type gets advance
        /// and RPM. Nothing is hidden, so controls that were already visible remain.
        /// </summary>
        private void EnableSensoredTimingControls()
        {
            if (strdeviceType == "8STM" || strdeviceType == "8XTM" || strdeviceType == "R2TM" || strdeviceType == "RPTM")
            {
                ShowTurboBoostControls();
                ShowStartEndRPMControls();
                ShowSensoredOnlyControls();
                ShowBoostControls();

            }
            else if (strdeviceType == "80TM")
            {
                ShowTimingAdvanceControls();
            }
            else // RX8 or RX8xx
            {
                ShowTimingAdvanceControls();
                ShowStartEndRPMControls();
            }
        }
        /// <summary>
        /// The sensorless set differs from the sensored one only for 8STM, 8XTM, R2TM and RPTM,
        /// which get advance instead of turbo and boost. Callers that want both call this and the
        /// sensored helper together, which gives the union.
        /// </summary>
        private void EnableSensorlessTimingControls()
        {
            if (strdeviceType == "8STM" || strdeviceType == "8XTM" || strdeviceType == "R2TM" || strdeviceType == "RPTM")
            {
                ShowTimingAdvanceControls();
                ShowStartEndRPMControls();
                ShowSensoredOnlyControls();
            }
            else if (strdeviceType == "80TM")
            {
                ShowTimingAdvanceControls();
            }
            else // RX8 or RX8xx
            {
                ShowTimingAdvanceControls();
                ShowStartEndRPMControls();
            }
        }

        /// <summary>
        /// Makes the tab page visible and hides the single-slider throttle profile controls and the
        /// disabled notice, so the two ways of showing the profile are not on screen together.
        /// </summary>
        private void ShowThrottleProfileTabPage()
        {
            tabPageTP.BackColor = Color.Transparent;
            tabPageTP.Show();
            labelTPdisabled.Visible = false;
            trackBarThrottleProfile.Visible = false;
            upbutton4.Visible = false;
            downbutton4.Visible = false;
            labelThrottleProfile.Visible = false;
            labelThrottleProfileLED.Visible = false;
        }
        /// <summary>
        /// Reverses the slider side of the helper above: it paints the tab black, shows the
        /// disabled notice and brings back the slider, its buttons and labels. The tab page itself
        /// is not hidden here.
        /// </summary>
        private void HideThrottleProfileTabPage()
        {
            tabPageTP.BackColor = Color.Black;
            labelTPdisabled.Visible = true;
            trackBarThrottleProfile.Visible = true;
            upbutton4.Visible = true;
            downbutton4.Visible = true;
            labelThrottleProfile.Visible = true;
            labelThrottleProfileLED.Visible = true;
        }

        /// <summary>
        /// Shows the custom setup group box together with its load, save and export buttons. The
        /// hide helper below turns off the same four controls.
        /// </summary>
        private void ShowCustomSetupControls()
        {
            groupBoxCustomSetup.Visible = true;
            buttonLoadSetup.Visible = true;
            buttonSaveSetup.Visible = true;
            buttonExportSetup.Visible = true;
        }

        private void HideCustomSetupControls()
        {
            groupBoxCustomSetup.Visible = false;
            buttonLoadSetup.Visible = false;
            buttonSaveSetup.Visible = false;
            buttonExportSetup.Visible = false;
        }

    }
    #endregion

}

/*
 * Keeps the setup form's on-screen readouts in step with its sliders and moves setup data in and
 * out of named profiles. Each slider's Scroll handler does three things: it turns the other LED
 * labels' backgrounds black, stores the slider value in a shared lbl* field, and writes the LED
 * and dashboard text. The Min or Max position of a slider shows as "Off", "MAX", "Custom" or
 * C1/C2. The boost and turbo handlers read the timing-profile slider to decide which lbl* field to
 * write, so that slider's position governs where their values land. Loading and saving pass a
 * '~'-joined setup string and a byte array through UserProfile. The form is hidden and its skin
 * swapped while the profile dialog runs, then restored. Several paths only run when
 * strdeviceVersion, parsed as a short, reaches a minimum firmware number.
 */
namespace SelnoMex
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Media;
    using System.Resources;
    using System.Threading;
    using System.Timers;
    using System.Windows.Forms;
    using UMD.HCIL.Piccolo;
    using UMD.HCIL.Piccolo.Nodes;
    using UMD.HCIL.Piccolo.Util;

    public partial class FormR1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Blacks out every other LED background but leaves labelVoltageCutoffLED's own colour
        /// alone except at VCMAX. It then stores the slider value in lblVC, which the RX8 handler
        /// below also writes.
        /// </summary>
        private void trackBarVoltageCutoff_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor     = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor     = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor  = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor   = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor  = System.Drawing.Color.Black;
            labelBoostLED.BackColor         = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor    = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor     = System.Drawing.Color.Black;

            // Both branches below produce the same text shape, value followed by "S". The VCMIN
            // branch just formats the constant, which equals the value when taken.
            int trackBarValue = trackBarVoltageCutoff.Value;

            if(trackBarValue == VCMIN)
            {
                labelVoltageCutoffLED.Text     = VCMIN.ToString()+"S";
                // The numeric box stays hidden for every position but VCMAX. The later VCMAX check
                // is what shows it.
                numericUpDown1.Visible         = false;
                labelDashVoltageCutoff.Text    = "Voltage Cutoff: " + VCMIN.ToString()+"S";  
            }
            else
            {
                string tmp = trackBarValue.ToString();
                labelVoltageCutoffLED.Text     = tmp+"S";
                numericUpDown1.Visible         = false;
                labelDashVoltageCutoff.Text    = "Voltage Cutoff: " + tmp+"S";  
            }
            // This check runs after the text was already set, so at VCMAX it overrides the
            // dashboard text with "Custom". The LED keeps the "<VCMAX>S" text written just above.
            if(trackBarValue == VCMAX)
            {
                numericUpDown1.Visible      = true;
                labelDashVoltageCutoff.Text = "Voltage Cutoff: Custom";
                labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            }
            // The cutoff value is kept in lblVC whether or not the custom box is shown. The custom
            // number itself lives in numericUpDown1, not here.
            lblVC = trackBarValue;
        }

        /// <summary>
        /// RX8 variant of the cutoff handler: it blacks out all LEDs including the cutoff one,
        /// shows "Off" at VCMIN, and uses VCMAX_RX8 and numericUpDown2 for the custom position.
        /// </summary>
        private void trackBarVoltageCutoffRX8_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor     = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor     = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor  = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor   = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor  = System.Drawing.Color.Black;
            labelBoostLED.BackColor         = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor    = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor     = System.Drawing.Color.Black;

            // Writes the same lblVC field as the non-RX8 handler, so whichever slider moved last
            // decides the stored cutoff.
            int trackBarValue = trackBarVoltageCutoffRX8.Value;

            if(trackBarValue == VCMIN)
            {
                labelVoltageCutoffLED.Text     = "Off";
                numericUpDown2.Visible         = false;
                labelDashVoltageCutoffRX8.Text    = "Voltage Cutoff: Off" ; 
            }
            else
            {
                string tmp = trackBarValue.ToString();
                labelVoltageCutoffLED.Text     = tmp+"S";
                numericUpDown2.Visible         = false;
                labelDashVoltageCutoffRX8.Text    = "Voltage Cutoff: " + tmp + "S" ; 
            }
            // Runs after the if/else so the custom case overrides the dashboard text. For example,
            // at VCMAX_RX8 the LED still reads "<VCMAX_RX8>S" while the dashboard reads "Custom".
            if(trackBarValue == VCMAX_RX8)
            {
                numericUpDown2.Visible      = true;
                labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
                labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: Custom";
            }
            lblVC = trackBarValue;
        }

        /// <summary>
        /// Maps slider positions 1 to 6 to a short LED code and a long dashboard description. The
        /// motor-type LED background is the only one not blacked here.
        /// </summary>
        private void trackBarMotorType_Scroll(object sender, System.EventArgs e)
        {
            labelDragBrakeLED.BackColor     = System.Drawing.Color.Black;            
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor  = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor   = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor  = System.Drawing.Color.Black;
            labelBoostLED.BackColor         = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor    = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor     = System.Drawing.Color.Black;

            int trackBarValue = trackBarMotorType.Value;
            // The raw position is stored before the switch, so an out-of-range value is still kept
            // in lblMT even though it displays as the default.
            lblMT = trackBarValue;
           
            switch(trackBarValue)
            {
                case 1:
                    labelMotorTypeLED.Text = "BL-FW";
                    labelDashMotorType.Text = "Brushless Forward Only With Brake";   
                    break;
                 
                case 2:
                    labelMotorTypeLED.Text = "BL-F/R";
                    labelDashMotorType.Text = "Brushless Forward With Immediate Reverse";
                    break;
                 
                case 3:
                    labelMotorTypeLED.Text = "BL-DL";
                    labelDashMotorType.Text = "Brushless Forward/Brake With Reverse Delay"; 
                    break;
                 
                case 4:
                    labelMotorTypeLED.Text = "BR-FW";
                    labelDashMotorType.Text = "Brushed Forward Only With Brake";
                    break;
                 
                case 5:
                    labelMotorTypeLED.Text = "BR-DL";
                    labelDashMotorType.Text = "Brushed Forward/Brake With Reverse Delay";
                    break;
                 
                case 6:
                    labelMotorTypeLED.Text = "BR-F/R";
                    labelDashMotorType.Text = "Brushed Forward With Immediate Reverse"; 
                    break;
                 
                // Any position outside 1 to 6 displays exactly as position 3 (BL-DL). For example,
                // 0 or 7 both show "BL-DL".
                default:
                    labelMotorTypeLED.Text = "BL-DL";
                    labelDashMotorType.Text = "Brushless Forward/Brake With Reverse Delay";                    
                    break;
            }
        }

        /// <summary>
        /// At PCMIN push control reads "Off"; any other position shows the number itself on both
        /// the LED and the dashboard.
        /// </summary>
        private void trackBarPushControl_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor     = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor     = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor  = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor  = System.Drawing.Color.Black;
            labelBoostLED.BackColor         = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor    = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor     = System.Drawing.Color.Black;

            
            int trackBarValue =  trackBarPushControl.Value;
            // The value is stored in lblPC before any display branching, so "Off" still stores
            // PCMIN, not a separate flag.
            lblPC = trackBarValue;
         
            if(trackBarValue == PCMIN)
            {
                labelPushControlLED.Text = "Off";
                labelDashPushControl.Text = "Push Control: Off";
            }
            else
            {
                string tmp = trackBarValue.ToString();
                labelPushControlLED.Text = tmp;
                labelDashPushControl.Text = "Push Control: " + tmp;

 
            }
        }

        private void trackBarCurrentLimit_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor     = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor     = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor  = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor   = System.Drawing.Color.Black;
            labelBoostLED.BackColor         = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor    = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor     = System.Drawing.Color.Black;
           
            int trackBarValue =  trackBarCurrentLimit.Value;
            lblCL = trackBarValue;
         
            // Unlike most sliders, current limit is "Off" at its top end, CLMAX, and numeric below
            // it.
            if(trackBarValue == CLMAX)
            {
                labelCurrentLimitLED.Text = "Off";
                labelDashCurrentLimit.Text = "Current Limit: Off";
            }
            else
            {
                string tmp = trackBarValue.ToString();
                labelCurrentLimitLED.Text = tmp;
                labelDashCurrentLimit.Text = "Current Limit: " + tmp;

 
            }
        }

        private void trackBarBoost_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor     = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor     = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor  = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor   = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor  = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor    = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor     = System.Drawing.Color.Black;

            int trackBarValue = trackBarBoost.Value;

            // Convert.ToInt16 throws on a non-numeric or out-of-range strdeviceVersion, so this
            // handler needs that string to hold a short. From minVersionForThisHotWire on, two
            // boost slots exist.
            if (Convert.ToInt16(strdeviceVersion) >= minVersionForThisHotWire)  // 04/07/10
            {
                // On newer firmware the timing-profile slider picks the slot: TPROMAX-1 (C1)
                // writes lblBST and TPROMAX (C2) writes lblBST2. Any other profile stores nothing,
                // yet the labels below still update.
                if (trackBarTimingProfile.Value == TPROMAX - 1)
                    lblBST = trackBarValue;
                else if (trackBarTimingProfile.Value == TPROMAX)
                    lblBST2 = trackBarValue;
                else
                    System.Diagnostics.Debug.WriteLine("Shouldn't be here in trackbarboost_scroll");
            }
            else
            {
                // Older firmware has a single boost slot, so the value always goes to lblBST
                // regardless of the timing profile.
                lblBST = trackBarValue;
            }

            // At BSTMAX the LED reads "MAX" while the dashboard still shows the number, since it
            // is given BSTMAX.ToString().
            if(trackBarValue == BSTMAX)
            {
                labelBoostLED.Text  = "MAX";
                labelDashBoost.Text = BSTMAX.ToString();
            }
            else
            {
                string tmp = trackBarValue.ToString();
                labelBoostLED.Text  = tmp; 
                labelDashBoost.Text = tmp;               
            }
        }

        /// <summary>
        /// Mirrors the boost handler for turbo: the same firmware gate and the same C1/C2 slot
        /// choice via the timing-profile slider, writing lblTB or lblTB2.
        /// </summary>
        private void trackBarTurboBoost_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor     = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor     = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor  = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor   = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor  = System.Drawing.Color.Black;
            labelBoostLED.BackColor         = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor     = System.Drawing.Color.Black;      

            int trackBarValue = trackBarTurboBoost.Value;

            // Same version parse as the boost handler; a non-numeric strdeviceVersion throws here
            // too.
            if (Convert.ToInt16(strdeviceVersion) >= minVersionForThisHotWire) // 04/07/10
            {
                if (trackBarTimingProfile.Value == TPROMAX - 1)
                    lblTB = trackBarValue;
                else if (trackBarTimingProfile.Value == TPROMAX)
                    lblTB2 = trackBarValue;
                else
                    System.Diagnostics.Debug.WriteLine("Shouldn't be here in trackbarturboboost_scroll");
            }
            else
            {
                lblTB = trackBarValue;
            }

            // At TBMAX the LED shows "MAX" and the dashboard shows the numeric maximum, matching
            // the boost display rule.
            if(trackBarValue == TBMAX)
            {
                labelTurboBoostLED.Text  = "MAX";
                labelDashTurbo.Text      = TBMAX.ToString();
            }
            else
            {
                string tmp = trackBarValue.ToString();
                labelTurboBoostLED.Text  = tmp;
                labelDashTurbo.Text      = tmp;
            }
        }

        /// <summary>
        /// Stores timing mix in lblTM and shows "MAX" at TMMAX; this slider has no dashboard label
        /// to update.
        /// </summary>
        private void trackBarMix_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor     = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor     = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor  = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor   = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor  = System.Drawing.Color.Black;
            labelBoostLED.BackColor         = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor    = System.Drawing.Color.Black;
           
            int trackBarValue = trackBarTimingMix.Value;
            lblTM = trackBarValue;

            if(trackBarValue == TMMAX)
            {
                labelTimingMixLED.Text   = "MAX";
            }
            else
            {
                string tmp = trackBarValue.ToString();
                labelTimingMixLED.Text = tmp;
            }
        }

        /// <summary>
        /// The top two positions are the user's custom timing profiles, TPROMAX as C2 and TPROMAX-1
        /// as C1. Every lower position is a fixed preset whose values are shown read-only. The
        /// boost and turbo handlers rely on this slider being at C1 or C2 to store their values.
        /// </summary>
        private void trackBarTimingProfile_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor     = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor     = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor  = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor   = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor  = System.Drawing.Color.Black;
            labelBoostLED.BackColor         = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor    = System.Drawing.Color.Black;
            
            int trackBarValue = trackBarTimingProfile.Value;
            // The position is stored before branching, so lblTPRO holds preset numbers as well as
            // the two custom positions.
            lblTPRO=  trackBarValue;

            if(trackBarValue == TPROMAX)
            {
                labelTimingProfileLED.Text   = "C2";
                // With the sensored-only box checked both control groups are enabled; otherwise
                // only the sensorless group is. In both cases the custom values for that slot are
                // then loaded into the sliders.
                if (checkBoxSensoredOnly.Checked)
                {
                    EnableSensoredTimingControls();
                    EnableSensorlessTimingControls();
                }
                else
                {
                    EnableSensorlessTimingControls();
                }
                // Passing the position lets the callee choose the C2 value set; the C1 branch
                // passes TPROMAX-1 the same way.
                UpdateTrackbarsToShowUserProfileValues(trackBarValue);
                
            }
            else if (trackBarValue == TPROMAX-1)
            {
                labelTimingProfileLED.Text   = "C1";
                if (checkBoxSensoredOnly.Checked)
                {
                    EnableSensoredTimingControls();
                    EnableSensorlessTimingControls();
                }
                else
                {
                    EnableSensorlessTimingControls();
                }
                UpdateTrackbarsToShowUserProfileValues(trackBarValue);
                
            }
            else
            {
                // Preset positions disable the timing sliders and show the preset's values on the
                // dashboard instead. The LED shows the bare number, for example "3", rather than
                // C1/C2.
                DisableTimingControls();
                UpdateDashControlsToShowTimingProfileValues(trackBarValue);
                string tmp = trackBarValue.ToString();
                labelTimingProfileLED.Text = tmp;
                HideSensoredOnlyControls();  // 12/01/09 moved this to the else statment as I can always hide it
            }
        }

        private void trackBarThrottleMinimum_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor     = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor     = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor  = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor   = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor  = System.Drawing.Color.Black;
            labelBoostLED.BackColor         = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor    = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor     = System.Drawing.Color.Black;

            // Throttle minimum only updates on firmware 210 and above. On older firmware the other
            // LEDs are still blacked, but lblTH_M and the labels are left unchanged.
            if ( Convert.ToInt16(strdeviceVersion) >= 210)  // 03/10 only works for version 210 and above
            {
                int trackBarValue = trackBarThrottleMinimum.Value;

                lblTH_M = trackBarValue;
                // At TMINMAX the LED reads "MAX" while the dashboard prints the numeric value.
                if(trackBarValue == TMINMAX)
                {
                    labelThrottleMinimumLED.Text   = "MAX";
                    labelDashThrottleMinimum.Text = "Throttle Minimum: "+ trackBarValue.ToString();

                }
                else
                {
                    string tmp = trackBarValue.ToString();
                    labelThrottleMinimumLED.Text   = tmp ;
                    labelDashThrottleMinimum.Text = "Throttle Minimum: "+ tmp;
                }
            }
        }

        private void trackBarBrakeMinimum_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor     = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor     = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor  = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor   = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor  = System.Drawing.Color.Black;
            labelBoostLED.BackColor         = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor    = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor     = System.Drawing.Color.Black;

            // Same firmware gate as throttle minimum: below 210 nothing but the LED backgrounds
            // changes.
            if ( Convert.ToInt16(strdeviceVersion) >= 210)  // 03/10 only works for version 210 and above
            {
                int trackBarValue = trackBarBrakeMinimum.Value;
                lblBR_M = trackBarValue;

                // The LED shows "MAX" at BMINMAX; the dashboard always carries the number.
                if(trackBarValue == BMINMAX)
                {
                    labelBrakeMinimumLED.Text   = "MAX";
                    labelDashBrakeMinimum.Text  = "Brake Minimum: "+ trackBarValue.ToString();

                }
                else
                {
                    string tmp = trackBarValue.ToString();
                    labelBrakeMinimumLED.Text   = tmp ;
                    labelDashBrakeMinimum.Text  = "Brake Minimum: "+ tmp;
   
                }
            }
        }

        /// <summary>
        /// The two top positions are custom throttle profiles, TPMAX as C2 and TPMAX-1 as C1, and
        /// both read "Custom" on the dashboard. Lower positions show their number.
        /// </summary>
        private void trackBarThrottleProfile_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor     = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor     = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor  = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor   = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor  = System.Drawing.Color.Black;
            labelBoostLED.BackColor         = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor    = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor     = System.Drawing.Color.Black;

            int trackBarValue = trackBarThrottleProfile.Value;
            // The raw position goes into lblTP for custom and preset positions alike.
            lblTP = trackBarValue;

            if (trackBarValue == TPMAX)
            {
                labelThrottleProfileLED.Text   = "C2";
                labelDashThrottleProfile.Text  = "Throttle Profile: Custom";
            }
            else if (trackBarValue == TPMAX - 1)
            {
                labelThrottleProfileLED.Text   = "C1";
                labelDashThrottleProfile.Text  = "Throttle Profile: Custom";
            }
            else
            {
                string tmp = trackBarValue.ToString();
                labelThrottleProfileLED.Text   = tmp;
                labelDashThrottleProfile.Text  = "Throttle Profile: " + tmp;
            }
        }

        private void trackBarActiveBrake_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor     = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor     = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor  = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor   = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor  = System.Drawing.Color.Black;
            labelBoostLED.BackColor         = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor    = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor     = System.Drawing.Color.Black;
            
            int trackBarValue = trackBarActiveBrake.Value;
            lblAB = trackBarValue;

            // ABMIN is shown as "Off"; every other position shows its number.
            if(trackBarValue == ABMIN)
            {
                labelActiveBrakeLED.Text = "Off";
                labelDashActiveBrake.Text = "Active Brake: Off";
            }
            else
            {
                string tmp = trackBarValue.ToString();
                labelActiveBrakeLED.Text = tmp;
                labelDashActiveBrake.Text = "Active Brakes: " + tmp;
            }
        }

        private void trackBarBrakeDuration_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor     = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor     = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor  = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor   = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor  = System.Drawing.Color.Black;
            labelBoostLED.BackColor         = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor    = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor     = System.Drawing.Color.Black;
            
            // The stored lblBD keeps BDMIN even when the LED reads "OFF"; this slider has no
            // dashboard label.
            int trackBarValue = trackBarBrakeDuration.Value;
            lblBD = trackBarValue;

            if(trackBarValue == BDMIN)
            {
                    labelBrakeDurationLED.Text = "OFF"; 
            }
            else
            {
                string tmp = trackBarValue.ToString();
                labelBrakeDurationLED.Text = tmp; 
            }
        }

        /// <summary>
        /// Loads the factory defaults for the current firmware into the sliders without touching
        /// the saved profile. A background thread runs ThreadTask0 alongside the loading and is
        /// joined at the end, so the handler returns only after that task completes on the success
        /// path.
        /// </summary>
        private void buttonDisplayDefaults_Click(object sender, System.EventArgs e)
        {
            try
            {
                ///////////////////////////////////////////////////////////
                //  CHECKING DEFAULT VALUES FUNCTION
                trd0 = new Thread(new ThreadStart(ThreadTask0));
                // IsBackground lets the process exit even if this thread is still running.
                trd0.IsBackground = true;
                trd0.Name = "Stage1";
                trd0.Start();

                // The defaults are kept in the defaultvalues field.
                // UpdateCustomSetupToCurrentVersion later copies individual bytes from this same
                // array.
                defaultvalues = GetDefaultValuesForFirmwareVersion(defaultkey);
                /// defaults read into a separate byte array
                if ( Convert.ToInt16(strdeviceVersion) >= 214 )  // only works for version 214 and above
                {
                    // On firmware 214 and above the existing throttle profile component is
                    // disposed, which also removes it from its parent's control collection. A new
                    // one is built from the default throttle array.
                    guiComp.Dispose();
                    defaultthrottlevalues = ConstructCorrectThrottleDefaultArray();
                    // This shares one array between both fields rather than copying it, so later
                    // edits through userThrottleProfileValues also change defaultthrottlevalues.
                    userThrottleProfileValues = defaultthrottlevalues;
                    // The page reads userThrottleProfileValues when it is built, so it must be
                    // assigned on the line above first.
                    CreateThrottleProfilePage(DEF_TP);  // Makes throttle profile trackbar show default straight away.
                }
                // Converts the raw default bytes into the lbl* fields before the sliders are
                // refreshed from them.
                ConvertValuesTakenFromESC(defaultvalues);

                bool buttonwasused = false;
                // false moves the sliders to the converted values, so the defaults show on screen.
                UpdateTrackbarsToShowNewValues(buttonwasused);

                trd0.Join(); 
                ////////////////////////////////////////////////////////////
            }
            catch
            {
                // Any exception from the thread start, the default lookup or the refresh ends up
                // here. The join above is then skipped.
                string mybox = CustomMessageBox.MyMessageBox.ShowBox("Unable to load user profile values, try performing a factory reset!", 192, 192, 192);
            }
        }

        private void buttonLoadUserProfile_Click(object sender, System.EventArgs e)
        {
            DoAllTheStuffThatTheLoadSetupButtonNormallyDoes(); // updated for 2.1.0
        }

        /// <summary>
        /// Shows the load dialog, then applies the chosen setup. If the file's version byte matches
        /// the device, it is parsed and applied directly. If it differs, the user picks whether to
        /// convert the file or to keep the settings now on the device. Thrown exceptions route to
        /// the catch, which restores the device's own values.
        /// </summary>
        private void DoAllTheStuffThatTheLoadSetupButtonNormallyDoes()   // 2.1.0 function so I can load a setup from the start of the HW
        {
            try
            {
                // The current textbox contents are passed in so the UserProfile starts from what
                // is on screen.
                string formattedUnformattedSetupText = formatSetupText();
                UserProfile userProfileOne = new UserProfile(formattedUnformattedSetupText, userUnformattedCurrentValues, strdeviceType);
                // The form stays hidden while the express skin is active and the dialog runs; the
                // normal skins and visibility are restored only after GetUserProfileData returns.
                this.Visible = false;
                LoadExpressGUISkin();
                userProfileOne.GetUserProfileData();
                LoadGUISkins();
                this.Visible = true;
                // The version byte is read from userUnformattedCurrentValues after
                // GetUserProfileData has run. A mismatch with the device's firmware number
                // triggers the conversion prompt.
                if (userUnformattedCurrentValues[version_location] != Convert.ToInt16(strdeviceVersion)) // 18/06/09 moved from each case to here as this block was repeated twice
                {
                    string mbox = CustomMessageBox.MyMessageBox.ShowBox("Warning! \n This profile was created using version \n" +
                        userUnformattedCurrentValues[version_location] + ", attempt to convert profile?", 255, 255, 0);

                    // A "1" reply parses the file's setup text, checks the device type and
                    // upgrades the byte array. A "2" reply ignores the file and shows the device's
                    // live settings. Any other reply leaves the sliders as they were.
                    if (mbox.Equals("1")) // converted profile 2.1.0
                    {
                        ParseSetupText(userProfileOne.GetSetup);  
                        // split[9] of the setup text must equal the current device type. A
                        // mismatch throws so the catch below shows the error and reloads the
                        // device values.
                        if (deviceChecker != strdeviceType)
                        {
                            throw new Exception();
                        }
                        // This throws when the file's version is not older than the device's,
                        // which also sends control to the catch.
                        UpdateCustomSetupToCurrentVersion(); // 2.1.0
                        ConvertValuesTakenFromESC(userUnformattedCurrentValues);  
                        bool buttonwasused = false;
                        UpdateTrackbarsToShowNewValues(buttonwasused); 
                    }

                    if (mbox.Equals("2")) // keep setup data just the values to reflect active HW
                    {
                        // Reads the settings now on the device and displays them; the file's setup
                        // text fields are not parsed on this path.
                        byte[] currentSettings = GetCurrentSettings(); // 2.1.0
                        ConvertValuesTakenFromESC(currentSettings);    // 2.1.0
                        bool buttonwasused = false;
                        UpdateTrackbarsToShowNewValues(buttonwasused);
                    }
                }
                else
                {
                    // Versions match, so the file's bytes are used unchanged after the same
                    // device-type check.
                    ParseSetupText(userProfileOne.GetSetup);   
                    if (deviceChecker != strdeviceType)
                    {
                        throw new Exception();
                    }
                    ConvertValuesTakenFromESC(userUnformattedCurrentValues);
                    bool buttonwasused = false;
                    UpdateTrackbarsToShowNewValues(buttonwasused);
                }  
            }
            catch
            {
                string mybox = CustomMessageBox.MyMessageBox.ShowBox("Unable to load custom setup values", 192, 192, 192);
                // After any failure the sliders are refilled from the device so the screen never
                // shows half-applied file values.
                PopulateControlsWithESCvalues();
            }
        }

        /// <summary>
        /// Splits the '~'-joined setup string built by formatSetupText. Fields 0 to 8 go to the
        /// setup textboxes, and field 9, the device type, goes to deviceChecker.
        /// </summary>
        public void ParseSetupText(string setuptxt)
        {
			string[] split;  // 18/06/09 this is now a string split, which greatly simplifies the code.

            try
            {
				// The ten-slot array is replaced by Split's result, whose length is one more than
				// the number of '~' characters. For example, "a~b" gives two elements.
				split = new string[10];
				split = setuptxt.Split('~');

				// Fields are assigned in order, so a short string fails partway: with only five
				// fields, split[5] throws after boxes 0 to 4 are already filled. A '~' typed
				// inside any textbox adds a field and shifts every later field, including the
				// device type.
				textBoxSetupVersion.Text = split[0];
				textBoxSetupDriver.Text = split[1];
				textBoxSetupVehicle.Text = split[2];
				textBoxSetupTrackSurface.Text = split[3];
				textBoxSetupBattery.Text = split[4];
				textBoxSetupMotor.Text = split[5];
				textBoxSetupEndbellTiming.Text = split[6];
				textBoxSetupRotor.Text = split[7];
				textBoxSetupGearing.Text = split[8];
                // Set last, so deviceChecker keeps its previous value whenever parsing fails
                // before this line.
                deviceChecker = split[9];
            }
            catch
            {
                // Errors are handled here and not rethrown, so the caller carries on with its
                // device-type check using whatever deviceChecker already held.
                string mybox = CustomMessageBox.MyMessageBox.ShowBox("Setup Values Corrupted", 192, 192, 192);
                PopulateControlsWithESCvalues();
            }
        }

        /// <summary>
        /// Brings an older saved byte array up to the device's firmware. The bytes for settings the
        /// file lacks are taken from defaultvalues, and the file is then stamped with the device
        /// version.
        /// </summary>
        private void UpdateCustomSetupToCurrentVersion()
        {
            /// this will update the custom setup byte values to any newly included settings
            // so this assumes that the USER SELECTED NOT TO USE the setup currently on the esc

            if (userUnformattedCurrentValues[version_location] < Convert.ToInt16(strdeviceVersion)) 
            {
                // These three bytes come from whatever defaultvalues currently holds, so that
                // array must already be filled for the current firmware.
                userUnformattedCurrentValues[bec_voltage] = defaultvalues[bec_voltage];
                userUnformattedCurrentValues[stock_brake_pulse] = defaultvalues[stock_brake_pulse];
                userUnformattedCurrentValues[active_brake] = defaultvalues[active_brake];
                // The cast keeps only the low byte of the version number. For example, 214 stays
                // 214, but 256 would become 0.
                userUnformattedCurrentValues[version_location] = (byte)Convert.ToInt16(strdeviceVersion);
            }
            else
            {
                // Equal or newer saved versions are refused by throwing; the caller's catch turns
                // this into the "Unable to load" message.
                throw new Exception();
            }
        }
        private void buttonSaveProfile_Click(object sender, System.EventArgs e)
        {
            bool export = false;
            DoAllTheStuffThatTheSaveProfileButtonDoes(export);
        }
        
        /// <summary>
        /// Saves the current setup to a profile file. The slider values are converted back to
        /// device bytes, stamped with the firmware version and handed to UserProfile with the setup
        /// text and device type. The export flag is passed through unchanged.
        /// </summary>
        public void DoAllTheStuffThatTheSaveProfileButtonDoes(bool export)
        {
            string formattedUnformattedSetupText = formatSetupText();
            //Now updated to disgard profile 2 as of 2.1.0
            bool discardProfile2 = true;
            // The 100-byte array is replaced by the one ConvertValuesToGiveToESC returns, so its
            // size is set by that method.
            byte[] byteSettingsArrayForSaving = new byte[100];  // assign some memory to this
            // true drops the second profile's values when building the bytes to save.
            byteSettingsArrayForSaving = ConvertValuesToGiveToESC(discardProfile2);
            
            // The version byte is written so a later load can compare it with the device and offer
            // conversion. The cast keeps only the low byte of the parsed number.
            byteSettingsArrayForSaving[version_location] = (byte)Convert.ToInt16(strdeviceVersion); ;

            UserProfile userProfileOne = new UserProfile(formattedUnformattedSetupText, byteSettingsArrayForSaving, strdeviceType);		
            // The form is hidden and the express skin shown for the save dialog, then the normal
            // skins and visibility are restored.
            this.Visible = false; 
            LoadExpressGUISkin();
            userProfileOne.SaveUserProfileData(export);
            LoadGUISkins();
            this.Visible = true;
        }
        
        /// <summary>
        /// Joins the nine setup textboxes and the device type with '~' into ten fields.
        /// ParseSetupText reverses this exactly, with the device type landing at index 9.
        /// </summary>
        private string formatSetupText()
        {
		    string unformattedSetup;
            string[] array = { textBoxSetupVersion.Text,
                        "~",
                        textBoxSetupDriver.Text,
                        "~",
                        textBoxSetupVehicle.Text,
                        "~",
                        textBoxSetupTrackSurface.Text,
                        "~",
                        textBoxSetupBattery.Text,
                        "~",
                        textBoxSetupMotor.Text,
                        "~",
                        textBoxSetupEndbellTiming.Text,
                        "~",
                        textBoxSetupRotor.Text,
                        "~",
                        textBoxSetupGearing.Text,
                        "~",
                        strdeviceType}; 

                // String.Concat treats null entries as empty strings, so an empty textbox still
                // yields an empty field and keeps the field count at ten.
                unformattedSetup = String.Concat(array);   // this will check for null

            return unformattedSetup;
        }

        private void buttonUserProfiles_Click(object sender, System.EventArgs e)
        {
            // Process.Start with a URL string opens it in the system's default handler.
            System.Diagnostics.Process.Start(WEB_SETUPS_URL);
        }
				
		private void buttonOnlineHelp_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(CURRENT_WEB_URL);
        }

        /// <summary>
        /// Runs the delegate on the form's UI thread. From another thread, Invoke blocks until the
        /// call has finished there; on the UI thread the delegate runs directly.
        /// </summary>
        private void InvokeIfRequired(MethodInvoker m)
        {
            if (this.InvokeRequired)
                this.Invoke(m);
            else
                m.Invoke(); 
        }

        /// <summary>
        /// Builds the throttle profile editor on tabPageTP from userThrottleProfileValues. A fresh
        /// StateManager is created with the comm device and this form, and the resulting component
        /// is kept in guiComp and _currentComponents.
        /// </summary>
        public void CreateThrottleProfilePage(int currentThrottleProfile)  // based off form1.CreateTabPages()
        {
            // A new list replaces the old one, so it only ever tracks the component created by
            // this call.
            _currentComponents = new ArrayList();
            StateManager sm = new StateManager(_commDev);
            sm.AddFormReference(this);
            // userThrottleProfileValues must be set before this call; buttonDisplayDefaults
            // assigns it first for this reason.
            guiComp = SettingComponent.GetComponent(sm, userThrottleProfileValues, currentThrottleProfile);
            _currentComponents.Add(guiComp);
            // An earlier component is not removed here; the caller disposes guiComp beforehand so
            // two editors are not stacked on the tab.
            tabPageTP.Controls.Add(guiComp);
        }

        private void UpdateThrottleProfileWindow(int tp)
        {
            if (tp == 1)
            {
            }
        }
    }
}

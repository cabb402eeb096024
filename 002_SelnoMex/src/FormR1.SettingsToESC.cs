/*
 * Turns the settings shown on the form into the 100-byte settings block and the 448-byte throttle
 * table block that the speed controller takes, and sends the throttle block to the device in
 * eight-byte rows. ConvertValuesToGiveToESC creates one zero-filled 100-byte array and passes it
 * through a fixed chain of ConvertValuesToGiveToESC_ helpers. Each helper writes its own slots
 * into that same array and hands it back, so the order of the chain decides which write wins. Many
 * helpers branch on the device type string or on the firmware number parsed from strdeviceVersion,
 * and every helper turns any failure into a bare Exception. The two throttle builders append seven
 * profile arrays into one flat array, which SendThrottleProfileToESC reads back as seven tables of
 * eight rows by eight columns.
 */
namespace SelnoMex {
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;

    public partial class FormR1 : Form {
        /*
        There are 7 tables of throttle profiles. The values of each table are put into a flat 448 byte array for communicating with the ESC.
        */
        private Byte[] ConstructCorrectThrottleDefaultArray() {
            // Holds whichever profile array is being copied on the current pass of the loop.
            Byte[] currentArr;
            // 448 bytes is seven tables of 64 bytes, the same eight rows of eight columns per
            // table that SendThrottleProfileToESC walks; bytes that shorter profiles leave
            // unfilled stay zero.
            Byte[] toRet = new Byte[448];

            // If the profiles together hold more than 448 bytes, the write past the end lands in
            // the catch below and the partly filled array is still returned.
            try {


                // Write cursor into toRet; it is not reset between tables, so each profile is
                // appended straight after the previous one.
                int toRetIndex = 0;

                // Pass i picks table i: passes 0 to 4 take RSprofile1 to RSprofile5, and passes 5
                // and 6 fall through to the default case.
                for (int i = 0; i < 7; i++)//tables
                {

                    switch (i) {
                        case 0:
                        {
                            currentArr = RSprofile1;
                            break;
                        }
                        case 1:
                        {
                            currentArr = RSprofile2;
                            break;
                        }
                        case 2:
                        {
                            currentArr = RSprofile3;
                            break;
                        }
                        case 3:
                        {
                            currentArr = RSprofile4;
                            break;
                        }
                        case 4:
                        {
                            currentArr = RSprofile5;
                            break;
                        }
                        default:
                        {
                            // Tables 5 and 6 both receive a copy of RSprofile3, so with 64-byte
                            // profiles bytes 320 to 447 repeat bytes 128 to 191.
                            currentArr = RSprofile3;
                            break;
                        }
                    }



                    // Copies every byte of the chosen profile in order; with 64-byte profiles,
                    // table 2 fills bytes 128 to 191 of toRet.
                    foreach (Byte myEntry in currentArr)//put the byte into the return array
                    {
                        toRet[toRetIndex] = myEntry;
                        toRetIndex++;
                    }

                }

            }
            catch {
                // Only logged; the caller still receives the array, with zeros wherever copying
                // stopped.
                System.Diagnostics.Debug.WriteLine("Error constructing default throttle values");

            }
            // The same array is returned on success and after a logged failure, so the caller
            // cannot tell the two apart from the result.
            return toRet;



        }

        /// <summary>
        /// Builds a 448-byte throttle block the same way as ConstructCorrectThrottleDefaultArray,
        /// but passes 0 to 4 all copy RScorruptedprofile1 and passes 5 and 6 copy RSprofile3, so
        /// the first five tables hold identical bytes.
        /// </summary>
        private Byte[] ConstructCorruptedThrottleDefaultArray() {
            Byte[] currentArr;
            Byte[] toRet = new Byte[448];

            try {


                // Write cursor shared across all seven tables, as in the correct builder.
                int toRetIndex = 0;

                for (int i = 0; i < 7; i++)//tables
                {

                    switch (i) {
                        case 0:
                        {
                            currentArr = RScorruptedprofile1;
                            break;
                        }
                        case 1:
                        {
                            currentArr = RScorruptedprofile1;
                            break;
                        }
                        case 2:
                        {
                            currentArr = RScorruptedprofile1;
                            break;
                        }
                        case 3:
                        {
                            currentArr = RScorruptedprofile1;
                            break;
                        }
                        case 4:
                        {
                            currentArr = RScorruptedprofile1;
                            break;
                        }
                        default:
                        {
                            // The last two tables come from RSprofile3, so they match tables 5 and
                            // 6 of the correct builder.
                            currentArr = RSprofile3;
                            break;
                        }
                    }



                    // Appends the chosen profile at the cursor; with 64-byte profiles, table 4
                    // fills bytes 256 to 319.
                    foreach (Byte myEntry in currentArr)//put the byte into the return array
                    {
                        toRet[toRetIndex] = myEntry;
                        toRetIndex++;
                    }

                }

            }
            catch {
                // Only logged; the partly filled array is still returned below.
                System.Diagnostics.Debug.WriteLine("Error constructing default throttle values");

            }
            return toRet;
        }


        ///<summary>
        /// Sends the throttle profile tables to the ESC in rows of eight values.
        ///</summary>
        /// <param name="vals">throttle profile values</param>
        private void SendThrottleProfileToESC(Byte[] vals) {
            // Seven tables of eight rows by eight columns give the 448 bytes that the two builders
            // produce.
            Int32 numTables = 7;
            Int32 colNum = 8;
            Int32 rowNum = 8;
            // Read position in vals; it advances once per byte across all tables and reaches 448
            // after the last row.
            Int32 inputArrayPos = 0;
            // One row buffer is allocated once and refilled for every row before each send.
            Byte[] smallByteArray = new Byte[colNum];
            // Row number on the device side, running from 0 for the first row of table 0 to 55 for
            // the last row of table 6; table t row r is sent as t*8+r, so table 2 row 3 goes to
            // row 19.
            Int32 commDevTablePos = 0;


            // Other code reading this flag sees false while rows are being sent; it goes back to
            // true however the send ends.
            checkConnection = false;


            // Only a FormatException is handled here; any other exception, such as an index error
            // when vals holds fewer than 448 bytes, leaves the method after checkConnection is set
            // again.
            try {
                //this will loop through the 2-dimensional array and send it the the ESC
                for (Int32 i = 0; i < numTables; i++) {
                    for (Int32 j = 0; j < rowNum; j++) {
                        //get smaller array from full array
                        for (Int32 k = 0; k < colNum; k++) {
                            // Byte k of row j in table i comes from vals[i*64 + j*8 + k]; for
                            // example table 1, row 2, column 3 reads vals[83].
                            smallByteArray[k] = vals[inputArrayPos];
                            inputArrayPos++;
                        }


                        // Sends one row of eight values to row commDevTablePos; the last argument
                        // is 0 for every row.
                        _commDev.SetThrottleValues(commDevTablePos, smallByteArray, 0);
                        commDevTablePos++;
                    }
                }
            }
            catch (FormatException) {
                System.Diagnostics.Debug.WriteLine("Unable to save settings! Verify ESC connected.");
                // Set here as well as in the finally block.
                checkConnection = true;
            }
            finally {
                // Reached after a successful send and after any failure alike.
                checkConnection = true;
            }


        }



        ///<summary>
        ///<para>This is the method used to convert all of the values on the GUI into the format that
        ///    the device is looking for.</para>
        ///<para>Format conversion values are part of each method</para>
        ///</summary>
        ///<param name="mergeWithUserVals">If true then the user values are merged, otherwise the defaults are loaded</param>
        ///<returns>Array of Byte to communicate to the ESC</returns>
        private Byte[] ConvertValuesToGiveToESC(Boolean mergeWithUserVals) {
            // Custom_Profiles runs before Sensored_Only because Sensored_Only reads the
            // timing_profile slot that Custom_Profiles writes, and Load_Defaults or
            // Merge_User_Values runs last so it works on everything the other helpers wrote.
            try {
                // Starts zero-filled; every helper writes into this same array and returns it, so
                // slots no helper touches stay zero until the final defaults or merge step.
                Byte[] arrayToCreateAndReturn = new Byte[100];

                //drag_brake to ESC - drag_brake
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Drag_Brake(arrayToCreateAndReturn);

                //shift_advance_custom_1 and shift_advance to ESC - timing advance
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Timing_Advance(arrayToCreateAndReturn);

                //Brake_ to ESC - brake_throttle_shift
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Brake_Strength(arrayToCreateAndReturn);

                //Reverse_ to ESC - reverse_throttle_shift
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Reverse_Strength(arrayToCreateAndReturn);

                //fore_throttle_profile to ESC - selectedThrottleProfile
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Throttle_Profile(arrayToCreateAndReturn);

                //center_pad to ESC - Neutral_
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Neutral_Width(arrayToCreateAndReturn);

                //v_cutoff to ESC - Voltage_
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Voltage_Cutoff(arrayToCreateAndReturn);


                //brake_type to ESC - Brake_Type
                //motor_type to ESC - Motor_Type
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Motor_Type(arrayToCreateAndReturn);

                //punch_control to ESC - currentLimit
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Current_Limit(arrayToCreateAndReturn);
                
                //anti_drag_max to ESC - Push Control
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Push_Control(arrayToCreateAndReturn);


                //timing_profile to ESC - custom profiles
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Custom_Profiles(arrayToCreateAndReturn);

                //Sensored_only (sens_only)
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Sensored_Only(arrayToCreateAndReturn);

                //sensor_boost_timing_custom_1 and sensor_boost_timing_custom_2  to ESC - boost
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Boost(arrayToCreateAndReturn);

                //checkBoxMotorReverse to ESC - Direction
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Motor_Direction(arrayToCreateAndReturn);

                //turbo_boost_custom_1 and turbo_boost_custom_2 to ESC - Turbo Boost
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Turbo_Boost(arrayToCreateAndReturn);

                //timing_mix to ESC - Timmix
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Timing_Mix(arrayToCreateAndReturn);

                //One Cell Mode
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_One_Cell_Mode(arrayToCreateAndReturn);


                //Turbo_delay_custom_1 and Turbo_delay_custom_2 and ramp_custom_1 and ramp_custom_2 and start_custom_1 and start_custom_2 to ESC - Turbo Ramp and Turbo Start
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Turbo_Ramp_And_RPM(arrayToCreateAndReturn);


                //Throttle_Minimum to ESC - Throttle_Minimum
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Throttle_Minimum(arrayToCreateAndReturn);

                //Brake_Minimum to ESC - Brake_Minimum
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Brake_Minimum(arrayToCreateAndReturn);

                //Stock Brake Resistors to ESC - Stock_Bake_Resistors
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Stock_Brakes_Enabled(arrayToCreateAndReturn);

                //BEC_Voltage to ESC - BEC_Voltage
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_BEC_Voltage(arrayToCreateAndReturn);

                //Active_Brake to ESC - Active_Brake
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Active_Brake(arrayToCreateAndReturn);

                //Active_Brake_Duration to ESC - Active_Brake_Duration
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Brake_Duration(arrayToCreateAndReturn);

                //Logging to ESC - Logging
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_Logging(arrayToCreateAndReturn);

                //FanTemp to ESC - FanTemp
                arrayToCreateAndReturn = ConvertValuesToGiveToESC_FanTemp(arrayToCreateAndReturn);

                //Load Default Values, if true then load the defaults values
                //Else merge user values
                if (!mergeWithUserVals) {
                    // Used when mergeWithUserVals is false; as the last step it receives the array
                    // already filled by every helper above.
                    arrayToCreateAndReturn = ConvertValuesToGiveToESC_Load_Defaults(arrayToCreateAndReturn);
                }
                else {
                    // Used when mergeWithUserVals is true, again as the last step over the fully
                    // built array.
                    arrayToCreateAndReturn = ConvertValuesToGiveToESC_Merge_User_Values(arrayToCreateAndReturn);
                }

                // The array returned here is the one created at the top, changed in place by every
                // helper in the chain.
                return arrayToCreateAndReturn;
            }
            catch {

                // Any failure in any helper lands here, because each helper rethrows its own
                // failure as a bare Exception.
                Int32 shortType = 2; //type of message box to create
                String popupMessage;

                // Shows the failure to the user before the exception leaves; the last three
                // arguments are passed as 192, 192, 192.
                popupMessage = CustomMessageBox.MyMessageBox.ShowBox(shortType, "Unable to save selected values!!", 192, 192, 192);

                // Rethrows as a plain Exception, so callers cannot tell which setting failed or
                // why and must treat every conversion failure alike.
                throw new Exception("unable to convert");
            }
        }

        /// <summary>
        /// Scales lblDB by 2.55 into the drag_brake slot, so 100 maps to 255 and 40 maps to 102.
        /// </summary>
        private Byte[] ConvertValuesToGiveToESC_Drag_Brake(Byte[] vals) {
            // The new array is replaced at once by vals, so the method writes into and returns the
            // caller's own array rather than a copy; every helper below does the same.
            Byte[] toRet = new Byte[100];
            toRet = vals;

            try {
                // Convert.ToInt16 rounds a double half to even before the Byte cast, so lblDB 30
                // gives 76.5, which becomes 76.
                Int64 getNewUserDragBrakeValue = System.Convert.ToInt16(lblDB * 2.55);
                Byte dragBrakeValue = ((Byte)getNewUserDragBrakeValue);

                // The slot is written before the check below, which tests the Byte value already
                // stored.
                toRet[drag_brake] = dragBrakeValue;

                if (dragBrakeValue > 0xFF) {
                    dragBrakeValue = 0xFF;
                    toRet[drag_brake] = dragBrakeValue;
                }
            }
            catch {
                Debug.WriteLine("Unable to Back Convert Drag Brake Value");
                // The failure leaves as a bare Exception, which the catch in
                // ConvertValuesToGiveToESC turns into a message box.
                throw new Exception();
            }

            return toRet;
        }

        /// <summary>
        /// Maps both custom timing advance settings onto a descending scale of 221 minus 2.2 per
        /// step, so lblTA 0 gives 221 (0xDD), 10 gives 199 and 100 gives 1.
        /// </summary>
        private Byte[] ConvertValuesToGiveToESC_Timing_Advance(Byte[] vals) {
            Byte[] toRet = new Byte[100];
            toRet = vals;

            try {
                //for first custom timing advance
                Int64 getNewUserTimingAdvanceValue = System.Convert.ToInt16(221 - (lblTA * 2.2));
                // A negative result wraps in the cast: lblTA 101 gives -1.2, rounds to -1 and
                // becomes 255 as a Byte.
                Byte timingAdvanceValue = ((Byte)getNewUserTimingAdvanceValue);

                // A result of 0, or one above 221 after the cast, is replaced by 0xDD, the same
                // byte lblTA 0 produces; the 255 from lblTA 101 therefore ends as 0xDD.
                if (timingAdvanceValue > 0xDD || timingAdvanceValue < 0x01) {
                    timingAdvanceValue = 0xDD;
                }

                // The first custom slot is stored only after the range check, unlike the drag
                // brake slot above.
                toRet[shift_advance_custom_1] = timingAdvanceValue;

                //for second custom timing advance
                getNewUserTimingAdvanceValue = System.Convert.ToInt16(221 - (lblTA2 * 2.2));
                // Same formula and the same 0xDD replacement for the second custom slot, using
                // lblTA2.
                timingAdvanceValue = ((Byte)getNewUserTimingAdvanceValue);

                if (timingAdvanceValue > 0xDD || timingAdvanceValue < 0x01) {
                    timingAdvanceValue = 0xDD;
                }

                toRet[shift_advance_custom_2] = timingAdvanceValue;
            }
            catch {
                Debug.WriteLine("Unable to Back Convert Timing Advance Value");
                throw new Exception();
            }

            return toRet;

        }

        /// <summary>
        /// Scales lblBS by 1.28 so that 100 gives 0x80 (128) and 50 gives 64, and caps anything
        /// above 0x80 after the cast at 0x80.
        /// </summary>
        private Byte[] ConvertValuesToGiveToESC_Brake_Strength(Byte[] vals) {
            Byte[] toRet = new Byte[100];
            toRet = vals;

            try {
                Int64 getNewUserBrakeStrgthValue = System.Convert.ToInt16(lblBS * 1.28);
                Byte brakeStrgthValue = ((Byte)getNewUserBrakeStrgthValue);

                if (brakeStrgthValue > 0x80) {
                    brakeStrgthValue = 0x80;
                }

                toRet[brake_throttle_shift] = brakeStrgthValue;
            }
            catch {
                Debug.WriteLine("Unable to Back Convert Brake Strength Value");
                throw new Exception();
            }

            return toRet;
        }

        /// <summary>
        /// Same 1.28 scale and 0x80 cap as the brake strength, applied to lblRS and stored in
        /// reverse_throttle_shift; lblRS 25 gives 32.
        /// </summary>
        private Byte[] ConvertValuesToGiveToESC_Reverse_Strength(Byte[] vals) {
            Byte[] toRet = new Byte[100];
            toRet = vals;

            try {
                Int64 getNewUserRevStrgthValue = System.Convert.ToInt16(lblRS * 1.28);
                Byte revStrgthValue = ((Byte)getNewUserRevStrgthValue);

                if (revStrgthValue > 0x80) {
                    revStrgthValue = 0x80;
                }

                toRet[reverse_throttle_shift] = revStrgthValue;
            }
            catch {
                Debug.WriteLine("Unable to Back Convert Reverse Strength Value");
                throw new Exception();
            }

            return toRet;
        }

        private Byte[] ConvertValuesToGiveToESC_Throttle_Profile(Byte[] vals) {
            Byte[] toRet = new Byte[100];
            toRet = vals;

            // strdeviceVersion must parse as a whole number that fits Int16; otherwise the parse
            // error is turned into a bare Exception by the catch below.
            try {
                //gets the device version
                Int32 getNewVersion = System.Convert.ToInt16(this.strdeviceVersion);

                Byte throttleProfileVal;

                // From version 214 the profile comes from selectedThrottleProfile, which is stored
                // without further scaling; older versions take lblTP.
                if (getNewVersion >= 214) {
                    /*The selectedThrottleProfile variable holds the ALREADY transformed value*/

                    throttleProfileVal = ((Byte)selectedThrottleProfile);

                    // A value outside TPMIN to TPMAX is replaced by 3, here and in the
                    // older-version branch.
                    if (throttleProfileVal > TPMAX || throttleProfileVal < TPMIN) {
                        /*if the throttle profile is garbage, set to default - "3"*/
                        throttleProfileVal = DEF_TP;
                    }

                    // Only fore_throttle_profile is written; the throttle tables themselves are
                    // sent separately by SendThrottleProfileToESC.
                    toRet[fore_throttle_profile] = throttleProfileVal;
                }
                else {
                    //pre-3D throttle profile
                    throttleProfileVal = ((Byte)lblTP);

                    // Same TPMIN to TPMAX check and fallback to 3 as the newer branch, applied to
                    // lblTP.
                    if (throttleProfileVal > TPMAX || throttleProfileVal < TPMIN) {
                        /*if the throttle profile is garbage, set to default - "3"*/
                        throttleProfileVal = DEF_TP;
                    }

                    toRet[fore_throttle_profile] = throttleProfileVal;
                }
            }
            catch {
                Debug.WriteLine("Unable to Back Convert Throttle Profile Value");
                throw new Exception();
            }

            return toRet;
        }

        /// <summary>
        /// Adds a fixed offset of 60 to lblNW, so 0 gives 60 and 40 gives 100, and caps the stored
        /// byte at 0xA0 (160), which lblNW 100 reaches exactly.
        /// </summary>
        private Byte[] ConvertValuesToGiveToESC_Neutral_Width(Byte[] vals) {
            Byte[] toRet = new Byte[100];
            toRet = vals;

            try {
                Int64 getNewUserNeutralWidthVal = System.Convert.ToInt16(lblNW + 60);
                Byte neutralWidthVal = ((Byte)getNewUserNeutralWidthVal);

                if (neutralWidthVal > 0xA0) {
                    neutralWidthVal = 0xA0;
                }

                toRet[center_pad] = neutralWidthVal;
            }
            catch {
                Debug.WriteLine("Unable to Back Convert Neutral Width Value");
                throw new Exception();
            }


            return toRet;
        }

        /// <summary>
        /// lblVC is the selected cutoff option; each device type maps options 0 upward to its own
        /// fixed codes in v_cutoff, writes 0xFE for its custom option, and separately derives
        /// custom_v_cutoff from a numeric up-down box.
        /// </summary>
        private Byte[] ConvertValuesToGiveToESC_Voltage_Cutoff(Byte[] vals) {
            Byte[] toRet = new Byte[100];
            toRet = vals;

            try {
                // lblVC is rounded to a whole option number before the switches below pick a case.
                Int64 getNewUserVoltCutoffVal = System.Convert.ToInt16((lblVC));

                Byte voltCutoffVal;

                // Device type strings are matched exactly and case-sensitively; any type not
                // listed in these branches falls to the last else.
                if (strdeviceType.Equals("80TM"))
                {
                  
                    // Options 0 to 3 here copy custom_v_cutoff from userUnformattedCurrentValues,
                    // but the block after this switch overwrites that slot for every option.
                    switch (getNewUserVoltCutoffVal)
                    {
                        case 0:
                            {
                                voltCutoffVal = 0x01;
                                toRet[v_cutoff] = voltCutoffVal;
                                toRet[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                                break;
                            }
                        case 1:
                            {
                                voltCutoffVal = 0x2C;
                                toRet[v_cutoff] = voltCutoffVal;
                                toRet[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                                break;
                            }
                        case 2:
                            {
                                voltCutoffVal = 0x55;
                                toRet[v_cutoff] = voltCutoffVal;
                                toRet[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                                break;
                            }
                        case 3:
                            {
                                voltCutoffVal = 0x7E;
                                toRet[v_cutoff] = voltCutoffVal;
                                toRet[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                                break;
                            }
                        // Counts 0.07 steps above VC_VOLT_MIN and adds VC_MINIMUM; for example, a
                        // box value 0.14 above VC_VOLT_MIN gives VC_MINIMUM + 2.
                        case 4:
                            {
                                /*For custom voltage cut off*/
                                //we now need to convert the double from whatever it actually is to what it needs to be
                                int voltMinToESCFormat = System.Convert.ToInt16(VC_VOLT_MIN / 0.07);
                                decimal fromWhatToWhatToDivideInTwo = (decimal)0.07;
                                // The box value and VC_VOLT_MIN are each rounded to whole steps
                                // before subtracting, so the result counts whole steps, not
                                // fractions.
                                int formatToRun = System.Convert.ToInt16(numericUpDown1.Value / fromWhatToWhatToDivideInTwo);

                                Int64 valForESC = (formatToRun - voltMinToESCFormat) + VC_MINIMUM;

                                System.Diagnostics.Debug.WriteLine(valForESC, "VC going to R1");

                                voltCutoffVal = (Byte)valForESC;
                                // The custom option always puts 0xFE in v_cutoff; the checks at
                                // the end of the method leave a 0xFE value alone.
                                toRet[v_cutoff] = 0xFE;
                                toRet[custom_v_cutoff] = voltCutoffVal;

                                break;
                            }
                        // Any option number outside 0 to 4 is treated like option 0.
                        default:
                            {
                                //just in case they tried to enter some custom value for some crazy reason
                                voltCutoffVal = 0x01;
                                toRet[v_cutoff] = voltCutoffVal;
                                toRet[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                                break;
                            }
                    }

                    //regardless of the selection, have to be able to handle the custom VC
                    int voltMinToESCFormat2 = System.Convert.ToInt16(VC_VOLT_MIN / 0.07);
                    decimal fromWhatToWhatToDivideInTwo2 = (decimal)0.07;
                    int formatToRun2 = System.Convert.ToInt16(numericUpDown1.Value / fromWhatToWhatToDivideInTwo2);

                    Int64 valForESC2 = (formatToRun2 - voltMinToESCFormat2) + VC_MINIMUM;

                    System.Diagnostics.Debug.WriteLine(valForESC2, "VC going to ESC");

                    // The Int64 result is cast straight to Byte; in this branch it is not checked
                    // against a ceiling before it is stored.
                    voltCutoffVal = (Byte)valForESC2;

                    toRet[custom_v_cutoff] = voltCutoffVal;
                }
                else if (strdeviceType.Equals("8STM"))
                {
                    //transform the custom VC value
                    switch (getNewUserVoltCutoffVal)
                    {
                        // 8STM has options 0 to 4; unlike the 80TM branch, its cases write only
                        // v_cutoff.
                        case 0:
                            {
                                voltCutoffVal = 0x01;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 1:
                            {
                                voltCutoffVal = 0x2e;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 2:
                            {
                                voltCutoffVal = 0x5C;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 3:
                            {
                                voltCutoffVal = 0x8B;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        // Option 4 only sets v_cutoff to 0xFE here; the custom byte is computed
                        // after the switch for every option.
                        case 4:
                            {
                                /*For custom voltage cut off*/
                                voltCutoffVal = 0xFE;

                                toRet[v_cutoff] = voltCutoffVal;
                                break;
                            }
                        default:
                            {
                                //just in case they tried to enter some custom value for some crazy reason
                                voltCutoffVal = 0x01;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                    }

                    //using the double they propose to use as their cut off voltage, find out what should be used as the new hex
                    
                    decimal fromWhatToWhatToDivideInTwo = (decimal)0.07;
                    // Same 0.07 step from VC_VOLT_MIN and VC_MINIMUM base as the 80TM branch, so
                    // the two types produce the same custom byte for the same box value.
                    int formatToRun = System.Convert.ToInt16(numericUpDown1.Value / fromWhatToWhatToDivideInTwo);

                    int voltMinToESCFormat = System.Convert.ToInt16(VC_VOLT_MIN / 0.07);

                    Int64 valForESC = (formatToRun - voltMinToESCFormat) + VC_MINIMUM;

                    System.Diagnostics.Debug.WriteLine(valForESC, "VC going to RS");

                    voltCutoffVal = (Byte)valForESC;

                    toRet[custom_v_cutoff] = voltCutoffVal;

                   
                }
                else if (strdeviceType.Equals("R2TM") || strdeviceType.Equals("RPTM"))
                 {
                    // The R2TM and RPTM types share one table of option codes.
                    switch (getNewUserVoltCutoffVal)
                    {
                        case 0:
                            {
                                voltCutoffVal = 0x01;
                                toRet[v_cutoff] = voltCutoffVal;
                                break;
                            }
                        case 1:
                            {
                                voltCutoffVal = 0x2e;
                                toRet[v_cutoff] = voltCutoffVal;
                                break;
                            }
                        case 2:
                            {
                                voltCutoffVal = 0x63;
                                toRet[v_cutoff] = voltCutoffVal;
                                break;
                            }
                        case 3:
                            {
                                voltCutoffVal = 0x94;
                                toRet[v_cutoff] = voltCutoffVal;
                                break;
                            }
                        case 4:
                            {
                                voltCutoffVal = 0xFE;
                                toRet[v_cutoff] = voltCutoffVal;
                                break;
                            }
                        default:
                            {
                                voltCutoffVal = 0x01;
                                toRet[v_cutoff] = voltCutoffVal;
                                break;
                            }
                    }

                    //both of these devices use 0.061
                    decimal fromWhatToWhatToDivideInTwo = (decimal)0.061;
                    // Uses a 0.061 step from VC_VOLT_MIN; a box value 0.61 above the minimum gives
                    // VC_MINIMUM + 10.
                    int formatToRun = System.Convert.ToInt16(numericUpDown1.Value / fromWhatToWhatToDivideInTwo);

                    int voltMinToESCFormat = System.Convert.ToInt16(VC_VOLT_MIN / 0.061);

                    Int64 valForESC = (formatToRun - voltMinToESCFormat) + VC_MINIMUM;
                    System.Diagnostics.Debug.WriteLine(valForESC, "VC going to RS Gen2");
                    // Results of 0xFD and above are held at 0xFD, so a large box value cannot
                    // reach 0xFE or 0xFF in custom_v_cutoff.
                    if (valForESC >= 0xFD)
                    {
                        //clip the custom voltage cut off
                        valForESC = 0xFD;
                    }

                    voltCutoffVal = (Byte)valForESC;

                    toRet[custom_v_cutoff] = voltCutoffVal;
                }
                else if (strdeviceType.Equals("MSTM"))
                {
                    // MSTM has eight options, 0 to 7, with options 0 and 1 both giving 0x01 and
                    // option 7 giving 0xFE.
                    switch (getNewUserVoltCutoffVal)
                    {
                        case 0:
                            {
                                voltCutoffVal = 0x01;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 1:
                            {
                                voltCutoffVal = 0x01;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 2:
                            {
                                voltCutoffVal = 0x34;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 3:
                            {
                                voltCutoffVal = 0x4E;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 4:
                            {
                                voltCutoffVal = 0x68;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 5:
                            {
                                voltCutoffVal = 0x83;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 6:
                            {
                                voltCutoffVal = 0x9D;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 7:
                            {
                                voltCutoffVal = 0xFE;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        default:
                            {
                                voltCutoffVal = 0x01;
                                toRet[v_cutoff] = voltCutoffVal;
                                break;
                            }
                    }

                    decimal fromWhatToWhatToDivideInTwo = (decimal)0.115;
                    // This type reads numericUpDown2 instead of numericUpDown1, with a 0.115 step
                    // from VC_VOLT_MIN and VC_MINIMUM_RX8 as the base; 0.23 above the minimum
                    // gives VC_MINIMUM_RX8 + 2.
                    int formatToRun = System.Convert.ToInt16(numericUpDown2.Value / fromWhatToWhatToDivideInTwo);

                    int voltMinToESCFormat = System.Convert.ToInt16(VC_VOLT_MIN / 0.115);

                    Int64 valForESC = (formatToRun - voltMinToESCFormat) + VC_MINIMUM_RX8;

                    System.Diagnostics.Debug.WriteLine(valForESC, "VC going to RX8");

                    voltCutoffVal = (Byte)valForESC;

                    toRet[custom_v_cutoff] = voltCutoffVal;
                }
                else if (strdeviceType.Equals("M2TM"))
                {
                    // M2TM also has eight options, with 0xFE at option 7 and a distinct code for
                    // each of options 0 to 6.
                    switch (getNewUserVoltCutoffVal)
                    {
                        case 0:
                            {
                                voltCutoffVal = 0x01;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 1:
                            {
                                voltCutoffVal = 0x25;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 2:
                            {
                                voltCutoffVal = 0x3B;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 3:
                            {
                                voltCutoffVal = 0x58;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 4:
                            {
                                voltCutoffVal = 0x75;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 5:
                            {
                                voltCutoffVal = 0x93;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 6:
                            {
                                voltCutoffVal = 0xB0;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 7:
                            {
                                voltCutoffVal = 0xFE;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        default:
                            {
                                voltCutoffVal = 0x01;
                                toRet[v_cutoff] = voltCutoffVal;
                                break;
                            }
                    }

                    decimal fromWhatToWhatToDivideInTwo = (decimal)0.1;
                    int formatToRun = System.Convert.ToInt16(numericUpDown2.Value / fromWhatToWhatToDivideInTwo);

                    // Uses its own pair of constants, VC_VOLT_MIN_RX8G2 and VC_MINIMUM_RX8G2, with
                    // a 0.1 step; a box value 1.0 above VC_VOLT_MIN_RX8G2 gives VC_MINIMUM_RX8G2 +
                    // 10.
                    int voltMinToESCFormat = System.Convert.ToInt16(VC_VOLT_MIN_RX8G2 / 0.1);

                    Int64 valForESC = (formatToRun - voltMinToESCFormat) + VC_MINIMUM_RX8G2;

                    System.Diagnostics.Debug.WriteLine(valForESC, "VC going to RX8");

                    voltCutoffVal = (Byte)valForESC;

                    toRet[custom_v_cutoff] = voltCutoffVal;
                }
                else
                {
                    // Every other type has options 0 to 4, where 0 and 1 both give 0x01 and 4
                    // gives 0xFE.
                    switch (getNewUserVoltCutoffVal)
                    {
                        case 0:
                            {
                                voltCutoffVal = 0x01;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 1:
                            {
                                voltCutoffVal = 0x01;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 2:
                            {
                                voltCutoffVal = 0x37;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 3:
                            {
                                voltCutoffVal = 0x53;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                        case 4:
                            {
                                voltCutoffVal = 0xFE;
                                toRet[v_cutoff] = voltCutoffVal;


                                break;
                            }
                        default:
                            {
                                voltCutoffVal = 0x01;
                                toRet[v_cutoff] = voltCutoffVal;

                                break;
                            }
                    }

                    // This branch scales numericUpDown1 by a fixed factor instead of counting
                    // steps from a minimum.
                    decimal fromWhatToWhatToDivideInTwo = 9.17562724012m;

                    decimal answer = 0;
                    answer = decimal.Multiply(numericUpDown1.Value, fromWhatToWhatToDivideInTwo);

                    // Adding 0.5 and cutting off the fraction rounds to the nearest step: 3.4 times
                    // the factor is about 31.197, plus 0.5 is about 31.697, which gives 31.
                    int formatToRun = (int)(answer + 0.5m);

                    Debug.WriteLine(formatToRun, "VC going to RSX");

                    voltCutoffVal = (Byte)formatToRun;

                    toRet[custom_v_cutoff] = voltCutoffVal;
                }

                // At this point voltCutoffVal holds the byte last assigned in the branch taken,
                // which is the custom_v_cutoff value, and these two checks write only to the
                // v_cutoff slot.
                if (voltCutoffVal > VC_MAXIMUM && voltCutoffVal != 0xFE) {
                    voltCutoffVal = (Byte)VC_MAXIMUM;
                    toRet[v_cutoff] = voltCutoffVal;
                }

                // Only zero is below 0x01, so this check acts only when that byte is zero.
                if (voltCutoffVal < 0x01) {
                    voltCutoffVal = 0x01;
                    toRet[v_cutoff] = voltCutoffVal;
                }
				

            }
            catch {
                Debug.WriteLine("Unable to Back Convert Voltage Cutoff Value");
                throw new Exception();
            }

            return toRet;
        }

        /// <summary>
        /// lblMT picks one of seven brake_type and motor_type pairs; options 0 and 3, and any
        /// number outside 0 to 6, all give brake_type 0x03 with motor_type 0x02.
        /// </summary>
        private Byte[] ConvertValuesToGiveToESC_Motor_Type(Byte[] vals) {
            Byte[] toRet = new Byte[100];
            toRet = vals;

            try {
                // Rounded to a whole option number before the switch.
                Int64 getNewUserBrakeTypeVal = System.Convert.ToInt16(lblMT);

                switch (getNewUserBrakeTypeVal) {
                    case 0: {
                        toRet[brake_type] = 0x03;
                        toRet[motor_type] = 0x02;
                        break;
                    }
                    case 1: {
                        toRet[brake_type] = 0x01;
                        toRet[motor_type] = 0x02;
                        break;
                    }
                    case 2: {
                        toRet[brake_type] = 0x02;
                        toRet[motor_type] = 0x02;
                        break;
                    }
                    case 3: {
                        toRet[brake_type] = 0x03;
                        toRet[motor_type] = 0x02;
                        break;
                    }
                    // Option 4 is the only choice that writes motor_type 0x00.
                    case 4: {
                        toRet[brake_type] = 0x01;
                        toRet[motor_type] = 0x00;
                        break;
                    }
                    // Options 5 and 6 share motor_type 0x01 and differ only in brake_type.
                    case 5: {
                        toRet[brake_type] = 0x03;
                        toRet[motor_type] = 0x01;
                        break;
                    }
                    case 6: {
                        toRet[brake_type] = 0x02;
                        toRet[motor_type] = 0x01;
                        break;
                    }
                    default: {
                        toRet[brake_type] = 0x03;
                        toRet[motor_type] = 0x02;
                        break;
                    }
                }
            }
            catch {
                Debug.WriteLine("Unable to Back Convert Motor Type Value");
                throw new Exception();
            }

            return toRet;
        }

        /// <summary>
        /// Maps lblCL to 4 plus one step per 2.5 units, so 50 gives 24, and keeps the result
        /// between 0x08 and 0x2C (8 to 44).
        /// </summary>
        private Byte[] ConvertValuesToGiveToESC_Current_Limit(Byte[] vals) {
            Byte[] toRet = new Byte[100];
            toRet = vals;

            try {
                 Byte currentLimitVal;

                // Only the R2TM, RPTM and 8XTM types store 0xFF for a setting of exactly 100; on
                // other types 100 gives 100 / 2.5 + 4 = 44, which equals the 0x2C cap.
                if (strdeviceType == "R2TM" || strdeviceType == "RPTM" || strdeviceType == "8XTM") {
                    /*100 turns off the limiter*/
                    if (lblCL == 100) {
                        currentLimitVal = 0xff;
                    }
                    else {
                        // Convert.ToInt16 rounds half to even here too, so lblCL 5 gives 6.0 and
                        // lblCL 6 gives 6.4, which rounds to 6.
                        Int64 getNewUserCurrentLimitVal = System.Convert.ToInt16(lblCL / 2.5 + 4);
                        currentLimitVal = ((Byte)getNewUserCurrentLimitVal);


                        if (currentLimitVal >= 0x2c) {
                            currentLimitVal = 0x2c;
                        }

                        // Settings below 10 give less than 8 and are raised to 0x08; for example 0
                        // gives 4, then 8.
                        if (currentLimitVal < 0x08) {
                            currentLimitVal = 0x08;
                        }
                    }
                }
                else {
                    Int64 getNewUserCurrentLimitVal = System.Convert.ToInt16(lblCL / 2.5 + 4);
                    currentLimitVal = ((Byte)getNewUserCurrentLimitVal);

                    if (currentLimitVal >= 0x2c) {
                        currentLimitVal = 0x2c;
                    }

                    if (currentLimitVal < 0x08) {
                        currentLimitVal = 0x08;
                    }
                }


             

                // Whichever branch ran, exactly one byte goes to punch_control.
                toRet[punch_control] = currentLimitVal;
            }
            catch {
                Debug.WriteLine("Unable to Back Convert Current Limit Value");
                throw new Exception();
            }

            return toRet;
        }

        /// <summary>
        /// Scales lblPC by 2.2 into anti_drag_max, so 45 gives 99 and 100 gives 220 (0xDC), which
        /// is also the cap.
        /// </summary>
        private Byte[] ConvertValuesToGiveToESC_Push_Control(Byte[] vals) {
            Byte[] toRet = new Byte[100];
            toRet = vals;

            try {
                Int64 getNewUserPushControlVal = System.Convert.ToInt16(lblPC * 2.2);
                Byte pushControlVal = ((Byte)getNewUserPushControlVal);

                if (pushControlVal > 0xDC) {
                    pushControlVal = 0xDC;
                }

                toRet[anti_drag_max] = pushControlVal;
            }
            catch {
                Debug.WriteLine("Unable to Back Convert Push Control Value");
                throw new Exception();
            }


            return toRet;
        }


        /// <summary>
        /// Firmware 207 and below stores the checkbox as 0x01 or 0x00 in sensored_only; newer
        /// firmware fills the two per-custom-profile slots instead.
        /// </summary>
        private Byte[] ConvertValuesToGiveToESC_Sensored_Only(Byte[] vals) {
            Byte[] toRet = new Byte[100];
            toRet = vals;

            try {
                //gets the device version
                Int32 getNewVersion = System.Convert.ToInt16(this.strdeviceVersion);

                if (getNewVersion <= 207) {

                    if (checkBoxSensoredOnly.Checked) {
                        toRet[sensored_only] = 0x01;
                    }
                    else if (!checkBoxSensoredOnly.Checked) {
                        toRet[sensored_only] = 0x00;
                    }
                    else {
                        toRet[sensored_only] = userUnformattedCurrentValues[sensored_only];
                    }
                }
                    //if they have settings set for custom mode 1 or 2, then
                    //   we send the values for 1 or 2
                else {
                    // Reads timing_profile from the array being built, so the result depends on
                    // ConvertValuesToGiveToESC_Custom_Profiles having run first in
                    // ConvertValuesToGiveToESC.
                    if (toRet[timing_profile] == TPROMAX - 1) {
                        // With TPROMAX - 1 selected, custom slot 1 takes lblSO from the screen and
                        // slot 2 keeps its value from formattedForTrackbarCurrentUserValues.
                        toRet[sensor_run_only_custom_1] = (Byte)lblSO;
                        toRet[sensor_run_only_custom_2] = (Byte)formattedForTrackbarCurrentUserValues[sensor_run_only_custom_2];
                    }
                    else if (toRet[timing_profile] == TPROMAX) {
                        // With TPROMAX selected the roles swap: slot 2 takes lblSO2 and slot 1
                        // keeps its stored value.
                        toRet[sensor_run_only_custom_2] = (Byte)lblSO2;
                        toRet[sensor_run_only_custom_1] = (Byte)formattedForTrackbarCurrentUserValues[sensor_run_only_custom_1];
                    }
                    else {
                        // For any other profile both slots keep their values from
                        // formattedForTrackbarCurrentUserValues.
                        toRet[sensor_run_only_custom_1] = (Byte)formattedForTrackbarCurrentUserValues[sensor_run_only_custom_1];
                        toRet[sensor_run_only_custom_2] = (Byte)formattedForTrackbarCurrentUserValues[sensor_run_only_custom_2];

                    }
                }

                //The MaxSystems only have 1 mode without sensored motor option
                if (strdeviceType == "MSTM" || strdeviceType == "M2TM") {
                    // For MSTM and M2TM both slots are forced to 0x00 after all the above,
                    // whatever the firmware version.
                    toRet[sensor_run_only_custom_1] = 0x00;
                    toRet[sensor_run_only_custom_2] = 0x00;
                }
            }
            catch {
                Debug.WriteLine("Unable to Back Convert Sensored Only Value");
                throw new Exception();
            }


            return toRet;

        }


        /// <summary>
        /// Maps lblBST and lblBST2 onto a descending scale of MIN_BOOST minus 2.4 per step, so a
        /// setting of 10 gives MIN_BOOST - 24.
        /// </summary>
        private Byte[] ConvertValuesToGiveToESC_Boost(Byte[] vals) {
            Byte[] toRet = new Byte[100];
            toRet = vals;

            try {
                Int64 getNewUserBoostValCustomOne = System.Convert.ToInt16(MIN_BOOST - (lblBST * 2.4));
                Byte boostValCustomOne = ((Byte)getNewUserBoostValCustomOne);

                // A byte outside MAX_BOOST_TESTING to MIN_BOOST is replaced by MAX_BOOST rather
                // than clipped to the nearer limit.
                if (boostValCustomOne < MAX_BOOST_TESTING || boostValCustomOne > MIN_BOOST) {
                    toRet[sensor_boost_timing_custom_1] = (Byte)MAX_BOOST;
                }
                else {
                    toRet[sensor_boost_timing_custom_1] = boostValCustomOne;
                }

                // The second custom slot uses the same formula and the same MAX_BOOST replacement,
                // with lblBST2.
                Int64 getNewUserBoostValCustomTwo = System.Convert.ToInt16(MIN_BOOST - (lblBST2 * 2.4));
                Byte boostValCustomTwo = ((Byte)getNewUserBoostValCustomTwo);

                if (boostValCustomTwo < MAX_BOOST_TESTING || boostValCustomTwo > MIN_BOOST) {
                    toRet[sensor_boost_timing_custom_2] = (Byte)MAX_BOOST;
                }
                else {
                    toRet[sensor_boost_timing_custom_2] = boostValCustomTwo;
                }


            }
            catch {
                Debug.WriteLine("Unable to Back Convert Boost Value");
                throw new Exception();
            }

            return toRet;
        }

        /// <summary>
        /// From version 197 the reverse checkbox sets the direction slot to 0x01 or 0x00; earlier
        /// versions leave direction alone and copy the defaultvalues byte for unknown_11 instead.
        /// </summary>
        private Byte[] ConvertValuesToGiveToESC_Motor_Direction(Byte[] vals) {
            Byte[] toRet = new Byte[100];
            toRet = vals;

            try {
                Int64 getNewVersion = System.Convert.ToInt16(this.strdeviceVersion);

                if (getNewVersion >= 197) {
                    if (checkBoxMotorReverse.Checked) {
                        toRet[direction] = 0x01;
                    }
                    else {
                        toRet[direction] = 0x00;
                    }
                }
                else {
                    toRet[unknown_11] = defaultvalues[unknown_11];
                }
            }
            catch {
                Debug.WriteLine("Unable to Back Convert Motor Direction Value");
                throw new Exception();
            }

            return toRet;
        }

        /// <summary>
        /// Turbo boost uses 3 per step and turbo delay 50 per step, so lblTB 10 gives 30 and lblTD
        /// 2 gives 100.
        /// </summary>
        private Byte[] ConvertValuesToGiveToESC_Turbo_Boost(Byte[] vals) {
            Byte[] toRet = new Byte[100];
            toRet = vals;

            try {
                /*CUSTOM TURBO BOOST 1*/
                Int64 getNewUserTurboBoostValCustomOne = System.Convert.ToInt16(lblTB * 3);
                Byte turboBoostValCustomOne = ((Byte)getNewUserTurboBoostValCustomOne);

                // A boost byte above MAX_TURBO_BOOST is replaced by MIN_TURBO_BOOST rather than
                // capped at the maximum.
                if (turboBoostValCustomOne > MAX_TURBO_BOOST) {
                    toRet[turbo_boost_custom_1] = ((Byte)MIN_TURBO_BOOST);
                }
                else {
                    toRet[turbo_boost_custom_1] = turboBoostValCustomOne;
                }

                /*CUSTOM TURBO BOOST 2*/
                Int64 getNewUserTurboBoostValCustomTwo = System.Convert.ToInt16(lblTB2 * 3);
                Byte turboBoostValCustomTwo = ((Byte)getNewUserTurboBoostValCustomTwo);

                if (turboBoostValCustomTwo > MAX_TURBO_BOOST) {
                    toRet[turbo_boost_custom_2] = ((Byte)MIN_TURBO_BOOST);
                }
                else {
                    toRet[turbo_boost_custom_2] = turboBoostValCustomTwo;
                }

                //turbo delay
                /*CUSTOM TURBO DELAY 1*/
                Int64 getNewUserTurboDelayCustomOne = System.Convert.ToInt16(lblTD * 50);
                Byte turboDelayCustomOne = ((Byte)getNewUserTurboDelayCustomOne);

                // The delay, unlike the boost, is clamped to the nearer limit on both sides: above
                // MAX_TURBO_DEL becomes MAX_TURBO_DEL and below MIN_TURBO_DEL becomes
                // MIN_TURBO_DEL.
                if (turboDelayCustomOne > MAX_TURBO_DEL) {
                    toRet[turbo_delay_custom_1] = ((Byte)MAX_TURBO_DEL);
                }
                else {
                    if (turboDelayCustomOne < MIN_TURBO_DEL) {
                        toRet[turbo_delay_custom_1] = ((Byte)MIN_TURBO_DEL);
                    }
                    else {
                        toRet[turbo_delay_custom_1] = turboDelayCustomOne;
                    }
                }

                /*CUSTOM TURBO DELAY 2*/
                Int64 getNewUserTurboDelayCustomTwo = System.Convert.ToInt16(lblTD2 * 50);
                // Same clamping rules for the second custom slot, using lblTD2.
                Byte turboDelayCustomTwo = ((Byte)getNewUserTurboDelayCustomTwo);

                if (turboDelayCustomTwo > MAX_TURBO_DEL) {
                    toRet[turbo_delay_custom_2] = ((Byte)MAX_TURBO_DEL);
                }
                else {
                    if (turboDelayCustomTwo < MIN_TURBO_DEL) {
                        toRet[turbo_delay_custom_2] = ((Byte)MIN_TURBO_DEL);
                    }
                    else {
                        toRet[turbo_delay_custom_2] = turboDelayCustomTwo;
                    }
                }
            }
            catch {
                Debug.WriteLine("Unable to Back Convert Turbo Boost Value");
                throw new Exception();
            }

            return toRet;

        }

        /// <summary>
        /// Only firmware version 0xCB (203) on an 8STM gets a computed value; every other
        /// combination copies timing_mix from userUnformattedCurrentValues unchanged.
        /// </summary>
        private Byte[] ConvertValuesToGiveToESC_Timing_Mix(Byte[] vals) {
            Byte[] toRet = new Byte[100];
            toRet = vals;

            try {

                //only this known config gets a fixed timing mix, all others keep the user's current value
                Int32 getNewVersion = System.Convert.ToInt16(this.strdeviceVersion);
                if (getNewVersion == (0xCB) && strdeviceType == "8STM")
                {
                    // Convert.ToInt16 rounds 178.5 half to even, giving 178, which is then held
                    // within MIN_TIMING_MIX to MAX_TIMING_MIX.
                    Int64 getNewUserTimingMixValue = System.Convert.ToInt16(178.5);
                    Byte timingMixValue = ((Byte)getNewUserTimingMixValue);

                    // A value at or below the minimum, or at or above the maximum, is stored as
                    // that limit.
                    if (timingMixValue <= MIN_TIMING_MIX) {
                        toRet[timing_mix] = ((Byte)MIN_TIMING_MIX);
                    }
                    else if (timingMixValue >= MAX_TIMING_MIX) {
                        toRet[timing_mix] = ((Byte)MAX_TIMING_MIX);
                    }
                    else {
                        toRet[timing_mix] = timingMixValue;
                    }
                }
                else {
                    toRet[timing_mix] = userUnformattedCurrentValues[timing_mix];
                }
            }
            catch {
                Debug.WriteLine("Unable to Back Convert Timing Mix Value");
                throw new Exception();
            }

            return toRet;
        }

        /// <summary>
        /// On firmware at or above minVersionForThisHotWire the spec mode checkbox forces
        /// timing_profile to 0x00 and otherwise lblTPRO is stored; older firmware leaves the slot
        /// as it was.
        /// </summary>
        private Byte[] ConvertValuesToGiveToESC_Custom_Profiles(Byte[] vals) {
            Byte[] toRet = new Byte[100];
            toRet = vals;

            try {
                Int64 getNewVersion = System.Convert.ToInt16(this.strdeviceVersion);
                /*mod firmwares starting at this one*/
                if (getNewVersion >= minVersionForThisHotWire) {
                    if (checkBoxSpecMode.Checked) {
                        toRet[timing_profile] = 0x00;
                    }
                    else {
                        // The value stored here is what ConvertValuesToGiveToESC_Sensored_Only
                        // later compares with TPROMAX and TPROMAX - 1.
                        toRet[timing_profile] = (Byte)lblTPRO;
                    }
                }
            }
            catch {
                Debug.WriteLine("Unable to Back Convert Custom Profile Value");
                throw new Exception();
            }

            return toRet;

        }
    }
}

/*
 * Handles the ESC tuning form's user actions. Each setting has a trackbar, down and up buttons,
 * and menu items. Scroll handlers store the slider value in an lbl field, write the LED label text
 * and turn that LED red. Buttons and menu items move the slider within its MIN/MAX constants and
 * then call UpdateTrackbarsToShowNewValues. Settings are read through GetCurrentSettings or
 * GetDefaultValuesForFirmwareVersion, then ConvertValuesTakenFromESC, then
 * UpdateTrackbarsToShowNewValues(false). They are written through ConvertValuesToGiveToESC,
 * EraseProgramValues and SendFormattedSettingsToESC. A BackgroundWorker polls _commDev while
 * checkConnection is true and closes the form when the device stops answering.
 */
using SelnoMex;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Xml.Serialization;
using System.ComponentModel;
using CustomMessageBox;
using System.Management;
using System.Diagnostics;
namespace SelnoMex
{
	/// <summary>
	/// Summary description for FormFX.
	/// </summary>
	public partial class FormFX : System.Windows.Forms.Form

	{
		/// <summary>
		/// Runs the firmware update and then restores factory defaults for the key typed into
		/// textBoxDefaultKey. The notice is shown first, and Cancel there ends it with nothing
		/// changed; then the hex files are loaded and UpdateFirmware is called. Only if
		/// UpdateFirmware returns true and IsConnected(5) answers are program values erased and the
		/// defaults fetched, shown and sent back. If UpdateFirmware returns false, the form closes.
		/// </summary>
		private void DoAllTheStuffThatTheUpdateButtonNormallyDoes()
		{
			// The 100-byte buffer is replaced by the array returned from ConvertValuesToGiveToESC,
			// so its initial zeros are never sent.
			byte[] formattedValuesFromDB = new byte[100];

			//Set up a dialog specifically for the update function.
			int theDurationOfTheMessageInSeconds = 7;
			// Blocks on the custom box with a 7 second duration and the style argument 128. The
			// answer is "1" or "2"; "2" leaves the speed control as it is.
			string theResponse = CustomMessageBox.MyMessageBox.ShowBox(theDurationOfTheMessageInSeconds, "Update will restore factory defaults, \n so you will need to recalibrate the \n ESC to your radio. The ESC \n may no longer be compatible with \n older HotWire software installations.", 128);
			if (theResponse.Equals("1")) { }//This is needed so that we wait here until the yes or no button is pressed

			if (theResponse.Equals("2")) { return; }//This is needed so that we wait here until the yes or no button is pressed

			Debug.WriteLine("Using Default Settings");
			// Hex files are loaded here, ahead of the UpdateFirmware call that follows.
			LoadHexFiles();
			if (UpdateFirmware()) //if the firmware update succeeded
			{
				// If the device does not answer after the update, the erase and default restore
				// are skipped. databound and the view-versions button are still set below.
				if (_commDev.IsConnected(5))
				{
					// The version is read before the erase so that strdeviceVersion is current for
					// the later throttle-profile version checks in buttonThrottleProfile_Click and
					// buttonUpdateUserSettings_Click.
					strdeviceVersion = ExtractCurrentVersion();
					_commDev.EraseProgramValues();
					Debug.WriteLine("Erased Program Values");
					// A key box without a number (no version list bound) gives key 0, whose lookup
					// returns the built-in defaults, so the erased speed control still gets
					// settings.
					int.TryParse(textBoxDefaultKey.Text, out defaultkey);
					defaultvalues = GetDefaultValuesForFirmwareVersion(defaultkey);
					// Array assignment copies only the reference, so userUnformattedCurrentValues
					// and defaultvalues now name the same array. A change through one is seen
					// through the other.
					userUnformattedCurrentValues = defaultvalues;
					// Converting and then displaying with false is the same sequence used by
					// buttonDisplayDefaults_Click and buttonGetCurrentValues_Click.
					ConvertValuesTakenFromESC(defaultvalues);
					bool updatingValues = false;
					UpdateTrackbarsToShowNewValues(updatingValues);
					bool mergeWithUserVals = false;
					// Passes false, whereas buttonUpdateUserSettings_Click passes true. The
					// returned bytes are sent right after the erase above.
					formattedValuesFromDB = ConvertValuesToGiveToESC(mergeWithUserVals);
					SendFormattedSettingsToESC(formattedValuesFromDB);

				}

				// With databound true, buttonViewAllVersions_Click skips reloading the version
				// list from GetAllFirmWareVersionsFromDB.
				databound = true;

				// Collapses the extra controls if buttonViewAllVersions_Click had expanded the
				// form.
				if (formIsExpanded)
				{
					ShrinkFormToHideControls();
				}

				// Re-enables the button that buttonViewAllVersions_Click disables after one use.
				if (onlyMostRecentVersionIsInTheDB)
				{
					buttonViewAllVersions.Enabled = true;
				}

			}
			else //firmware update failed
			{
				// A failed firmware update ends the session by closing the form.
				this.Close();
			}

		}//End of method DoAllTheStuffThatTheUpdateButtonNormallyDoes()

		/// <summary>
		/// The scroll handlers all follow one pattern: grey the other LED labels listed, store the
		/// slider value, show a word at the off end or else the number, then turn this LED red.
		/// Example: at DBMIN the label reads "Off", and at 3 it reads "3".
		/// </summary>
		private void trackBarDragBrake_Scroll(object sender, System.EventArgs e)
		{

			labelNeutralWidthLED.BackColor = Color.DimGray;
			labelCurrentLimitLED.BackColor = Color.DimGray;
			labelPushControlLED.BackColor = Color.DimGray;
			labelVoltageCutoffLED.BackColor = Color.DimGray;
			labelThrottleProfileLED.BackColor = Color.DimGray;
			labelReverseTypeLED.BackColor = Color.DimGray;
			labelReverseStrengthLED.BackColor = Color.DimGray;

			int DBReading;
			DBReading = trackBarDragBrake.Value;
			// lblDB keeps the numeric value even when the label text shows "Off".
			lblDB = DBReading;
			System.Diagnostics.Debug.WriteLine(lblDB);
			if (DBReading == DBMIN)
			{
				labelDragBrakeLED.Text = "Off";
			}
			else
			{
				labelDragBrakeLED.Text = DBReading.ToString();


			}
			labelDragBrakeLED.BackColor = Color.Red;
		}//End of method trackBarDragBrake_Scroll()

		/// <summary>
		/// Neutral width shows "Min" rather than "Off" at its lowest position, NWMIN.
		/// </summary>
		private void trackBarNeutralWidth_Scroll(object sender, System.EventArgs e)
		{
			labelDragBrakeLED.BackColor = Color.DimGray;
			labelCurrentLimitLED.BackColor = Color.DimGray;
			labelPushControlLED.BackColor = Color.DimGray;
			labelVoltageCutoffLED.BackColor = Color.DimGray;
			labelThrottleProfileLED.BackColor = Color.DimGray;
			labelReverseTypeLED.BackColor = Color.DimGray;
			labelReverseStrengthLED.BackColor = Color.DimGray;


			int NWReading;
			NWReading = trackBarNeutralWidth.Value;
			lblNW = NWReading;
			if (NWReading == NWMIN)
			{
				labelNeutralWidthLED.Text = "Min";
			}
			else
			{
				labelNeutralWidthLED.Text = NWReading.ToString();

			}
			labelNeutralWidthLED.BackColor = Color.Red;
		}//End of method trackBarNeutralWidth_Scroll()

		/// <summary>
		/// Unlike most settings, current limit treats its top position as off. At CLMAX the label
		/// reads "Off", while at any lower value it reads the number.
		/// </summary>
		private void trackBarCurrentLimit_Scroll(object sender, System.EventArgs e)
		{

			labelDragBrakeLED.BackColor = Color.DimGray;
			labelNeutralWidthLED.BackColor = Color.DimGray;
			labelPushControlLED.BackColor = Color.DimGray;
			labelVoltageCutoffLED.BackColor = Color.DimGray;
			labelThrottleProfileLED.BackColor = Color.DimGray;
			labelReverseTypeLED.BackColor = Color.DimGray;
			labelReverseStrengthLED.BackColor = Color.DimGray;
			labelBrakeStrengthLED.BackColor = Color.DimGray;
			labelBrakeProfileLED.BackColor = Color.DimGray;

			int CLReading;
			CLReading = trackBarCurrentLimit.Value;
			lblCL = CLReading;
			if (CLReading == CLMAX)
			{
				labelCurrentLimitLED.Text = "Off";
			}
			else
			{
				labelCurrentLimitLED.Text = CLReading.ToString();

			}
			labelCurrentLimitLED.BackColor = Color.Red;
		}//End of method trackBarCurrentLimit_Scroll()

		/// <summary>
		/// The top position TPMAX shows "CST", which TP6ToolStripMenuItem_Click selects. Every
		/// other position shows its number.
		/// </summary>
		private void trackBarThrottleProfile_Scroll(object sender, System.EventArgs e)
		{
			labelDragBrakeLED.BackColor = Color.DimGray;
			labelNeutralWidthLED.BackColor = Color.DimGray;
			labelCurrentLimitLED.BackColor = Color.DimGray;
			labelPushControlLED.BackColor = Color.DimGray;
			labelVoltageCutoffLED.BackColor = Color.DimGray;
			labelReverseTypeLED.BackColor = Color.DimGray;
			labelReverseStrengthLED.BackColor = Color.DimGray;
			labelBrakeStrengthLED.BackColor = Color.DimGray;
			labelBrakeProfileLED.BackColor = Color.DimGray;

			int TPReading;
			TPReading = trackBarThrottleProfile.Value;
			lblTP = TPReading;
			if (TPReading == TPMAX)
			{
				labelThrottleProfileLED.Text = "CST";
			}
			else
			{
				labelThrottleProfileLED.Text = TPReading.ToString();

			}
			labelThrottleProfileLED.BackColor = Color.Red;
		}//End of method trackBarThrottleProfile_Scroll()

		/// <summary>
		/// Push control reads "Off" at PCMIN and shows the number everywhere else.
		/// </summary>
		private void trackBarPushControl_Scroll(object sender, System.EventArgs e)
		{
			labelDragBrakeLED.BackColor = Color.DimGray;
			labelNeutralWidthLED.BackColor = Color.DimGray;
			labelCurrentLimitLED.BackColor = Color.DimGray;
			labelVoltageCutoffLED.BackColor = Color.DimGray;
			labelThrottleProfileLED.BackColor = Color.DimGray;
			labelReverseTypeLED.BackColor = Color.DimGray;
			labelReverseStrengthLED.BackColor = Color.DimGray;
			labelBrakeStrengthLED.BackColor = Color.DimGray;
			labelBrakeProfileLED.BackColor = Color.DimGray;

			int PCReading;
			PCReading = trackBarPushControl.Value;
			lblPC = PCReading;
			if (PCReading == PCMIN)
			{
				labelPushControlLED.Text = "Off";
			}
			else
			{
				labelPushControlLED.Text = PCReading.ToString();

			}
			labelPushControlLED.BackColor = Color.Red;
		}//End of method trackBarPushControl_Scroll()

		/// <summary>
		/// The voltage cutoff slider also controls numericUpDown1. It is hidden at every position
		/// except VCMAX, where it becomes visible. Example: VCMIN shows "Off" with the box hidden,
		/// and VCMAX shows the number with the box visible.
		/// </summary>
		private void trackBarVoltageCutoff_Scroll(object sender, System.EventArgs e)
		{

			labelDragBrakeLED.BackColor = Color.DimGray;
			labelNeutralWidthLED.BackColor = Color.DimGray;
			labelCurrentLimitLED.BackColor = Color.DimGray;
			labelPushControlLED.BackColor = Color.DimGray;
			labelThrottleProfileLED.BackColor = Color.DimGray;
			labelReverseStrengthLED.BackColor = Color.DimGray;
			labelReverseTypeLED.BackColor = Color.DimGray;
			labelBrakeStrengthLED.BackColor = Color.DimGray;
			labelBrakeProfileLED.BackColor = Color.DimGray;

			int VCReading;
			VCReading = trackBarVoltageCutoff.Value;
			if (VCReading == VCMIN)
			{
				labelVoltageCutoffLED.Text = "Off";
				// Both branches hide the box; the VCMAX check below is what can show it again.
				numericUpDown1.Visible = false;
			}
			else
			{
				labelVoltageCutoffLED.Text = VCReading.ToString();
				numericUpDown1.Visible = false;
			}
			if (VCReading == VCMAX)
			{
				numericUpDown1.Visible = true;
			}


			// lblVC is stored after the label and visibility updates, unlike the other handlers,
			// which store before.
			lblVC = VCReading;
			labelVoltageCutoffLED.BackColor = Color.Red;
		}//End of method trackBarVoltageCutoff_Scroll()

		/// <summary>
		/// Reverse type maps three positions to names. RTMIN shows "FWD", the value 2 shows "F/R",
		/// and any other value shows "DLY". Example: the value 3 set by
		/// ReverseType3ToolStripMenuItem_Click reads "DLY" unless 3 equals RTMIN.
		/// </summary>
		private void trackBarReverseType_Scroll(object sender, System.EventArgs e)
		{

			labelDragBrakeLED.BackColor = Color.DimGray;
			labelNeutralWidthLED.BackColor = Color.DimGray;
			labelCurrentLimitLED.BackColor = Color.DimGray;
			labelThrottleProfileLED.BackColor = Color.DimGray;
			labelPushControlLED.BackColor = Color.DimGray;
			labelVoltageCutoffLED.BackColor = Color.DimGray;
			labelReverseStrengthLED.BackColor = Color.DimGray;
			labelBrakeStrengthLED.BackColor = Color.DimGray;
			labelBrakeProfileLED.BackColor = Color.DimGray;

			int RTReading;
			RTReading = trackBarReverseType.Value;
			lblRT = RTReading;
			if (RTReading == RTMIN)
			{
				labelReverseTypeLED.Text = "FWD";
			}
			else
				if (RTReading == 2)
			{
				labelReverseTypeLED.Text = "F/R";
			}
				else
			{
				labelReverseTypeLED.Text = "DLY";
			}

			labelReverseTypeLED.BackColor = Color.Red;


		}//End of method trackBarReverseType_Scroll()

		/// <summary>
		/// Reverse strength reads "Off" at RSMIN and shows the number otherwise.
		/// </summary>
		private void trackBarReverseStrength_Scroll(object sender, System.EventArgs e)
		{

			labelDragBrakeLED.BackColor = Color.DimGray;
			labelNeutralWidthLED.BackColor = Color.DimGray;
			labelCurrentLimitLED.BackColor = Color.DimGray;
			labelPushControlLED.BackColor = Color.DimGray;
			labelVoltageCutoffLED.BackColor = Color.DimGray;
			labelThrottleProfileLED.BackColor = Color.DimGray;
			labelReverseTypeLED.BackColor = Color.DimGray;
			labelBrakeStrengthLED.BackColor = Color.DimGray;
			labelBrakeProfileLED.BackColor = Color.DimGray;

			int RSReading;
			RSReading = trackBarReverseStrength.Value;
			lblRS = RSReading;
			if (RSReading == RSMIN)
			{
				labelReverseStrengthLED.Text = "Off";
			}
			else
			{
				labelReverseStrengthLED.Text = RSReading.ToString();

			}
			labelReverseStrengthLED.BackColor = Color.Red;
		}//End of method trackBarReverseStrength_Scroll()
		/// <summary>
		/// Brake profile mirrors throttle profile: the top position BPMAX reads "CST".
		/// </summary>
		private void trackBarBrakeProfile_Scroll(object sender, System.EventArgs e)
		{
			labelDragBrakeLED.BackColor = Color.DimGray;
			labelNeutralWidthLED.BackColor = Color.DimGray;
			labelCurrentLimitLED.BackColor = Color.DimGray;
			labelPushControlLED.BackColor = Color.DimGray;
			labelVoltageCutoffLED.BackColor = Color.DimGray;
			labelThrottleProfileLED.BackColor = Color.DimGray;
			labelReverseTypeLED.BackColor = Color.DimGray;
			labelReverseStrengthLED.BackColor = Color.DimGray;
			labelBrakeStrengthLED.BackColor = Color.DimGray;

			int BPReading;
			BPReading = trackBarBrakeProfile.Value;
			lblBP = BPReading;
			if (BPReading == BPMAX)
			{
				labelBrakeProfileLED.Text = "CST";
			}
			else
			{
				labelBrakeProfileLED.Text = BPReading.ToString();

			}
			labelBrakeProfileLED.BackColor = Color.Red;
		}//End of method trackBarBrakeProfile_Scroll()

		/// <summary>
		/// Brake strength reads "Off" at BSMIN and shows the number otherwise.
		/// </summary>
		private void trackBarBrakeStrength_Scroll(object sender, System.EventArgs e)
		{

			labelDragBrakeLED.BackColor = Color.DimGray;
			labelNeutralWidthLED.BackColor = Color.DimGray;
			labelCurrentLimitLED.BackColor = Color.DimGray;
			labelPushControlLED.BackColor = Color.DimGray;
			labelVoltageCutoffLED.BackColor = Color.DimGray;
			labelThrottleProfileLED.BackColor = Color.DimGray;
			labelReverseTypeLED.BackColor = Color.DimGray;
			labelReverseStrengthLED.BackColor = Color.DimGray;
			labelBrakeProfileLED.BackColor = Color.DimGray;

			int BSReading;
			BSReading = trackBarBrakeStrength.Value;
			lblBS = BSReading;
			if (BSReading == BSMIN)
			{
				labelBrakeStrengthLED.Text = "Off";
			}
			else
			{
				labelBrakeStrengthLED.Text = BSReading.ToString();

			}
			labelBrakeStrengthLED.BackColor = Color.Red;
		}//End of method trackBarBrakeStrength_Scroll()

		/// <summary>
		/// Throttle minimum reads "Min" at THMIN and shows its own text on labelThrottleMinimumLED.
		/// </summary>
		private void trackBarThrottleMinimum_Scroll(object sender, System.EventArgs e)
		{

			labelDragBrakeLED.BackColor = Color.DimGray;
			labelNeutralWidthLED.BackColor = Color.DimGray;
			labelPushControlLED.BackColor = Color.DimGray;
			labelVoltageCutoffLED.BackColor = Color.DimGray;
			labelThrottleProfileLED.BackColor = Color.DimGray;
			labelReverseTypeLED.BackColor = Color.DimGray;
			labelReverseStrengthLED.BackColor = Color.DimGray;

			int TMINReading;
			TMINReading = trackBarThrottleMinimum.Value;
			lblTMIN = TMINReading;
			if (TMINReading == THMIN)
			{
				labelThrottleMinimumLED.Text = "Min";
			}
			else
			{
				labelThrottleMinimumLED.Text = TMINReading.ToString();

			}
			labelThrottleMinimumLED.BackColor = Color.Red;

		}//End of method trackBarThrottleMinimum_Scroll()
		


		/// <summary>
		/// Re-fetches the defaults for the stored defaultkey and displays them. Nothing is written
		/// to the ESC until the apply button confirms.
		/// </summary>
		private void buttonDisplayDefaults_Click(object sender, System.EventArgs e)
		{
			defaultvalues = GetDefaultValuesForFirmwareVersion(defaultkey);
			ConvertValuesTakenFromESC(defaultvalues);
			bool updatingValues = false;
			UpdateTrackbarsToShowNewValues(updatingValues);

		}//End of method buttonDisplayDefaults_Click()

		/// <summary>
		/// Reads a .fxf or .fxr profile through UserProfile and shows its settings; nothing is
		/// written to the ESC until the settings are written. The profile's setup string is the
		/// device type, so a cancelled dialog, which leaves it empty, changes nothing.
		/// </summary>
		private void buttonLoadProfile_Click(object sender, System.EventArgs e)
		{
			byte[] profileValues = new byte[100];
			UserProfile userProfileOne = new UserProfile("", profileValues, strdeviceType);
			userProfileOne.GetUserProfileData();
			if (userProfileOne.GetSetup.Equals(strdeviceType))
			{
				ConvertValuesTakenFromESC(profileValues);
				UpdateTrackbarsToShowNewValues(false);
			}
		}//End of method buttonLoadProfile_Click()

		/// <summary>
		/// Saves the slider settings, merged with the values read from the ESC, to a .fxf or .fxr
		/// profile through UserProfile, which chooses the extension from the device type.
		/// </summary>
		private void buttonSaveProfile_Click(object sender, System.EventArgs e)
		{
			UserProfile userProfileOne = new UserProfile(strdeviceType, ConvertValuesToGiveToESC(true), strdeviceType);
			userProfileOne.SaveUserProfileData(false);
		}//End of method buttonSaveProfile_Click()

		private void buttonThrottleProfile_Click(object sender, System.EventArgs e)
		{
			//if current firmware version is a certain version, then these settings are available, else...inform user that they are available for versions(x)+ and to select view versions
			//check version
			int versionThatCurrentlyExists = Convert.ToInt16(strdeviceVersion);
			// Convert.ToInt16 turns a null strdeviceVersion into 0 and throws FormatException on
			// non-numeric text. A version below abletoreadthrottleprofilememoryarea gets a 10
			// second notice instead of the profile editor.
			if (versionThatCurrentlyExists < abletoreadthrottleprofilememoryarea)
			{
				int theDurationOfTheMessageInSeconds = 10;
				string theResponse = CustomMessageBox.MyMessageBox.ShowBox(theDurationOfTheMessageInSeconds, "Custom Throttle Profiles are not \n available for the software currently \n installed in your speed control. View \n the available versions by clicking \n the View Versions button.", 255);
				// Both answers fall through to the end of the method, so the notice only informs.
				if (theResponse.Equals("1")) { }//This is needed so that we wait here until the yes or no button is pressed

				if (theResponse.Equals("2")) { }//This is needed so that we wait here until the yes or no button is pressed
			}
			else
			{
				FormTP tpForm;
				// The main form is hidden rather than closed, so its fields and controls keep
				// their state while FormTP, which receives this form in its constructor, is open.
				this.Visible = false; //hide the main escform
				tpForm = new FormTP(this);
				tpForm.Show();
			}

		}//End of method buttonThrottleProfile_Click()

		/// <summary>
		/// Runs on the worker thread. e.Argument must be a bool, or the cast throws.
		/// BackgroundWorker then delivers that exception as e.Error to RunWorkerCompleted.
		/// </summary>
		private void backgroundWorkerPinger_DoWork(object sender, DoWorkEventArgs e)
		{
			// Get the BackgroundWorker that raised this event.
			BackgroundWorker worker = sender as BackgroundWorker;
			// Assign the result of the computation
			// to the Result property of the DoWorkEventArgs
			// object. This is will be available to the
			// RunWorkerCompleted eventhandler.
			e.Result = CheckCommDevConnection((bool)e.Argument, worker, e);
		}

		/// <summary>
		/// This method will run on a thread other
		/// than the UI thread.
		/// Be sure not to manipulate any Windows Forms controls created
		/// on the UI thread from this method.
		/// </summary>
		private bool CheckCommDevConnection(bool disconnectDetected, BackgroundWorker worker, DoWorkEventArgs e)
		{
			// Polls IsConnected(5) only while checkConnection is true. A failed poll sets both the
			// local flag and the escDisconnected field, which ends the loop.
			try
			{
				// If the worker is started with true, the loop body never runs and true is
				// returned at once.
				while (!disconnectDetected)
				{
					// checkConnection is shared with the UI thread, which clears it in the
					// completion handler before closing.
					if (checkConnection)
					{

						if (!_commDev.IsConnected(5))
						{
							disconnectDetected = true;
							escDisconnected = true;
						}
						else
						{
							disconnectDetected = false;
						}
					}
				}

				// The loop exits only when disconnectDetected is true, so a normal return is
				// always true.
				return disconnectDetected;
			}
			catch
			{
				Debug.WriteLine("Commdevice is Null, Closing");
				// Any exception, for example from a null _commDev, is also reported as a
				// disconnect, so the form closes in that case too.
				return true;
			}

		}

		/// <summary>
		/// Runs on the UI thread after DoWork ends. An error or a cancellation only shows a
		/// message. Otherwise the result is always true, as traced in CheckCommDevConnection, so
		/// the disconnect path is taken.
		/// </summary>
		private void backgroundWorkerPinger_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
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
				//Looks like we were disconnected...the delay gives them extra time to see the message.

				int theDurationOfTheMessageInSeconds = 3;
				string theResponse = CustomMessageBox.MyMessageBox.ShowBox(theDurationOfTheMessageInSeconds, "ESC Disconnected! \n \n Closing...", 255);
				// The answer is ignored; after the 3 second box the form always closes.
				if (theResponse.Equals("1")) { }//This is needed so that we wait here until the yes or no button is pressed

				if (theResponse.Equals("2")) { }//This is needed so that we wait here until the yes or no button is pressed



				// Clearing the shared flag before Close stops any further polling by a worker
				// started again.
				checkConnection = false;

				Close();

			}
		}
		//Get the current values in the ESC before doing anything else


		private void buttonGetCurrentValues_Click(object sender, System.EventArgs e)
		{
			// Reads the ESC's stored settings and displays them without writing anything back,
			// following the same convert-then-display order as the defaults path.
			ConvertValuesTakenFromESC(GetCurrentSettings());
			bool updatingValues = false;
			UpdateTrackbarsToShowNewValues(updatingValues);

		}//End of method buttonGetCurrentValues_Click()

		/// <summary>
		/// Expands the form, loads the version list only when databound is still false, and then
		/// disables itself. The update routine re-enables it only when
		/// onlyMostRecentVersionIsInTheDB is true.
		/// </summary>
		private void buttonViewAllVersions_Click(object sender, System.EventArgs e)
		{
			//make the form bigger so that the buttons appear.
			ExpandFormToShowControls();


			if (!databound)
			{
				GetAllFirmWareVersionsFromDB();//This may already have been done if the GetCurrentVersion was successful
			}


			buttonViewAllVersions.Enabled = false;

		}//End of method buttonViewAllVersions_Click()

		/// <summary>
		/// Applies the slider settings after confirmation. On "1" the values are converted with
		/// true, the program values erased, the new bytes sent, and throttle profiles sent only for
		/// new enough firmware. On "2" only a debug line is written, and any other answer does
		/// nothing.
		/// </summary>
		private void buttonUpdateUserSettings_Click(object sender, System.EventArgs e)
		{

			byte[] convertedValuesToGiveTheESC = new byte[100];
			string theResponse = CustomMessageBox.MyMessageBox.ShowBox("Apply the selected settings \n to the speed control?", 128);
			if (theResponse.Equals("1")) //user clicked yes
			{
				Debug.WriteLine("Saving the radio settings");
				bool mergeWithUserVals = true;
				convertedValuesToGiveTheESC = ConvertValuesToGiveToESC(mergeWithUserVals);
				//firmware version and radioslot should not be overwritten since it.
				//will set the radio back to version 1.0, slot 1 if so.

				_commDev.EraseProgramValues();
				// The new bytes are written after the erase, in the same order as the update
				// routine uses.
				Debug.WriteLine("Erased Program Values");
				SendFormattedSettingsToESC(convertedValuesToGiveTheESC);

				//Save the Throttle Profiles in the ESC if software version is new enough


				int versionThatCurrentlyExists = Convert.ToInt16(strdeviceVersion);
				// Uses the same version gate as buttonThrottleProfile_Click, so older firmware
				// receives the main settings but not userThrottleProfileValues.
				if (versionThatCurrentlyExists < abletoreadthrottleprofilememoryarea)
				{
					Debug.WriteLine("Old ESC software, Custom TP not supported");
				}
				else
				{
					SendThrottleProfilesToESC(userThrottleProfileValues);
				}


			}

			if (theResponse.Equals("2")) //user clicked no
			{

				Debug.WriteLine("Didn't save the settings");
			}
		}//End of method buttonUpdateUserSettings_Click()

		private void buttonExit_Click(object sender, System.EventArgs e)
		{
			// Closing the form is the only action here; connection polling is not stopped first.
			Close();

		}//End of method buttonExit_Click()

		private void buttonDoUpdate_Click(object sender, System.EventArgs e)
		{
			// The update button delegates entirely to the shared routine above.
			DoAllTheStuffThatTheUpdateButtonNormallyDoes();
		}//End of method buttonDoUpdate_Click()

		/// <summary>
		/// Each down button lowers its slider by one only while it is above the MIN constant and
		/// then calls UpdateTrackbarsToShowNewValues(true). Example: at DBMIN+1 one click reaches
		/// DBMIN, and a further click does nothing. Setting Value in code does not raise the
		/// TrackBar Scroll event, so the scroll handler's label logic is not run.
		/// </summary>
		private void downbutton0_Click(object sender, System.EventArgs e)
		{
			if (trackBarDragBrake.Value > DBMIN)
			{
				trackBarDragBrake.Value -= 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method downbutton0_Click()

		/// <summary>
		/// Stops at NWMIN, the position the scroll handler labels "Min".
		/// </summary>
		private void downbutton1_Click(object sender, System.EventArgs e)
		{
			if (trackBarNeutralWidth.Value > NWMIN)
			{
				trackBarNeutralWidth.Value -= 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method downbutton1_Click()

		/// <summary>
		/// Stops at RSMIN, the position the scroll handler labels "Off".
		/// </summary>
		private void downbutton1b_Click(object sender, System.EventArgs e)
		{
			if (trackBarReverseStrength.Value > RSMIN)
			{
				trackBarReverseStrength.Value -= 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method downbutton1b_Click()

		/// <summary>
		/// For current limit, stepping down moves away from the "Off" position at CLMAX and stops
		/// at CLMIN.
		/// </summary>
		private void downbutton2_Click(object sender, System.EventArgs e)
		{
			if (trackBarCurrentLimit.Value > CLMIN)
			{
				trackBarCurrentLimit.Value -= 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method downbutton2_Click()

		/// <summary>
		/// Stops at PCMIN, the position the scroll handler labels "Off".
		/// </summary>
		private void downbutton3_Click(object sender, System.EventArgs e)
		{
			if (trackBarPushControl.Value > PCMIN)
			{
				trackBarPushControl.Value -= 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method downbutton3_Click()

		/// <summary>
		/// Stops at TPMIN; stepping down leaves the "CST" position at TPMAX.
		/// </summary>
		private void downbutton4_Click(object sender, System.EventArgs e)
		{
			if (trackBarThrottleProfile.Value > TPMIN)
			{
				trackBarThrottleProfile.Value -= 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method downbutton4_Click()

		/// <summary>
		/// Stops at RTMIN, the position the scroll handler labels "FWD".
		/// </summary>
		private void downbutton4b_Click(object sender, System.EventArgs e)
		{
			if (trackBarReverseType.Value > RTMIN)
			{
				trackBarReverseType.Value -= 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method downbutton4b__Click()

		/// <summary>
		/// Stops at VCMIN, the position the scroll handler labels "Off".
		/// </summary>
		private void downbutton5_Click(object sender, System.EventArgs e)
		{
			if (trackBarVoltageCutoff.Value > VCMIN)
			{
				trackBarVoltageCutoff.Value -= 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method downbutton5_Click()

		/// <summary>
		/// Stops at BPMIN; stepping down leaves the "CST" position at BPMAX.
		/// </summary>
		private void downbutton6_Click(object sender, System.EventArgs e)
		{
			if (trackBarBrakeProfile.Value > BPMIN)
			{
				trackBarBrakeProfile.Value -= 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method downbutton6_Click()

		/// <summary>
		/// Stops at BSMIN, the position the scroll handler labels "Off".
		/// </summary>
		private void downbutton7_Click(object sender, System.EventArgs e)
		{
			if (trackBarBrakeStrength.Value > BSMIN)
			{
				trackBarBrakeStrength.Value -= 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method downbutton7_Click()

		/// <summary>
		/// Stops at THMIN, the position the scroll handler labels "Min".
		/// </summary>
		private void downbuttonThrottleMinimum_Click(object sender, System.EventArgs e)
		{
			if (trackBarThrottleMinimum.Value > THMIN)
			{
				trackBarThrottleMinimum.Value -= 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method downbuttonThrottleMinimum_Click()

		/// <summary>
		/// Each up button mirrors its down button. It raises the slider by one only while below the
		/// MAX constant, so Value never passes MAX, and then refreshes with true.
		/// </summary>
		private void upbutton0_Click(object sender, System.EventArgs e)
		{
			if (trackBarDragBrake.Value < DBMAX)
			{
				trackBarDragBrake.Value += 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method upbutton0_Click()

		private void upbutton1_Click(object sender, System.EventArgs e)
		{
			// Stops at NWMAX.
			if (trackBarNeutralWidth.Value < NWMAX)
			{
				trackBarNeutralWidth.Value += 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method upbutton1_Click()

		private void upbutton1b_Click(object sender, System.EventArgs e)
		{
			// Stops at RSMAX.
			if (trackBarReverseStrength.Value < RSMAX)
			{
				trackBarReverseStrength.Value += 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method upbutton1b_Click()

		private void upbutton2_Click(object sender, System.EventArgs e)
		{
			// Reaching CLMAX selects the position the scroll handler labels "Off".
			if (trackBarCurrentLimit.Value < CLMAX)
			{
				trackBarCurrentLimit.Value += 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method upbutton2_Click()

		private void upbutton3_Click(object sender, System.EventArgs e)
		{
			// Stops at PCMAX.
			if (trackBarPushControl.Value < PCMAX)
			{
				trackBarPushControl.Value += 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method upbutton3_Click()

		private void upbutton4_Click(object sender, System.EventArgs e)
		{
			// Reaching TPMAX selects the position the scroll handler labels "CST".
			if (trackBarThrottleProfile.Value < TPMAX)
			{
				trackBarThrottleProfile.Value += 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method upbutton4_Click()

		private void upbutton4b_Click(object sender, System.EventArgs e)
		{
			// Stops at RTMAX.
			if (trackBarReverseType.Value < RTMAX)
			{
				trackBarReverseType.Value += 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method upbutton4b__Click()

		private void upbutton5_Click(object sender, System.EventArgs e)
		{
			// Stops at VCMAX, the only position where the scroll handler shows numericUpDown1.
			if (trackBarVoltageCutoff.Value < VCMAX)
			{
				trackBarVoltageCutoff.Value += 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method upbutton5_Click()

		private void upbutton6_Click(object sender, System.EventArgs e)
		{
			// Reaching BPMAX selects the position the scroll handler labels "CST".
			if (trackBarBrakeProfile.Value < BPMAX)
			{
				trackBarBrakeProfile.Value += 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method upbutton6_Click()

		private void upbutton7_Click(object sender, System.EventArgs e)
		{
			// Stops at BSMAX.
			if (trackBarBrakeStrength.Value < BSMAX)
			{
				trackBarBrakeStrength.Value += 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method upbutton7_Click()


		private void upbuttonThrottleMinimum_Click(object sender, System.EventArgs e)
		{
			// Stops at THMAX.
			if (trackBarThrottleMinimum.Value < THMAX)
			{
				trackBarThrottleMinimum.Value += 1;
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}

		}//End of method upbuttonThrottleMinimum_Click()

		private void numericUpDown1_ValueChanged(object sender, System.EventArgs e)
		{

		}//End of method numericUpDown1_ValueChanged()

		private void tmrProgressBar_Tick(object sender, System.EventArgs e)
		{

		}//End of method tmrProgressBar_Tick()

		/// <summary>
		/// Unlike the other menu items, the drag brake items update the LED directly. They grey six
		/// other labels, set the slider, write the label and turn it red, because assigning Value
		/// does not raise Scroll.
		/// </summary>
		private void maximumToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			labelNeutralWidthLED.BackColor = Color.DimGray;
			labelCurrentLimitLED.BackColor = Color.DimGray;
			labelThrottleProfileLED.BackColor = Color.DimGray;
			labelPushControlLED.BackColor = Color.DimGray;
			labelVoltageCutoffLED.BackColor = Color.DimGray;
			labelReverseStrengthLED.BackColor = Color.DimGray;

			trackBarDragBrake.Value = DBMAX;
			int DBreading = trackBarDragBrake.Value;
			labelDragBrakeLED.Text = DBreading.ToString();
			labelDragBrakeLED.BackColor = Color.Red;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method maximumToolStripMenuItem_Click()
		/// <summary>
		/// At DBMIN the label is set to "Off", matching what the scroll handler shows at that
		/// position.
		/// </summary>
		private void minimumToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			labelNeutralWidthLED.BackColor = Color.DimGray;
			labelCurrentLimitLED.BackColor = Color.DimGray;
			labelThrottleProfileLED.BackColor = Color.DimGray;
			labelPushControlLED.BackColor = Color.DimGray;
			labelVoltageCutoffLED.BackColor = Color.DimGray;
			labelReverseStrengthLED.BackColor = Color.DimGray;
			trackBarDragBrake.Value = DBMIN;
			labelDragBrakeLED.Text = "Off";
			labelDragBrakeLED.BackColor = Color.Red;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method minimumToolStripMenuItem_Click()
		/// <summary>
		/// Sets the slider to DBDEFAULT and writes the drag brake label directly before refreshing.
		/// </summary>
		private void defaultToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			labelNeutralWidthLED.BackColor = Color.DimGray;
			labelCurrentLimitLED.BackColor = Color.DimGray;
			labelThrottleProfileLED.BackColor = Color.DimGray;
			labelPushControlLED.BackColor = Color.DimGray;
			labelVoltageCutoffLED.BackColor = Color.DimGray;
			labelReverseStrengthLED.BackColor = Color.DimGray;
			trackBarDragBrake.Value = DBDEFAULT;
			labelDragBrakeLED.Text = "Off";
			labelDragBrakeLED.BackColor = Color.Red;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method defaultToolStripMenuItem_Click()

		/// <summary>
		/// The brake strength, reverse strength, current limit and neutral width menu items only
		/// set the slider to a constant and refresh. They leave the LED labels untouched.
		/// </summary>
		private void maximumBSToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarBrakeStrength.Value = BSMAX;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method maximumBSToolStripMenuItem_Click()
		private void minimumBSToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// BSMIN is the position the scroll handler labels "Off".
			trackBarBrakeStrength.Value = BSMIN;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method minimumBSToolStripMenuItem_Click()
		private void defaultBSToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarBrakeStrength.Value = BSDEFAULT;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method defaultBSToolStripMenuItem_Click()

		private void maximumRSToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarReverseStrength.Value = RSMAX;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method maximumRSToolStripMenuItem_Click()
		private void minimumRSToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// RSMIN is the position the scroll handler labels "Off".
			trackBarReverseStrength.Value = RSMIN;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method minimumRSToolStripMenuItem_Click()
		private void defaultRSToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarReverseStrength.Value = RSDEFAULT;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method defaultRSToolStripMenuItem_Click()

		private void maximumCLToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// For current limit, the maximum item selects CLMAX, which the scroll handler labels
			// "Off".
			trackBarCurrentLimit.Value = CLMAX;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method maximumCLToolStripMenuItem_Click()
		private void minimumCLToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// CLMIN is the lowest current limit the buttons can reach.
			trackBarCurrentLimit.Value = CLMIN;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method minimumCLToolStripMenuItem_Click()
		private void defaultCLToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarCurrentLimit.Value = CLDEFAULT;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method defaultCLToolStripMenuItem_Click()
		private void toolStripMenuItemNeutralWidthMax_Click(object sender, System.EventArgs e)
		{
			trackBarNeutralWidth.Value = NWMAX;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method toolStripMenuItemNeutralWidthMax_Click()

		private void toolStripMenuItemNeutralWidthMin_Click(object sender, System.EventArgs e)
		{
			// NWMIN is the position the scroll handler labels "Min".
			trackBarNeutralWidth.Value = NWMIN;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method toolStripMenuItemNeutralWidthMin_Click()

		private void toolStripMenuItemNeutralWidthDefault_Click(object sender, System.EventArgs e)
		{
			trackBarNeutralWidth.Value = NWDEFAULT;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method toolStripMenuItemNeutralWidthDefault_Click()

		/// <summary>
		/// Selects the reverse type preset position RTDEFAULT.
		/// </summary>
		private void ReverseTypeDefaultToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarReverseType.Value = RTDEFAULT;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method ReverseTypeDefaultToolStripMenuItem_Click()

		private void ReverseType1ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The reverse type items set the fixed positions 1, 2 and 3. Assigning a value outside
			// the trackbar's Minimum..Maximum throws ArgumentOutOfRangeException.
			trackBarReverseType.Value = 1;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method ReverseType1ToolStripMenuItem_Click()

		private void ReverseType2ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The value 2 is the position the scroll handler labels "F/R".
			trackBarReverseType.Value = 2;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method ReverseType2ToolStripMenuItem_Click()

		private void ReverseType3ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarReverseType.Value = 3;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method ReverseType3ToolStripMenuItem_Click()

		private void TP6ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// TPMAX is the position the scroll handler labels "CST".
			trackBarThrottleProfile.Value = TPMAX;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of TP6ToolStripMenuItem_Click()

		private void TP5ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Selects the fixed throttle profile position 5, which the scroll handler shows as "5"
			// unless 5 equals TPMAX.
			trackBarThrottleProfile.Value = 5;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}//End of method TP5ToolStripMenuItem_Click()


	}
}

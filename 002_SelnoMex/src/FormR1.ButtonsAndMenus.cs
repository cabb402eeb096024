/*
 * Handles the settings form's button and menu events: reading settings from the connected speed
 * controller, stepping or presetting each setting's slider, computing timing-boost end and start
 * values, and writing the settings back. Every slider button and preset funnels into
 * UpdateTrackbarsToShowNewValues with true, while the read path passes false. A background worker
 * polls the device connection, and when it finishes the form shows a message and closes. Both read
 * and write start a helper thread, do the device exchange on the UI thread, then Join it.
 * strdeviceVersion gates version-specific paths, and the lblRPM_* fields hold the boost values
 * computed for the two top timing profiles.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using CustomMessageBox;
using UMD.HCIL.Piccolo;
using UMD.HCIL.Piccolo.Nodes;

namespace SelnoMex
{
	public partial class FormR1 : Form
	{
		/// <summary>
		/// Turns the end RPM typed by the user into the controller's end value (15312500 divided by
		/// the RPM, rounded) and stores it for the selected top timing profile. It then fills
		/// listBoxStartRPM with nine candidate start RPMs for the user to pick. An empty text box
		/// does nothing at all.
		/// </summary>
		private void buttonCalcRPM_Click(object sender, EventArgs e)
		{

			//Timing Boost rpms
			if(textBoxEndRPM.Text != "") 
			{
				// Any exception inside this try ends in the same invalid-value message with focus
				// back on the text box. That covers non-numeric text, values below 800 and an
				// unparsable device version.
				try
				{
					// Resets the range and start fields of whichever of the two top timing
					// profiles lblTPRO names. A start chosen earlier therefore does not carry over
					// to the new end value.
					if(lblTPRO == (TPROMAX - 1))
					{
						lblRPM_RANGE = 11;
						lblRPM_START = 2813;
					}
					if(lblTPRO == TPROMAX)
					{
						lblRPM_RANGE2 = 11;
						lblRPM_START2 = 2813;
					}
                                       
					int userEndRPM;
					// Convert.ToInt32 throws FormatException on non-numeric text and
					// OverflowException beyond the int range, and both land in the catch below.
					// Writing the parsed number back normalises the text, so "0900" becomes "900".
					userEndRPM = System.Convert.ToInt32(textBoxEndRPM.Text);
					textBoxEndRPM.Text = userEndRPM.ToString();

					Debug.WriteLine("Valid End RPM Selected");

					// Values below 800 are rejected by throwing into the same catch as a parse
					// failure.
					if(userEndRPM >= 800)
					{
						float tempEndRPM = System.Convert.ToInt32(userEndRPM);
						// Worked example: 1000 RPM gives 15312500 / 1000 = 15312.5, which
						// Convert.ToInt32 rounds half-to-even to 15312. The minimum of 800 gives
						// 19140.625, rounded to 19141. A larger RPM gives a smaller stored value.
						float finalEndRPM = 15312500f / tempEndRPM;
						int finalEndRPMInt = System.Convert.ToInt32(finalEndRPM);
						// strdeviceVersion must parse as a 16-bit integer, otherwise the exception
						// reaches the catch and the user sees the End RPM message.
						int turboVerInt = Convert.ToInt16(strdeviceVersion);

						// Devices at or above minVersionForThisHotWire keep a separate end value
						// for each of the two top timing profiles, chosen by the slider position.
						if(turboVerInt >= minVersionForThisHotWire)
						{
							if(trackBarTimingProfile.Value == (TPROMAX - 1))
							{
								lblRPM_END = finalEndRPMInt;
							}
							else if(trackBarTimingProfile.Value == TPROMAX)
							{
								lblRPM_END2 = finalEndRPMInt;
							}
							else
							{
								// Only the two top profiles carry boost RPMs, so other slider
								// positions store nothing.
								Debug.WriteLine("In Calc RPMs, Button should be disabled but isn't!");
							}

						}
						else
						{
							// Older devices have a single end value, whatever profile is selected.
							lblRPM_END = finalEndRPMInt;
						}

						//Now calc the start rpms
						int numValues = 9;

						// Each candidate adds 2^(i+6), from 64 up to 16384, to the end value and
						// converts back with the same 15312500 division. Every start RPM is
						// therefore below the end RPM, and they fall as i grows. With an end of
						// 1000 RPM (15312): 15312+64 = 15376 gives 996, and 15312+16384 = 31696
						// gives 483.
						int[] tempStartRPM = new int[numValues];
						string[] finalStartRPM = new string[numValues];
						int offset = 6;

						for(int i=0; i<numValues; i++)
						{
							double myrpm = i + offset;
							double myb = 2.0;    
                            
							tempStartRPM[i] = Convert.ToInt32(Math.Pow(myb, myrpm));                
                 
							//add end rpm
							tempStartRPM[i] += finalEndRPMInt;

							Int64 tempStartRPM64 = tempStartRPM[i];
							float calConstant = 15312500f;
							// This is float division by the widened sum, rounded half-to-even. The
							// divisor is always positive because both terms are positive.
							int startRPM = Convert.ToInt32(calConstant/tempStartRPM64);

							finalStartRPM[i] = startRPM.ToString();
						}


						// Clearing first keeps the list at exactly nine entries across repeated
						// calculations.
						listBoxStartRPM.Items.Clear();
						listBoxStartRPM.Items.AddRange(finalStartRPM); 
						

						// ShowBox returns "1" or "2" as a string. "1" moves focus to the start
						// list so the user picks a start next, and "2" returns focus to the end
						// box.
						string result5 = MyMessageBox.ShowBox("Your Timing Boost End RPM is " + userEndRPM.ToString() + ". \nNow choose a Start RPM.", 255, 0, 0);
						if (result5.Equals("1"))
						{
							listBoxStartRPM.Focus();
						}
						if (result5.Equals("2"))
						{
							Debug.WriteLine("Cancel Timing Start");
							textBoxEndRPM.Focus();
						}

					}
					else
					{
						throw new Exception();
					}
				}
				catch
				{
					// The returned button value is ignored here; focus returns to the end box
					// either way.
					string result5 = MyMessageBox.ShowBox("Invalid value for End RPM. \nEnter a number from 800 to 99999", 255, 0, 0);
					if (result5.Equals("1"))
					{
					}
					if (result5.Equals("2"))
					{
					}
					textBoxEndRPM.Focus();

				}
			}
		}

		/// <summary>
		/// Runs on the worker thread. The argument passed to RunWorkerAsync must be a bool, or the
		/// cast throws and the completed handler receives e.Error.
		/// </summary>
		private void backgroundWorkerPinger_DoWork(object sender, DoWorkEventArgs e)
		{
			// Get the BackgroundWorker that raised this event.
			BackgroundWorker worker = sender as BackgroundWorker; 

			// Assign the result of the computation
			// to the Result property of the DoWorkEventArgs
			// object. This is will be available to the 
			// RunWorkerCompleted eventhandler.
			e.Result = CheckCommDevConnection((bool) e.Argument, worker, e);
		}

		/// <summary>
		/// Polls the device until it reports disconnected, then returns true. If started with true,
		/// it returns true at once.
		/// </summary>
		private bool CheckCommDevConnection(bool disconnectDetected, BackgroundWorker worker, DoWorkEventArgs e)
		{
			try
			{
				// While checkConnection is false the loop keeps spinning without calling the
				// device. Clearing that flag from the UI thread therefore pauses polling without
				// ending the worker.
				while(disconnectDetected == false)
				{
					if(checkConnection == true)
					{
						// A false result from IsConnected(5) also sets escDisconnected. Other code
						// can then see the device is gone before the completed handler runs.
						if(_commDev.IsConnected(5) == false)
						{
							disconnectDetected = true;
							escDisconnected = true;
						}
						else
						{
							// arguably redundant/danger of loop
							disconnectDetected = false;
						}
					}
				}
				return disconnectDetected;
			}
			catch
			{
				// Any exception from _commDev, such as when it is null, also returns true. The
				// completed handler treats that the same as a disconnect.
				Debug.WriteLine("Commdevice is Null, Closing");
				return true;
			}
		}

		/// <summary>
		/// Runs on the UI thread after the worker finishes. CheckCommDevConnection only returns
		/// once a disconnect or an exception is seen, so normal completion always means the device
		/// is gone. e.Result is not inspected.
		/// </summary>
		private void backgroundWorkerPinger_RunWorkerCompleted(object sender,
			RunWorkerCompletedEventArgs e)
		{

			// First, handle the case where an exception was thrown.
			if (e.Error != null)
			{
				// An exception that escaped DoWork, such as a failed cast of the argument, only
				// shows its message; the form stays open.
				MessageBox.Show(e.Error.Message);
			}
			else if (e.Cancelled)
			{
				// Next, handle the case where the user canceled 
				// the operation.
				// Note that due to a race condition in 
				// the DoWork event handler, the Cancelled
				// flag may not have been set, even though
				// CancelAsync was called.
					
				MessageBox.Show("Cancelled");
			}
				
			else
			{
				int resultType = 3;
				// The returned button value is not acted on, so the form closes whatever the user
				// clicks.
				string result5 = CustomMessageBox.MyMessageBox.ShowBox(resultType, "ESC Disconnected! \n \n Closing...", 255, 0, 0);
				if (result5.Equals("1"))
				{
				}
				if (result5.Equals("2"))
				{
				}
				// Finally, handle the case where the operation 
				// succeeded.
				checkConnection = false;
				Close();
			}   
		}

		private void buttonGetCurrentValues_Click(object sender, System.EventArgs e)
		{
			DoAllTheStuffThatTheCurrentSettingsButtonDoes();
		}

		/// <summary>
		/// Reads the controller's settings and throttle profiles and shows them on the sliders.
		/// Join at the end blocks the UI thread until the Stage1 thread finishes.
		/// </summary>
		public void DoAllTheStuffThatTheCurrentSettingsButtonDoes()
		{
			// The Stage1 thread runs ThreadTask0 alongside the device reads below.
			this.trd0 = new Thread(new ThreadStart(this.ThreadTask0));
			this.trd0.IsBackground = true;
			this.trd0.Name = "Stage1";
			this.trd0.Start();

			// GetCurrentSettings must run before ConvertValuesTakenFromESC, which consumes the
			// bytes it returns. The throttle profiles read next replace userThrottleProfileValues.
			byte[] ESCreturnedData = GetCurrentSettings();
			userThrottleProfileValues = GetThrottleProfiles();
			ConvertValuesTakenFromESC(ESCreturnedData);

			int turboVerInt = Convert.ToInt16(strdeviceVersion);
			// Devices at version 214 or above use the throttle-profile page object guiComp. It is
			// disposed and rebuilt for selectedThrottleProfile so it reflects the profile data
			// just read.
			if(turboVerInt >= 214)
			{
				guiComp.Dispose();
				CreateThrottleProfilePage(selectedThrottleProfile);
			}

			// The read path passes false, while every slider button and preset menu passes true.
			bool buttonwasused = false;
			UpdateTrackbarsToShowNewValues(buttonwasused);  
			this.trd0.Join();
		}

		/// <summary>
		/// Expands the form and loads the firmware version list from the database once; databound
		/// prevents a second load. The button stays disabled afterwards.
		/// </summary>
		private void buttonViewAllVersions_Click(object sender, System.EventArgs e)
		{
			ExpandFormToShowControls();
			if(databound == false)
			{
				GetAllFirmWareVersionsFromDB();
			}
			buttonViewAllVersions.Enabled = false;
		}

		/// <summary>
		/// Asks for confirmation, then gathers the settings and throttle profile, erases both areas
		/// on the device and sends the new ones. Any exception from version parsing through the
		/// sends ends in the catch's message instead of "Settings Saved!".
		/// </summary>
		private void buttonUpdateUserSettings_Click(object sender, EventArgs e)
		{
			try
			{
				byte[] toESC = new byte[100];

				// Only "1" proceeds with the save.
				string result = CustomMessageBox.MyMessageBox.ShowBox("Apply the selected settings \nto the Speed Control?", 192, 192, 192);
				if (result.Equals("1"))
				{
					bool valuesFromUser = true;

					int turboVerInt = Convert.ToInt16(strdeviceVersion);
					// Version 214 and above take the selected profile and throttle data from
					// guiComp. Older devices get the array from
					// ConstructCorruptedThrottleDefaultArray, which also becomes
					// defaultthrottlevalues.
					if(turboVerInt >= 214)
					{
						selectedThrottleProfile = guiComp.GetCurrentTP();
						userThrottleProfileValues = guiComp.ThrottleData();
					}
					else
					{
						userThrottleProfileValues = ConstructCorruptedThrottleDefaultArray();
						defaultthrottlevalues = userThrottleProfileValues;
					}

					// The result replaces the 100-byte array allocated above.
					toESC = ConvertValuesToGiveToESC(valuesFromUser);
                 
					// Program values and throttle values are both erased before either send
					// starts.
					_commDev.EraseProgramValues();

					_commDev.EraseThrottleValues();

					// The Saving thread runs ThreadTask alongside the two sends, which stay on the
					// UI thread. Join waits for it before the saved message is shown.
					trd = new Thread(new ThreadStart(this.ThreadTask));
					trd.IsBackground = true;
					trd.Name = "Saving";
					trd.Start();
					// Settings go out before the throttle profile, and each send uses the data
					// prepared above.
					SendFormattedSettingsToESC(toESC);
					SendThrottleProfileToESC(userThrottleProfileValues);

					trd.Join();

					int resultType = 2;
					string result5 = CustomMessageBox.MyMessageBox.ShowBox(resultType, "Settings Saved!", 192, 192, 192);
					if (result5.Equals("1"))
					{
					}
				}
				// Choosing "2" leaves everything on the device untouched.
				if (result.Equals("2"))
				{



				} 
			}
			catch
			{
				// Every failure in the save path shows this download message, and the returned
				// button value is ignored.
				string result5 = CustomMessageBox.MyMessageBox.ShowBox("Go to www.speedcontrol-vendor.example and download &  \n install the newest version of the HotWire!", 192, 192, 192);
				if (result5.Equals("1"))
				{
				}
			}          
		}

		private void buttonExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void buttonDoUpdate_Click(object sender, System.EventArgs e)
		{
			DoAllTheStuffThatTheUpdateButtonNormallyDoes();
		}

		/// <summary>
		/// Each down button lowers its slider by one, but only while the slider is above that
		/// setting's minimum constant, so it never steps below it. It then refreshes the display.
		/// The up buttons below mirror this against the maximum constants.
		/// </summary>
		private void downbuttonDragBrake_Click(object sender, System.EventArgs e)
		{
			if(trackBarDragBrake.Value > DBMIN)
			{
				trackBarDragBrake.Value--;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		private void downbuttonTimingAdvance_Click(object sender, System.EventArgs e)
		{
			// The timing advance, boost and turbo buttons also raise the field
			// this.skipUpdatingUserProfiles for the duration of the refresh and clear it
			// afterwards. Code that reads the field sees true only during this call.
			if(trackBarTimingAdvance.Value > TAMIN)
			{
				trackBarTimingAdvance.Value--;
				bool buttonwasused = true;
				this.skipUpdatingUserProfiles = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
				this.skipUpdatingUserProfiles = false;
			}
		}

		private void downbuttonNeutralWidth_Click(object sender, System.EventArgs e)
		{
			if(trackBarNeutralWidth.Value > NWMIN)
			{
				trackBarNeutralWidth.Value--;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		private void downbuttonReverseSpeed_Click(object sender, System.EventArgs e)
		{
			if(trackBarReverseStrength.Value > RSMIN)
			{
				trackBarReverseStrength.Value--;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		private void downbuttonPushControl_Click(object sender, System.EventArgs e)
		{
			if(trackBarPushControl.Value > PCMIN)
			{
				trackBarPushControl.Value--;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		private void downbuttonThrottleProfile_Click(object sender, System.EventArgs e)
		{
			if(trackBarThrottleProfile.Value > TPMIN)
			{
				trackBarThrottleProfile.Value--;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}
		/// <summary>
		/// Same step-down pattern for motor type, bounded by MTMIN.
		/// </summary>
		private void downbuttonMotorType(object sender, System.EventArgs e)
		{
			if(trackBarMotorType.Value > MTMIN)
			{
				trackBarMotorType.Value--;
				bool buttonwasused = true;

				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		private void downbuttonVoltageCutoff_Click(object sender, System.EventArgs e)
		{
			if(trackBarVoltageCutoff.Value > VCMIN)
			{
				trackBarVoltageCutoff.Value--;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}
		/// <summary>
		/// The RX8 cutoff slider is bounded below by VCMIN, the same constant as the standard
		/// cutoff slider. Its up button uses VCMAX_RX8.
		/// </summary>
		private void downbuttonVoltageCutoffRX8_Click(object sender, System.EventArgs e)
		{
			if(trackBarVoltageCutoffRX8.Value > VCMIN)
			{
				trackBarVoltageCutoffRX8.Value--;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}
		private void downbuttonCurrentLimit_Click(object sender, System.EventArgs e)
		{
			if(trackBarCurrentLimit.Value > CLMIN)
			{
				trackBarCurrentLimit.Value--;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}
		private void downbuttonBrakeStrength_Click(object sender, System.EventArgs e)
		{
			if(trackBarBrakeStrength.Value > BSMIN)
			{
				trackBarBrakeStrength.Value--;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}
		private void downbuttonBoost_Click(object sender, System.EventArgs e)
		{
			if(trackBarBoost.Value > BSTMIN)
			{
				trackBarBoost.Value--;
				bool buttonwasused = true;
				this.skipUpdatingUserProfiles = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
				this.skipUpdatingUserProfiles = false;
			}
		}
		private void downbuttonTurbo_Click(object sender, System.EventArgs e)
		{
			if(trackBarTurboBoost.Value > TBMIN)
			{
				trackBarTurboBoost.Value--;
				bool buttonwasused = true;
				this.skipUpdatingUserProfiles = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
				this.skipUpdatingUserProfiles = false;
			}
		}
		private void downbuttonTimingMix_Click(object sender, System.EventArgs e)
		{
			if(trackBarTimingMix.Value > TMMIN)
			{
				trackBarTimingMix.Value--;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}
		/// <summary>
		/// Changing timing profile first loads that profile's stored values onto the sliders, then
		/// refreshes.
		/// </summary>
		private void downbuttonTimingProfile_Click(object sender, System.EventArgs e)
		{
			if(trackBarTimingProfile.Value > TPROMIN)
			{
				trackBarTimingProfile.Value--;
                int profile = trackBarTimingProfile.Value;
				UpdateTrackbarsToShowUserProfileValues(profile);

				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
			// Whenever the slider sits below the two top profiles, labelDashTurbo is set to "0".
			// This check runs even when the button was already at its limit. Only TPROMAX - 1 and
			// TPROMAX hold boost RPMs.
			if(trackBarTimingProfile.Value < (TPROMAX - 1))
			{
				labelDashTurbo.Text = "0";
			}
		}

		private void downbuttonBrakeMinimum_Click(object sender, System.EventArgs e)
		{
			if(trackBarBrakeMinimum.Value > BMINMIN)
			{
				trackBarBrakeMinimum.Value--;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		private void downbuttonThrottleMinimum_Click(object sender, System.EventArgs e)
		{
			if(trackBarThrottleMinimum.Value > TMINMIN)
			{
				trackBarThrottleMinimum.Value--;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		private void downbuttonStockBrake_Click(object sender, System.EventArgs e)
		{
			if(trackBarActiveBrake.Value > ABMIN)
			{
				trackBarActiveBrake.Value--;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		/// <summary>
		/// Brake duration moves in steps of 10 rather than 1.
		/// </summary>
		private void downbuttonBrakeDuration_Click(object sender, System.EventArgs e)
		{
			if(trackBarBrakeDuration.Value > BDMIN)
			{
				trackBarBrakeDuration.Value = trackBarBrakeDuration.Value - 10;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		/// <summary>
		/// Each up button raises its slider by one while it is below that setting's maximum
		/// constant, then refreshes with the same flag as the down buttons.
		/// </summary>
		private void upbuttonDragBrake_Click(object sender, System.EventArgs e)
		{
			if(trackBarDragBrake.Value < DBMAX)
			{
				trackBarDragBrake.Value++;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		private void upbuttonTimingAdvance_Click(object sender, System.EventArgs e)
		{
			if(trackBarTimingAdvance.Value < TAMAX)
			{
				trackBarTimingAdvance.Value++;
				bool buttonwasused = true;
				this.skipUpdatingUserProfiles = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
				this.skipUpdatingUserProfiles = false;
			}
		}

		private void upbuttonNeutralWidth_Click(object sender, System.EventArgs e)
		{
			if(trackBarNeutralWidth.Value < NWMAX)
			{
				trackBarNeutralWidth.Value++;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		private void upbuttonReverseSpeed_Click(object sender, System.EventArgs e)
		{
			if(trackBarReverseStrength.Value < RSMAX)
			{
				trackBarReverseStrength.Value++;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		private void upbuttonPushControl_Click(object sender, System.EventArgs e)
		{
			if(trackBarPushControl.Value < PCMAX)
			{
				trackBarPushControl.Value++;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		private void upbuttonThrottleProfile_Click(object sender, System.EventArgs e)
		{
			if(trackBarThrottleProfile.Value < TPMAX)
			{
				trackBarThrottleProfile.Value++;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		private void upbuttonMT_Click(object sender, System.EventArgs e)
		{
			if(trackBarMotorType.Value < MTMAX)
			{
				trackBarMotorType.Value++;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		private void upbuttonVoltageCutoff_Click(object sender, System.EventArgs e)
		{
			if(trackBarVoltageCutoff.Value < VCMAX)
			{
				trackBarVoltageCutoff.Value++;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}
		private void upbuttonVoltageCutoffRX8_Click(object sender, System.EventArgs e)
		{
			if(trackBarVoltageCutoffRX8.Value < VCMAX_RX8)
			{
				trackBarVoltageCutoffRX8.Value++;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}
		private void upbuttonCurrentLimit_Click(object sender, System.EventArgs e)
		{
			if(trackBarCurrentLimit.Value < CLMAX)
			{
				trackBarCurrentLimit.Value++;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}
		private void upbuttonBrakeStrength_Click(object sender, System.EventArgs e)
		{
			if(trackBarBrakeStrength.Value < BSMAX)
			{
				trackBarBrakeStrength.Value++;
				bool buttonwasused = true;
                UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}
		private void upbuttonBoost_Click(object sender, System.EventArgs e)
		{
			if(trackBarBoost.Value < BSTMAX)
			{
				trackBarBoost.Value++;
				bool buttonwasused = true;
				this.skipUpdatingUserProfiles = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
				this.skipUpdatingUserProfiles = false;
			}
		}
		private void upbuttonTurbo_Click(object sender, System.EventArgs e)
		{
			if(trackBarTurboBoost.Value < TBMAX)
			{
				trackBarTurboBoost.Value++;
				bool buttonwasused = true;
				this.skipUpdatingUserProfiles = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
				this.skipUpdatingUserProfiles = false;
			}
		}
		private void upbuttonTimingMix_Click(object sender, System.EventArgs e)
		{
			if(trackBarTimingMix.Value < TMMAX)
			{
				trackBarTimingMix.Value++;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}
		/// <summary>
		/// Mirrors the down button: it loads the new profile's stored values, refreshes, then
		/// resets labelDashTurbo when below the top two profiles.
		/// </summary>
		private void upbuttonTimingProfile_Click(object sender, System.EventArgs e)
		{
			if(trackBarTimingProfile.Value < TPROMAX)
			{
				trackBarTimingProfile.Value++;
                int profile = trackBarTimingProfile.Value;
				UpdateTrackbarsToShowUserProfileValues(profile);
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
			if(trackBarTimingProfile.Value < (TPROMAX - 1))
			{
				labelDashTurbo.Text = "0";
			}
		}

		private void upbuttonThrottleMinimum_Click(object sender, System.EventArgs e)
		{
			if(trackBarThrottleMinimum.Value < TMINMAX)
			{
				trackBarThrottleMinimum.Value++;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		private void upbuttonBrakeMinimum_Click(object sender, System.EventArgs e)
		{
			if(trackBarBrakeMinimum.Value < BMINMAX)
			{
				trackBarBrakeMinimum.Value++;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		private void upbuttonStockBrake_Click(object sender, System.EventArgs e)
		{
			if(trackBarActiveBrake.Value < ABMAX)
			{
				trackBarActiveBrake.Value++;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		/// <summary>
		/// Brake duration moves upward in steps of 10, guarded by BDMAX.
		/// </summary>
		private void upbuttonBrakeDuration_Click(object sender, System.EventArgs e)
		{
			if(trackBarBrakeDuration.Value < BDMAX) 
			{
				trackBarBrakeDuration.Value = trackBarBrakeDuration.Value + 10;
				bool buttonwasused = true;
				UpdateTrackbarsToShowNewValues(buttonwasused);
			}
		}

		// Start Menu Strip Code
		private void maximumToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The drag brake presets first set five other indicators back to black, so only the
			// drag brake indicator ends up red.
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;

			// The maximum preset shows the numeric value in the indicator. The minimum and default
			// presets show "Off" instead.
			trackBarDragBrake.Value = DBMAX;
			int temppresennewValue = trackBarDragBrake.Value;
			string temp = temppresennewValue.ToString(); 
			labelDragBrakeLED.Text = temp;

			labelDragBrakeLED.BackColor = Color.Red;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void minimumToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;

			trackBarDragBrake.Value = DBMIN;
			// Asked to show off instead of simply low
			labelDragBrakeLED.Text = "Off";
			labelDragBrakeLED.BackColor = Color.Red;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void defaultToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;

			trackBarDragBrake.Value = DBDEFAULT;
			// Default shows "Off" like the minimum preset, whatever number DBDEFAULT holds.
			labelDragBrakeLED.Text = "Off";
			labelDragBrakeLED.BackColor = Color.Red;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		/// <summary>
		/// The reverse, brake strength, current limit, neutral width, push control, brake minimum,
		/// throttle minimum, active brake and timing advance presets set the slider straight to the
		/// named constant and refresh. They do not touch indicator colors here.
		/// </summary>
		private void maximumRSToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarReverseStrength.Value = RSMAX;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void minimumRSToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarReverseStrength.Value = RSMIN;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void defaultRSToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarReverseStrength.Value = RSDEFAULT;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void maximumBSToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarBrakeStrength.Value = BSMAX;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void minimumBSToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarBrakeStrength.Value = BSMIN;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void defaultBSToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarBrakeStrength.Value = BSDEFAULT;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void maximumCLToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarCurrentLimit.Value = CLMAX;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void minimumCLToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarCurrentLimit.Value = CLMIN;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void defaultCLToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarCurrentLimit.Value = CLDEFAULT;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void toolStripMenuItemNeutralWidthMax_Click(object sender, System.EventArgs e)
		{
			trackBarNeutralWidth.Value = NWMAX;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void toolStripMenuItemNeutralWidthMin_Click(object sender, System.EventArgs e)
		{
			trackBarNeutralWidth.Value = NWMIN;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void toolStripMenuItemNeutralWidthDefault_Click(object sender, System.EventArgs e)
		{
			trackBarNeutralWidth.Value = NWDEFAULT;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void MotorType6ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Motor type presets set fixed values 6 down to 1. TrackBar.Value throws
			// ArgumentOutOfRangeException for a value outside the slider's Minimum..Maximum, so
			// the slider range must include them.
			trackBarMotorType.Value = 6;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void MotorType5ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarMotorType.Value = 5;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void MotorType4ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarMotorType.Value = 4;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void MotorType3ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarMotorType.Value = 3;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void MotorType2ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarMotorType.Value = 2;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void MotorType1ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarMotorType.Value = 1;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void TP7ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Throttle profile presets set fixed values 7 down to 1, with the same range
			// requirement on the slider.
			trackBarThrottleProfile.Value = 7;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void TP6ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarThrottleProfile.Value = 6;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void TP5ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarThrottleProfile.Value = 5;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void TP4ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarThrottleProfile.Value = 4;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void TP3ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarThrottleProfile.Value = 3;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void TP2ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarThrottleProfile.Value = 2;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void TP1ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarThrottleProfile.Value = 1;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);

		}

		private void VC4ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Standard voltage cutoff presets use 1 to 4.
			trackBarVoltageCutoff.Value = 4;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void VC3ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarVoltageCutoff.Value = 3;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void VC2ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarVoltageCutoff.Value = 2;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void VC1ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarVoltageCutoff.Value = 1;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}
		private void VC7_RX8ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// RX8 cutoff presets use 1 to 7 on their own slider, trackBarVoltageCutoffRX8.
			trackBarVoltageCutoffRX8.Value = 7;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}
		private void VC6_RX8ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarVoltageCutoffRX8.Value = 6;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}
		private void VC5_RX8ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarVoltageCutoffRX8.Value = 5;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}
		private void VC4_RX8ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarVoltageCutoffRX8.Value = 4;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}
		private void VC3_RX8ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarVoltageCutoffRX8.Value = 3;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}
		private void VC2_RX8ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarVoltageCutoffRX8.Value = 2;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}
		private void VC1_RX8ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			trackBarVoltageCutoffRX8.Value = 1;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void toolStripMenuItemPushControlMax_Click(object sender, System.EventArgs e)
		{
			trackBarPushControl.Value = PCMAX;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void toolStripMenuItemPushControlMin_Click(object sender, System.EventArgs e)
		{
			trackBarPushControl.Value = PCMIN;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void toolStripMenuItemPushControlDefault_Click(object sender, System.EventArgs e)
		{
			trackBarPushControl.Value = PCDEFAULT;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void toolStripMenuItemBrakeMinimumDefault_Click(object sender, System.EventArgs e)
		{
			// The brake minimum default uses BRMINDEFAULT while its limits use BMINMIN and
			// BMINMAX.
			trackBarBrakeMinimum.Value = BRMINDEFAULT;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void toolStripMenuItemBrakeMinimumMin_Click(object sender, System.EventArgs e)
		{
			trackBarBrakeMinimum.Value = BMINMIN;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void toolStripMenuItemBrakeMinimumMax_Click(object sender, System.EventArgs e)
		{
			trackBarBrakeMinimum.Value = BMINMAX;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void toolStripMenuItemThrottleMinimumDefault_Click_1(object sender, System.EventArgs e)
		{
			// The throttle minimum default uses THMINDEFAULT, with limits TMINMIN and TMINMAX.
			trackBarThrottleMinimum.Value = THMINDEFAULT;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void toolStripMenuItemThrottleMinimumMin_Click_1(object sender, System.EventArgs e)
		{
			trackBarThrottleMinimum.Value = TMINMIN;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void toolStripMenuItemThrottleMinimumMax_Click_1(object sender, System.EventArgs e)
		{
			trackBarThrottleMinimum.Value = TMINMAX;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void toolStripMenuItemActiveBrakeOn_Click(object sender, System.EventArgs e)
		{
			// Active brake has only on and off presets, which map to ABMAX and ABMIN.
			trackBarActiveBrake.Value = ABMAX;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void toolStripMenuItemActiveBrakeOff_Click(object sender, System.EventArgs e)
		{
			trackBarActiveBrake.Value = ABMIN;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);
		}

		private void toolStripMenuItemTimingAdvanceMax_Click(object sender, System.EventArgs e)
		{
			// This preset sets TAMAX without raising this.skipUpdatingUserProfiles, unlike the
			// timing advance step buttons.
			trackBarTimingAdvance.Value = TAMAX;
			bool buttonwasused = true;
			UpdateTrackbarsToShowNewValues(buttonwasused);

		}

	}
}

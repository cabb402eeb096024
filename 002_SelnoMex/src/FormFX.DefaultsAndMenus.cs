/*
 * Holds the speed controller's default register bytes and the display range of each setting, and
 * turns menu clicks and drop-down choices into slider positions. Each handler writes one
 * trackbar's Value and then calls UpdateTrackbarsToShowNewValues with true. The value is a fixed
 * number, a MIN, MAX or DEFAULT constant, or whatever LEDValueChooser returns for the chosen
 * item's text and a value array. All constants are static, so every FormFX instance shares them.
 * TrackBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so each value
 * written here must fit its trackbar's range.
 */
using System;
using System.Windows.Forms;
using System.Management;

namespace SelnoMex
{
	public partial class FormFX : System.Windows.Forms.Form
	{
		// Default Values for both FXF and FXR
		private static byte DEF_SET    = 0x55; // settings byte
		/// <summary>
		/// Hex bytes here are raw controller values, unlike the int display values further down
		/// that sit on the slider scale. Names ending in _FOR_FXF or _FOR_FXR hold a byte that
		/// differs between the two models.
		/// </summary>
		private static byte DEF_RT     = 0x01;  
		private static byte DEF_RT_FOR_FXR = 0x03;  // off, on, always reverse
		/// <summary>
		/// None of the handlers in this file read the DEF_NU fields, so no menu or drop-down here
		/// changes them.
		/// </summary>
		private static byte DEF_NU0    = 0x33;
		private static byte DEF_NU1    = 0x33;
		private static byte DEF_RS_FOR_FXR   = 0xFF; // changed to 0xFF to replicate tweaker software behavior!
		private static byte DEF_RS2_FOR_FXR  = 0xFF; // changed to 0xFF to replicate tweaker software behavior!

		/// <summary>
		/// Byte and display scales do not always agree: DEF_VC 0x01 equals VCDEFAULT 1, but DEF_NW
		/// 0x04 sits beside NWDEFAULT 60, so one cannot stand in for the other.
		/// </summary>
		private static byte DEF_VC     = 0X01; 
		private static byte DEF_NU2    = 0X02;  
		private static byte DEF_NU3    = 0xE6;
		private static byte DEF_DB     = 0x00; // drag brake
		/// <summary>
		/// 0xFF is 255, above the current limit display range of CLMIN..CLMAX (10..100), so this
		/// byte cannot go straight onto a slider on that scale.
		/// </summary>
		private static byte DEF_CL_FOR_FXF = 0xFF; // current limit
		private static byte DEF_CL_FOR_FXR = 0xFF; // changed to 0xFF because it was 0x64 if left default in tweaker software
		/// <summary>
		/// DEF_TP1 and DEF_TP2 are both 0x03, the same number as TPDEFAULT and BPDEFAULT.
		/// </summary>
		private static byte DEF_TP1    = 0x03;
		private static byte DEF_TP2    = 0x03;
		private static byte DEF_PC     = 0x00; // customized over tweaker to 0x00
		private static byte DEF_NU4    = 0x06;
		private static byte DEF_NU5    = 0x94;
		private static byte DEF_NU6    = 0x08; 
		private static byte DEF_NU7    = 0xF8; 
		private static byte DEF_NU8    = 0x0B; 
		private static byte DEF_NU9    = 0x5D;
		private static byte DEF_NW     = 0x04; // neutral width
		private static byte DEF_NU11   = 0x07;
		private static byte DEF_NU12   = 0xFC;
		private static byte DEF_NU13   = 0xF1;
		private static byte DEF_NU14   = 0xE6;
		private static byte DEF_NU15   = 0xDB;
		
		// Default display values (0 .. 100 % or similar)
		private static int DBDEFAULT = 0;
		/// <summary>
		/// Every default lies inside its MIN..MAX pair. Some sit on an edge: CLDEFAULT 100 equals
		/// CLMAX, VCDEFAULT 1 equals VCMIN, and RTDEFAULT 3 equals RTMAX.
		/// </summary>
		private static int NWDEFAULT = 60;
		private static int CLDEFAULT = 100;
		private static int PCDEFAULT = 0;
		private static int VCDEFAULT = 1;
		private static int TPDEFAULT = 3;
		private static int RTDEFAULT = 3;
		private static int RSDEFAULT = 100;
		private static int BSDEFAULT = 100;
		private static int BPDEFAULT = 3;
		/// <summary>
		/// THMINDEFAULT 3 falls within THMIN 0 to THMAX 20.
		/// </summary>
		private static int THMINDEFAULT = 3;
 		
		// minimum and maximum display values 
		private static int DBMIN = 0;
		private static int NWMIN = 0;
		/// <summary>
		/// Current limit is the only percentage-style setting whose display floor is 10 rather than
		/// 0.
		/// </summary>
		private static int CLMIN = 10;
		private static int PCMIN = 0;
		private static int VCMIN = 1;
		/// <summary>
		/// Voltage cutoff, throttle profile, reverse type and brake profile count from 1, so 0 is
		/// not a valid position for them.
		/// </summary>
		private static int TPMIN = 1;
		private static int RTMIN = 1;
		private static int RSMIN = 0;   
		private static int BSMIN = 0;  
		private static int BPMIN = 1;  
		private static int THMIN = 0;

		private static int DBMAX = 100;
		private static int NWMAX = 100;
		private static int CLMAX = 100;
		private static int PCMAX = 100;
		private static int VCMAX = 4;
		/// <summary>
		/// The throttle menu items in this file set only 1 to 4 of this 1..6 range.
		/// </summary>
		private static int TPMAX = 6;
		private static int RTMAX = 3;
		private static int RSMAX = 100;  
		private static int BSMAX = 100;  
		/// <summary>
		/// BPMAX is also what the BP6 menu item writes, so changing it moves that item's slider
		/// position too.
		/// </summary>
		private static int BPMAX = 6;   
		private static int THMAX = 20;

		#region FORM Event Handlers

		/// <summary>
		/// Enables user to set Throttle Profile manually with the menu item "TP4" 
		/// </summary>
		private void TP4ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			// Setting Value throws if the trackbar's Maximum is below 4, and the refresh call is
			// then skipped. Every handler in this file passes true to
			// UpdateTrackbarsToShowNewValues, so none of them takes the false path.
			trackBarThrottleProfile.Value = 4;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}

		/// <summary>
		/// Enables user to set Throttle Profile manually with the menu item "TP3" 
		/// </summary>
		private void TP3ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			// The value is written before the refresh call so the refresh sees the new position.
			trackBarThrottleProfile.Value = 3;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}

		/// <summary>
		/// Enables user to set Throttle Profile manually with the menu item "TP2" 
		/// </summary>
		private void TP2ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			trackBarThrottleProfile.Value = 2;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}

		/// <summary>
		/// Enables user to set Throttle Profile manually with the menu item "TP1" 
		/// </summary>
		private void TP1ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			trackBarThrottleProfile.Value = 1;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}

		/// <summary>
		/// Enables user to set Brake Profile manually with the menu item "BP6" 
		/// </summary>
		private void BP6ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			// The handler writes the constant rather than a literal; with BPMAX at 6 it matches
			// the menu label.
			trackBarBrakeProfile.Value = BPMAX;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}

		/// <summary>
		/// Enables user to set Brake Profile manually with the menu item "BP5" 
		/// </summary>
		private void BP5ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			// The literal 5 lies within BPMIN..BPMAX (1..6).
			trackBarBrakeProfile.Value = 5;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}

		/// <summary>
		/// Enables user to set Brake Profile manually with the menu item "BP4" 
		/// </summary>
		private void BP4ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			trackBarBrakeProfile.Value = 4;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}

		/// <summary>
		/// Enables user to set Brake Profile manually with the menu item "BP3" 
		/// </summary>
		private void BP3ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			trackBarBrakeProfile.Value = 3;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}

		/// <summary>
		/// Enables user to set Brake Profile manually with the menu item "BP2" 
		/// </summary>
		private void BP2ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			trackBarBrakeProfile.Value = 2;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}

		/// <summary>
		/// Enables user to set Brake Profile manually with the menu item "BP1" 
		/// </summary>
		private void BP1ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			// The literal 1 equals BPMIN, the lowest brake profile position.
			trackBarBrakeProfile.Value = 1;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}

		/// <summary>
		/// Enables user to set Voltage Cutoff manually with the menu item "VC4" 
		/// </summary>
		private void VC4ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			// The literal 4 equals VCMAX, the top of the voltage cutoff range.
			trackBarVoltageCutoff.Value = 4;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}

		/// <summary>
		/// Enables user to set Voltage Cutoff manually with the menu item "VC3" 
		/// </summary>
		private void VC3ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			trackBarVoltageCutoff.Value = 3;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}

		/// <summary>
		/// Enables user to set Voltage Cutoff manually with the menu item "VC2" 
		/// </summary>
		private void VC2ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			trackBarVoltageCutoff.Value = 2;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}

		/// <summary>
		/// Enables user to set Voltage Cutoff manually with the menu item "VC1" 
		/// </summary>
		private void VC1ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			// The literal 1 equals both VCMIN and VCDEFAULT, so no separate default menu item is
			// needed.
			trackBarVoltageCutoff.Value = 1;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}

		/// <summary>
		/// Enables user to set Push Control manually with the menu item "Max" 
		/// </summary>
		private void toolStripMenuItemPushControlMax_Click(System.Object sender, System.EventArgs e)
		{
			// PCMAX is 100, the top of the push control display range.
			trackBarPushControl.Value = PCMAX;  
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}

		/// <summary>
		/// Enables user to set Push Control manually with the menu item "Min" 
		/// </summary>
		private void toolStripMenuItemPushControlMin_Click(System.Object sender, System.EventArgs e)
		{
			// PCMIN and PCDEFAULT are both 0, so the Min and Default menu items put the slider at
			// the same position.
			trackBarPushControl.Value = PCMIN;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}

		/// <summary>
		/// Enables user to set Push Control manually with the menu item "Default" 
		/// </summary>
		private void toolStripMenuItemPushControlDefault_Click(System.Object sender, System.EventArgs e)
		{
			// The value comes from PCDEFAULT, so changing that constant changes what this item
			// sets.
			trackBarPushControl.Value = PCDEFAULT;
			bool updatingValues = true;
			UpdateTrackbarsToShowNewValues(updatingValues);
		}

		/// <summary>
		/// Enables user to set Drag Brake via drop down menu
		/// </summary>
		private void toolStripDragBrakeComboBox_Changed(System.Object sender, System.EventArgs e)
		{
			// set value
			if (toolStripComboBoxDragBrake.SelectedItem != null)
			{
				// SelectedItem is null when nothing is chosen, and the guard then leaves the
				// slider and the refresh untouched. The item's display text, not its index, is
				// what gets matched.
				string selectedItemAsString = toolStripComboBoxDragBrake.SelectedItem.ToString();

				// A new chooser is built on every change, so no state carries over between
				// selections. The value it returns from dbVals becomes the slider position and
				// must fit the trackbar's range, or the Value setter throws.
				LEDValueChooser myChooserCopy = new LEDValueChooser("oneortwo", dbVals, selectedItemAsString);
				trackBarDragBrake.Value = myChooserCopy.GetArrayValueCorrespondingToSelection();
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}
		}

		/// <summary>
		/// Enables user to set brake strength via drop down menu
		/// </summary>
		private void toolStripBrakeStrengthComboBox_Changed(System.Object sender, System.EventArgs e)
		{
			// set value
			if (toolStripBrakeStrengthComboBox.SelectedItem != null)
			{
				string selectedItemAsString = toolStripBrakeStrengthComboBox.SelectedItem.ToString();

				LEDValueChooser myChooserCopy = new LEDValueChooser("oneortwo", bsVals, selectedItemAsString);
				trackBarBrakeStrength.Value = myChooserCopy.GetArrayValueCorrespondingToSelection();
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}
		}

		/// <summary>
		/// Enables user to set Reverse Strength via drop down menu
		/// </summary>
		private void toolStripReverseStrengthComboBox_Changed(System.Object sender, System.EventArgs e)
		{
			// set value
			if (toolStripReverseStrengthComboBox.SelectedItem != null)
			{
				string selectedItemAsString = toolStripReverseStrengthComboBox.SelectedItem.ToString();

				// The same pattern uses rsVals. Reverse strength display values run from RSMIN 0
				// to RSMAX 100.
				LEDValueChooser myChooserCopy = new LEDValueChooser("oneortwo", rsVals, selectedItemAsString);
				trackBarReverseStrength.Value = myChooserCopy.GetArrayValueCorrespondingToSelection();
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}
		}

		/// <summary>
		/// Enables user to set Current Limit via drop down menu
		/// </summary>
		private void toolStripCurrentLimitComboBox_Changed(System.Object sender, System.EventArgs e)
		{
			// set value
			if (toolStripCurrentLimitComboBox.SelectedItem != null)
			{
				string selectedItemAsString = toolStripCurrentLimitComboBox.SelectedItem.ToString();

				// The result from clVals has to respect the current limit display floor of CLMIN
				// 10, not 0.
				LEDValueChooser myChooserCopy = new LEDValueChooser("oneortwo", clVals, selectedItemAsString);
				trackBarCurrentLimit.Value = myChooserCopy.GetArrayValueCorrespondingToSelection();
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}
		}

		/// <summary>
		/// Enables user to set Neutral Width via drop down menu
		/// </summary>
		private void toolStripNeutralWidthComboBox_Changed(System.Object sender, System.EventArgs e)
		{
			// set value
			if (toolStripNeutralWidthComboBox.SelectedItem != null)
			{
				string selectedItemAsString = toolStripNeutralWidthComboBox.SelectedItem.ToString();

				// Neutral width choices map through nwVals onto the NWMIN..NWMAX (0..100) scale,
				// whose default is NWDEFAULT 60.
				LEDValueChooser myChooserCopy = new LEDValueChooser("oneortwo", nwVals, selectedItemAsString);
				trackBarNeutralWidth.Value = myChooserCopy.GetArrayValueCorrespondingToSelection();
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}
		}

		/// <summary>
		/// Enables user to set Push Control via drop down menu
		/// </summary>
		private void toolStripPushControlComboBox_Changed(System.Object sender, System.EventArgs e)
		{
			// set value
			if (toolStripPushControlComboBox.SelectedItem != null)
			{
				string selectedItemAsString = toolStripPushControlComboBox.SelectedItem.ToString();

				// This drop-down and the Max, Min and Default menu items all write
				// trackBarPushControl, so whichever fires last sets the position.
				LEDValueChooser myChooserCopy = new LEDValueChooser("oneortwo", pcVals, selectedItemAsString);
				trackBarPushControl.Value = myChooserCopy.GetArrayValueCorrespondingToSelection();
				bool updatingValues = true;
				UpdateTrackbarsToShowNewValues(updatingValues);
			}
		}

		/// <summary>
		/// Handles the event when form visibility changes.
		/// </summary>
		private void visible_Changed(object sender, System.EventArgs e)
		{
		}


		#endregion
	}
}

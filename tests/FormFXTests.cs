/*
 * Tests of FormFX, the FXF0/FXR0 settings form: the program is started from its main form
 * with the stand-in speed control (ProgramRun, FormR1LogicTests.cs), FormHW opens FormFX, and the
 * test works its buttons, menus and combos. The settings rows are given in the memory file in the
 * layout of 030 and later: brake type 1, brake strength 2, reverse strength 3, cutoff 4 and 5, drag
 * brake 6, current limit 7, throttle and brake profile 8 and 9, push control 10, neutral width 17,
 * throttle minimum 18; the throttle profile is settings rows 32..39.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelnoMex;
using Xunit;

namespace SelnoMex.Tests
{
	/// <summary>
	/// These tests follow the Form2 tests, but the FX form also carries a 64-byte throttle profile.
	/// The tests check that this profile is read, kept across writes and left out below 030.
	/// </summary>
	public class FormFXTests
	{
		// Reverse type F/R, brake strength 40%, reverse strength 60%, cutoff 2, drag brake 5, current
		// limit 40, throttle profile 4, brake profile 5, push control 32, neutral width 40, throttle
		// minimum 5; a throttle profile of 1..64.
		private static readonly string FX030 =
			"P 0 55 02 66 99 51 29 28 13\n" +
			"P 1 04 05 20 06 94 08 F8 0B\n" +
			"P 2 5D 46 0F 07 FC F1 E6 DB\n" +
			string.Concat(Enumerable.Range(0, 8).Select(r => "P " + (32 + r) + " " +
				string.Join(" ", Enumerable.Range(r * 8 + 1, 8).Select(v => v.ToString("X2"))) + "\n"));

		/// <summary>
		/// Slider names in the order used by the expected arrays of the load and defaults tests.
		/// Values pair with names by position, so the order matters.
		/// </summary>
		private static readonly string[] TrackBars = { "trackBarDragBrake", "trackBarNeutralWidth", "trackBarCurrentLimit",
			"trackBarThrottleProfile", "trackBarPushControl", "trackBarVoltageCutoff", "trackBarBrakeProfile",
			"trackBarBrakeStrength", "trackBarReverseType", "trackBarReverseStrength", "trackBarThrottleMinimum" };

		/// <summary>
		/// Reads a slider's raw position by control name.
		/// </summary>
		private static int Value(FormFX form, string trackBar)
		{
			return ((TrackBar)ProgramRun.Get(form, trackBar)).Value;
		}

		/// <summary>
		/// Returns the LED label text beside a setting, such as F/R, Off or CST.
		/// </summary>
		private static string Led(FormFX form, string label)
		{
			return ((Label)ProgramRun.Get(form, label)).Text;
		}

		/// <summary>
		/// Runs a menu item's Click handler through PerformClick.
		/// </summary>
		private static void Menu(FormFX form, string item)
		{
			((ToolStripMenuItem)ProgramRun.Get(form, item)).PerformClick();
		}

		/// <summary>
		/// Clicks a button the given number of times, one step per click.
		/// </summary>
		private static void Press(FormFX form, string button, int times)
		{
			for (int i = 0; i < times; i++)
				ProgramRun.Click(form, button);
		}

		/// <summary>
		/// A control on an unselected tab page reports Visible as false, so the page holding the
		/// control is selected before its visibility is read. The page is taken as the parent's
		/// parent, so the control must sit inside one container on its page, or the cast to TabPage
		/// fails.
		/// </summary>
		private static bool ShownOnItsTab(FormFX form, string control)
		{
			Control c = (Control)ProgramRun.Get(form, control);
			((TabControl)ProgramRun.Get(form, "tabControlUserSettings")).SelectedTab = (TabPage)c.Parent.Parent;
			return c.Visible;
		}

		[Fact]
		public void LoadShowsTheSettingsAndTheThrottleProfileWithEachTypesOwnControls()
		{
			using (new ProgramRun("FXR0030", FX030))
			{
				FormFX form = ProgramRun.Shown<FormFX>();
				// FX030 gives drag brake 5 and brake strength 40, and the eleven values follow the
				// order of TrackBars.
				Assert.Equal(new[] { 5, 40, 40, 4, 32, 2, 5, 40, 2, 60, 5 }, TrackBars.Select(t => Value(form, t)));
				Assert.Equal("F/R", Led(form, "labelReverseTypeLED"));
				// Only the first 64 bytes of userThrottleProfileValues are compared with the
				// profile rows holding 1..64.
				Assert.Equal(Enumerable.Range(1, 64).Select(v => (byte)v),
					((byte[])ProgramRun.Get(form, "userThrottleProfileValues")).Take(64));
				// An FXR0 shows reverse strength and hides current limit; the FXF0 at 028 below
				// shows the opposite.
				Assert.True(ShownOnItsTab(form, "trackBarReverseStrength"));
				Assert.False(ShownOnItsTab(form, "trackBarCurrentLimit"));
			}
			using (new ProgramRun("FXF0028", null))
			{
				// below 030 no throttle profile is read and the profile buttons are off
				FormFX form = ProgramRun.Shown<FormFX>();
				Assert.True(ShownOnItsTab(form, "trackBarCurrentLimit"));
				Assert.False(ShownOnItsTab(form, "trackBarReverseStrength"));
				Assert.False(((Button)ProgramRun.Get(form, "buttonSaveProfile")).Enabled);
				// Every profile byte must be 0, because nothing was read into the array.
				Assert.All(((byte[])ProgramRun.Get(form, "userThrottleProfileValues")), b => Assert.Equal(0, b));
			}
		}

		[Fact]
		public void TooOldSoftwareIsUpdatedToTheNewestVersion()
		{
			// No answer is queued, and the 027 speed control is expected to reach 032, the newest
			// version in the list.
			using (new ProgramRun("FXF0027", FX030))
			{
				FormFX form = ProgramRun.Shown<FormFX>();
				// Polls, with the limit 60 passed to ProgramRun.Until, until the version box reads
				// 032.
				ProgramRun.Until(() => ((TextBox)ProgramRun.Get(form, "textBoxCurrentVersion")).Text == "032", 60);
				Assert.Equal("FXF0032", form._commDev.GetBootloaderVersion());
			}
		}

		[Fact]
		public void TooNewSoftwareWarnsAndCancelEndsTheProgram()
		{
			using (ProgramRun run = new ProgramRun("FXF0033", FX030))
			{
				run.Answers.Enqueue("Cancel");
				Assert.True(run.Ends(30));
			}
		}

		[Fact]
		public void CurrentValuesReadsTheSettingsAgain()
		{
			using (new ProgramRun("FXF0030", FX030))
			{
				FormFX form = ProgramRun.Shown<FormFX>();
				// Writes new bytes through the form's own comm device, so drag brake 3 and current
				// limit Off can only appear if Current Values reads them again.
				form._commDev.SetProgramValues(0, new byte[] { 0x55, 0x01, 0x33, 0x33, 0x01, 0x29, 0x18, 0xFF }, 0);
				ProgramRun.Click(form, "buttonCurrentValues");
				Assert.Equal(3, Value(form, "trackBarDragBrake"));
				Assert.Equal("Off", Led(form, "labelCurrentLimitLED"));
			}
		}

		[Fact]
		public void ButtonsMenusAndCombosMoveEachSettingWithinItsRange()
		{
			using (new ProgramRun("FXF0030", FX030))
			{
				FormFX form = ProgramRun.Shown<FormFX>();
				Menu(form, "toolStripMenuItemVCCustom");
				Assert.True(((NumericUpDown)ProgramRun.Get(form, "numericUpDown1")).Visible);
				// Two presses from drag brake 5 give 7.
				Press(form, "upbutton0", 2);
				Assert.Equal("7", Led(form, "labelDragBrakeLED"));
				// Six presses down from throttle minimum 5 reach the bottom, which the LED shows
				// as Off rather than a number.
				Press(form, "downbuttonThrottleMinimum", 6);
				Assert.Equal("Off", Led(form, "labelThrottleMinimumLED"));
				Menu(form, "toolStripMenuItemTP6");
				Assert.Equal("CST", Led(form, "labelThrottleProfileLED"));
				// On this form the brake profile is set by toolStripMenuItem4, whereas Form2 uses
				// toolStripMenuItem9.
				Menu(form, "toolStripMenuItem4");
				Assert.Equal("CST", Led(form, "labelBrakeProfileLED"));
				// At its maximum, current limit is labelled Off rather than with a number.
				Menu(form, "toolStripMenuItemCurrentLimitMax");
				Assert.Equal("Off", Led(form, "labelCurrentLimitLED"));
				// the brake strength combo moves brake strength, not reverse strength
				((ToolStripComboBox)ProgramRun.Get(form, "toolStripBrakeStrengthComboBox")).SelectedItem = "LED 3";
				// LED 3 moves brake strength to 45, while reverse strength keeps the 60 from
				// FX030.
				Assert.Equal(new[] { 45, 60 }, new[] { Value(form, "trackBarBrakeStrength"), Value(form, "trackBarReverseStrength") });
				((ToolStripComboBox)ProgramRun.Get(form, "toolStripComboBoxDragBrake")).SelectedItem = "LED 6";
				Assert.Equal(100, Value(form, "trackBarDragBrake"));
				((ToolStripComboBox)ProgramRun.Get(form, "toolStripNeutralWidthComboBox")).SelectedItem = "LED 1";
				// LED 1 of the neutral width combo gives 11.
				Assert.Equal(11, Value(form, "trackBarNeutralWidth"));
			}
		}

		[Fact]
		public void WriteSendsTheSettingsAndTheThrottleProfileAndReadingAgainShowsThem()
		{
			using (ProgramRun run = new ProgramRun("FXR0030", FX030))
			{
				FormFX form = ProgramRun.Shown<FormFX>();
				// One press moves drag brake from 5 to 6.
				Press(form, "upbutton0", 1);
				Menu(form, "toolStripMenuItemReverseType3");
				Menu(form, "toolStripMenuItemVCCustom");
				((NumericUpDown)ProgramRun.Get(form, "numericUpDown1")).Value = 7.5m;
				// Row 0 is read straight after this click, so the write must be complete when the
				// click returns.
				ProgramRun.Click(form, "buttonUpdateUserSettings");
				byte[] row0 = run.Rows("P", 0, 1);
				// reverse type 3, cutoff code 254 with 7.5 V as 41 + (7.5 - 3) / 0.075, drag brake 6 * 8
				Assert.Equal(new byte[] { 3, 254, 101, 48 }, new[] { row0[1], row0[4], row0[5], row0[6] });
				// All 64 profile bytes must come back unchanged from rows 32..39 after the write.
				Assert.Equal(Enumerable.Range(1, 64).Select(v => (byte)v), run.Rows("P", 32, 8));
				// Drag brake is moved to its maximum first, so a value of 6 after reading can only
				// come from the speed control.
				Menu(form, "toolStripMenuItemDragBrakeMax");
				ProgramRun.Click(form, "buttonCurrentValues");
				Assert.Equal(6, Value(form, "trackBarDragBrake"));
				// Reverse type 3 reads back with the LED text DEL.
				Assert.Equal("DEL", Led(form, "labelReverseTypeLED"));
				Assert.Equal(7.5m, ((NumericUpDown)ProgramRun.Get(form, "numericUpDown1")).Value);
			}
		}

		[Fact]
		public void DefaultsShowTheDatabasesDefaults()
		{
			using (new ProgramRun("FXR0030", FX030))
			{
				FormFX form = ProgramRun.Shown<FormFX>();
				ProgramRun.Click(form, "buttonDisplayDefaults");
				// These are the database defaults, in the order of TrackBars; neutral width and
				// current limit are both 100.
				Assert.Equal(new[] { 0, 100, 100, 3, 0, 1, 3, 100, 3, 100, 3 }, TrackBars.Select(t => Value(form, t)));
			}
		}

		[Fact]
		public void ViewVersionsListsTheDatabasesVersionsAndUpdateFlashesTheChosenOne()
		{
			using (ProgramRun run = new ProgramRun("FXF0030", FX030))
			{
				FormFX form = ProgramRun.Shown<FormFX>();
				int width = form.Width;
				ProgramRun.Click(form, "buttonViewAllVersions");
				Assert.Equal(width + 90, form.Width);
				ComboBox versions = (ComboBox)ProgramRun.Get(form, "comboBoxFirmwareVersions");
				Assert.Equal(new[] { "Version 032", "Version 031", "Version 030", "Version 029", "Version 028" },
					versions.Items.Cast<object>().Select(i => versions.GetItemText(i)));
				// The list runs newest first, so index 0 is Version 032 and the second Update
				// flashes upward from 030.
				versions.SelectedIndex = 0;
				// Cancel at the factory defaults notice leaves the speed control as it is.
				run.Answers.Enqueue("Cancel");
				ProgramRun.Click(form, "buttonDoUpdate");
				// The queued Cancel is taken here, so the speed control stays at FXF0030.
				Assert.Equal("FXF0030", form._commDev.GetBootloaderVersion());
				ProgramRun.Click(form, "buttonDoUpdate");
				TextBox version = (TextBox)ProgramRun.Get(form, "textBoxCurrentVersion");
				// Waits until the version box reads 032 and the form is visible again at its old
				// width.
				ProgramRun.Until(() => version.Text == "032" && form.Visible && form.Width == width, 60);
				Assert.Equal("FXF0032", form._commDev.GetBootloaderVersion());
			}
		}

		[Fact]
		public void ViewVersionsWithoutTheDatabaseSaysSoAndOffersNoUpdate()
		{
			// Moves the database file next to the program out of place for this test only. The
			// finally block moves it back, so later tests find it even if an assertion fails.
			string database = Path.Combine(Application.StartupPath, "lanravan2.esc");
			using (new ProgramRun("FXF0032", FX030))
			using (DataLogTests.MessageBoxPresser())
			{
				// At the newest version the list is not loaded until View Versions.
				FormFX form = ProgramRun.Shown<FormFX>();
				File.Move(database, database + ".away");
				try
				{
					ProgramRun.Click(form, "buttonViewAllVersions");
					// With no version list loaded, the Update button must stay disabled.
					Assert.False(((Button)ProgramRun.Get(form, "buttonDoUpdate")).Enabled);
				}
				finally
				{
					File.Move(database + ".away", database);
				}
			}
		}

		[Fact]
		public void SaveThenLoadProfileRoundTripsTheSettings()
		{
			string file = Path.Combine(Path.GetTempPath(), "formfx-" + Guid.NewGuid().ToString("N") + ".fxf");
			using (ProgramRun run = new ProgramRun("FXF0030", FX030))
			{
				FormFX form = ProgramRun.Shown<FormFX>();
				// Four presses from neutral width 40 give 44, the value expected after loading.
				Press(form, "upbutton1", 4);
				run.Answers.Enqueue(file);
				ProgramRun.Click(form, "buttonSaveProfile");
				// Neutral width is set to its minimum, so a value of 44 after loading can only
				// come from the file.
				Menu(form, "toolStripMenuItemNeutralWidthMin");
				run.Answers.Enqueue(file);
				ProgramRun.Click(form, "buttonLoadProfile");
				Assert.Equal(44, Value(form, "trackBarNeutralWidth"));
			}
			File.Delete(file);
		}

		[Fact]
		public void UnpluggingGoesBackToSearchingAndClosingEndsTheProgram()
		{
			// Only the first message is checked here, while the Form2 test demands exactly one.
			Assert.Equal("ESC Disconnected! \n \n Closing...", ProgramRun.UnplugPlugAndClose<FormFX>("FXF0032").First());
		}
	}
}

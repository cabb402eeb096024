/*
 * Tests of FormR1's screen: the program is started with the stand-in speed control (ProgramRun,
 * in FormR1LogicTests.cs) and FormR1's buttons, preset menus and LED combos are used as a user would; the
 * sliders must move within their ranges and the LED and dash labels follow.
 */
using System.Linq;
using System.Windows.Forms;
using SelnoMex;
using Xunit;

namespace SelnoMex.Tests
{
	/// <summary>
	/// Every test builds a ProgramRun, which shows the main window and waits for the speed
	/// control's form; disposing it closes the forms and restores the HOTWIRE_ settings before the
	/// next test.
	/// </summary>
	public class FormR1ScreenTests
	{
		/// <summary>
		/// Reads the named field through ProgramRun.Get, which climbs base classes until it finds
		/// the field; a field of another type throws InvalidCastException at the cast.
		/// </summary>
		private static T Get<T>(FormR1 form, string name)
		{
			return (T)ProgramRun.Get(form, name);
		}

		/// <summary>
		/// Brings the tab page forward: a button on a hidden page does not take PerformClick.
		/// </summary>
		private static void Show(FormR1 form, string page)
		{
			Get<TabControl>(form, "tabControlPublicFeatures").SelectedTab = Get<TabPage>(form, page);
			// Pumping gives the page change time to be handled before the caller presses anything
			// on it.
			ProgramRun.Pump(200);
		}

		/// <summary>
		/// Menu entries are ToolStripItems and the arrows are Buttons; any other control type
		/// throws at the cast. A times of zero or less presses nothing.
		/// </summary>
		private static void Press(FormR1 form, string name, int times = 1)
		{
			for (int i = 0; i < times; i++)
			{
				// The control is fetched again on every press, so each click goes to the current
				// field value.
				object control = ProgramRun.Get(form, name);
				if (control is ToolStripItem)
					((ToolStripItem)control).PerformClick();
				else
					((Button)control).PerformClick();
			}
		}

		private static string Text(FormR1 form, string label)
		{
			return Get<Label>(form, label).Text;
		}

		[Fact]
		public void PresetsButtonsAndLedComboMoveTheSettingAndItsLabels()
		{
			// A null memory text writes no memory file, so the form starts without read settings.
			using (new ProgramRun("R2TM235", null))
			{
				FormR1 form = ProgramRun.Shown<FormR1>();
				TrackBar dragBrake = Get<TrackBar>(form, "trackBarDragBrake");
				Show(form, "tabPageBrake");

				Press(form, "toolStripMenuItemDragBrakeMax");
				Assert.Equal(100, dragBrake.Value);
				Assert.Equal("Drag Brake: 100", Text(form, "labelDashDragBrake"));

				// At 100, pressing up leaves the slider at 100, so the top of the range holds.
				Press(form, "upbutton0");
				Assert.Equal(100, dragBrake.Value);
				// Two presses down from 100 give 98, which the LED label shows as a plain number.
				Press(form, "downbutton0", 2);
				Assert.Equal("98", Text(form, "labelDragBrakeLED"));

				// Picking an LED entry in the combo moves the slider; position 1 reads Off on the
				// LED label.
				Get<ToolStripComboBox>(form, "toolStripDragBrakeComboBox").SelectedItem = "LED 1";
				Assert.Equal(1, dragBrake.Value);
				Assert.Equal("Off", Text(form, "labelDragBrakeLED"));

				// Current limit is off at its top position.
				Show(form, "tabPageThrott");
				Press(form, "toolStripMenuItemCurrentLimitMax");
				Assert.Equal("Current Limit: Off", Text(form, "labelDashCurrentLimit"));
				// One step below the top, the LED label shows 99 instead of Off.
				Press(form, "downbutton6");
				Assert.Equal("99", Text(form, "labelCurrentLimitLED"));
			}
		}

		[Fact]
		public void UncheckingOneCellAfterTheReadWarnsToSetTheCutoff()
		{
			// The factory memory text is read in, so the setup page starts from its values.
			using (ProgramRun run = new ProgramRun("R2TM235", FormR1LogicTests.R2TM235))
			{
				FormR1 form = ProgramRun.Shown<FormR1>();
				Show(form, "tabPageSetup");
				Get<CheckBox>(form, "checkBox1SLipo").Checked = false;
				// Last throws if no message box was answered, so a missing warning fails here too.
				Assert.StartsWith("Caution!", run.Messages.Last());
			}
		}

		[Fact]
		public void ACustomCutoffAboveTheRsGen2BoxReadsAsItsLowest()
		{
			// Cutoff code 254 (custom) with custom byte 250, 3.0 + 206 * 0.061 = 15.57 V, above the
			// box's 15.45.
			string custom = FormR1LogicTests.R2TM235.Replace("P 0 55 01 63", "P 0 55 01 FE").Replace("P 3 63 2C", "P 3 63 FA");
			// Each Replace needs its row prefix to appear in the factory text; otherwise the text
			// stays unchanged.
			using (ProgramRun run = new ProgramRun("R2TM235", custom))
			{
				FormR1 form = ProgramRun.Shown<FormR1>();
				Assert.DoesNotContain(run.Messages, m => m.StartsWith("A problem occured while reading"));
				Assert.Equal(3.0m, Get<NumericUpDown>(form, "numericUpDown1").Value);
				// The slider goes to position 4 and not to a custom position.
				Assert.Equal(4, Get<TrackBar>(form, "trackBarVoltageCutoff").Value);
			}
		}

		[Fact]
		public void Rx8VoltageCutoffHasSevenPositionsWithOffAtTheBottomAndCustomAtTheTop()
		{
			// This bootloader string selects the RX8 cutoff slider, so the other cutoff slider is
			// hidden.
			using (new ProgramRun("M2TM238", null))
			{
				FormR1 form = ProgramRun.Shown<FormR1>();
				TrackBar cutoff = Get<TrackBar>(form, "trackBarVoltageCutoffRX8");
				NumericUpDown custom = Get<NumericUpDown>(form, "numericUpDown2");
				Show(form, "tabPageSetup");
				Assert.True(cutoff.Visible);
				Assert.False(Get<TrackBar>(form, "trackBarVoltageCutoff").Visible);

				// This preset puts the slider at 7, the custom position, and shows the custom
				// value box.
				Press(form, "toolStripMenuItem4");
				Assert.Equal(7, cutoff.Value);
				Assert.True(custom.Visible);
				custom.Value = 16.5m;
				// The preset is pressed again after the edit, and the dash label then shows the
				// custom value.
				Press(form, "toolStripMenuItem4");
				Assert.Equal("Voltage Cutoff: 16.5", Text(form, "labelDashVoltageCutoffRX8"));

				Press(form, "toolStripMenuItem12");
				Assert.Equal("5S", Text(form, "labelVoltageCutoffLED"));
				Assert.False(custom.Visible);
				// Five presses end at position 1, the bottom, where the dash reads Off.
				Press(form, "downbuttonVoltageCutoffRX8", 5);
				Assert.Equal(1, cutoff.Value);
				Assert.Equal("Voltage Cutoff: Off", Text(form, "labelDashVoltageCutoffRX8"));
			}
		}

		[Fact]
		public void CustomTimingProfilesKeepTheirOwnEditsAndPresetsShowFixedValues()
		{
			using (new ProgramRun("R2TM235", null))
			{
				FormR1 form = ProgramRun.Shown<FormR1>();
				TrackBar profile = Get<TrackBar>(form, "trackBarTimingProfile");
				TrackBar advance = Get<TrackBar>(form, "trackBarTimingAdvance");
				Show(form, "tabPageTiming");
				// Seven presses up from the starting profile reach the second custom profile.
				Press(form, "upbuttonTimingProfile", 7);
				Assert.Equal("C2", Text(form, "labelTimingProfileLED"));
				Press(form, "upbuttonTimingAdvance", 5);
				int c2 = advance.Value;

				Press(form, "downbuttonTimingProfile");
				Assert.Equal("C1", Text(form, "labelTimingProfileLED"));
				Press(form, "upbuttonTimingAdvance", 2);
				int c1 = advance.Value;
				// The two custom profiles end with different advances, so the restores below can
				// tell them apart.
				Assert.NotEqual(c2, c1);

				// Going back to C2 brings back C2's own advance and not C1's, so each custom
				// profile keeps its own edit.
				Press(form, "upbuttonTimingProfile");
				Assert.Equal(c2, advance.Value);
				Press(form, "downbuttonTimingProfile");
				Assert.Equal(c1, advance.Value);

				// Position 3 is a preset, and the dash shows its fixed advance and boost.
				Press(form, "downbuttonTimingProfile", 3);
				Assert.Equal(3, profile.Value);
				Assert.Equal("45", Text(form, "labelDashTimingAdvance"));
				Assert.Equal("25", Text(form, "labelDashBoost"));
			}
		}
	}
}

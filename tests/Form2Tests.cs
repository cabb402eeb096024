/*
 * Tests of Form2, the B1F0/B1R0 settings form: the program is started from its main form
 * with the stand-in speed control (ProgramRun, FormR1LogicTests.cs), FormHW opens Form2, and the
 * test works its buttons, menus and combos. The settings rows are given in the memory file, in the
 * layout of the version: from 029 drag brake is byte 6, current limit 7, throttle and brake profile
 * 8 and 9, push control 10, neutral width 17; below 029 each of them is one byte further on.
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
    /// Each test builds its own ProgramRun in a using block, so one test's speed control and forms
    /// are gone before the next starts. Controls are found by their designer names through
    /// ProgramRun.Get, so renaming a control in Form2 means renaming its string here too.
    /// </summary>
    public class Form2Tests
    {
        // Reverse type F/R, brake strength 0, reverse strength 60%, cutoff 2, drag brake 12, current
        // limit 40, throttle profile 4, brake profile 5, push control 32, neutral width 40.
        private const string B1From029 =
            "P 0 55 02 00 99 51 29 50 13\n" +
            "P 1 04 05 20 06 94 08 F8 0B\n" +
            "P 2 5D 46 09 07 FC F1 E6 DB\n";
        /// <summary>
        /// Holds the same settings as B1From029, only in the older row layout. This is why the load
        /// test expects one set of slider values for both a 030 and a 028 speed control.
        /// </summary>
        private const string B1Before029 =
            "P 0 55 02 00 99 51 29 E6 50\n" +
            "P 1 13 04 05 20 06 94 08 F8\n" +
            "P 2 0B 5D 46 07 FC F1 E6 DB\n";

        /// <summary>
        /// Reads a slider's raw position by control name. The tests compare these positions, while
        /// the LED label texts are read separately through Led.
        /// </summary>
        private static int Value(Form2 form, string trackBar)
        {
            return ((TrackBar)ProgramRun.Get(form, trackBar)).Value;
        }

        /// <summary>
        /// Returns the text of the label beside a setting, such as MIN, F/R, DLY or CST, which is
        /// what the user reads rather than the slider position.
        /// </summary>
        private static string Led(Form2 form, string label)
        {
            return ((Label)ProgramRun.Get(form, label)).Text;
        }

        /// <summary>
        /// Clicks a menu item from code through PerformClick, so its Click handler runs as it would
        /// for the user.
        /// </summary>
        private static void Menu(Form2 form, string item)
        {
            ((ToolStripMenuItem)ProgramRun.Get(form, item)).PerformClick();
        }

        /// <summary>
        /// Clicks the named button the given number of times, one setting step per click; times of
        /// 0 clicks nothing.
        /// </summary>
        private static void Press(Form2 form, string button, int times)
        {
            for (int i = 0; i < times; i++)
                ProgramRun.Click(form, button);
        }

        /// <summary>
        /// Runs once per type and layout: a B1R0 at 030 with the newer rows and a B1F0 at 028 with
        /// the older rows.
        /// </summary>
        [Fact]
        public void LoadShowsTheSettingsInTheVersionsLayoutWithEachTypesOwnControls()
        {
            foreach (string esc in new[] { "B1R0030", "B1F0028" })
            {
                // The memory file is chosen to match the version, because each row layout is read
                // at its own offsets.
                using (new ProgramRun(esc, esc == "B1R0030" ? B1From029 : B1Before029))
                {
                    Form2 form = ProgramRun.Shown<Form2>();
                    // The expected values pair with the slider names by position. Brake strength,
                    // stored as 0, shows as slider position 1.
                    Assert.Equal(new[] { 12, 40, 40, 4, 32, 2, 5, 1 }, new[] { "trackBarDragBrake", "trackBarNeutralWidth",
                        "trackBarCurrentLimit", "trackBarThrottleProfile", "trackBarPushControl", "trackBarVoltageCutoff",
                        "trackBarBrakeProfile", "trackBarBrakeStrength" }.Select(t => Value(form, t)));
                    // Brake strength at position 1 is labelled MIN rather than with a number.
                    Assert.Equal("MIN", Led(form, "labelBrakeStrengthLED"));
                    TabControl tabs = (TabControl)ProgramRun.Get(form, "tabControlUserSettings");
                    // Reverse type and strength are checked only for the B1R0, which also shows a
                    // fourth tab page, while the B1F0 shows three.
                    if (esc == "B1R0030")
                    {
                        // Reverse type F/R sits at slider position 2 and reverse strength 60% at
                        // position 60.
                        Assert.Equal(2, Value(form, "trackBarReverseType"));
                        Assert.Equal(60, Value(form, "trackBarReverseStrength"));
                        Assert.Equal("F/R", Led(form, "labelReverseTypeLED"));
                        // The current limit slider is hidden on a B1R0 even though its value of 40
                        // was read and asserted above.
                        Assert.False(((TrackBar)ProgramRun.Get(form, "trackBarCurrentLimit")).Visible);
                        Assert.Equal(4, tabs.TabPages.Count);
                    }
                    else
                    {
                        Assert.Equal(3, tabs.TabPages.Count);
                    }
                }
            }
        }

        /// <summary>
        /// Changes the speed control's settings without going through the form, then checks that
        /// Current Values reads them again instead of keeping the values on screen.
        /// </summary>
        [Fact]
        public void CurrentValuesReadsTheSettingsAgain()
        {
            using (new ProgramRun("B1F0030", B1From029))
            {
                Form2 form = ProgramRun.Shown<Form2>();
                // Writes eight new bytes straight through the form's own comm device. Drag brake 3
                // and current limit Off can only appear if the button reads them back.
                form._commDev.SetProgramValues(0, new byte[] { 0x55, 0x01, 0x33, 0x33, 0x01, 0x29, 0x18, 0xFF }, 0);
                ProgramRun.Click(form, "buttonCurrentValues");
                Assert.Equal(3, Value(form, "trackBarDragBrake"));
                Assert.Equal("Off", Led(form, "labelCurrentLimitLED"));
            }
        }

        /// <summary>
        /// On a B1R0 at 030, each setting is moved by an up/down button, a menu item or a toolbar
        /// combo, and the result is checked through the slider or the LED text.
        /// </summary>
        [Fact]
        public void ButtonsMenusAndCombosMoveEachSettingWithinItsRange()
        {
            using (new ProgramRun("B1R0030", B1From029))
            {
                Form2 form = ProgramRun.Shown<Form2>();
                // The custom cutoff choice must bring up the numeric voltage box; the write test
                // later enters 7.5 V in it.
                Menu(form, "toolStripMenuItemVCCustom");
                Assert.True(((NumericUpDown)ProgramRun.Get(form, "numericUpDown1")).Visible);
                // Drag brake starts at 12, so two presses give 14, which shows that each press
                // moves one step.
                Press(form, "upbutton0", 2);
                Assert.Equal("14", Led(form, "labelDragBrakeLED"));
                // Brake strength is already at its floor of 1, so three presses down leave it at
                // 1.
                Press(form, "downbutton8", 3);
                Assert.Equal(1, Value(form, "trackBarBrakeStrength"));
                // Three presses up from F/R end at DLY.
                Press(form, "upbutton4b", 3);
                Assert.Equal("DLY", Led(form, "labelReverseTypeLED"));
                // Both the throttle profile and the brake profile menu items lead to the same LED
                // text, CST.
                Menu(form, "toolStripMenuItemTP6");
                Assert.Equal("CST", Led(form, "labelThrottleProfileLED"));
                Menu(form, "toolStripMenuItem9");
                Assert.Equal("CST", Led(form, "labelBrakeProfileLED"));
                ((ToolStripComboBox)ProgramRun.Get(form, "toolStripComboBoxDragBrake")).SelectedItem = "LED 6";
                // Choosing the combo entry LED 6 moves drag brake straight to 100, and LED 1 of
                // the current limit combo gives 10. Combo entries therefore jump to fixed
                // positions instead of stepping.
                Assert.Equal(100, Value(form, "trackBarDragBrake"));
                ((ToolStripComboBox)ProgramRun.Get(form, "toolStripCurrentLimitComboBox")).SelectedItem = "LED 1";
                Assert.Equal(10, Value(form, "trackBarCurrentLimit"));
            }
        }

        /// <summary>
        /// Changes settings, writes them, checks the bytes that reach the speed control and rows
        /// outside the settings, and then reads everything back.
        /// </summary>
        [Fact]
        public void WriteSendsTheSettingsAndReadingAgainShowsThem()
        {
            // A custom throttle profile in rows 32..39, which the write keeps.
            string profile = string.Concat(Enumerable.Range(32, 8).Select(row => "P " + row + " 01 02 03 04 05 06 07 " + row + "\n"));
            using (ProgramRun run = new ProgramRun("B1R0030", B1From029 + profile))
            {
                Form2 form = ProgramRun.Shown<Form2>();
                // Copies rows 32..39 before any change so they can be compared after the write.
                byte[] rows = run.Rows("P", 32, 8);
                // Drag brake is first set to its minimum, so three presses give exactly 3 whatever
                // value was read.
                Menu(form, "toolStripMenuItemDragBrakeMin");
                Press(form, "upbutton0", 3);
                Menu(form, "toolStripMenuItemReverseType3");
                Menu(form, "toolStripMenuItemVCCustom");
                ((NumericUpDown)ProgramRun.Get(form, "numericUpDown1")).Value = 7.5m;
                // Row 0 is read straight after this click, so the write must be complete by the
                // time the click returns.
                ProgramRun.Click(form, "buttonUpdateUserSettings");
                byte[] row0 = run.Rows("P", 0, 1);
                // reverse type 3, cutoff code 254 with 7.5 V as 41 + (7.5 - 3) / 0.075, drag brake 3 * 8
                Assert.Equal(new byte[] { 3, 254, 101, 24 }, new[] { row0[1], row0[4], row0[5], row0[6] });
                Assert.Equal(rows, run.Rows("P", 32, 8));
                // Drag brake is moved to its maximum before reading again, so a value of 3 can
                // only come from the speed control.
                Menu(form, "toolStripMenuItemDragBrakeMax");
                ProgramRun.Click(form, "buttonCurrentValues");
                Assert.Equal(3, Value(form, "trackBarDragBrake"));
                // The voltage box shows 7.5 again, so the cutoff byte 101 written above is turned
                // back into volts on read.
                Assert.Equal(7.5m, ((NumericUpDown)ProgramRun.Get(form, "numericUpDown1")).Value);
            }
        }

        /// <summary>
        /// A B1F0 is written without any setting being changed first, yet byte 1 of row 0 comes
        /// back as 1 and byte 3 as 51.
        /// </summary>
        [Fact]
        public void AB1F0IsWrittenForwardOnly()
        {
            using (ProgramRun run = new ProgramRun("B1F0030", B1From029))
            {
                Form2 form = ProgramRun.Shown<Form2>();
                ProgramRun.Click(form, "buttonUpdateUserSettings");
                byte[] row0 = run.Rows("P", 0, 1);
                Assert.Equal(new byte[] { 1, 51 }, new[] { row0[1], row0[3] });
            }
        }

        /// <summary>
        /// The checked values come from the database rather than from B1From029; for example, drag
        /// brake shows 0 here against the 12 that was read.
        /// </summary>
        [Fact]
        public void DefaultsShowTheDatabasesDefaults()
        {
            using (new ProgramRun("B1R0030", B1From029))
            {
                Form2 form = ProgramRun.Shown<Form2>();
                ProgramRun.Click(form, "buttonDisplayDefaults");
                Assert.Equal(new[] { 0, 34, 100, 3, 0, 3 }, new[] { "trackBarDragBrake", "trackBarNeutralWidth",
                    "trackBarCurrentLimit", "trackBarThrottleProfile", "trackBarPushControl", "trackBarBrakeProfile" }
                    .Select(t => Value(form, t)));
                // the database row has the B1R0's reverse
                Assert.Equal("DLY", Led(form, "labelReverseTypeLED"));
            }
        }

        [Fact]
        public void ViewVersionsListsTheDatabasesVersionsAndUpdateFlashesTheChosenOne()
        {
            using (ProgramRun run = new ProgramRun("B1F0030", B1From029))
            {
                Form2 form = ProgramRun.Shown<Form2>();
                // The starting width is kept because View Versions widens the form by 90 to show
                // the list, and the form must return to this width after flashing.
                int width = form.Width;
                ProgramRun.Click(form, "buttonViewAllVersions");
                Assert.Equal(width + 90, form.Width);
                ComboBox versions = (ComboBox)ProgramRun.Get(form, "comboBoxFirmwareVersions");
                Assert.Equal(new[] { "Version 032", "Version 031", "Version 030", "Version 029", "Version 028" },
                    versions.Items.Cast<object>().Select(i => versions.GetItemText(i)));
                // The list runs newest first, so index 4 is Version 028.
                versions.SelectedIndex = 4;
                // Cancel at the factory defaults notice leaves the speed control as it is.
                run.Answers.Enqueue("Cancel");
                // This first Update takes the queued Cancel, so the speed control must still be at
                // B1F0030.
                ProgramRun.Click(form, "buttonDoUpdate");
                Assert.Equal("B1F0030", form._commDev.GetBootloaderVersion());
                ProgramRun.Click(form, "buttonDoUpdate");
                TextBox version = (TextBox)ProgramRun.Get(form, "textBoxCurrentVersion");
                // Polls, with the limit 60 passed to ProgramRun.Until, until the version box reads
                // 028 and the form is visible again at its old width.
                ProgramRun.Until(() => version.Text == "028" && form.Visible && form.Width == width, 60);
                Assert.Equal("B1F0028", form._commDev.GetBootloaderVersion());
            }
        }

        [Fact]
        public void SaveThenLoadProfileRoundTripsTheSettings()
        {
            // A new temporary name for each run keeps runs from reading each other's profile
            // files. The file is deleted after the run is disposed.
            string file = Path.Combine(Path.GetTempPath(), "form2-" + Guid.NewGuid().ToString("N") + ".b1f");
            using (ProgramRun run = new ProgramRun("B1F0030", B1From029))
            {
                Form2 form = ProgramRun.Shown<Form2>();
                // Four presses from neutral width 40 give 44, the value expected after loading.
                Press(form, "upbutton1", 4);
                // The queued path answers the save dialog, and the same path is queued again below
                // for the load dialog.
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
            // For Form2, exactly one message is expected: the disconnect notice.
            Assert.Equal(new[] { "ESC Disconnected! \n \n Closing..." }, ProgramRun.UnplugPlugAndClose<Form2>("B1F0030"));
        }

        [Fact]
        public void TooNewSoftwareWarnsAndCancelEndsTheProgram()
        {
            // Version 033 is above 032, the newest version the database lists in the version test,
            // so the program warns. Cancel must then end the program within the limit of 30 passed
            // to Ends.
            using (ProgramRun run = new ProgramRun("B1F0033", B1From029))
            {
                run.Answers.Enqueue("Cancel");
                Assert.True(run.Ends(30));
            }
        }
    }
}

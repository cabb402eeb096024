/*
 * Tests of the program's start (issue 6): the main window run as Program.Main runs it, on the test's
 * thread, with the stand-in adapter and speed control set through their HOTWIRE_ settings. A timer
 * ticking in the window's loops (also inside modal boxes) hands the open windows to the test's step,
 * and presses OK on each message box, whose texts it collects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelnoMex;
using Xunit;

namespace SelnoMex.Tests
{
    public class ProgramTests : IDisposable
    {
        private static readonly string[] Settings = { "HOTWIRE_ADAPTER", "HOTWIRE_ADAPTER_VERSION", "HOTWIRE_ESC",
            "HOTWIRE_ESC_MEMORY", "HOTWIRE_ESC_LOG", "HOTWIRE_ESC_PLUGGED" };

        private Hashtable _saved = new Hashtable();
        private string _folder = Path.Combine(Path.GetTempPath(), "ProgramTests" + Guid.NewGuid().ToString("N"));

        public ProgramTests()
        {
            StartupFolder.Prepare();
            foreach (string name in Settings)
            {
                _saved[name] = Environment.GetEnvironmentVariable(name);
                Environment.SetEnvironmentVariable(name, null);
            }
            Directory.CreateDirectory(_folder);
            // A memory file of its own gives each test a fresh adapter and speed control.
            Environment.SetEnvironmentVariable("HOTWIRE_ESC_MEMORY", Path.Combine(_folder, "memory.txt"));
        }

        public void Dispose()
        {
            foreach (string name in Settings)
                Environment.SetEnvironmentVariable(name, (string)_saved[name]);
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void HelpShowsTheDatabasesVersionAndExitEnds()
        {
            int presses = 0;
            List<string> messages = RunMainWindow(hw => Press(hw, ++presses == 1 ? "Help" : "Exit"), 20);
            Assert.StartsWith("Lanravan HotWire Version 9.1.1", messages.Single());
        }

        [Fact]
        public void NoAdapterSaysSoAndEnds()
        {
            Environment.SetEnvironmentVariable("HOTWIRE_ADAPTER", "none");
            List<string> messages = RunMainWindow(hw => { }, 20);
            Assert.StartsWith("Unable to find the HotWire!", messages.Single());
        }

        [Fact]
        public void AnOlderAdapterIsUpdatedFromTheDatabaseAndTheProgramEnds()
        {
            Environment.SetEnvironmentVariable("HOTWIRE_ADAPTER_VERSION", "4");
            List<string> messages = RunMainWindow(hw => { }, 60);
            Assert.StartsWith("New HotWire software is available", messages.First());
            Assert.StartsWith("Congratulations, the HotWire update has completed", messages.Last());
            Assert.Equal(2005, CommDevice.GetDevices()[0].USBGetVersion());
        }

        [Fact]
        public void EachSpeedControlOpensItsFormAndAnUnknownOneKeepsSearching()
        {
            Assert.IsType<Form2>(FormOpenedFor("B1F0030"));
            Assert.IsType<FormFX>(FormOpenedFor("FXR0030"));
            Assert.IsType<FormR1>(FormOpenedFor("R2TM235"));
            Assert.IsType<FormMR>(FormOpenedFor("25S3225"));
            Assert.Null(FormOpenedFor("ZZZZ001"));
        }

        /// <summary>
        /// The form the main window opens for a speed control with this bootloader string within a few
        /// seconds, or null.
        /// </summary>
        private static Form FormOpenedFor(string bootloader)
        {
            Environment.SetEnvironmentVariable("HOTWIRE_ESC", bootloader);
            Form opened = null;
            DateTime until = DateTime.Now.AddSeconds(5);
            RunMainWindow(hw =>
            {
                opened = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != hw && f.Visible && !(f is CustomMessageBox.MyMessageBox));
                if (opened != null || DateTime.Now > until)
                    CloseAll();
            }, 30);
            return opened;
        }

        /// <summary>
        /// Runs FormHW as Program.Main does. Each 100 ms tick presses OK on the open message boxes and,
        /// once the window's first search (after a second) has adopted the adapter, calls step with the
        /// main window. After the given seconds every window is closed and the
        /// test fails, so that nothing hangs. Returns the texts of the message boxes.
        /// </summary>
        internal static List<string> RunMainWindow(Action<FormHW> step, int seconds)
        {
            List<string> messages = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            DateTime giveUp = DateTime.Now.AddSeconds(seconds);
            DateTime firstStep = DateTime.Now.AddSeconds(1.5);
            FormHW hw = new FormHW();
            // Mono does not fire a timer again while its Tick runs, so the boxes that a step opens
            // are answered by a timer of their own.
            Timer answer = new Timer();
            answer.Interval = 100;
            answer.Tick += delegate
            {
                if (DateTime.Now > giveUp)
                    CloseAll();
                foreach (CustomMessageBox.MyMessageBox box in Application.OpenForms.OfType<CustomMessageBox.MyMessageBox>().ToArray())
                {
                    if (box.Visible && answered.Add(box))
                    {
                        messages.Add(box.Controls["labelMessage"].Text);
                        box.BeginInvoke((Action)(() => ((Button)box.Controls["buttonOK"]).PerformClick()));
                    }
                }
            };
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                if (DateTime.Now > firstStep && DateTime.Now < giveUp && !Application.OpenForms.OfType<CustomMessageBox.MyMessageBox>().Any())
                    step(hw);
            };
            answer.Start();
            timer.Start();
            try
            {
                Application.Run(hw);
            }
            finally
            {
                answer.Dispose();
                timer.Dispose();
                CloseAll();
            }
            Assert.True(DateTime.Now < giveUp, "a window was left open");
            return messages;
        }

        private static void CloseAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToArray())
            {
                if (f.InvokeRequired)
                    f.BeginInvoke((Action)f.Close);
                else
                    f.Close();
            }
        }

        private static void Press(Form form, string text)
        {
            form.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
        }
    }
}

/*
 * Tests of the program's start: the main window with the stand-in adapter, its database
 * read, the adapter update and its failure, and the form it opens for each speed control.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using SelnoMex;
using Xunit;

namespace SelnoMex.Tests
{
    /// <summary>
    /// Each test runs FormHW through ProgramRun. A background timer answers every message box with
    /// OK and records its text in Messages, which the tests then check.
    /// </summary>
    public class ProgramTests
    {
        [Fact]
        public void HelpShowsTheDatabasesVersionAndExitEnds()
        {
            // With no speed control named and no memory file, only the main window and the adapter
            // search run.
            using (ProgramRun run = new ProgramRun(null, null))
            {
                ProgramRun.Click(run.Main, "buttonHelp");
                // Single also checks that help opened exactly one message box.
                Assert.StartsWith("Lanravan HotWire Version 9.1.1", run.Messages.Single());
                ProgramRun.Click(run.Main, "buttonQuit");
                Assert.True(run.Main.IsDisposed);
            }
        }

        [Fact]
        public void NoAdapterSaysSoAndEnds()
        {
            using (ProgramRun run = new ProgramRun(null, null))
            {
                // The window looks for the adapter on its first tick, a second after it shows.
                Environment.SetEnvironmentVariable("HOTWIRE_ADAPTER", "none");
                // Until pumps messages until the main window is disposed and fails after its
                // 30-second default.
                ProgramRun.Until(() => run.Main.IsDisposed);
                Assert.StartsWith("Unable to find the HotWire!", run.Messages.Single());
            }
        }

        [Fact]
        public void AnOlderAdapterIsUpdatedFromTheDatabaseAndTheProgramEnds()
        {
            using (ProgramRun run = new ProgramRun(null, null))
            {
                // An adapter that reports version 4 is older than the database's image, so an
                // update starts.
                Environment.SetEnvironmentVariable("HOTWIRE_ADAPTER_VERSION", "4");
                ProgramRun.Until(() => run.Main.IsDisposed, 60);
                Assert.StartsWith("New HotWire software is available", run.Messages.First());
                Assert.StartsWith("Congratulations, the HotWire update has completed", run.Messages.Last());
                // After the update, the first adapter reports 2005, the version the database image
                // carries.
                Assert.Equal(2005, CommDevice.GetDevices()[0].USBGetVersion());
            }
        }

        [Fact]
        public void DataLogsBeforeTheAdapterIsFoundWaitsForTheSearch()
        {
            using (ProgramRun run = new ProgramRun("R2TM235", null))
            {
                // The first search is a second after the window shows.
                ProgramRun.Click(run.Main, "buttonDataLogs");
                // Shown waits until the search has found the speed control and opened its form.
                ProgramRun.Shown<FormR1>();
            }
        }

        [Fact]
        public void AFailedAdapterUpdateSaysSoAndEnds()
        {
            // The database's image carries 2005, so an adapter found again at 2005 has not taken 2006.
            StartupFolder.Prepare();
            SetUsbVersion(2006);
            // The finally block puts 2005 back, so later tests see the database with its starting
            // version.
            try
            {
                using (ProgramRun run = new ProgramRun(null, null))
                {
                    ProgramRun.Until(() => run.Main.IsDisposed, 60);
                    Assert.StartsWith("Shutting down, unplug the HotWire", run.Messages.Last());
                    Assert.DoesNotContain(run.Messages, m => m.StartsWith("Congratulations"));
                }
            }
            finally
            {
                SetUsbVersion(2005);
            }
        }

        /// <summary>
        /// The UPDATE has no WHERE clause, so it sets usbversion on every row of the Hotwire table
        /// in the database file in the startup folder.
        /// </summary>
        private static void SetUsbVersion(int version)
        {
            using (SqliteConnection db = new SqliteConnection("Data Source=" + Path.Combine(Application.StartupPath, "lanravan2.esc")))
            {
                db.Open();
                SqliteCommand update = new SqliteCommand("UPDATE Hotwire SET usbversion = @version", db);
                update.Parameters.AddWithValue("@version", version);
                update.ExecuteNonQuery();
            }
        }

        [Fact]
        public void EachSpeedControlOpensItsFormAndAnUnknownOneKeepsSearching()
        {
            // Each run is disposed before the next one starts, so its forms are closed and Shown
            // cannot pick up a form left over from the run before.
            using (new ProgramRun("B1F0030", null))
                ProgramRun.Shown<Form2>();
            using (new ProgramRun("FXR0030", null))
                ProgramRun.Shown<FormFX>();
            // IsType checks for exactly FormR1, while Shown would also accept a form derived from
            // it.
            using (new ProgramRun("R2TM235", null))
                Assert.IsType<FormR1>(ProgramRun.Shown<FormR1>());
            using (new ProgramRun("25S3225", null))
                ProgramRun.Shown<FormMR>();
            using (ProgramRun run = new ProgramRun("ZZZZ001", null))
            {
                // After three seconds of pumping, only the main window is visible, so no form was
                // opened for the unknown string.
                ProgramRun.Pump(3000);
                Assert.Equal(new Form[] { run.Main }, Application.OpenForms.Cast<Form>().Where(f => f.Visible));
            }
        }
    }
}

/*
 * Starts the application: enables visual styles, loads a skin file from the skf folder beside the
 * executable, runs the main form and shuts the skin library down once the form closes.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using DMSoft;
#endregion Using Directives
namespace SelnoMex {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            String appdatadir = Application.LocalUserAppDataPath;
            Console.WriteLine(appdatadir);

            String exedir = Application.StartupPath;
            String skf_fname = exedir + "\\skf\\hw.skf";

            SkinCrafter.Init();
            // Create a SkinCrafter object instance
            SkinCrafter sknCrft = new SkinCrafter();
            sknCrft.InitLicenKeys("Sample Licensee", "", "licensee@example.com", "YOUR_SKINCRAFTER_LICENSE_KEY");

            // Initialize interception of calls to window manager
            sknCrft.InitDecoration(true);

            // Load skin from file
            sknCrft.LoadSkinFromFile(skf_fname);

            FormHW mainForm = new FormHW();
            Application.Run(mainForm);

            // Disable window manager interception before closing
            sknCrft.DeInitDecoration();
            // Run returns only when the main form closes, so decoration is removed and the library
            // terminated after every window is gone.
            SkinCrafter.Terminate();
        }
    }
}

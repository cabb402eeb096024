/*
 * Under `dotnet test` the program's Application.StartupPath is the test host's folder, not the
 * folder the build puts the program in. The program loads its database, skins and the stand-in's
 * factory images from beside its executable, so the tests copy those files there first. Its file
 * dialogs start in the DataLogs and Profiles folders there, so those are made too: else Mono's dialog
 * starts in the folder it last showed, and where that is gone, a typed full path is not taken.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SelnoMex.Tests
{
    internal static class StartupFolder
    {
        private static bool _prepared;

        internal static void Prepare()
        {
            if (_prepared)
                return;
            string from = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string relative = file.Substring(from.Length).TrimStart(Path.DirectorySeparatorChar);
                if (relative == "lanravan2.esc" || relative.StartsWith("skf") || relative.StartsWith("escimages"))
                {
                    string to = Path.Combine(Application.StartupPath, relative);
                    Directory.CreateDirectory(Path.GetDirectoryName(to));
                    File.Copy(file, to, true);
                }
            }
            foreach (string folder in new[] {"DataLogs", "Profiles"})
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, folder));
            _prepared = true;
        }
    }
}

/*
 * Runs as an installer custom action. After the base install step, it reads the help link and
 * target directory from the setup parameters. It then shows the version-choice form modally, so
 * installation waits until the user closes that form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Windows.Forms;

namespace InstallerExpressOrFullVersion
{
    [RunInstaller(true)]
    public class VersionInstaller : System.Configuration.Install.Installer
    {
        public VersionInstaller()
        {
        }

        public override void Install(IDictionary savedState)
        {
            base.Install(savedState);

            string helpLink = Context.Parameters["link"];
            string installDirectory = Context.Parameters["TARGETDIR"];

            RadioButtonTwoButtonForm radioButtonForm = new RadioButtonTwoButtonForm(helpLink, installDirectory);
            radioButtonForm.ShowDialog();
        }

        private string StripDir(string fullPath)
        {
            string ret = null;
            if (!string.IsNullOrEmpty(fullPath))
            {
                // Keeps the text before the last backslash. For example, C:\a\b.skf gives C:\a,
                // and null or empty input gives null.
                ret = fullPath.Substring(0, fullPath.LastIndexOf(@"\"));
            }

            return ret;
        }
    }
}

/*
 * Lets the user pick a version and, on Next, swaps setting files when the full version is chosen.
 * The two radio-button handlers share one flag that ReplaceFilesIfFullVersion reads. The flag
 * starts false, matching the preselected option, so doing nothing means full version.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace InstallerExpressOrFullVersion
{
	public partial class RadioButtonTwoButtonForm : Form
	{
		/// <summary>
		/// Set true only by radioButtonClassicVersion's handler.
		/// </summary>
		private bool classicChecked = false;

		private string HelpLink;
		private string InstallDirectory;

		public RadioButtonTwoButtonForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Stores both values before InitializeComponent. The parameterless constructor leaves them
		/// null, so the help link and file paths would be built from null.
		/// </summary>
		public RadioButtonTwoButtonForm(string link, string installdir)
		{
			HelpLink = link;
			InstallDirectory = installdir;
			InitializeComponent();
		}

        private void ReplaceFilesIfFullVersion()
        {
            if (!classicChecked)
            {
                try
                {
                    // For each listed setting file, deletes it from the skf folder, then copies
                    // hw.skf to a path joined from the install directory and that file name.
                    // File.Delete does nothing when the file is absent, and overwrite lets Copy
                    // replace an existing target. Without hw.skf nothing is deleted, so the
                    // classic files stay.
                    bool overwrite = true;
                    if (!File.Exists(InstallDirectory + @"\skf\hw.skf"))
                    {
                        throw new FileNotFoundException("hw.skf");
                    }
                    File.Delete(InstallDirectory + @"\skf\b1.skf");
                    File.Copy(InstallDirectory + @"\skf\hw.skf", InstallDirectory + @"skf\b1.skf", overwrite);
                    File.Delete(InstallDirectory + @"\skf\mr.skf");
                    File.Copy(InstallDirectory + @"\skf\hw.skf", InstallDirectory + @"skf\mr.skf", overwrite);
                    File.Delete(InstallDirectory + @"\skf\fx.skf");
                    File.Copy(InstallDirectory + @"\skf\hw.skf", InstallDirectory + @"skf\fx.skf", overwrite);
                    File.Delete(InstallDirectory + @"\skf\rs.skf");
                    File.Copy(InstallDirectory + @"\skf\hw.skf", InstallDirectory + @"skf\rs.skf", overwrite);
                    File.Delete(InstallDirectory + @"\skf\r1.skf");
                    File.Copy(InstallDirectory + @"\skf\hw.skf", InstallDirectory + @"skf\r1.skf", overwrite);
                    File.Delete(InstallDirectory + @"\skf\rx8.skf");
                    File.Copy(InstallDirectory + @"\skf\hw.skf", InstallDirectory + @"skf\rx8.skf", overwrite);
                    File.Delete(InstallDirectory + @"\skf\rx8g2.skf");
                    File.Copy(InstallDirectory + @"\skf\hw.skf", InstallDirectory + @"skf\rx8g2.skf", overwrite);
                    File.Delete(InstallDirectory + @"\skf\rsx.skf");
                    File.Copy(InstallDirectory + @"\skf\hw.skf", InstallDirectory + @"skf\rsx.skf", overwrite);
                    File.Delete(InstallDirectory + @"\skf\rsg2.skf");
                    File.Copy(InstallDirectory + @"\skf\hw.skf", InstallDirectory + @"skf\rsg2.skf", overwrite);
                }
                catch (Exception e)
                {
                    // Any failure, such as a missing hw.skf, skips the remaining steps, shows this
                    // message and closes the form.
                    MessageBox.Show("Couldn't Install Full Version! \nPerforming Classic Version Install");
                    this.Close();
                }
            }
        }

		private void radioButtonClassicVersion_CheckedChanged(object sender, EventArgs e)
		{
			classicChecked = true;
		}

		private void radioButtonFullVersion_CheckedChanged(object sender, EventArgs e)
		{
			classicChecked = false;
		}

		private void linkLabelViewOnlineHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Passes the link as the command-line argument of IExplore.exe. If the process
				// fails to start, the link is shown in a message instead.
				Process.Start("IExplore.exe", HelpLink);
			}
			catch (Exception ex)
			{
                MessageBox.Show("Couldn't Show Page " + HelpLink);
			}
		}

		private void buttonNext_Click(object sender, EventArgs e)
		{
			// File work finishes before the form closes, so ShowDialog in Install returns only
			// afterwards.
			ReplaceFilesIfFullVersion();
			this.Close();
		}
	}
}

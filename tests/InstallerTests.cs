/*
 * Tests of the installer custom action: VersionInstaller.Install is run as an installer host runs it
 * (Context with TARGETDIR and link), and the version form and its message boxes are answered by
 * pressing their buttons. Needs MONO_IOMAP=all, as the action joins paths with backslashes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using InstallerExpressOrFullVersion;
using Xunit;

namespace SelnoMex.Tests
{
    public class InstallerTests
    {
        static readonly string[] Skins = { "b1", "mr", "fx", "rs", "r1", "rx8", "rx8g2", "rsx", "rsg2" };
        const string Link = "http://example.com/help";

        [Fact]
        public void FullVersionIsPreselectedAndNextCopiesHwOverTheSkins()
        {
            string dir = MakeTarget(true);
            bool fullChecked = false;
            List<string> messages = Install(dir, form =>
            {
                fullChecked = Radio(form, "Full Version (Recommended)").Checked;
                Press(form, "Next");
            });
            Assert.True(fullChecked);
            Assert.Empty(messages);
            foreach (string skin in Skins)
                Assert.Equal("hw", File.ReadAllText(Path.Combine(dir, "skf", skin + ".skf")));
        }

        [Fact]
        public void ClassicVersionThenNextLeavesTheSkins()
        {
            string dir = MakeTarget(true);
            List<string> messages = Install(dir, form =>
            {
                Radio(form, "Classic Version").PerformClick();
                Press(form, "Next");
            });
            Assert.Empty(messages);
            foreach (string skin in Skins)
                Assert.Equal(skin, File.ReadAllText(Path.Combine(dir, "skf", skin + ".skf")));
        }

        [Fact]
        public void MissingHwSkinShowsCouldntInstallAndCloses()
        {
            string dir = MakeTarget(false);
            List<string> messages = Install(dir, form => Press(form, "Next"));
            Assert.Equal(new[] { "Couldn't Install Full Version! \nPerforming Classic Version Install" }, messages);
            // The classic skins are all still there.
            foreach (string skin in Skins)
                Assert.Equal(skin, File.ReadAllText(Path.Combine(dir, "skf", skin + ".skf")));
        }

        [Fact]
        public void ViewOnlineHelpShowsTheLinkWhenTheBrowserCannotStart()
        {
            List<string> messages = Install(MakeTarget(true), form =>
            {
                LinkLabel help = form.Controls.OfType<LinkLabel>().Single(l => l.Text == "View Online Help");
                // A click on the link raises LinkClicked through OnLinkClicked.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(help, new object[] { new LinkLabelLinkClickedEventArgs(help.Links[0]) });
                form.Close();
            });
            Assert.Equal(new[] { "Couldn't Show Page " + Link }, messages);
        }

        /// <summary>
        /// A target folder with skf/ holding each skin file (its name as content) and, if asked, hw.skf.
        /// </summary>
        static string MakeTarget(bool withHw)
        {
            string dir = Path.Combine(Path.GetTempPath(), "installer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "skf"));
            foreach (string skin in Skins)
                File.WriteAllText(Path.Combine(dir, "skf", skin + ".skf"), skin);
            if (withHw)
                File.WriteAllText(Path.Combine(dir, "skf", "hw.skf"), "hw");
            return dir;
        }

        /// <summary>
        /// Runs Install with TARGETDIR ending in a separator, as an installer passes it. A timer ticking
        /// in the modal loops hands the version form to act and presses OK on each message box, whose
        /// texts it returns. After 20 s it closes whatever is open, so a test fails instead of hanging.
        /// </summary>
        static List<string> Install(string dir, Action<Form> act)
        {
            VersionInstaller installer = new VersionInstaller();
            installer.Context = new InstallContext();
            installer.Context.Parameters["TARGETDIR"] = dir + Path.DirectorySeparatorChar;
            installer.Context.Parameters["link"] = Link;

            List<string> messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            DateTime giveUp = DateTime.Now.AddSeconds(20);
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form[] open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
                if (DateTime.Now > giveUp)
                {
                    foreach (Form f in open)
                        f.Close();
                    return;
                }
                foreach (Form f in open.Where(f => seen.Add(f)))
                {
                    if (f is RadioButtonTwoButtonForm)
                    {
                        f.BeginInvoke(act, f);
                    }
                    else
                    {
                        // Mono's message box draws its text; it keeps it in this field.
                        messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        f.BeginInvoke((Action)(() => Press(f, "OK")));
                    }
                }
            };
            timer.Start();
            try
            {
                installer.Install(new Hashtable());
            }
            finally
            {
                timer.Dispose();
            }
            Assert.True(DateTime.Now < giveUp, "a window was left open");
            return messages;
        }

        static RadioButton Radio(Form form, string text)
        {
            return form.Controls.OfType<RadioButton>().Single(r => r.Text == text);
        }

        static void Press(Form form, string text)
        {
            form.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
        }
    }
}

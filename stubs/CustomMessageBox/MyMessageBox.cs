/*
 * Stand-in for the CustomMessageBox library's MyMessageBox: a small modal dialog with the message,
 * an OK and a Cancel button, on a background of the colour the caller passes (red, green, blue;
 * one number is the red part alone). ShowBox returns "1" for OK and "2" for Cancel. The overloads
 * that start with a number of seconds also close by themselves after that time, answering "1",
 * as the callers' names for it say (a duration, a timeout). The dialog runs its own message loop
 * on the calling thread, since callers show it from worker threads that the UI thread joins.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomMessageBox
{
    public class MyMessageBox : Form
    {
        private Label labelMessage;
        private Button buttonOK;
        private Button buttonCancel;
        private Timer timerClose;

        private MyMessageBox(string message, Color backColor, int seconds)
        {
            Size textSize = TextRenderer.MeasureText(message, this.Font, new Size(360, 0), TextFormatFlags.WordBreak);

            this.labelMessage = new Label();
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Text = message;
            this.labelMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.labelMessage.Location = new Point(10, 10);
            this.labelMessage.Size = new Size(Math.Max(textSize.Width, 180) + 20, textSize.Height + 20);
            // Dark backgrounds get white text so the message stays readable.
            if (backColor.GetBrightness() < 0.4f)
                this.labelMessage.ForeColor = Color.White;

            this.buttonOK = new Button();
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Text = "OK";
            this.buttonOK.BackColor = SystemColors.Control;
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.Location = new Point(this.labelMessage.Right / 2 - 80, this.labelMessage.Bottom + 10);

            this.buttonCancel = new Button();
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.BackColor = SystemColors.Control;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.Location = new Point(this.labelMessage.Right / 2 + 5, this.labelMessage.Bottom + 10);

            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.BackColor = backColor;
            this.ClientSize = new Size(this.labelMessage.Right + 10, this.buttonOK.Bottom + 10);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Name = "MyMessageBox";

            if (seconds > 0)
            {
                this.timerClose = new Timer();
                this.timerClose.Interval = seconds * 1000;
                this.timerClose.Tick += new EventHandler(timerClose_Tick);
                this.timerClose.Start();
            }
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            this.timerClose.Stop();
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.timerClose != null))
                this.timerClose.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows the box modally on the calling thread and turns the button pressed into "1" or "2".
        /// </summary>
        private static string Show(string message, int red, int green, int blue, int seconds)
        {
            using (MyMessageBox box = new MyMessageBox(message, Color.FromArgb(red, green, blue), seconds))
            {
                return (box.ShowDialog() == DialogResult.OK) ? "1" : "2";
            }
        }

        public static string ShowBox(string message, int red, int green, int blue)
        {
            return Show(message, red, green, blue, 0);
        }

        public static string ShowBox(int seconds, string message, int red, int green, int blue)
        {
            return Show(message, red, green, blue, seconds);
        }

        public static string ShowBox(string message, int red)
        {
            return Show(message, red, 0, 0, 0);
        }

        public static string ShowBox(int seconds, string message, int red)
        {
            return Show(message, red, 0, 0, seconds);
        }
    }
}

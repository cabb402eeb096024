/*
 * Stand-in for the CustomUIControls TaskbarNotifier: a small borderless popup that rises from the
 * bottom right corner of the screen, stays, then sinks away. It shows its background bitmap (the
 * given colour made transparent), the title in the title rectangle and the text in the content
 * rectangle, and raises ContentClick when the content rectangle is clicked while ContentClickable.
 * The bitmap path may use the program's backslashes; they become this system's separators.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CustomUIControls
{
    public class TaskbarNotifier : Form
    {
        private Bitmap backgroundBitmap;
        private string titleText = "";
        private string contentText = "";
        private Timer timerAnimation;
        private DateTime shownAt;
        private int timeToShow;
        private int timeToStay;
        private int timeToHide;

        public Rectangle TitleRectangle;
        public Rectangle ContentRectangle;
        private bool contentClickable = true;
        public event EventHandler ContentClick;

        public TaskbarNotifier()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.Manual;
            this.Size = new Size(150, 100);
            this.timerAnimation = new Timer();
            this.timerAnimation.Interval = 20;
            this.timerAnimation.Tick += new EventHandler(timerAnimation_Tick);
        }

        public bool ContentClickable
        {
            get { return this.contentClickable; }
            set { this.contentClickable = value; Invalidate(); }
        }

        public void SetBackgroundBitmap(string path, Color transparencyColor)
        {
            this.backgroundBitmap = new Bitmap(path.Replace('\\', Path.DirectorySeparatorChar));
            this.Size = this.backgroundBitmap.Size;
            this.BackColor = transparencyColor;
            this.TransparencyKey = transparencyColor;
        }

        /// <summary>
        /// Shows the popup: it rises over timeToShow, stays timeToStay and sinks over timeToHide
        /// (all in milliseconds), then hides.
        /// </summary>
        public void Show(string title, string content, int timeToShow, int timeToStay, int timeToHide)
        {
            this.titleText = title;
            this.contentText = content;
            this.timeToShow = timeToShow;
            this.timeToStay = timeToStay;
            this.timeToHide = timeToHide;
            // The times count from the first tick, when the caller's thread can draw the popup.
            this.shownAt = DateTime.MinValue;
            PlaceAt(0);
            base.Show();
            this.timerAnimation.Start();
            Invalidate();
        }

        /// <summary>
        /// Puts the popup at the bottom right of the working area with the given fraction (0..1) of
        /// its height showing.
        /// </summary>
        private void PlaceAt(double fractionShown)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(area.Right - this.Width, area.Bottom - (int)(this.Height * fractionShown));
        }

        private void timerAnimation_Tick(object sender, EventArgs e)
        {
            if (this.shownAt == DateTime.MinValue)
                this.shownAt = DateTime.Now;
            double elapsed = (DateTime.Now - this.shownAt).TotalMilliseconds;
            if (elapsed < this.timeToShow)
            {
                PlaceAt(elapsed / this.timeToShow);
            }
            else if (elapsed < this.timeToShow + this.timeToStay)
            {
                PlaceAt(1);
            }
            else if (elapsed < this.timeToShow + this.timeToStay + this.timeToHide)
            {
                PlaceAt(1 - (elapsed - this.timeToShow - this.timeToStay) / this.timeToHide);
            }
            else
            {
                this.timerAnimation.Stop();
                Hide();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.backgroundBitmap != null)
                e.Graphics.DrawImage(this.backgroundBitmap, 0, 0, this.backgroundBitmap.Width, this.backgroundBitmap.Height);
            using (Font titleFont = new Font(this.Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(e.Graphics, this.titleText, titleFont, this.TitleRectangle, Color.Black, TextFormatFlags.WordBreak);
            }
            Font contentFont = this.ContentClickable ? new Font(this.Font, FontStyle.Underline) : this.Font;
            TextRenderer.DrawText(e.Graphics, this.contentText, contentFont, this.ContentRectangle,
                this.ContentClickable ? Color.Blue : Color.Black, TextFormatFlags.WordBreak);
            if (contentFont != this.Font)
                contentFont.Dispose();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            this.Cursor = (this.ContentClickable && this.ContentRectangle.Contains(e.Location)) ? Cursors.Hand : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && this.ContentClickable && this.ContentRectangle.Contains(e.Location))
            {
                if (ContentClick != null)
                    ContentClick(this, EventArgs.Empty);
                Invalidate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.timerAnimation.Dispose();
                if (this.backgroundBitmap != null)
                    this.backgroundBitmap.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Stand-in for the AxSHDocVw.AxWebBrowser ActiveX control. A web browser is a host program that
 * can't be embedded here, so this plain control shows the address it was last sent to. It keeps
 * the designer's saved OcxState as given.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxSHDocVw
{
    public class AxWebBrowser : Control, ISupportInitialize
    {
        /// <summary>
        /// The address GoHome sends the control to: the stand-in has no browser settings to read a
        /// home page from.
        /// </summary>
        private const string HomePage = "about:home";

        private string locationURL = "";
        private AxHost.State ocxState;

        public AxWebBrowser()
        {
            this.BackColor = Color.White;
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public AxHost.State OcxState
        {
            get { return ocxState; }
            set { ocxState = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void GoHome()
        {
            object none = null;
            Navigate(HomePage, ref none, ref none, ref none, ref none);
        }

        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            locationURL = URL;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, locationURL, this.Font, ClientRectangle, Color.Black,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}

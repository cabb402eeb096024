/*
 * Stand-in for the SmoothProgressBar control: a progress bar that fills its width in proportion
 * to Value between Minimum and Maximum, in one smooth block of ProgressBarColor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmoothProgressBar
{
    /// <summary>
    /// With Minimum 0, Maximum 200, Value 50 and a 100-pixel width, OnPaint fills 25 pixels. Value
    /// is clamped to the range, and nothing fills unless Maximum exceeds Minimum.
    /// </summary>
    public class SmoothProgressBar : UserControl
    {
        private int min = 0;
        private int max = 100;
        private int val = 0;
        private Color barColor = Color.Blue;

        public SmoothProgressBar()
        {
            this.DoubleBuffered = true;
        }

        public int Minimum
        {
            get { return min; }
            set { min = value; Invalidate(); }
        }

        public int Maximum
        {
            get { return max; }
            set { max = value; Invalidate(); }
        }

        public int Value
        {
            get { return val; }
            set { val = value; Invalidate(); }
        }

        public Color ProgressBarColor
        {
            get { return barColor; }
            set { barColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (max > min)
            {
                int clamped = Math.Max(min, Math.Min(max, val));
                int width = (int)((long)(clamped - min) * ClientSize.Width / (max - min));
                using (SolidBrush brush = new SolidBrush(barColor))
                {
                    e.Graphics.FillRectangle(brush, 0, 0, width, ClientSize.Height);
                }
            }
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Flat);
        }
    }
}

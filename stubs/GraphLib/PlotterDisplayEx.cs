/*
 * Stand-in for GraphLib's PlotterDisplayEx: a control that plots the active DataSources' samples
 * as lines, over a background shaded from BackgroundColorTop to BackgroundColorBot, in panes laid
 * out by PanelLayout. Each pane shows the horizontal display range (or the samples' own range for
 * a source that scales X itself), dashed grid lines labelled through the first source's label
 * delegates, and its sources' names. Turning the mouse wheel moves the horizontal range along by
 * PlaySpeed grid distances a notch; ResetUserGridIndex moves it back to the start.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GraphLib
{
    public class PlotterDisplayEx : UserControl
    {
        private const int MarginLeft = 60;
        private const int MarginRight = 25;
        private const int MarginTop = 8;
        private const int MarginBottom = 20;

        private List<DataSource> dataSources = new List<DataSource>();
        private float xStart = 0;
        private float xEnd = 100;
        private float gridDistanceX = 0;
        /// <summary>
        /// How many grid distances the user has moved the horizontal range along.
        /// </summary>
        private float userGridIndex = 0;

        public PlotterGraphPaneEx.LayoutMode PanelLayout = PlotterGraphPaneEx.LayoutMode.NORMAL;
        public SmoothingMode Smoothing = SmoothingMode.None;
        public Color BackgroundColorTop = Color.White;
        public Color BackgroundColorBot = Color.White;
        public Color SolidGridColor = Color.Black;
        public Color DashedGridColor = Color.Gray;
        /// <summary>
        /// Grid distances the horizontal range moves for one notch of the mouse wheel.
        /// </summary>
        public float PlaySpeed = 1;

        public PlotterDisplayEx()
        {
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public List<DataSource> DataSources
        {
            get { return dataSources; }
        }

        public bool DoubleBuffering
        {
            get { return this.DoubleBuffered; }
            set { this.DoubleBuffered = value; }
        }

        public void SetDisplayRangeX(float start, float end)
        {
            xStart = start;
            xEnd = end;
        }

        public void SetGridDistanceX(float distance)
        {
            gridDistanceX = distance;
        }

        public void ResetUserGridIndex()
        {
            userGridIndex = 0;
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            Focus();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Turning the wheel towards the user moves on to later samples.
            userGridIndex = Math.Max(0, userGridIndex - Math.Sign(e.Delta) * PlaySpeed);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (ClientSize.Width < 2 || ClientSize.Height < 2)
                return;
            using (LinearGradientBrush back = new LinearGradientBrush(ClientRectangle, BackgroundColorTop, BackgroundColorBot, LinearGradientMode.Vertical))
            {
                g.FillRectangle(back, ClientRectangle);
            }
            g.SmoothingMode = Smoothing;

            List<DataSource> active = new List<DataSource>();
            foreach (DataSource source in dataSources)
            {
                if (source.Active && source.Length > 0)
                    active.Add(source);
            }
            if (active.Count == 0)
                return;

            if (PanelLayout == PlotterGraphPaneEx.LayoutMode.NORMAL)
            {
                DrawPane(g, ClientRectangle, active);
                return;
            }
            int columns = 1;
            if (PanelLayout == PlotterGraphPaneEx.LayoutMode.TILES_VER || PanelLayout == PlotterGraphPaneEx.LayoutMode.TILES_HOR)
                columns = (int)Math.Ceiling(Math.Sqrt(active.Count));
            int rows = (active.Count + columns - 1) / columns;
            int width = ClientSize.Width / columns;
            int height = ClientSize.Height / rows;
            for (int i = 0; i < active.Count; i++)
            {
                int row = (PanelLayout == PlotterGraphPaneEx.LayoutMode.TILES_VER) ? i % rows : i / columns;
                int column = (PanelLayout == PlotterGraphPaneEx.LayoutMode.TILES_VER) ? i / rows : i % columns;
                DrawPane(g, new Rectangle(column * width, row * height, width, height), active.GetRange(i, 1));
            }
        }

        /// <summary>
        /// Draws one pane: grid and labels from the first source, then every source's line.
        /// </summary>
        private void DrawPane(Graphics g, Rectangle bounds, List<DataSource> sources)
        {
            Rectangle plot = new Rectangle(bounds.X + MarginLeft, bounds.Y + MarginTop,
                bounds.Width - MarginLeft - MarginRight, bounds.Height - MarginTop - MarginBottom);
            if (plot.Width < 2 || plot.Height < 2)
                return;
            DataSource first = sources[0];
            Color textColor = (BackgroundColorTop.GetBrightness() < 0.5f) ? Color.White : Color.Black;

            float x0, x1;
            XRange(first, out x0, out x1);
            float y0, y1;
            YRange(first, out y0, out y1);

            using (Pen dashed = new Pen(DashedGridColor))
            using (Brush text = new SolidBrush(textColor))
            using (StringFormat right = new StringFormat())
            using (StringFormat centre = new StringFormat())
            {
                dashed.DashStyle = DashStyle.Dash;
                right.Alignment = StringAlignment.Far;
                right.LineAlignment = StringAlignment.Center;
                centre.Alignment = StringAlignment.Center;

                // Grid lines closer than a few pixels are left out.
                if (gridDistanceX / (x1 - x0) * plot.Width >= 4)
                {
                    for (float gx = (float)Math.Ceiling(x0 / gridDistanceX) * gridDistanceX; gx <= x1; gx += gridDistanceX)
                    {
                        float px = plot.Left + (gx - x0) / (x1 - x0) * plot.Width;
                        g.DrawLine(dashed, px, plot.Top, px, plot.Bottom);
                        int idx = SampleIndexAt(first, gx);
                        if (idx >= 0)
                            g.DrawString(first.XLabel(idx, gx), this.Font, text, px, plot.Bottom + 2, centre);
                    }
                }
                float spacingY = first.GridDistanceY / (y1 - y0) * plot.Height;
                if (spacingY >= 4)
                {
                    // Lines closer than a text line get a label only every few lines.
                    int labelEvery = (int)Math.Ceiling(this.Font.Height / spacingY);
                    int line = 0;
                    for (float gy = (float)Math.Ceiling(y0 / first.GridDistanceY) * first.GridDistanceY; gy <= y1; gy += first.GridDistanceY, line++)
                    {
                        float py = plot.Bottom - (gy - y0) / (y1 - y0) * plot.Height;
                        g.DrawLine(dashed, plot.Left, py, plot.Right, py);
                        if (line % labelEvery == 0)
                            g.DrawString(first.YLabel(gy), this.Font, text, plot.Left - 3, py, right);
                    }
                }
            }
            using (Pen solid = new Pen(SolidGridColor))
            {
                g.DrawRectangle(solid, plot);
            }

            Region clip = g.Clip;
            g.SetClip(plot);
            float nameY = plot.Top + 2;
            foreach (DataSource source in sources)
            {
                XRange(source, out x0, out x1);
                YRange(source, out y0, out y1);
                List<PointF> points = new List<PointF>();
                cPoint[] samples = source.Samples;
                for (int i = 0; i < samples.Length; i++)
                {
                    // Keeps one sample beyond each end, so the line runs to the pane's edges.
                    bool before = (i + 1 < samples.Length) && samples[i + 1].x < x0;
                    bool after = (i > 0) && samples[i - 1].x > x1;
                    if (before || after)
                        continue;
                    points.Add(new PointF(plot.Left + (samples[i].x - x0) / (x1 - x0) * plot.Width,
                        plot.Bottom - (samples[i].y - y0) / (y1 - y0) * plot.Height));
                }
                using (Pen line = new Pen(source.GraphColor))
                using (Brush name = new SolidBrush(source.GraphColor))
                {
                    if (points.Count > 1)
                        g.DrawLines(line, points.ToArray());
                    g.DrawString(source.Name, this.Font, name, plot.Left + 4, nameY);
                }
                nameY += this.Font.Height;
            }
            g.Clip = clip;
        }

        private void XRange(DataSource source, out float x0, out float x1)
        {
            if (source.AutoScaleX)
            {
                cPoint[] samples = source.Samples;
                x0 = samples[0].x;
                x1 = samples[samples.Length - 1].x + source.XAutoScaleOffset;
            }
            else
            {
                float shift = userGridIndex * ((gridDistanceX > 0) ? gridDistanceX : (xEnd - xStart));
                x0 = xStart + shift;
                x1 = xEnd + shift;
            }
            if (x1 <= x0)
                x1 = x0 + 1;
        }

        private void YRange(DataSource source, out float y0, out float y1)
        {
            if (source.AutoScaleY)
            {
                y0 = float.MaxValue;
                y1 = float.MinValue;
                foreach (cPoint p in source.Samples)
                {
                    y0 = Math.Min(y0, p.y);
                    y1 = Math.Max(y1, p.y);
                }
                // A little room above and below, so lines at the extremes stay off the frame.
                float room = (y1 - y0) * 0.05f;
                y0 -= room;
                y1 += room;
            }
            else
            {
                y0 = source.YMin;
                y1 = source.YMax;
            }
            if (y1 <= y0)
                y1 = y0 + 1;
        }

        /// <summary>
        /// The index of the first sample at or after x, or -1 when every sample lies before it.
        /// </summary>
        private static int SampleIndexAt(DataSource source, float x)
        {
            cPoint[] samples = source.Samples;
            for (int i = 0; i < samples.Length; i++)
            {
                if (samples[i].x >= x)
                    return i;
            }
            return -1;
        }
    }
}

/*
 * Stand-in for GraphLib's DataSource and cPoint: one curve of the plot, its samples, colour,
 * vertical range and grid, and the delegates that name its axis positions.
 */
using System;
using System.Drawing;

namespace GraphLib
{
    public struct cPoint
    {
        public float x;
        public float y;
    }

    public class DataSource
    {
        public delegate string OnDrawXAxisLabelEvent(DataSource src, int idx);
        public delegate string OnDrawYAxisLabelEvent(DataSource src, float value);

        /// <summary>
        /// Gives the label of a vertical grid line from the index of the sample found there.
        /// </summary>
        public event OnDrawXAxisLabelEvent OnRenderXAxisLabel;
        /// <summary>
        /// Gives the label of a horizontal grid line from its value.
        /// </summary>
        public OnDrawYAxisLabelEvent OnRenderYAxisLabel;

        public string Name = "";
        public bool Active = true;
        public Color GraphColor = Color.Green;
        /// <summary>
        /// Take the horizontal range from the samples (plus XAutoScaleOffset on the right) instead
        /// of the display's range.
        /// </summary>
        public bool AutoScaleX = false;
        /// <summary>
        /// Take the vertical range from the samples instead of SetDisplayRangeY's.
        /// </summary>
        public bool AutoScaleY = false;
        public float XAutoScaleOffset = 0;

        private cPoint[] samples = new cPoint[0];
        internal float YMin = -100;
        internal float YMax = 100;
        internal float GridDistanceY = 0;

        /// <summary>
        /// The number of samples; setting it starts a new, zeroed, array of that many.
        /// </summary>
        public int Length
        {
            get { return samples.Length; }
            set { samples = new cPoint[value]; }
        }

        public cPoint[] Samples
        {
            get { return samples; }
        }

        public void SetDisplayRangeY(float min, float max)
        {
            YMin = min;
            YMax = max;
        }

        public void SetGridDistanceY(float distance)
        {
            GridDistanceY = distance;
        }

        internal string XLabel(int idx, float x)
        {
            return (OnRenderXAxisLabel != null) ? OnRenderXAxisLabel(this, idx) : x.ToString();
        }

        internal string YLabel(float value)
        {
            return (OnRenderYAxisLabel != null) ? OnRenderYAxisLabel(this, value) : value.ToString();
        }
    }
}

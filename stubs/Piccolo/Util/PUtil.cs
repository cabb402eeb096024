/*
 * Stand-in for Piccolo's PUtil (UMD.HCIL.Piccolo.Util): geometry helpers.
 */
using System;
using System.Drawing;

namespace UMD.HCIL.Piccolo.Util
{
    public class PUtil
    {
        public static PointF CenterOfRectangle(RectangleF r)
        {
            return new PointF(r.X + r.Width / 2, r.Y + r.Height / 2);
        }
    }
}

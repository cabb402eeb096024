/*
 * Stand-in for Piccolo's PPath (UMD.HCIL.Piccolo.Nodes): a node drawn from a path of lines and
 * ellipses, filled with its Brush (white unless set) and outlined in black.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace UMD.HCIL.Piccolo.Nodes
{
    /// <summary>
    /// A node drawn from a path of lines and ellipses, always outlined in Pens.Black in this stub,
    /// unlike Piccolo's PPath, whose Pen can be set.
    /// </summary>
    public class PPath : PNode
    {
        private GraphicsPath path = new GraphicsPath();

        public PPath()
        {
            Brush = Brushes.White;
        }

        public static PPath CreateEllipse(float x, float y, float width, float height)
        {
            PPath ellipse = new PPath();
            ellipse.path.AddEllipse(x, y, width, height);
            return ellipse;
        }

        public void Reset()
        {
            path.Reset();
        }

        public void AddLine(float x1, float y1, float x2, float y2)
        {
            path.AddLine(x1, y1, x2, y2);
        }

        protected override RectangleF Bounds
        {
            get { return (path.PointCount == 0) ? RectangleF.Empty : path.GetBounds(); }
        }

        protected override void Paint(Graphics g)
        {
            if (path.PointCount == 0)
                return;
            if (Brush != null)
                g.FillPath(Brush, path);
            g.DrawPath(Pens.Black, path);
        }

        protected override bool PickSelf(PointF point)
        {
            if (path.PointCount == 0)
                return false;
            using (Pen reach = new Pen(Color.Black, 3))
            {
                return path.IsVisible(point) || path.IsOutlineVisible(point, reach);
            }
        }
    }
}

/*
 * Stand-in for the canvas's default zoom handler: dragging with the right button zooms the camera
 * about the point where the drag began, in when moving right and out when moving left.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UMD.HCIL.Piccolo.Event
{
    public class PZoomEventHandler : PDragEventHandler
    {
        private PointF zoomPoint;
        private int lastX;

        public override bool DoesAcceptEvent(PInputEventArgs e)
        {
            return e.IsMouseEvent && e.Button == MouseButtons.Right;
        }

        protected override void OnStartDrag(object sender, PInputEventArgs e)
        {
            zoomPoint = e.Position;
            lastX = e.CanvasPosition.X;
        }

        protected override void OnDrag(object sender, PInputEventArgs e)
        {
            float scale = 1.0f + 0.01f * (e.CanvasPosition.X - lastX);
            lastX = e.CanvasPosition.X;
            if (scale > 0)
                ((PCamera)sender).ScaleViewBy(scale, zoomPoint.X, zoomPoint.Y);
        }
    }
}

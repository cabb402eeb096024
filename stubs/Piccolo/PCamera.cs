/*
 * Stand-in for Piccolo's PCamera: looks at its layers through a view transform (the zoom and pan)
 * and raises MouseWheel for wheel turns over its canvas.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using UMD.HCIL.Piccolo.Event;

namespace UMD.HCIL.Piccolo
{
    public class PCamera : PNode
    {
        private List<PLayer> layers = new List<PLayer>();
        private Matrix viewTransform = new Matrix();
        private PCanvas canvas;

        public event PInputEventHandler MouseWheel;

        public PCanvas Canvas
        {
            get { return canvas; }
        }

        internal void SetCanvas(PCanvas owner)
        {
            canvas = owner;
        }

        public void AddLayer(int index, PLayer layer)
        {
            layers.Insert(index, layer);
        }

        public float ViewScale
        {
            get { return viewTransform.Elements[0]; }
            set { ScaleViewBy(value / ViewScale, 0, 0); }
        }

        /// <summary>
        /// Scales the view by the factor about the point (x, y) of the layers, which stays where
        /// it is on the canvas.
        /// </summary>
        public void ScaleViewBy(float scale, float x, float y)
        {
            viewTransform.Translate(x, y);
            viewTransform.Scale(scale, scale);
            viewTransform.Translate(-x, -y);
            if (canvas != null)
                canvas.Invalidate();
        }

        /// <summary>
        /// Turns a point on the canvas into the layers' coordinates.
        /// </summary>
        internal PointF ViewToLayers(Point canvasPoint)
        {
            Matrix inverse = viewTransform.Clone();
            inverse.Invert();
            PointF[] points = { canvasPoint };
            inverse.TransformPoints(points);
            return points[0];
        }

        internal void PaintLayers(Graphics g)
        {
            GraphicsState state = g.Save();
            g.MultiplyTransform(viewTransform);
            foreach (PLayer layer in layers)
                layer.FullPaint(g);
            g.Restore(state);
        }

        /// <summary>
        /// The path from this camera down to the topmost node of its layers under the point (in
        /// the layers' coordinates); just the camera when no node is there.
        /// </summary>
        internal List<PNode> PickPath(PointF point)
        {
            List<PNode> path = new List<PNode>();
            path.Add(this);
            for (int i = layers.Count - 1; i >= 0; i--)
            {
                if (layers[i].FullPick(point, path))
                    break;
            }
            return path;
        }

        internal void OnMouseWheel(PInputEventArgs e)
        {
            if (MouseWheel != null)
                MouseWheel(this, e);
        }
    }
}

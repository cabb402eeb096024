/*
 * Stand-in for the Piccolo scene graph (UMD.HCIL.Piccolo): PNode is a node of the scene, placed
 * by an offset in its parent, with children painted after (over) itself. It paints and picks
 * itself and its children, and keeps the input listeners that the canvas hands its events to.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using UMD.HCIL.Piccolo.Event;

namespace UMD.HCIL.Piccolo
{
    public class PNode
    {
        private List<PNode> children = new List<PNode>();
        private PNode parent;
        private PointF offset = PointF.Empty;
        internal List<PDragEventHandler> listeners = new List<PDragEventHandler>();

        public object Tag;
        public Brush Brush;

        public PNode this[int index]
        {
            get { return children[index]; }
        }

        public void AddChild(PNode child)
        {
            if (child.parent != null)
                child.parent.children.Remove(child);
            child.parent = this;
            children.Add(child);
        }

        /// <summary>
        /// Puts the node last among its parent's children, so it paints over its siblings.
        /// </summary>
        public void MoveToFront()
        {
            if (parent != null)
            {
                parent.children.Remove(this);
                parent.children.Add(this);
            }
        }

        public void AddInputEventListener(PDragEventHandler listener)
        {
            listeners.Add(listener);
        }

        /// <summary>
        /// The node's own extent in its own coordinates; empty for a node that draws nothing.
        /// </summary>
        protected virtual RectangleF Bounds
        {
            get { return RectangleF.Empty; }
        }

        /// <summary>
        /// The node's and its children's extent, in its parent's coordinates.
        /// </summary>
        public RectangleF FullBounds
        {
            get
            {
                RectangleF full = Bounds;
                foreach (PNode child in children)
                {
                    RectangleF childBounds = child.FullBounds;
                    if (childBounds.IsEmpty)
                        continue;
                    full = full.IsEmpty ? childBounds : RectangleF.Union(full, childBounds);
                }
                if (!full.IsEmpty)
                    full.Offset(offset);
                return full;
            }
        }

        internal void OffsetBy(float dx, float dy)
        {
            offset = new PointF(offset.X + dx, offset.Y + dy);
        }

        protected virtual void Paint(Graphics g)
        {
        }

        /// <summary>
        /// Whether the point, in the node's own coordinates, is on the node itself.
        /// </summary>
        protected virtual bool PickSelf(PointF point)
        {
            return false;
        }

        internal void FullPaint(Graphics g)
        {
            System.Drawing.Drawing2D.GraphicsState state = g.Save();
            g.TranslateTransform(offset.X, offset.Y);
            Paint(g);
            foreach (PNode child in children)
                child.FullPaint(g);
            g.Restore(state);
        }

        /// <summary>
        /// Finds the topmost node under the point (in the parent's coordinates) and appends the
        /// nodes from this one down to it to the path. Returns false, leaving the path as it was,
        /// when nothing here is under the point.
        /// </summary>
        internal bool FullPick(PointF point, List<PNode> path)
        {
            PointF local = new PointF(point.X - offset.X, point.Y - offset.Y);
            path.Add(this);
            for (int i = children.Count - 1; i >= 0; i--)
            {
                if (children[i].FullPick(local, path))
                    return true;
            }
            if (PickSelf(local))
                return true;
            path.RemoveAt(path.Count - 1);
            return false;
        }
    }
}

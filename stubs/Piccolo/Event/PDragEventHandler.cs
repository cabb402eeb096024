/*
 * Stand-in for Piccolo's drag handler: a listener that, between a button press on a node and its
 * release, moves the node with the pointer. OnStartDrag comes with the first move of the press
 * (if no listener before this one handled it), OnDrag with it and every later move.
 */
using System;
using System.Drawing;

namespace UMD.HCIL.Piccolo.Event
{
    public class PDragEventHandler
    {
        private bool dragging;
        private PointF lastPosition;

        public virtual bool DoesAcceptEvent(PInputEventArgs e)
        {
            return e.IsMouseEvent;
        }

        public virtual void OnMouseEnter(object sender, PInputEventArgs e)
        {
        }

        public virtual void OnMouseLeave(object sender, PInputEventArgs e)
        {
        }

        protected virtual void OnStartDrag(object sender, PInputEventArgs e)
        {
        }

        /// <summary>
        /// Moves the picked node by as much as the pointer moved since the last drag event.
        /// </summary>
        protected virtual void OnDrag(object sender, PInputEventArgs e)
        {
            e.PickedNode.OffsetBy(e.Position.X - lastPosition.X, e.Position.Y - lastPosition.Y);
            lastPosition = e.Position;
        }

        internal void ProcessEvent(object sender, PInputEventArgs e)
        {
            switch (e.Type)
            {
                case PInputType.MouseDown:
                    dragging = false;
                    lastPosition = e.Position;
                    break;
                case PInputType.DragStart:
                    dragging = true;
                    OnStartDrag(sender, e);
                    OnDrag(sender, e);
                    break;
                case PInputType.MouseDrag:
                    if (dragging)
                        OnDrag(sender, e);
                    break;
                case PInputType.MouseUp:
                    dragging = false;
                    break;
                case PInputType.MouseEnter:
                    OnMouseEnter(sender, e);
                    break;
                case PInputType.MouseLeave:
                    OnMouseLeave(sender, e);
                    break;
            }
        }
    }
}

/*
 * Stand-in for Piccolo's PCanvas: a control that shows a camera's view of its layers. It starts
 * with a root node holding a camera and one layer the camera looks at. Mouse input becomes
 * PInputEventArgs handed to the listeners of the node under the pointer and of the nodes above it,
 * innermost first, until one marks the event handled; while a button is held the events go to the
 * node it was pressed on. Its default zoom handler zooms the view by dragging with the right
 * button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UMD.HCIL.Piccolo.Event;

namespace UMD.HCIL.Piccolo
{
    public class PCanvas : Control
    {
        private PNode root = new PNode();
        private PCamera camera = new PCamera();
        private PLayer layer = new PLayer();

        private List<PNode> pressedPath;
        private bool dragStarted;
        private List<PNode> hoverPath;

        public PCanvas()
        {
            root.AddChild(camera);
            root.AddChild(layer);
            camera.AddLayer(0, layer);
            camera.SetCanvas(this);

            this.BackColor = Color.White;
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.Selectable | ControlStyles.ResizeRedraw, true);
        }

        public PLayer Layer
        {
            get { return layer; }
        }

        public PNode Root
        {
            get { return root; }
        }

        public PCamera Camera
        {
            get { return camera; }
        }

        /// <summary>
        /// The canvas's zoom handler; the callers only set it to null, as this canvas has none.
        /// </summary>
        public PZoomEventHandler ZoomEventHandler { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            camera.PaintLayers(e.Graphics);
            base.OnPaint(e);
        }

        /// <summary>
        /// Hands the event to the listeners along the path, from its last node up, until one of
        /// them marks it handled; then repaints.
        /// </summary>
        private void Dispatch(List<PNode> path, PInputEventArgs e)
        {
            e.PickedNode = path[path.Count - 1];
            for (int i = path.Count - 1; i >= 0 && !e.Handled; i--)
            {
                foreach (PDragEventHandler listener in path[i].listeners.ToArray())
                {
                    if (listener.DoesAcceptEvent(e))
                        listener.ProcessEvent(path[i], e);
                    if (e.Handled)
                        break;
                }
            }
            Invalidate();
        }

        private PInputEventArgs NewEvent(PInputType type, MouseButtons button, Point location, int wheelDelta)
        {
            return new PInputEventArgs(type, button, camera.ViewToLayers(location), wheelDelta);
        }

        /// <summary>
        /// Sends leave to the node the pointer was over and enter to the one it is over now, when
        /// they differ.
        /// </summary>
        private void UpdateHover(Point location, MouseButtons buttons)
        {
            List<PNode> path = camera.PickPath(camera.ViewToLayers(location));
            PNode was = (hoverPath == null) ? null : hoverPath[hoverPath.Count - 1];
            if (was == path[path.Count - 1])
                return;
            if (hoverPath != null)
                Dispatch(hoverPath, NewEvent(PInputType.MouseLeave, buttons, location, 0));
            hoverPath = path;
            Dispatch(hoverPath, NewEvent(PInputType.MouseEnter, buttons, location, 0));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            pressedPath = camera.PickPath(camera.ViewToLayers(e.Location));
            dragStarted = false;
            Dispatch(pressedPath, NewEvent(PInputType.MouseDown, e.Button, e.Location, 0));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (pressedPath != null && e.Button != MouseButtons.None)
            {
                PInputEventArgs drag = NewEvent(dragStarted ? PInputType.MouseDrag : PInputType.DragStart, e.Button, e.Location, 0);
                dragStarted = true;
                Dispatch(pressedPath, drag);
            }
            else
            {
                Dispatch(camera.PickPath(camera.ViewToLayers(e.Location)), NewEvent(PInputType.MouseMove, e.Button, e.Location, 0));
            }
            UpdateHover(e.Location, e.Button);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (pressedPath != null)
            {
                Dispatch(pressedPath, NewEvent(PInputType.MouseUp, e.Button, e.Location, 0));
                pressedPath = null;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            Focus();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hoverPath != null)
            {
                Dispatch(hoverPath, NewEvent(PInputType.MouseLeave, Control.MouseButtons, PointToClient(Control.MousePosition), 0));
                hoverPath = null;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            camera.OnMouseWheel(NewEvent(PInputType.MouseWheel, e.Button, e.Location, e.Delta));
            Invalidate();
        }
    }
}

/*
 * Stand-in for Piccolo's input event (UMD.HCIL.Piccolo.Event): one mouse event on a PCanvas, with
 * the node it concerns, the button, the wheel turn and the pointer's position in the layers'
 * coordinates. A listener sets Handled to keep it from the listeners after it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UMD.HCIL.Piccolo.Event
{
    public delegate void PInputEventHandler(object sender, PInputEventArgs e);

    internal enum PInputType
    {
        MouseDown,
        DragStart,
        MouseDrag,
        MouseUp,
        MouseMove,
        MouseEnter,
        MouseLeave,
        MouseWheel
    }

    public class PInputEventArgs : EventArgs
    {
        private PInputType type;
        private MouseButtons button;
        private PointF position;
        private int wheelDelta;
        private PNode pickedNode;
        private bool handled;

        internal PInputEventArgs(PInputType type, MouseButtons button, PointF position, int wheelDelta)
        {
            this.type = type;
            this.button = button;
            this.position = position;
            this.wheelDelta = wheelDelta;
        }

        internal PInputType Type
        {
            get { return type; }
        }

        /// <summary>
        /// The canvas makes mouse events only.
        /// </summary>
        public bool IsMouseEvent
        {
            get { return true; }
        }

        public bool IsMouseEnterOrMouseLeave
        {
            get { return type == PInputType.MouseEnter || type == PInputType.MouseLeave; }
        }

        public MouseButtons Button
        {
            get { return button; }
        }

        public int WheelDelta
        {
            get { return wheelDelta; }
        }

        /// <summary>
        /// The pointer in the layers' coordinates.
        /// </summary>
        public PointF Position
        {
            get { return position; }
        }

        public PNode PickedNode
        {
            get { return pickedNode; }
            internal set { pickedNode = value; }
        }

        public bool Handled
        {
            get { return handled; }
            set { handled = value; }
        }
    }
}

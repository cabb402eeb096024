/*
 * Builds a demo graph on a Piccolo canvas: ten ellipses in a staircase, chained by nine straight
 * edges, which the user can hover, drag and zoom. Each node's Tag holds the list of its edges and
 * each edge's Tag holds its two end nodes, so the drag handler finds a moved node's edges and
 * UpdateEdge redraws each between its end nodes' centres. Wheel zoom comes from a separate
 * controller that replaces the canvas's default zoom handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using UMD.HCIL.Piccolo;
using UMD.HCIL.Piccolo.Util;
using UMD.HCIL.Piccolo.Nodes;
using UMD.HCIL.Piccolo.Event;

namespace SelnoMex
{
    public class GraphEditor : PCanvas
    {
        private static int DEFAULT_WIDTH = 500;
        private static int DEFAULT_HEIGHT = 350;

        public GraphEditor() : this(DEFAULT_WIDTH, DEFAULT_HEIGHT){
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        public GraphEditor(int width, int height) {

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // This creates the layer that things like nodes, paths, and images 
		    // get added to, they become childern of this layer. This layer will 
		    // be rendered by the camera.
            PLayer layer = this.Layer;

            // since we don't want to render things on top of the nodes we wrap up 
		    // nodes and paths into the following two children layers. This ensures 
		    // that the PNodes are always rendered on top of the layer that contains 
            // the paths.
		    PLayer edgeLayer = new PLayer();
		    // This layer receives the edges; inserting it at camera index 0
		    // paints it before the default layer, so the ellipses draw over the lines.
		    Root.AddChild(edgeLayer);
            Camera.AddLayer(0, edgeLayer);

            this.Size = new Size(width, height);

            int numberOfNodes = 10;
            int numberOfEdges = numberOfNodes - 1;

            // Add node PPaths to the node container layer:
		    // Initially lay the nodes out in a staircase pattern:
            for (int i = 0; i < numberOfNodes; i++) {
                // Positions scale with the client area; at 500 by 350 pixels node 3 lands at (150,
                // 52.5) and node 9 at (450, 157.5).
                float x = (float)(this.ClientSize.Width * (0.1 * i));
                float y = (float)(this.ClientSize.Height * (0.05 * i));

                PPath node = PPath.CreateEllipse(x, y, 20, 15);

                node.Tag = new ArrayList();
                layer.AddChild(node);
            }

            // Add the edges to the edge container layer.
		    // Add a child path between two nodes if they are supposed to be connected.
            // Note that we are keeping track of the edges via the Tag properties of the nodes
            // and we are storing references to the nodes via the Tag property of the edges.
		    for (int i = 0; i < numberOfEdges; i++) {
                int fromIndex = i;
			    int toIndex = i + 1;

                // Indexing the default layer assumes its children are exactly the ten nodes in
                // creation order, so anything added to it earlier would shift these indices.
                PNode fromNode = layer[fromIndex];
                PNode toNode = layer[toIndex];
                PPath edge = new PPath();
                ((ArrayList) fromNode.Tag).Add(edge);
                ((ArrayList)toNode.Tag).Add(edge);
				
				// Store the from and to nodes for later.
                edge.Tag = new ArrayList();
                ((ArrayList) edge.Tag).Add(fromNode);
                ((ArrayList) edge.Tag).Add(toNode);

                edgeLayer.AddChild(edge);
                UpdateEdge(edge);
            }

		    // add a handler so that we can interact with the nodes
            layer.AddInputEventListener(new NodeDragHandler());

            // The controller is not stored, but its handler subscription on the camera keeps it
            // alive as long as the camera.
            new MouseWheelZoomController(Camera);
        }

        public static void UpdateEdge(PPath edge) {
            ArrayList nodes = (ArrayList) edge.Tag;
            PNode fromNode = (PNode) nodes[0];
            PNode toNode = (PNode) nodes[1];
            PointF origin1 = PUtil.CenterOfRectangle(fromNode.FullBounds);
            PointF origin2 = PUtil.CenterOfRectangle(toNode.FullBounds);
            // Reset clears the previous segment; without it each call would add another line and
            // the old one would stay visible after a drag.
            edge.Reset();
            edge.AddLine(origin1.X, origin1.Y, origin2.X, origin2.Y);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ){
            if( disposing ) {
                if (components != null) 
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent(){
            // 
            // GraphEditor
            // 
            this.components = new System.ComponentModel.Container();
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint (e);
            // Helps see where are bounds are.
            e.Graphics.DrawRectangle(Pens.Black, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }

        class NodeDragHandler : PDragEventHandler	{
            public override bool DoesAcceptEvent(PInputEventArgs e){
                // Accepts only button presses, drags and enter or leave events, so plain mouse
                // moves are ignored.
                return e.IsMouseEvent && (e.Button != MouseButtons.None || e.IsMouseEnterOrMouseLeave);
            }

            public override void OnMouseEnter(object sender, PInputEventArgs e) {
                base.OnMouseEnter(sender, e);
                // Recolouring only when no button is held stops a node dragged across others from
                // changing their colour.
                if (e.Button == MouseButtons.None) {
                    e.PickedNode.Brush = Brushes.Red;
                }
            }

            public override void OnMouseLeave(object sender, PInputEventArgs e) {
                base.OnMouseLeave(sender, e);
                if (e.Button == MouseButtons.None) {
                    e.PickedNode.Brush = Brushes.White;
                }
            }

            protected override void OnStartDrag(object sender, PInputEventArgs e) {
                base.OnStartDrag(sender, e);
                // Marking the event handled keeps later handlers such as the canvas's pan handler
                // from acting on it; MoveToFront reorders the layer's children, so after a drag
                // their order no longer matches creation order.
                e.Handled = true;
                e.PickedNode.MoveToFront();
            }

            protected override void OnDrag(object sender, PInputEventArgs e) {
                base.OnDrag(sender, e);
                // The base call has already moved the node, so each edge in its Tag list is
                // redrawn to the new centre.
                ArrayList edges = (ArrayList) e.PickedNode.Tag;
                foreach (PPath edge in edges) {
                    GraphEditor.UpdateEdge(edge);
                }
            }
        }

        public class MouseWheelZoomController {
            public static float MIN_SCALE = 0.0001f;
            public static float MAX_SCALE = 2500.0f;

            private PCamera camera;

            public MouseWheelZoomController(PCamera camera) {
                this.camera = camera;
                camera.MouseWheel += OnMouseWheel;
                // Clearing the canvas's default zoom handler leaves the wheel as the only zoom
                // input.
                camera.Canvas.ZoomEventHandler = null;
            }

            public void OnMouseWheel(Object o, PInputEventArgs ea) {
                float oldScale = camera.ViewScale;
                // Each wheel unit changes the scale by 0.1 percent: one notch of 120 gives a
                // factor of 1.12 and -120 gives 0.88.
                float zoom = 1.0f + 0.001f * ea.WheelDelta;

                float newScale = oldScale * zoom;
                // Out-of-range results set the scale straight to the limit instead of scaling
                // around the pointer; a non-positive MAX_SCALE turns the upper limit off.
                if (newScale < MIN_SCALE) {
                    camera.ViewScale = MIN_SCALE;
                }
                else if ((MAX_SCALE > 0) && (newScale > MAX_SCALE)) {
                    camera.ViewScale = MAX_SCALE;
                }
                else {
                    PointF viewPosition = ea.Position;
            
                    // Scaling about the pointer position keeps the point under the cursor in
                    // place, so from scale 1.0 one forward notch gives 1.12.
                    camera.ScaleViewBy(zoom, viewPosition.X, viewPosition.Y);
                }
            }
        }
    }
}

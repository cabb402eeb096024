/*
 * Tests of the public classes no screen creates: GraphEditor's node drag, fed the mouse
 * events the canvas gets from the window system, and GraphLib's MostSignificantDigit.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using SelnoMex;
using UMD.HCIL.Piccolo;
using UMD.HCIL.Piccolo.Nodes;
using Xunit;

namespace SelnoMex.Tests
{
	public class LibraryClassesTests
	{
		/// <summary>
		/// The graph editor with its mouse input open to the test, as the window system calls it.
		/// </summary>
		private class MouseGraphEditor : GraphEditor
		{
			public void Mouse(string what, MouseButtons button, int x, int y)
			{
				MouseEventArgs e = new MouseEventArgs(button, 1, x, y, 0);
				if (what == "down")
					OnMouseDown(e);
				else if (what == "move")
					OnMouseMove(e);
				else
					OnMouseUp(e);
			}
		}

		private static PointF Centre(PNode node)
		{
			RectangleF b = node.FullBounds;
			return new PointF(b.X + b.Width / 2, b.Y + b.Height / 2);
		}

		[Fact]
		public void DraggingANodeMovesItAndItsEdgesFollow()
		{
			using(MouseGraphEditor editor = new MouseGraphEditor())
			{
				// The fourth node of the staircase sits at (150, 52.5), 20 by 15.
				PNode node = editor.Layer[3];
				Assert.Equal(new PointF(160, 60), Centre(node));

				editor.Mouse("down", MouseButtons.Left, 160, 60);
				editor.Mouse("move", MouseButtons.Left, 200, 100);
				editor.Mouse("move", MouseButtons.Left, 260, 160);
				editor.Mouse("up", MouseButtons.Left, 260, 160);

				PointF moved = Centre(node);
				Assert.Equal(new PointF(260, 160), moved);
				ArrayList edges = (ArrayList)node.Tag;
				Assert.Equal(2, edges.Count);
				foreach(PPath edge in edges)
				{
					ArrayList ends = (ArrayList)edge.Tag;
					PointF other = Centre((PNode)(ends[0] == node ? ends[1] : ends[0]));
					RectangleF span = RectangleF.FromLTRB(Math.Min(other.X, moved.X), Math.Min(other.Y, moved.Y),
						Math.Max(other.X, moved.X), Math.Max(other.Y, moved.Y));
					Assert.Equal(span, edge.FullBounds);
				}
			}
		}

		[Fact]
		public void MostSignificantDigitAboveAndBelowOneAndNegative()
		{
			Assert.Equal(100F, GraphLib.Utilities.MostSignificantDigit(345F));
			Assert.Equal(100F, GraphLib.Utilities.MostSignificantDigit(100F));
			Assert.Equal(0.01, GraphLib.Utilities.MostSignificantDigit(0.05F), 6);
			Assert.Equal(-100F, GraphLib.Utilities.MostSignificantDigit(-345F));
		}
	}
}

/*
 * Widget that draws a scene graph as a collapsible, scrollable tree of node names and reports
 * clicks on names through Action. DoRender turns the left mouse button into a one-frame click
 * flag, clips drawing to the widget with a scissor box and applies wheel scrolling. RenderNode
 * then walks the tree recursively. Each node's open state and cached text texture live in the
 * Nodes dictionary, keyed by node, and persist across frames.
 */
using System;
using System.Collections.Generic;
using Xeno.Core;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using System.Drawing;

namespace Xeno.GUI
{
	public class XuiGraphSelector : XuiWidget
	{
		#region variables
		XenoGraph graph;
		public XenoGraph Graph
		{
			get { return graph; }
			set { graph = value; }
		}
		
		public class NodeState
		{
			public XenoText.XenoTextCache TextCache;
		
			bool open = false;
			public bool Open
			{
				get { return open; }
				set { open = value; }
			}
			public Vector3 Col = new Vector3(0, 0, 0);
		}
		/// <summary>
		/// Entries are created the first time a node is rendered and are never removed here.
		/// </summary>
		public Dictionary<XenoNode, NodeState> Nodes = new Dictionary<XenoNode, NodeState>();

		internal float mx = 0;
		internal float my = 0;
		internal bool mb = false;
		internal bool click = false;
		internal bool hit = false;
		
		public float ScrollY = 0;
		#endregion
		
		public XuiGraphSelector (Vector2 size, XenoGraph graph)
			:base(size)
		{
			Graph = graph;
		}
		
		public override void DoRender ()
		{
			Vector3 fp = base.Attached.WorldPosition;
			mx = XenoInput.MouseX();
			my = XenoInput.MouseY();
			mb = XenoInput.IsMouseDown(OpenTK.Input.MouseButton.Left);
			// hit is true only on the first frame the left button is down. It stays false while
			// the button is held, until it is released.
			if (mb && !click)
			{
				click = true;
				hit = true;
			}
			else if (mb) {
				hit = false;
			}
			else
			{
				hit = false;
				click = false;
			}
			GL.Enable(EnableCap.ScissorTest);
			// GL scissor coordinates count y from the bottom, so the widget's top-down position is
			// flipped using the display height.
			GL.Scissor((int)fp.X, (int)XenoCore.DisplayHeight - (int)fp.Y - (int)Size.Y, (int)Size.X, (int)Size.Y);
			// Each wheel step scrolls 10 pixels, and ScrollY is clamped so it never goes below 0.
			ScrollY -= XenoApp.Instance.Mouse.WheelDelta*10;
			if (ScrollY < 0)
				ScrollY = 0;
			RenderNode(Graph.RootNode, fp.X+10, fp.Y+10-ScrollY);
			GL.Disable(EnableCap.ScissorTest);
		}
			
		public float RenderNode(XenoNode node, float x, float y)
		{
			NodeState ns = null;
			if (Nodes.ContainsKey(node))
			{
				ns = Nodes[node];
			}
			else
			{		
				ns = new NodeState();
				Nodes[node] = ns;
			}
			if (ns.TextCache == null)
			{
				ns.TextCache = Xeno.Core.XenoText.CreateText (node.Name);
			}
			Xeno.Core.XenoText.DrawText (ns.TextCache, (int)x, (int)y, Color.Chocolate);
			
			// Action fires when the label is clicked.
			if (hit && mx >= x && my >= y && mx <= x+ns.TextCache.Width && my <= y+15)
			{
				Action.Invoke(this, 0, node, 0,0);
			}
			
			// x and y move to the child indent origin, and orx/ory keep that point for the toggle
			// box. The box spans from 25 to 5 pixels left of it and up to 25 pixels above it.
			float orx = x = x+16;
			float ory = y = y+12;
			if (mx >= orx-25 && my >= ory-25 && mx <= orx-5 && my <= ory)
			{
				if (hit)
				{
					if (ns.Open)
					{
						ns.Open = false;
					}
					else
					{
						ns.Open = true;
					}
				}
			}
			
			// Each child is placed 20 pixels below the y returned for the previous child, and the
			// first child starts 25 pixels down.
			if (ns.Open)
			{
				x+=10;
				y+=25;
				foreach (var n in node.Nodes)
				{
					y = RenderNode(n, x, y);
					y+=20;
				}				
			}
			else
			{
				// A closed node gets a small caret, made of two line segments, inside its toggle
				// area.
				XuiWidget.Begin2D();
				GL.Color4(Color.Black);
				GL.Begin(BeginMode.Lines);
					GL.Vertex2(orx-25, ory);
					GL.Vertex2(orx-20,ory-5);
					GL.Vertex2(orx-20, ory-5);
					GL.Vertex2(orx-15, ory);
				GL.End();
				XuiWidget.End2D();
			}
			// Returns the y of the last row drawn, so the caller can stack the next sibling below
			// this subtree.
			return y;
		}

	}
}

/*
 * Widget that renders its own scene graph into an off-screen target and shows the result as a
 * textured quad inside the widget. It keeps a private render target plus colour and depth textures
 * sized to the display. DoUpdate updates the graph. DoRender fills the shared XenoCore.LightList
 * from this graph before drawing, replacing whatever the list held before.
 */
using Xeno.Core;
using OpenTK;

namespace Xeno.GUI
{
	public class XuiGraphView : XuiWidget
	{
		XenoGraph graph;
		public XenoGraph Graph
		{
			get { return graph; }
			set { graph = value; }
		}
		
		XenoRenderTarget Target;
		XenoTexture2D FrameBuffer;
		XenoTextureDepth DepthBuffer;

		public XuiGraphView (Vector2 size, XenoGraph graph)
			:base (size)
		{
			Graph = graph;
			Target = new XenoRenderTarget();
			FrameBuffer = new XenoTexture2D((int)Xeno.Core.XenoCore.DisplayWidth, (int)Xeno.Core.XenoCore.DisplayHeight);
			DepthBuffer = new XenoTextureDepth((int)Xeno.Core.XenoCore.DisplayWidth, (int)Xeno.Core.XenoCore.DisplayHeight);
		}
			
		
		public override void DoUpdate ()
		{
			graph.UpdateGraph();
		}
		
		public override void DoRender ()
		{
			// Overwrites the shared light list, so modules in this graph are lit by this graph's
			// lights.
			XenoCore.LightList = graph.RootNode.AllWithType(typeof(XenoMod_Light));

			// The target is bound and given its attachments before drawing. It is unbound before
			// FrameBuffer is drawn as a texture.
			Target.Bind();
			Target.AttachTexture (FrameBuffer);
			Target.AttachDepth(DepthBuffer);
			graph.RootNode.PerformRender();
			Target.Unbind();
			var tx = FrameBuffer;
			
			XuiWidget.Begin2D();
			tx.Bind(0);
			
			var p = Attached.WorldPosition;
			
			OpenTK.Graphics.OpenGL.GL.Color4 (System.Drawing.Color.WhiteSmoke);
			OpenTK.Graphics.OpenGL.GL.Begin (OpenTK.Graphics.OpenGL.BeginMode.Quads);
				// The top edge gets v=1 and the bottom edge v=0, which flips the render-target
				// image to match the widget's top-down coordinates.
				OpenTK.Graphics.OpenGL.GL.TexCoord2 (0,1);
				OpenTK.Graphics.OpenGL.GL.Vertex2 (p.X, p.Y);
				OpenTK.Graphics.OpenGL.GL.TexCoord2 (1,1);
				OpenTK.Graphics.OpenGL.GL.Vertex2 (p.X+Size.X, p.Y);
				// The top vertices get WhiteSmoke and the bottom vertices get DarkSlateBlue.
				OpenTK.Graphics.OpenGL.GL.Color4 (System.Drawing.Color.DarkSlateBlue);
				OpenTK.Graphics.OpenGL.GL.TexCoord2 (1,0);
				OpenTK.Graphics.OpenGL.GL.Vertex2 (p.X+Size.X, p.Y+Size.Y);
				OpenTK.Graphics.OpenGL.GL.TexCoord2 (0,0);
				OpenTK.Graphics.OpenGL.GL.Vertex2 (p.X, p.Y+Size.Y);
			OpenTK.Graphics.OpenGL.GL.End();

			OpenTK.Graphics.OpenGL.GL.LineWidth(1);

			// Draws only the left and top border lines.
			OpenTK.Graphics.OpenGL.GL.Begin (OpenTK.Graphics.OpenGL.BeginMode.Lines);
			OpenTK.Graphics.OpenGL.GL.Color4 (System.Drawing.Color.DarkSlateGray);
			OpenTK.Graphics.OpenGL.GL.Vertex2 (p.X, p.Y);
			OpenTK.Graphics.OpenGL.GL.Vertex2 (p.X, p.Y+Size.Y);
			OpenTK.Graphics.OpenGL.GL.Vertex2 (p.X, p.Y);
			OpenTK.Graphics.OpenGL.GL.Vertex2 (p.X+Size.X, p.Y);
			OpenTK.Graphics.OpenGL.GL.End ();
			
			tx.Unbind(0);

			XuiWidget.End2D();
			
		}
	}
}

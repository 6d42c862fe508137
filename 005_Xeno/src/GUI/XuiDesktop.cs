/*
 * Fills the desktop widget with a vertical gradient quad, silver along the edge at the widget's
 * world position and white smoke along the edge Size.Y further on.
 */
using Xeno.Core;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace Xeno.GUI
{
	/// <summary>
	/// Represents a desktop widget.
	/// </summary>
	public class XuiDesktop : XuiWidget
	{
		/// <summary>
		/// Size comes from the display dimensions as they stand when the desktop is constructed.
		/// </summary>
		public XuiDesktop()
			:base(new Vector2(XenoCore.DisplayWidth, XenoCore.DisplayHeight))
		{

		}

		/// <summary>
		/// Draws the desktop
		/// </summary>
		public override void DoRender()
		{
			XuiWidget.Begin2D();
			GL.Color4(System.Drawing.Color.Silver);
			GL.Begin(BeginMode.Quads);
			GL.Vertex2(Attached.WorldPosition.X, Attached.WorldPosition.Y);

			GL.Vertex2(Attached.WorldPosition.X + Size.X, Attached.WorldPosition.Y);

			// This color applies only to the last two vertices, so under smooth shading OpenGL
			// blends from silver to white smoke across the quad's height.
			GL.Color4(System.Drawing.Color.WhiteSmoke);
			GL.Vertex2(Attached.WorldPosition.X + Size.X, Attached.WorldPosition.Y + Size.Y);

			GL.Vertex2(Attached.WorldPosition.X, Attached.WorldPosition.Y + Size.Y);
			GL.End();
			XuiWidget.End2D();
		}
	}
}

/*
 * Immediate-mode 2D drawing helpers that share one set of static state: fill colour, text colour,
 * rotation, UV scale, blend mode and a per-string cache of baked text. Callers bracket drawing
 * with Begin and End, which enter and leave 2D mode through XuiWidget and reset Rotation to zero.
 * Frame draws a quad whose corners come from ProjectFrame, which tilts the rectangle about its
 * centre by the current Rotation and projects it back to screen pixels. Bind and Unbind wrap each
 * quad in pushed attribute state so the blending set there does not outlast the draw.
 */
using System.Collections.Generic;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace Xeno.Core {
    public class Cyber2D {
    	/// <summary>
    	/// Fill colour used by Frame; its W also supplies the alpha for the three-argument Col and
    	/// SetCol.
    	/// </summary>
    	public static Vector4 Color = new Vector4(1f, 1f, 1f, 0.85f);
    	public static Vector4 TextColor = new Vector4(0f, 0f, 0f, 0.85f);
    	/// <summary>
    	/// Degrees about X and Y, read by Frame; ProjectFrame never reads Z.
    	/// </summary>
    	public static Vector3 Rotation = new Vector3(0f);
    	/// <summary>
    	/// Scales the texture coordinates of the far corners, so values above 1 sample beyond the
    	/// texture's edge.
    	/// </summary>
    	public static Vector3 UVScale = new Vector3(1f);

		/// <summary>
		/// Keyed by the exact string; nothing here removes entries, so each distinct text drawn
		/// stays baked.
		/// </summary>
		public static Dictionary<string, XenoText.XenoTextCache> TextCache = new Dictionary<string, XenoText.XenoTextCache>();
		public static CyberBlend BlendMode = CyberBlend.Alpha;

		public static Vector4 Col(float r, float g, float b, float a) {
			return new Vector4(r, g, b, a);
		}

		public static Vector4 Col(float r, float g, float b) {
			// Alpha comes from the current Color, so with the default Color, Col(1,0,0) gives
			// alpha 0.85.
			return Col(r, g, b, Cyber2D.Color.W);
		}

		/// <summary>
		/// Same as Col but always fully opaque.
		/// </summary>
		public static Vector4 Col1(float r, float g, float b) {
			return Col(r, g, b, 1);
		}

		public static Vector4 SetCol(float r, float g, float b, float a) {
			Cyber2D.Color = Col(r, g, b, a);
			return Cyber2D.Color;
		}

		public static Vector4 SetCol(float r, float g, float b) {
			Cyber2D.Color = Col(r, g, b);
			return Cyber2D.Color;
		}

		public static Vector4 SetCol1(float r, float g, float b) {
			Cyber2D.Color = Col1(r, g, b);
			return Cyber2D.Color;
		}

		public static void Begin() {
			XuiWidget.Begin2D();
			Rotation = Vector3.Zero;
		}

		public static void End() {
			XuiWidget.End2D();
		}

    	public static void Frame(Vector4 pos) {
    		Frame(pos, null);
    	}

    	public static void Text(Vector2 pos, string txt) {
    		XenoText.XenoTextCache cache = null;
			if (TextCache.ContainsKey(txt)) {
				cache = TextCache[txt];
			} else {
				cache = XenoText.CreateText(txt);
				TextCache.Add(txt, cache);
			}
			
			// FromArgb takes alpha first, so W becomes alpha and X, Y, Z red, green, blue, each
			// scaled from 0..1 to 0..255 and truncated; the default TextColor gives ARGB
			// (216,0,0,0).
			XenoText.DrawText(cache, (int) pos.X, (int) pos.Y, System.Drawing.Color.FromArgb((int)(TextColor.W*255f), (int)(TextColor.X*255f), (int)(TextColor.Y*255f), (int)(TextColor.Z*255f)));
		}

    	private static void Bind() {
			// Saves every attribute so Unbind can restore the blend and alpha-test state; each
			// Bind needs a matching Unbind. Blend modes other than Alpha leave the current state
			// as it is.
			GL.PushAttrib(AttribMask.AllAttribBits);
			switch (BlendMode) {
				case CyberBlend.Alpha:
					GL.Enable(EnableCap.Blend);
					GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);
					GL.Disable(EnableCap.AlphaTest);
					break;
			}
		}

		private static void Unbind() {
			GL.PopAttrib();
		}

		/// <summary>
		/// pos is (x, y, width, height); corners come back in the order (x,y), (x+w,y), (x+w,y+h),
		/// (x,y+h). The z argument is not used.
		/// </summary>
		public static Vector2[] ProjectFrame(Vector4 pos, Vector3 rot, float z) {
			float mw = pos.Z/2;
			float mh = pos.W/2;

			Vector2[] n = new Vector2[4];

			// The product qY*qX applies the X-axis tilt first, then the Y-axis turn.
			Quaternion result = Quaternion.FromAxisAngle(new Vector3(0,1,0), MathHelper.DegreesToRadians(rot.Y));
			result = result * Quaternion.FromAxisAngle(new Vector3(1,0,0), MathHelper.DegreesToRadians(rot.X));

			// Point 1
			float px = 0;
			float py = 0;
			n[0] = GetPoint(ref result, px, py, mw, mh, pos.X, pos.Y);

			n[1] = GetPoint(ref result, px+pos.Z, py, mw, mh, pos.X, pos.Y);

			n[2] = GetPoint(ref result, px+pos.Z, py+pos.W, mw, mh, pos.X, pos.Y);

			n[3] = GetPoint(ref result, px, py+pos.W, mw, mh, pos.X, pos.Y);

			return n;
		}

		private static Vector2 GetPoint(ref Quaternion q, float px, float py, float mw, float mh, float sx, float sy) {
			// Moves the corner so the rotation turns about the frame's centre; adding sx+mw and
			// sy+mh after projection moves it back.
			px -= mw;
			py -= mh;
			// Rebuilt for every corner.
			// Pixels are square, so the aspect is 1.
			Matrix4 p = Matrix4.CreatePerspectiveFieldOfView(MathHelper.DegreesToRadians(1), 1f, 0.1f, 100f);
			

			// The frame turns about its centre, placed p.M22 in front of the eye, where one unit
			// projects to one pixel.
			Vector3 np = Vector3.Transform(new Vector3(px, py, 0), q) - new Vector3(0, 0, p.M22);

			// The divide by w cancels the depth M22 for an unrotated corner. For example, corner
			// (0,0) of a 100x50 frame at (10,20) becomes (-50,-25), projects to (-50,-25) and
			// returns as (10,20); rotated corners that move nearer the eye come out larger.
			np = Vector3.TransformPerspective(np, p);

			Vector2 nw = new Vector2(np.X, np.Y);
			nw.X += sx+mw;
			nw.Y += sy+mh;

			return nw;
		}

    	public static void Frame(Vector4 pos, XenoTexture2D tex) {
    		// Transparency
    		Bind();

    		// Colour
    		GL.Color4(Cyber2D.Color);

			// Texture
    		if (tex != null)
    			tex.Bind(0);

    		Vector2[] corners = ProjectFrame(pos, Rotation, 0);

    		// Build
    		GL.Begin(OpenTK.Graphics.OpenGL.BeginMode.Quads);
			// The texture runs from 0 to UVScale across the corners, in the same order that
			// ProjectFrame returns them.
			GL.TexCoord2(0f, 0f);
			GL.Vertex2(corners[0]);
			GL.TexCoord2(1f*UVScale.X, 0f);
			GL.Vertex2(corners[1]);
			GL.TexCoord2(1f*UVScale.X, 1f*UVScale.Y);
			GL.Vertex2(corners[2]);
			GL.TexCoord2(0f, 1f*UVScale.Y);
			GL.Vertex2(corners[3]);
			GL.End();

			// Untexture
			if (tex != null)
				tex.Unbind(0);

			// Intransparency
			Unbind();
		}
    }
}

/*
 * Renders text in two steps. CreateText draws the string once into a bitmap with GDI+ and uploads
 * it as a texture. DrawText later draws that texture as a blended quad through a shared text
 * material. Init must run before CreateText or DrawText, because it creates the measuring bitmap,
 * the default font and the material. Callers keep the returned XenoTextCache and reuse it across
 * frames.
 */
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using System.Windows.Forms;
using OpenTK;

namespace Xeno.Core
{
    public class XenoText
    {
		/// <summary>
		/// Holds a text texture together with the size of the bitmap it came from. DrawText uses
		/// that size for the quad.
		/// </summary>
		public class XenoTextCache
		{
			XenoTexture2D visual;
			public XenoTexture2D Visual
			{
				get { return visual; }
				set { visual = value; }
			}
			
			int width;
			public int Width
			{
				get { return width; }
				set { width = value; }
			}
			int height;
			public int Height
			{
				get { return height; }
				set { height = value; }
			}
			
			public XenoTextCache(Bitmap bitmap, int width, int height)
			{
				Visual = new XenoTexture2D(bitmap);
				Width = width;
				Height = height;
			}
		}
		
        private static Font font;
        public static Font CurrentFont
        {
            get { return font; }
            set { font = value; }
        }

        /// <summary>
        /// A 512x512 scratch bitmap whose only use is to supply a Graphics for measuring strings.
        /// </summary>
        static Bitmap TmpMap = null;
        static XenoMaterial TextMat = null;
        static XenoEffect TextEffect = null;

        public static void Init()
        {
            SetFont(FontFamily.GenericSansSerif, 10);
            TmpMap = new Bitmap(512, 512);
            TextMat = new XenoMaterial("DefaultTextMaterial");
			TextEffect = new XenoEffect("", "Content/Shader/XenoMaterial_Text.fragment");
			TextMat.Effect = TextEffect;
        }

        public static void SetFont(FontFamily family, int size)
        {
            CurrentFont = new Font(family, size);
        }

        public static XenoTextCache CreateText(string text)
        {
            Graphics tmpGfx = Graphics.FromImage(TmpMap);
            SizeF tmpFnt = tmpGfx.MeasureString(text, CurrentFont);


            // Adds 20 pixels of padding to each measured dimension. For example, a 73.4 by 15.2
            // measurement gives a 93 by 35 bitmap, and the cache stores the same size.
            Bitmap chc = new Bitmap((int)tmpFnt.Width + 20, (int)tmpFnt.Height + 20);
            Graphics chcGfx = Graphics.FromImage(chc);
            chcGfx.SmoothingMode = SmoothingMode.AntiAlias;
            chcGfx.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // The bitmap is cleared to transparent and the text drawn in white, so DrawText can
            // tint it with the material's diffuse colour under alpha blending.
            chcGfx.Clear(System.Drawing.Color.Transparent);
            TextRenderer.DrawText(chcGfx, text, CurrentFont,new Point (0,0),Color.White);

            XenoTextCache tc = new XenoTextCache(chc, (int)tmpFnt.Width + 20, (int)tmpFnt.Height + 20);

            tmpGfx.Dispose();
            chcGfx.Dispose();
            return tc;
        }

        public static void DrawText(XenoTextCache cache, int x, int y,Color color)
        {
			// Saves all GL attributes, so the blend state enabled here does not leak into later
			// drawing.
			GL.PushAttrib(AttribMask.AllAttribBits);

			GL.Enable(EnableCap.Blend);
			GL.BlendFunc(BlendingFactorSrc.SrcAlpha,BlendingFactorDest.OneMinusSrcAlpha);
            GL.Disable(EnableCap.AlphaTest);

            GL.Color4(color);
            TextMat.DiffuseMap = cache.Visual;
			// Scales byte channels to the 0..1 range, so an R value of 210 becomes about 0.82.
			TextMat.DiffuseColor = new Vector4 (color.R/(float)255, color.G/(float)255,color.B/(float)255,color.A/(float)255);
			TextMat.Bind();

			// Draws the cache at its stored pixel size with its top-left corner at (x, y),
			// stretching the texture over the whole quad.
			GL.Begin(BeginMode.Quads);
				GL.TexCoord2(0, 0);
				GL.Vertex2(x, y);
				GL.TexCoord2(1, 0);
				GL.Vertex2(x + cache.Width, y);
				GL.TexCoord2(1, 1);
				GL.Vertex2(x + cache.Width, y + cache.Height);
				GL.TexCoord2(0, 1);
				GL.Vertex2(x, y + cache.Height);
			GL.End();

			TextMat.Unbind();
			
			GL.PopAttrib();
        }
    }
}

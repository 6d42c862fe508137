/*
 * Checks drawing by reading back pixels. A CyberShade game is started through the harness, and its
 * first frame is sampled for the tinted paper colour, the overlap of two frames, the black
 * background and the caption. A plain Cyber2D frame is then drawn and read straight from GL. A
 * second test uploads a two-pixel bitmap as a texture, reads it back, and expects a missing file
 * to throw.
 */
using System.Drawing;
using OpenTK.Graphics.OpenGL;
using Xeno.Core;
using Xunit;

namespace Tests
{
    public class CyberShadeTests
    {
        [Fact]
        public void DrawsTintedFramesAndCaption()
        {
            using (var game = new global::CyberShade.CyberShade(800, 600))
            {
                Harness.Start(game);
                Bitmap shot = Harness.Frame(game);

                // White paper tinted (0.2, 1, 1) at 65% over the black background.
                Color paper = shot.GetPixel(50, 150);
                // 0.2 × 255 × 0.65 ≈ 33 for red and 255 × 0.65 ≈ 166 for green and blue, each
                // given ±3 for rounding.
                Assert.InRange(paper.R, 30, 36);
                Assert.InRange(paper.G, 163, 169);
                Assert.InRange(paper.B, 163, 169);
                // The second frame lies over the first from (80,80), the background beyond both.
                Assert.True(shot.GetPixel(150, 150).G > paper.G + 30);
                // (300, 300) lies outside both frames, so only the black background shows there.
                Assert.Equal(0, shot.GetPixel(300, 300).G);

                int dark = 0;
                // Counts pixels in the strip x 30 to 199, y 30 to 59 with green under 100, far
                // below the paper's 166, so more than 100 of them shows text was drawn.
                for (int x = 30; x < 200; x++)
                    for (int y = 30; y < 60; y++)
                        if (shot.GetPixel(x, y).G < 100)
                            dark++;
                Assert.True(dark > 100, "caption pixels: " + dark);

                // A frame with no texture draws in plain colour.
                Cyber2D.Begin();
                Cyber2D.Frame(new OpenTK.Vector4(300, 300, 50, 50));
                Cyber2D.End();
                var rgba = new byte[4];
                // GL counts rows from the bottom, so y 310 from the top of the 600-pixel window is
                // row 290.
                GL.ReadPixels(310, 600 - 310, 1, 1, OpenTK.Graphics.OpenGL.PixelFormat.Rgba, PixelType.UnsignedByte, rgba);
                Assert.True(rgba[1] > 100, "frame green: " + rgba[1]);
            }
        }

        [Fact]
        public void TextureKeepsBitmapColoursAndAlpha()
        {
            // A bare XenoApp supplies the GL context the texture upload needs.
            using (new XenoApp())
            {
                var bmp = new Bitmap(2, 1);
                bmp.SetPixel(0, 0, Color.FromArgb(255, 10, 20, 30));
                bmp.SetPixel(1, 0, Color.Transparent);
                var tex = new XenoTexture2D(bmp);
                var rgba = new byte[8];
                tex.Bind(0);
                GL.GetTexImage(TextureTarget.Texture2D, 0, OpenTK.Graphics.OpenGL.PixelFormat.Rgba, PixelType.UnsignedByte, rgba);
                tex.Unbind(0);
                // Eight bytes are two RGBA texels: the opaque pixel keeps (10, 20, 30, 255), and
                // Color.Transparent, which is white with alpha 0, reads as (255, 255, 255, 0).
                Assert.Equal(new byte[] { 10, 20, 30, 255, 255, 255, 255, 0 }, rgba);
                // A missing file is reported to the caller.
                Assert.Throws<System.IO.FileNotFoundException>(() => new XenoTexture2D("App/Art/Gui/Missing.jpg"));
            }
        }
    }
}

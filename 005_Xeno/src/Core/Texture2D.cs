/*
 * Creates OpenGL 2D textures through OpenTK, either empty ones of a given size or ones filled from
 * a System.Drawing bitmap or image file, and binds them to numbered texture units. Each
 * constructor generates a texture name into the inherited Texture field, sets linear filtering and
 * modulate mode, uploads pixels, records Width, Height and Format, then binds texture 0 and
 * disables 2D texturing. A current GL context is needed before any constructor runs. Bind and
 * Unbind are meant to be paired with the same unit number.
 */
using System;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using Xeno.Core;
using System.Drawing;
using System.Drawing.Imaging;

namespace Xeno.Core
{
    /// <summary>
    /// Its pixel source is a newly made bitmap of the requested size, used only as a buffer large
    /// enough for the upload.
    /// </summary>
    public class XenoTextureDepth : Xeno.Core.XenoTexture
    {
        public XenoTextureDepth(int width, int height)
        {
            Bitmap bmp = new Bitmap(width, height);

            // Locking as 24bpp RGB gives 3 bytes per pixel with each row padded to a multiple of 4
            // bytes, e.g. width 5 gives 15 bytes padded to 16; Scan0 points at the first row.
            BitmapData bmp_data = bmp.LockBits(
                new Rectangle(0, 0, bmp.Width, bmp.Height),
                ImageLockMode.ReadOnly,
                System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            // Ok, now we can generate the texture.
            GL.Enable(EnableCap.Texture2D);

            // GenTextures writes the new GL name into the inherited Texture field, which Bind
            // later binds.
            GL.GenTextures(1, out Texture);
            GL.BindTexture(TextureTarget.Texture2D, Texture);

            // Modulate multiplies the texture colour by the incoming fragment colour when
            // fixed-function texturing draws with it.
            GL.TexEnv(TextureEnvTarget.TextureEnv, TextureEnvParameter.TextureEnvMode, (float)TextureEnvMode.Modulate);

            GL.TexParameter(TextureTarget.Texture2D,
                OpenTK.Graphics.OpenGL.TextureParameterName.TextureMinFilter,
                (float)TextureMinFilter.Linear);

            GL.TexParameter(TextureTarget.Texture2D,
                OpenTK.Graphics.OpenGL.TextureParameterName.TextureMagFilter,
                (float)TextureMagFilter.Linear);
            // Allocates depth storage at the bitmap's size, reading one unsigned byte per texel
            // from the locked buffer.
            GL.TexImage2D(TextureTarget.Texture2D, 0, OpenTK.Graphics.OpenGL.PixelInternalFormat.DepthComponent, bmp.Width, bmp.Height, 0,
                OpenTK.Graphics.OpenGL.PixelFormat.DepthComponent, PixelType.UnsignedByte, bmp_data.Scan0);

            // Now that our texture is loaded, we can set our width, height and type variables 
            // to the appropriate values.
            Width = bmp.Width;
            Height = bmp.Height;
            Format = TextureFormat.Rgb;

            // Finally, we can unlock the bits.
            bmp.UnlockBits(bmp_data);
            // TexImage2D has already copied the pixels into GL, so the bitmap can be unlocked and
            // freed here.
            bmp.Dispose();

            // Leaves no texture bound and 2D texturing off, so later drawing is not textured by
            // this one.
            GL.BindTexture(TextureTarget.Texture2D, 0);
            GL.Disable(EnableCap.Texture2D);
        }

    }

    
    /// <summary>
    /// Colour texture created empty at a given size, from a bitmap, or from an image file.
    /// </summary>
    public class XenoTexture2D : XenoTexture
    {
        public XenoTexture2D(int width, int height)
        {
            Bitmap bmp = new Bitmap(width, height);

            BitmapData bmp_data = bmp.LockBits(
                new Rectangle(0, 0, bmp.Width, bmp.Height),
                ImageLockMode.ReadOnly,
                System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            // Ok, now we can generate the texture.
            GL.Enable(EnableCap.Texture2D);

            GL.GenTextures(1, out Texture);
            GL.BindTexture(TextureTarget.Texture2D, Texture);

            GL.TexEnv(TextureEnvTarget.TextureEnv, TextureEnvParameter.TextureEnvMode, (float)TextureEnvMode.Modulate);

            GL.TexParameter(TextureTarget.Texture2D,
                OpenTK.Graphics.OpenGL.TextureParameterName.TextureMinFilter,
                (float)TextureMinFilter.Linear);

            GL.TexParameter(TextureTarget.Texture2D,
                OpenTK.Graphics.OpenGL.TextureParameterName.TextureMagFilter,
                (float)TextureMagFilter.Linear);
            // Rgb32f stores three floats per texel; GL normalises each source byte, so 255 becomes
            // 1.0 and 0 stays 0.0.
            GL.TexImage2D(TextureTarget.Texture2D, 0, OpenTK.Graphics.OpenGL.PixelInternalFormat.Rgb32f, bmp.Width, bmp.Height, 0,
                OpenTK.Graphics.OpenGL.PixelFormat.Rgb, PixelType.UnsignedByte, bmp_data.Scan0);

            // Now that our texture is loaded, we can set our width, height and type variables 
            // to the appropriate values.
            Width = bmp.Width;
            Height = bmp.Height;
            Format = TextureFormat.Rgb;

            // Finally, we can unlock the bits.
            bmp.UnlockBits(bmp_data);
            bmp.Dispose();

            GL.BindTexture(TextureTarget.Texture2D, 0);
            GL.Disable(EnableCap.Texture2D);
        }

        /// <summary>
        /// The caller keeps ownership of the bitmap; FromBits copies it and disposes only the copy.
        /// </summary>
        public XenoTexture2D(Bitmap bitmap)
        {
            Bitmap TextureBitmap = bitmap;
            FromBits(TextureBitmap);
        }
        
        /// <summary>
        /// Copies the source pixel by pixel into a fresh bitmap with A, R, G and B unchanged; a
        /// 512×512 image costs 262,144 GetPixel and SetPixel calls.
        /// </summary>
        private void FromBits(Bitmap TextureBitmap)
        {
            System.Drawing.Bitmap finalBitmap = new Bitmap(TextureBitmap.Width,TextureBitmap.Height);
            for (int i=0;i<finalBitmap.Width;i++) { 
                for (int j = 0; j < finalBitmap.Height; j++)
                {
                    Color incolor = TextureBitmap.GetPixel(i, j);
                    byte a = incolor.A;
                    Color newcol = Color.FromArgb((int)incolor.A, (int)incolor.R, (int)incolor.G, (int)incolor.B);
                    finalBitmap.SetPixel(i, j, newcol);
                }
            }
            // From here TextureBitmap names the copy, so the Dispose below frees the copy and
            // never the caller's bitmap.
            TextureBitmap = finalBitmap;
            
            // At 32 bits per pixel each row is exactly width × 4 bytes, so rows need no padding,
            // e.g. width 5 gives 20 bytes.
            BitmapData bmp_data = TextureBitmap.LockBits(
                new Rectangle(0, 0, TextureBitmap.Width, TextureBitmap.Height),
                ImageLockMode.ReadOnly,
                System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            // Ok, now we can generate the texture.
            GL.Enable(EnableCap.Texture2D);

            GL.GenTextures(1, out Texture);
            GL.BindTexture(TextureTarget.Texture2D, Texture);

            GL.TexEnv(TextureEnvTarget.TextureEnv, TextureEnvParameter.TextureEnvMode, (float)TextureEnvMode.Modulate);

            GL.TexParameter(TextureTarget.Texture2D,
                OpenTK.Graphics.OpenGL.TextureParameterName.TextureMinFilter,
                (float)TextureMinFilter.Linear);

            GL.TexParameter(TextureTarget.Texture2D,
                OpenTK.Graphics.OpenGL.TextureParameterName.TextureMagFilter,
                (float)TextureMagFilter.Linear);
            // Format32bppArgb stores bytes as B,G,R,A in memory, so they are uploaded as Bgra.
            GL.TexImage2D(TextureTarget.Texture2D, 0, OpenTK.Graphics.OpenGL.PixelInternalFormat.Rgba, TextureBitmap.Width, TextureBitmap.Height, 0,
                OpenTK.Graphics.OpenGL.PixelFormat.Bgra, PixelType.UnsignedByte, bmp_data.Scan0);

            // Now that our texture is loaded, we can set our width, height and type variables 
            // to the appropriate values.
            Width = TextureBitmap.Width;
            Height = TextureBitmap.Height;
            // Rgba here, unlike the Rgb the sized constructors record, because this upload keeps
            // the alpha channel.
            Format = TextureFormat.Rgba;

            // Finally, we can unlock the bits.
            TextureBitmap.UnlockBits(bmp_data);
            TextureBitmap.Dispose();

            GL.BindTexture(TextureTarget.Texture2D, 0);
            GL.Disable(EnableCap.Texture2D);
        }

        public XenoTexture2D(string path)
        {
            // A missing file throws to the caller.
            if (System.IO.File.Exists(path))
            {
                // The using block disposes the bitmap loaded from the file once FromBits has made
                // and uploaded its copy.
                using (Bitmap TextureBitmap = new Bitmap(path))
                    FromBits(TextureBitmap);
            }
            else
            {
                throw new System.IO.FileNotFoundException("No texture file", path);
            }
        }

        /// <summary>
        /// ClientActiveTexture picks the unit for client-side texture coordinate arrays and
        /// ActiveTexture the unit for binding and enable state; TexUnit 1 selects Texture1 for
        /// both.
        /// </summary>
        public override void Bind(int TexUnit)
        {
            GL.ClientActiveTexture(TextureUnit.Texture0 + TexUnit);
            GL.ActiveTexture(TextureUnit.Texture0 + TexUnit);
            GL.Enable(EnableCap.Texture2D);
            GL.BindTexture(TextureTarget.Texture2D, Texture);
        }

        /// <summary>
        /// Leaves the chosen unit active, with nothing bound to it and 2D texturing off on it.
        /// </summary>
        public override void Unbind(int TexUnit)
        {
            GL.ClientActiveTexture(TextureUnit.Texture0 + TexUnit);
            GL.ActiveTexture(TextureUnit.Texture0 + TexUnit);
            GL.BindTexture(TextureTarget.Texture2D, 0);
            GL.Disable(EnableCap.Texture2D);
        }
    }
}

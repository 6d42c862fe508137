using OpenTK.Graphics.OpenGL;

namespace Xeno.Core
{
    public enum TextureFormat { Rgb, Rgba }

    /// <summary>
    /// Base of the engine's textures: a GL texture name with its size and format.
    /// </summary>
    public class XenoTexture
    {
        public int Texture;
        public int Width;
        public int Height;
        public TextureFormat Format;

        public virtual void Bind(int TexUnit)
        {
            GL.ActiveTexture(TextureUnit.Texture0 + TexUnit);
            GL.BindTexture(TextureTarget.Texture2D, Texture);
        }

        public virtual void Unbind(int TexUnit)
        {
            GL.ActiveTexture(TextureUnit.Texture0 + TexUnit);
            GL.BindTexture(TextureTarget.Texture2D, 0);
        }
    }
}

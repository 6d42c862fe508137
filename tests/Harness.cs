using System;
using System.Drawing;
using System.Reflection;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using Xeno.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives a XenoApp through the GameWindow calls its Run loop makes, then reads the shown
    /// frame back.
    /// </summary>
    static class Harness
    {
        static void Call(XenoApp app, string name, object arg)
        {
            typeof(GameWindow).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app, new[] { arg });
        }

        public static void Start(XenoApp app)
        {
            app.Visible = true;
            Call(app, "OnLoad", EventArgs.Empty);
            Call(app, "OnResize", EventArgs.Empty);
        }

        public static Bitmap Frame(XenoApp app)
        {
            app.ProcessEvents();
            Call(app, "OnUpdateFrame", new FrameEventArgs(0.016));
            Call(app, "OnRenderFrame", new FrameEventArgs(0.016));
            int w = app.Width, h = app.Height;
            var shot = new Bitmap(w, h, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            var data = shot.LockBits(new Rectangle(0, 0, w, h), System.Drawing.Imaging.ImageLockMode.WriteOnly, shot.PixelFormat);
            GL.ReadBuffer(ReadBufferMode.Back);
            GL.ReadPixels(0, 0, w, h, OpenTK.Graphics.OpenGL.PixelFormat.Bgra, PixelType.UnsignedByte, data.Scan0);
            shot.UnlockBits(data);
            shot.RotateFlip(RotateFlipType.RotateNoneFlipY);
            return shot;
        }
    }
}

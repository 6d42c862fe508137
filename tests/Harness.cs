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
            app.ProcessEvents();
            Call(app, "OnLoad", EventArgs.Empty);
            Call(app, "OnResize", EventArgs.Empty);
        }

        /// <summary>
        /// Sends real X input with xdotool; "{w}" stands for the app's window.
        /// </summary>
        public static void Xdo(XenoApp app, string args)
        {
            var p = System.Diagnostics.Process.Start("xdotool", args.Replace("{w}", app.WindowInfo.Handle.ToString()));
            p.WaitForExit();
            // Gives the X server time to deliver the events.
            System.Threading.Thread.Sleep(200);
        }

        /// <summary>
        /// Runs one update and render with no time passing, so frames repeat.
        /// </summary>
        public static Bitmap Frame(XenoApp app)
        {
            app.ProcessEvents();
            Call(app, "OnUpdateFrame", new FrameEventArgs());
            Call(app, "OnRenderFrame", new FrameEventArgs());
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

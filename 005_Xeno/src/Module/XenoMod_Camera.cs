using OpenTK;

namespace Xeno.Core
{
    /// <summary>
    /// Holds the projection a view node draws the scene with.
    /// </summary>
    public class XenoMod_Camera : XenoModule
    {
        public Matrix4 Projection { get; set; }

        public XenoMod_Camera()
        {
            Name = "Camera";
            // Same perspective as XenoApp.OnResize.
            Projection = Matrix4.CreatePerspectiveFieldOfView(MathHelper.PiOver4, XenoCore.DisplayWidth / XenoCore.DisplayHeight, 1, 2048 / 32);
        }
    }
}

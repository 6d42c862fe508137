using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace Xeno.Core
{
    /// <summary>
    /// Called by a widget with itself, a code, the node concerned and two values.
    /// </summary>
    public delegate void XuiAction(XuiWidget sender, int code, XenoNode node, int x, int y);

    /// <summary>
    /// Base of the Xui widgets, drawn in pixel space at their node's WorldPosition.
    /// </summary>
    public class XuiWidget : XenoModule
    {
        public Vector2 Size { get; set; }

        /// <summary>
        /// When true the widget's child nodes are clipped to it.
        /// </summary>
        public bool CullNodes { get; set; }

        /// <summary>
        /// The node the widget works on, set by the caller (the node a property grid shows).
        /// </summary>
        public XenoNode UserNode { get; set; }

        public XuiAction Action;

        public XuiWidget(Vector2 size)
        {
            Name = GetType().Name;
            Size = size;
            CullNodes = true;
        }

        /// <summary>
        /// Starts a pixel-space pass with the origin at the top left; End2D restores what was
        /// there before. Passes may nest.
        /// </summary>
        public static void Begin2D()
        {
            GL.PushAttrib(AttribMask.EnableBit);
            GL.Disable(EnableCap.DepthTest);
            GL.Disable(EnableCap.Lighting);
            GL.Disable(EnableCap.CullFace);
            GL.MatrixMode(MatrixMode.Projection);
            GL.PushMatrix();
            Matrix4 ortho = Matrix4.CreateOrthographicOffCenter(0, XenoCore.DisplayWidth, XenoCore.DisplayHeight, 0, -1, 1);
            GL.LoadMatrix(ref ortho);
            GL.MatrixMode(MatrixMode.Modelview);
            GL.PushMatrix();
            GL.LoadIdentity();
        }

        public static void End2D()
        {
            GL.MatrixMode(MatrixMode.Projection);
            GL.PopMatrix();
            GL.MatrixMode(MatrixMode.Modelview);
            GL.PopMatrix();
            GL.PopAttrib();
        }
    }
}

/*
 * Draws a titled panel: a vertically shaded box with a two-pixel outline and its title centred
 * near the top. The constructor builds the text cache once, and each DoRender reads the attached
 * node's world position and Size to place box and text, optionally clipping to the box.
 */
using System.Drawing;

using OpenTK;
using OpenTK.Graphics.OpenGL;

using Xeno.Core;

namespace Xeno.GUI
{
    public class XuiGroup : XuiWidget
    {
        private string text;
        private XenoText.XenoTextCache textCache;

        public string Text { get { return text; } set { text = value; } }
        public XenoText.XenoTextCache TextCache { get { return textCache; } set { textCache = value; } }

        public XuiGroup(Vector2 size, string text)
            : base(size)
        {
            Text = text;
            // The cache is built only here, so a later change to Text alone does not change what
            // DoRender draws.
            TextCache = XenoText.CreateText(text);
        }

        public override void DoRender()
        {
            Vector3 rPos = Attached.WorldPosition;

            if (CullNodes)
            {
                GL.Enable(EnableCap.ScissorTest);
                // The OpenGL scissor origin is bottom-left, so Y is flipped: display height 600, Y
                // 100 and height 50 give a scissor start of 450.
                GL.Scissor((int)rPos.X, (int)XenoCore.DisplayHeight - (int)rPos.Y - (int)Size.Y, (int)Size.X, (int)Size.Y);
            }

            XuiWidget.Begin2D();

            GL.Color4(Color.WhiteSmoke);
            GL.Begin(BeginMode.Quads);
            GL.Vertex2(rPos.X, rPos.Y);
            GL.Vertex2(rPos.X + Size.X, rPos.Y);
            // The top vertices are WhiteSmoke and the bottom ones DarkGray, giving a vertical
            // gradient.
            GL.Color4(Color.DarkGray);
            GL.Vertex2(rPos.X + Size.X, rPos.Y + Size.Y);
            GL.Vertex2(rPos.X, rPos.Y + Size.Y);
            GL.End();

            GL.LineWidth(2);
            GL.Begin(BeginMode.Lines);
            GL.Color4(Color.DarkSlateGray);
            GL.Vertex2(rPos.X, rPos.Y);
            GL.Vertex2(rPos.X, rPos.Y + Size.Y);
            GL.Vertex2(rPos.X, rPos.Y);
            GL.Vertex2(rPos.X + Size.X, rPos.Y);
            GL.Vertex2(rPos.X + Size.X, rPos.Y);
            GL.Vertex2(rPos.X + Size.X, rPos.Y + Size.Y);
            GL.Vertex2(rPos.X, rPos.Y + Size.Y);
            GL.Vertex2(rPos.X + Size.X, rPos.Y + Size.Y);
            GL.End();

            // With box width 200 and text width 60, the title starts 70 pixels right of the left
            // edge.
            float textX = rPos.X + ((Size.X / 2) - (TextCache.Width / 2));
            float textY = rPos.Y + 5;

            XuiWidget.End2D();

            XenoText.DrawText(TextCache, (int)textX, (int)textY, Color.Black);
        }
    }
}

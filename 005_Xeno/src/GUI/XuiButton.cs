using System.Linq;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using System.Drawing;
using Xeno.Core;

namespace Xeno.GUI
{
    /// <summary>
    /// XenoGUI Button, a simple button.
    /// </summary>
    public class XuiButton : XuiWidget
    {
        /// <summary>
        /// Private variable for Text
        /// </summary>
		private string _Text; 


        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text of the button</value>
		public string Text {
            get { return _Text; }
            set { _Text = value; }
        }
        /// <summary>
        /// The text rendering cache
        /// </summary>
        private XenoText.XenoTextCache _TextCache;
        /// <summary>
        /// Gets the text rendering cache.
        /// </summary>
        /// <value>The text cache.</value>
        public XenoText.XenoTextCache TextCache
        {
            get { return _TextCache; }
            private set { _TextCache = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XuiButton"/> class.
        /// </summary>
        /// <param name="size">The size.</param>
        /// <param name="text">The text.</param>
        public XuiButton(Vector2 size, string text)
            : base(size)
        {
            Text = text;
            // The label cache is built once. Changing Text later does not change the drawn label.
            TextCache = XenoText.CreateText(Text);
        }

        /// <summary>
        /// Private variable for Over
        /// </summary>
        private bool _Over;


        /// <summary>
        /// Gets a value indicating whether the mouse is over this instance.
        /// </summary>
        /// <value><c>true</c> if the mouse is over this instance; otherwise, <c>false</c>.</value>
        public bool Over
        {
            get { return _Over; }
            private set { _Over = value; }
        }

        /// <summary>
        /// Private variable for Pushed
        /// </summary>
        private bool _Pushed;


        /// <summary>
        /// Gets a value indicating whether this instance is pushed.
        /// </summary>
        /// <value><c>true</c> if this instance is pushed; otherwise, <c>false</c>.</value>
        public bool Pushed
        {
            get { return _Pushed; }
            private set { _Pushed = value; }
        }

        /// <summary>
        /// Updates the hover and pushed state from the mouse.
        /// </summary>
        public override void DoUpdate()
        {
            float mx = XenoInput.MouseX();
            float my = XenoInput.MouseY();

            bool mouseDown = XenoInput.IsMouseDown(OpenTK.Input.MouseButton.Left);

            Vector3 Position = Attached.WorldPosition;
            // Both flags are cleared every update, so they describe only the current frame. Pushed
            // is never true unless Over is.
            Over = false;
            Pushed = false;


            // Both edges are inclusive: at X=10 with Size.X=100, mouse x values from 10 through
            // 110 count. The Z position is ignored.
            if (mx >= Position.X && mx <= Position.X + Size.X && my >= Position.Y && my <= Position.Y + Size.Y)
          {
                // This is level-triggered. It is true on every frame the left button is held over
                // the button, including a press that began outside it.
                if (mouseDown)
                {
                Pushed = true;
                }
                Over = true;
            }


            base.DoUpdate();
        }


        /// <summary>
        /// Renders the button.
        /// </summary>
        public override void DoRender()
        {
            XuiWidget.Begin2D();

            Vector3 vec = Attached.WorldPosition;

            // Colour priority is pushed, then hover, then idle.
            if (Pushed)
            {
                GL.Color4(Color.White);
            }
            else
            {
                if (Over)
                {
                    GL.Color4(Color.DarkBlue);


                }
                else
                {
                    GL.Color4(Color.Azure);
                }
            }
            GL.Begin(BeginMode.Quads);
            GL.Vertex2(vec.X, vec.Y);
            GL.Vertex2(vec.X + Size.X, vec.Y);
            // Only the bottom two vertices use this colour, which gives a vertical gradient under
            // smooth shading.
            GL.Color4(Color.DarkSlateBlue);
            GL.Vertex2(vec.X + Size.X, vec.Y + Size.Y);
            GL.Vertex2(vec.X, vec.Y + Size.Y);
            GL.End();
            GL.LineWidth(1F);
            // Only the left and top edges get a border line.
            GL.Begin(BeginMode.Lines);
            GL.Color4(Color.DarkSlateGray);
            GL.Vertex2(vec.X, vec.Y);
            GL.Vertex2(vec.X, vec.Y + Size.Y);
            GL.Vertex2(vec.X, vec.Y);
            GL.Vertex2(vec.X + Size.X, vec.Y);
            GL.End();


            // Example: at (0,0) with size 100x40 and text 60x16, textx = 50-30 = 20 and texty =
            // 20-4 = 16. Both are truncated to int when drawn.
            float textx = vec.X + Size.X/2 - TextCache.Width/2;
            float texty = vec.Y + Size.Y/2 - TextCache.Height/4;

            XuiWidget.End2D();

            XenoText.DrawText(TextCache, (int)textx, (int)texty, Color.Black);
        }





    }
}

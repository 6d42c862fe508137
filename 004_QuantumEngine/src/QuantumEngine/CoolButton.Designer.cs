using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace QuantumEngine
{
    public partial class CoolButton : UserControl
    {
        #region Vars
        #endregion

        #region Props

        [Browsable(true)]
        [DescriptionAttribute("NormalState")]
        [CategoryAttribute("QButton")]
        public Image StateNormal { get; set; }

        [Browsable(true)]
        [DescriptionAttribute("HoverState")]
        [CategoryAttribute("QButton")]
        public Image StateHover { get; set; }

        [Browsable(true)]
        [DescriptionAttribute("ActiveState")]
        [CategoryAttribute("QButton")] 
        public Image StateActive { get; set; }

        [Browsable(true)]
        [DescriptionAttribute("Text")]
        [CategoryAttribute("QButton")]
        public string CoolText { get; set; }

        #endregion

        public Image GetImage(String name)
        {
            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.IO.Stream myStream = myAssembly.GetManifestResourceStream("QuantumEngine." + name);
            if (myStream == null)
                return null;
            Image image = Image.FromStream(myStream);
            return image;
        }

        public CoolButton()
        {
            InitializeComponent();
            StateNormal = GetImage("ButtonNormal.png");
            StateHover = GetImage("ButtonHover.png");
            StateActive = GetImage("ButtonActive.png");
        }


        #region EventHandlers

        private void qButton1_MouseDown(object sender, MouseEventArgs e)
        {
            MousePress = true;
            Invalidate();
        }

        private void qButton1_MouseUp(object sender, MouseEventArgs e)
        {
            MousePress = false;
            Invalidate();
        }

        private void qButton1_MouseEnter(object sender, EventArgs e)
        {
            MouseOver = true;
            Invalidate();
        }

        private void qButton1_MouseLeave(object sender, EventArgs e)
        {
            MouseOver = false;
            Invalidate();
        }

        private void qButton1_Click(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region mouse boolean vars
        private bool MouseOver = false;
        private bool MousePress = false;
        #endregion


        private void CoolButton_Paint(object sender, PaintEventArgs e)
        {
            if (StateNormal == null)
            {
                e.Graphics.DrawString("No data!", SystemFonts.DefaultFont, Brushes.Black, new PointF(5, 5));
                return;
            }

            Graphics g = e.Graphics;

            Image state = null;

            if (MousePress)
                state = StateActive;
            else if (MouseOver)
                state = StateHover;
            else
                state = StateNormal;

            g.DrawImage(state, new Rectangle(0, 0, ClientRectangle.Width, ClientRectangle.Height));
            Brush b = Brushes.BlanchedAlmond;
            SizeF ss = g.MeasureString(CoolText, SystemFonts.DialogFont);
            PointF tp = new PointF(this.ClientRectangle.Width / 2f - ss.Width / 2, this.ClientRectangle.Height / 2f - ss.Height / 2);
            g.DrawString(CoolText, SystemFonts.DialogFont, b, tp);
        }
    }
}

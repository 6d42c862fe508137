using System.ComponentModel;
using System.Windows.Forms;

namespace QuantumEngine
{
    public partial class CoolButton
    {

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this null check keeps Dispose from
            // throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>

        private IContainer components;
        /// <summary>
        /// Wires CoolButton_Paint, without which no picture or caption is drawn, and the mouse
        /// handlers that pick the picture.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CoolButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CoolButton";
            this.Size = new System.Drawing.Size(177, 61);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CoolButton_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.qButton1_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.qButton1_MouseUp);
            this.MouseEnter += new System.EventHandler(this.qButton1_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.qButton1_MouseLeave);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

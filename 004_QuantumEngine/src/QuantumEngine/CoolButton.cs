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
        /// Wires CoolButton_Paint; without it no picture or caption is drawn.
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
            this.ResumeLayout(false);

        }
        #endregion
    }
}

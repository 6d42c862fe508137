namespace QuantumEngine
{
    partial class QButton
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // QButton
            //
            this.Name = "QButton";
            this.Size = new System.Drawing.Size(100, 30);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.QButton_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.QButton_MouseDown);
            this.MouseEnter += new System.EventHandler(this.QButton_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.QButton_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.QButton_MouseUp);
            this.ResumeLayout(false);
        }
    }
}

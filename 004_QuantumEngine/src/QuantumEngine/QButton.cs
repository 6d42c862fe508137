/*
 * Extends the WinForms Button with two public flags that track whether the pointer is over the
 * control and whether a button is held down; the constructor's InitializeComponent call wires the
 * mouse handlers that set and clear them.
 */
using System;
using System.Windows.Forms;

namespace QuantumEngine
{
    public partial class	QButton : System.Windows.Forms.Button
    {

        /// <summary>
        /// True from MouseEnter until MouseLeave.
        /// </summary>
        public		bool	MouseOver { get; set; }

        public	bool	MousePress { get; set; }

        public	QButton()
        {
            // Without this call the handlers stay unattached and both flags keep their default
            // false.
            InitializeComponent();
        }

        private void QButton_Paint(object sender, PaintEventArgs e)
        {
        }

        private void QButton_MouseEnter(object sender, EventArgs e)
        {
            MouseOver = true;
        }

        private void QButton_MouseLeave(object sender, EventArgs e)
        {
            MouseOver = false;
        }

        private void QButton_MouseDown(object sender, MouseEventArgs e)
        {
            MousePress = true;
        }

        private void QButton_MouseUp(object sender, MouseEventArgs e)
        {
            MousePress = false;
        }
    }
}

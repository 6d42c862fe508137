using System.Windows.Forms;

namespace QuantumEngine
{
    /// <summary>
    /// The event editor window that QuantumEditor.OpenEditor shows.
    /// </summary>
    public class QEventEditor : Form
    {
        public QEventEditor()
        {
            Text = "Quantum Event Editor";
        }
    }
}

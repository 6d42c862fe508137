/*
 * Shows one event editor window, kept in a static field, and pumps pending Windows Forms messages
 * whenever a caller's loop asks.
 */
namespace QuantumEngine
{
    public class QuantumEditor
    {
        public static QEventEditor WinEventEditor = null;


        public static void OpenEditor()
        {
            WinEventEditor = new QEventEditor();
            WinEventEditor.Show();
        }


        public static void UpdateUI()
        {
            System.Windows.Forms.Application.DoEvents();
        }
    }

}

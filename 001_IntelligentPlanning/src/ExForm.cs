using System.Windows.Forms;

namespace IntelligentPlanning
{
    /// <summary>
    /// The base of the program's dialogs: a fixed-size window centred on its owner.
    /// </summary>
    internal class ExForm : Form
    {
        public ExForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

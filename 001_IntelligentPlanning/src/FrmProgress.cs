using System.Windows.Forms;

namespace IntelligentPlanning
{
    /// <summary>
    /// A progress window; ConfigurationStatus only holds fields of this type.
    /// </summary>
    public class FrmProgress : Form
    {
    }
}

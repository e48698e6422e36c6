using System.Windows.Forms;

namespace BlankControllerWriter.Dlg
{
    /// <summary>Asks for an actuator code typed in full.</summary>
    public partial class DlgInputActCode : Form
    {
        public DlgInputActCode()
        {
            InitializeComponent();
        }
    }
}

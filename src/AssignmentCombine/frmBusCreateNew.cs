using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBusCreateNew : Form
    {
    }
}

using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBusUpdate : Form
    {
    }
}

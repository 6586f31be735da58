using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBusRecord : Form
    {
    }
}

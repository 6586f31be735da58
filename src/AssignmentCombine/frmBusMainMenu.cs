using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBusMainMenu : Form
    {
    }
}

using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmStaffUpdate : Form
    {
    }
}

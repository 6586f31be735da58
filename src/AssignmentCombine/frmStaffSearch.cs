using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmStaffSearch : Form
    {
    }
}

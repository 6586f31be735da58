using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmStaffCreateNew : Form
    {
    }
}

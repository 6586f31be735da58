using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBookingCreateNew : Form
    {
    }
}

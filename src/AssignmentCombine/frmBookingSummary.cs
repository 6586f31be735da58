using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBookingSummary : Form
    {
    }
}

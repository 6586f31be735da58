using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBookingSalesReport : Form
    {
    }
}

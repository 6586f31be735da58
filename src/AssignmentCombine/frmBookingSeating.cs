using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBookingSeating : Form
    {
    }
}

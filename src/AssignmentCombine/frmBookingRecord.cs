using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBookingRecord : Form
    {
    }
}

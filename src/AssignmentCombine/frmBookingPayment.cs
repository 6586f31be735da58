using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBookingPayment : Form
    {
    }
}

using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBookingCashPayment : Form
    {
    }
}

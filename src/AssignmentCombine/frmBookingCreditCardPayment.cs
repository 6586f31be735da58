using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBookingCreditCardPayment : Form
    {
    }
}

using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBookingMainPage : Form
    {
    }
}

using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmScheduleBusSchedule : Form
    {
    }
}

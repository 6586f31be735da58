using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmScheduleCreateBusSchedule : Form
    {
    }
}

using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmScheduleUpdateBusSchedule : Form
    {
    }
}

/*
 * Shows the logged-in staff member's own login history, newest first, using the Id from
 * frmLoginMenu.login. The history is read once, on Load.
 */
using System.Linq;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmLoginHistory : Form
    {
        internal DataGridView dgvLoginHistory;

        public frmLoginHistory()
        {
            Text = "My Login History";
            dgvLoginHistory = this.Grid();
            Load += (sender, e) =>
            {
                string id = My.MyProject.Forms.frmLoginMenu.login.Id;
                using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
                    dgvLoginHistory.DataSource = db.Login_Histories.Where(h => h.Id == id).OrderByDescending(h => h.Login_Date_Time).ToList();
            };
        }
    }
}

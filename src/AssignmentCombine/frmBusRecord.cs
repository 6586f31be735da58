/*
 * Lists all buses by ID and opens the chosen one in frmBusUpdate. The bus form also calls
 * ShowBuses after an update, so the grid shows the saved values.
 */
using System.Data;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBusRecord : Form
    {
        internal Button btnUpdate;
        internal DataGridView dgvBus;

        public frmBusRecord()
        {
            Text = "Bus Records";
            btnUpdate = this.Button("Update", btnUpdate_Click);
            dgvBus = this.Grid();
            Load += (sender, e) => ShowBuses();
        }

        internal void ShowBuses()
        {
            using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
                dgvBus.DataSource = db.Query("SELECT * FROM Bus ORDER BY Bus_ID");
        }

        private void btnUpdate_Click(object sender, System.EventArgs e)
        {
            if (dgvBus.CurrentRow == null)
            {
                MessageBox.Show("Please choose a bus.");
                return;
            }
            // ShowBus fills the update form from the grid row's DataRowView before it is shown.
            My.MyProject.Forms.frmBusUpdate.ShowBus(((DataRowView)dgvBus.CurrentRow.DataBoundItem).Row);
            My.MyProject.Forms.frmBusUpdate.Show();
        }
    }
}

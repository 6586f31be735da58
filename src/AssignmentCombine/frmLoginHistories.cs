/*
 * Lists login history rows, newest first, for one staff ID, or for all staff when the box is
 * empty. The search also runs on Load, so the form opens showing every row.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmLoginHistories : Form
    {
        internal TextBox txtStaffID = new TextBox();
        internal Button btnSearch;
        internal DataGridView dgvLoginHistories;

        public frmLoginHistories()
        {
            Text = "Login Histories";
            this.Add("Staff ID", txtStaffID);
            btnSearch = this.Button("Search", btnSearch_Click);
            dgvLoginHistories = this.Grid();
            Load += btnSearch_Click;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string id = txtStaffID.Text.Trim();
            // ToList runs the query while the context is still open, so the grid receives rows
            // that are already loaded.
            using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
                dgvLoginHistories.DataSource = db.Login_Histories.Where(h => id == "" || h.Id == id).OrderByDescending(h => h.Login_Date_Time).ToList();
        }
    }
}

/*
 * Lists staff whose ID or name contains the search text and passes the selected row to the update
 * form. The search also runs on Load with an empty box, and Contains with empty text matches any
 * stored value, so the grid starts with the full list.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmStaffSearch : Form
    {
        internal TextBox txtSearch = new TextBox();
        internal Button btnSearch, btnUpdate;
        internal DataGridView dgvStaff;

        public frmStaffSearch()
        {
            Text = "Search Staff";
            this.Add("Staff ID or name", txtSearch);
            btnSearch = this.Button("Search", btnSearch_Click);
            btnUpdate = this.Button("Update", btnUpdate_Click);
            dgvStaff = this.Grid();
            Load += btnSearch_Click;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string text = txtSearch.Text.Trim();
            // ToList runs the query before the context is disposed, so the grid binds to plain
            // Staff objects that btnUpdate_Click casts back from DataBoundItem.
            using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
                dgvStaff.DataSource = db.Staffs.Where(s => s.Staff_ID.Contains(text) || s.Name.Contains(text)).ToList();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dgvStaff.CurrentRow == null)
            {
                MessageBox.Show("Please choose a staff.");
                return;
            }
            // The fields are filled before Show, so the form appears already holding the chosen
            // staff.
            My.MyProject.Forms.frmStaffUpdate.ShowStaff((Staff)dgvStaff.CurrentRow.DataBoundItem);
            My.MyProject.Forms.frmStaffUpdate.Show();
        }
    }
}

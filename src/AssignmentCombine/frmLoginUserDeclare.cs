using System;
using System.Linq;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmLoginUserDeclare : Form
    {
        internal TextBox txtStaffID = new TextBox();
        internal Button btnNext;

        public frmLoginUserDeclare()
        {
            Text = "Forgot Password";
            this.Add("Staff ID", txtStaffID);
            btnNext = this.Button("Next", btnNext_Click);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (FormControls.Missing(txtStaffID))
                return;
            string id = txtStaffID.Text.Trim();
            using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
            {
                Staff staff = db.Staffs.SingleOrDefault(s => s.Staff_ID == id);
                if (staff == null)
                {
                    MessageBox.Show("Staff ID not found.");
                    return;
                }
                My.MyProject.Forms.frmLoginSecurityQuestion.staff = staff;
            }
            Close();
            My.MyProject.Forms.frmLoginSecurityQuestion.Show();
        }
    }
}

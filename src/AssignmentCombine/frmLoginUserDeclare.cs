/*
 * First step of the forgot-password chain. It looks up the staff member by the typed ID and passes
 * the Staff to frmLoginSecurityQuestion.
 */
using System;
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
            Staff staff;
            using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
                staff = FormControls.FindStaff(db, txtStaffID);
            // A null from FindStaff stops the chain here. Later forms only read the fields this
            // Staff already holds.
            if (staff == null)
                return;
            My.MyProject.Forms.frmLoginSecurityQuestion.staff = staff;
            Close();
            My.MyProject.Forms.frmLoginSecurityQuestion.Show();
        }
    }
}

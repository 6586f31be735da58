/*
 * Last step of the forgot-password chain. It sets a new password for the staff member that
 * frmLoginSecurityQuestion passed in the staff field, then shows the login form. The staff field
 * must be set before Save is pressed.
 */
using System;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmLoginResetPassword : Form
    {
        internal Staff staff;
        internal TextBox txtNewPassword = new TextBox { UseSystemPasswordChar = true };
        internal TextBox txtConfirmPassword = new TextBox { UseSystemPasswordChar = true };
        internal Button btnSave;

        public frmLoginResetPassword()
        {
            Text = "Reset Password";
            this.Add("New password", txtNewPassword);
            this.Add("Confirm password", txtConfirmPassword);
            btnSave = this.Button("Save", btnSave_Click);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (FormControls.Missing(txtNewPassword, txtConfirmPassword))
                return;
            // The boxes must match exactly and are not trimmed, so "abc" and "abc " differ.
            if (txtNewPassword.Text != txtConfirmPassword.Text)
            {
                MessageBox.Show("The passwords do not match.");
                return;
            }
            // ExecuteCommand is the LINQ to SQL call that runs the statement with {0} and {1} as
            // parameters.
            using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
                db.ExecuteCommand("UPDATE Staff_Password SET Password = {0} WHERE Staff_ID = {1}", txtNewPassword.Text, staff.Staff_ID);
            MessageBox.Show("The password is changed.");
            Close();
            My.MyProject.Forms.frmLogin.Show();
        }
    }
}

/*
 * Logs a staff member in. Once FindStaff returns a Staff, the typed password is compared with that
 * member's Staff_Password row. On a match, a Login_History row is written and handed to
 * frmLoginMenu, and this form hides behind that menu. Forgot password starts the reset chain at
 * frmLoginUserDeclare.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmLogin : Form
    {
        internal TextBox txtStaffID = new TextBox();
        internal TextBox txtPassword = new TextBox { UseSystemPasswordChar = true };
        internal Button btnLogin, btnExit, btnForgotPassword;

        public frmLogin()
        {
            Text = "Login";
            this.Add("Staff ID", txtStaffID);
            this.Add("Password", txtPassword);
            btnLogin = this.Button("Login", btnLogin_Click);
            btnExit = this.Button("Exit", (sender, e) => Close());
            btnForgotPassword = this.Button("Forgot password", (sender, e) => My.MyProject.Forms.frmLoginUserDeclare.Show());
            // Pressing Enter in either box presses Login.
            AcceptButton = btnLogin;
            // The splash screen is the main form, so closing it ends the program.
            FormClosed += (sender, e) => My.MyProject.Forms.frmSplashScreen.Close();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (FormControls.Missing(txtStaffID, txtPassword))
                return;
            using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
            {
                Staff staff = FormControls.FindStaff(db, txtStaffID);
                // When FindStaff returns null, the attempt ends here without a message from this
                // form.
                if (staff == null)
                    return;
                DataTable password = db.Query("SELECT Password FROM Staff_Password WHERE Staff_ID = {0}", staff.Staff_ID);
                // A missing password row counts as a wrong password. The comparison is exact and
                // untrimmed.
                if (password.Rows.Count == 0 || (string)password.Rows[0][0] != txtPassword.Text)
                {
                    MessageBox.Show("Wrong password.");
                    return;
                }
                // The login time is the row's key; it is cut to the microseconds that the column
                // keeps, so that the logout finds the row again.
                DateTime now = DateTime.Now;
                // A tick is 100 ns, so subtracting Ticks % 10 rounds down to a whole microsecond:
                // ticks ending in 4567 become 4560.
                Login_History login = new Login_History { Login_Date_Time = now.AddTicks(-(now.Ticks % 10)), Id = staff.Staff_ID, Name = staff.Name };
                db.Login_Histories.InsertOnSubmit(login);
                db.SubmitChanges();
                // frmLoginMenu shows this row in its welcome line and stamps its logout time.
                // Other forms read its Id as the staff member logged in.
                My.MyProject.Forms.frmLoginMenu.login = login;
            }
            Hide();
            My.MyProject.Forms.frmLoginMenu.Show();
        }
    }
}

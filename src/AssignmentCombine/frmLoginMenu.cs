/*
 * Main menu after login. Each button opens a module's form, and the welcome line shows who is
 * logged in. Logout, or closing this form any other way, stamps the logout time on the
 * Login_History row. It then closes every other form except the login and splash forms and shows
 * the login form again.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmLoginMenu : Form
    {
        /// <summary>
        /// This login's Login_History row, which tells the other forms who is logged in.
        /// </summary>
        internal Login_History login;
        internal Label lblWelcome = new Label { AutoSize = true };
        internal Button btnNewStaff, btnSearchStaff, btnBus, btnSchedule, btnBooking, btnMyLoginHistory, btnLoginHistories, btnLogout;

        public frmLoginMenu()
        {
            Text = "Main Menu";
            My.MyProject.MyForms forms = My.MyProject.Forms;
            this.Add(null, lblWelcome);
            btnNewStaff = this.Button("New Staff", (sender, e) => forms.frmStaffCreateNew.Show());
            btnSearchStaff = this.Button("Search Staff", (sender, e) => forms.frmStaffSearch.Show());
            btnBus = this.Button("Buses", (sender, e) => forms.frmBusMainMenu.Show());
            btnSchedule = this.Button("Bus Schedules", (sender, e) => forms.frmScheduleBusSchedule.Show());
            btnBooking = this.Button("Bookings", (sender, e) => forms.frmBookingMainPage.Show());
            btnMyLoginHistory = this.Button("My Login History", (sender, e) => forms.frmLoginHistory.Show());
            btnLoginHistories = this.Button("All Login Histories", (sender, e) => forms.frmLoginHistories.Show());
            btnLogout = this.Button("Logout", (sender, e) => Close());
            // frmLogin sets login before showing this form, and Load reads it.
            Load += (sender, e) => lblWelcome.Text = "Logged in: " + login.Name + " (" + login.Id + ")";
            FormClosed += frmLoginMenu_FormClosed;
        }

        private void frmLoginMenu_FormClosed(object sender, FormClosedEventArgs e)
        {
            using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
            {
                // The row is found by its login time, which frmLogin cut to the column's precision
                // so that this equality finds it.
                db.Login_Histories.SingleOrDefault(h => h.Login_Date_Time == login.Login_Date_Time).Logout_Date_Time = DateTime.Now;
                db.SubmitChanges();
            }
            // The module forms that this login opened go with it.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                if (!(form is frmLogin || form is frmSplashScreen))
                    form.Close();
            // The login form is cleared and shown again, ready for the next staff member.
            My.MyProject.Forms.frmLogin.Clear();
            My.MyProject.Forms.frmLogin.Show();
        }
    }
}

/*
 * Tests the login module: signing in, the menu it opens, logging out, resetting a password through
 * the security question, and the login history views. Each login is matched to its Login_History
 * row by Login_Date_Time, which Row uses with Single, so that time must be unique for each login.
 * Ui.Login with no arguments signs in as ST001, whom the welcome text names Admin.
 */
using System;
using System.Linq;
using AssignmentCombine;
using Xunit;

public class LoginTests : FormTest
{
    static Login_History Row(DateTime login)
    {
        using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
            return db.Login_Histories.Single(h => h.Login_Date_Time == login);
    }

    [Fact]
    public void LoginAddsHistoryRowAndOpensMenu()
    {
        Ui.Login();
        // A successful login hides the login form and shows the menu.
        Assert.False(Ui.Forms.frmLogin.Visible);
        Assert.True(Ui.Forms.frmLoginMenu.Visible);
        Assert.Contains("Admin (ST001)", Ui.Forms.frmLoginMenu.lblWelcome.Text);
        Login_History row = Row(Ui.Forms.frmLoginMenu.login.Login_Date_Time);
        Assert.Equal("Admin", row.Name);
        // The row is created at login with no logout time; logout fills it in, as
        // LogoutWritesLogoutTimeAndShowsClearedLogin checks.
        Assert.Null(row.Logout_Date_Time);
    }

    [Fact]
    public void LoginRefusesEmptyFieldUnknownIdAndWrongPassword()
    {
        frmLogin login = Ui.Forms.frmLogin;
        login.Show();
        // The checks run in this order: empty fields, then an unknown ID, then a wrong password,
        // where "admin12" is "admin123" with one character removed.
        Assert.Equal(new[] { "Please fill in every field." }, Ui.Click(login.btnLogin));
        login.txtStaffID.Text = "NOBODY";
        login.txtPassword.Text = "admin123";
        Assert.Equal(new[] { "Staff ID not found." }, Ui.Click(login.btnLogin));
        login.txtStaffID.Text = "ST001";
        login.txtPassword.Text = "admin12";
        Assert.Equal(new[] { "Wrong password." }, Ui.Click(login.btnLogin));
        Assert.True(login.Visible);
        // The menu's backing field stays null, so a refused login never creates the menu form.
        Assert.Null(Ui.Forms.m_frmLoginMenu);
    }

    [Fact]
    public void MenuOpensEveryModule()
    {
        Ui.Login();
        frmLoginMenu menu = Ui.Forms.frmLoginMenu;
        menu.btnNewStaff.PerformClick();
        menu.btnSearchStaff.PerformClick();
        menu.btnBus.PerformClick();
        menu.btnSchedule.PerformClick();
        menu.btnBooking.PerformClick();
        menu.btnMyLoginHistory.PerformClick();
        menu.btnLoginHistories.PerformClick();
        // Each button opens its own module, and opening one leaves the others open.
        Assert.True(Ui.Forms.frmStaffCreateNew.Visible && Ui.Forms.frmStaffSearch.Visible && Ui.Forms.frmBusMainMenu.Visible
            && Ui.Forms.frmScheduleBusSchedule.Visible && Ui.Forms.frmBookingMainPage.Visible
            && Ui.Forms.frmLoginHistory.Visible && Ui.Forms.frmLoginHistories.Visible);
    }

    [Fact]
    public void LogoutWritesLogoutTimeAndShowsClearedLogin()
    {
        Ui.Login();
        DateTime login = Ui.Forms.frmLoginMenu.login.Login_Date_Time;
        frmLoginMenu menu = Ui.Forms.frmLoginMenu;
        menu.btnBooking.PerformClick();
        menu.btnLogout.PerformClick();
        // Logout disposes the menu and also the booking page opened from it.
        Assert.True(menu.IsDisposed && Ui.Forms.m_frmBookingMainPage.IsDisposed);
        Assert.True(Ui.Forms.frmLogin.Visible);
        // Joining the two texts checks that both login fields were cleared, in one assertion.
        Assert.Equal("", Ui.Forms.frmLogin.txtStaffID.Text + Ui.Forms.frmLogin.txtPassword.Text);
        Assert.NotNull(Row(login).Logout_Date_Time);
    }

    [Fact]
    public void ResetPasswordThroughSecurityQuestion()
    {
        // RESET1's security question is "Pet?" and its answer is "cat", as the checks below show.
        Ui.NewStaff("RESET1", "old");
        Ui.Forms.frmLogin.Show();
        Ui.Forms.frmLogin.btnForgotPassword.PerformClick();
        frmLoginUserDeclare declare = Ui.Forms.frmLoginUserDeclare;
        declare.txtStaffID.Text = "NOBODY";
        Assert.Equal(new[] { "Staff ID not found." }, Ui.Click(declare.btnNext));
        declare.txtStaffID.Text = "RESET1";
        declare.btnNext.PerformClick();
        frmLoginSecurityQuestion question = Ui.Forms.frmLoginSecurityQuestion;
        Assert.Equal("Pet?", question.lblQuestion.Text);
        question.txtAnswer.Text = "dog";
        Assert.Equal(new[] { "Wrong answer." }, Ui.Click(question.btnNext));
        question.txtAnswer.Text = "cat";
        question.btnNext.PerformClick();
        frmLoginResetPassword reset = Ui.Forms.frmLoginResetPassword;
        reset.txtNewPassword.Text = "new";
        // "neW" differs from "new" only in case, so the passwords are compared case-sensitively.
        reset.txtConfirmPassword.Text = "neW";
        Assert.Equal(new[] { "The passwords do not match." }, Ui.Click(reset.btnSave));
        reset.txtConfirmPassword.Text = "new";
        Assert.Equal(new[] { "The password is changed." }, Ui.Click(reset.btnSave));
        Assert.True(reset.IsDisposed && Ui.Forms.frmLogin.Visible);
        Ui.Forms.frmLogin.txtStaffID.Text = "RESET1";
        Ui.Forms.frmLogin.txtPassword.Text = "old";
        // After the reset the old password fails and the new one signs in.
        Assert.Equal(new[] { "Wrong password." }, Ui.Click(Ui.Forms.frmLogin.btnLogin));
        Ui.Login("RESET1", "new");
    }

    [Fact]
    public void LoginHistoriesShowOwnOrChosenStaffNewestFirst()
    {
        // HIST1 logs in first so the all-staff view holds another staff's rows; its menu is closed
        // before ST001 logs in.
        Ui.NewStaff("HIST1", "pw");
        Ui.Login("HIST1", "pw");
        Ui.Forms.frmLoginMenu.Close();
        Ui.Login();
        DateTime login = Ui.Forms.frmLoginMenu.login.Login_Date_Time;
        Ui.Forms.frmLoginHistory.Show();
        var mine = Ui.Column(Ui.Forms.frmLoginHistory.dgvLoginHistory, "Login_Date_Time").Cast<DateTime>().ToList();
        // The first row is the login just made, and the whole list is in descending time order.
        Assert.Equal(login, mine[0]);
        Assert.True(mine.Count > 1 && mine.SequenceEqual(mine.OrderByDescending(t => t)));
        // frmLoginHistory shows only rows of the logged-in staff.
        Assert.All(Ui.Column(Ui.Forms.frmLoginHistory.dgvLoginHistory, "Id"), id => Assert.Equal("ST001", id));
        frmLoginHistories all = Ui.Forms.frmLoginHistories;
        all.Show();
        Assert.Contains("HIST1", Ui.Column(all.dgvLoginHistories, "Id"));
        Assert.Contains("ST001", Ui.Column(all.dgvLoginHistories, "Id"));
        all.txtStaffID.Text = "HIST1";
        all.btnSearch.PerformClick();
        // HIST1 logged in once, so searching its ID leaves exactly one row.
        Assert.Equal(new object[] { "HIST1" }, Ui.Column(all.dgvLoginHistories, "Id"));
    }
}

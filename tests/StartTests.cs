/*
 * Checks that the splash screen hands over to login, that staff ST001 is "Admin", and that Exit
 * disposes the splash.
 */
using System.Linq;
using System.Windows.Forms;
using AssignmentCombine;
using Xunit;

public class StartTests : FormTest
{
    [Fact]
    public void SplashScreenLeadsToLoginAndExitEndsTheProgram()
    {
        frmSplashScreen splash = Ui.Forms.frmSplashScreen;
        splash.Show();
        // Events are pumped until the login form appears.
        while (!Ui.Forms.frmLogin.Visible)
            Application.DoEvents();
        Assert.False(splash.Visible);
        using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
            Assert.Equal("Admin", db.Staffs.Single(s => s.Staff_ID == "ST001").Name);
        Ui.Forms.frmLogin.btnExit.PerformClick();
        Assert.True(splash.IsDisposed);
    }
}

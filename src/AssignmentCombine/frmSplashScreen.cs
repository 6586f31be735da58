/*
 * Shows a splash window with the product name, then hides it and shows the login form two seconds
 * after it loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmSplashScreen : Form
    {
        internal Label lblTitle = new Label { Text = Application.ProductName, AutoSize = true, Font = new Font(FontFamily.GenericSansSerif, 24) };
        internal Timer tmrSplash = new Timer { Interval = 2000 };

        public frmSplashScreen()
        {
            Text = Application.ProductName;
            StartPosition = FormStartPosition.CenterScreen;
            this.Add(null, lblTitle);
            tmrSplash.Tick += tmrSplash_Tick;
            Load += (sender, e) => tmrSplash.Start();
        }

        private void tmrSplash_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so it ticks only once; otherwise the login form would be
            // shown again every two seconds.
            tmrSplash.Stop();
            Hide();
            My.MyProject.Forms.frmLogin.Show();
        }
    }
}

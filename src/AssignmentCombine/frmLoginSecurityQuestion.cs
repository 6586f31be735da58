/*
 * Middle step of the forgot-password chain. It shows the security question of the staff member
 * that frmLoginUserDeclare passed in. On a correct answer it passes that member on to
 * frmLoginResetPassword.
 */
using System;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmLoginSecurityQuestion : Form
    {
        internal Staff staff;
        internal Label lblQuestion = new Label { AutoSize = true };
        internal TextBox txtAnswer = new TextBox();
        internal Button btnNext;

        public frmLoginSecurityQuestion()
        {
            Text = "Security Question";
            AutoSize = true;
            this.Add("Question", lblQuestion);
            this.Add("Answer", txtAnswer);
            btnNext = this.Button("Next", btnNext_Click);
            Load += (sender, e) => lblQuestion.Text = staff.Security_question;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Only the typed answer is trimmed; the stored answer is compared as it stands, with
            // case counting.
            if (txtAnswer.Text.Trim() != staff.Security_answer)
            {
                MessageBox.Show("Wrong answer.");
                return;
            }
            My.MyProject.Forms.frmLoginResetPassword.staff = staff;
            Close();
            My.MyProject.Forms.frmLoginResetPassword.Show();
        }
    }
}

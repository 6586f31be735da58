/*
 * Takes a cash payment for the booking being made. It shows the total that frmBookingSummary
 * computed, checks that the amount received covers it, and shows the change. It then hands the
 * booking to frmBookingPayment.SaveBooking, with the change as a note.
 */
using System;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBookingCashPayment : Form
    {
        internal Label lblTotal = new Label { AutoSize = true }, lblChange = new Label { AutoSize = true };
        internal TextBox txtAmountReceived = new TextBox();
        internal Button btnPay;

        public frmBookingCashPayment()
        {
            Text = "Cash Payment";
            this.Add("Total", lblTotal);
            this.Add("Amount received", txtAmountReceived);
            this.Add("Change", lblChange);
            btnPay = this.Button("Pay", btnPay_Click);
            // The total is read on Load, from frmBookingSummary.total as it stands when this form
            // is first shown.
            Load += (sender, e) => lblTotal.Text = My.MyProject.Forms.frmBookingSummary.total.ToString("0.00");
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            decimal total = My.MyProject.Forms.frmBookingSummary.total, received;
            // Text that is not a decimal is rejected, and so is any amount below the total. An
            // exact amount passes with change 0.00. A total of 45.00 with 50 received shows 5.00.
            if (!decimal.TryParse(txtAmountReceived.Text.Trim(), out received) || received < total)
            {
                MessageBox.Show("The amount received must be a number no less than the total.");
                return;
            }
            lblChange.Text = (received - total).ToString("0.00");
            // The note ends in a newline so that the booking ID, which SaveBooking appends, starts
            // on its own line.
            My.MyProject.Forms.frmBookingPayment.SaveBooking("Cash", "Change: " + lblChange.Text + "\n");
            Close();
        }
    }
}

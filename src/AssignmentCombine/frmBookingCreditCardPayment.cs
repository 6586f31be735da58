/*
 * Takes a card payment for the booking being made. It checks the shape of the card details and,
 * when they pass, saves the booking through frmBookingPayment.SaveBooking. The card details are
 * only checked and are never passed on.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBookingCreditCardPayment : Form
    {
        internal TextBox txtCardHolder = new TextBox(), txtCardNumber = new TextBox(), txtExpiryMonth = new TextBox(), txtExpiryYear = new TextBox(),
            txtCVV = new TextBox { UseSystemPasswordChar = true };
        internal Button btnPay;

        public frmBookingCreditCardPayment()
        {
            Text = "Credit Card Payment";
            this.Add("Card holder", txtCardHolder);
            this.Add("Card number (16 digits)", txtCardNumber);
            this.Add("Expiry month (1-12)", txtExpiryMonth);
            this.Add("Expiry year (YYYY)", txtExpiryYear);
            this.Add("CVV", txtCVV);
            btnPay = this.Button("Pay", btnPay_Click);
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            if (FormControls.Missing(txtCardHolder, txtCardNumber, txtExpiryMonth, txtExpiryYear, txtCVV))
                return;
            // After trimming, the number must be exactly 16 digits and the CVV exactly 3 digits.
            // The month must be 1 to 12. Expiry is compared as a month count, year * 12 + month,
            // so December of year Y (Y*12+12) is one less than January of Y+1 (Y*12+13). A card
            // expiring this month still passes; one that expired last month fails.
            int month, year;
            // The card is good through the last day of its expiry month.
            if (!Regex.IsMatch(txtCardNumber.Text.Trim(), @"^\d{16}$") || !int.TryParse(txtExpiryMonth.Text, out month) || month < 1 || month > 12
                || !int.TryParse(txtExpiryYear.Text, out year) || year * 12 + month < DateTime.Today.Year * 12 + DateTime.Today.Month || !Regex.IsMatch(txtCVV.Text.Trim(), @"^\d{3}$"))
            {
                MessageBox.Show("The card details are not valid.");
                return;
            }
            // Card payments pass an empty note, so the message shows only the booking ID.
            My.MyProject.Forms.frmBookingPayment.SaveBooking("Credit Card", "");
            Close();
        }
    }
}

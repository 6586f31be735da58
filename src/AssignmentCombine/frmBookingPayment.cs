/*
 * Lets staff choose how a booking is paid, and holds SaveBooking, the step both payment forms end
 * with. SaveBooking gathers the booking from the forms that earlier steps hid rather than closed.
 * The customer and schedule come from frmBookingCreateNew, the seats from frmBookingSeating and
 * the total from frmBookingSummary. It writes one Booking row, then closes that chain and shows
 * the booking main page.
 */
using System;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBookingPayment : Form
    {
        internal Label lblTotal = new Label { AutoSize = true };
        internal Button btnCash, btnCreditCard;

        public frmBookingPayment()
        {
            Text = "Payment";
            this.Add("Total", lblTotal);
            btnCash = this.Button("Cash", (sender, e) =>
            {
                // Hidden rather than closed, because SaveBooking closes it at the end of payment.
                Hide();
                My.MyProject.Forms.frmBookingCashPayment.Show();
            });
            btnCreditCard = this.Button("Credit Card", (sender, e) =>
            {
                Hide();
                My.MyProject.Forms.frmBookingCreditCardPayment.Show();
            });
            Load += (sender, e) => lblTotal.Text = My.MyProject.Forms.frmBookingSummary.total.ToString("0.00");
        }

        /// <summary>
        /// Saves the booking that the booking forms hold, made by the staff logged in, tells its ID
        /// after the note, and returns to the booking main page.
        /// </summary>
        internal void SaveBooking(string method, string note)
        {
            My.MyProject.MyForms forms = My.MyProject.Forms;
            frmBookingCreateNew booking = forms.frmBookingCreateNew;
            DateTime now = DateTime.Now;
            // The ID is B followed by two-digit year, month, day, hour, minute and second plus
            // three millisecond digits, 16 characters in all.
            string id = "B" + now.ToString("yyMMddHHmmssfff");
            // The nine values follow the Booking table's column order, since the INSERT names no
            // columns. Seats go in as one comma-joined string such as 3,4,7, which the seating and
            // sales-report forms split again. The staff ID comes from frmLoginMenu.login.
            using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
                db.Query("INSERT INTO Booking VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8})", id, booking.schedule["scheduleID"], booking.txtCustomerName.Text.Trim(),
                    booking.txtCustomerHp.Text.Trim(), string.Join(",", forms.frmBookingSeating.Seats()), forms.frmBookingSummary.total, method, now, forms.frmLoginMenu.login.Id);
            MessageBox.Show(note + "Booking ID: " + id);
            // Every form of the booking chain is closed before the main page is shown again.
            booking.Close();
            forms.frmBookingSeating.Close();
            forms.frmBookingSummary.Close();
            Close();
            forms.frmBookingMainPage.Show();
        }
    }
}

/*
 * Third step of a new booking. It shows the customer, schedule, seats and prices, and computes
 * total, which both payment forms charge and SaveBooking stores. Back closes this form and shows
 * the seating step again. Confirm only hides it, so total stays readable for the payment step.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBookingSummary : Form
    {
        /// <summary>
        /// Price per seat times the number of seats. It is set on Load, so it stays 0 until this
        /// form is first shown.
        /// </summary>
        internal decimal total;
        internal Label lblCustomer = new Label { AutoSize = true }, lblSchedule = new Label { AutoSize = true }, lblSeats = new Label { AutoSize = true },
            lblPrice = new Label { AutoSize = true }, lblTotal = new Label { AutoSize = true };
        internal Button btnBack, btnConfirm;

        public frmBookingSummary()
        {
            Text = "Booking Summary";
            AutoSize = true;
            this.Add("Customer", lblCustomer);
            this.Add("Schedule", lblSchedule);
            this.Add("Seats", lblSeats);
            this.Add("Price per seat", lblPrice);
            this.Add("Total", lblTotal);
            btnBack = this.Button("Back", (sender, e) =>
            {
                Close();
                My.MyProject.Forms.frmBookingSeating.Show();
            });
            btnConfirm = this.Button("Confirm", (sender, e) =>
            {
                Hide();
                My.MyProject.Forms.frmBookingPayment.Show();
            });
            Load += frmBookingSummary_Load;
        }

        private void frmBookingSummary_Load(object sender, EventArgs e)
        {
            frmBookingCreateNew booking = My.MyProject.Forms.frmBookingCreateNew;
            DataRow schedule = booking.schedule;
            string[] seats = My.MyProject.Forms.frmBookingSeating.Seats();
            // The price column is unboxed to decimal. For example, 25.50 per seat with seats 3 and
            // 7 gives 51.00.
            decimal price = (decimal)schedule["price"];
            total = price * seats.Length;
            lblCustomer.Text = booking.txtCustomerName.Text.Trim() + " (" + booking.txtCustomerHp.Text.Trim() + ")";
            // departureTime is joined with its own ToString; as a TimeSpan, 14:30 shows as
            // 14:30:00.
            lblSchedule.Text = schedule["origin"] + " to " + schedule["destination"] + ", " + ((DateTime)schedule["departureDate"]).ToShortDateString() + " " + schedule["departureTime"];
            lblSeats.Text = string.Join(", ", seats);
            lblPrice.Text = price.ToString("0.00");
            lblTotal.Text = total.ToString("0.00");
        }
    }
}

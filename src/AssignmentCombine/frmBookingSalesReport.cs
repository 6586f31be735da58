/*
 * Reports the bookings made within a chosen range of days: it lists them and totals the seats sold
 * and the amount paid. The same handler runs on Load, and both pickers start at the current date,
 * so the report opens on today's bookings.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBookingSalesReport : Form
    {
        internal DateTimePicker dtpFrom = new DateTimePicker { Format = DateTimePickerFormat.Short }, dtpTo = new DateTimePicker { Format = DateTimePickerFormat.Short };
        internal Button btnShow;
        internal DataGridView dgvBooking;
        internal Label lblSeatsSold = new Label { AutoSize = true }, lblTotalAmount = new Label { AutoSize = true };

        public frmBookingSalesReport()
        {
            Text = "Sales Report";
            this.Add("From", dtpFrom);
            this.Add("To", dtpTo);
            btnShow = this.Button("Show", btnShow_Click);
            dgvBooking = this.Grid();
            this.Add("Seats sold", lblSeatsSold);
            this.Add("Total amount", lblTotalAmount);
            Load += btnShow_Click;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            DataTable bookings;
            // The range covers whole days, from midnight of From up to but not including midnight
            // after To. Setting From equal to To gives that single day.
            using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
                bookings = db.Query("SELECT * FROM Booking WHERE Booked_at >= {0} AND Booked_at < {1} ORDER BY Booked_at", dtpFrom.Value.Date, dtpTo.Value.Date.AddDays(1));
            dgvBooking.DataSource = bookings;
            // Each booking's Seats string is split on commas, so a booking holding 3,4,7 counts as
            // 3 seats.
            lblSeatsSold.Text = bookings.Rows.Cast<DataRow>().Sum(booking => ((string)booking["Seats"]).Split(',').Length).ToString();
            // Amount is unboxed straight to decimal, so that column must hold decimal values. An
            // empty range gives 0 seats and 0.00.
            lblTotalAmount.Text = bookings.Rows.Cast<DataRow>().Sum(booking => (decimal)booking["Amount"]).ToString("0.00");
        }
    }
}

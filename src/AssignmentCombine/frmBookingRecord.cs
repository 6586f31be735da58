/*
 * Lists the bookings that match a search, newest first. The same handler runs on Load while the
 * box is empty, and LIKE '%%' matches every non-null name, so the form opens showing all bookings.
 */
using System;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBookingRecord : Form
    {
        internal TextBox txtSearch = new TextBox();
        internal Button btnSearch;
        internal DataGridView dgvBooking;

        public frmBookingRecord()
        {
            Text = "Booking Records";
            this.Add("Booking ID or customer name", txtSearch);
            btnSearch = this.Button("Search", btnSearch_Click);
            dgvBooking = this.Grid();
            Load += btnSearch_Click;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The trimmed text must match a booking ID exactly, or appear anywhere in the customer
            // name.
            string text = txtSearch.Text.Trim();
            using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
                dgvBooking.DataSource = db.Query("SELECT * FROM Booking WHERE Booking_ID = {0} OR Customer_name LIKE {1} ORDER BY Booked_at DESC", text, "%" + text + "%");
        }
    }
}

/*
 * First step of a new booking. It takes the customer's name and phone number and lists the
 * schedules still open for booking. It keeps the chosen schedule row in the schedule field, where
 * the seating, summary and payment steps read it. Next hides this form rather than closing it, so
 * those later steps can still read its text boxes and schedule.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBookingCreateNew : Form
    {
        /// <summary>
        /// The chosen schedule, which the next booking forms read.
        /// </summary>
        internal DataRow schedule;
        internal TextBox txtCustomerName = new TextBox(), txtCustomerHp = new TextBox();
        internal DataGridView dgvSchedule;
        internal Button btnNext;

        public frmBookingCreateNew()
        {
            Text = "New Booking";
            this.Add("Customer name", txtCustomerName);
            this.Add("Customer HP no", txtCustomerHp);
            dgvSchedule = this.Grid();
            btnNext = this.Button("Next", btnNext_Click);
            Load += (sender, e) =>
            {
                // Only schedules marked Available that leave strictly after now are listed,
                // earliest first: either a later date, or today with a later time. At 14:30, a
                // departure today at 14:00 is left out and one at 15:00 is kept.
                DateTime now = DateTime.Now;
                using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
                    dgvSchedule.DataSource = db.Query("SELECT scheduleID, origin, destination, departureDate, departureTime, price FROM Schedule WHERE availability = 'Available'"
                        + " AND (departureDate > {0} OR departureDate = {0} AND departureTime > {1}) ORDER BY departureDate, departureTime", now.Date, now.TimeOfDay);
            };
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (FormControls.Missing(txtCustomerName, txtCustomerHp))
                return;
            if (dgvSchedule.CurrentRow == null)
            {
                MessageBox.Show("Please choose a schedule.");
                return;
            }
            // The grid is bound to the table that Query returned, so each row's DataBoundItem is a
            // DataRowView and its Row is the schedule kept.
            schedule = ((DataRowView)dgvSchedule.CurrentRow.DataBoundItem).Row;
            Hide();
            My.MyProject.Forms.frmBookingSeating.Show();
        }
    }
}

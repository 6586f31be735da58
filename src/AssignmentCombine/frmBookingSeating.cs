/*
 * Second step of a new booking. It shows one toggle button per seat and disables the seats that
 * existing bookings of the chosen schedule already hold. Seats() reads the current picks. The
 * summary and SaveBooking call it later, which is why Next hides this form instead of closing it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBookingSeating : Form
    {
        /// <summary>
        /// Every schedule's seat plan has this many seats.
        /// </summary>
        internal const int SeatCount = 40;
        internal FlowLayoutPanel pnlSeats = new FlowLayoutPanel { Size = new Size(340, 290) };
        internal Button btnNext;

        public frmBookingSeating()
        {
            Text = "Seating";
            // Buttons are added in order, so the control at index n-1 is seat n. The Load handler
            // relies on this.
            for (int seat = 1; seat <= SeatCount; seat++)
                pnlSeats.Controls.Add(new CheckBox { Text = seat.ToString(), Appearance = Appearance.Button, Size = new Size(60, 24) });
            this.Add(null, pnlSeats);
            btnNext = this.Button("Next", btnNext_Click);
            Load += frmBookingSeating_Load;
        }

        internal string[] Seats()
        {
            // Returns the checked seat numbers as text in panel order: picking 7 and then 3 gives
            // {"3", "7"}.
            return pnlSeats.Controls.Cast<CheckBox>().Where(seat => seat.Checked).Select(seat => seat.Text).ToArray();
        }

        private void frmBookingSeating_Load(object sender, EventArgs e)
        {
            // Reads the schedule that frmBookingCreateNew kept, splits each booking's comma-joined
            // Seats string, and disables the button of each seat named. Stored seat numbers must
            // lie in 1 to SeatCount for the index to exist.
            using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
                foreach (DataRow booking in db.Query("SELECT Seats FROM Booking WHERE scheduleID = {0}", My.MyProject.Forms.frmBookingCreateNew.schedule["scheduleID"]).Rows)
                    foreach (string seat in ((string)booking["Seats"]).Split(','))
                        pnlSeats.Controls[int.Parse(seat) - 1].Enabled = false;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // An empty pick is refused here, so the summary always has at least one seat to price.
            if (Seats().Length == 0)
            {
                MessageBox.Show("Please choose at least one seat.");
                return;
            }
            Hide();
            My.MyProject.Forms.frmBookingSummary.Show();
        }
    }
}

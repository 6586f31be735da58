/*
 * Menu for the booking module. Its buttons open the new-booking, booking-record and sales-report
 * forms, and Back closes only this menu.
 */
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBookingMainPage : Form
    {
        internal Button btnNewBooking, btnBookingRecord, btnSalesReport, btnBack;

        public frmBookingMainPage()
        {
            Text = "Bookings";
            // New Booking starts the chain: create, seating, summary, payment.
            btnNewBooking = this.Button("New Booking", (sender, e) => My.MyProject.Forms.frmBookingCreateNew.Show());
            btnBookingRecord = this.Button("Booking Records", (sender, e) => My.MyProject.Forms.frmBookingRecord.Show());
            btnSalesReport = this.Button("Sales Report", (sender, e) => My.MyProject.Forms.frmBookingSalesReport.Show());
            btnBack = this.Button("Back", (sender, e) => Close());
        }
    }
}

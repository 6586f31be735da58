/*
 * Drives the booking forms as a user would. Schedules are created through the schedule form, then
 * each booking goes through customer details, seat choice, summary and cash or card payment.
 * Results are read back from the Booking table. The helpers share the form instances in Ui.Forms,
 * so each step acts on the form the previous click opened. Each test uses its own schedule ID, so
 * its bookings can be picked out by scheduleID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AssignmentCombine;
using Xunit;

public class BookingTests : FormTest
{
    /// <summary>
    /// Saves a schedule at the given price with the other values from ScheduleTests.Filled, which
    /// sets a departure three days ahead.
    /// </summary>
    static void Schedule(string id, string price)
    {
        Ui.Click(ScheduleTests.Filled(id, price).btnSave);
    }

    /// <summary>
    /// Takes a booking of the seats on the schedule through the forms up to the payment.
    /// </summary>
    static frmBookingPayment ToPayment(string schedule, string customer, params int[] seats)
    {
        frmBookingCreateNew booking = Ui.Forms.frmBookingCreateNew;
        booking.Show();
        booking.txtCustomerName.Text = customer;
        booking.txtCustomerHp.Text = "0111";
        Ui.Choose(booking.dgvSchedule, "scheduleID", schedule);
        booking.btnNext.PerformClick();
        foreach (int seat in seats)
            ((CheckBox)Ui.Forms.frmBookingSeating.pnlSeats.Controls[seat - 1]).Checked = true;
        Ui.Forms.frmBookingSeating.btnNext.PerformClick();
        Ui.Forms.frmBookingSummary.btnConfirm.PerformClick();
        return Ui.Forms.frmBookingPayment;
    }

    /// <summary>
    /// Pays on the current payment form in cash and returns what Ui.Click gives back, which the
    /// tests compare with the expected message texts.
    /// </summary>
    static List<string> PayCash(string amount)
    {
        Ui.Forms.frmBookingPayment.btnCash.PerformClick();
        Ui.Forms.frmBookingCashPayment.txtAmountReceived.Text = amount;
        return Ui.Click(Ui.Forms.frmBookingCashPayment.btnPay);
    }

    /// <summary>
    /// Reads the Booking rows of one schedule directly from the database, apart from any form.
    /// </summary>
    static DataTable Bookings(string schedule)
    {
        using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
            return db.Query("SELECT * FROM Booking WHERE scheduleID = {0}", schedule);
    }

    [Fact]
    public void MainPageOpensEachFormAndCloses()
    {
        frmBookingMainPage page = Ui.Forms.frmBookingMainPage;
        page.Show();
        page.btnNewBooking.PerformClick();
        page.btnBookingRecord.PerformClick();
        page.btnSalesReport.PerformClick();
        // The main page only opens the three forms, so all of them are visible at once.
        Assert.True(Ui.Forms.frmBookingCreateNew.Visible && Ui.Forms.frmBookingRecord.Visible && Ui.Forms.frmBookingSalesReport.Visible);
        page.btnBack.PerformClick();
        // Back disposes the page rather than hiding it.
        Assert.True(page.IsDisposed);
    }

    [Fact]
    public void NewBookingListsAvailableFutureSchedulesAndNeedsCustomerAndSchedule()
    {
        // BK1 is available and in the future, BK2 is marked Not Available and BK3 departed
        // yesterday, so only BK1 may appear in the booking grid.
        Schedule("BK1", "10");
        frmScheduleCreateBusSchedule form = ScheduleTests.Filled("BK2");
        form.cboAvailability.SelectedItem = "Not Available";
        form.txtReason.Text = "Full";
        Ui.Click(form.btnSave);
        form = ScheduleTests.Filled("BK3");
        form.dtpDepartureDate.Value = DateTime.Today.AddDays(-1);
        Ui.Click(form.btnSave);
        frmBookingCreateNew booking = Ui.Forms.frmBookingCreateNew;
        booking.Show();
        List<object> shown = Ui.Column(booking.dgvSchedule, "scheduleID");
        Assert.Contains("BK1", shown);
        Assert.DoesNotContain("BK2", shown);
        Assert.DoesNotContain("BK3", shown);
        // With both customer fields empty, the missing-field check fires before the schedule
        // check.
        Assert.Equal(new[] { "Please fill in every field." }, Ui.Click(booking.btnNext));
        booking.txtCustomerName.Text = "Tan";
        booking.txtCustomerHp.Text = "0111";
        // Clearing CurrentCell leaves no schedule chosen, which is refused even when the customer
        // fields are filled.
        booking.dgvSchedule.CurrentCell = null;
        Assert.Equal(new[] { "Please choose a schedule." }, Ui.Click(booking.btnNext));
        Ui.Choose(booking.dgvSchedule, "scheduleID", "BK1");
        booking.btnNext.PerformClick();
        Assert.True(Ui.Forms.frmBookingSeating.Visible && !booking.Visible);
    }

    [Fact]
    public void CashBookingChargesPriceTimesSeatsAndHoldsTheSeats()
    {
        // Login is needed because the saved booking records the logged-in staff, checked below as
        // ST001.
        Ui.Login();
        Schedule("BK4", "12.50");
        frmBookingCreateNew booking = Ui.Forms.frmBookingCreateNew;
        booking.Show();
        booking.txtCustomerName.Text = "Lee";
        booking.txtCustomerHp.Text = "0122";
        Ui.Choose(booking.dgvSchedule, "scheduleID", "BK4");
        booking.btnNext.PerformClick();
        frmBookingSeating seating = Ui.Forms.frmBookingSeating;
        // Next with no seat ticked is refused.
        Assert.Equal(new[] { "Please choose at least one seat." }, Ui.Click(seating.btnNext));
        ((CheckBox)seating.pnlSeats.Controls[0]).Checked = ((CheckBox)seating.pnlSeats.Controls[1]).Checked = true;
        seating.btnNext.PerformClick();
        // Two seats at 12.50: the summary lists them as "1, 2" and shows a total of 2 × 12.50 =
        // 25.00, to two decimals.
        Assert.Equal("1, 2", Ui.Forms.frmBookingSummary.lblSeats.Text);
        Assert.Equal("12.50", Ui.Forms.frmBookingSummary.lblPrice.Text);
        Assert.Equal("25.00", Ui.Forms.frmBookingSummary.lblTotal.Text);
        // Back returns to seating with the ticks kept, so Next reaches the same 25.00 summary
        // again.
        Ui.Forms.frmBookingSummary.btnBack.PerformClick();
        Assert.True(seating.Visible);
        seating.btnNext.PerformClick();
        Ui.Forms.frmBookingSummary.btnConfirm.PerformClick();
        Assert.Equal("25.00", Ui.Forms.frmBookingPayment.lblTotal.Text);
        // 24.99 is one cent short of 25.00 and is refused, and a refused payment writes no Booking
        // row.
        Assert.Equal(new[] { "The amount received must be a number no less than the total." }, PayCash("24.99"));
        Assert.Equal(0, Bookings("BK4").Rows.Count);
        // Receiving 30 for a 25.00 total gives 5.00 change; the message ends with the new Booking
        // ID, which starts with B.
        string message = PayCash("30").Single();
        Assert.StartsWith("Change: 5.00\nBooking ID: B", message);
        Assert.True(Ui.Forms.frmBookingMainPage.Visible && seating.IsDisposed);
        DataRow saved = Bookings("BK4").Rows[0];
        // The ID is the last word of the message after a space. Seats are stored as "1,2", without
        // the space the summary shows, and Amount is the decimal total 25.
        Assert.Equal(new object[] { message.Substring(message.LastIndexOf(' ') + 1), "Lee", "1,2", 25m, "Cash", "ST001" },
            new[] { saved["Booking_ID"], saved["Customer_name"], saved["Seats"], saved["Amount"], saved["Payment_method"], saved["Staff_ID"] });
        Ui.Forms.frmBookingCreateNew.Show();
        Ui.Forms.frmBookingCreateNew.txtCustomerName.Text = Ui.Forms.frmBookingCreateNew.txtCustomerHp.Text = "Ng";
        Ui.Choose(Ui.Forms.frmBookingCreateNew.dgvSchedule, "scheduleID", "BK4");
        Ui.Forms.frmBookingCreateNew.btnNext.PerformClick();
        // A second booking on BK4 finds seats 1 and 2 disabled and seat 3 open, so paid seats stay
        // taken.
        Assert.Equal(new[] { false, false, true }, Ui.Forms.frmBookingSeating.pnlSeats.Controls.Cast<Control>().Take(3).Select(c => c.Enabled));
    }

    [Fact]
    public void CardBookingRefusesBadCardsAndSavesGoodOne()
    {
        Ui.Login();
        Schedule("BK5", "8");
        ToPayment("BK5", "Wong", 5).btnCreditCard.PerformClick();
        frmBookingCreditCardPayment card = Ui.Forms.frmBookingCreditCardPayment;
        // Last month gives an expiry date that has already passed.
        DateTime lastMonth = DateTime.Today.AddMonths(-1);
        // Each bad card breaks exactly one rule: 15 digits, a past expiry, month 13, or a
        // two-digit CVV; the rest is a valid 16-digit number, 12/2099 and a three-digit CVV.
        foreach (string[] bad in new[] {
            new[] { "123456789012345", "12", "2099", "123" },
            new[] { "1234567890123456", lastMonth.Month.ToString(), lastMonth.Year.ToString(), "123" },
            new[] { "1234567890123456", "13", "2099", "123" },
            new[] { "1234567890123456", "12", "2099", "12" } })
        {
            card.txtCardHolder.Text = "Wong";
            card.txtCardNumber.Text = bad[0];
            card.txtExpiryMonth.Text = bad[1];
            card.txtExpiryYear.Text = bad[2];
            card.txtCVV.Text = bad[3];
            Assert.Equal(new[] { "The card details are not valid." }, Ui.Click(card.btnPay));
        }
        Assert.Equal(0, Bookings("BK5").Rows.Count);
        // An expiry in the current month still counts as valid, so this card is accepted.
        card.txtExpiryMonth.Text = DateTime.Today.Month.ToString();
        card.txtExpiryYear.Text = DateTime.Today.Year.ToString();
        card.txtCVV.Text = "123";
        // A card payment gives no change, so its message starts directly with the Booking ID.
        Assert.StartsWith("Booking ID: B", Ui.Click(card.btnPay).Single());
        Assert.Equal("Credit Card", Bookings("BK5").Rows[0]["Payment_method"]);
        // One seat at 8 gives an Amount of 8.
        Assert.Equal(8m, Bookings("BK5").Rows[0]["Amount"]);
    }

    [Fact]
    public void RecordsShowBookingsNewestFirstNarrowedByIdOrName()
    {
        Ui.Login();
        Schedule("BK6", "5");
        // Alpha books first and Beta second, so Beta must head the newest-first list.
        ToPayment("BK6", "Rec Alpha", 1);
        PayCash("5");
        ToPayment("BK6", "Rec Beta", 2);
        PayCash("5");
        frmBookingRecord records = Ui.Forms.frmBookingRecord;
        records.Show();
        List<DateTime> times = Ui.Column(records.dgvBooking, "Booked_at").Cast<DateTime>().ToList();
        Assert.Equal(times.OrderByDescending(t => t), times);
        Assert.Equal("Rec Beta", records.dgvBooking.Rows[0].Cells["Customer_name"].Value);
        // "c alp" matches inside "Rec Alpha" across the space and despite the capital A, so the
        // search is a case-insensitive substring match.
        records.txtSearch.Text = "c alp";
        records.btnSearch.PerformClick();
        Assert.Equal(new object[] { "Rec Alpha" }, Ui.Column(records.dgvBooking, "Customer_name"));
        // After the name search, row 0 is Alpha, so its Booking_ID alone must narrow the list back
        // to Alpha.
        records.txtSearch.Text = (string)records.dgvBooking.Rows[0].Cells["Booking_ID"].Value;
        records.btnSearch.PerformClick();
        Assert.Equal(new object[] { "Rec Alpha" }, Ui.Column(records.dgvBooking, "Customer_name"));
    }

    [Fact]
    public void SalesReportCountsSeatsAndAmountInItsDays()
    {
        Ui.Login();
        Schedule("BK7", "10");
        frmBookingSalesReport report = Ui.Forms.frmBookingSalesReport;
        report.Show();
        // The report may already count other bookings in its range, so the test checks the change:
        // three seats at 10 add 3 seats and 30.00.
        int seats = int.Parse(report.lblSeatsSold.Text);
        decimal amount = decimal.Parse(report.lblTotalAmount.Text);
        ToPayment("BK7", "Sales", 1, 2, 3);
        PayCash("30");
        report.btnShow.PerformClick();
        Assert.Equal((seats + 3).ToString(), report.lblSeatsSold.Text);
        Assert.Equal((amount + 30).ToString("0.00"), report.lblTotalAmount.Text);
        // A range holding only yesterday leaves out today's booking, so the seat count is 0 and
        // the grid is empty.
        report.dtpFrom.Value = report.dtpTo.Value = DateTime.Today.AddDays(-1);
        report.btnShow.PerformClick();
        Assert.Equal("0", report.lblSeatsSold.Text);
        Assert.Empty(Ui.Column(report.dgvBooking, "Booking_ID"));
    }
}

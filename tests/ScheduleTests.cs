/*
 * Tests the schedule list, create and update forms. Filled is shared with the booking tests: it
 * fills the create form with a trip three days ahead from 08:00 to 13:00, a distance of 350, staff
 * ST001 and the given price, and leaves availability as the form sets it.
 */
using System;
using AssignmentCombine;
using Xunit;

public class ScheduleTests : FormTest
{
    internal static frmScheduleCreateBusSchedule Filled(string id, string price = "25.50")
    {
        frmScheduleCreateBusSchedule form = Ui.Forms.frmScheduleCreateBusSchedule;
        form.Show();
        form.txtScheduleID.Text = id;
        form.dtpDepartureDate.Value = form.dtpArrivingDate.Value = DateTime.Today.AddDays(3);
        form.dtpDepartureTime.Value = DateTime.Today.AddHours(8);
        form.dtpArrivingTime.Value = DateTime.Today.AddHours(13);
        form.txtOrigin.Text = "Kuala Lumpur";
        form.txtDestination.Text = "Penang";
        form.txtPrice.Text = price;
        form.txtDistance.Text = "350";
        form.txtStaffID.Text = "ST001";
        return form;
    }

    [Fact]
    public void ListShowsSchedulesAndHandsTheChosenOneToUpdate()
    {
        frmScheduleBusSchedule list = Ui.Forms.frmScheduleBusSchedule;
        list.Show();
        list.btnNew.PerformClick();
        Assert.True(Ui.Forms.frmScheduleCreateBusSchedule.Visible);
        Ui.Click(Filled("SCH1").btnSave);
        Ui.Click(Filled("SCH2").btnSave);
        Assert.Contains("SCH1", Ui.Column(list.dgvSchedule, "scheduleID"));
        Ui.Choose(list.dgvSchedule, "scheduleID", "SCH2");
        // The grid holds the arriving time as a TimeSpan, so the 13:00 picker value comes back as
        // 13:00:00.
        Assert.Equal(new TimeSpan(13, 0, 0), list.dgvSchedule.CurrentRow.Cells["arrivingTime"].Value);
        list.btnUpdate.PerformClick();
        // Update hands the selected row to the update form's schedule field, with departure split
        // back into a date and a time of day.
        BusSchedule.Schedule chosen = Ui.Forms.frmScheduleUpdateBusSchedule.schedule;
        Assert.Equal("SCH2", chosen.scheduleID);
        Assert.Equal(DateTime.Today.AddDays(3), chosen.departureDate);
        Assert.Equal(new TimeSpan(8, 0, 0), chosen.departureTime);
        Assert.Equal(25.50m, chosen.price);
        Assert.Equal("ST001", chosen.staffID);
    }

    [Fact]
    public void NewScheduleIsSavedOrRefusedForBadPriceUnknownStaffLateDepartureOrDuplicateId()
    {
        frmScheduleCreateBusSchedule form = Filled("SCH3", "0");
        // A price of 0 fails the above-zero rule.
        Assert.Equal(new[] { "The price and the distance must be numbers above zero." }, Ui.Click(form.btnSave));
        form.txtPrice.Text = "20";
        form.txtStaffID.Text = "NOBODY";
        // The Staff ID must belong to an existing staff.
        Assert.Equal(new[] { "No staff has this Staff ID." }, Ui.Click(form.btnSave));
        form.txtStaffID.Text = "ST001";
        // On the same date, an arrival at 08:00 equals the 08:00 departure and is refused, so
        // arrival must be strictly later.
        form.dtpArrivingTime.Value = DateTime.Today.AddHours(8);
        Assert.Equal(new[] { "The arrival must be after the departure." }, Ui.Click(form.btnSave));
        // Arriving the next day at 01:00 is accepted although 01:00 is earlier than 08:00, so date
        // and time are compared together.
        form.dtpArrivingDate.Value = DateTime.Today.AddDays(4);
        form.dtpArrivingTime.Value = DateTime.Today.AddHours(1);
        Assert.Equal(new[] { "The schedule is saved." }, Ui.Click(form.btnSave));
        Assert.Equal("", form.txtScheduleID.Text);
        // The duplicate is refused, and the grid still shows the first save's price of 20, not 99.
        Assert.Equal(new[] { "This schedule ID already exists." }, Ui.Click(Filled("SCH3", "99").btnSave));
        Ui.Forms.frmScheduleBusSchedule.Show();
        Ui.Choose(Ui.Forms.frmScheduleBusSchedule.dgvSchedule, "scheduleID", "SCH3");
        Assert.Equal(20m, Ui.Forms.frmScheduleBusSchedule.dgvSchedule.CurrentRow.Cells["price"].Value);
    }

    [Fact]
    public void UpdateChangesPriceAndAvailability()
    {
        Ui.Click(Filled("SCH4").btnSave);
        frmScheduleBusSchedule list = Ui.Forms.frmScheduleBusSchedule;
        list.Show();
        Ui.Choose(list.dgvSchedule, "scheduleID", "SCH4");
        list.btnUpdate.PerformClick();
        frmScheduleUpdateBusSchedule update = Ui.Forms.frmScheduleUpdateBusSchedule;
        Assert.True(update.txtScheduleID.ReadOnly);
        // "abc" fails the number check on update as well.
        update.txtPrice.Text = "abc";
        Assert.Equal(new[] { "The price and the distance must be numbers above zero." }, Ui.Click(update.btnSave));
        update.txtPrice.Text = "30";
        update.cboAvailability.SelectedItem = "Not Available";
        update.txtReason.Text = "Holiday";
        Assert.Equal(new[] { "The schedule is saved." }, Ui.Click(update.btnSave));
        Ui.Choose(list.dgvSchedule, "scheduleID", "SCH4");
        // Choosing the row again shows the saved price and reason, so the list was refreshed after
        // the update.
        Assert.Equal(30m, list.dgvSchedule.CurrentRow.Cells["price"].Value);
        Assert.Equal("Holiday", list.dgvSchedule.CurrentRow.Cells["reason"].Value);
    }
}

/*
 * Shows an existing bus schedule in the inherited create form, built with the true flag, which the
 * tests show locks the schedule ID. ShowSchedule keeps the chosen row in the shared schedule field
 * and copies each value into its control.
 */
using System;

namespace AssignmentCombine
{
    public class frmScheduleUpdateBusSchedule : frmScheduleCreateBusSchedule
    {
        public frmScheduleUpdateBusSchedule() : base(true)
        {
        }

        internal void ShowSchedule(BusSchedule.Schedule chosen)
        {
            schedule = chosen;
            txtScheduleID.Text = schedule.scheduleID;
            dtpDepartureDate.Value = schedule.departureDate;
            // departureTime is a TimeSpan, so adding it to today's date gives the DateTime the
            // picker needs; for example, 08:00 becomes today at 08:00.
            dtpDepartureTime.Value = DateTime.Today + schedule.departureTime;
            txtOrigin.Text = schedule.origin;
            txtDestination.Text = schedule.destination;
            dtpArrivingDate.Value = schedule.arrivingDate;
            dtpArrivingTime.Value = DateTime.Today + schedule.arrivingTime;
            txtPrice.Text = schedule.price.ToString();
            txtDistance.Text = schedule.distance.ToString();
            cboAvailability.SelectedItem = schedule.availability;
            txtReason.Text = schedule.reason;
            txtStaffID.Text = schedule.staffID;
        }
    }
}

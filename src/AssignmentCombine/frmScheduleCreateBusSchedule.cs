/*
 * Adds a bus schedule or, through frmScheduleUpdateBusSchedule, changes one. Both modes share the
 * same controls and Save handler, and a read-only ID box marks update mode. Save copies the
 * controls into the schedule field and checks price, distance, that arrival comes after departure,
 * and that the staff ID exists. It rejects a duplicate ID when adding, then writes an INSERT or
 * UPDATE. Afterward it refreshes the schedule list, then closes in update mode or clears for the
 * next entry.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmScheduleCreateBusSchedule : Form
    {
        /// <summary>
        /// btnSave_Click fills every field of this schedule from the controls, and those fields
        /// supply the twelve values written.
        /// </summary>
        internal BusSchedule.Schedule schedule;
        internal TextBox txtScheduleID = new TextBox(), txtOrigin = new TextBox(), txtDestination = new TextBox(), txtPrice = new TextBox(),
            txtDistance = new TextBox(), txtReason = new TextBox(), txtStaffID = new TextBox();
        /// <summary>
        /// The date pickers show short dates; the time pickers show only hours and minutes with
        /// spin buttons.
        /// </summary>
        internal DateTimePicker dtpDepartureDate = new DateTimePicker { Format = DateTimePickerFormat.Short }, dtpArrivingDate = new DateTimePicker { Format = DateTimePickerFormat.Short },
            dtpDepartureTime = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true },
            dtpArrivingTime = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true };
        internal ComboBox cboAvailability = new ComboBox();
        internal Button btnSave;

        public frmScheduleCreateBusSchedule() : this(false)
        {
        }

        /// <summary>
        /// frmScheduleUpdateBusSchedule is this form on a chosen schedule, whose ID is fixed.
        /// </summary>
        protected frmScheduleCreateBusSchedule(bool update)
        {
            Text = update ? "Update Bus Schedule" : "New Bus Schedule";
            // A fixed ID keeps the UPDATE on the chosen row, and btnSave_Click reads this flag to
            // choose the mode.
            txtScheduleID.ReadOnly = update;
            this.Add("Schedule ID", txtScheduleID);
            this.Add("Departure date", dtpDepartureDate);
            this.Add("Departure time", dtpDepartureTime);
            this.Add("Origin", txtOrigin);
            this.Add("Destination", txtDestination);
            this.Add("Arriving date", dtpArrivingDate);
            this.Add("Arriving time", dtpArrivingTime);
            this.Add("Price", txtPrice);
            this.Add("Distance", txtDistance);
            this.Availability(cboAvailability, txtReason);
            this.Add("Staff in charge (ID)", txtStaffID);
            btnSave = this.Button("Save", btnSave_Click);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (FormControls.Missing(txtScheduleID, txtOrigin, txtDestination, txtPrice, txtDistance, txtReason, txtStaffID))
                return;
            schedule.scheduleID = txtScheduleID.Text.Trim();
            // Only the date part of the date pickers is kept, and only the hour and minute of the
            // time pickers, so a picker at 09:45 with stray seconds stores 09:45:00.
            schedule.departureDate = dtpDepartureDate.Value.Date;
            schedule.departureTime = new TimeSpan(dtpDepartureTime.Value.Hour, dtpDepartureTime.Value.Minute, 0);
            schedule.origin = txtOrigin.Text.Trim();
            schedule.destination = txtDestination.Text.Trim();
            schedule.arrivingDate = dtpArrivingDate.Value.Date;
            schedule.arrivingTime = new TimeSpan(dtpArrivingTime.Value.Hour, dtpArrivingTime.Value.Minute, 0);
            schedule.availability = cboAvailability.Text;
            // The reason is kept only while its box is enabled; otherwise it is null.
            schedule.reason = txtReason.Enabled ? txtReason.Text.Trim() : null;
            schedule.staffID = txtStaffID.Text.Trim();
            // Price and distance are parsed straight into the schedule, and both must be above
            // zero: 0 or -3 fails, while 0.01 passes.
            if (!decimal.TryParse(txtPrice.Text.Trim(), out schedule.price) || schedule.price <= 0 || !decimal.TryParse(txtDistance.Text.Trim(), out schedule.distance) || schedule.distance <= 0)
            {
                MessageBox.Show("The price and the distance must be numbers above zero.");
                return;
            }
            // Dates and times are added into full moments before comparing. A trip leaving at
            // 23:00 and arriving at 01:00 the next day passes, while arriving at 01:00 the same
            // day fails, as do equal moments.
            if (schedule.arrivingDate + schedule.arrivingTime <= schedule.departureDate + schedule.departureTime)
            {
                MessageBox.Show("The arrival must be after the departure.");
                return;
            }
            bool update = txtScheduleID.ReadOnly;
            using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
            {
                string staffID = schedule.staffID;
                // The staff in charge must match an existing Staff_ID.
                if (db.Staffs.Count(s => s.Staff_ID == staffID) == 0)
                {
                    MessageBox.Show("No staff has this Staff ID.");
                    return;
                }
                if (!update && db.Query("SELECT scheduleID FROM Schedule WHERE scheduleID = {0}", schedule.scheduleID).Rows.Count > 0)
                {
                    MessageBox.Show("This schedule ID already exists.");
                    return;
                }
                // Arguments fill {0} to {11} in order. The INSERT names no columns, so the twelve
                // values must follow the Schedule table's column order.
                db.Query(update ? "UPDATE Schedule SET departureDate = {1}, departureTime = {2}, origin = {3}, destination = {4}, arrivingDate = {5}, arrivingTime = {6}, price = {7}, distance = {8}, availability = {9}, reason = {10}, staffID = {11} WHERE scheduleID = {0}"
                    : "INSERT INTO Schedule VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11})",
                    schedule.scheduleID, schedule.departureDate, schedule.departureTime, schedule.origin, schedule.destination, schedule.arrivingDate,
                    schedule.arrivingTime, schedule.price, schedule.distance, schedule.availability, schedule.reason, schedule.staffID);
            }
            MessageBox.Show("The schedule is saved.");
            // The list is refreshed in both modes, so it shows the saved schedule at once.
            My.MyProject.Forms.frmScheduleBusSchedule.ShowSchedules();
            if (update)
                Close();
            else
                this.Clear();
        }
    }
}

/*
 * Lists every schedule in departure order and leads to the create and update forms. The schedule
 * form calls ShowSchedules after each save, so the grid stays current. Update copies the chosen
 * row into a BusSchedule.Schedule and hands it to frmScheduleUpdateBusSchedule.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmScheduleBusSchedule : Form
    {
        internal Button btnNew, btnUpdate;
        internal DataGridView dgvSchedule;

        public frmScheduleBusSchedule()
        {
            Text = "Bus Schedules";
            btnNew = this.Button("New", (sender, e) => My.MyProject.Forms.frmScheduleCreateBusSchedule.Show());
            btnUpdate = this.Button("Update", btnUpdate_Click);
            dgvSchedule = this.Grid();
            Load += (sender, e) => ShowSchedules();
        }

        internal void ShowSchedules()
        {
            using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
                dgvSchedule.DataSource = db.Query("SELECT * FROM Schedule ORDER BY departureDate, departureTime");
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dgvSchedule.CurrentRow == null)
            {
                MessageBox.Show("Please choose a schedule.");
                return;
            }
            // Each value is unboxed by column type: dates to DateTime, times to TimeSpan, price
            // and distance to decimal. Reason uses as string, so a database null becomes null
            // instead of throwing.
            DataRow row = ((DataRowView)dgvSchedule.CurrentRow.DataBoundItem).Row;
            My.MyProject.Forms.frmScheduleUpdateBusSchedule.ShowSchedule(new BusSchedule.Schedule
            {
                scheduleID = (string)row["scheduleID"],
                departureDate = (DateTime)row["departureDate"],
                departureTime = (TimeSpan)row["departureTime"],
                origin = (string)row["origin"],
                destination = (string)row["destination"],
                arrivingDate = (DateTime)row["arrivingDate"],
                arrivingTime = (TimeSpan)row["arrivingTime"],
                price = (decimal)row["price"],
                distance = (decimal)row["distance"],
                availability = (string)row["availability"],
                reason = row["reason"] as string,
                staffID = (string)row["staffID"]
            });
            // ShowSchedule runs before Show, so the form opens holding the chosen schedule.
            My.MyProject.Forms.frmScheduleUpdateBusSchedule.Show();
        }
    }
}

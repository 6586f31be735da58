/*
 * Adds a bus, or, through frmBusUpdate, changes one. Both modes share the same controls and Save
 * handler, and a read-only ID box marks update mode. Save checks the seat count, rejects a
 * duplicate ID when adding, then writes an INSERT or an UPDATE. After an update the form closes
 * and refreshes frmBusRecord; after an add it is cleared for the next bus.
 */
using System;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBusCreateNew : Form
    {
        internal TextBox txtBusID = new TextBox(), txtPlateNo = new TextBox(), txtSeats = new TextBox(), txtReasonIfNo = new TextBox();
        internal ComboBox cboAvailability = new ComboBox();
        internal Button btnSave;

        public frmBusCreateNew() : this(false)
        {
        }

        /// <summary>
        /// frmBusUpdate is this form on a chosen bus, whose ID is fixed.
        /// </summary>
        protected frmBusCreateNew(bool update)
        {
            Text = update ? "Update Bus" : "New Bus";
            // A fixed ID keeps the UPDATE on the chosen row, and btnSave_Click reads this flag to
            // choose the mode.
            txtBusID.ReadOnly = update;
            this.Add("Bus ID", txtBusID);
            this.Add("Plate no", txtPlateNo);
            this.Add("Number of seats", txtSeats);
            this.Availability(cboAvailability, txtReasonIfNo);
            btnSave = this.Button("Save", btnSave_Click);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (FormControls.Missing(txtBusID, txtPlateNo, txtSeats, txtReasonIfNo))
                return;
            int seats;
            // Only positive whole numbers pass: 40 is accepted, while 0, -5 and 4.5 are rejected.
            if (!int.TryParse(txtSeats.Text.Trim(), out seats) || seats <= 0)
            {
                MessageBox.Show("The number of seats must be a positive whole number.");
                return;
            }
            bool update = txtBusID.ReadOnly;
            // The array order matches placeholders {0} to {4} in both statements. The reason is
            // stored only while its box is enabled; otherwise it is stored as null.
            object[] values = { txtBusID.Text.Trim(), txtPlateNo.Text.Trim(), seats, cboAvailability.Text, txtReasonIfNo.Enabled ? txtReasonIfNo.Text.Trim() : null };
            using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
            {
                // Only adding checks for an existing ID, since an update keeps its own.
                if (!update && db.Query("SELECT Bus_ID FROM Bus WHERE Bus_ID = {0}", values[0]).Rows.Count > 0)
                {
                    MessageBox.Show("This Bus ID already exists.");
                    return;
                }
                db.Query(update ? "UPDATE Bus SET Plate_no = {1}, Seats = {2}, Availability = {3}, Reason_if_no = {4} WHERE Bus_ID = {0}"
                    : "INSERT INTO Bus (Bus_ID, Plate_no, Seats, Availability, Reason_if_no) VALUES ({0}, {1}, {2}, {3}, {4})", values);
            }
            MessageBox.Show("The bus is saved.");
            if (update)
            {
                Close();
                My.MyProject.Forms.frmBusRecord.ShowBuses();
            }
            else
                this.Clear();
        }
    }
}

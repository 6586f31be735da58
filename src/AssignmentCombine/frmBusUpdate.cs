/*
 * The bus form in update mode. The base constructor makes the ID read-only, and ShowBus copies a
 * chosen Bus row into the controls before the form is shown.
 */
using System.Data;

namespace AssignmentCombine
{
    public class frmBusUpdate : frmBusCreateNew
    {
        public frmBusUpdate() : base(true)
        {
        }

        internal void ShowBus(DataRow bus)
        {
            txtBusID.Text = (string)bus["Bus_ID"];
            txtPlateNo.Text = (string)bus["Plate_no"];
            txtSeats.Text = bus["Seats"].ToString();
            cboAvailability.SelectedItem = bus["Availability"];
            txtReasonIfNo.Text = bus["Reason_if_no"].ToString();
        }
    }
}

/*
 * Update mode of the staff form: the true flag locks Staff ID and adds the resignation fields, and
 * ShowStaff copies a Staff row into them before the form is shown.
 */
namespace AssignmentCombine
{
    public class frmStaffUpdate : frmStaffCreateNew
    {
        public frmStaffUpdate() : base(true)
        {
        }

        internal void ShowStaff(Staff staff)
        {
            txtStaffID.Text = staff.Staff_ID;
            txtName.Text = staff.Name;
            txtHpNo.Text = staff.Hp_no;
            txtICNo.Text = staff.IC_no;
            cboGender.SelectedItem = staff.Gender;
            txtAddress.Text = staff.Address;
            txtPostcode.Text = staff.Postcode;
            txtPosition.Text = staff.Position;
            cboAvailability.SelectedItem = staff.Availability;
            txtReasonIfNo.Text = staff.Reason_if_no;
            dtpHiredDate.Value = staff.Hired_Date;
            txtSecurityQuestion.Text = staff.Security_question;
            txtSecurityAnswer.Text = staff.Security_answer;
            // The picker cannot hold null, so with no resigned date it keeps its current value and
            // the next line unticks it; save then stores null.
            dtpResignedDate.Value = staff.Resigned_Date ?? dtpResignedDate.Value;
            dtpResignedDate.Checked = staff.Resigned_Date.HasValue;
            txtReasonIfAny.Text = staff.Reason_if_any;
        }
    }
}

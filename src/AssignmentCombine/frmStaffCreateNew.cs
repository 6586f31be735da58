/*
 * One form both creates and updates staff records. The protected constructor's flag sets the
 * title, locks Staff ID on update, and shows the resignation fields in place of the password
 * field. btnSave_Click reads the mode back from txtStaffID.ReadOnly, so that flag and that
 * property must stay in step. On create, save refuses an existing ID, inserts the Staff row and
 * then writes the password to Staff_Password. On update, it edits the loaded row, closes the form
 * and re-runs the search form's query so its grid shows the change.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmStaffCreateNew : Form
    {
        internal TextBox txtStaffID = new TextBox(), txtName = new TextBox(), txtHpNo = new TextBox(), txtICNo = new TextBox(), txtAddress = new TextBox(),
            txtPostcode = new TextBox(), txtPosition = new TextBox(), txtReasonIfNo = new TextBox(), txtSecurityQuestion = new TextBox(),
            txtSecurityAnswer = new TextBox(), txtPassword = new TextBox { UseSystemPasswordChar = true }, txtReasonIfAny = new TextBox();
        internal ComboBox cboGender = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, cboAvailability = new ComboBox();
        internal DateTimePicker dtpHiredDate = new DateTimePicker { Format = DateTimePickerFormat.Short };
        /// <summary>
        /// The checkbox lets the resigned date be left empty; Checked starts false, and save stores
        /// null unless the box is ticked.
        /// </summary>
        internal DateTimePicker dtpResignedDate = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
        internal Button btnSave;

        public frmStaffCreateNew() : this(false)
        {
        }

        /// <summary>
        /// frmStaffUpdate is this form on a chosen staff: its Staff_ID is fixed, and it sets the
        /// resignation where a new staff sets a first password.
        /// </summary>
        protected frmStaffCreateNew(bool update)
        {
            Text = update ? "Update Staff" : "New Staff";
            txtStaffID.ReadOnly = update;
            // A password is only entered at creation; the update form never shows txtPassword, and
            // save writes it only when update is false.
            txtPassword.Enabled = !update;
            cboGender.Items.AddRange(new object[] { "Male", "Female" });
            this.Add("Staff ID", txtStaffID);
            this.Add("Name", txtName);
            this.Add("HP no", txtHpNo);
            this.Add("IC no", txtICNo);
            this.Add("Gender", cboGender);
            this.Add("Address", txtAddress);
            this.Add("Postcode", txtPostcode);
            this.Add("Position", txtPosition);
            this.Availability(cboAvailability, txtReasonIfNo);
            this.Add("Hired date", dtpHiredDate);
            this.Add("Security question", txtSecurityQuestion);
            this.Add("Security answer", txtSecurityAnswer);
            if (update)
            {
                this.Add("Resigned date", dtpResignedDate);
                this.Add("Reason if any", txtReasonIfAny);
            }
            else
                this.Add("Password", txtPassword);
            btnSave = this.Button("Save", btnSave_Click);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (FormControls.Missing(txtStaffID, txtName, txtHpNo, txtICNo, cboGender, txtAddress, txtPostcode, txtPosition, txtReasonIfNo, txtSecurityQuestion, txtSecurityAnswer, txtPassword))
                return;
            string id = txtStaffID.Text.Trim();
            // The mode is not stored in a field; it is read from the read-only state the
            // constructor set.
            bool update = txtStaffID.ReadOnly;
            using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
            {
                // The lookup runs in both modes: on create, a match means the ID is a duplicate;
                // on update, the locked ID makes it the row whose fields are overwritten below.
                Staff staff = db.Staffs.SingleOrDefault(s => s.Staff_ID == id);
                if (!update)
                {
                    if (staff != null)
                    {
                        MessageBox.Show("This Staff ID already exists.");
                        return;
                    }
                    // The new row is queued with InsertOnSubmit, and the assignments below fill
                    // the same object before SubmitChanges writes it.
                    staff = new Staff { Staff_ID = id };
                    db.Staffs.InsertOnSubmit(staff);
                }
                staff.Name = txtName.Text.Trim();
                staff.Hp_no = txtHpNo.Text.Trim();
                staff.IC_no = txtICNo.Text.Trim();
                staff.Gender = cboGender.Text;
                staff.Address = txtAddress.Text.Trim();
                staff.Postcode = txtPostcode.Text.Trim();
                staff.Position = txtPosition.Text.Trim();
                staff.Availability = cboAvailability.Text;
                // The reason is kept only while its box is enabled, so a disabled box saves null
                // rather than a stale reason.
                staff.Reason_if_no = txtReasonIfNo.Enabled ? txtReasonIfNo.Text.Trim() : null;
                // .Date drops the picker's time part, so a value at 14:32 is saved as midnight of
                // the same day.
                staff.Hired_Date = dtpHiredDate.Value.Date;
                staff.Security_question = txtSecurityQuestion.Text.Trim();
                staff.Security_answer = txtSecurityAnswer.Text.Trim();
                if (update)
                {
                    staff.Resigned_Date = dtpResignedDate.Checked ? dtpResignedDate.Value.Date : (DateTime?)null;
                    // A blank or all-space reason is saved as null, not as an empty string.
                    staff.Reason_if_any = txtReasonIfAny.Text.Trim() == "" ? null : txtReasonIfAny.Text.Trim();
                }
                // The Staff row is stored first, and only then is the password row written;
                // ExecuteCommand runs at once and is not part of the change set.
                db.SubmitChanges();
                if (!update)
                    db.ExecuteCommand("INSERT INTO Staff_Password (Staff_ID, Password) VALUES ({0}, {1})", id, txtPassword.Text);
            }
            MessageBox.Show("The staff is saved.");
            // After an update, the form closes and the search grid is refreshed; after a create,
            // the form stays open and is cleared for the next entry.
            if (update)
            {
                Close();
                My.MyProject.Forms.frmStaffSearch.btnSearch.PerformClick();
            }
            else
                this.Clear();
        }
    }
}

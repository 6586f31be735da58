/*
 * Drives the staff creation, search and update forms through the shared Ui helper, then checks the
 * messages they show, the fields they clear or fill and the rows they store. Filled puts valid
 * values in every new-staff field, so each test changes only what it checks. Read opens its own
 * data context to see what the forms saved.
 */
using System;
using System.Linq;
using AssignmentCombine;
using Xunit;

public class StaffTests : FormTest
{
    static frmStaffCreateNew Filled(string id)
    {
        frmStaffCreateNew form = Ui.Forms.frmStaffCreateNew;
        form.Show();
        form.txtStaffID.Text = id;
        form.txtName.Text = "Ali " + id;
        form.txtHpNo.Text = form.txtICNo.Text = "0123";
        form.cboGender.SelectedItem = "Male";
        form.txtAddress.Text = form.txtPostcode.Text = form.txtSecurityQuestion.Text = form.txtSecurityAnswer.Text = "1";
        form.txtPosition.Text = "Driver";
        form.txtPassword.Text = "pw";
        return form;
    }

    static Staff Read(string id)
    {
        // A new context per call reads the row as stored; SingleOrDefault gives null when no staff
        // has the ID.
        using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
            return db.Staffs.SingleOrDefault(s => s.Staff_ID == id);
    }

    [Fact]
    public void NewStaffIsSavedAndCanLogIn()
    {
        frmStaffCreateNew form = Filled("NEW1");
        form.cboAvailability.SelectedItem = "Not Available";
        form.txtReasonIfNo.Text = "On leave";
        Assert.Equal(new[] { "The staff is saved." }, Ui.Click(form.btnSave));
        // An empty Staff ID shows the form was reset after the save.
        Assert.Equal("", form.txtStaffID.Text);
        Staff staff = Read("NEW1");
        Assert.Equal("Not Available", staff.Availability);
        Assert.Equal("On leave", staff.Reason_if_no);
        Assert.Null(staff.Resigned_Date);
        Ui.Login("NEW1", "pw");
    }

    [Fact]
    public void NewStaffRefusesEmptyFieldMissingReasonAndDuplicateId()
    {
        frmStaffCreateNew form = Filled("DUP1");
        form.txtName.Text = "";
        Assert.Equal(new[] { "Please fill in every field." }, Ui.Click(form.btnSave));
        form.txtName.Text = "Ali";
        form.cboAvailability.SelectedItem = "Not Available";
        // Filled leaves txtReasonIfNo empty, so "Not Available" without a reason is refused like
        // an empty field.
        Assert.Equal(new[] { "Please fill in every field." }, Ui.Click(form.btnSave));
        // Neither refused save stored a row.
        Assert.Null(Read("DUP1"));
        form.txtStaffID.Text = "ST001";
        form.cboAvailability.SelectedItem = "Available";
        Assert.Equal(new[] { "This Staff ID already exists." }, Ui.Click(form.btnSave));
        // ST001 keeps its name "Admin", so the duplicate ID did not overwrite it.
        Assert.Equal("Admin", Read("ST001").Name);
    }

    [Fact]
    public void SearchFindsPartOfIdOrNameAndUpdateChangesTheStaff()
    {
        Ui.NewStaff("UPD1", "pw");
        frmStaffSearch search = Ui.Forms.frmStaffSearch;
        search.Show();
        // "ame UPD" matches the middle of the name "Name UPD1", and "PD1" below matches the middle
        // of the ID.
        search.txtSearch.Text = "ame UPD";
        search.btnSearch.PerformClick();
        Assert.Equal(new object[] { "UPD1" }, Ui.Column(search.dgvStaff, "Staff_ID"));
        search.txtSearch.Text = "PD1";
        search.btnSearch.PerformClick();
        Assert.Equal(new object[] { "UPD1" }, Ui.Column(search.dgvStaff, "Staff_ID"));
        search.btnUpdate.PerformClick();
        frmStaffUpdate update = Ui.Forms.frmStaffUpdate;
        Assert.True(update.txtStaffID.ReadOnly && update.txtName.Text == "Name UPD1" && !update.dtpResignedDate.Checked);
        update.txtPosition.Text = "Inspector";
        update.dtpResignedDate.Value = new DateTime(2026, 11, 30);
        update.dtpResignedDate.Checked = true;
        update.txtReasonIfAny.Text = "Moved";
        Assert.Equal(new[] { "The staff is saved." }, Ui.Click(update.btnSave));
        // The grid shows the new position and resigned date without another search.
        Assert.Equal(new object[] { "Inspector" }, Ui.Column(search.dgvStaff, "Position"));
        Assert.Equal(new object[] { new DateTime(2026, 11, 30) }, Ui.Column(search.dgvStaff, "Resigned_Date"));
        Assert.Equal("Moved", Read("UPD1").Reason_if_any);
    }
}

/*
 * Checks the bus forms through their controls and reads the Bus table directly to see what was
 * saved. Filled shows the shared new-bus form and fills it with an ID, a plate built from that ID
 * and a seat count.
 */
using System.Data;
using AssignmentCombine;
using Xunit;

public class BusTests : FormTest
{
    static frmBusCreateNew Filled(string id, string seats)
    {
        frmBusCreateNew form = Ui.Forms.frmBusCreateNew;
        form.Show();
        form.txtBusID.Text = id;
        form.txtPlateNo.Text = "WXY " + id;
        form.txtSeats.Text = seats;
        return form;
    }

    static DataTable Read(string id)
    {
        using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
            return db.Query("SELECT * FROM Bus WHERE Bus_ID = {0}", id);
    }

    [Fact]
    public void BusMenuOpensNewBusAndRecordsAndCloses()
    {
        frmBusMainMenu menu = Ui.Forms.frmBusMainMenu;
        menu.Show();
        menu.btnNewBus.PerformClick();
        menu.btnBusRecord.PerformClick();
        Assert.True(Ui.Forms.frmBusCreateNew.Visible && Ui.Forms.frmBusRecord.Visible);
        menu.btnBack.PerformClick();
        Assert.True(menu.IsDisposed);
    }

    [Fact]
    public void NewBusIsSavedAndClearedOrRefusedForBadSeatsOrDuplicateId()
    {
        frmBusCreateNew form = Filled("BUS1", "44");
        Assert.Equal(new[] { "The bus is saved." }, Ui.Click(form.btnSave));
        // A successful save clears the form, so the next Filled call starts from empty fields.
        Assert.Equal("", form.txtBusID.Text);
        Assert.Equal(44, Read("BUS1").Rows[0]["Seats"]);
        // Zero and non-numeric text get the same refusal, and BUS2 is never written.
        foreach (string seats in new[] { "0", "ten" })
        {
            Filled("BUS2", seats);
            Assert.Equal(new[] { "The number of seats must be a positive whole number." }, Ui.Click(form.btnSave));
        }
        Assert.Equal(0, Read("BUS2").Rows.Count);
        // A duplicate ID is refused without overwriting anything: BUS1 keeps 44 seats, not 30.
        Filled("BUS1", "30");
        Assert.Equal(new[] { "This Bus ID already exists." }, Ui.Click(form.btnSave));
        Assert.Equal(44, Read("BUS1").Rows[0]["Seats"]);
    }

    [Fact]
    public void RecordsShowEveryBusAndUpdateChangesOne()
    {
        Ui.Click(Filled("BUS3", "40").btnSave);
        Ui.Click(Filled("BUS4", "20").btnSave);
        frmBusRecord records = Ui.Forms.frmBusRecord;
        records.Show();
        Assert.Contains("BUS3", Ui.Column(records.dgvBus, "Bus_ID"));
        Ui.Choose(records.dgvBus, "Bus_ID", "BUS4");
        records.btnUpdate.PerformClick();
        frmBusUpdate update = Ui.Forms.frmBusUpdate;
        // The update form opens with the ID locked and the chosen bus's 20 seats loaded.
        Assert.True(update.txtBusID.ReadOnly && update.txtSeats.Text == "20");
        update.cboAvailability.SelectedItem = "Not Available";
        update.txtReasonIfNo.Text = "Engine repair";
        Assert.Equal(new[] { "The bus is saved." }, Ui.Click(update.btnSave));
        // Choosing the row again shows the saved reason, so the save also refreshed the record
        // grid.
        Ui.Choose(records.dgvBus, "Bus_ID", "BUS4");
        Assert.Equal("Engine repair", records.dgvBus.CurrentRow.Cells["Reason_if_no"].Value);
    }
}

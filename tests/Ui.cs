using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AssignmentCombine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Clears every default form after each test, through the setters that My.Forms gives for it.
/// </summary>
public abstract class FormTest : IDisposable
{
    public void Dispose()
    {
        foreach (PropertyInfo form in typeof(AssignmentCombine.My.MyProject.MyForms).GetProperties())
            form.SetValue(Ui.Forms, null);
    }
}

/// <summary>
/// Drives the forms as a user would, on the test's own thread and so with its own My.Forms.
/// </summary>
static class Ui
{
    internal static AssignmentCombine.My.MyProject.MyForms Forms
    {
        get { return AssignmentCombine.My.MyProject.Forms; }
    }

    /// <summary>
    /// Runs the action and closes each MessageBox that it shows; returns their messages.
    /// </summary>
    internal static List<string> Messages(Action action)
    {
        List<string> messages = new List<string>();
        using (Timer timer = new Timer { Interval = 50 })
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            action();
        }
        return messages;
    }

    internal static List<string> Click(Button button)
    {
        return Messages(button.PerformClick);
    }

    /// <summary>
    /// Logs in through frmLogin; the seeded staff by default.
    /// </summary>
    internal static void Login(string id = "ST001", string password = "admin123")
    {
        Forms.frmLogin.Show();
        Forms.frmLogin.txtStaffID.Text = id;
        Forms.frmLogin.txtPassword.Text = password;
        Assert.Empty(Click(Forms.frmLogin.btnLogin));
    }

    /// <summary>
    /// Adds a staff with a password straight to the database, for tests of other jobs.
    /// </summary>
    internal static void NewStaff(string id, string password)
    {
        using (DataAccessLayerDataContext db = new DataAccessLayerDataContext())
        {
            db.Staffs.InsertOnSubmit(new Staff { Staff_ID = id, Name = "Name " + id, Hp_no = "0", IC_no = "0", Gender = "Female", Address = "A", Postcode = "1", Position = "Driver", Availability = "Available", Hired_Date = DateTime.Today, Security_question = "Pet?", Security_answer = "cat" });
            db.SubmitChanges();
            db.ExecuteCommand("INSERT INTO Staff_Password VALUES ({0}, {1})", id, password);
        }
    }

    internal static void Choose(DataGridView grid, string column, object value)
    {
        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[column].Value.Equals(value)).Cells[column];
    }

    internal static List<object> Column(DataGridView grid, string column)
    {
        return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value).ToList();
    }
}

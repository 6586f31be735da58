using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AssignmentCombine
{
    /// <summary>
    /// Lays out the controls that the forms build in code: each input on a row of its own beside its
    /// label, buttons side by side, and the form grows to hold them.
    /// </summary>
    internal static class FormControls
    {
        internal static T Add<T>(this Form form, string label, T control) where T : Control
        {
            Control last = form.Controls.Count == 0 ? null : form.Controls[form.Controls.Count - 1];
            if (control is Button && last is Button)
            {
                control.Location = new Point(last.Right + 6, last.Top);
            }
            else
            {
                int top = last == null ? 12 : last.Bottom + 8;
                if (label != null)
                {
                    form.Controls.Add(new Label { Text = label, AutoSize = true, Location = new Point(12, top + 3) });
                }
                control.Location = new Point(label == null ? 12 : 160, top);
            }
            form.Controls.Add(control);
            form.ClientSize = new Size(Math.Max(form.ClientSize.Width, control.Right + 12), control.Bottom + 12);
            return control;
        }

        internal static Button Button(this Form form, string text, EventHandler click)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            return form.Add(null, button);
        }

        internal static DataGridView Grid(this Form form)
        {
            return form.Add(null, new DataGridView { Size = new Size(700, 240), ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect });
        }

        /// <summary>
        /// Adds the Available or Not Available choice and the reason beside it, which is open, and
        /// so required, only for Not Available.
        /// </summary>
        internal static void Availability(this Form form, ComboBox availability, TextBox reason)
        {
            availability.DropDownStyle = ComboBoxStyle.DropDownList;
            availability.Items.AddRange(new object[] { "Available", "Not Available" });
            availability.SelectedIndexChanged += (sender, e) => reason.Enabled = availability.SelectedIndex == 1;
            form.Add("Availability", availability);
            form.Add("Reason if not available", reason);
            availability.SelectedIndex = 0;
        }

        /// <summary>
        /// Tells in a MessageBox when an open input is empty.
        /// </summary>
        internal static bool Missing(params Control[] inputs)
        {
            if (inputs.All(input => !input.Enabled || input.Text.Trim() != ""))
            {
                return false;
            }
            MessageBox.Show("Please fill in every field.");
            return true;
        }

        /// <summary>
        /// Finds the staff whose ID is typed in the box, or tells that there is none.
        /// </summary>
        internal static Staff FindStaff(DataAccessLayerDataContext db, TextBox staffID)
        {
            string id = staffID.Text.Trim();
            Staff staff = db.Staffs.SingleOrDefault(s => s.Staff_ID == id);
            if (staff == null)
            {
                MessageBox.Show("Staff ID not found.");
            }
            return staff;
        }

        internal static void Clear(this Form form)
        {
            foreach (TextBox box in form.Controls.OfType<TextBox>())
            {
                box.Clear();
            }
        }
    }
}

/*
 * Menu for the bus module. Its buttons open the new-bus and bus-record forms, and Back closes only
 * this menu.
 */
using System.Windows.Forms;

namespace AssignmentCombine
{
    public class frmBusMainMenu : Form
    {
        internal Button btnNewBus, btnBusRecord, btnBack;

        public frmBusMainMenu()
        {
            Text = "Buses";
            btnNewBus = this.Button("New Bus", (sender, e) => My.MyProject.Forms.frmBusCreateNew.Show());
            btnBusRecord = this.Button("Bus Records", (sender, e) => My.MyProject.Forms.frmBusRecord.Show());
            btnBack = this.Button("Back", (sender, e) => Close());
        }
    }
}

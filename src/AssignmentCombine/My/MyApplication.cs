/*
 * Starts the Windows Forms application. Main fixes the text-rendering default and then runs the
 * per-thread MyApplication from MyProject.Application. Its Startup event calls
 * MyApplication_Startup, which stores a data folder in the AppDomain before the main form is
 * created.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
namespace AssignmentCombine.My
{
    /// <summary>
    /// Represents the application model for the Application.
    /// </summary>
    internal partial class MyApplication
    {
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [STAThread()]
        internal static void Main(string[] Args)
        {
            try
            {
                // This has to run before any window is created, because WinForms throws
                // InvalidOperationException once a control exists.
                global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase.UseCompatibleTextRendering);
            }
            finally
            {
                // This designer generated try-finally block is for debug support and should not be changed.
            }
            global::AssignmentCombine.My.MyProject.Application.Run(Args);
        }

        private void MyApplication_Startup(object sender, Microsoft.VisualBasic.ApplicationServices.StartupEventArgs e)
        {
            // Removes every bin\Debug\ segment, so a Debug build folder maps back to its project
            // folder. Any other base directory, such as a bin\Release\ folder, is kept unchanged
            // because Replace matches only that exact text.
            string dataDirectory = System.AppDomain.CurrentDomain.BaseDirectory.Replace(@"bin\Debug\", "");
            System.AppDomain.CurrentDomain.SetData("DataDirectory", dataDirectory);
        }
    }
}

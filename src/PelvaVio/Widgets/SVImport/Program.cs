using System;
using System.Windows.Forms;

namespace PelvaVio.Widgets.SVImport
{
    /// <summary>
    /// Application entry point. Any exception escaping the main form is shown, and the process
    /// exits with code 1.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                Application.Run(new Form1());
            }
            catch (Exception ex)
            {
                PelvaVio.Widgets.Forms.ErrorMessages.Show(ex);
                Environment.ExitCode = 1;
            }
        }
    }
}

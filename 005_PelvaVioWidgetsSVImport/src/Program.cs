using System;
using System.Windows.Forms;

namespace PelvaVio.Widgets.SVImport
{
    /// <summary>
    /// Application entry point. Any exception escaping the main form is swallowed and the process
    /// exits with no message.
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
            catch (Exception)
            {
            }
        }
    }
}

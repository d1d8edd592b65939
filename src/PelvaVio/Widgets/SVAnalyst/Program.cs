#region

using System;
using System.Windows.Forms;

#endregion

namespace PelvaVio.Widgets.SVAnalyst {

    internal static class Program {
        /// <summary>
        ///   The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main() {
            // These must run before the first window is created, or WinForms throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());

        }
    }

}

using System;
using System.Windows.Forms;

namespace Planet_Tracker
{
    /// <summary>
    /// Sets up visual styles and GDI+ text rendering before any form is created, then runs the main
    /// form until it closes.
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
            Application.Run(new MainGUI());
        }
    }
}

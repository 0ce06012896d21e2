using System;
using System.Windows.Forms;

namespace RalriRel
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // Closing the sign-in form ends the message loop and the application.
            Application.Run(new Forms.Login());
        }
    }
}

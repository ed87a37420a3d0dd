using System;
using System.Windows.Forms;

namespace USB_2000_Utility
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both settings must be applied before the first window is created.
            // SetCompatibleTextRenderingDefault throws otherwise.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormUSB2000Utility());
        }
    }
}

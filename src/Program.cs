using System;
using System.Windows.Forms;

namespace ReadCsv_Report1
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. Starts with the home window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}

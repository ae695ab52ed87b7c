using System;
using System.Windows.Forms;

namespace alneMex
{
    static class Program
    {
        /// <summary>
        /// Starts the loader, which waits for a touch controller and opens its tool.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmVersionChecker());
        }
    }
}

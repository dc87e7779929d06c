using System;
using System.Windows.Forms;
using NewsGrabber.Forms;

namespace NewsGrabber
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
            Application.Run(new frmMain());
        }

    }
}

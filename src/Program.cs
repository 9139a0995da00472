/*
 * Starts the Windows Forms application on a single-threaded apartment thread and runs MainForm
 * until its window closes.
 */
using System;
using System.Windows.Forms;

namespace SaveMyProject
{
    static class Program
    {
        /// <summary>
        /// Application entry point
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}

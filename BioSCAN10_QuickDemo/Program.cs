/*
 * Starts the Windows Forms application on a single-threaded apartment thread and runs the scanner
 * demo form until it closes.
 */
using System;
using System.Windows.Forms;

namespace BioSCAN10_QuickDemo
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
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmBioSCAN10_QuickDemo());
        }
    }
}

/*
 * Starts the application on a single-threaded apartment thread, turns on visual styles and runs
 * the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace BioSCAN10_Sample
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
            Application.Run(new BioSCAN10_CsExampleMainForm());
        }
    }
}

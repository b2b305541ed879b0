using System;
using System.Windows.Forms;

namespace BlindSoftware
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
            // Closing Form1 ends Run, and with it the process, once its closing clip has played.
            Application.Run(new Form1());
        }
    }
}

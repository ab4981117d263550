using System;
using System.Windows.Forms;

namespace FO2CustomMusicMod
{
    static class Program
        {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
            {
            // Must run before the first form is created for visual styles and text rendering to
            // apply.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
            }
        }
}

using System;
using System.Windows.Forms;

namespace Obmevex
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
            // The application exits once this form closes, which each menu action does last.
            Application.Run(new MainMenu());
        }
    }
}

using System;
using System.Windows.Forms;
using GarmeNix.UserInterface.AppWindow;

namespace GarmeNix
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. The data files are read relative to the
        /// current directory, so the program is started from its own folder.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWindow());
        }
    }
}

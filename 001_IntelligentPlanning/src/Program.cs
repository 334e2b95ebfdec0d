/*
 * Sets CQSSC as the current configuration before creating the main window, and keeps that window
 * in the static MainApp field for other code to reach.
 */
using System;
using System.Windows.Forms;

namespace IntelligentPlanning
{
    static class Program
    {
        public static MainApp MainApp;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppInfo.Current = new ConfigurationStatus("CQSSC");
            MainApp = new MainApp();
            Application.Run(MainApp);
        }
    }
}

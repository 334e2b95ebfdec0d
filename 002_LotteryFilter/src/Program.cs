/*
 * Starts the four-star filter with visual styles on and FourStar as its only window.
 */
using System;
using System.Windows.Forms;

namespace 四星缩水
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FourStar());
        }
    }
}

using System;
using System.Windows.Forms;
using DBToolsPlus.WinUI.Forms;

namespace DBToolsPlus
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HomepageForm());
        }
    }
}

using System;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;

namespace Welvevik.CentralSync
{
    static class Program
    {
        /// <summary>
        /// The central sync window on its own. FormMain names its server, branches and central database itself;
        /// the units and product groups it copies to the centre are read from the company database of the
        /// program's InitPrg.txt (SplashForm.PrepareStart, as Welvevik's start opens it; no login).
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (new SplashForm().PrepareStart())
                Application.Run(new FormMain());
        }
    }
}

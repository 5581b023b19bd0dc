using System;
using System.Windows.Forms;
using BastaneHesabha.WinUI.Forms;

namespace BastaneHesabha
{
    static class Program
    {
        /// <summary>
        /// The main program starts this tool as
        /// BastaneHesabha.exe &lt;db&gt; MYBOOK &lt;ten amounts&gt; (-1 -1 | &lt;end date&gt;):
        /// the database, the launch word, the ten amounts in the form's order and the end date,
        /// "-1" for none. Started any other way the tool does nothing.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length < 13 || args[1] != "MYBOOK")
            {
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HomePageForm(args[0], args[2], args[3], args[4], args[5], args[6], args[7], args[8], args[9], args[10], args[11], args[12]));
        }
    }
}

using System;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI
{
    static class Program
    {
        /// <summary>
        /// The start: the splash reads the settings and opens the server, the user picks the
        /// company database and logs in, then the main window opens with that user.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            SplashForm splash = new SplashForm();
            splash.Show();
            splash.Refresh();
            bool ready = splash.PrepareStart();
            splash.Close();
            if (!ready || !SplashForm.SelectDatabase())
                return;

            // The login is the change-user dialog with no current user: every active user may log in.
            ChangeUserForm login = new ChangeUserForm(0);
            if (login.ShowDialog() != DialogResult.OK)
                return;
            HomePageForm.CurrentUser_Data = login.User_Data;

            try
            {
                Application.Run(new HomePageForm());
            }
            catch (ObjectDisposedException)
            {
                // The window ended the program while it loaded (the lock check): under Mono the exit has
                // already closed it when the run loop shows it.
            }
        }
    }
}

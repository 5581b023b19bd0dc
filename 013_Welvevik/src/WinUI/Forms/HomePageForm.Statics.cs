using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The statics of the main window that the model layer and the screens read, so they build before
    /// the window does. HomePageForm.cs declares CurrentUser_Data, WorkingSocket and frmSecondMonitorFrom,
    /// HomePageForm.2 _solriVel, HomePageForm.2/.8/.9/.11/.12/.18 TAG_CODE and HomePageForm.18 the others:
    /// when those pieces come into the build, their declarations replace these and this file goes.
    /// </summary>
    public partial class HomePageForm
    {
        /// <summary> the user logged in; set by the start </summary>
        public static UserDATA CurrentUser_Data;
        /// <summary> edition code; set by the start </summary>
        public static string TAG_CODE;
        public static string TAG_ADMIN = "";
        public static string mySerial = "100000";
        public static bool RedayPosScaleDibal = false;
        public static System.Net.Sockets.Socket WorkingSocket;
        public static SecondMonitorForm frmSecondMonitorFrom;
        public static NewDLL.NewSolriVel _solriVel { get; set; }
    }
}

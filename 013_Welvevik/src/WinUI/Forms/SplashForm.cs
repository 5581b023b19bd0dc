namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The start's shared settings, read by the model layer and the screens. The start fills them
    /// (the company database chosen, its connection built from DataBaseDA / InitPrg.txt, the
    /// layout folder); the window itself comes with the start.
    /// </summary>
    public partial class SplashForm
    {
        /// <summary> connection string to the open company database (catalog = myDataBase) </summary>
        public static string ConStr = "";
        /// <summary> name of the open company database, e.g. welvevik1; with "_" an old fiscal year </summary>
        public static string myDataBase = "";
        /// <summary> folder of the per-user layout files, no trailing backslash </summary>
        public static string mySaveLayoutPath = "";
        /// <summary> licensed feature list; without a lock nothing is licensed </summary>
        public static string _Kit = "";
        public static string _Serial = "";
        /// <summary>
        /// rows of (serial, user id, percent): that user's sales of that serial are reported at
        /// that percent; the reports scan it up to the first row without a serial. None is given.
        /// </summary>
        public static string[,] _Serial_UserIdForDaraee_DarsadForoshList = new string[0, 3];
        /// <summary> client/server install: the server comes from InitPrg.txt </summary>
        public static bool _Network = false;
        /// <summary> connect to a remote branch server at _RemoteIp/_RemotePort </summary>
        public static bool _ShowShobeSelect = false;
        public static string _RemoteIp = "";
        public static string _RemotePort = "";
        public static string _RemoteSQLUser = "";
        public static string _RemoteSQLPass = "";
        public static string _TolidDate = "";
        public static string _LastUpdateDate = "";
        public static string _MySofwareCode = "";
        public static int _MaxCountOfSanadInAmozeshgahi;
        public static int _MaxCountOfSpeedInvoiceInAmozeshgahi;
        public static string[] _SecurityAdminMobileList = new string[0];
        public static bool UseForMaliatShowing = false;
        public static int FewWelvevik;
    }
}

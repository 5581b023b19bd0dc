using System;
using Welvevik.CentralSync.Sync;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (the branch sales dashboard's reports, after they have told the user): an error
    /// written, when toFile, through the sync's Logger into the Logs folder beside the program.
    /// </summary>
    public static class Log
    {
        public static void Error(bool toFile, string title, Exception ex)
        {
            if (toFile)
                Logger.Error(ex.ToString(), title);
        }
    }
}

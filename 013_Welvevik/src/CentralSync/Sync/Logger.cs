using System;
using System.IO;

namespace Welvevik.CentralSync.Sync
{
    /// <summary>
    /// Written from its callers: the sync screens log each branch's outcome with the criteria of the run.
    /// Lines go through ThreadSafeLogger into one file a day in the Logs folder beside the program, the
    /// folder the dashboard tells the user to look in.
    /// </summary>
    public static class Logger
    {
        static readonly object _lock = new object();
        static ThreadSafeLogger _logger;
        static DateTime _day;

        public static void Info(string message, string criteria)
        {
            Write("INFO", message, criteria);
        }

        public static void Error(string message, string criteria)
        {
            Write("ERROR", message, criteria);
        }

        static void Write(string level, string message, string criteria)
        {
            lock (_lock)
            {
                if (_logger == null || _day != DateTime.Today)
                {
                    _logger?.Dispose();
                    _day = DateTime.Today;
                    string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
                    _logger = new ThreadSafeLogger(Path.Combine(dir, "CentralSync_" + _day.ToString("yyyy-MM-dd") + ".log"));
                }
                _logger.Log(level + " | " + message + (string.IsNullOrEmpty(criteria) ? "" : " | " + criteria));
            }
        }
    }
}

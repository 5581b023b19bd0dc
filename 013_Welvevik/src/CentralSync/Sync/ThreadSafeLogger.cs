/*
 * Appends timestamped lines to one text file from any number of threads, with a single lock
 * serialising writes. The constructor creates the folder if needed, opens the file for appending
 * while others may read it, and logs a start marker. Dispose logs a close marker and releases the
 * file.
 */
using System;
using System.IO;

namespace Welvevik.CentralSync.Sync
{
    public class ThreadSafeLogger : IDisposable
    {
        private readonly object _lock = new object();
        private readonly StreamWriter _writer;

        public string FilePath { get; }

        public ThreadSafeLogger(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath))
                throw new ArgumentException("مسیر فایل نمی تواند خالی باشد", nameof(filePath));

            FilePath = filePath;

            var dir = Path.GetDirectoryName(filePath);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                Directory.CreateDirectory(dir);

            // AutoFlush writes each line through at once, so the file stays current even if
            // Dispose never runs.
            _writer = new StreamWriter(new FileStream(filePath, FileMode.Append, FileAccess.Write, FileShare.Read))
            {
                AutoFlush = true
            };

            Log($"--- Log started at {DateTime.Now:yyyy-MM-dd HH:mm:ss} ---");
        }

        public void Log(string message)
        {
            if (message == null)
                message = "";
            // The timestamp is taken outside the lock, so under contention lines can appear
            // slightly out of time order.
            var line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} | {message}";

            lock (_lock)
            {
                try
                {
                    _writer.WriteLine(line);
                }
                catch
                {
                    // اگر مشکلی در نوشتن فایل شد، خیلی مهم نیست
                }
            }
        }

        public void Dispose()
        {
            // Log takes the same lock again; Monitor locks are re-entrant on one thread, so this
            // does not deadlock.
            lock (_lock)
            {
                try
                {
                    Log($"--- Log closed at {DateTime.Now:yyyy-MM-dd HH:mm:ss} ---");
                    _writer?.Flush();
                    _writer?.Close();
                    _writer?.Dispose();
                }
                catch (Exception)
                {
                    throw;
                }

            }
        }
    }
}

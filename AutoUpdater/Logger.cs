/*
 * Writes the updater's diagnostic lines to a log file in the program folder, letting one writer in
 * at a time and swallowing every failure so that logging cannot stop the update.
 */
using System;
using System.IO;

namespace AutoUpdater
{
    public static class Logger
    {
        /// <summary>
        /// Shared by all callers, so appends from different threads do not interleave within the
        /// file.
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// Appends a timestamped line to logs/AutoUpdater.log beside the program.
        /// </summary>
        public static void Log(string message)
        {
            try
            {
                lock (_lock)
                {
                    var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs");
                    Directory.CreateDirectory(folder);
                    // Each line is the local date and 24-hour time to the second, a space, the
                    // message and a newline.
                    File.AppendAllText(Path.Combine(folder, "AutoUpdater.log"), string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, message, Environment.NewLine));
                }
            }
            catch
            {
            }
        }
    }
}

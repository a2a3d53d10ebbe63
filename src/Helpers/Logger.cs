/*
 * Appends INFO and ERROR lines to the log file in the program's base directory, each prefixed with
 * a local timestamp to the millisecond. A shared lock stops lines from concurrent threads in this
 * process from interleaving, and each write opens and closes the file again.
 */
using System;
using System.IO;

namespace IxviRo.Helpers {

    /// <summary>
    /// Appends timestamped lines to IxviRo.log beside the program.
    /// </summary>
    public static class Logger {

        private static readonly object _lock = new object();
        private static readonly string _path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IxviRo.log");

        public static void Info(string Message) {
            Write("INFO  " + Message);
        }

        public static void Error(Exception Exception) {
            Write("ERROR " + Exception);
        }

        private static void Write(string Line) {
            lock(_lock)
                File.AppendAllText(_path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + Line + Environment.NewLine);
        }
    }
}

/*
 * Appends timestamped lines to files in a log folder under the program's base directory;
 * WriteError sends a title and message, on two lines, to error.log.
 */
using System;
using System.IO;

namespace zennerex.Core.Helper
{
    /// <summary>
    /// 错误日志：写入程序目录下 log\
    /// </summary>
    public class LogHelper
    {
        private static readonly object locker = new object();

        public static void WriteError(string title, string message)
        {
            WriteLine("error.log", title + "\r\n" + message);
        }

        internal static void WriteLine(string fileName, string message)
        {
            // Every failure, even creating the folder, is swallowed, so logging never throws; the
            // lock stops threads here from appending at once.
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
                Directory.CreateDirectory(dir);
                lock (locker)
                {
                    File.AppendAllText(Path.Combine(dir, fileName), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + "\r\n");
                }
            }
            catch (Exception)
            {
            }
        }
    }
}

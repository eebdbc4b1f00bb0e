using System;
using System.IO;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// Appends entries to Log\yyyy-MM-dd.log beside the program.
    /// </summary>
    public static class LogHelper
    {
        private static readonly object LockObj = new object();

        /// <summary>
        /// Takes an object so it can be a ParameterizedThreadStart.
        /// </summary>
        public static void WriteLog(object content)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            lock (LockObj)
            {
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                    DateTime.Now.ToString("HH:mm:ss.fff") + "  " + content + Environment.NewLine);
            }
        }
    }
}

/*
 * Appends timestamped messages to one log file per day, named from the current short date, inside
 * a folder kept in static state shared by all callers. The constructor only resets that state; Log
 * works out the file name again on every call.
 */
using System;
using System.IO;

namespace DrabeNix.Messenger
{
    public class Logger
    {
        private static string mLogPath;
        private static string mLogName;

        public Logger()
        {
            mLogPath = "";
            // Log overwrites this on its next call, using the short date format instead.
            mLogName = DateTime.Today.ToLongDateString() + ".log";
        }

        public static string LogPath
        {
            set
            {
                mLogPath = value;
            }
            get
            {
                return mLogPath;
            }
        }

        public static string LogName
        {
            get
            {
                return mLogName;
            }
        }

        /// <summary>
        /// 将错误讯息输入错误日志文件，并记录当前时间
        /// </summary>
        /// <param name="p_strMessage">要写入LOG文件的讯息</param>
        public static bool Log(string p_strMessage)
        {
            DateTime _time = DateTime.Now;

            // Slashes and backslashes in the culture's short date become hyphens, so the date
            // forms a single file name rather than nested folders.
            mLogName = _time.ToShortDateString().Replace('/', '-').Replace('\\', '-') + ".log";
            // Plain concatenation: the folder needs a trailing separator, and an empty or unset
            // folder gives a path relative to the working directory.
            string _strLog = mLogPath + mLogName;

            if (!File.Exists(_strLog))
            {
                try
                {
                    File.Create(_strLog).Close();
                }
                catch
                {
                    // A failure to create the file is reported only as false; the exception is
                    // swallowed.
                    return false;
                }
            }

            try
            {
                using (StreamWriter _sw = File.AppendText(_strLog))
                {
                    // Each entry is one line, with the short time in brackets followed directly by
                    // the message.
                    _sw.WriteLine("[{0}]{1}", _time.ToShortTimeString(), p_strMessage);
                    _sw.Flush();
                    _sw.Close();
                }
            }
            catch
            {
                // Write errors are also swallowed and turned into false.
                return false;
            }
            return true;
        }
    }
}

/*
 * NewFolder supplies a unique empty temp folder for each test. The tests point the static
 * Logger.LogPath at that folder before logging. They check that two calls append two "[time]text"
 * lines to a file named after today's date. They also check that logging into a folder that does
 * not exist returns false.
 */
using System;
using System.IO;
using Xunit;

namespace DrabeNix.Messenger.Tests
{
    public class LoggerTests
    {
        /// <summary>
        /// 新建一个空的临时文件夹，路径以分隔符结尾
        /// </summary>
        internal static string NewFolder()
        {
            // The "N" format gives 32 hex digits without hyphens. The trailing separator is needed
            // because Logger joins path and name by concatenation.
            string _strFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(_strFolder);
            return _strFolder;
        }

        [Fact]
        public void Log_AppendsTimedLinesToTodaysFile()
        {
            string _strFolder = NewFolder();
            Logger.LogPath = _strFolder;
            // Times are taken before and after logging, so a minute rollover between the calls
            // still matches one of the two.
            string _strBefore = DateTime.Now.ToShortTimeString();

            Assert.True(Logger.Log("first"));
            Assert.True(Logger.Log("second"));

            string _strAfter = DateTime.Now.ToShortTimeString();
            // Slashes in the short date become hyphens, since '/' cannot appear in a file name.
            Assert.Equal(DateTime.Today.ToShortDateString().Replace('/', '-') + ".log", Logger.LogName);
            string[] _lines = File.ReadAllLines(_strFolder + Logger.LogName);
            // Exactly two lines shows the file started empty and each call appended one line.
            Assert.Equal(2, _lines.Length);
            Assert.Contains(_lines[0], new[] { "[" + _strBefore + "]first", "[" + _strAfter + "]first" });
            Assert.Contains(_lines[1], new[] { "[" + _strBefore + "]second", "[" + _strAfter + "]second" });
        }

        [Fact]
        public void Log_ReturnsFalseWhenFolderIsMissing()
        {
            // The missing subfolder is never created, so the write has nowhere to go.
            Logger.LogPath = NewFolder() + "missing" + Path.DirectorySeparatorChar;

            Assert.False(Logger.Log("lost"));
        }
    }
}

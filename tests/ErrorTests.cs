/*
 * Builds an Error holding code 28, ENOSPC and "Disk full". It checks that logging, with a folder
 * or into the current directory, returns true and leaves a final line ending in "]Disk full". It
 * also checks that both Show overloads open a dialog captioned 错误 with the Error icon and a single
 * OK button.
 */
using System;
using System.IO;
using Xunit;

namespace DrabeNix.Messenger.Tests
{
    public class ErrorTests
    {
        private static Error NewError()
        {
            return new Error { LastErrorCode = 28, LastErrorName = "ENOSPC", LastErrorMessage = "Disk full" };
        }

        [Fact]
        public void LogWithPath_WritesHeldMessageUnderThatPath()
        {
            string _strFolder = LoggerTests.NewFolder();

            Assert.True(NewError().Log(_strFolder));

            // The "]" closes the time stamp that precedes each logged message.
            Assert.EndsWith("]Disk full", File.ReadAllText(_strFolder + Logger.LogName).TrimEnd());
        }

        [Fact]
        public void Log_WritesIntoCurrentDirectory()
        {
            string _strFolder = LoggerTests.NewFolder();
            string _strCurrent = Environment.CurrentDirectory;
            Environment.CurrentDirectory = _strFolder;
            // The working directory is restored in finally so later tests are not run from the
            // temp folder.
            try
            {
                Assert.True(NewError().Log());
            }
            finally
            {
                Environment.CurrentDirectory = _strCurrent;
            }

            // Without a path the log path stays empty, so the file lands relative to the current
            // directory and is read back through the folder.
            Assert.Equal("", Logger.LogPath);
            Assert.EndsWith("]Disk full", File.ReadAllText(_strFolder + Logger.LogName).TrimEnd());
        }

        [Fact]
        public void Show_OpensErrorDialogWithMessage()
        {
            // The expected string follows Dialog.Answer's caption|message|icon|buttons format.
            Assert.Equal("错误|Disk full|Error|OK", Dialog.Answer("OK", () => NewError().Show()));
            Assert.Equal("错误|Network down|Error|OK", Dialog.Answer("OK", () => Error.Show("Network down")));
        }
    }
}

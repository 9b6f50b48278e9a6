/*
 * Checks for two arguments, then fills an Error with a fixed code, a fixed name and the given
 * message. It logs that error into the given folder and prints the result with the log file path.
 * It then shows the error dialog and two question dialogs, printing each answer. The program exits
 * with 1 when an argument is missing and 0 otherwise.
 */
using System;
using System.Windows.Forms;

namespace DrabeNix.Messenger.Example
{
    /// <summary>
    /// 示例程序：记录并显示一个错误，再提出两个问题
    /// </summary>
    public class Program
    {
        /// <summary>
        /// 程序入口
        /// </summary>
        /// <param name="p_args">错误讯息、日志路径（以目录分隔符结尾）</param>
        [STAThread]
        public static int Main(string[] p_args)
        {
            // The log folder is used as a prefix to the file name, so it must end with a directory
            // separator.
            if (p_args.Length < 2)
            {
                Console.WriteLine("usage: DrabeNix.Messenger.Example.exe <error message> <log folder ending with a separator>");
                return 1;
            }

            Error _error = new Error();
            _error.LastErrorCode = 1;
            _error.LastErrorName = "ExampleError";
            _error.LastErrorMessage = p_args[0];

            bool _bLogged = _error.Log(p_args[1]);
            // The printed path comes from Logger's static properties, read after the log call.
            Console.WriteLine("logged: {0} ({1})", _bLogged, Logger.LogPath + Logger.LogName);
            _error.Show();

            DialogResult _answer = MsgBox.ShowQuestion("Show an information dialog?");
            // Only a Yes answer leads to the extra information dialog.
            if (_answer == DialogResult.Yes)
            {
                MsgBox.ShowMessage("You answered Yes.");
            }
            Console.WriteLine("question: {0}", _answer);
            // The answer is printed as its DialogResult name, such as Cancel.
            Console.WriteLine("question with cancel: {0}", MsgBox.ShowQuestionCancel("Yes, No or Cancel?"));
            return 0;
        }
    }
}

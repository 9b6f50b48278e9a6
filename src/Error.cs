/*
 * Holds the code, name and message of the last error and sends the message either to a modal error
 * box through MsgBox or to the daily log file through Logger. Only the message is shown or logged;
 * the code and name are stored here but none of these methods reads them.
 */
namespace DrabeNix.Messenger
{
    public class Error
    {
        /// <summary>
        /// 错误代码
        /// </summary>
        private int m_iLastErrorCode;

        /// <summary>
        /// 错误名称
        /// </summary>
        private string m_strLastErrorName;

        /// <summary>
        /// 错误信息
        /// </summary>
        private string m_strLastErrorMessage;

        /// <summary>
        /// 错误代码
        /// </summary>
        public int LastErrorCode
        {
            set
            {
                if (m_iLastErrorCode != value)
                {
                    m_iLastErrorCode = value;
                }
            }
            get
            {
                return m_iLastErrorCode;
            }
        }
        /// <summary>
        /// 错误名称
        /// </summary>
        public string LastErrorName
        {
            set
            {
                if (m_strLastErrorName != value)
                {
                    m_strLastErrorName = value;
                }
            }
            get
            {
                return m_strLastErrorName;
            }
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string LastErrorMessage
        {
            set
            {
                if (m_strLastErrorMessage != value)
                {
                    m_strLastErrorMessage = value;
                }
            }
            get
            {
                return m_strLastErrorMessage;
            }
        }

        /// <summary>
        /// 显示错误信息
        /// </summary>
        public void Show()
        {
            // Shows whatever message was last assigned; if no message was ever set, the field is
            // still null.
            MsgBox.ShowError(m_strLastErrorMessage);
        }
        /// <summary>
        /// 记录错误日志
        /// </summary>
        public bool Log()
        {
            // An empty path makes Logger use the bare file name, so the log lands in the process's
            // current working directory.
            return Log("");
        }
        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="p_strLogPath">日志记录路径</param>
        public bool Log(string p_strLogPath)
        {
            // LogPath is static, so this changes the folder for every later Logger.Log call in the
            // process, not just this one; it is joined to the file name with no separator, so a
            // folder must end with one, e.g. "logs\" gives "logs\<date>.log".
            Logger.LogPath = p_strLogPath;
            // Passes on Logger's result: false when creating or writing the file failed, otherwise
            // true.
            return Logger.Log(m_strLastErrorMessage);
        }

        /// <summary>
        /// 错误讯息显示
        /// </summary>
        /// <param name="p_strMsg">错误讯息</param>
        public static void Show(string p_strMsg)
        {
            // Static form of Show for a message not held in any Error instance.
            MsgBox.ShowError(p_strMsg);
        }
    }
}

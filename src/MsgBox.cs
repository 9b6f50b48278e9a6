/*
 * Thin static wrappers over the Windows Forms MessageBox that fix the caption, buttons and icon
 * for error, information and confirmation dialogs. Each call blocks until the user closes the box.
 */
using System.Windows.Forms;

namespace DrabeNix.Messenger
{
    public class MsgBox
    {
        /// <summary>
        /// 错误讯息显示
        /// </summary>
        /// <param name="p_strError">错误讯息</param>
        public static void ShowError(string p_strError)
        {
            // The caption means "Error", and only an OK button is offered, so the result is
            // discarded.
            MessageBox.Show(p_strError, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 讯息显示
        /// </summary>
        /// <param name="p_strMessage">讯息</param>
        public static void ShowMessage(string p_strMessage)
        {
            // The caption means "Notice", with an information icon.
            MessageBox.Show(p_strMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 提示讯息显示
        /// </summary>
        /// <param name="p_strQuestion">提示讯息</param>
        /// <returns>按钮选择结果</returns>
        public static DialogResult ShowQuestion(string p_strQuestion)
        {
            // Returns DialogResult.Yes or DialogResult.No for the caller to branch on, under a
            // caption meaning "Confirm".
            return MessageBox.Show(p_strQuestion, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        /// <summary>
        /// 提示讯息显示
        /// </summary>
        /// <param name="p_strQuestion">提示讯息</param>
        /// <returns>按钮选择结果</returns>
        public static DialogResult ShowQuestionCancel(string p_strQuestion)
        {
            // Adds DialogResult.Cancel, which is also returned when the user closes the box or
            // presses Esc.
            return MessageBox.Show(p_strQuestion, "确认", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }
    }
}

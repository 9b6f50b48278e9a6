/*
 * Drives a modal message box from inside a test. A WinForms timer fires 200 ms after p_call has
 * opened the blocking dialog. It reads the newest open form's caption, two private fields and its
 * button labels into one "|"-joined string. It then clicks the named button, so the dialog closes
 * and p_call returns. The tick can only run while the dialog's message loop is pumping.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DrabeNix.Messenger.Tests
{
    internal static class Dialog
    {
        /// <summary>
        /// 执行弹出对话框的调用，按下指定按钮，返回"标题|讯息|图标|按钮"
        /// （Mono 的 MessageBox 把讯息和图标存在私有字段 msgbox_text、alert_type 中）
        /// </summary>
        public static string Answer(string p_strButton, Action p_call)
        {
            string _strSeen = null;
            using (Timer _timer = new Timer { Interval = 200 })
            {
                _timer.Tick += (s, e) =>
                {
                    // The timer is stopped first so the handler runs only once per call.
                    _timer.Stop();
                    // The form opened last is taken to be the dialog.
                    Form _form = Application.OpenForms[Application.OpenForms.Count - 1];
                    Button[] _buttons = _form.Controls.OfType<Button>().ToArray();
                    _strSeen = string.Join("|", _form.Text, Field(_form, "msgbox_text"), Field(_form, "alert_type"),
                        string.Join(" ", _buttons.Select(_b => _b.Text)));
                    // First throws when no button carries the requested text.
                    _buttons.First(_b => _b.Text == p_strButton).PerformClick();
                };
                _timer.Start();
                p_call();
            }
            // This stays null if p_call returned before the timer ticked, because the timer is
            // disposed with the using block.
            return _strSeen;
        }

        private static object Field(Form p_form, string p_strName)
        {
            return p_form.GetType().GetField(p_strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p_form);
        }
    }
}

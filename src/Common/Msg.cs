/*
 * Wraps MessageBox calls in static helpers, so callers get a yes/no confirmation as a bool and can
 * show a warning, error or information dialog in one call. Both exception overloads reduce the
 * exception to text and pass it to Warning, so every exception dialog uses Warning's caption and
 * icon.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace QuaviNex.Common
{
    public class Msg
    {
        /// <summary>
        /// 询问提示框
        /// </summary>
        /// <param name="msg">询问信息</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AskQuestion(string msg)
        {
            // Button2 is the default, so pressing Enter answers No, and the method returns true
            // only when the user actively picks Yes.
            DialogResult dr = MessageBox.Show(msg, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            return (dr == DialogResult.Yes);
        }
         
        /// <summary>
        /// 显示错误信息框
        /// </summary>
        /// <param name="e">要显示的异常数据</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowException(Exception e)
        {
            var textMsg = e.Message;

            var innerMsg = string.Empty;
            // Only one level of nesting is shown. For an exception with message "A" whose inner
            // exception says "B", the text is "A\nB", and any deeper inner exception is dropped.
            if (e.InnerException != null)
            {
                innerMsg = e.InnerException.Message;
                textMsg = textMsg + "\n" + innerMsg;
            }
            Warning(textMsg);
        }

        /// <summary>
        /// 显示错误信息框
        /// </summary>
        /// <param name="ex">要显示的异常数据</param>
        /// <param name="customMessage">自定义的异常信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowException(Exception ex, string customMessage)
        {
            // A CustomException shows its own message plus its inner one, and the custom text is
            // ignored. Any other exception shows customMessage unless that is exactly the empty
            // string, and then falls back to the exception's own message.
            if (ex is CustomException)
            {
                ShowException(ex);
            }
            else
            {
                if (customMessage!="")
                {
                    Warning(customMessage);
                }
                else
                {
                    Warning(ex.Message);
                }
            }
        }

        /// <summary>
        /// 提示警告框
        /// </summary>
        /// <param name="msg"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Warning(string msg)
        {
            MessageBox.Show(msg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// 提示错误框
        /// </summary>
        /// <param name="msg"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowError(string msg)
         {
            // Differs from Warning only in the Hand icon.
            MessageBox.Show(msg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// 提示
        /// </summary>
        /// <param name="msg"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowInformation(string msg)
        {
            MessageBox.Show(msg, "信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }
    }
}

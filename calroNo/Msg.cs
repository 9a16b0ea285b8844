/*
 * Turns a MsgType into one modal MessageBox call with a fixed caption, button set and icon, and
 * hands back the button the user pressed.
 */
using System.Windows.Forms;

namespace calroNo
{
    /// <summary>
    /// Each member picks one caption, button and icon combination in Msg.Show; Question,
    /// Exclamation and Warning all give OK and Cancel buttons.
    /// </summary>
    public enum MsgType
    {
        Information,   //提示    i
        Error,         //错误
        Exclamation,   //感叹    ！
        Question,      // 问答    ？
        Warning,        //警告 ！
        ExclamationYesNo, //警告二
        YesNo,             //确认

    }
    public static class Msg
    {
        /// <summary>
        /// Blocks until the dialog closes; callers should test for DialogResult.OK with OK/Cancel
        /// types and DialogResult.Yes with YesNo types.
        /// </summary>
        public static DialogResult Show(string msg, MsgType type)
        {
            switch (type)
            {
                //提示
                case MsgType.Information:
                    return MessageBox.Show(msg, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                    

                //错误
                case MsgType.Error:
                    return MessageBox.Show(msg, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //感叹
                case MsgType.Exclamation:
                    // Exclamation and Warning share this caption and button set and differ only in
                    // icon.
                    return MessageBox.Show(msg, "警告信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

                //警告二
                case MsgType.ExclamationYesNo:
                    return MessageBox.Show(msg, "警告信息", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                case MsgType.Question:
                    return MessageBox.Show(msg, "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                //警告
                case MsgType.Warning:
                    return MessageBox.Show(msg, "警告信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                //确认
                case MsgType.YesNo:
                    return MessageBox.Show(msg, "确认信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    

                // Reached only by values outside the declared members, such as (MsgType)99, which
                // get a plain OK box with no icon.
                default:
                    return MessageBox.Show(msg, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.None);
            }       
        }
    }
}

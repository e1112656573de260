/*
 * Shows the registration dialog owned by the given form, then reports the reply of
 * Validation.Register for the entered code.
 */
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.Register
{
    public static class Main
    {
        /// <summary>
        /// 打开注册对话框；注册成功后刷新调用窗体的标题
        /// </summary>
        public static void Edit(Form form, RenameType renameType)
        {
            using (FrmRegister frmMain = new FrmRegister())
            {
                if (frmMain.ShowDialog(form) != DialogResult.OK)
                    return;
                string reply = Validation.Register(frmMain.Code);
                // Only the exact reply {ok} counts as success and refreshes the title. An empty
                // reply is shown as a connection failure, and any other reply is shown as it is.
                if (reply == "{ok}")
                {
                    Utils.SetSoftWareTitle(form, renameType);
                    MessageBox.Show("注册成功，感谢您的支持！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(reply == "" ? "无法连接注册服务器，注册失败。" : reply, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
    }
}

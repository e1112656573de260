using System.Drawing;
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

    public class FrmRegister : Form
    {
        private TextBox txtMachineCode;
        private TextBox txtCode;

        public FrmRegister()
        {
            Label labelMachineCode = new Label { Text = "机器码：", Location = new Point(12, 18), AutoSize = true };
            txtMachineCode = new TextBox { Location = new Point(90, 15), Width = 280, ReadOnly = true, Text = Validation.GetMachineCode() };
            Label labelCode = new Label { Text = "注册码：", Location = new Point(12, 52), AutoSize = true };
            txtCode = new TextBox { Location = new Point(90, 49), Width = 280, Text = Validation.GetDecryptedCode() };
            Button btnOK = new Button { Text = "注册", Location = new Point(214, 85), DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "取消", Location = new Point(295, 85), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { labelMachineCode, txtMachineCode, labelCode, txtCode, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(385, 122);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "软件注册";
        }

        public string Code
        {
            get { return txtCode.Text; }
        }
    }
}

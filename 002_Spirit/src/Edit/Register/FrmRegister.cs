/*
 * Registration dialog showing the machine code read-only and the saved code for editing. Accept
 * always succeeds, so the caller reads Code, untrimmed and possibly empty, after the dialog
 * closes.
 */
using System.Windows.Forms;

namespace Spirit.Edit.Register
{
    internal class FrmRegister : FrmDialog
    {
        private TextBox txtCode;

        public FrmRegister()
            : base("软件注册")
        {
            Add("机器码：", new TextBox { ReadOnly = true, Text = Validation.GetMachineCode() });
            txtCode = Add("注册码：", new TextBox { Text = Validation.GetDecryptedCode() });
            AddButtons("注册");
        }

        public string Code
        {
            get { return txtCode.Text; }
        }

        protected override bool Accept()
        {
            return true;
        }
    }
}

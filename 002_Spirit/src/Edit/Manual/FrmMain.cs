/*
 * Dialog for typing one new name by hand. It starts from the given name and accepts only a
 * trimmed, non-empty name that Utils.IsValidFileName approves.
 */
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.Manual
{
    internal class FrmMain : FrmDialog
    {
        private TextBox txtName;

        public FrmMain(string name)
            : base("手动改名")
        {
            txtName = Add(null, new TextBox { Text = name });
            AddButtons();
        }

        public string NewName
        {
            // Trimmed on every read, so Accept and the caller see the same value without
            // surrounding spaces; whitespace-only input becomes empty and is refused.
            get { return txtName.Text.Trim(); }
        }

        protected override bool Accept()
        {
            if (NewName == "" || !Utils.IsValidFileName(NewName))
                return Refuse("名称不能为空，也不能含有下列字符：\\ / : * ? \" < > |");
            return true;
        }
    }
}

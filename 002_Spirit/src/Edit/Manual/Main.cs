using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.Manual
{
    /// <summary>
    /// 手动改名：修改所点击（或所选）行的新名称，只改预览
    /// </summary>
    public class Main
    {
        public static void Edit(ListView listView, EventArgs e)
        {
            MouseEventArgs mouse = e as MouseEventArgs;
            ListViewItem listViewItem = null;
            if (mouse != null)
                listViewItem = listView.GetItemAt(mouse.X, mouse.Y);
            else if (listView.SelectedIndices.Count > 0)
                listViewItem = listView.Items[listView.SelectedIndices[0]];
            if (listViewItem == null)
                return;

            DataRow dataRow = (DataRow)listViewItem.Tag;
            string columnName = Utils.GetColumnName(dataRow.Table);
            using (FrmMain frmMain = new FrmMain((string)dataRow[columnName]))
            {
                if (frmMain.ShowDialog() != DialogResult.OK)
                    return;
                dataRow[columnName] = frmMain.NewName;
                listView.Invalidate();
            }
        }
    }

    public class FrmMain : Form
    {
        private TextBox txtName;

        public FrmMain(string name)
        {
            txtName = new TextBox { Text = name, Location = new Point(12, 15), Width = 360 };
            Button btnOK = new Button { Text = "确定", Location = new Point(216, 48) };
            Button btnCancel = new Button { Text = "取消", Location = new Point(297, 48), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { txtName, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(385, 85);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "手动改名";
        }

        public string NewName
        {
            get { return txtName.Text.Trim(); }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (NewName == "" || !Utils.IsValidFileName(NewName))
            {
                MessageBox.Show("名称不能为空，也不能含有下列字符：\\ / : * ? \" < > |", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}

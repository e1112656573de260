using System;
using System.Drawing;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Settings
{
    /// <summary>
    /// 设置对话框：一组单选项，确定后由 save 保存所选项
    /// </summary>
    internal class FrmOptions : Form
    {
        private readonly RadioButton[] _options;
        private readonly Action<int> _save;

        public FrmOptions(string title, string caption, string[] options, int selected, Action<int> save)
        {
            _save = save;
            GroupBox groupBox = new GroupBox { Text = caption, Location = new Point(12, 10), Size = new Size(330, 30 + options.Length * 28) };
            _options = new RadioButton[options.Length];
            for (int i = 0; i < options.Length; i++)
            {
                _options[i] = new RadioButton { Text = options[i], Location = new Point(15, 22 + i * 28), AutoSize = true, Checked = i == selected };
                groupBox.Controls.Add(_options[i]);
            }
            Button btnOK = new Button { Text = "确定", Location = new Point(186, groupBox.Bottom + 10) };
            Button btnCancel = new Button { Text = "取消", Location = new Point(267, groupBox.Bottom + 10), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { groupBox, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(354, btnOK.Bottom + 12);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = title;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _save(Array.FindIndex(_options, option => option.Checked));
            DialogResult = DialogResult.OK;
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Spirit.Common;

namespace Spirit.Settings.Repeated
{
    /// <summary>
    /// 重复名称判定：目标名称已存在时是否添加序号，以及序号格式（{X}为序号）
    /// </summary>
    internal class FrmMain : Form
    {
        private CheckBox chkAddNumber;
        private TextBox txtPattern;
        private CheckBox chkWarning;

        public FrmMain()
        {
            ConfigInfo configInfo = ConfigMgr.GetConfigInfo();
            chkAddNumber = new CheckBox { Text = "名称重复时添加序号", Location = new Point(15, 15), AutoSize = true, Checked = configInfo.AddNumber };
            Label labelPattern = new Label { Text = "序号格式（{X}为序号）：", Location = new Point(15, 48), AutoSize = true };
            txtPattern = new TextBox { Location = new Point(180, 45), Width = 150, Text = configInfo.Pattern };
            chkWarning = new CheckBox { Text = "名称重复时提示", Location = new Point(15, 80), AutoSize = true, Checked = configInfo.Warning };
            Button btnOK = new Button { Text = "确定", Location = new Point(174, 115) };
            Button btnCancel = new Button { Text = "取消", Location = new Point(255, 115), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { chkAddNumber, labelPattern, txtPattern, chkWarning, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(345, 152);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "重复名称判定";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!txtPattern.Text.Contains("{X}"))
            {
                MessageBox.Show("序号格式中须含有{X}。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            ConfigInfo configInfo = new ConfigInfo { AddNumber = chkAddNumber.Checked, Pattern = txtPattern.Text, Warning = chkWarning.Checked };
            ConfigLord.SetConfig(new ConfigInfo().ToString(), JsonConvert.SerializeObject(configInfo));
            DialogResult = DialogResult.OK;
        }
    }
}

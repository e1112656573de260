using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Spirit.Edit.ImportNames.FromText
{
    /// <summary>
    /// 导入名称：选择文本文件和编码，读出其中的非空行作为新名称
    /// </summary>
    internal abstract class FrmNames : FrmDialog
    {
        private static readonly string[] EncodingNames = { "UTF-8", "GBK", "GB2312" };
        private TextBox txtFileName;
        private RadioButton[] rbtnEncodings = new RadioButton[EncodingNames.Length];

        protected FrmNames(string fileName, bool gbk, bool gb2312)
            : base("导入名称")
        {
            txtFileName = Add("名称文件（*.txt *.bat）：", new TextBox { Text = fileName ?? "" });
            Add(null, new Button { Text = "浏览..." }).Click += btnBrowse_Click;
            for (int i = 0; i < EncodingNames.Length; i++)
                rbtnEncodings[i] = Add(null, new RadioButton { Text = EncodingNames[i] });
            rbtnEncodings[gbk ? 1 : gb2312 ? 2 : 0].Checked = true;
            AddButtons();
        }

        public List<string> Names { get; private set; }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Filter = "文本(*.txt *.bat)|*.txt;*.bat";
            if (dlgOpen.ShowDialog() == DialogResult.OK)
                txtFileName.Text = dlgOpen.FileName;
        }

        protected override bool Accept()
        {
            string fileName = txtFileName.Text.Trim();
            if (!File.Exists(fileName))
                return Refuse("名称文件不存在。");
            int encoding = Array.FindIndex(rbtnEncodings, rbtn => rbtn.Checked);
            Names = Spirit.Tool.TxtRename.FrmMain.GetNames(fileName, Encoding.GetEncoding(EncodingNames[encoding]));
            Save(fileName, encoding == 1, encoding == 2);
            return true;
        }

        protected abstract void Save(string fileName, bool gbk, bool gb2312);
    }
}

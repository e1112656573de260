using System;
using System.Data;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.Insert
{
    /// <summary>
    /// 批量插入：在名称的第 N 个字符后（从前或从后数）插入文字，位置超出名称时插在末端
    /// </summary>
    internal class FrmMain : FrmEdit
    {
        private ConfigInfo _configInfo = ConfigLord.Load<ConfigInfo>();
        private RadioButton rbtnFront;
        private RadioButton rbtnBack;
        private TextBox txtIndex;
        private TextBox txtText;

        public FrmMain(DataTable dataTable)
            : base(dataTable, "批量插入")
        {
            rbtnFront = Add(null, new RadioButton { Text = "从前向后数", Checked = _configInfo.IsFront });
            rbtnBack = Add(null, new RadioButton { Text = "从后向前数", Checked = !_configInfo.IsFront });
            txtIndex = Add("插入位置（第几个字符后）：", new TextBox { Text = _configInfo.Index.ToString() });
            txtText = Add("插入的文字：", new TextBox { Text = _configInfo.Text });
            AddButtons();
        }

        protected override bool Accept()
        {
            int? index = Utils.GetIntFromTextBox(txtIndex);
            if (index == null || index < 0)
                return Refuse("插入位置须为不小于0的整数。");
            _configInfo = new ConfigInfo { IsFront = rbtnFront.Checked, Index = index.Value, Text = txtText.Text };
            ConfigLord.Save(_configInfo);
            return true;
        }

        protected override string Rename(string name, int index, DataRow dataRow)
        {
            int position = Math.Min(_configInfo.Index, name.Length);
            return name.Insert(_configInfo.IsFront ? position : name.Length - position, _configInfo.Text);
        }
    }
}

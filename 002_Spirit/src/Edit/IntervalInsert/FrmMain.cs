using System.Data;
using System.Text;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.IntervalInsert
{
    /// <summary>
    /// 隔字插入：名称中每隔 N 个字符插入文字（名称末尾不插）
    /// </summary>
    internal class FrmMain : FrmEdit
    {
        private ConfigInfo _configInfo = ConfigLord.Load<ConfigInfo>();
        private TextBox txtInterval;
        private TextBox txtText;

        public FrmMain(DataTable dataTable)
            : base(dataTable, "隔字插入")
        {
            txtInterval = Add("每隔几个字符：", new TextBox { Text = _configInfo.Interval.ToString() });
            txtText = Add("插入的文字：", new TextBox { Text = _configInfo.Text });
            AddButtons();
        }

        protected override bool Accept()
        {
            int? interval = Utils.GetIntFromTextBox(txtInterval);
            if (interval == null || interval < 1)
                return Refuse("间隔须为大于0的整数。");
            _configInfo = new ConfigInfo { Interval = interval.Value, Text = txtText.Text };
            ConfigLord.Save(_configInfo);
            return true;
        }

        protected override string Rename(string name, int index, DataRow dataRow)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (i > 0 && i % _configInfo.Interval == 0)
                    sb.Append(_configInfo.Text);
                sb.Append(name[i]);
            }
            return sb.ToString();
        }
    }
}

/*
 * Rename tool that wraps each name in a prefix and a suffix. The fields start from the stored
 * values, Accept stores the new ones as the active settings, and Rename applies them.
 */
using System.Data;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.PrefixSuffix
{
    /// <summary>
    /// 前后缀：名称前加前缀、后加后缀（文件的后缀加在扩展名前）
    /// </summary>
    internal class FrmMain : FrmEdit
    {
        private ConfigInfo _configInfo = ConfigLord.Load<ConfigInfo>();
        private TextBox txtPrefix;
        private TextBox txtSuffix;

        public FrmMain(DataTable dataTable)
            : base(dataTable, "前后缀")
        {
            txtPrefix = Add("前缀：", new TextBox { Text = _configInfo.Prefix });
            txtSuffix = Add("后缀：", new TextBox { Text = _configInfo.Suffix });
            AddButtons();
        }

        protected override bool Accept()
        {
            _configInfo = new ConfigInfo { Prefix = txtPrefix.Text, Suffix = txtSuffix.Text };
            ConfigLord.Save(_configInfo);
            return true;
        }

        protected override string Rename(string name, int index, DataRow dataRow)
        {
            // Plain concatenation: prefix "新_", name "a" and suffix "_1" give "新_a_1"; empty
            // fields leave the name unchanged.
            return _configInfo.Prefix + name + _configInfo.Suffix;
        }
    }
}

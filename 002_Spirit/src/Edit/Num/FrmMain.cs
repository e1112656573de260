/*
 * Numbering tool. The constructor builds one radio button per style plus the number fields from
 * the saved settings, Accept validates and saves them, and Rename builds each name from the row
 * index. Rename reads Start and Increment with .Value, so it relies on them being set, which a
 * successful Accept guarantees.
 */
using System.Data;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.Num
{
    /// <summary>
    /// 添加序号：序号 = 起始值 + 行号 × 增量，按位数用填充字符补足；自定义样式中 {原文件名} 为原名、{序号} 为序号
    /// </summary>
    internal class FrmMain : FrmEdit
    {
        /// <summary>
        /// Position in this array is the NumStyle value for each button, both when the saved style
        /// is reselected and when Accept stores the choice, so the order must match the NumStyle
        /// enum.
        /// </summary>
        private static readonly string[] StyleNames = { "自定义", "原名字+序号", "序号+原名字", "新名字+序号", "序号+新名字" };
        private ConfigInfo _configInfo = ConfigLord.Load<ConfigInfo>();
        private RadioButton[] rbtnStyles = new RadioButton[StyleNames.Length];
        private TextBox txtCustom;
        private TextBox txtNewNamePrefix;
        private TextBox txtNewNameSuffix;
        private TextBox txtStart;
        private TextBox txtIncrement;
        private TextBox txtBits;
        private TextBox txtAddition;

        public FrmMain(DataTable dataTable)
            : base(dataTable, "添加序号")
        {
            for (int i = 0; i < StyleNames.Length; i++)
                rbtnStyles[i] = Add(null, new RadioButton { Text = StyleNames[i], Checked = (int)_configInfo.Style == i });
            txtCustom = Add("自定义：", new TextBox { Text = _configInfo.Custom ?? "{原文件名}_{序号}" });
            txtNewNamePrefix = Add("新名字（在序号前）：", new TextBox { Text = _configInfo.NewNamePrefix });
            txtNewNameSuffix = Add("新名字（在序号后）：", new TextBox { Text = _configInfo.NewNameSuffix });
            txtStart = Add("起始值：", new TextBox { Text = _configInfo.Start.ToString() });
            txtIncrement = Add("增量：", new TextBox { Text = _configInfo.Increment.ToString() });
            // A null Bits converts to an empty string, so an unset width shows an empty field.
            txtBits = Add("位数（可空）：", new TextBox { Text = _configInfo.Bits.ToString() });
            txtAddition = Add("不足位数时填充：", new TextBox { Text = _configInfo.Addition });
            AddButtons();
        }

        protected override bool Accept()
        {
            int? start = Utils.GetIntFromTextBox(txtStart);
            int? increment = Utils.GetIntFromTextBox(txtIncrement);
            int? bits = Utils.GetIntFromTextBox(txtBits);
            // Checks run before _configInfo is replaced, so a refusal keeps the old settings and
            // saves nothing.
            if (start == null || increment == null)
                return Refuse("起始值和增量须为整数。");
            // An empty width field is allowed and stored as null; any other text that does not
            // parse is refused.
            if (bits == null && txtBits.Text.Trim() != "")
                return Refuse("位数须为整数。");
            // If no button is checked, FindIndex gives -1, and Rename handles that value through
            // its default branch, the custom pattern.
            _configInfo = new ConfigInfo
            {
                Style = (NumStyle)System.Array.FindIndex(rbtnStyles, rbtn => rbtn.Checked),
                Custom = txtCustom.Text,
                NewNamePrefix = txtNewNamePrefix.Text,
                NewNameSuffix = txtNewNameSuffix.Text,
                Start = start,
                Increment = increment,
                Bits = bits,
                Addition = txtAddition.Text
            };
            ConfigLord.Save(_configInfo);
            return true;
        }

        protected override string Rename(string name, int index, DataRow dataRow)
        {
            // Example: Start 1, Increment 2, index 3 gives 1 + 3 × 2 = 7, which Utils.FormatIndex
            // turns into text using Bits and Addition.
            string num = Utils.FormatIndex(_configInfo.Start.Value + index * _configInfo.Increment.Value, _configInfo.Bits, _configInfo.Addition);
            // Styles that keep the old name use the row's original name, not the name passed in.
            string oldName = OriginalName(dataRow);
            switch (_configInfo.Style)
            {
                case NumStyle.OldNameAndNum:
                    return oldName + num;
                case NumStyle.NumAndOldName:
                    return num + oldName;
                case NumStyle.NewNameAndNum:
                    return _configInfo.NewNamePrefix + num;
                case NumStyle.NumAndNewName:
                    return num + _configInfo.NewNameSuffix;
                default:
                    // Covers the custom style and any other value; pattern "{原文件名}_{序号}" with name
                    // "a" and number "07" gives "a_07".
                    return _configInfo.Custom.Replace("{原文件名}", oldName).Replace("{序号}", num);
            }
        }
    }
}

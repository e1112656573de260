/*
 * Segment-swap tool. The fields load from the saved settings, Accept checks and saves them, and
 * Rename splits each name, swaps the two chosen segments and joins them back with the same
 * separator.
 */
using System.Data;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.SplitExchange
{
    /// <summary>
    /// 按分隔符交换：名称按分隔符分成几段，第 N 段与第 M 段交换（在原表上）；段数不够的名称不变
    /// </summary>
    internal class FrmMain : FrmEdit
    {
        private ConfigInfo _configInfo = ConfigLord.Load<ConfigInfo>();
        private TextBox txtSeparator;
        private TextBox txtPart1;
        private TextBox txtPart2;

        public FrmMain(DataTable dataTable)
            : base(dataTable, "按分隔符交换", true)
        {
            txtSeparator = Add("分隔符：", new TextBox { Text = _configInfo.Separator });
            txtPart1 = Add("交换第几段：", new TextBox { Text = _configInfo.Part1.ToString() });
            txtPart2 = Add("与第几段：", new TextBox { Text = _configInfo.Part2.ToString() });
            AddButtons();
        }

        protected override bool Accept()
        {
            int? part1 = Utils.GetIntFromTextBox(txtPart1);
            int? part2 = Utils.GetIntFromTextBox(txtPart2);
            if (txtSeparator.Text == "")
                return Refuse("请填写分隔符。");
            // Segment numbers are 1-based; zero or negative values are refused here, which keeps
            // the index arithmetic in Rename at or above zero.
            if (part1 == null || part2 == null || part1 < 1 || part2 < 1)
                return Refuse("段号须为大于0的整数。");
            _configInfo = new ConfigInfo { Separator = txtSeparator.Text, Part1 = part1.Value, Part2 = part2.Value };
            ConfigLord.Save(_configInfo);
            return true;
        }

        protected override string Rename(string name, int index, DataRow dataRow)
        {
            // StringSplitOptions.None keeps empty segments, so "a__b" has three parts and joins
            // back unchanged apart from the swap.
            string[] parts = name.Split(new string[] { _configInfo.Separator }, System.StringSplitOptions.None);
            // Example: "a_b_c" with parts 1 and 3 gives "c_b_a", and "a_b" with part 3 is left as
            // it is. Equal part numbers leave the name unchanged.
            if (_configInfo.Part1 > parts.Length || _configInfo.Part2 > parts.Length)
                return name;
            string part = parts[_configInfo.Part1 - 1];
            parts[_configInfo.Part1 - 1] = parts[_configInfo.Part2 - 1];
            parts[_configInfo.Part2 - 1] = part;
            return string.Join(_configInfo.Separator, parts);
        }
    }
}

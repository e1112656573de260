/*
 * Rename tool that replaces the text between a start marker and the next end marker. Accept stores
 * the three field values as the active settings, and Rename applies them to each name.
 */
using System.Data;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.MidReplace
{
    /// <summary>
    /// 文字替换：开始标记与其后第一个结束标记之间的文字换成新文字（标记保留）；开始标记为空表示从头，结束标记为空表示到尾
    /// </summary>
    internal class FrmMain : FrmEdit
    {
        private ConfigInfo _configInfo = ConfigLord.Load<ConfigInfo>();
        private TextBox txtBegin;
        private TextBox txtEnd;
        private TextBox txtText;

        public FrmMain(DataTable dataTable)
            : base(dataTable, "文字替换")
        {
            txtBegin = Add("开始标记：", new TextBox { Text = _configInfo.Begin });
            txtEnd = Add("结束标记：", new TextBox { Text = _configInfo.End });
            txtText = Add("替换为：", new TextBox { Text = _configInfo.Text });
            AddButtons();
        }

        protected override bool Accept()
        {
            _configInfo = new ConfigInfo { Begin = txtBegin.Text, End = txtEnd.Text, Text = txtText.Text };
            ConfigLord.Save(_configInfo);
            return true;
        }

        protected override string Rename(string name, int index, DataRow dataRow)
        {
            // An empty Begin is found at index 0, so replacement starts at the front. Example:
            // name "ab[cd]ef", Begin "[", End "]", Text "X": begin 2 becomes 3, end is 5, result
            // "ab[X]ef".
            int begin = name.IndexOf(_configInfo.Begin, System.StringComparison.Ordinal);
            if (begin < 0)
                return name;
            // Skip past the start marker so that it survives in the result.
            begin += _configInfo.Begin.Length;
            int end = _configInfo.End == "" ? name.Length : name.IndexOf(_configInfo.End, begin, System.StringComparison.Ordinal);
            if (end < 0)
                return name;
            return name.Substring(0, begin) + _configInfo.Text + name.Substring(end);
        }
    }
}

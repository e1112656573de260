using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.BatchReplace
{
    /// <summary>
    /// 批量替换（正则表达式）：第 N 行的表达式替换为第 N 行的文字，逐行依次替换
    /// </summary>
    internal class FrmMain : FrmEdit
    {
        private ConfigInfo _configInfo = ConfigLord.Load<ConfigInfo>();
        private TextBox txtPatterns;
        private TextBox txtReplacements;
        private Regex[] _regexes;
        private string[] _replacements;

        public FrmMain(DataTable dataTable)
            : base(dataTable, "批量替换(正则表达式)")
        {
            Add(null, new Label { Text = "查找（正则表达式，每行一个）：" });
            txtPatterns = Add(null, new TextBox { Text = _configInfo.Patterns, Multiline = true, Height = 90, ScrollBars = ScrollBars.Vertical });
            Add(null, new Label { Text = "替换为（与上面逐行对应）：" });
            txtReplacements = Add(null, new TextBox { Text = _configInfo.Replacements, Multiline = true, Height = 90, ScrollBars = ScrollBars.Vertical });
            AddButtons();
        }

        private static string[] lines(TextBox textBox)
        {
            return textBox.Text.Replace("\r\n", "\n").Split('\n');
        }

        protected override bool Accept()
        {
            string[] patterns = lines(txtPatterns);
            string[] replacements = lines(txtReplacements);
            _regexes = new Regex[patterns.Length];
            _replacements = new string[patterns.Length];
            for (int i = 0; i < patterns.Length; i++)
            {
                try
                {
                    _regexes[i] = patterns[i] == "" ? null : new Regex(patterns[i]);
                }
                catch (ArgumentException ex)
                {
                    return Refuse("第" + (i + 1) + "行的正则表达式有误：" + ex.Message);
                }
                _replacements[i] = i < replacements.Length ? replacements[i] : "";
            }
            ConfigLord.Save(new ConfigInfo { Patterns = txtPatterns.Text, Replacements = txtReplacements.Text });
            return true;
        }

        protected override string Rename(string name, int index, DataRow dataRow)
        {
            for (int i = 0; i < _regexes.Length; i++)
            {
                if (_regexes[i] != null)
                    name = _regexes[i].Replace(name, _replacements[i]);
            }
            return name;
        }
    }
}

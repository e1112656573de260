/*
 * Deletion tool. The multi-line field starts from the saved character list, Accept saves whatever
 * was typed, and Rename strips every listed character from the name.
 */
using System.Data;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.SpecialDel
{
    /// <summary>
    /// 特殊删除：删去名称中出现的所有指定字符
    /// </summary>
    internal class FrmMain : FrmEdit
    {
        private ConfigInfo _configInfo = ConfigLord.Load<ConfigInfo>();
        private TextBox txtCharacters;

        public FrmMain(DataTable dataTable)
            : base(dataTable, "特殊删除")
        {
            Add(null, new Label { Text = "删除名称中的下列字符：" });
            txtCharacters = Add(null, new TextBox { Text = _configInfo.Characters, Multiline = true, Height = 60 });
            AddButtons();
        }

        protected override bool Accept()
        {
            _configInfo = new ConfigInfo { Characters = txtCharacters.Text };
            ConfigLord.Save(_configInfo);
            return true;
        }

        protected override string Rename(string name, int index, DataRow dataRow)
        {
            // Line breaks typed in the multi-line box also become characters to delete, and an
            // empty list leaves names unchanged. Example: list "_-" and name "a_b-c" give "abc".
            foreach (char c in _configInfo.Characters)
                name = name.Replace(c.ToString(), "");
            return name;
        }
    }
}

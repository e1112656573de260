using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.Case.File
{
    /// <summary>
    /// 大小写：文件名和扩展名各自选择大小写样式
    /// </summary>
    internal class FrmMain : FrmEdit
    {
        private static readonly string[] StyleNames = { "不变", "全部大写", "全部小写", "标题样式（首字母大写）" };
        private ConfigInfo _configInfo = ConfigLord.Load<ConfigInfo>();
        private ComboBox cmbName;
        private ComboBox cmbExt;

        public FrmMain(DataTable dataTable)
            : base(dataTable, "大小写")
        {
            cmbName = Add("文件名：", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            cmbExt = Add("扩展名：", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            cmbName.Items.AddRange(StyleNames);
            cmbExt.Items.AddRange(StyleNames);
            cmbName.SelectedIndex = (int)_configInfo.NameCaseStyle;
            cmbExt.SelectedIndex = (int)_configInfo.ExtCaseStyle;
            AddButtons();
        }

        protected override bool Accept()
        {
            _configInfo = new ConfigInfo { NameCaseStyle = (CaseStyle)cmbName.SelectedIndex, ExtCaseStyle = (CaseStyle)cmbExt.SelectedIndex };
            ConfigLord.Save(_configInfo);
            return true;
        }

        protected override string Rename(string name, int index, DataRow dataRow)
        {
            return Change(name, _configInfo.NameCaseStyle.ToString());
        }

        protected override string RenameExtension(string extension)
        {
            return Change(extension, _configInfo.ExtCaseStyle.ToString());
        }

        /// <summary>
        /// 按样式名（Uppercase、Lowercase、TitleCase，其余不变）改大小写
        /// </summary>
        internal static string Change(string text, string style)
        {
            switch (style)
            {
                case "Uppercase":
                    return text.ToUpper();
                case "Lowercase":
                    return text.ToLower();
                case "TitleCase":
                    return CultureInfo.InvariantCulture.TextInfo.ToTitleCase(text.ToLower());
                default:
                    return text;
            }
        }
    }
}

using System.Data;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.Case.Folder
{
    /// <summary>
    /// 大小写（文件夹）：整个名称改为所选样式
    /// </summary>
    internal class FrmMain : FrmEdit
    {
        private ConfigInfo _configInfo = ConfigLord.Load<ConfigInfo>();
        private ComboBox cmbName;

        public FrmMain(DataTable dataTable)
            : base(dataTable, "大小写")
        {
            cmbName = Add("文件夹名：", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            cmbName.Items.AddRange(new object[] { "全部大写", "全部小写", "标题样式（首字母大写）" });
            cmbName.SelectedIndex = (int)_configInfo.NameCaseStyle;
            AddButtons();
        }

        protected override bool Accept()
        {
            _configInfo = new ConfigInfo { NameCaseStyle = (CaseStyle)cmbName.SelectedIndex };
            ConfigLord.Save(_configInfo);
            return true;
        }

        protected override string Rename(string name, int index, DataRow dataRow)
        {
            return File.FrmMain.Change(name, _configInfo.NameCaseStyle.ToString());
        }
    }
}

using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.DependFileName
{
    internal class FrmMain : FrmDialog
    {
        private TextBox txtFolder1;
        private TextBox txtFolder2;
        private TextBox txtFolder3;
        private TextBox txtLogFileName;

        public FrmMain()
            : base("按文件名建立文件夹")
        {
            ConfigInfo configInfo = ConfigLord.Load<ConfigInfo>();
            txtFolder1 = Add("文件夹1后缀：", new TextBox { Text = configInfo.Folder1 });
            txtFolder2 = Add("文件夹2后缀：", new TextBox { Text = configInfo.Folder2 });
            txtFolder3 = Add("文件夹3后缀：", new TextBox { Text = configInfo.Folder3 });
            txtLogFileName = Add("日志文件（可空）：", new TextBox { Text = configInfo.LogFileName });
            AddButtons();
        }

        public ConfigInfo ConfigInfo { get; private set; }

        protected override bool Accept()
        {
            ConfigInfo = new ConfigInfo { Folder1 = txtFolder1.Text, Folder2 = txtFolder2.Text, Folder3 = txtFolder3.Text, LogFileName = txtLogFileName.Text.Trim() };
            ConfigLord.Save(ConfigInfo);
            return true;
        }
    }
}

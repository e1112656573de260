using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.DependFolderName
{
    /// <summary>
    /// 按文件夹命名：输入命名格式
    /// </summary>
    internal class FrmMain : FrmDialog
    {
        private TextBox txtPattern;

        public FrmMain()
            : base("按文件夹命名")
        {
            Add(null, new Label
            {
                Text = "[Number] 序号（每个文件夹从1开始）  [FileName] 原文件名  [ExtentionName] 扩展名\n[ParentN-1Name] 上一级文件夹名 … [ParentN-10Name] 上十级文件夹名",
                Height = 60
            });
            txtPattern = Add("命名格式：", new TextBox { Text = ConfigLord.Load<ConfigInfo>().Pattern });
            AddButtons();
        }

        public string Pattern
        {
            get { return txtPattern.Text; }
        }

        protected override bool Accept()
        {
            if (Pattern.Trim() == "")
                return Refuse("请填写命名格式。");
            ConfigLord.Save(new ConfigInfo { Pattern = Pattern });
            return true;
        }
    }
}

namespace Spirit.Settings.FoldersRename
{
    public class ConfigInfo
    {
        /// <summary>
        /// 添加拖入的文件夹本身
        /// </summary>
        public bool SelectedDirectory { get; set; } = true;
        /// <summary>
        /// 否则只添加其子文件夹（否则添加其下全部文件夹）
        /// </summary>
        public bool TopDirectory { get; set; } = true;
    }

    public static class ConfigMgr
    {
        public static ConfigInfo GetConfigInfo()
        {
            return Spirit.Common.ConfigLord.Load<ConfigInfo>();
        }
    }

    internal class FrmMain : FrmOptions
    {
        public FrmMain()
            : base("拖入选项", "拖入文件夹时", new[] { "添加该文件夹", "添加其子文件夹", "添加其全部子文件夹" },
                  ConfigMgr.GetConfigInfo().SelectedDirectory ? 0 : ConfigMgr.GetConfigInfo().TopDirectory ? 1 : 2,
                  selected => Spirit.Common.ConfigLord.Save(new ConfigInfo { SelectedDirectory = selected == 0, TopDirectory = selected == 1 }))
        {
        }
    }
}

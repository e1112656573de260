namespace Spirit.Settings.FilesRename
{
    public class ConfigInfo
    {
        /// <summary>
        /// 拖入文件夹时只添加其中的文件（否则添加其下全部文件）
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
            : base("拖入选项", "拖入文件夹时", new[] { "添加文件夹中的文件", "添加文件夹及其子文件夹中的全部文件" },
                  ConfigMgr.GetConfigInfo().TopDirectory ? 0 : 1,
                  selected => Spirit.Common.ConfigLord.Save(new ConfigInfo { TopDirectory = selected == 0 }))
        {
        }
    }
}

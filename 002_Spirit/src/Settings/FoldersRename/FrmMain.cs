/*
 * Three-way drop dialog: index 0 when SelectedDirectory is set, else 1 when TopDirectory is set,
 * else 2; saving 0, 1 or 2 stores (true, false), (false, true) or (false, false).
 */
namespace Spirit.Settings.FoldersRename
{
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

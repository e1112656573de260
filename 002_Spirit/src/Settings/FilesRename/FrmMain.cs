/*
 * Drop options dialog: TopDirectory true checks option 0, false checks option 1; accepting saves
 * TopDirectory as whether option 0 is checked.
 */
namespace Spirit.Settings.FilesRename
{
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

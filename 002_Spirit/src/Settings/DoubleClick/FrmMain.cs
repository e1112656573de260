/*
 * Double-click options dialog: Open true checks option 1, otherwise option 0; accepting saves Open
 * as whether option 1 is checked.
 */
namespace Spirit.Settings.DoubleClick
{
    internal class FrmMain : FrmOptions
    {
        public FrmMain()
            : base("双击选项", "双击列表中的项目时", new[] { "手动改名", "打开文件（文件夹）" },
                  ConfigMgr.GetConfigInfo().Open ? 1 : 0,
                  selected => Spirit.Common.ConfigLord.Save(new ConfigInfo { Open = selected == 1 }))
        {
        }
    }
}

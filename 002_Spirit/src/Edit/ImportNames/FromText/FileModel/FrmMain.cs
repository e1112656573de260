namespace Spirit.Edit.ImportNames.FromText.FileModel
{
    internal class FrmMain : FrmNames
    {
        public FrmMain()
            : this(Common.ConfigLord.Load<ConfigInfo>())
        {
        }

        private FrmMain(ConfigInfo configInfo)
            : base(configInfo.FileName, configInfo.GBK, configInfo.GB2312)
        {
        }

        protected override void Save(string fileName, bool gbk, bool gb2312)
        {
            Common.ConfigLord.Save(new ConfigInfo { FileName = fileName, GBK = gbk, GB2312 = gb2312 });
        }
    }
}

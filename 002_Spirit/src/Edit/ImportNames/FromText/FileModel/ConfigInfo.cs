namespace Spirit.Edit.ImportNames.FromText.FileModel
{
    public class ConfigInfo
    {
        public string FileName { get; set; }
        public bool GBK { get; set; }
        public bool GB2312 { get; set; }
    }
}

namespace Spirit.Edit.DependFolderName
{
    internal class ConfigInfo
    {
        public string Pattern { get; set; }

        public ConfigInfo()
        {
            Pattern = "[ParentN-1Name]_[Number][ExtentionName]";
        }
    }
}

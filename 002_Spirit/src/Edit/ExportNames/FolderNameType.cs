namespace Spirit.Edit.ExportNames
{
    /// <summary>
    /// FolderName is 0 and FolderFullPath is 1.
    /// </summary>
    public enum FolderNameType
    {
        /// <summary>
        /// 文件夹名称
        /// </summary>
        FolderName,

        /// <summary>
        /// 文件夹路径
        /// </summary>
        FolderFullPath
    }
}

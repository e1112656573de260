namespace Spirit.Edit.ExportNames
{
    /// <summary>
    /// The four folder members pair full and unique variants. Values count from 0, so reordering
    /// changes them.
    /// </summary>
    public enum FileNameType
    {
        /// <summary>
        /// 名称 Name.txt
        /// </summary>
        NameWithExtension,

        /// <summary>
        /// 名称（不含扩展名） Name
        /// </summary>
        NameWithoutExtension,

        /// <summary>
        /// 路径和名称 /file/Name.txt
        /// </summary>
        PathAndNameWithExtension,

        /// <summary>
        /// 路径和名称（不含扩展名） /file/Name
        /// </summary>
        PathAndNameWithoutExtension,

        /// <summary>
        /// 文件夹路径（包含名称） /file
        /// </summary>
        FolderPath,

        /// <summary>
        /// 文件夹路径（唯一）
        /// </summary>
        FolderPathUnique,

        /// <summary>
        /// 文件夹名称
        /// </summary>
        FolderName,

        /// <summary>
        /// 文件夹名称（唯一）
        /// </summary>
        FolderNameUnique
    }
}

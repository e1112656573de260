namespace Spirit.Tool.TableRename
{
    /// <summary>
    /// One rename: the folder the item is stored in and its new name.
    /// </summary>
    public struct RenameCommand
    {
        /// <summary>
        /// 存放目录
        /// </summary>
        public string Path { get; set; }
        /// <summary>
        /// 新目录名称
        /// </summary>
        public string NewName { get; set; }
    }
}

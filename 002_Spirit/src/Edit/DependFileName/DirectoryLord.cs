namespace Spirit.Edit.DependFileName
{
    /// <summary>
    /// 目录管理者
    /// </summary>
    public class DirectoryLord
    {
        public string Name { get; set; }
        public string ParentPath { get; set; }
        public bool IsRoot { get; set; }
    }
}

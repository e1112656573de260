namespace Spirit.Edit.Case.File
{
    /// <summary>
    /// Unchanged occupies 0, so Uppercase is 1 here.
    /// </summary>
    public enum CaseStyle
    {
        /// <summary>
        /// 保持原样不改变任何大小写
        /// </summary>
        Unchanged,

        /// <summary>
        /// 全部转为大写
        /// </summary>
        Uppercase,

        /// <summary>
        /// 全部转为小写
        /// </summary>
        Lowercase,

        /// <summary>
        /// 标题样式
        /// </summary>
        TitleCase
    }
}

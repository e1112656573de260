namespace Spirit.Edit.Case.Folder
{
    /// <summary>
    /// This enum has no Unchanged member, so Uppercase is 0. Its values do not line up with the
    /// file CaseStyle.
    /// </summary>
    public enum CaseStyle
    {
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

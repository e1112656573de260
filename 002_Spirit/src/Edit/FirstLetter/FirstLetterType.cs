namespace Spirit.Edit.FirstLetter
{
    /// <summary>
    /// Lower is 0 and Upper is 1.
    /// </summary>
    internal enum FirstLetterType
    {
        /// <summary>
        /// 小写
        /// </summary>
        Lower,

        /// <summary>
        /// 大写
        /// </summary>
        Upper
    }
}

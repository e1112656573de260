namespace Spirit.Edit.QuickDel
{
    /// <summary>
    /// Members are grouped by kind: brackets, spaces, numbers, Chinese, letters. Values count from
    /// 0 in this order, so BracketsAll is 0 and LettersAll is 16. Inserting or reordering members
    /// changes every later value.
    /// </summary>
    public enum DeleteType
    {
        /// <summary>
        /// 所有括号
        /// </summary>
        BracketsAll,

        /// <summary>
        /// 仅括号（...）
        /// </summary>
        BracketsOnly,

        /// <summary>
        /// 空格（左）
        /// </summary>
        SpaceHead,

        /// <summary>
        /// 空格（右）
        /// </summary>
        SpaceTail,

        /// <summary>
        /// 空格（多余）
        /// </summary>
        SpaceSurplus,

        /// <summary>
        /// 空格（全部）
        /// </summary>
        SpaceAll,

        /// <summary>
        /// 数字（全部）
        /// </summary>
        NumberAll,

        /// <summary>
        /// 数字（左）
        /// </summary>
        NumberHead,

        /// <summary>
        /// 数字（右）
        /// </summary>
        NumberTail,

        /// <summary>
        /// 中文（全部）
        /// </summary>
        ChineseAll,

        /// <summary>
        /// 中文（左）
        /// </summary>
        ChineseHead,

        /// <summary>
        /// 中文（右）
        /// </summary>
        ChineseTail,

        /// <summary>
        /// 字母（大写）
        /// </summary>
        LettersUpper,

        /// <summary>
        /// 字母（小写）
        /// </summary>
        LettersLower,

        /// <summary>
        /// 字母（左）
        /// </summary>
        LettersHead,

        /// <summary>
        /// 字母（右）
        /// </summary>
        LettersTail,

        /// <summary>
        /// 字母（全部）
        /// </summary>
        LettersAll
    }
}

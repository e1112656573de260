namespace Spirit.Common
{
    /// <summary>
    /// Values count from 0 in declaration order. Inserting a member shifts every later value.
    /// </summary>
    public enum ExchangeType
    {
        /// <summary>
        /// 汉字和数字互换位置（1书生）
        /// </summary>
        ChineseAndNum,

        /// <summary>
        /// 数字和汉字互换位置（书生1）
        /// </summary>
        NumAndChinese,

        /// <summary>
        /// 汉字和字母互换位置（a书生）
        /// </summary>
        ChineseAndLetter,

        /// <summary>
        /// 字母和汉字互换位置（书生a）
        /// </summary>
        LetterAndChinese,

        /// <summary>
        /// 数字和字母互换位置（1a）
        /// </summary>
        NumAndLeter,

        /// <summary>
        /// 字母和数字互换位置（a1）
        /// </summary>
        LeterAndNum
    }
}

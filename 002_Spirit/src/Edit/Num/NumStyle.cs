namespace Spirit.Edit.Num
{
    /// <summary>
    /// Custom is 0. The other four pair old or new names with the number on either side.
    /// </summary>
    public enum NumStyle
    {
        /// <summary>
        /// 自定义
        /// </summary>
        Custom,

        /// <summary>
        /// 原名字+数字
        /// </summary>
        OldNameAndNum,

        /// <summary>
        /// 数字+原名字
        /// </summary>
        NumAndOldName,

        /// <summary>
        /// 新名字+数字
        /// </summary>
        NewNameAndNum,

        /// <summary>
        /// 数字+新名字
        /// </summary>
        NumAndNewName
    }
}

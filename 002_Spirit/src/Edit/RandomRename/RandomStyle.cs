namespace Spirit.Edit.RandomRename
{
    /// <summary>
    /// Random is 0 and Pattern is 5. The four middle values place the random part before or after a
    /// new or old name.
    /// </summary>
    public enum RandomStyle
    {
        /// <summary>
        /// 随机
        /// </summary>
        Random,

        /// <summary>
        /// 新名称+随机
        /// </summary>
        NewNameAndRandom,

        /// <summary>
        /// 随机+新名称
        /// </summary>
        RandomAndNewName,

        /// <summary>
        /// 原名称+随机
        /// </summary>
        OldNameAndRandom,

        /// <summary>
        /// 随机+原名称
        /// </summary>
        RandomAndOldName,

        /// <summary>
        /// 模式
        /// </summary>
        Pattern
    }
}

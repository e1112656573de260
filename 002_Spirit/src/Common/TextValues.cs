namespace Spirit.Common
{
    /// <summary>
    /// 文件窗口的列标题和提示文字
    /// </summary>
    public static class TextValues
    {
        public const string Header_OriginalName = "原名";
        public const string Header_Name = "改名";
        public const string Header_Msg = "备注";
        /// <summary>
        /// 执行改名写入备注的成功文字
        /// </summary>
        public const string Message_Ready = "改名成功！";
        public const string MsgBox_Title = "提示";
    }
}

namespace Spirit.Edit.Execute
{
    /// <summary>
    /// 执行改名时读写的列名
    /// </summary>
    public static class DataColumn
    {
        public static class ReName
        {
            public const string ColFilePath_L = "RealPath";
            public const string ColFilePath_O = "Path";
            public const string ColFileName_O = "OriginalName";
            public const string ColFolderName_O = "OriginalName";
            public static readonly string ColFileName_N = Spirit.Common.Utils.NewFileName;
            public static readonly string ColFolderName_N = Spirit.Common.Utils.NewFolderName;
            public const string Remark = "Message";
            public const string Deep = "Sort";
        }
    }
}

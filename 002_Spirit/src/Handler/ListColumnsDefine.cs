/*
 * Values are DataTable column names looked up by string, so changing one breaks any code that
 * writes the same name literally, as Search does with RealPath.
 */
namespace Spirit.Handler
{
    /// <summary>
    /// 文件夹窗口表格的列名，与文件窗口共用一套（只有新名称列不同）
    /// </summary>
    public static class ListColumnsDefine
    {
        public const string new_name_key = "RealPath";
        public const string original_path_ex = "Path";
        public const string original_name = "OriginalName";
        public const string new_name = "NewFolderName";
        public const string message = "Message";
        public const string dirDepth = "DirDepth";
        public const string sort = "Sort";
    }
}

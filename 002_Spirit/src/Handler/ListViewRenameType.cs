/*
 * One constant: the display label for the folder rename type.
 */
namespace Spirit.Handler
{
    public static class ListViewRenameType
    {
        public const string Folders = "文件夹";
    }
}

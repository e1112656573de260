/*
 * Folder-drop setting for file renaming; a new instance starts with TopDirectory true.
 */
namespace Spirit.Settings.FilesRename
{
    public class ConfigInfo
    {
        /// <summary>
        /// 拖入文件夹时只添加其中的文件（否则添加其下全部文件）
        /// </summary>
        public bool TopDirectory { get; set; }

        public ConfigInfo()
        {
            TopDirectory = true;
        }
    }
}

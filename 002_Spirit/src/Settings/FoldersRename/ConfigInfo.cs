/*
 * Folder-drop settings for folder renaming; both flags start true, and the dialog gives
 * SelectedDirectory precedence over TopDirectory.
 */
namespace Spirit.Settings.FoldersRename
{
    public class ConfigInfo
    {
        /// <summary>
        /// 添加拖入的文件夹本身
        /// </summary>
        public bool SelectedDirectory { get; set; }
        /// <summary>
        /// 否则只添加其子文件夹（否则添加其下全部文件夹）
        /// </summary>
        public bool TopDirectory { get; set; }

        public ConfigInfo()
        {
            SelectedDirectory = true;
            TopDirectory = true;
        }
    }
}

/*
 * Stored setting for what a double-click on a list item does.
 */
namespace Spirit.Settings.DoubleClick
{
    public class ConfigInfo
    {
        /// <summary>
        /// 双击打开文件（文件夹），否则手动改名
        /// </summary>
        public bool Open { get; set; }
    }
}

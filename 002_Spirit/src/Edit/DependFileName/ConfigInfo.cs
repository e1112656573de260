/*
 * Holds three folder strings and a log file name; the constructor gives each a default, so none
 * starts out null.
 */
using System.Windows.Forms;
using Spirit.Common;
using Spirit.Forms;

namespace Spirit.Edit.DependFileName
{
    class ConfigInfo
    {
        public string Folder1 { get; set; }
        public string Folder2 { get; set; }
        public string Folder3 { get; set; }
        public string LogFileName { get; set; }

        public ConfigInfo()
        {
            Folder1 = "-补充1";
            Folder2 = "-补充2";
            Folder3 = "-补充3";
            LogFileName = "";
        }
    }
}

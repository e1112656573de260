/*
 * Remembered paths for file-mode table renaming: the Excel file, the default path and the log
 * file, empty by default.
 */
namespace Spirit.Tool.TableRename.FileModel
{
    public class ImportConfigInfo
    {
        public string ExcelFileName { get; set; }
        public string DefaultPath { get; set; }
        public string LogFileName { get; set; }

        public ImportConfigInfo()
        {
            ExcelFileName = "";
            DefaultPath = "";
            LogFileName = "";
        }
    }
}

/*
 * Folder-mode counterpart of the file-mode settings, holding the same three paths, each starting
 * as an empty string.
 */
namespace Spirit.Tool.TableRename.FolderModel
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

/*
 * Remembered paths for batch folder creation: the names list, the target folder and the log file,
 * all empty by default.
 */
namespace Spirit.Tool.BatchCreate
{
    internal class ConfigInfo
    {
        public string NamesFileName { get; set; }
        public string TargetPath { get; set; }
        public string LogFileName { get; set; }

        public ConfigInfo()
        {
            NamesFileName = "";
            TargetPath = "";
            LogFileName = "";
        }
    }
}

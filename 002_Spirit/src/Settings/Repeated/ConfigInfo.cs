/*
 * Duplicate-name settings; by default a number is added in the [{X}] pattern and a warning is
 * shown.
 */
namespace Spirit.Settings.Repeated
{
    internal class ConfigInfo
    {
        public string Pattern { get; set; }
        public bool Warning { get; set; }
        public bool AddNumber { get; set; }
        public ConfigInfo()
        {
            Pattern = "[{X}]";
            AddNumber = true;
            Warning = true;
        }
    }
}

namespace Spirit.Edit.BatchReplace
{
    internal class ConfigInfo
    {
        public string Patterns { get; set; }
        public string Replacements { get; set; }

        public ConfigInfo()
        {
            Patterns = "";
            Replacements = "";
        }
    }
}

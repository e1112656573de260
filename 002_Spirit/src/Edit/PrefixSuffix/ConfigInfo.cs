/*
 * Saved prefix and suffix text; both start empty, so a new configuration changes no names.
 */
namespace Spirit.Edit.PrefixSuffix
{
    internal class ConfigInfo
    {
        public string Prefix { get; set; }
        public string Suffix { get; set; }

        public ConfigInfo()
        {
            Prefix = "";
            Suffix = "";
        }
    }
}

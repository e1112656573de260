/*
 * Holds three strings, Begin, End and Text, each starting empty rather than null.
 */
namespace Spirit.Edit.MidReplace
{
    class ConfigInfo
    {
        public string Begin { get; set; }

        public string End { get; set; }

        public string Text { get; set; }

        public ConfigInfo() {
            Begin = "";
            End = "";
            Text = "";
        }
    }
}

/*
 * Pinyin options held as independent boolean flags, one per letter-case style, plus a spacing
 * flag.
 */
namespace Spirit.Edit.PinYin
{
    public class ConfigInfo
    {
        public bool AllLower { get; set; }
        public bool AllUpper { get; set; }
        public bool CamelStyle { get; set; }
        public bool FirstLower { get; set; }
        public bool FirstUpper { get; set; }
        /// <summary>
        /// 名词间加空格
        /// </summary>
        public bool SeparateWithSpace { get; set; }

        /// <summary>
        /// Defaults to AllLower alone; all other flags start false.
        /// </summary>
        public ConfigInfo()
        {
            AllLower = true;
        }
    }
}

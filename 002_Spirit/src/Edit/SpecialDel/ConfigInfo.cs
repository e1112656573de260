/*
 * Each character of Characters is removed on its own, so the order and any repeats in the string
 * make no difference.
 */
namespace Spirit.Edit.SpecialDel
{
    internal class ConfigInfo
    {
        /// <summary>
        /// 要删除的字符，默认为半角、全角的标点和符号
        /// </summary>
        public string Characters { get; set; }

        public ConfigInfo()
        {
            Characters = "!\"#$%&'()*+,-./:;<=>?@[\\]^_`{|}~！＂＃＄％＆＇（）＊＋，－．／：；＜＝＞？＠［＼］＾＿｀｛｜｝～、。·‘’“”《》〈〉【】〔〕「」『』…—￥";
        }
    }
}

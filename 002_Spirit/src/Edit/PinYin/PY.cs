/*
 * Converts Chinese characters in the range U+4E00 to U+9FA5 to pinyin with ChineseChar, taking the
 * first pronunciation it lists. The static methods work on a whole string. An instance carries one
 * option: whether insertSpace adds spaces before runs of Chinese text. Each instance method runs
 * insertSpace first, then a regex replaces each Chinese character through one of the Match
 * callbacks and leaves all other characters in place.
 */
using System;
using Microsoft.International.Converters.PinYinConverter;
using System.Text.RegularExpressions;

namespace Spirit.Edit.PinYin
{
    public class PY
    {
        /// <summary>
        /// 将汉字转换为首字母拼音(主用于文件夹中不符合规范字符)
        /// </summary>
        /// <param name="msg">待转换的字符（汉字）</param>
        /// <param name="islower">是否转小写（true 则是小写，false 则是大写）</param>
        /// <returns></returns>
        public static string ToFirstPinyin(string msg, bool islower = true)
        {
            string py = string.Empty;
            // Drops every character outside the Chinese range, so only pronunciations contribute.
            // With islower false, the letters stay as ChineseChar returns them.
            msg = Regex.Replace(msg, @"[^\u4E00-\u9FA5]", string.Empty);//只匹配汉字
            msg = msg.Trim();
            foreach (char c in msg)
            {
                ChineseChar cc = new ChineseChar(c);
                //字符是汉字
                if (cc.Pinyins.Count > 0 && cc.Pinyins[0].Length > 0)
                {
                    string t = cc.Pinyins[0].ToString();
                    //设置小写
                    if (islower)
                    {
                        t = t.ToLower();
                    }
                    py += t.Substring(0, 1);
                }
            }
            return py;
        }
        /// <summary>
        /// 将汉字转换为拼音(注意：返回为不带声调拼音)
        /// </summary>
        /// <param name="msg">待转换的字符（汉字）</param>
        /// <param name="islower">是否转小写（true 则是小写，false 则是大写）</param>
        /// <returns></returns>
        public static string ToPinyin(string msg, bool islower = true)
        {
            string py = string.Empty;
            foreach (char c in msg)
            {
                ChineseChar cc = new ChineseChar(c);
                //字符是汉字
                if (cc.Pinyins.Count > 0 && cc.Pinyins[0].Length > 0)
                {
                    string t = cc.Pinyins[0].ToString();
                    //设置小写
                    if (islower)
                    {
                        t = t.ToLower();
                    }
                    //设置不带声调
                    py += t.Substring(0, t.Length - 1);
                }
            }
            return py;
        }

        /// <summary>
        /// Set once per instance; FrmMain creates one PY per run from the saved option.
        /// </summary>
        private bool _separateWithSpace;
        public PY(bool separateWithSpace)
        {
            _separateWithSpace = separateWithSpace;
        }
        /// <summary>
        /// 将汉字转换为全小写
        /// </summary>
        /// <param name="str">待转换的字符（汉字）</param>
        /// <returns></returns>
        public string ToAllLower(string str)
        {
            str = insertSpace(str);
            // Each match is one character, so "ab中文" becomes "abzhongwen": myCustom gives each
            // syllable without its tone, and ToLower folds the case.
            str = Regex.Replace(str, @"[\u4E00-\u9FA5]", new MatchEvaluator(myCustom));
            return str.ToLower();
        }
        /// <summary>
        /// 将汉字转换为全大写
        /// </summary>
        /// <param name="str">待转换的字符（汉字）</param>
        /// <returns></returns>
        public string ToAllUpper(string str)
        {
            str = insertSpace(str);
            str = Regex.Replace(str, @"[\u4E00-\u9FA5]", new MatchEvaluator(myCustom));
            return str.ToUpper();
        }
        private string insertSpace(string str)
        {
            if (_separateWithSpace)
            {
                // Each pass puts one space before every run of Chinese characters, because the
                // lazy prefix stops just before the run. The pattern runs twice: "ab中文" gives "ab
                // 中文", then "ab  中文". Characters inside a run are not separated.
                str = Regex.Replace(str, @"([ \w]*?)([\u4E00-\u9FA5]+)", "$1 $2");
                str = Regex.Replace(str, @"([ \w]*?)([\u4E00-\u9FA5]+)", "$1 $2");
            }
            return str;
        }
        /// <summary>
        /// 将汉字转换为驼峰式命名
        /// </summary>
        /// <param name="str">待转换的字符（汉字）</param>
        /// <returns></returns>
        public string ToCamelStyle(string str)
        {
            str = insertSpace(str);
            // For "ab中文" this gives "abZhongWen"; text outside Chinese characters keeps its case.
            str = Regex.Replace(str, @"[\u4E00-\u9FA5]", new MatchEvaluator(myCamelStyle));
            return str;
        }
        /// <summary>
        /// 将汉字转换为首字母大写
        /// </summary>
        /// <param name="str">待转换的字符（汉字）</param>
        /// <returns></returns>
        public string ToFirstUpper(string str)
        {
            str = insertSpace(str);
            // Only initials remain: "ab中文" becomes "abZW".
            str = Regex.Replace(str, @"[\u4E00-\u9FA5]", new MatchEvaluator(myFirstUpper));
            return str;
        }
        /// <summary>
        /// 将汉字转换为首字母小写
        /// </summary>
        /// <param name="str">待转换的字符（汉字）</param>
        /// <returns></returns>
        public string ToFirstLower(string str)
        {
            str = insertSpace(str);
            // Same as ToFirstUpper but lowercase: "ab中文" becomes "abzw".
            str = Regex.Replace(str, @"[\u4E00-\u9FA5]", new MatchEvaluator(myFirstLower));
            return str;
        }
        /// <summary>
        /// 正则表达式替换-将汉字转换为首字母大写
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        public string myFirstUpper(Match match)
        {
            // The pattern matches a single character, so the first char of the match is the whole
            // character.
            ChineseChar cc = new ChineseChar(match.Value.ToCharArray()[0]);
            string py = "";
            if (cc.Pinyins.Count > 0 && cc.Pinyins[0].Length > 0)
            {
                py = cc.Pinyins[0].ToString();
            }
            // Unlike myCustom, no tone digit has to be removed, since only the first letter is
            // returned.
            return py[0].ToString().ToUpper();
        }
        /// <summary>
        /// 正则表达式替换-将汉字转换为首字母小写
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        public string myFirstLower(Match match)
        {
            ChineseChar cc = new ChineseChar(match.Value.ToCharArray()[0]);
            string py = "";
            if (cc.Pinyins.Count > 0 && cc.Pinyins[0].Length > 0)
            {
                py = cc.Pinyins[0].ToString();
            }
            return py[0].ToString().ToLower();
        }
        //驼峰式
        private string myCamelStyle(Match match)
        {
            ChineseChar cc = new ChineseChar(match.Value.ToCharArray()[0]);
            string py = "";
            if (cc.Pinyins.Count > 0 && cc.Pinyins[0].Length > 0)
            {
                string t = cc.Pinyins[0].ToString().ToUpper();
                // The tone digit is cut before casing: "ZHONG1" becomes "ZHONG", then "zhong",
                // then "Zhong". A one-letter syllable is simply uppercased.
                py += t.Substring(0, t.Length - 1);
            }
            py = py.ToLower();
            if (py.Length == 1)
            {
                py = py.ToUpper();
            }
            else
            {
                py = py[0].ToString().ToUpper() + py.Substring(1);
            }
            return py;
        }
        /// <summary>
        /// 正则表达式替换-自定义（全大写或小写）
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        private string myCustom(Match match)
        {
            ChineseChar cc = new ChineseChar(match.Value.ToCharArray()[0]);
            string py = "";
            if (cc.Pinyins.Count > 0 && cc.Pinyins[0].Length > 0)
            {
                string t = cc.Pinyins[0].ToString();
                // Returns the tone-less syllable in the library's case; ToAllLower and ToAllUpper
                // apply the final case.
                py += t.Substring(0, t.Length - 1);
            }
            return py;
        }
    }
}

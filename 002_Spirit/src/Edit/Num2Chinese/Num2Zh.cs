using System;
using System.Text.RegularExpressions;

namespace Spirit.Edit.Num2Chinese
{
    /// <summary>
    /// Two ways of turning digits in name text into Chinese numerals.
    /// </summary>
    class Num2Zh
    {
        /// <summary>
        /// 数字转大写中文(简)
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string ToSimple(string name) {
            // The name is trimmed first, so leading and trailing spaces are lost. Then each ASCII
            // digit is swapped for its character and everything else is kept, e.g. "ab12" becomes
            // "ab一二".
            string number = name.Trim();
            number = number.Replace("0", "〇");
            number = number.Replace("1", "一");
            number = number.Replace("2", "二");
            number = number.Replace("3", "三");
            number = number.Replace("4", "四");
            number = number.Replace("5", "五");
            number = number.Replace("6", "六");
            number = number.Replace("7", "七");
            number = number.Replace("8", "八");
            number = number.Replace("9", "九");

            return number;
        }

        /// <summary>
        /// 数字转大写中文(繁)
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        private static string NumberToChinese(decimal number) {
            String returnValue = string.Empty;
            String str = number.ToString("D3");
            String str2 = Regex.Replace(str, @"〇(?![亿万仟佰拾])", "");
            returnValue = Regex.Replace(str2, @"\d", m => @"〇壹贰叁肆伍陆柒捌玖"[m.Value[0] - 45].ToString());
            returnValue = returnValue.Replace(".", "");
            if (returnValue.Length > 0) {
                if (returnValue.IndexOf("点") == returnValue.Length - 1) {
                    returnValue = returnValue.Substring(0, returnValue.Length - 1);
                }
                // The sign prefix comes from the numeric value.
                if (number < 0) {
                    returnValue = "负" + returnValue;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// 数字转大写中文(繁)
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string ToChinese(string name) {
            // The pattern matches only a number at the very start of the name, with an optional
            // sign and fraction. Names that do not start with a digit or sign come back unchanged.
            return Regex.Replace(name, @"(^[+-]?\d+?)(\.\d+)?(?![\d\.])", new MatchEvaluator(customReplace));
        }
        private static string customReplace(Match match) {
            return NumberToChinese(decimal.Parse(match.Value));
        }
    }
}

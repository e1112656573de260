/*
 * Turns the digits in a name into Chinese numerals in two ways. ToSimple swaps each ASCII digit
 * for its plain character and adds no units. ToChinese finds a number at the very start of the
 * name and parses it as a decimal; withUnits then inserts place and group units while the digits
 * are still ASCII, and NumberToChinese maps them to financial characters and adds the minus sign.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Spirit.Edit.Num2Chinese
{
    class Num2Zh
    {
        /// <summary>
        /// 数字转大写中文(简)
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string ToSimple(string name) {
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
            String str = withUnits(number);
            String str2 = Regex.Replace(str, @"〇(?![亿万仟佰拾])", "");
            // Each ASCII digit picks a character from the ten-character table by its value, so
            // 1拾2点5 becomes 壹拾贰点伍.
            returnValue = Regex.Replace(str2, @"\d", m => @"〇壹贰叁肆伍陆柒捌玖"[m.Value[0] - '0'].ToString());
            returnValue = returnValue.Replace(".", "");
            if (returnValue.Length > 0) {
                // Drops a trailing 点 left when there is no fraction. Negative input gets 负
                // prefixed because withUnits works on the absolute value.
                if (returnValue.IndexOf("点") == returnValue.Length - 1) {
                    returnValue = returnValue.Substring(0, returnValue.Length - 1);
                }
                if (number < 0) {
                    returnValue = "负" + returnValue;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// 数字（绝对值）加上单位：1234.5 → 1仟2佰3拾4点5，中间的连续零只留一个
        /// </summary>
        private static string withUnits(decimal number) {
            string[] units = { "仟", "佰", "拾", "" };
            string[] groupUnits = { "", "万", "亿", "万亿" };
            string text = Math.Abs(number).ToString(CultureInfo.InvariantCulture);
            string integer = decimal.Truncate(Math.Abs(number)).ToString(CultureInfo.InvariantCulture);
            string fraction = text.Contains(".") ? text.Substring(text.IndexOf('.') + 1) : "";
            // Pads on the left to whole four-digit groups. For example, 100000000 (9 digits)
            // becomes 000100000000, and its groups fall under 亿, 万 and no unit.
            integer = integer.PadLeft((integer.Length + 3) / 4 * 4, '0');
            StringBuilder sb = new StringBuilder();
            bool zero = false;
            for (int g = 0; g < integer.Length; g += 4) {
                string group = integer.Substring(g, 4);
                for (int k = 0; k < 4; k++) {
                    if (group[k] == '0') {
                        // A zero is only remembered after a non-zero digit has been written.
                        // Leading zeros therefore vanish, a run of zeros leaves a single 0 (1005
                        // gives 1仟05), and trailing zeros are never written.
                        zero = sb.Length > 0;
                        continue;
                    }
                    if (zero) sb.Append('0');
                    zero = false;
                    sb.Append(group[k]).Append(units[k]);
                }
                // An all-zero group gets no group unit. The index counts the groups remaining, so
                // the first of three groups takes 亿.
                if (group != "0000") sb.Append(groupUnits[(integer.Length - g) / 4 - 1]);
            }
            // An input of zero yields "0".
            if (sb.Length == 0) sb.Append('0');
            return fraction == "" ? sb.ToString() : sb + "点" + fraction;
        }

        /// <summary>
        /// 数字转大写中文(繁)
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string ToChinese(string name) {
            // Because of the ^ anchor, only a leading optional sign, its digits and an optional
            // fraction are converted. The lookahead stops a match from ending just before another
            // digit or dot, so "12.5abc" becomes "壹拾贰点伍abc".
            return Regex.Replace(name, @"(^[+-]?\d+?)(\.\d+)?(?![\d\.])", new MatchEvaluator(customReplace));
        }
        private static string customReplace(Match match) {
            return NumberToChinese(decimal.Parse(match.Value));
        }
    }
}

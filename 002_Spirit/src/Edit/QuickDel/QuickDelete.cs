/*
 * Strips characters from every row's name in place, using one regex per DeleteType and a separate
 * rule for collapsing spaces. When the edited column is the file-name column, the extension is
 * split off first and put back afterwards, so no pattern ever touches it.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Spirit.Common;

namespace Spirit.Edit.QuickDel
{
    /// <summary>
    /// 快速删除：按删除类型从新名称中删去空格、数字、汉字、字母或括号（文件保留扩展名）
    /// </summary>
    public static class QuickDelete
    {
        /// <summary>
        /// Matches one half-width or full-width space.
        /// </summary>
        private const string Space = "[ \u3000]";
        private const string Chinese = "[\u4e00-\u9fa5]";
        /// <summary>
        /// Removes only innermost bracket pairs in one pass, because the inner text may not contain
        /// that bracket kind: "a(b(c))" becomes "a(b)".
        /// </summary>
        private const string RoundBrackets = @"\([^()]*\)|（[^（）]*）";
        private const string AllBrackets = RoundBrackets + @"|\[[^\[\]]*\]|【[^【】]*】|\{[^{}]*\}|<[^<>]*>|《[^《》]*》|〔[^〔〕]*〕|「[^「」]*」|『[^『』]*』";

        private static readonly Dictionary<DeleteType, string> _patterns = new Dictionary<DeleteType, string>
        {
            { DeleteType.SpaceAll, Space },
            { DeleteType.SpaceHead, "^" + Space + "+" },
            { DeleteType.SpaceTail, Space + "+$" },
            { DeleteType.NumberAll, "[0-9]" },
            { DeleteType.NumberHead, "^[0-9]+" },
            { DeleteType.NumberTail, "[0-9]+$" },
            { DeleteType.ChineseAll, Chinese },
            { DeleteType.ChineseHead, "^" + Chinese + "+" },
            { DeleteType.ChineseTail, Chinese + "+$" },
            { DeleteType.LettersUpper, "[A-Z]" },
            { DeleteType.LettersLower, "[a-z]" },
            { DeleteType.LettersAll, "[a-zA-Z]" },
            { DeleteType.LettersHead, "^[a-zA-Z]+" },
            { DeleteType.LettersTail, "[a-zA-Z]+$" },
            { DeleteType.BracketsOnly, RoundBrackets },
            { DeleteType.BracketsAll, AllBrackets }
        };

        public static void Delete(DataTable dataTable, DeleteType deleteType)
        {
            string columnName = Utils.GetColumnName(dataTable);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                string name = (string)dataRow[columnName];
                string extension = "";
                // Example: "abc12.txt" with NumberTail becomes "abc" + ".txt"; without the split,
                // "[0-9]+$" would see "txt" at the end and match nothing.
                if (columnName == Utils.NewFileName)
                {
                    extension = Path.GetExtension(name);
                    name = Path.GetFileNameWithoutExtension(name);
                }
                // SpaceSurplus has no entry in _patterns: runs of two or more spaces of either
                // width become one half-width space. Every other deleteType must be a key of
                // _patterns, or the indexer throws KeyNotFoundException.
                if (deleteType == DeleteType.SpaceSurplus)
                    name = Regex.Replace(name, Space + "{2,}", " ");
                else
                    name = Regex.Replace(name, _patterns[deleteType], "");
                dataRow[columnName] = name + extension;
            }
        }
    }
}

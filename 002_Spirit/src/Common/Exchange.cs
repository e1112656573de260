/*
 * Rewrites the names held in a DataTable by swapping two adjacent runs of characters in every row,
 * with the kind of runs chosen by ExchangeType. The column comes from Utils.GetColumnName. When
 * that is the file-name column, only the part before the extension is rewritten, while folder
 * names are rewritten whole.
 */
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
namespace Spirit.Common
{
    /// <summary>
    /// 交换字符
    /// </summary>
    public class Exchange
    {
        public static void Change(DataTable dataTable, ExchangeType type)
        {
            string strChange = "";
            // Each pattern captures two runs as groups 1 and 2. The NumAndLeter case matches
            // letters followed by digits, and LeterAndNum matches digits followed by letters.
            switch (type)
            {
                case ExchangeType.ChineseAndNum:
                    strChange = @"([\u4e00-\u9fa5]+)([0-9]+)";
                    break;
                case ExchangeType.NumAndChinese:
                    strChange = @"([0-9]+)([\u4e00-\u9fa5]+)";
                    break;
                case ExchangeType.ChineseAndLetter:
                    strChange = @"([\u4e00-\u9fa5]+)([a-zA-Z]+)";
                    break;
                case ExchangeType.LetterAndChinese:
                    strChange = @"([a-zA-Z]+)([\u4e00-\u9fa5]+)";
                    break;
                case ExchangeType.NumAndLeter:
                    strChange = @"([a-zA-Z]+)([0-9]+)";
                    break;
                case ExchangeType.LeterAndNum:
                    strChange = @"([0-9]+)([a-zA-Z]+)";
                    break;
                default:
                    break;
            }

            // The two runs of each match trade places; a file keeps its extension.
            string columnName = Utils.GetColumnName(dataTable);
            foreach (DataRow dr in dataTable.Rows)
            {
                string oldFileName = (string)dr[columnName];
                string preFileName = columnName == Utils.NewFileName ? Path.GetFileNameWithoutExtension(oldFileName) : oldFileName;
                string ext = columnName == Utils.NewFileName ? Path.GetExtension(oldFileName) : "";
                // Every match in the name is swapped, not only the first. Example with
                // ChineseAndNum: 第1集2 matches 第1 and 集2, giving 1第2集. With NumAndLeter, abc12.txt
                // becomes 12abc.txt.
                preFileName = Regex.Replace(preFileName, strChange, "$2$1");

                dr[columnName] = preFileName + ext;
            }
        }

    }
}

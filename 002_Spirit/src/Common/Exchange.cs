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
            switch (type)
            {
                case ExchangeType.ChineseAndNum:
                    strChange = " - ";
                    break;
                case ExchangeType.NumAndChinese:
                    strChange = @"[\d]";
                    break;
                case ExchangeType.ChineseAndLetter:
                    strChange = @"[a-zA-Z]";
                    break;
                case ExchangeType.LetterAndChinese:
                    strChange = @"[a-zA-Z]";
                    break;
                case ExchangeType.NumAndLeter:
                    strChange = @"[a-zA-Z]";
                    break;
                case ExchangeType.LeterAndNum:
                    strChange = @"[a-zA-Z]";
                    break;
                default:
                    break;
            }

            foreach (DataRow dr in dataTable.Rows)
            {
                string oldFileName = (string)dr["dtNewFileName"];
                string preFileName = Path.GetFileNameWithoutExtension(oldFileName);
                string ext = Path.GetExtension(oldFileName);
                preFileName = Regex.Replace(preFileName, strChange, "");

                dr["dtNewFileName"] = preFileName + ext;
            }
        }

    }
}

/*
 * Turns a names file into the list of folder names: GetNames picks the reader by extension after
 * trimming and lower-casing it, so .TXT is accepted while .xls or .csv throw 暂不支持此导入格式. Both
 * readers trim each name and skip blank ones, and they keep duplicates and file order.
 */
namespace Spirit.Tool.BatchCreate
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Data;
    public class Utils
    {
        private Utils()
        {
        }
        public static List<string> GetNames(string fn)
        {
            string ext = Path.GetExtension(fn).Trim().ToLower();
            if (ext == ".txt")
            {
                return GetNamesFromText(fn);
            }
            if (ext == ".xlsx")
            {
                return GetNamesFromExcel(fn);
            }
            throw new Exception("暂不支持此导入格式。");
        }
        private static List<string> GetNamesFromText(string fn)
        {
            string[] rows = File.ReadAllLines(fn, Encoding.UTF8);
            List<string> validRows = new List<string>();
            foreach (string row in rows)
            {
                string rw = row.Trim();
                if (rw == "")
                {
                    continue;
                }
                validRows.Add(rw);
            }
            return validRows;
        }
        public static List<string> GetNamesFromExcel(string fn)
        {
            List<string> validRows = new List<string>();
            DataTable dataTable = ExcelImport.GetDataTable(fn);
            foreach (DataRow dr in dataTable.Rows)
            {
                // The sheet needs a header named 名称, or the DataRow indexer throws
                // ArgumentException; the cast holds because ExcelImport stores only strings.
                string name = (string)dr["名称"];
                if (name.Trim() == "")
                {
                    continue;
                }
                validRows.Add(name.Trim());
            }
            return validRows;
        }
    }
}

/*
 * Reads the first worksheet of an .xls or .xlsx file with NPOI into a one-column DataTable of file
 * names. The workbook class is chosen from the file name. Then the first cell of each row becomes
 * a table row; rows that do not exist and rows whose first cell is blank are skipped. Returns null
 * when the path is empty or the file does not exist.
 */
using System;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using System.Data;
using NPOI.XSSF.UserModel;

namespace Spirit.CustomTool.DuplicateChecking
{
    public class ExcelLord
    {
       /// <summary>
        /// 返回第一个sheet的内容
       /// </summary>
       /// <param name="path"></param>
       /// <returns></returns>
        public static DataTable GetDataTable(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return null;

            string fn = System.IO.Path.GetFileName(path).ToLower();

            using (FileStream fs = File.OpenRead(path))
            {
                IWorkbook wb = null;
                // ".xlsx" is tested first because ".xls" also occurs inside ".xlsx". IndexOf > 0
                // needs the text after at least one leading character of the name.
                if (fn.IndexOf(".xlsx") > 0)
                    wb = new XSSFWorkbook(fs);
                else if (fn.IndexOf(".xls") > 0)
                    wb = new HSSFWorkbook(fs);

                ISheet sheet = wb.GetSheetAt(0);
                sheet.ForceFormulaRecalculation = true;

                DataTable dt = new DataTable();

                //首行
                IRow firstRow = sheet.GetRow(0);
                // Row 0 is read but only used for its cell count (none when it is empty); it is
                // still loaded as data, so any header text appears as a file name.
                int cellCount = firstRow?.LastCellNum ?? 0;

                // This is the only column; Main.Edit reads it back by index 0.
                dt.Columns.Add("文件全名");

                //写入内容
                for (int i = 0; i <= sheet.LastRowNum; i++)
                {
                    IRow row = sheet.GetRow(i);
                    if (row == null)
                        continue;
                    DataRow dataRow = dt.NewRow();

                    string str_str = "";

                    ICell cell2 = row.GetCell(0);
                    if (cell2 != null && cell2.ToString() != "")
                        str_str = cell2.ToString();
                        
                    if (str_str == "")
                        continue;
                    dataRow["文件全名"] = str_str;
                    dt.Rows.Add(dataRow);
                }
                // Clearing the locals only drops references; the file stream is closed by the
                // using block when the method returns.
                wb = null;
                sheet = null;
                return dt;
            }
        }
    }
}

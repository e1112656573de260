/*
 * Opens the workbook with WorkbookFactory, which detects the format from the file content, and
 * copies the first sheet into a DataTable whose values are all strings from ICell.ToString.
 */
using System.Data;
using System.IO;
using NPOI.SS.UserModel;

namespace Spirit.Tool.BatchCreate
{
    /// <summary>
    /// 读取Excel（.xls、.xlsx）的第一个工作表：第一行为列标题，各列按标题命名，空单元格为空字符串
    /// </summary>
    public class ExcelImport
    {
        public static DataTable GetDataTable(string path)
        {
            DataTable dataTable = new DataTable();
            using (FileStream fs = File.OpenRead(path))
            {
                ISheet sheet = WorkbookFactory.Create(fs).GetSheetAt(0);
                IRow header = sheet.GetRow(0);
                if (header == null)
                    return dataTable;
                for (int j = 0; j < header.LastCellNum; j++)
                {
                    ICell cell = header.GetCell(j);
                    string name = cell == null ? "" : cell.ToString().Trim();
                    // A blank or repeated header becomes 列 plus its 1-based column number: headers
                    // 名称, blank, 名称 give 名称, 列2, 列3.
                    dataTable.Columns.Add(name == "" || dataTable.Columns.Contains(name) ? "列" + (j + 1) : name);
                }
                // LastRowNum is the 0-based index of the last row, so the loop includes that row;
                // a missing row in between gives a row of empty strings, and cells to the right of
                // the last header column are dropped.
                for (int i = 1; i <= sheet.LastRowNum; i++)
                {
                    IRow row = sheet.GetRow(i);
                    DataRow dataRow = dataTable.NewRow();
                    for (int j = 0; j < dataTable.Columns.Count; j++)
                    {
                        ICell cell = row == null ? null : row.GetCell(j);
                        dataRow[j] = cell == null ? "" : cell.ToString();
                    }
                    dataTable.Rows.Add(dataRow);
                }
            }
            return dataTable;
        }
    }
}

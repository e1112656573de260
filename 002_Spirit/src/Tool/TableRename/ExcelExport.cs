/*
 * Writes a DataTable to an .xlsx file with NPOI. Row 0 holds the column names, and each later
 * sheet row holds one data row. Columns are then auto-sized, and the workbook is written to path,
 * replacing any existing file.
 */
using System.Data;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System.IO;

namespace Spirit.Tool.TableRename
{
	/// <summary>
	/// NPOI导出Excel表
	/// </summary>
	public class ExcelExport
    {
        //创建列
        private static void createCoumns(ISheet sheet, DataTable dt)
        {
            IRow row = sheet.CreateRow(0);
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                // NPOI measures width in 1/256 of a character, so 2560 starts each column about 10
                // characters wide. AutoSizeColumn in CreateExcel later replaces this width.
                sheet.SetColumnWidth(i, 2560);
                ICell cell = row.CreateCell(i);
                cell.SetCellValue(dt.Columns[i].ColumnName);
            }
        }

        //创建行
        private static void createRows(ISheet sheet, DataTable dt)
        {
            // Sheet row i holds DataRow i-1, because sheet row 0 is the header.
            for (int i = 1; i <= dt.Rows.Count; i++)
            {
                DataRow dataRow = dt.Rows[i - 1];
                IRow row = sheet.CreateRow(i);
                foreach (DataColumn column in dt.Columns)
                {
                    int index = column.Ordinal;
                    ICell cell = row.CreateCell(index);
                    var t = dataRow[index];
                    // A null or DBNull value leaves the cell created but empty.
                    if(null == t)
                    {
                        continue;
                    }
                    else if (t == System.DBNull.Value)
                    {
                        continue;
                    }
                    // Every other value is cast to string, so each non-empty value in the table
                    // must already be a string.
                    cell.SetCellValue((string)dataRow[index]);
                }
            }
        }

        public static void CreateExcel(DataTable dt,string path)
        {
            //创建工作簿
            XSSFWorkbook workBook = new XSSFWorkbook();
            // A table with an empty TableName gets a fixed sheet name instead.
            ISheet sheet = string.IsNullOrEmpty(dt.TableName)? workBook.CreateSheet("未指定分类"): workBook.CreateSheet(dt.TableName);
            //创建列
            createCoumns(sheet, dt);
            //创建行
            createRows(sheet, dt);
            // Sizing runs after the rows are written, so the widths fit the data as well as the
            // headers.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                sheet.AutoSizeColumn(i);
            }
            // FileMode.Create truncates an existing file at path or creates a new one.
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                workBook.Write(stream);
            }
        }

    }
}

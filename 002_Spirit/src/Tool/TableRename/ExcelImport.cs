/*
 * Reads the first sheet of an .xls or .xlsx file into a three-column DataTable with the columns
 * 参考名, 新名称 and 备注. Row 0 is scanned for those exact captions to find where each column sits. The
 * first two captions are required; 备注 is optional. Each later row is kept only when both required
 * cells have text. getCellValue supplies each cell's text and returns "" for anything missing.
 */
using System;
using System.Data;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;

namespace Spirit.Tool.TableRename
{
    /// <summary>
    /// NPOI读取Excel表
    /// </summary>
    public class ExcelImport
    {
        /// <summary>
        /// Excel【参考名】|【新名称】
        /// </summary>
        public static DataTable GetDataTable(string path)
        {
            // An empty path or a path to a missing file fails here, before anything is opened.
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) throw new Exception("[GetDataTable] " + Path.GetFileName(path) + "file not exists" + "！");
            string fileName = Path.GetFileName(path).ToLower();
            using (FileStream fs = File.OpenRead(path))
            {
                //根据文件后缀名初始化表格
                IWorkbook workbook = null;
                // ".xlsx" is tested first because ".xls" also matches inside ".xlsx". A name that
                // contains neither leaves workbook null.
                if (fileName.IndexOf(".xlsx") > 0) // 2007版本
                    workbook = new XSSFWorkbook(fs);
                else if (fileName.IndexOf(".xls") > 0) // 2003版本
                    workbook = new HSSFWorkbook(fs);

                var sheet = workbook.GetSheetAt(0);
                sheet.ForceFormulaRecalculation = true;
                //表格对应的数据库
                DataTable dataTable = new DataTable();

                //读取表头
                var row_header = sheet.GetRow(0);
                // NPOI's LastCellNum is one past the last cell index, so the loop below uses j <
                // cellCount.
                int cellCount = row_header.LastCellNum;
                dataTable.Columns.Add("参考名");
                dataTable.Columns.Add("新名称");
                dataTable.Columns.Add("备注")
    ;
                // A value of -1 means the caption was not found. If a caption appears twice, the
                // later column wins.
                int index_old_name = -1, index_new_name = -1, index_ps = -1;
                for (int j = row_header.FirstCellNum; j < cellCount; j++)
                {
                    // A missing header cell reads as empty, a numeric header as its text.
                    string x = (row_header.GetCell(j)?.ToString() ?? "").Trim();
                    if (x == "参考名")
                    {
                        index_old_name = j;
                    }
                    else if (x == "新名称")
                    {
                        index_new_name = j;
                    }
                    else if (x == "备注")
                    {
                        index_ps = j;
                    }
                }
                // Only the two name columns are required; a missing 备注 column leaves index_ps at
                // -1.
                if (index_old_name < 0) throw new Exception("未发现【" + "参考名" + "】字段");
                if (index_new_name < 0) throw new Exception("未发现【" + "新名称" + "】字段");
                //读取数据
                for (int i = 1; i <= sheet.LastRowNum; i++)
                {
                    // A row that was never written comes back as null. getCellValue then returns
                    // "", so the row is skipped below.
                    IRow row = sheet.GetRow(i);
                    DataRow dataRow = dataTable.NewRow();
                    string old_name = getCellValue(row, index_old_name);
                    string new_name = getCellValue(row, index_new_name);
                    string ps = getCellValue(row, index_ps);
                    // Example: a row with 参考名 "a.txt" and an empty 新名称 is dropped and not added to
                    // the table.
                    if (old_name == "" || new_name == "")
                    {
                        continue;
                    }
                    //Excel转为Table
                    dataRow["参考名"] = old_name;
                    dataRow["新名称"] = new_name;
                    // Without a 备注 column the field stays DBNull rather than "".
                    if (index_ps >= 0)
                    {
                        dataRow["备注"] = ps;
                    }
                    dataTable.Rows.Add(dataRow);
                }
                workbook = null;
                sheet = null;
                return dataTable;
            }
        }

        //获取单元格类型
        private static string getCellValue(IRow row, int index)
        {
            // Returns "" for a null row, for a negative index (such as an absent 备注 column) or for
            // a missing cell.
            string cellValue = "";
            if (row != null && index >= 0 && row.GetCell(index) != null)
            {
                // Formula cells are switched to string type before their text is read. This
                // changes only the in-memory workbook, which is never saved.
                if (row.GetCell(index).CellType == CellType.Formula)
                {
                    row.GetCell(index).SetCellType(CellType.String);
                    cellValue = row.GetCell(index).StringCellValue;
                }
                else
                {
                    // Every other cell type uses the cell's ToString text.
                    cellValue = row.GetCell(index).ToString();
                }
            }
            return cellValue;
        }

    }
}

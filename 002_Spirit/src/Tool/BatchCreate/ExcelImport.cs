using System.Data;
using System.IO;
using NPOI.SS.UserModel;

namespace Spirit.Tool.BatchCreate
{
    /// <summary>
    /// 读取Excel第一个工作表中【名称】列（没有该表头时取第一列）的各行
    /// </summary>
    public class ExcelImport
    {
        public static DataTable GetDataTable(string path)
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("名称");
            using (FileStream fs = File.OpenRead(path))
            {
                ISheet sheet = WorkbookFactory.Create(fs).GetSheetAt(0);
                IRow header = sheet.GetRow(0);
                if (header == null)
                    return dataTable;
                int index = header.FirstCellNum;
                foreach (ICell cell in header.Cells)
                {
                    if (cell.ToString().Trim() == "名称")
                        index = cell.ColumnIndex;
                }
                // 有【名称】表头时第一行是表头，否则第一行就是数据
                int first = header.GetCell(index) != null && header.GetCell(index).ToString().Trim() == "名称" ? 1 : 0;
                for (int i = first; i <= sheet.LastRowNum; i++)
                {
                    IRow row = sheet.GetRow(i);
                    ICell cell = row == null ? null : row.GetCell(index);
                    dataTable.Rows.Add(cell == null ? "" : cell.ToString());
                }
            }
            return dataTable;
        }
    }
}

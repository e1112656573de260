/*
 * Export writes every row, changed or not, to a two-column Excel sheet and reports completion or
 * the error. Import just opens FrmRename modally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Tool.TableRename.FileModel
{
    /// <summary>
    /// 表格改名：导出“文件名”（完整路径）和“新文件名”两列的表格，修改后由导入对话框（FrmRename）读回改名
    /// </summary>
    public class Main
    {
        public static void Export(ListView listView, DataTable dataTable)
        {
            if (Utils.IsEmptyListView(listView))
                return;
            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.Filter = "Excel文件|*.xlsx";
            if (dlgSave.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                DataTable table = new DataTable();
                table.Columns.Add("文件名");
                table.Columns.Add("新文件名");
                string columnName = Utils.GetColumnName(dataTable);
                foreach (DataRow dataRow in dataTable.Rows)
                    table.Rows.Add((string)dataRow["Path"], (string)dataRow[columnName]);
                ExcelExport.CreateExcel(table, dlgSave.FileName);
                MessageBox.Show("操作完成。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public static void Import()
        {
            new FrmRename().ShowDialog();
        }
    }
}

/*
 * Reads the first sheet of a chosen Excel file through ExcelImport.GetDataTable and takes the 名称
 * column, or column 0 if there is none. The trimmed, non-empty values are passed in sheet order to
 * FromText.Main.Import.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Spirit.Edit.ImportNames.FromExcel
{
    /// <summary>
    /// 从Excel导入名称：第一个工作表中【名称】列（没有该列时为第一列）的各行依次作为新名称
    /// </summary>
    public class Main
    {
        public static void Import(ListView listView, ref DataTable dataTable)
        {
            if (Common.Utils.IsEmptyListView(listView))
                return;
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Filter = "Excel(.xlsx .xls)|*.xlsx;*.xls";
            if (dlgOpen.ShowDialog() != DialogResult.OK)
                return;
            List<string> names = new List<string>();
            try
            {
                DataTable table = Spirit.Tool.BatchCreate.ExcelImport.GetDataTable(dlgOpen.FileName);
                int column = table.Columns.Contains("名称") ? table.Columns["名称"].Ordinal : 0;
                foreach (DataRow dataRow in table.Rows)
                {
                    // Cells that are blank after trimming are dropped, so the list can be shorter
                    // than the sheet. Any exception while reading shows a warning, and FromText is
                    // never called.
                    string name = ((string)dataRow[column]).Trim();
                    if (name != "")
                        names.Add(name);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Common.Vars.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FromText.Main.Import(listView, ref dataTable, names);
        }
    }
}

/*
 * Entry points that open the rename dialogs for the rows shown in a list view. Each one returns at
 * once for an empty list and uses Utils.GetColumnName to tell a file table from any other. EditNum
 * and CustomEdit act only on file tables, while Edit sends other tables to the folder dialog. An
 * OK result makes the list repaint.
 */
using Spirit.Common;
using System.Data;
using System.Windows.Forms;

namespace Spirit.Edit.Execute
{
    internal class Main
    {
        public Main()
        {
        }

        #region Edit
        /// <summary>
        /// The numbering dialog updates the table in place, so dataTable is never reassigned here.
        /// </summary>
        public static void EditNum(ListView listView, ref DataTable dataTable)
        {
            if (Utils.IsEmptyListView(listView)) return;

            string analyzeType = Utils.GetColumnName(dataTable);
            if (analyzeType == Utils.NewFileName)
            {
                using FileNum.FrmMain frmMain = new FileNum.FrmMain(dataTable);
                // OK comes from the worker posting DialogResult after its last row; the using
                // declaration disposes the form when the block ends.
                if (frmMain.ShowDialog() == DialogResult.OK)
                {
                    listView.Invalidate();
                }
            }
        }
        public static void CustomEdit(ListView listView, ref DataTable dataTable)
        {
            if (Utils.IsEmptyListView(listView)) return;

            string analyzeType = Utils.GetColumnName(dataTable);
            if (analyzeType == Utils.NewFileName)
            {
                using FileCustomNumDEL.FrmMain frmMain = new FileCustomNumDEL.FrmMain(dataTable);
                if (frmMain.ShowDialog() == DialogResult.OK)
                {
                    listView.Invalidate();
                }
            }
        }
        /// <summary>
        /// Only the folder branch reassigns dataTable: the folder dialog writes its results into a
        /// copy, and ref hands NewDataTable back to the caller.
        /// </summary>
        public static void Edit(ListView listView, ref DataTable dataTable)
        {
            if (Utils.IsEmptyListView(listView)) return;

            string analyzeType = Utils.GetColumnName(dataTable);
            if (analyzeType == Utils.NewFileName)
            {
                using File.FrmMain frmMain = new File.FrmMain(dataTable);
                if (frmMain.ShowDialog() == DialogResult.OK)
                {
                    listView.Invalidate();
                }
            }
            else
            {
                using Folder.FrmMain frmMain = new Folder.FrmMain(dataTable);
                if (frmMain.ShowDialog() == DialogResult.OK)
                {
                    // Replaces the caller's table with the folder dialog's copy, which holds the
                    // remarks and new paths.
                    dataTable = frmMain.NewDataTable;
                    listView.Invalidate();
                }
            }
        }
        #endregion
    }
}

/*
 * Opens the extension dialog on the shown table and, on OK, swaps the caller's table for the
 * dialog's result. ConfigInfo holds the extension settings with their defaults.
 */
using System.Data;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.Extentions
{
    internal class Main
    {   public static void Edit(ListView listView, ref DataTable dataTable)
        {
            if (Utils.IsEmptyListView(listView)) return;

            using FrmMain frm = new FrmMain(dataTable);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The table is passed by ref so that the caller's variable points at the new
                // table.
                dataTable = frm.NewDataTable;
                listView.Invalidate();
            }
        }
    }

    class ConfigInfo
    {
        public bool IsAll { get; set; }
        public string OldExt { get; set; }
        public string NewExt { get; set; }
        public string AllNewExt { get; set; }

        public ConfigInfo()
        {
            // By default a single new extension applies to all files, and every text value starts
            // empty.
            IsAll = true;
            AllNewExt = "";
            OldExt = "";
            NewExt = "";
        }
    }
}

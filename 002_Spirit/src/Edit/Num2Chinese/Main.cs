/*
 * Opens the conversion dialog for a non-empty list view. On OK it swaps the caller's table for the
 * dialog's converted copy and repaints the list.
 */
using Spirit.Common;
using System.Data;
using System.Windows.Forms;

namespace Spirit.Edit.Num2Chinese
{
    public static class Main
    {
        public static void Edit(ListView listView, ref DataTable dataTable) {
            if (Utils.IsEmptyListView(listView)) {
                return;
            }
            using FrmMain form = new FrmMain(dataTable);
            if (form.ShowDialog() == DialogResult.OK) {
                dataTable = form.NewDataTable;
                listView.Invalidate();
            }
        }
    }
}

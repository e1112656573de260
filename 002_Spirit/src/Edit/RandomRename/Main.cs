/*
 * Opens the random-rename form on the table when the list view has items. On OK it swaps the
 * caller's table reference for the form's new table and redraws the list.
 */
using Spirit.Common;
using System.Data;
using System.Windows.Forms;

namespace Spirit.Edit.RandomRename
{
    internal class Main
    {
        public static void Edit(ListView listView, ref DataTable dataTable)
        {
            if (Utils.IsEmptyListView(listView))
            {
                return;
            }
            using FrmMain frame = new FrmMain(dataTable);
            if (frame.ShowDialog() == DialogResult.OK)
            {
                dataTable = frame.NewDataTable;
                listView.Invalidate();
            }
        }
    }
}

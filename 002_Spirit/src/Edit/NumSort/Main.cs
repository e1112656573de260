using System.Data;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.NumSort
{
    class Main
    {
        /// <summary>
        /// Replaces the caller's table only when the dialog closes with OK.
        /// </summary>
        public static void Edit(ListView listView, ref DataTable dataTable)
        {
            if (Utils.IsEmptyListView(listView))
                return;

            var form = new FrmMain(dataTable);
            if (form.ShowDialog() == DialogResult.OK)
            {
                dataTable = form.NewDataTable;
                listView.Invalidate();
            }
        }
    }
}

/*
 * Opens the pinyin dialog on the list view's table unless the list is empty. On OK the ref
 * parameter is pointed at the converted copy and the list is repainted.
 */
using System.Data;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.PinYin
{
    public static class Main
    {
        public static void Edit(ListView listView, ref DataTable dataTable)
        {
            if (Utils.IsEmptyListView(listView))
                return;
            FrmMain frmMain = new FrmMain(dataTable);
            if (frmMain.ShowDialog() == DialogResult.OK)
            {
                dataTable = frmMain.NewDataTable;
                listView.Invalidate();
            }
        }
    }
}

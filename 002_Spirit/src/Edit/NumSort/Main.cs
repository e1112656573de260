using System.Data;
using System.Windows.Forms;

namespace Spirit.Edit.NumSort
{
    class Main
    {
        /// <summary>
        /// Replaces the caller's table only when the dialog closes with OK.
        /// </summary>
        public static void Edit(ListView listView, ref DataTable dataTable)
        {
            FrmEdit.Edit(listView, ref dataTable, table => new FrmMain(table), form => form.NewDataTable);
        }
    }
}

/*
 * Hands the list and table to FrmEdit.Edit with a factory building this namespace's FrmMain.
 */
using System.Data;
using System.Windows.Forms;

namespace Spirit.Edit.Case.File
{
    internal class Main
    {
        public static void Edit(ListView listView, ref DataTable dataTable)
        {
            FrmEdit.Edit(listView, ref dataTable, table => new FrmMain(table));
        }
    }
}

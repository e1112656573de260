/*
 * Runs FrmMain on the table unless the list view is empty; on OK, the ref parameter hands the
 * caller NewDataTable and the list view redraws.
 */
using System.Data;
using System.Windows.Forms;
using Spirit.Common;
using Spirit.Edit;

namespace Spirit.Edit.Case.Folder
{
	internal class Main
	{
		public static void Edit(ListView listView, ref DataTable dataTable)
		{
			if (Utils.IsEmptyListView(listView))
			{
				return;
			}
			FrmMain frmMain = new FrmMain(dataTable);
			if (frmMain.ShowDialog() == DialogResult.OK)
			{
				dataTable = frmMain.NewDataTable;
				listView.Invalidate();
			}
		}
	}
}

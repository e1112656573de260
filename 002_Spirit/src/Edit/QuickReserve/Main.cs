/*
 * Shows the reserve dialog for a non-empty list view and disposes it afterwards. On OK it adopts
 * the stripped table and repaints.
 */
using System.Data;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.QuickReserve
{
	public class Main
	{
		public static void Edit(ListView listView, ref DataTable dataTable)
		{
			if (!Utils.IsEmptyListView(listView))
			{
				using FrmMain frmMain = new FrmMain(dataTable);
				if (frmMain.ShowDialog() == DialogResult.OK)
				{
					dataTable = frmMain.NewDataTable;
					listView.Invalidate();
				}
			}
		}
	}
}

/*
 * Shows the FrmLord dialog modally, then on OK runs either FrmFile or FrmFolder, passing along its
 * Registered value.
 */
using System;
using System.Windows.Forms;

namespace Spirit
{
	static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			var frmLord = new FrmLord();

			// Any other dialog result ends Main without opening a main window.
			if (frmLord.ShowDialog() == DialogResult.OK)
			{
				if (frmLord.RenameFile)
				{
					Application.Run(new FrmFile(frmLord.Registered));
				}
				else
				{
					Application.Run(new FrmFolder(frmLord.Registered));
				}
			}
		}
	}
}

using System;
using System.Windows.Forms;

namespace Spirit
{
	static class Program
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment for dialogs and clipboard access.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			var frmReg = new FrmLord();

			// If the start dialog is cancelled, no main window runs and the program exits.
			if (frmReg.ShowDialog() == DialogResult.OK)
			{
				if (frmReg.RenameFile)
				{
					Application.Run(new FrmFile(frmReg.Registered));
				}
				else
				{
					Application.Run(new FrmFolder(frmReg.Registered));
				}
			}
		}
	}
}

/*
 * Opens the main form; with two or more arguments it passes the first as a root directory and a
 * flag set when the trimmed, case-insensitive second argument is -backup.
 */
using System;
using System.Windows.Forms;

namespace DSOFileLord
{
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] Args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			if (Args != null && Args.Length >= 2)
			{
				string aRootDir = Args[0];
				string mode = Args[1].ToLower().Trim();
				Application.Run(new FrmMain(aRootDir, mode == "-backup"));
			}
			else
			{
				Application.Run(new FrmMain());
			}
		}
	}
}

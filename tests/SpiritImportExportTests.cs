/*
 * Drives the rename window's name export and import features. Each test clicks a button or menu
 * item on a Window, answers the dialog that opens through Dialogs.Answer, and then checks the
 * files written, the Name column, or the strings Dialogs.Answer returns. Every test starts from a
 * fresh folder made by Window.NewFolder and disposes its Window when its using block ends. Three
 * tests expect an action to be refused with an unregistered message (未注册) and check that nothing
 * changed on disk.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class SpiritImportExportTests
	{
		/// <summary>
		/// Passes fileName to Dialogs.Answer and, inside the dialog, ticks rbtnExcel when excel is
		/// true and rbtnText otherwise, then presses btnOK. The format must be chosen before OK is
		/// pressed.
		/// </summary>
		private static void export(Window window, string item, bool excel, string fileName)
		{
			Dialogs.Answer(DialogResult.OK, () => window.Click(item), fileName, dialog =>
			{
				Window.Check(dialog, excel ? "rbtnExcel" : "rbtnText");
				Window.Field<Button>(dialog, "btnOK").PerformClick();
			});
		}

		[Fact]
		public void ExportNamesThenImportThemFromTextAndExcel()
		{
			string dir = Window.NewFolder("a.txt", "b.md", "c.txt");
			string text = Path.Combine(dir, "names.txt"), excel = Path.Combine(dir, "names.xlsx");
			using (Window window = new Window(true))
			{
				// The paths are sorted so rows 0 to 2 are a.txt, b.md and c.txt, whatever order
				// GetFiles returns them in.
				window.Add(Directory.GetFiles(dir).OrderBy(p => p).ToArray());
				// Row 0 is edited before the export, yet the assertion below still reads a.txt. So
				// the name export writes the original names, not the edited ones.
				window.Table.Rows[0]["Name"] = "changed.txt";
				export(window, "btnExportNames_NameWithExtension", false, text);
				Assert.Equal(new[] { "a.txt", "b.md", "c.txt" }, File.ReadAllLines(text));
				export(window, "btnExportNames_NameWithoutExtension", true, excel);
				// The Excel file is read back through its 名称 column. The NameWithoutExtension item
				// drops the extensions.
				Assert.Equal(new[] { "a", "b", "c" }, Spirit.Tool.BatchCreate.ExcelImport.GetDataTable(excel).Rows.Cast<DataRow>().Select(r => (string)r["名称"]));

				// The lines are "x", an empty line and " y.csv ". The result shows that the empty
				// line is skipped, the padded name is trimmed and applied to the next row, and row
				// 2 is left as c.txt. That makes two changes, which matches 共修改2个. A name without
				// an extension, such as x, keeps the row's .txt.
				File.WriteAllLines(text, new[] { "x", "", " y.csv " });
				var texts = Dialogs.Answer(DialogResult.OK, () => window.Click("btnImportNames_FromText"), null, dialog =>
				{
					Window.Set(dialog, "txtFileName", text);
					Window.Field<Button>(dialog, "btnOK").PerformClick();
				});
				Assert.Equal(new[] { "x.txt", "y.csv", "c.txt" }, window.Column("Name"));
				Assert.Contains(texts, t => t.Contains("共修改2个"));

				// The Excel names have no extension, so each row keeps its current one. For
				// example, row 1, now y.csv, becomes b.csv.
				Dialogs.Answer(DialogResult.OK, () => window.Click("btnImportNames_FromExcel"), excel);
				Assert.Equal(new[] { "a.txt", "b.csv", "c.txt" }, window.Column("Name"));
			}
			// Window(false) is the folder window. The FolderFullPath context item writes each
			// folder's full path.
			using (Window window = new Window(false))
			{
				Directory.CreateDirectory(Path.Combine(dir, "x"));
				window.Add(Path.Combine(dir, "x"));
				export(window, "cMenu_ExportNames_FolderFullPath", false, Path.Combine(dir, "folders.txt"));
				Assert.Equal(new[] { Path.Combine(dir, "x") }, File.ReadAllLines(Path.Combine(dir, "folders.txt")));
			}
		}

		[Fact]
		public void TextImportReadsEachEncoding()
		{
			string dir = Window.NewFolder("a.txt");
			string names = Path.Combine(dir, "names.txt");
			// The radio button rbtnEncodings[i] must sit at the same index as encodings[i],
			// because the loop ticks the button by position.
			string[] encodings = { "UTF-8", "GBK", "GB2312" };
			using (Window window = new Window(true))
			{
				window.Add(Path.Combine(dir, "a.txt"));
				for (int i = 0; i < encodings.Length; i++)
				{
					// The name is written to the same file with a different encoding on each pass.
					// It then has to be read back intact using the matching radio button.
					File.WriteAllText(names, "中文名称" + i, Encoding.GetEncoding(encodings[i]));
					Dialogs.Answer(DialogResult.OK, () => window.ClickMenu("cMenu_ImportNames", "文本(*.txt *.bat)"), null, dialog =>
					{
						Window.Set(dialog, "txtFileName", names);
						Window.Field<RadioButton[]>(dialog, "rbtnEncodings")[i].Checked = true;
						Window.Field<Button>(dialog, "btnOK").PerformClick();
					});
					// The imported name carries no extension, so row 0 keeps .txt.
					Assert.Equal("中文名称" + i + ".txt", window.Table.Rows[0]["Name"]);
				}
			}
		}

		[Fact]
		public void BatFilesAreRefusedWhenUnregistered()
		{
			string dir = Window.NewFolder("a.txt");
			string bat = Path.Combine(dir, "ren.bat");
			using (Window window = new Window(true))
			{
				window.Add(Path.Combine(dir, "a.txt"));
				window.Table.Rows[0]["Name"] = "b.txt";
				// btnNext is pressed after the bat path is handed over. The refusal message must
				// appear and the bat file must not be written.
				var texts = Dialogs.Answer(DialogResult.OK, () => window.Click("btnCreateBAT"), bat, dialog => Window.Field<Button>(dialog, "btnNext").PerformClick());
				Assert.Contains(texts, t => t.Contains("未注册无法导出bat文件"));
				Assert.False(File.Exists(bat));
			}
		}

		[Fact]
		public void TableRenameExportIsReadBackAndTheImportIsRefusedUnregistered()
		{
			string dir = Window.NewFolder("a.txt", "b.txt");
			string sheet = Path.Combine(dir, "table.xlsx");
			using (Window window = new Window(true))
			{
				window.Add(Path.Combine(dir, "a.txt"), Path.Combine(dir, "b.txt"));
				window.Table.Rows[1]["Name"] = "new.txt";
				// The export is read back from the 文件名 column (full old path) and the 新文件名 column
				// (edited name) for row 1.
				Dialogs.Answer(DialogResult.OK, () => window.Click("btnTableRename_Export"), sheet);
				DataTable table = Spirit.Tool.BatchCreate.ExcelImport.GetDataTable(sheet);
				Assert.Equal(new[] { Path.Combine(dir, "b.txt"), "new.txt" }, new[] { (string)table.Rows[1]["文件名"], (string)table.Rows[1]["新文件名"] });

				var texts = Dialogs.Answer(DialogResult.OK, () => window.Click("btnTableRename_Import"), null, dialog =>
				{
					Window.Set(dialog, "txtExcelFileName", sheet);
					// The default path is emptied. The dialog is closed after the attempt, and
					// new.txt must still not exist.
					Window.Set(dialog, "txtDefaultPath", "");
					Window.Field<Button>(dialog, "btnExecuteRename").PerformClick();
					dialog.Close();
				});
				Assert.Contains(texts, t => t.Contains("未注册"));
				Assert.False(File.Exists(Path.Combine(dir, "new.txt")));
			}
		}

		[Fact]
		public void TxtRenameOpensAndIsRefusedUnregistered()
		{
			string dir = Window.NewFolder("a.txt", "old.txt", "new.txt");
			// old.txt lists a.txt and new.txt lists b.txt, pairing a.txt with b.txt. a.txt must
			// survive the refused run.
			File.WriteAllText(Path.Combine(dir, "old.txt"), "a.txt");
			File.WriteAllText(Path.Combine(dir, "new.txt"), "b.txt");
			using (Window window = new Window(true))
			{
				var texts = Dialogs.Answer(DialogResult.OK, () => window.Click("btnTxtRename"), null, dialog =>
				{
					Window.Set(dialog, "txtOldNamesFileName", Path.Combine(dir, "old.txt"));
					Window.Set(dialog, "txtNewNamesFileName", Path.Combine(dir, "new.txt"));
					Window.Set(dialog, "txtDefaultPath", dir);
					Window.Set(dialog, "txtLogFileName", Path.Combine(dir, "log.txt"));
					Window.Field<Button>(dialog, "btnExecute").PerformClick();
					dialog.Close();
				});
				Assert.Contains(texts, t => t.Contains("您的软件没有注册"));
				Assert.True(File.Exists(Path.Combine(dir, "a.txt")));
			}
		}
	}
}

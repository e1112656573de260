/*
 * Each test builds a scratch folder with Window.NewFolder, opens a Window and triggers one tool by
 * control name. It fills the tool's dialog through a callback or adds list rows, then checks the
 * resulting folders and files, the list's Path column, or the texts that Edit or Dialogs.Answer
 * return.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class SpiritToolTests
	{
		/// <summary>
		/// Forwards to Window.Edit. The callback receives the Form opened for the named item so its
		/// text boxes can be filled before the tool runs.
		/// </summary>
		private static System.Collections.Generic.List<string> run(Window window, string item, Action<Form> set)
		{
			return window.Edit(item, set);
		}

		[Fact]
		public void BatchCreateMakesFoldersFromTextAndExcelNames()
		{
			string dir = Window.NewFolder("target/", "target/two/");
			File.WriteAllText(Path.Combine(dir, "names.txt"), "one\n\n two \n");
			DataTable table = new DataTable();
			table.Columns.Add("名称");
			table.Rows.Add("three");
			table.Rows.Add("");
			Spirit.Tool.TableRename.ExcelExport.CreateExcel(table, Path.Combine(dir, "names.xlsx"));
			string log = Path.Combine(dir, "log.txt");
			using (Window window = new Window(false))
			{
				// names.txt yields "one" and "two", with the blank line skipped and the spaces
				// trimmed. "target/two" already exists, so this run reports one success and one
				// failure, and the log records that the folder exists.
				var texts = run(window, "btnBatchCreate", d => { Window.Set(d, "txtNamesFileName", Path.Combine(dir, "names.txt")); Window.Set(d, "txtTargetPath", Path.Combine(dir, "target")); Window.Set(d, "txtLogFileName", log); });
				Assert.Contains(texts, t => t.Contains("成功1个，失败1个"));
				run(window, "btnBatchCreate", d => Window.Set(d, "txtNamesFileName", Path.Combine(dir, "names.xlsx")));
				Assert.Equal(new[] { "one", "three", "two" }, Directory.GetDirectories(Path.Combine(dir, "target")).Select(Path.GetFileName).OrderBy(n => n));
				Assert.Contains("文件夹已存在", File.ReadAllText(log));
			}
		}

		[Fact]
		public void RandomSortPrefixesOnlyTenFilesUnregistered()
		{
			// There are twelve files, but the test expects only ten to get a distinct two-digit
			// prefix from 01 to 12, along with an unregistered notice.
			string[] names = Enumerable.Range(1, 12).Select(i => "f" + i + ".txt").ToArray();
			string dir = Window.NewFolder(names);
			using (Window window = new Window(true))
			{
				var texts = run(window, "btnRandomSort", d => Window.Set(d, "txtPath", dir));
				string[] renamed = Directory.GetFiles(dir).Select(Path.GetFileName).Where(n => n.Contains("_")).ToArray();
				Assert.Equal(10, renamed.Length);
				Assert.All(renamed, n => Assert.Matches("^(0[1-9]|1[0-2])_f[0-9]+\\.txt$", n));
				Assert.Equal(10, renamed.Select(n => n.Substring(0, 2)).Distinct().Count());
				Assert.Contains(texts, t => t.Contains("未注册"));
			}
		}

		[Fact]
		public void FolderGroupMovesSimilarFoldersTogether()
		{
			// Names that differ only by " (1)", "_2", "3" or " (2)" after a shared base are moved
			// under a folder with that base name. "其他" has no partner, so it stays where it is.
			string dir = Window.NewFolder("旅行 (1)/", "旅行_2/", "旅行3/", "工作/", "工作 (2)/", "其他/");
			using (Window window = new Window(true))
			{
				run(window, "mTool_FolderGroup", d => Window.Set(d, "txtPath", dir));
				Assert.Equal(new[] { "其他", "工作", "旅行" }, Directory.GetDirectories(dir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
				Assert.Equal(new[] { "旅行 (1)", "旅行3", "旅行_2" }, Directory.GetDirectories(Path.Combine(dir, "旅行")).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
				Assert.Equal(new[] { "工作 (2)" }, Directory.GetDirectories(Path.Combine(dir, "工作")).Select(Path.GetFileName));
			}
		}

		[Fact]
		public void FileToFolderMovesEachFileAndItsRow()
		{
			string dir = Window.NewFolder("a.txt", "b.md");
			using (Window window = new Window(true))
			{
				window.Add(Path.Combine(dir, "a.txt"), Path.Combine(dir, "b.md"));
				window.Click("mTool_File2Folder");
				Assert.True(File.Exists(Path.Combine(dir, "a", "a.txt")));
				// Each row's Path is updated to the moved location, keeping the order in which the
				// rows were added.
				Assert.Equal(new[] { Path.Combine(dir, "a", "a.txt"), Path.Combine(dir, "b", "b.md") }, window.Column("Path"));
			}
		}

		[Fact]
		public void BackupStartsTheBackupToolWithTheList()
		{
			// Copies the built BackupTool into StartupPath so that the button can find it.
			string tool = Path.Combine(Application.StartupPath, "Backup", "BackupTool");
			string built = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "002_Spirit", "bin", "Debug", "net48", "Backup", "BackupTool");
			Directory.CreateDirectory(tool);
			foreach (string file in Directory.GetFiles(built))
				File.Copy(file, Path.Combine(tool, Path.GetFileName(file)), true);
			string dir = Window.NewFolder("a.txt", "b.txt");
			using (Window window = new Window(true))
			{
				window.Add(Path.Combine(dir, "a.txt"), Path.Combine(dir, "b.txt"));
				var texts = Dialogs.Answer(DialogResult.OK, () => window.Click("btnBackup"));
				// The backup finishes after Click returns, so this polls for up to 100 × 100 ms,
				// which is 10 seconds.
				for (int i = 0; i < 100 && !File.Exists(Path.Combine(dir, "备份", "b.txt")); i++)
					System.Threading.Thread.Sleep(100);
				Assert.Empty(texts);
				// This expects each file that NewFolder creates to contain its own name.
				Assert.Equal("a.txt", File.ReadAllText(Path.Combine(dir, "备份", "a.txt")));
				Assert.True(File.Exists(Path.Combine(dir, "备份", "b.txt")));
			}
		}
	}
}

/*
 * Covers the main window's core flow: adding files and folders, sorting, list export and import,
 * executing renames on disk, row actions, name clashes, the unregistered ten-row limit,
 * registration and help texts. Each test works in its own folder from Window.NewFolder. Tests that
 * change shared state, namely the repeated-name config and PATH, set it back afterwards.
 * setRepeated writes the name-clash config as JSON so a test can choose the pattern and whether a
 * number is added.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Spirit.Common;
using Spirit.Edit.Register;
using Xunit;

namespace Tests
{
	public class SpiritStartTests
	{
		/// <summary>
		/// addNumber is lower-cased so it becomes the JSON literal true or false. Warning is always
		/// written as true.
		/// </summary>
		private static void setRepeated(string pattern, bool addNumber)
		{
			ConfigLord.SetConfig("Spirit.Settings.Repeated.ConfigInfo", "{\"Pattern\":\"" + pattern + "\",\"AddNumber\":" + addNumber.ToString().ToLower() + ",\"Warning\":true}");
		}

		[Fact]
		public void FileWindowAddsFilesSkippingDuplicatesAndHidden()
		{
			string dir = Window.NewFolder("a.txt", ".hidden", "sub/", "sub/b.txt");
			using (Window window = new Window(true))
			{
				// The second path is a.txt again once Replace is applied, so it is dropped as a
				// duplicate. .hidden is not added either.
				window.Add(Path.Combine(dir, "a.txt"), Path.Combine(dir, "A.TXT").Replace("A.TXT", "a.txt"), Path.Combine(dir, ".hidden"));
				Assert.Equal(new[] { "a.txt" }, window.Column("OriginalName"));
				Assert.Equal("1 项", window.Status);
				// Adding the folder finds only a.txt, which is already listed, so the count stays
				// at one.
				Dialogs.Answer(DialogResult.OK, () => window.Click("btnAddFolder"), dir);
				Assert.Single(window.Table.Rows);
				// The recursive add reaches sub/b.txt.
				Dialogs.Answer(DialogResult.OK, () => window.Click("btnAddFolders"), dir);
				Assert.Equal(new[] { "a.txt", "b.txt" }, window.Column("OriginalName").OrderBy(n => n));
				Assert.Equal("2 项", window.Status);
			}
		}

		[Fact]
		public void FolderWindowAddsFolderSubfoldersOrAllSubfolders()
		{
			string dir = Window.NewFolder("one/", "one/deep/", ".hidden/", "two/");
			using (Window window = new Window(false))
			{
				// The first button adds dir itself. The top-level add then brings in one and two
				// but not .hidden, and the recursive add brings in only deep.
				Dialogs.Answer(DialogResult.OK, () => window.Click("btnAddSelectedDirectory"), dir);
				Assert.Equal(new[] { Path.GetFileName(dir) }, window.Column("OriginalName"));
				Dialogs.Answer(DialogResult.OK, () => window.Click("btnAddTopSubDirectories"), dir);
				Assert.Equal(3, window.Table.Rows.Count);
				Dialogs.Answer(DialogResult.OK, () => window.Click("btnAddAllSubDirectories"), dir);
				Assert.Equal(new[] { "deep", "one", "two" }, window.Column("NewFolderName").Skip(1).OrderBy(n => n));
				Assert.Equal("4 个文件未执行", window.Status);
			}
		}

		[Fact]
		public void ColumnHeaderClickSortsAndToggles()
		{
			string dir = Window.NewFolder("b.txt", "a.txt", "c.txt");
			using (Window window = new Window(true))
			{
				window.Add(Directory.GetFiles(dir));
				MethodInfo onColumnClick = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);
				// The first click on column 0 sorts ascending, and a second click on it reverses
				// the order.
				onColumnClick.Invoke(window.List, new object[] { new ColumnClickEventArgs(0) });
				Assert.Equal(new[] { "a.txt", "b.txt", "c.txt" }, window.Column("OriginalName"));
				onColumnClick.Invoke(window.List, new object[] { new ColumnClickEventArgs(0) });
				Assert.Equal(new[] { "c.txt", "b.txt", "a.txt" }, window.Column("OriginalName"));
			}
		}

		[Fact]
		public void ExportListThenImportIt()
		{
			string dir = Window.NewFolder("a.txt", "b.txt");
			string listFile = Path.Combine(dir, "list.txt");
			using (Window window = new Window(true))
			{
				window.Add(Path.Combine(dir, "a.txt"), Path.Combine(dir, "b.txt"));
				// The edited name is what the export writes, and a new window imports it as c.txt.
				window.Table.Rows[1]["Name"] = "c.txt";
				Dialogs.Answer(DialogResult.OK, () => window.Click("mFile_ExportList"), listFile);
			}
			using (Window window = new Window(true))
			{
				Dialogs.Answer(DialogResult.OK, () => window.Click("mFile_ImportList"), listFile);
				Assert.Equal(new[] { "a.txt", "c.txt" }, window.Column("Name"));
				Assert.Equal(2, window.List.VirtualListSize);
			}
		}

		[Fact]
		public void ImportedFolderListIsExecutedInListOrder()
		{
			// row 3 is the parent of the last row, so it must be renamed after it; unregistered, rows 12 to 3 are renamed
			string[] names = { "f0", "f1", "f2", "p", "f4", "f5", "f6", "f7", "f8", "f9", "f10", "f11", "p/c" };
			string dir = Window.NewFolder(names.Select(n => n + "/").ToArray());
			string listFile = Path.Combine(dir, "list.txt");
			using (Window window = new Window(false))
			{
				window.Add(names.Select(n => Path.Combine(dir, n)).ToArray());
				Dialogs.Answer(DialogResult.OK, () => window.Click("mFile_ExportList"), listFile);
			}
			using (Window window = new Window(false))
			{
				Dialogs.Answer(DialogResult.OK, () => window.Click("mFile_ImportList"), listFile);
				foreach (System.Data.DataRow row in window.Table.Rows)
					row["NewFolderName"] = "n-" + row["OriginalName"];
				Dialogs.Answer(DialogResult.OK, () => window.Click("btnExecute"));
				Assert.Equal(names.Select(n => "n-" + Path.GetFileName(n)), window.Column("NewFolderName"));
				Assert.Equal(Enumerable.Repeat("改名成功！", 10), window.Column("Message").Skip(3));
				Assert.True(Directory.Exists(Path.Combine(dir, "n-p", "n-c")));
			}
		}

		[Fact]
		public void RowActionsRemoveDeleteRestoreCheckAndClear()
		{
			string dir = Window.NewFolder("a.txt", "b.txt", "c.txt", "d.txt");
			using (Window window = new Window(true))
			{
				window.Add(Directory.GetFiles(dir).OrderBy(p => p).ToArray());
				window.Select(0);
				// Remove with Yes only takes the row out of the list. Delete removes the file from
				// disk.
				Dialogs.Answer(DialogResult.Yes, () => window.Click("cMenu_Remove"));
				Assert.Equal(new[] { "b.txt", "c.txt", "d.txt" }, window.Column("OriginalName"));
				Assert.True(File.Exists(Path.Combine(dir, "a.txt")));
				window.Select(0);
				Dialogs.Answer(DialogResult.Yes, () => window.Click("cMenu_Delete"));
				Assert.False(File.Exists(Path.Combine(dir, "b.txt")));
				Assert.Equal("2个项目", window.Status);

				// Two rows with the same new name are both flagged 重名, and the summary counts
				// both.
				window.Table.Rows[0]["Name"] = "x.txt";
				window.Table.Rows[1]["Name"] = "x.txt";
				var texts = Dialogs.Answer(DialogResult.OK, () => window.Click("btnNamesCheck"));
				Assert.Equal(new[] { "重名", "重名" }, window.Column("Message"));
				Assert.Contains(texts, t => t.Contains("发现2项重名"));
				// Restore sets each Name back to its original.
				window.Click("btnRestore");
				Assert.Equal(new[] { "c.txt", "d.txt" }, window.Column("Name"));
				window.Click("btnClear");
				Assert.Empty(window.Table.Rows);
				Assert.Equal(0, window.List.VirtualListSize);
			}
		}

		[Fact]
		public void DeleteRemovesAFolderFromDisk()
		{
			string dir = Window.NewFolder("f/", "f/inner.txt");
			using (Window window = new Window(false))
			{
				Dialogs.Answer(DialogResult.OK, () => window.Click("btnAddTopSubDirectories"), dir);
				window.Select(0);
				// Deleting a folder row removes the folder with its content, as well as the row.
				Dialogs.Answer(DialogResult.Yes, () => window.Click("cMenu_Delete"));
				Assert.False(Directory.Exists(Path.Combine(dir, "f")));
				Assert.Empty(window.Table.Rows);
			}
		}

		[Fact]
		public void OpenLocationStartsExplorerWithTheItem()
		{
			string dir = Window.NewFolder("a.txt");
			string bin = Window.NewFolder();
			string record = Path.Combine(bin, "asked");
			// A shell script named explorer.exe records its arguments and is put first on PATH. It
			// is made executable, and PATH is set back in finally.
			File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\necho \"$*\" > " + record + "\n");
			Mono.Unix.Native.Syscall.chmod(Path.Combine(bin, "explorer.exe"), Mono.Unix.Native.FilePermissions.ACCESSPERMS);
			string path = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
			try
			{
				using (Window window = new Window(true))
				{
					window.Add(Path.Combine(dir, "a.txt"));
					window.Select(0);
					window.Click("cMenu_OpenLocation");
					// The process runs separately, so the record is polled for up to 50 times 100
					// ms, which is 5 seconds.
					for (int i = 0; i < 50 && !File.Exists(record); i++)
						System.Threading.Thread.Sleep(100);
					// Quotes are stripped so only the arguments, /e,/select, plus the path, are
					// compared.
					Assert.Equal("/e,/select," + Path.Combine(dir, "a.txt"), File.ReadAllText(record).Trim().Replace("\"", ""));
				}
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
			}
		}

		[Fact]
		public void ExecuteRenamesFilesAndFoldersIncludingACaseChange()
		{
			string dir = Window.NewFolder("a.txt", "b.txt", "same.txt", "d/");
			using (Window window = new Window(true))
			{
				window.Add(Path.Combine(dir, "a.txt"), Path.Combine(dir, "b.txt"), Path.Combine(dir, "same.txt"));
				window.Table.Rows[0]["Name"] = "x.txt";
				window.Table.Rows[1]["Name"] = "B.txt";
				Dialogs.Answer(DialogResult.OK, () => window.Click("btnExecute"));
				// Ordinal sorting keeps B.txt apart from b.txt, which shows that the case-only
				// rename really happened on disk.
				Assert.Equal(new[] { "B.txt", "same.txt", "x.txt", "d" }.OrderBy(n => n, StringComparer.Ordinal), Directory.GetFileSystemEntries(dir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
				Assert.Equal(new[] { "改名成功！", "改名成功！", "新旧名称一致，无需改名！" }, window.Column("Message"));
				// After the rename, the Path column holds the new location.
				Assert.Equal(Path.Combine(dir, "x.txt"), window.Table.Rows[0]["Path"]);
			}
			using (Window window = new Window(false))
			{
				Dialogs.Answer(DialogResult.OK, () => window.Click("btnAddTopSubDirectories"), dir);
				// A folder rename that changes only the case, d to D, must also succeed.
				window.Table.Rows[0]["NewFolderName"] = "D";
				Dialogs.Answer(DialogResult.OK, () => window.Click("btnExecute"));
				Assert.True(Directory.Exists(Path.Combine(dir, "D")));
				Assert.False(Directory.Exists(Path.Combine(dir, "d")));
				Assert.Equal("改名成功！", window.Table.Rows[0]["Message"]);
			}
		}

		[Fact]
		public void RepeatedSettingsDialogIsUsedToNumberAClash()
		{
			string dir = Window.NewFolder("a.txt", "b.txt", "b_1.txt", "c/", "d/");
			using (Window window = new Window(true))
			{
				// The pattern _{X} is set through the dialog. b.txt and b_1.txt both exist, so
				// renaming a.txt to b.txt gives b_2.txt, and the row's Name is updated to match.
				Dialogs.Answer(DialogResult.OK, () => window.Click("mSetting_Repeated"), null, dialog =>
				{
					Window.all(dialog).OfType<TextBox>().Single().Text = "_{X}";
					Window.Control<Button>(dialog, "确定").PerformClick();
				});
				window.Add(Path.Combine(dir, "a.txt"));
				window.Table.Rows[0]["Name"] = "b.txt";
				Dialogs.Answer(DialogResult.OK, () => window.Click("btnExecute"));
				Assert.Equal("b_2.txt", window.Table.Rows[0]["Name"]);
				Assert.True(File.Exists(Path.Combine(dir, "b_2.txt")));
			}
			// With AddNumber false, a clash between folders is refused with a message instead of
			// being numbered.
			setRepeated("_{X}", false);
			using (Window window = new Window(false))
			{
				window.Add(Path.Combine(dir, "c"));
				window.Table.Rows[0]["NewFolderName"] = "d";
				Dialogs.Answer(DialogResult.OK, () => window.Click("btnExecute"));
				Assert.Equal("该目录存在同名文件夹，无法修改！", window.Table.Rows[0]["Message"]);
			}
			// The config is set back to [{X}] with numbering on, so later tests do not inherit
			// _{X}.
			setRepeated("[{X}]", true);
		}

		[Fact]
		public void ExecuteRenamesOnlyTenRowsWhenUnregistered()
		{
			string[] names = Enumerable.Range(1, 12).Select(i => "f" + i + ".txt").ToArray();
			string dir = Window.NewFolder(names);
			using (Window window = new Window(true))
			{
				window.Add(names.Select(n => Path.Combine(dir, n)).ToArray());
				foreach (System.Data.DataRow row in window.Table.Rows)
					row["Name"] = "new-" + row["Name"];
				Dialogs.Answer(DialogResult.OK, () => window.Click("btnExecute"));
				// Twelve rows are renamed in the table, but only ten files change on disk. Row 11,
				// the twelfth, explains why.
				Assert.Equal(10, Directory.GetFiles(dir, "new-*").Length);
				Assert.Equal("由于您未注册，10个文件后的记录后面的改名是假的。", window.Table.Rows[11]["Message"]);
			}
		}

		[Fact]
		public void RegisterRefusesACodeAndStaysUnregistered()
		{
			using (Stub.Server())
			using (Window window = new Window(true))
			{
				string machineCode = null;
				var texts = Dialogs.Answer(DialogResult.OK, () => window.Click("btnRegister"), null, dialog =>
				{
					TextBox[] boxes = Window.all(dialog).OfType<TextBox>().ToArray();
					// The read-only box holds the machine code and the editable one takes the
					// code.
					machineCode = boxes.Single(box => box.ReadOnly).Text;
					boxes.Single(box => !box.ReadOnly).Text = "ABCD-1234";
					Window.Control<Button>(dialog, "注册").PerformClick();
				});
				Assert.False(string.IsNullOrEmpty(machineCode));
				Assert.Contains(texts, t => t.Contains("注册码无效"));
				Assert.False(Validation.IsRegistered());
				// The refused code is still stored and can be read back through GetDecryptedCode,
				// while IsRegistered stays false.
				Assert.Equal("ABCD-1234", Validation.GetDecryptedCode());
				Assert.EndsWith(" - VIP旗舰版", window.Form.Text);
			}
		}

		[Fact]
		public void HelpTextsShow()
		{
			using (Window window = new Window(true))
			{
				// Both clicks run inside one Answer, so the returned strings hold the texts of
				// both.
				var texts = Dialogs.Answer(DialogResult.OK, () =>
				{
					window.Click("mHelp_Custom");
					window.Click("btnChatGroup");
				});
				Assert.Contains(texts, t => t.Contains("{parentfolder}"));
				Assert.Contains(texts, t => t.Contains("368930247"));
			}
		}
	}
}

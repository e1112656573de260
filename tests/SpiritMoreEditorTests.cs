/*
 * Covers the batch replace, exchange, split exchange, folder-name, file-name-folder and batch time
 * dialogs. Window.Refused is used where the dialog's input is rejected, and its returned strings
 * are checked for the error. Window.Edit is used where the result is read back from the table or
 * from the disk.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class SpiritMoreEditorTests
	{
		/// <summary>
		/// Lists the given names under dir. files chooses between the file window and the folder
		/// window.
		/// </summary>
		private static Window open(bool files, string dir, params string[] names)
		{
			Window window = new Window(files);
			window.Add(names.Select(n => Path.Combine(dir, n)).ToArray());
			return window;
		}

		[Fact]
		public void BatchReplaceAppliesPairsInOrderAndRefusesABadPattern()
		{
			string dir = Window.NewFolder("ab12.txt", "x.txt");
			using (Window window = open(true, dir, "ab12.txt", "x.txt"))
			{
				// "(unclosed" is not a valid pattern. The error names the line (第1行) it came from.
				var texts = window.Refused("mEdit_BatchCustom", d => Window.Set(d, "txtPatterns", "(unclosed"));
				Assert.Contains(texts, t => t.Contains("第1行"));
				// Lines pair up in order: [0-9]+ with # first, then b# with B. So ab12 becomes ab#
				// and then aB. In the reverse order, b# would not match and the result would be
				// ab#. The extension is untouched.
				window.Edit("mEdit_BatchCustom", d => { Window.Set(d, "txtPatterns", "[0-9]+\nb#"); Window.Set(d, "txtReplacements", "#\nB"); });
				Assert.Equal(new[] { "aB.txt", "x.txt" }, window.Column("Name"));
			}
			using (Window window = new Window(true))
			{
				// With no rows, the edit must complete and leave the table empty.
				window.Edit("mEdit_BatchCustom", d => { });
				Assert.Empty(window.Table.Rows);
			}
		}

		[Fact]
		public void RearrangementSwapsRunsOfTwoKinds()
		{
			string dir = Window.NewFolder("书生1.txt", "1书生.txt", "ab12.txt", "v书生1/");
			using (Window window = open(true, dir, "书生1.txt", "1书生.txt", "ab12.txt"))
			{
				// Type 0 turns 书生1 into 1书生 but leaves 1书生 as it is, so only one order of the two
				// runs is swapped. Type 5 changes nothing here, and type 4 turns ab12 into 12ab.
				window.Edit("mEdit_Exchange", d => Window.Field<RadioButton[]>(d, "rbtnTypes")[0].Checked = true);
				Assert.Equal(new[] { "1书生.txt", "1书生.txt", "ab12.txt" }, window.Column("Name"));
				window.Edit("mEdit_Exchange", d => Window.Field<RadioButton[]>(d, "rbtnTypes")[5].Checked = true);
				Assert.Equal(new[] { "1书生.txt", "1书生.txt", "ab12.txt" }, window.Column("Name"));
				window.Edit("mEdit_Exchange", d => Window.Field<RadioButton[]>(d, "rbtnTypes")[4].Checked = true);
				Assert.Equal(new[] { "1书生.txt", "1书生.txt", "12ab.txt" }, window.Column("Name"));
			}
			using (Window window = open(false, dir, "v书生1"))
			{
				window.Edit("mEdit_Exchange", d => Window.Field<RadioButton[]>(d, "rbtnTypes")[0].Checked = true);
				// In a folder name, the swap works on the runs after the leading v.
				Assert.Equal(new[] { "v1书生" }, window.Column("NewFolderName"));
			}
		}

		[Fact]
		public void SplitExchangeSwapsPartsInPlace()
		{
			string dir = Window.NewFolder("a_b_c.txt", "one.txt");
			using (Window window = open(true, dir, "a_b_c.txt", "one.txt"))
			{
				window.Refused("mEdit_SplitExchange", d => Window.Set(d, "txtPart1", "0"));
				var table = window.Table;
				window.Edit("mEdit_SplitExchange", d => { Window.Set(d, "txtSeparator", "_"); Window.Set(d, "txtPart1", "1"); Window.Set(d, "txtPart2", "3"); });
				// The same table object is kept, so the split exchange edits the rows in place.
				Assert.Same(table, window.Table);
				Assert.Equal(new[] { "c_b_a.txt", "one.txt" }, window.Column("Name"));
				// c_b_a has only three parts, so asking for part 4 leaves every name unchanged.
				window.Edit("mEdit_SplitExchange", d => { Window.Set(d, "txtPart1", "1"); Window.Set(d, "txtPart2", "4"); });
				Assert.Equal(new[] { "c_b_a.txt", "one.txt" }, window.Column("Name"));
			}
		}

		[Fact]
		public void NamesFromFolderPattern()
		{
			string dir = Window.NewFolder("p/", "p/q/", "p/q/a.txt", "p/q/A.jpg", "p/q/b.txt", "p/r/", "p/r/c.txt");
			using (Window window = open(true, dir, "p/q/a.txt", "p/q/A.jpg", "p/q/b.txt", "p/r/c.txt"))
			{
				// Clearing the saved config makes the dialog use its default pattern. That pattern
				// numbers per folder and per extension, so in q, a.txt and b.txt get 1 and 2 while
				// A.jpg gets its own 1.
				Spirit.Common.ConfigLord.SetConfig("Spirit.Edit.DependFolderName.ConfigInfo", "");
				window.Edit("mEdit_DependFolderName", d => { });
				Assert.Equal(new[] { "q_1.txt", "q_1.jpg", "q_2.txt", "r_1.txt" }, window.Column("Name"));
				// ParentN-2 and ParentN-1 are the grandparent and parent folders, which gives p-q
				// and p-r.
				window.Edit("mEdit_DependFolderName", d => Window.Set(d, "txtPattern", "[ParentN-2Name]-[ParentN-1Name]-[Number][ExtentionName]"));
				Assert.Equal(new[] { "p-q-1.txt", "p-q-1.jpg", "p-q-2.txt", "p-r-1.txt" }, window.Column("Name"));
			}
		}

		[Fact]
		public void FoldersFromFileNamesWithLogAndErrors()
		{
			string dir = Window.NewFolder("a.txt", "b.txt", "b/", "gone.txt");
			string log = Path.Combine(dir, "log.txt");
			using (Window window = open(true, dir, "a.txt", "b.txt", "gone.txt"))
			{
				// gone.txt is deleted after it has been listed, so row 2 points at a missing file.
				File.Delete(Path.Combine(dir, "gone.txt"));
				window.Edit("mEdit_DependFileName", d => Window.Set(d, "txtLogFileName", log));
				// a.txt gets a folder a with a-补充1 and a-补充3 inside it. The folder b already
				// exists, so row 1 reports that instead.
				Assert.True(Directory.Exists(Path.Combine(dir, "a", "a-补充1")));
				Assert.True(Directory.Exists(Path.Combine(dir, "a", "a-补充3")));
				Assert.Equal("创建成功", window.Table.Rows[0]["Message"]);
				Assert.Contains("文件夹已存在", (string)window.Table.Rows[1]["Message"]);
				Assert.Contains("文件不存在", (string)window.Table.Rows[2]["Message"]);
				Assert.Contains("创建成功", File.ReadAllText(log));
			}
		}

		[Fact]
		public void BatchDateTimeSetsTimesAndReportsMissingItems()
		{
			string dir = Window.NewFolder("a.txt", "f/", "gone.txt");
			using (Window window = open(true, dir, "a.txt", "gone.txt"))
			{
				File.Delete(Path.Combine(dir, "gone.txt"));
				DateTime time = new DateTime(2001, 2, 3, 4, 5, 6);
				// Setting the picker's value alone decides the time written. The returned strings
				// must report one change and name the missing gone.txt.
				var texts = window.Edit("mEdit_BatchDateTime", d => Window.Field<DateTimePicker>(d, "dtpTime").Value = time);
				Assert.Equal(time, File.GetLastWriteTime(Path.Combine(dir, "a.txt")));
				Assert.Contains(texts, t => t.Contains("已修改1项") && t.Contains("gone.txt"));
			}
			using (Window window = open(false, dir, "f"))
			{
				DateTime time = new DateTime(2002, 2, 3, 4, 5, 6);
				window.Edit("mEdit_BatchDateTime", d => Window.Field<DateTimePicker>(d, "dtpTime").Value = time);
				Assert.Equal(time, Directory.GetLastWriteTime(Path.Combine(dir, "f")));
			}
		}
	}
}

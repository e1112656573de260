/*
 * Exercises the rename list: drag and drop, double-click, manual rename, quick delete, the
 * extension filter, the update check and a help dialog. Events with no public trigger are raised
 * by calling protected Control, ListView or ToolStripItem methods through reflection. Settings
 * dialogs are answered by ticking a radio button by its position among the dialog's controls, so
 * the tests depend on that order. QuickDelete.Delete is also called directly on a one-column table
 * built by table1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Spirit.Common;
using Spirit.Edit.QuickDel;
using Xunit;

namespace Tests
{
	public class SpiritListTests
	{
		/// <summary>
		/// Wraps paths in a FileDrop data object, as a real drop of those paths would carry. The
		/// coordinates are zero because only the data is checked afterwards.
		/// </summary>
		private static void drop(Window window, params string[] paths)
		{
			DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
			// OnDragDrop is protected, so it is reached through reflection. The invocation
			// dispatches to the list's own override if there is one.
			typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window.List, new object[] { e });
		}

		/// <summary>
		/// Opens the setting from menu, ticks the option-th RadioButton in the order Window.all
		/// yields them, and confirms with the 确定 button.
		/// </summary>
		private static void choose(Window window, string menu, int option)
		{
			Dialogs.Answer(DialogResult.OK, () => window.Click(menu), null, dialog =>
			{
				Window.all(dialog).OfType<RadioButton>().ElementAt(option).Checked = true;
				Window.Control<Button>(dialog, "确定").PerformClick();
			});
		}

		private static void doubleClick(Window window, int row)
		{
			// The point is 5 pixels into the row and at half its height. For example, a row at Y
			// 20 with height 16 is clicked at Y 28, so a hit test on the position lands on that
			// row.
			System.Drawing.Rectangle bounds = window.List.Items[row].Bounds;
			MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 2, bounds.X + 5, bounds.Y + bounds.Height / 2, 0);
			typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window.List, new object[] { e });
		}

		[Fact]
		public void DroppedItemsFollowTheDropSettings()
		{
			string dir = Window.NewFolder("top.txt", "sub/", "sub/deep.txt", "sub/inner/");
			using (Window window = new Window(true))
			{
				// With option 0, dropping the folder adds only its top-level file. Option 1 also
				// reaches sub/deep.txt without listing top.txt twice.
				choose(window, "mSetting_DragDrop", 0);
				drop(window, dir);
				Assert.Equal(new[] { "top.txt" }, window.Column("OriginalName"));
				choose(window, "mSetting_DragDrop", 1);
				drop(window, dir);
				Assert.Equal(new[] { "deep.txt", "top.txt" }, window.Column("OriginalName").OrderBy(n => n));
			}
			using (Window window = new Window(false))
			{
				choose(window, "mSetting_DragDrop", 0);
				// In the folder window, the first drop adds only the folder itself and ignores the
				// file path. The later drops add subfolders, and after option 2 the rows past the
				// first are exactly inner and sub, so none is listed twice.
				drop(window, dir, Path.Combine(dir, "top.txt"));
				Assert.Equal(new[] { Path.GetFileName(dir) }, window.Column("OriginalName"));
				choose(window, "mSetting_DragDrop", 1);
				drop(window, dir);
				Assert.Equal(2, window.Table.Rows.Count);
				choose(window, "mSetting_DragDrop", 2);
				drop(window, dir);
				Assert.Equal(new[] { "inner", "sub" }, window.Column("OriginalName").Skip(1).OrderBy(n => n));
			}
		}

		[Fact]
		public void DoubleClickOpensTheItemOrRenamesByHand()
		{
			string dir = Window.NewFolder("a.txt", "f/");
			using (Window window = new Window(false))
			{
				window.Add(Path.Combine(dir, "f"));
				choose(window, "mSetting_DoubleClick", 1);
				// the item is handed to the shell (which Mono here cannot open); no manual rename starts
				bool manual = false;
				Dialogs.Answer(DialogResult.OK, () => doubleClick(window, 0), null, dialog => { manual = true; dialog.Close(); });
				Assert.False(manual);
				// An unchanged NewFolderName confirms that no rename took place.
				Assert.Equal("f", window.Table.Rows[0]["NewFolderName"]);
			}
			using (Window window = new Window(true))
			{
				window.Add(Path.Combine(dir, "a.txt"));
				// Option 0 opens a dialog with one TextBox. Only the table changes; a.txt stays on
				// disk.
				choose(window, "mSetting_DoubleClick", 0);
				Dialogs.Answer(DialogResult.OK, () => doubleClick(window, 0), null, dialog =>
				{
					Window.all(dialog).OfType<TextBox>().Single().Text = "b.txt";
					Window.Control<Button>(dialog, "确定").PerformClick();
				});
				Assert.Equal("b.txt", window.Table.Rows[0]["Name"]);
				Assert.True(File.Exists(Path.Combine(dir, "a.txt")));
			}
		}

		[Fact]
		public void ManualRenameTakesTheSelectedRowAndRefusesABadName()
		{
			string dir = Window.NewFolder("a.txt", "b.txt");
			using (Window window = new Window(true))
			{
				window.Add(Path.Combine(dir, "a.txt"));
				window.Select(0);
				bool stayedOpen = false;
				var texts = Dialogs.Answer(DialogResult.OK, () => window.Click("cMenu_Edit"), null, dialog =>
				{
					TextBox box = Window.all(dialog).OfType<TextBox>().Single();
					// A name with a slash must be rejected: the dialog stays open with
					// DialogResult None and shows a 不能含有 message. The valid name that follows
					// closes it.
					box.Text = "a/b.txt";
					Window.Control<Button>(dialog, "确定").PerformClick();
					stayedOpen = dialog.DialogResult == DialogResult.None;
					box.Text = "c.txt";
					Window.Control<Button>(dialog, "确定").PerformClick();
				});
				Assert.True(stayedOpen);
				Assert.Contains(texts, t => t.Contains("不能含有"));
				Assert.Equal("c.txt", window.Table.Rows[0]["Name"]);

				// clicked with the mouse, the menu item hands on a MouseEventArgs placed in the item, outside every row
				window.Add(Path.Combine(dir, "b.txt"));
				window.Select(1);
				// Y is Height minus 5, below both rows. The rename must still go to the selected
				// row 1, so d.txt lands there and row 0 keeps c.txt.
				MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 5, window.List.Height - 5, 0);
				Dialogs.Answer(DialogResult.OK, () => typeof(ToolStripItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(Window.Field<ToolStripItem>(window.Form, "cMenu_Edit"), new object[] { click }), null, dialog =>
				{
					Window.all(dialog).OfType<TextBox>().Single().Text = "d.txt";
					Window.Control<Button>(dialog, "确定").PerformClick();
				});
				Assert.Equal(new[] { "c.txt", "d.txt" }, window.Column("Name"));
			}
		}

		[Fact]
		public void QuickDeleteTypesKeepTheExtension()
		{
			// Each case starts from the same name, which has a full-width space after 12, a double
			// ASCII space, and a space before .txt. SpaceAll removes the full-width space as well.
			// SpaceSurplus only shrinks the double space. BracketsOnly removes (x) together with
			// its content but keeps 【y】. BracketsAll leaves three spaces where both bracket groups
			// were. No case touches .txt.
			var cases = new Dictionary<DeleteType, string>
			{
				{ DeleteType.SpaceAll, "Ab12中文(x)【y】.txt" },
				{ DeleteType.SpaceHead, "Ab12　中文  (x)【y】 .txt" },
				{ DeleteType.SpaceTail, " Ab12　中文  (x)【y】.txt" },
				{ DeleteType.SpaceSurplus, " Ab12　中文 (x)【y】 .txt" },
				{ DeleteType.NumberAll, " Ab　中文  (x)【y】 .txt" },
				{ DeleteType.ChineseAll, " Ab12　  (x)【y】 .txt" },
				{ DeleteType.LettersUpper, " b12　中文  (x)【y】 .txt" },
				{ DeleteType.LettersLower, " A12　中文  ()【】 .txt" },
				{ DeleteType.LettersAll, " 12　中文  ()【】 .txt" },
				{ DeleteType.BracketsOnly, " Ab12　中文  【y】 .txt" },
				{ DeleteType.BracketsAll, " Ab12　中文   .txt" }
			};
			foreach (var pair in cases)
			{
				DataTable table = table1(" Ab12　中文  (x)【y】 .txt");
				QuickDelete.Delete(table, pair.Key);
				Assert.Equal(pair.Value, table.Rows[0]["Name"]);
			}
			// 12a1b22.jpg starts and ends with digits. NumberHead drops 12 and NumberTail drops
			// 22, while the letter and Chinese head and tail types find nothing to remove.
			var ends = new Dictionary<DeleteType, string>
			{
				{ DeleteType.NumberHead, "a1b22.jpg" }, { DeleteType.NumberTail, "12a1b.jpg" },
				{ DeleteType.LettersHead, "12a1b22.jpg" }, { DeleteType.LettersTail, "12a1b22.jpg" },
				{ DeleteType.ChineseHead, "12a1b22.jpg" }, { DeleteType.ChineseTail, "12a1b22.jpg" }
			};
			foreach (var pair in ends)
			{
				DataTable table = table1("12a1b22.jpg");
				QuickDelete.Delete(table, pair.Key);
				Assert.Equal(pair.Value, table.Rows[0]["Name"]);
			}
			// ChineseHead gives abc中.png, ChineseTail gives abc.png, and LettersTail then removes
			// abc as one run. Only the extension is left.
			DataTable words = table1("中文abc中.png");
			QuickDelete.Delete(words, DeleteType.ChineseHead);
			QuickDelete.Delete(words, DeleteType.ChineseTail);
			QuickDelete.Delete(words, DeleteType.LettersTail);
			Assert.Equal(".png", words.Rows[0]["Name"]);

			// For a folder, the dot is plain text. The space on each side of it goes, which gives
			// ab.c1.
			string dir = Window.NewFolder("f 1/");
			using (Window window = new Window(false))
			{
				window.Add(Path.Combine(dir, "f 1"));
				window.Table.Rows[0]["NewFolderName"] = "a b.c 1";
				window.Click("mEdit_QuickDel_Space_All");
				Assert.Equal("ab.c1", window.Table.Rows[0]["NewFolderName"]);
			}
		}

		/// <summary>
		/// Builds a table with only a Name column and one row. The result of a QuickDelete call is
		/// read back from that row.
		/// </summary>
		private static DataTable table1(string name)
		{
			DataTable table = new DataTable();
			table.Columns.Add("Name");
			table.Rows.Add(name);
			return table;
		}

		[Fact]
		public void FilterKeepsTheCheckedExtensions()
		{
			string dir = Window.NewFolder("a.txt", "b.log", "c.txt");
			using (Window window = new Window(true))
			{
				window.Add(Directory.GetFiles(dir));
				Dialogs.Answer(DialogResult.OK, () => window.Click("btnFilter"), null, dialog =>
				{
					ListView extensions = Window.all(dialog).OfType<ListView>().Single();
					// The extensions are listed in sorted order, so unchecking index 0 drops
					// b.log.
					Assert.Equal(new[] { ".log", ".txt" }, extensions.Items.Cast<ListViewItem>().Select(i => i.Text));
					extensions.Items[0].Checked = false;
					Window.Control<Button>(dialog, "确定").PerformClick();
				});
				Assert.Equal(new[] { "a.txt", "c.txt" }, window.Column("OriginalName").OrderBy(n => n));
				Assert.Equal(2, window.List.VirtualListSize);
				Assert.Equal("2 个文件", window.Status);
			}
		}

		[Fact]
		public void UpdateCheckReadsTheStandInsAnswer()
		{
			double version = double.Parse(Utils.GetSoftWareVersionNum(), System.Globalization.CultureInfo.InvariantCulture);
			string url = "", message = "";
			// Before the server from Stub.Server() is running, the check must report no new
			// version.
			Assert.False(HtmlHelper.FoundNewVersion(version, ref url, ref message));
			string updateFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update.txt");
			// The update file is saved here and written back in finally, so later runs see its old
			// content.
			string served = File.ReadAllText(updateFile);
			using (Stub.Server())
			{
				Assert.False(HtmlHelper.FoundNewVersion(version, ref url, ref message));
				// The three <br>-separated fields come back as the version, url and message. 9.1
				// must be above the program's own version for the check to return true.
				File.WriteAllText(updateFile, "9.1<br>http://127.0.0.1/download<br>发现新版本");
				try
				{
					Assert.True(HtmlHelper.FoundNewVersion(version, ref url, ref message));
				}
				finally
				{
					File.WriteAllText(updateFile, served);
				}
				Assert.Equal("http://127.0.0.1/download", url);
				Assert.Equal("发现新版本", message);
			}
		}

		[Fact]
		public void RightOrderHelpOpens()
		{
			using (Window window = new Window(true))
			{
				string text = null;
				Dialogs.Answer(DialogResult.OK, () => window.Click("mHelp_RightOrder"), null, dialog =>
				{
					text = Window.all(dialog).OfType<TextBox>().Single().Text;
					dialog.Close();
				});
				// The help dialog's only TextBox is read before the dialog is closed.
				Assert.Contains("执行改名", text);
			}
		}
	}
}

/*
 * Tests the main editing buttons, from insert and numbering to case, mid replace and special
 * delete, on freshly created entries. open makes and lists the entries. names reads NewFolderName
 * in a folder window and Name in a file window, so each assertion works for both. The folder
 * results show that a dot in a folder name is treated as plain text.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class SpiritNewEditorTests
	{
		/// <summary>
		/// A trailing slash makes Window.NewFolder create a folder instead of a file.
		/// </summary>
		private static Window open(bool files, params string[] names)
		{
			string dir = Window.NewFolder(names.Select(n => files ? n : n + "/").ToArray());
			Window window = new Window(files);
			window.Add(names.Select(n => Path.Combine(dir, n)).ToArray());
			return window;
		}

		private static string[] names(Window window)
		{
			return window.Column(window.Table.Columns.Contains("NewFolderName") ? "NewFolderName" : "Name");
		}

		[Fact]
		public void InsertAtAPositionFromFrontOrBack()
		{
			using (Window window = open(true, "abc.txt"))
			{
				window.Refused("btnInsert", d =>
				{
					// a caption wider than the label column does not cover its box
					Assert.True(Window.Control<Label>(d, "插入位置（第几个字符后）：").Right < Window.Field<TextBox>(d, "txtIndex").Left);
					// A negative position is refused.
					Window.Set(d, "txtIndex", "-1");
				});
				// From the front, position 1 puts X after the first character: abc becomes aXbc.
				window.Edit("btnInsert", d => { Window.Check(d, "rbtnFront"); Window.Set(d, "txtIndex", "1"); Window.Set(d, "txtText", "X"); });
				Assert.Equal(new[] { "aXbc.txt" }, names(window));
				// From the back, position 9 is past the 4 characters of aXbc, so Y goes to the
				// very start.
				window.Edit("btnInsert", d => { Window.Check(d, "rbtnBack"); Window.Set(d, "txtIndex", "9"); Window.Set(d, "txtText", "Y"); });
				Assert.Equal(new[] { "YaXbc.txt" }, names(window));
			}
			using (Window window = open(false, "v1.2"))
			{
				// For the folder v1.2, one character from the back falls after the dot, giving
				// v1.X2.
				window.Edit("btnInsert", d => { Window.Check(d, "rbtnBack"); Window.Set(d, "txtIndex", "1"); Window.Set(d, "txtText", "X"); });
				Assert.Equal(new[] { "v1.X2" }, names(window));
			}
		}

		[Fact]
		public void IntervalInsertEveryNCharacters()
		{
			using (Window window = open(true, "abcdef.txt", "ab.txt"))
			{
				window.Refused("mEdit_IntervalInsert", d => Window.Set(d, "txtInterval", "0"));
				// With an interval of 2, a dash goes between each pair of characters but not at
				// the end. So abcdef gets two dashes and ab gets none.
				window.Edit("mEdit_IntervalInsert", d => { Window.Set(d, "txtInterval", "2"); Window.Set(d, "txtText", "-"); });
				Assert.Equal(new[] { "ab-cd-ef.txt", "ab.txt" }, names(window));
			}
		}

		[Fact]
		public void PrefixAndSuffix()
		{
			using (Window window = open(true, "a.txt"))
			{
				window.Edit("btnPrefixSuffix", d => { Window.Set(d, "txtPrefix", "p-"); Window.Set(d, "txtSuffix", "-s"); });
				Assert.Equal(new[] { "p-a-s.txt" }, names(window));
			}
			using (Window window = open(false, "a.b"))
			{
				// The folder name a.b takes the suffix after b, not before the dot.
				window.Edit("btnPrefixSuffix", d => { Window.Set(d, "txtPrefix", ""); Window.Set(d, "txtSuffix", "-s"); });
				Assert.Equal(new[] { "a.b-s" }, names(window));
			}
		}

		[Fact]
		public void NumberStylesStartStepAndPadding()
		{
			using (Window window = open(true, "a.txt", "b.txt", "c.txt"))
			{
				window.Refused("btnNum", d => Window.Set(d, "txtStart", "x"));
				// Style 1 with start 1, step 2 and 3 digits gives 001, 003 and 005, appended
				// before the extension.
				window.Edit("btnNum", d =>
				{
					Window.Field<RadioButton[]>(d, "rbtnStyles")[1].Checked = true;
					Window.Set(d, "txtStart", "1");
					Window.Set(d, "txtIncrement", "2");
					Window.Set(d, "txtBits", "3");
					Window.Set(d, "txtAddition", "0");
				});
				Assert.Equal(new[] { "a001.txt", "b003.txt", "c005.txt" }, names(window));
				// Only the style, template and digits are set, yet the numbers stay 1, 3 and 5.
				// The start and step from the last run still apply, and the empty digit count
				// removes the padding.
				window.Edit("btnNum", d => { Window.Field<RadioButton[]>(d, "rbtnStyles")[0].Checked = true; Window.Set(d, "txtCustom", "{序号}-{原文件名}"); Window.Set(d, "txtBits", ""); });
				Assert.Equal(new[] { "1-a.txt", "3-b.txt", "5-c.txt" }, names(window));
				window.Edit("btnNum", d => { Window.Field<RadioButton[]>(d, "rbtnStyles")[3].Checked = true; Window.Set(d, "txtNewNamePrefix", "img"); });
				Assert.Equal(new[] { "img1.txt", "img3.txt", "img5.txt" }, names(window));
			}
		}

		[Fact]
		public void CrazyRandomShufflesNamesKeepingExtensions()
		{
			using (Window window = open(true, "a.txt", "b.jpg", "c.png", "d.doc", "e.md"))
			{
				// The order is random, so only two things are checked: each extension stays in its
				// slot, and the base names are a permutation of a to e.
				window.Click("btnCrazyRandom");
				string[] result = names(window);
				Assert.Equal(new[] { ".txt", ".jpg", ".png", ".doc", ".md" }, result.Select(Path.GetExtension));
				Assert.Equal(new[] { "a", "b", "c", "d", "e" }, result.Select(Path.GetFileNameWithoutExtension).OrderBy(n => n));
			}
		}

		[Fact]
		public void CaseForFileNameAndExtensionAndForFolders()
		{
			using (Window window = open(true, "ab cd.TXT"))
			{
				// Name index 1 upper-cases the name, and extension index 2 lower-cases TXT.
				window.Edit("btnCase", d => { Window.Field<ComboBox>(d, "cmbName").SelectedIndex = 1; Window.Field<ComboBox>(d, "cmbExt").SelectedIndex = 2; });
				Assert.Equal(new[] { "AB CD.txt" }, names(window));
				// Index 3 capitalises each word. Extension index 0 leaves .txt as it was.
				window.Edit("btnCase", d => { Window.Field<ComboBox>(d, "cmbName").SelectedIndex = 3; Window.Field<ComboBox>(d, "cmbExt").SelectedIndex = 0; });
				Assert.Equal(new[] { "Ab Cd.txt" }, names(window));
			}
			using (Window window = open(false, "ab.cd"))
			{
				// For a folder, index 2 capitalises each part around the dot.
				window.Edit("btnCase", d => Window.Field<ComboBox>(d, "cmbName").SelectedIndex = 2);
				Assert.Equal(new[] { "Ab.Cd" }, names(window));
			}
		}

		[Fact]
		public void MidReplaceBetweenMarkers()
		{
			using (Window window = open(true, "a[bc]d[e].txt", "plain.txt"))
			{
				// Only the first [ ] pair is replaced, and the markers stay. plain.txt has no
				// markers and is left alone.
				window.Edit("mEdit_MidReplace", d => { Window.Set(d, "txtBegin", "["); Window.Set(d, "txtEnd", "]"); Window.Set(d, "txtText", "X"); });
				Assert.Equal(new[] { "a[X]d[e].txt", "plain.txt" }, names(window));
				// An empty begin marker means the start of the name, so Z replaces the a before
				// the first [.
				window.Edit("mEdit_MidReplace", d => { Window.Set(d, "txtBegin", ""); Window.Set(d, "txtEnd", "["); Window.Set(d, "txtText", "Z"); });
				Assert.Equal(new[] { "Z[X]d[e].txt", "plain.txt" }, names(window));
				// An empty end marker means the end of the base name, so [e] after d is removed
				// and .txt kept.
				window.Edit("mEdit_MidReplace", d => { Window.Set(d, "txtBegin", "d"); Window.Set(d, "txtEnd", ""); Window.Set(d, "txtText", ""); });
				Assert.Equal(new[] { "Z[X]d.txt", "plain.txt" }, names(window));
			}
		}

		[Fact]
		public void SpecialDeleteRemovesPunctuation()
		{
			using (Window window = open(true, "a!b，c (1).txt"))
			{
				// The ASCII !, the full-width comma and the parentheses go, while the space before
				// 1 stays.
				window.Edit("mEdit_Del", d => { });
				Assert.Equal(new[] { "abc 1.txt" }, names(window));
			}
		}

		[Fact]
		public void FirstLetterUpperAndLower()
		{
			using (Window window = open(false, "abc"))
			{
				window.ClickMenu("mEdit", "首字母大写");
				Assert.Equal(new[] { "Abc" }, names(window));
				window.ClickMenu("mEdit", "首字母小写");
				Assert.Equal(new[] { "abc" }, names(window));
			}
		}
	}
}

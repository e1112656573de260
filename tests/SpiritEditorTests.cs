/*
 * Tests for the editors of Spirit's file and folder windows. The files and folders helpers create
 * the given names in a temp folder and load them into a window. Each test then opens an editor
 * with Window.Edit, which fills its fields and presses OK, or with Window.Refused, for input that
 * must keep the dialog open. It compares the table's preview column with the expected names: Name
 * in a file window, NewFolderName in a folder window, with OriginalName holding the name before
 * editing.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class SpiritEditorTests
	{
		private static Window files(params string[] names)
		{
			string dir = Window.NewFolder(names);
			Window window = new Window(true);
			window.Add(names.Select(n => Path.Combine(dir, n)).ToArray());
			return window;
		}

		private static Window folders(params string[] names)
		{
			// The trailing slash makes NewFolder create folders, and false opens the folder
			// window.
			string dir = Window.NewFolder(names.Select(n => n + "/").ToArray());
			Window window = new Window(false);
			window.Add(names.Select(n => Path.Combine(dir, n)).ToArray());
			return window;
		}

		[Fact]
		public void ReplacePlainCaseSensitiveAndRegex()
		{
			using (Window window = files("abc.a.txt", "Abc.txt"))
			{
				// With case matching only the lower-case a is replaced: abc.a.txt becomes
				// xbc.x.txt, while Abc.txt is unchanged.
				window.Edit("btnReplace", d => { Window.Set(d, "txtFind", "a"); Window.Set(d, "txtReplace", "x"); Window.Check(d, "chbCase"); });
				Assert.Equal(new[] { "xbc.x.txt", "Abc.txt" }, window.Column("Name"));
				// The pattern replaces the leading run of letters, so xbc.x.txt becomes 1.x.txt
				// and Abc.txt becomes 1.txt.
				window.Edit("btnReplace", d => { Window.Set(d, "txtFind", "^[a-zA-Z]+"); Window.Set(d, "txtReplace", "1"); Window.Check(d, "chbRegex"); });
				Assert.Equal(new[] { "1.x.txt", "1.txt" }, window.Column("Name"));
				// an invalid pattern is reported and the dialog stays open
				Assert.NotEmpty(window.Refused("btnReplace", d => { Window.Set(d, "txtFind", "a("); Window.Check(d, "chbRegex"); }));
				Assert.Equal(new[] { "1.x.txt", "1.txt" }, window.Column("Name"));
			}
			using (Window window = folders("v1.txt"))
			{
				// In a folder window the whole name is edited, so .txt is removed from the folder
				// v1.txt.
				window.Edit("btnReplace", d => { Window.Set(d, "txtFind", ".txt"); Window.Set(d, "txtReplace", ""); });
				Assert.Equal(new[] { "v1" }, window.Column("NewFolderName"));
			}
		}

		[Fact]
		public void QuickExchangeSwapsAndRefusesAnEmptySeparator()
		{
			using (Window window = files("ab-cd.txt", "plain.txt"))
			{
				var texts = window.Refused("mEdit_QuickExchange", d => Window.Set(d, "txtSeparator", ""));
				Assert.NotEmpty(texts);
				Assert.Equal(new[] { "ab-cd.txt", "plain.txt" }, window.Column("Name"));
				// The parts on either side of the separator swap, and a name without it is left
				// alone.
				window.Edit("mEdit_QuickExchange", d => Window.Set(d, "txtSeparator", "-"));
				Assert.Equal(new[] { "cd-ab.txt", "plain.txt" }, window.Column("Name"));
			}
		}

		[Fact]
		public void QuickReserveKeepsTheCheckedKinds()
		{
			using (Window window = files("ab中文 12.txt"))
			{
				window.Edit("mEdit_QuickReserve", d =>
				{
					// Only the Chinese and digit boxes are checked, so letters and the space go:
					// ab中文 12 becomes 中文12, and the extension stays.
					foreach (string box in new[] { "chbChinese", "chbDigit", "chbLetter", "chbSpace", "chbCustom" })
						Window.Field<CheckBox>(d, box).Checked = box == "chbChinese" || box == "chbDigit";
				});
				Assert.Equal(new[] { "中文12.txt" }, window.Column("Name"));
			}
		}

		[Fact]
		public void RandomRenameGivesUniqueRandomNames()
		{
			using (Window window = files("a.txt", "b.txt", "c.txt"))
			{
				window.Edit("btnRandomRename", d =>
				{
					Window.Check(d, "rRandom");
					Window.Field<CheckBox>(d, "chbNumber").Checked = true;
					foreach (string box in new[] { "chbChinese", "chbUpperCase", "chbLowerCase", "chbCustom" })
						Window.Field<CheckBox>(d, box).Checked = false;
					// Only digits are allowed, with six per name, and the three names must differ.
					Window.Set(d, "txtCount", "6");
				});
				string[] names = window.Column("Name");
				Assert.All(names, n => Assert.Matches("^[0-9]{6}\\.txt$", n));
				Assert.Equal(3, names.Distinct().Count());
				// the saved pattern comes back when the dialog is opened again
				window.Edit("btnRandomRename", d => { Window.Check(d, "rPattern"); Window.Set(d, "txtPattern", "R_{随机数}_{原文件名}"); });
				// This run changes nothing in the dialog, yet the expected names follow the
				// pattern saved by the previous run. The random part has six digits, as set in the
				// first run, and the original name is one of a, b or c.
				window.Edit("btnRandomRename", d => { });
				Assert.All(window.Column("Name"), n => Assert.Matches("^R_[0-9]{6}_[abc]\\.txt$", n));
			}
		}

		[Fact]
		public void CharacterDelFromFrontOrBackAndRefusesBadNumbers()
		{
			using (Window window = files("123456789.jpg"))
			{
				// An index that is not a number is refused and the name stays.
				var texts = window.Refused("btnCharacterDel", d => { Window.Check(d, "rbtnFront"); Window.Set(d, "txtIndexFront", "x"); Window.Set(d, "txtCountFront", "2"); });
				Assert.NotEmpty(texts);
				Assert.Equal("123456789.jpg", window.Table.Rows[0]["Name"]);
				// From the front, index 1 and count 2 remove 23 from 123456789, leaving 1456789.
				window.Edit("btnCharacterDel", d => { Window.Check(d, "rbtnFront"); Window.Set(d, "txtIndexFront", "1"); Window.Set(d, "txtCountFront", "2"); });
				Assert.Equal("1456789.jpg", window.Table.Rows[0]["Name"]);
				// From the back, index 2 and count 3 keep the last two characters 89 and remove
				// the three before them, 567, leaving 1489. The extension is not counted.
				window.Edit("btnCharacterDel", d => { Window.Check(d, "rbtnBack"); Window.Set(d, "txtIndexBack", "2"); Window.Set(d, "txtCountBack", "3"); });
				Assert.Equal("1489.jpg", window.Table.Rows[0]["Name"]);
			}
		}

		[Fact]
		public void NumSortOrdersRowsByTheirNumbers()
		{
			using (Window window = files("b10.txt", "a2.txt", "c1.txt"))
			{
				// The order c1, a2, b10 is by value; a text sort would put b10 before a2. Reading
				// OriginalName shows that the rows themselves moved.
				window.Edit("btnNumSort", d => { Window.Check(d, "rbtnNameColumn"); Window.Check(d, "rbtnHeadAsc"); });
				Assert.Equal(new[] { "c1.txt", "a2.txt", "b10.txt" }, window.Column("OriginalName"));
				// The first row's preview becomes x50, so a sort on the preview column must use 50
				// while a sort on the original names would not.
				window.Table.Rows[0]["Name"] = "x50.txt";
				window.Edit("btnNumSort", d => { Window.Check(d, "rbtnPreviewColumn"); Window.Check(d, "rbtnHeadDesc"); });
				Assert.Equal(new[] { "x50.txt", "b10.txt", "a2.txt" }, window.Column("Name"));
			}
		}

		[Fact]
		public void Num2ChineseBothModes()
		{
			using (Window window = files("1234abc.txt", "1004.txt", "100500.5.txt", "x1.txt"))
			{
				// The expected names show 1004 with a single 〇 for its two zeros and the decimal
				// point written as 点. x1.txt is left unchanged in this mode.
				window.Edit("mEdit_Num2Chinese", d => Window.Check(d, "rbtnChinese"));
				Assert.Equal(new[] { "壹仟贰佰叁拾肆abc.txt", "壹仟〇肆.txt", "壹拾万〇伍佰点伍.txt", "x1.txt" }, window.Column("Name"));
			}
			using (Window window = files("a12.txt"))
			{
				window.Edit("mEdit_Num2Chinese", d => Window.Check(d, "rbtnSimple"));
				// This mode writes each digit on its own, so 12 becomes 一二.
				Assert.Equal(new[] { "a一二.txt" }, window.Column("Name"));
			}
		}

		[Fact]
		public void ExtensionsSetAllOrChangeOne()
		{
			using (Window window = files("a.txt", "b.log"))
			{
				// The old extension is typed without a dot and the new one with a dot, yet the
				// result has a single dot, and b.log is untouched.
				window.Edit("btnExtensions", d => { Window.Check(d, "rbtnOne"); Window.Set(d, "txtOldExt", "txt"); Window.Set(d, "txtNewExt", ".md"); });
				Assert.Equal(new[] { "a.md", "b.log" }, window.Column("Name"));
				window.Edit("btnExtensions", d => { Window.Check(d, "rbtnAll"); Window.Set(d, "txtNewAllExt", "csv"); });
				Assert.Equal(new[] { "a.csv", "b.csv" }, window.Column("Name"));
			}
		}

		[Fact]
		public void TraditionalConvertsBothWays()
		{
			using (Window window = files("头发干净2024.txt"))
			{
				window.Edit("btnTraditional", d => Window.Check(d, "rbtn2Traditional"));
				Assert.Equal("頭髮乾淨2024.txt", window.Table.Rows[0]["Name"]);
				window.Edit("btnTraditional", d => Window.Check(d, "rbtn2Simplified"));
				Assert.Equal("头发干净2024.txt", window.Table.Rows[0]["Name"]);
			}
		}

		[Fact]
		public void PinYinStyles()
		{
			string[] styles = { "rbtnAllLower", "rbtnAllUpper", "rbtnCamelStyle", "rbtnFirstUpper", "rbtnFirstLower" };
			string[] results = new string[styles.Length * 2];
			// Runs 0 to 4 try each style without spaces, and runs 5 to 9 repeat them with spaces.
			// Each run uses a new window, because a rename changes the input for the next one.
			for (int i = 0; i < results.Length; i++)
			{
				using (Window window = files("中国ab.txt"))
				{
					window.Edit("mEdit_PinYin", d =>
					{
						Window.Check(d, styles[i % styles.Length]);
						Window.Field<CheckBox>(d, "chbSeparateWithSpace").Checked = i >= styles.Length;
					});
					results[i] = (string)window.Table.Rows[0]["Name"];
				}
			}
			// The letters ab are kept as they are in every style. Only the pinyin of 中国 changes
			// case, or shrinks to its initials.
			Assert.Equal(new[] { "zhongguoab.txt", "ZHONGGUOAB.txt", "ZhongGuoab.txt", "ZGab.txt", "zgab.txt" }, results.Take(5));
			Assert.All(results.Skip(5), r => Assert.Contains(" ", r));
		}
	}
}

/*
 * Tests the search window, which adds found files to the rename list or removes matching rows, and
 * the name translation that talks to the server started by Stub.Server(). The search form is
 * located in Application.OpenForms by its type and driven through its fields and captioned
 * buttons.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class SpiritSearchTranslateTests
	{
		[Fact]
		public void SearchAddsFoundFilesAndRemovesMatchingRows()
		{
			string dir = Window.NewFolder("a.txt", "sub/", "sub/report1.txt", "sub/report2.md", "sub/.report3", "other.txt");
			using (Window window = new Window(true))
			{
				window.Add(Path.Combine(dir, "sub", "report1.txt"), Path.Combine(dir, "a.txt"));
				window.Click("btnSearch");
				// The form is not returned by the click, so it is looked up among the open forms.
				Form search = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == typeof(Spirit.Edit.Search.FrmMain));
				Window.Field<ListBox>(search, "lstPaths").Items.Clear();
				Window.Field<ListBox>(search, "lstPaths").Items.Add(dir);
				Window.Field<CheckBox>(search, "chbRegexMatch").Checked = true;
				// With regex matching, ^report finds report1.txt and report2.md, but .report3 is
				// not added. report1.txt is already listed, which gives three rows in all.
				Window.Set(search, "txtKeyword", "^report");
				Window.Control<Button>(search, "搜索并添加").PerformClick();
				Assert.Equal(new[] { "a.txt", "report1.txt", "report2.md" }, window.Column("OriginalName").OrderBy(n => n));
				Assert.Equal(3, window.List.VirtualListSize);

				window.Click("btnSearch");
				// Clicking the button again reuses the open search form instead of making a second
				// one.
				Assert.Same(search, Application.OpenForms.Cast<Form>().Single(f => f.GetType() == typeof(Spirit.Edit.Search.FrmMain)));
				// an edit replaces the window's table; the open search window works on the new one
				window.Edit("btnPrefixSuffix", d => { Window.Set(d, "txtPrefix", "S_"); Window.Set(d, "txtSuffix", ""); });
				Window.Set(search, "txtKeyword", "^other");
				Window.Control<Button>(search, "搜索并添加").PerformClick();
				// Only the rows that existed during the edit carry S_. The row found afterwards is
				// appended unprefixed.
				Assert.Equal(new[] { "S_report1.txt", "S_a.txt", "S_report2.md", "other.txt" }, window.Column("Name"));
				Window.Field<CheckBox>(search, "chbRegexMatch").Checked = false;
				// Without regex matching, REPORT still removes the report rows, so the removal
				// ignores case.
				Window.Set(search, "txtKeyword", "REPORT");
				Window.Control<Button>(search, "移出列表").PerformClick();
				Assert.Equal(new[] { "a.txt", "other.txt" }, window.Column("OriginalName"));
				Assert.Equal("2 项", window.Status);
				search.Close();
			}
		}

		[Fact]
		public void TranslateNamesAgainstTheStandIn()
		{
			// A random word keeps the names different on each run. The translation must leave that
			// word unchanged.
			string word = "w" + Guid.NewGuid().ToString("N").Substring(0, 8).Replace("0", "x").Replace("1", "y");
			string[] names = { "hello world " + word + ".txt", "photo " + word + ".jpg", "hello world " + word + ".md" };
			string dir = Window.NewFolder(names);
			using (Stub.Server())
			using (Window window = new Window(true))
			{
				window.Add(names.Select(n => Path.Combine(dir, n)).ToArray());
				window.Click("btnBaiduTranslate");
				Assert.Equal(new[] { "你好 世界 " + word + ".txt", "照片 " + word + ".jpg", "你好 世界 " + word + ".md" }, window.Column("Name"));
				Assert.Equal(new[] { "", "", "" }, window.Column("Message"));
			}
		}

		[Fact]
		public void ATranslationErrorLeavesNamesFlagged()
		{
			string name = "photo z" + Guid.NewGuid().ToString("N").Substring(0, 8).Replace("0", "x").Replace("1", "y") + ".txt";
			string dir = Window.NewFolder(name);
			// The private static key of WebServer.Program is swapped so translation fails. The old
			// value is put back in finally for the other tests.
			FieldInfo key = typeof(WebServer.Program).GetField("key", BindingFlags.NonPublic | BindingFlags.Static);
			string standInKey = (string)key.GetValue(null);
			key.SetValue(null, "another-key");
			try
			{
				using (Stub.Server())
				using (Window window = new Window(true))
				{
					window.Add(Path.Combine(dir, name));
					window.Click("btnBaiduTranslate");
					Assert.Equal(name, window.Table.Rows[0]["Name"]);
					// On failure, the name is kept and Message is set to Utils.FIXED_NUMBER.
					Assert.Equal(Spirit.Common.Utils.FIXED_NUMBER, window.Table.Rows[0]["Message"]);
				}
			}
			finally
			{
				key.SetValue(null, standInKey);
			}
		}
	}
}

/*
 * Tests for entries of Spirit's tool menu, found by caption, driven through the Window and Dialogs
 * helpers. Each test writes files to a temp folder, adds them to a file window and clicks an entry
 * inside Dialogs.Answer. Answer types a path into the first file dialog, hands the tool's own
 * dialog to a callback that fills it, and presses OK on message boxes, returning their texts. The
 * PowerPoint test builds a minimal .pptx zip by hand with makePptx and reads its parts back with
 * part to check what the tool removed.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
	public class SpiritCustomToolTests
	{
		/// <summary>
		/// These namespaces are used both to write the XML and to look elements up by XName.
		/// </summary>
		private const string P = "http://schemas.openxmlformats.org/presentationml/2006/main";
		private const string R = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

		/// <summary>A small .pptx: four slides and a master with a title placeholder, two pictures and a shape.</summary>
		private static void makePptx(string fileName)
		{
			using (ZipArchive zip = ZipFile.Open(fileName, ZipArchiveMode.Create))
			{
				// Each entry is written as UTF-8 without a byte order mark.
				Action<string, string> add = (name, xml) =>
				{
					using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
						writer.Write(xml);
				};
				string ns = "xmlns:p=\"" + P + "\" xmlns:r=\"" + R + "\"";
				// Only the four slide overrides are listed, so the number of entries left after a
				// deletion equals the number of slides left.
				string overrides = string.Concat(Enumerable.Range(1, 4).Select(i => "<Override PartName=\"/ppt/slides/slide" + i + ".xml\" ContentType=\"application/vnd.openxmlformats-officedocument.presentationml.slide+xml\"/>"));
				add("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" + overrides + "</Types>");
				// Slide i gets id 255+i and relationship rId(i+1), so slide1 is rId2 and slide4 is
				// rId5. rId1 is the master.
				add("ppt/presentation.xml", "<p:presentation " + ns + "><p:sldMasterIdLst><p:sldMasterId id=\"2147483648\" r:id=\"rId1\"/></p:sldMasterIdLst><p:sldIdLst>"
					+ string.Concat(Enumerable.Range(1, 4).Select(i => "<p:sldId id=\"" + (255 + i) + "\" r:id=\"rId" + (i + 1) + "\"/>")) + "</p:sldIdLst></p:presentation>");
				add("ppt/_rels/presentation.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Target=\"slideMasters/slideMaster1.xml\"/>"
					+ string.Concat(Enumerable.Range(1, 4).Select(i => "<Relationship Id=\"rId" + (i + 1) + "\" Target=\"slides/slide" + i + ".xml\"/>")) + "</Relationships>");
				for (int i = 1; i <= 4; i++)
					add("ppt/slides/slide" + i + ".xml", "<p:sld " + ns + "><p:cSld name=\"slide" + i + "\"><p:spTree/></p:cSld></p:sld>");
				// The master's shape tree has five children: nvGrpSpPr, a title sp, a pic, a plain
				// sp and another pic.
				add("ppt/slideMasters/slideMaster1.xml", "<p:sldMaster " + ns + "><p:cSld><p:spTree><p:nvGrpSpPr/><p:sp><p:nvSpPr><p:nvPr><p:ph type=\"title\"/></p:nvPr></p:nvSpPr></p:sp>"
					+ "<p:pic/><p:sp><p:nvSpPr/></p:sp><p:pic/></p:spTree></p:cSld></p:sldMaster>");
			}
		}

		/// <summary>
		/// The zip is opened anew on each call, so this reads what the tool saved. A missing part
		/// gives null, which the tests use to check that a slide was removed.
		/// </summary>
		private static XDocument part(string fileName, string name)
		{
			using (ZipArchive zip = ZipFile.OpenRead(fileName))
			{
				ZipArchiveEntry entry = zip.GetEntry(name);
				if (entry == null)
					return null;
				using (Stream stream = entry.Open())
					return XDocument.Load(stream);
			}
		}

		/// <summary>
		/// Presses 删除 and handles the dialog's messages until its worker has ended and the dialog has taken back
		/// its controls (after the message box the worker asked it to show, which the other timer answers).
		/// </summary>
		private static void delete(Form dialog)
		{
			// btnDelete and _thread are private fields of the dialog.
			Button button = Window.Field<Button>(dialog, "btnDelete");
			button.PerformClick();
			System.Threading.Thread worker = Window.Field<System.Threading.Thread>(dialog, "_thread");
			// DoEvents keeps the message loop running so the timers in Dialogs.Answer can answer
			// the box the worker shows. The loop ends only once the worker has stopped and the
			// button is enabled again.
			while (worker.IsAlive || !button.Enabled)
				Application.DoEvents();
		}

		[Fact]
		public void DuplicateCheckMarksFilesWhoseCodeIsListed()
		{
			// The library lists this code in upper case inside a path with .doc. The expected mark
			// uses the lower-case code, so the match does not depend on case, folder or extension.
			string code = "0123456789abcdefghijklmnopqr";
			string dir = Window.NewFolder("x_" + code + ".txt", "other.txt");
			DataTable table = new DataTable();
			table.Columns.Add("总库");
			table.Rows.Add("D:\\lib\\" + code.ToUpper() + ".doc");
			Spirit.Tool.TableRename.ExcelExport.CreateExcel(table, Path.Combine(dir, "library.xlsx"));
			using (Window window = new Window(true))
			{
				window.Add(Path.Combine(dir, "x_" + code + ".txt"), Path.Combine(dir, "other.txt"));
				var texts = Dialogs.Answer(DialogResult.OK, () => window.ClickMenu("mTool", "总库已有检查"), Path.Combine(dir, "library.xlsx"));
				Assert.Equal(new[] { "【总库已有】" + code, "" }, window.Column("Message"));
				Assert.Contains(texts, t => t.Contains("1项已存在"));
			}
			// a library whose first row is empty, the codes starting lower
			var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
			// Row index 2 is the third row, so the first rows of the sheet are absent and the code
			// is in lower case.
			book.CreateSheet().CreateRow(2).CreateCell(0).SetCellValue(code + ".doc");
			using (FileStream file = File.Create(Path.Combine(dir, "lower.xlsx")))
				book.Write(file);
			using (Window window = new Window(true))
			{
				window.Add(Path.Combine(dir, "x_" + code + ".txt"));
				Dialogs.Answer(DialogResult.OK, () => window.ClickMenu("mTool", "总库已有检查"), Path.Combine(dir, "lower.xlsx"));
				Assert.Equal(new[] { "【总库已有】" + code }, window.Column("Message"));
			}
		}

		[Fact]
		public void RandomAppendAddsDistinctTokens()
		{
			string dir = Window.NewFolder("a1.txt", "b_2.md");
			using (Window window = new Window(true))
			{
				window.Add(Path.Combine(dir, "a1.txt"), Path.Combine(dir, "b_2.md"));
				// Count 2 from three tokens with none required. The expected names show the
				// trailing 1 and _2 dropped and two different tokens appended, e.g. a1.txt to
				// ayx.txt.
				Dialogs.Answer(DialogResult.OK, () => window.ClickMenu("mTool", "添加随机数配置"), null, dialog =>
				{
					Window.Set(dialog, "txtCount", "2");
					Window.Field<TextBox>(dialog, "txtRandom").Lines = new[] { "x", "y", "z" };
					Window.Field<TextBox>(dialog, "txtNecessary").Lines = new string[0];
					Window.Field<Button>(dialog, "btnOK").PerformClick();
				});
				string[] names = window.Column("Name");
				Assert.Matches("^a[xyz]{2}\\.txt$", names[0]);
				Assert.Matches("^b[xyz]{2}\\.md$", names[1]);
				Assert.NotEqual(names[0][1], names[0][2]);
			}
			// names that trim to one base clash: a token is appended even when all are in the name;
			// a required token that is also a random one is not drawn twice
			foreach (string[] tokens in new[] { new[] { "1", "x", "" }, new[] { "2", "x\ny", "x" } })
			{
				using (Window window = new Window(true))
				{
					window.Add(Path.Combine(dir, "a1.txt"), Path.Combine(Window.NewFolder("a2.txt"), "a2.txt"));
					Dialogs.Answer(DialogResult.OK, () => window.ClickMenu("mTool", "添加随机数配置"), null, dialog =>
					{
						Window.Set(dialog, "txtCount", tokens[0]);
						Window.Field<TextBox>(dialog, "txtRandom").Lines = tokens[1].Split('\n');
						Window.Field<TextBox>(dialog, "txtNecessary").Lines = tokens[2].Split('\n');
						Window.Field<Button>(dialog, "btnOK").PerformClick();
					});
					string[] names = window.Column("Name");
					Assert.Matches(tokens[0] == "1" ? "^ax\\.txt$" : "^a(xy|yx)\\.txt$", names[0]);
					Assert.Matches(tokens[0] == "1" ? "^axx\\.txt$" : "^a(xy|yx)[xy]?\\.txt$", names[1]);
					Assert.NotEqual(names[0], names[1]);
				}
			}
		}

		[Fact]
		public void PowerPointPagesAndMasterPicturesAreDeleted()
		{
			string dir = Window.NewFolder("old.ppt");
			string pptx = Path.Combine(dir, "show.pptx");
			// old.ppt is a text file named like a presentation, used at the end to check that the
			// tool refuses it.
			makePptx(pptx);
			using (Window window = new Window(true))
			{
				window.Add(pptx);
				var texts = Dialogs.Answer(DialogResult.OK, () => window.ClickMenu("mTool", "PPT快速删除指定页"), null, dialog =>
				{
					// The comma here is the full-width one.
					Window.Set(dialog, "txtPages", "1，-1");
					delete(dialog);
				});
				Assert.Contains(texts, t => t.Contains("完成"));
				// With this input the test expects slides 1 and 3 gone, leaving rId3 and rId5,
				// which are slides 2 and 4.
				Assert.Equal(new[] { "rId3", "rId5" }, part(pptx, "ppt/presentation.xml").Descendants(XName.Get("sldId", P)).Select(e => (string)e.Attribute(XName.Get("id", R))));
				Assert.Null(part(pptx, "ppt/slides/slide1.xml"));
				Assert.Null(part(pptx, "ppt/slides/slide3.xml"));
				Assert.Equal(2, part(pptx, "[Content_Types].xml").Root.Elements().Count());

				// The delete helper serves directly as the dialog callback.
				Dialogs.Answer(DialogResult.OK, () => window.ClickMenu("mTool", "PPT快速删除母版图片"), null, delete);
				XElement tree = part(pptx, "ppt/slideMasters/slideMaster1.xml").Descendants(XName.Get("spTree", P)).Single();
				// Both p:pic elements must go while both sp elements stay, including the one that
				// is not a placeholder.
				Assert.Equal(new[] { "nvGrpSpPr", "sp", "sp" }, tree.Elements().Select(e => e.Name.LocalName));
			}
			using (Window window = new Window(true))
			{
				window.Add(Path.Combine(dir, "old.ppt"));
				var texts = Dialogs.Answer(DialogResult.OK, () => window.ClickMenu("mTool", "PPT快速删除母版图片"), null, dialog =>
				{
					// the worker reports the refusal, and the dialog stays open
					delete(dialog);
					// The dialog is closed here, because the menu click does not return while it
					// stays open, so Answer would not end.
					dialog.Close();
				});
				Assert.Contains(texts, t => t.Contains(".pptx"));
			}
		}
	}
}

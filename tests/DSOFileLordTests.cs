/*
 * Tests for a form that records files' current names and later renames them back, using FrmMain
 * with NameMgr as the record. Each test builds files in a fresh temp folder and may record a name
 * with NameMgr.SetBackupName, then move the file. It then opens the form on that folder, runs
 * AddFiles, Backup or Restore, and checks the row for each file in _dataTable, found by its 文件名
 * column, as well as the files on disk and NameMgr's record.
 */
using System.Data;
using System.IO;
using DSOFileLord;
using DSOFileLord.Utils;
using Xunit;

namespace Tests
{
	public class DSOFileLordTests
	{
		/// <summary>
		/// The random name keeps tests from sharing files. The folders are not deleted afterwards.
		/// </summary>
		private static string newFolder()
		{
			string dir = Path.Combine(Path.GetTempPath(), "dso-" + Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			return dir;
		}

		/// <summary>
		/// The tests read _dataTable only after Show, so whatever the form fills when it loads is
		/// already in place.
		/// </summary>
		private static FrmMain start(FrmMain form)
		{
			form.Show();
			return form;
		}

		/// <summary>
		/// This is a DataTable filter expression with the name in single quotes. The [0] throws
		/// when no row has that name, which fails the test.
		/// </summary>
		private static DataRow row(FrmMain form, string name)
		{
			return form._dataTable.Select("文件名='" + name + "'")[0];
		}

		[Fact]
		public void StartsEmpty()
		{
			using (FrmMain form = start(new FrmMain()))
			{
				Assert.Empty(form._dataTable.Rows);
			}
		}

		[Fact]
		public void AddFilesShowsRecordedNameAndSkipsHiddenAndListedFiles()
		{
			string dir = newFolder();
			File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
			File.WriteAllText(Path.Combine(dir, ".hidden"), "h");
			// The name is recorded while the file is still a.txt. The test then expects that
			// record to show on the row of b.txt after the move.
			NameMgr.SetBackupName(Path.Combine(dir, "a.txt"));
			File.Move(Path.Combine(dir, "a.txt"), Path.Combine(dir, "b.txt"));
			File.WriteAllText(Path.Combine(dir, "c.txt"), "c");
			using (FrmMain form = start(new FrmMain(dir, false)))
			{
				form.AddFiles(Directory.GetFiles(dir));
				Assert.Equal(2, form._dataTable.Rows.Count);
				Assert.Equal("a.txt", row(form, "b.txt")["修改后文件名"]);
				Assert.Equal("", row(form, "c.txt")["修改后文件名"]);
			}
		}

		[Fact]
		public void BackupRecordsNamesAndFlagsMissingFiles()
		{
			string dir = newFolder();
			File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
			File.WriteAllText(Path.Combine(dir, "gone.txt"), "g");
			using (FrmMain form = start(new FrmMain(dir, false)))
			{
				// The file is deleted after the form has listed it, so its row stays and Backup
				// must flag it in 错误信息.
				File.Delete(Path.Combine(dir, "gone.txt"));
				form.Backup();
				Assert.Equal("a.txt", row(form, "a.txt")["修改后文件名"]);
				Assert.Equal("", row(form, "a.txt")["错误信息"]);
				Assert.Equal("文件不存在", row(form, "gone.txt")["错误信息"]);
				Assert.Equal("a.txt", NameMgr.GetBackupName(Path.Combine(dir, "a.txt")));
			}
		}

		[Fact]
		public void RestoreRenamesBackToRecordedName()
		{
			string dir = newFolder();
			File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
			File.WriteAllText(Path.Combine(dir, "same.txt"), "s");
			// same.txt is recorded under its current name, so Restore has nothing to rename for it
			// and must leave it in place.
			NameMgr.SetBackupName(Path.Combine(dir, "a.txt"));
			NameMgr.SetBackupName(Path.Combine(dir, "same.txt"));
			File.Move(Path.Combine(dir, "a.txt"), Path.Combine(dir, "z.txt"));
			using (FrmMain form = start(new FrmMain(dir, false)))
			{
				form.Restore();
				Assert.True(File.Exists(Path.Combine(dir, "a.txt")));
				Assert.False(File.Exists(Path.Combine(dir, "z.txt")));
				Assert.Equal(Path.Combine(dir, "a.txt"), row(form, "z.txt")["修改后文件路径"]);
				Assert.Equal("", row(form, "z.txt")["错误信息"]);
				Assert.True(File.Exists(Path.Combine(dir, "same.txt")));
			}
		}

		[Fact]
		public void RestoreReportsAClash()
		{
			string dir = newFolder();
			File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
			NameMgr.SetBackupName(Path.Combine(dir, "a.txt"));
			File.Move(Path.Combine(dir, "a.txt"), Path.Combine(dir, "z.txt"));
			// A new a.txt now takes the recorded name, so Restore must not overwrite it: the row
			// gets an error and keeps its z.txt path.
			File.WriteAllText(Path.Combine(dir, "a.txt"), "other");
			using (FrmMain form = start(new FrmMain(dir, false)))
			{
				form.Restore();
				Assert.NotEqual("", row(form, "z.txt")["错误信息"]);
				Assert.Equal(Path.Combine(dir, "z.txt"), row(form, "z.txt")["修改后文件路径"]);
			}
		}

		[Fact]
		public void StartWithFolderAndBackupOption()
		{
			string dir = newFolder();
			File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
			// Passing true records names already while the form opens. With false nothing is
			// recorded, and GetBackupName is expected to give an empty string, not null.
			using (FrmMain form = start(new FrmMain(dir, true)))
			{
				Assert.Equal("a.txt", row(form, "a.txt")["修改后文件名"]);
			}
			string other = newFolder();
			File.WriteAllText(Path.Combine(other, "a.txt"), "a");
			using (FrmMain form = start(new FrmMain(other, false)))
			{
				Assert.Single(form._dataTable.Rows);
				Assert.Equal("", NameMgr.GetBackupName(Path.Combine(other, "a.txt")));
			}
		}
	}
}

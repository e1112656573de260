/*
 * Shows a progress bar while a background thread appends one row per given file to a shared
 * DataTable, then sets DialogResult to OK. Loading the form starts the thread, and closing the
 * form while the thread runs aborts it. Hidden files are skipped, and so are names whose
 * lower-cased, trimmed form is already in the table or earlier in the same batch. Each new row
 * holds the original, lower-cased and bare file name, the path, an empty error text and the name
 * from NameMgr.GetBackupName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DSOFileLord.Utils;

namespace DSOFileLord.Works
{
	public class FrmAddFiles : Form
	{
		private Thread _thread;

		private DataTable _dataTable;

		private string[] _fileNames;

		private IContainer components;

		private ProgressBar progressBar1;

		public FrmAddFiles(DataTable dataTable, string[] fileNames)
		{
			components = null;
			_dataTable = dataTable;
			_fileNames = fileNames;
			InitializeComponent();
			Control.CheckForIllegalCrossThreadCalls = false;
			FormClosing += FrmAddFiles_FormClosing;
		}

		private void FrmAddFiles_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (_thread != null && _thread.IsAlive && _thread != Thread.CurrentThread)
			{
				_thread.Abort();
			}
		}

		private void FrmAddFiles_Load(object sender, EventArgs e)
		{
			_thread = new Thread(workService);
			_thread.Start();
		}

		private void workService()
		{
			Thread.Sleep(100);
			// Seeding from the existing rows means that adding C:\A.txt when c:\a.txt is already
			// loaded adds no row.
			List<string> lowerNames = new List<string>();
			foreach (DataRow row in _dataTable.Rows)
			{
				lowerNames.Add((string)row["小写文件名"]);
			}
			progressBar1.Value = 0;
			progressBar1.Minimum = 0;
			progressBar1.Maximum = _fileNames.Length;
			foreach (string fileName in _fileNames)
			{
				FileInfo fileInfo = new FileInfo(fileName);
				if ((fileInfo.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
				{
					continue;
				}
				DataRow dataRow = null;
				try
				{
					if (lowerNames.Contains(fileName.ToLower().Trim()))
					{
						continue;
					}
					dataRow = _dataTable.NewRow();
					dataRow["原始文件名"] = fileName.Trim();
					dataRow["小写文件名"] = fileName.ToLower().Trim();
					dataRow["文件名"] = Path.GetFileName(fileName);
					dataRow["修改后文件路径"] = fileName;
					dataRow["错误信息"] = "";
					// The name is recorded before the backup-name lookup, so a later duplicate in
					// this batch is still skipped even if that lookup throws.
					lowerNames.Add(fileName.ToLower().Trim());
					dataRow["修改后文件名"] = NameMgr.GetBackupName(fileName);
				}
				catch (Exception ex)
				{
					// The row exists before the backup name is read, so a failure there is
					// recorded on it.
					dataRow["修改后文件名"] = "";
					dataRow["错误信息"] = ex.Message;
				}
				finally
				{
					if (dataRow != null)
					{
						_dataTable.Rows.Add(dataRow);
					}
					// The duplicate skip passes through this finally, so it advances the bar, but
					// the hidden-file skip comes before the try, so the bar can stop short of
					// Maximum.
					progressBar1.Value++;
				}
			}
			base.DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			progressBar1 = new System.Windows.Forms.ProgressBar();
			base.SuspendLayout();
			progressBar1.Location = new System.Drawing.Point(45, 40);
			progressBar1.Name = "progressBar1";
			progressBar1.Size = new System.Drawing.Size(432, 23);
			progressBar1.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(524, 112);
			base.Controls.Add(progressBar1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FrmAddFiles";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			base.Text = "载入文件";
			base.Load += FrmAddFiles_Load;
			base.ResumeLayout(false);
		}
	}
}

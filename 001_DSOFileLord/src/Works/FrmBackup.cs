/*
 * Shows a progress bar while a background thread calls NameMgr.SetBackupName for each row's
 * original file name. After each call it reads the resulting name back into the row and stores a
 * fixed message in the error column if the file is missing. Loading the form starts the thread,
 * which waits a second before and after the loop, and closing the form while the thread runs
 * aborts it. An exception becomes that row's error text and does not stop the loop.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DSOFileLord.Utils;

namespace DSOFileLord.Works
{
	public class FrmBackup : Form
	{
		private Thread _thread;

		private DataTable _dataTable;

		private IContainer components;

		private ProgressBar progressBar1;

		public FrmBackup(DataTable dataTable)
		{
			components = null;
			_dataTable = dataTable;
			InitializeComponent();
			Control.CheckForIllegalCrossThreadCalls = false;
			FormClosing += FrmBackup_FormClosing;
		}

		private void FrmBackup_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (_thread != null && _thread.IsAlive && _thread != Thread.CurrentThread)
			{
				_thread.Abort();
			}
		}

		private void FrmBackup_Load(object sender, EventArgs e)
		{
			_thread = new Thread(workService);
			_thread.Start();
		}

		private void workService()
		{
			Thread.Sleep(1000);
			progressBar1.Value = 0;
			progressBar1.Minimum = 0;
			progressBar1.Maximum = _dataTable.Rows.Count;
			foreach (DataRow dataRow in _dataTable.Rows)
			{
				string fileName = (string)dataRow["原始文件名"];
				try
				{
					NameMgr.SetBackupName(fileName);
					dataRow["修改后文件名"] = NameMgr.GetBackupName(fileName);
					// The existence check runs after the rename calls, so a row for a missing path
					// still shows whatever name NameMgr reports.
					dataRow["错误信息"] = ((!File.Exists(fileName)) ? "文件不存在" : "");
				}
				catch (Exception ex)
				{
					dataRow["错误信息"] = ex.Message;
				}
				finally
				{
					progressBar1.Value++;
				}
			}
			Thread.Sleep(1000);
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
			progressBar1.Location = new System.Drawing.Point(46, 45);
			progressBar1.Name = "progressBar1";
			progressBar1.Size = new System.Drawing.Size(432, 23);
			progressBar1.TabIndex = 1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(524, 112);
			base.Controls.Add(progressBar1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Frm执行";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			base.Text = "备份中.";
			base.Load += FrmBackup_Load;
			base.ResumeLayout(false);
		}
	}
}

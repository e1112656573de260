using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DSOFileLord.Works;

namespace DSOFileLord
{
	public class FrmMain : Form
	{
		internal DataTable _dataTable;

		private string _rootDir;

		private bool _backup;

		private ToolStrip toolStrip1;

		private DataGridView dataGridView1;

		// FrmAddFiles and FrmBackup set their DialogResult from their worker thread. Under Mono the
		// modal loop notices that only on its next message, so this timer keeps messages coming and
		// closes a dialog whose result is set from the window's own thread.
		private Timer timerWake;

		private Form _workDialog;

		public FrmMain()
			: this(null, false)
		{
		}

		public FrmMain(string rootDir, bool backup)
		{
			_rootDir = rootDir;
			_backup = backup;
			_dataTable = new DataTable();
			foreach (string columnName in new string[6] { "原始文件名", "小写文件名", "文件名", "修改后文件名", "修改后文件路径", "错误信息" })
			{
				_dataTable.Columns.Add(columnName, typeof(string));
			}
			InitializeComponent();
			dataGridView1.DataSource = _dataTable;
			base.Load += FrmMain_Load;
		}

		private void FrmMain_Load(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(_rootDir))
			{
				AddFiles(Directory.GetFiles(_rootDir));
				if (_backup)
				{
					Backup();
				}
			}
		}

		internal void AddFiles(string[] fileNames)
		{
			showWork(new FrmAddFiles(_dataTable, fileNames));
		}

		internal void Backup()
		{
			showWork(new FrmBackup(_dataTable));
		}

		private void showWork(Form dialog)
		{
			dataGridView1.DataSource = null;
			_workDialog = dialog;
			timerWake.Start();
			dialog.ShowDialog(this);
			timerWake.Stop();
			dataGridView1.DataSource = _dataTable;
		}

		internal void Restore()
		{
			foreach (DataRow row in _dataTable.Rows)
			{
				string path = (string)row["修改后文件路径"];
				string backupName = (string)row["修改后文件名"];
				if (backupName == "" || backupName == Path.GetFileName(path))
				{
					continue;
				}
				try
				{
					string newPath = Path.Combine(Path.GetDirectoryName(path), backupName);
					File.Move(path, newPath);
					row["修改后文件路径"] = newPath;
					row["错误信息"] = "";
				}
				catch (Exception ex)
				{
					row["错误信息"] = ex.Message;
				}
			}
		}

		private void btnAddFiles_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.Multiselect = true;
				if (openFileDialog.ShowDialog(this) == DialogResult.OK)
				{
					AddFiles(openFileDialog.FileNames);
				}
			}
		}

		private void btnAddFolder_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
			{
				if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
				{
					AddFiles(Directory.GetFiles(folderBrowserDialog.SelectedPath));
				}
			}
		}

		private void InitializeComponent()
		{
			toolStrip1 = new ToolStrip();
			dataGridView1 = new DataGridView();
			timerWake = new Timer();
			timerWake.Interval = 100;
			timerWake.Tick += delegate
			{
				if (_workDialog.DialogResult != DialogResult.None)
				{
					_workDialog.Close();
				}
			};
			toolStrip1.Items.Add("添加文件", null, btnAddFiles_Click);
			toolStrip1.Items.Add("添加文件夹", null, btnAddFolder_Click);
			toolStrip1.Items.Add("备份", null, delegate
			{
				Backup();
			});
			toolStrip1.Items.Add("还原", null, delegate
			{
				Restore();
			});
			toolStrip1.Items.Add("清空", null, delegate
			{
				_dataTable.Rows.Clear();
			});
			dataGridView1.Dock = DockStyle.Fill;
			dataGridView1.ReadOnly = true;
			dataGridView1.AllowUserToAddRows = false;
			base.ClientSize = new Size(900, 500);
			base.Controls.Add(dataGridView1);
			base.Controls.Add(toolStrip1);
			base.StartPosition = FormStartPosition.CenterScreen;
			base.Text = "DSOFileLord";
		}
	}
}

/*
 * Renames the listed folders on a background thread while a modal dialog shows progress, and hands
 * back the results as a new table. workService stores each row's original position in the Deep
 * column, copies the rows in reverse order and renames from that copy, so every remark and new
 * path lands in the copy, not in the caller's table. Each folder is renamed inside its parent
 * directory. When another folder already has the target name, the config's AddNumber flag decides
 * between a name from getNewFolderName and a remark. The copy is sorted back to the original order
 * into NewDataTable before the worker posts DialogResult.OK.
 */
using Spirit.Common;
using Spirit.Settings.SpecifiedCode;
using Spirit.Settings.Repeated;
using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Spirit.Edit.Register;

namespace Spirit.Edit.Execute.Folder
{
    public partial class FrmMain : Form
    {
        #region variable
        private Thread _thread = null;
        private SynchronizationContext _context;
        private DataTable _dataTable;
        #endregion

        #region property
        /// <summary>
        /// Set by the worker just before it posts DialogResult.OK, so it is filled when ShowDialog
        /// returns OK; it stays null if the form closes earlier.
        /// </summary>
        public DataTable NewDataTable { get; private set; }
        #endregion

        #region construction
        public FrmMain(DataTable dataTable)
        {
            InitializeComponent();
            _dataTable = dataTable;
            // The worker sets progressBar and DialogResult on the form's own thread through its
            // SynchronizationContext.
            CheckForIllegalCrossThreadCalls = false;
        }
        #endregion

        #region form event
        private void FrmBatch_Load(object sender, EventArgs e)
        {
            this.FormClosing += new FormClosingEventHandler(frmBatch_FormClosing);
            // Read on the UI thread before the worker starts, because workService sends to it
            // first thing.
            this._context = SynchronizationContext.Current;
            this._thread = new Thread(new ThreadStart(workService));
            this._thread.Start();
        }

        private void frmBatch_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._thread != null && this._thread.IsAlive && this._thread != Thread.CurrentThread)
                this._thread.Abort();
        }
        #endregion

        #region thread
        private void workService()
        {
            _context.Send(delegate
            {
                progressBar.Maximum = _dataTable.Rows.Count;
                progressBar.Minimum = 0;
                progressBar.Value = 0;
            }, null);

            int iCount = 0;
            bool isRegistered = Validation.IsRegistered();
            Microsoft.VisualBasic.Devices.Computer comp = new Microsoft.VisualBasic.Devices.Computer();

            // The table must have a writable Deep column; it receives each row's original index.
            for (int i = 0; i < _dataTable.Rows.Count; i++)
            {
                _dataTable.Rows[i][DataColumn.ReName.Deep] = i;
            }

            // Sorted descending, the rows are processed last-first. If a folder's subfolders come
            // after it in the table, they are renamed while the parent's path still matches the
            // one stored in their rows.
            _dataTable.DefaultView.Sort = DataColumn.ReName.Deep + " DESC";
            // ToTable makes a new table, so from here on only the copy is updated; _dataTable
            // keeps only its Deep values and the view sort.
            DataTable dtTemp2 = _dataTable.DefaultView.ToTable();

            ConfigInfo configInfo = ConfigMgr.GetConfigInfo();

            foreach (DataRow dataRow in dtTemp2.Rows)
            {
                iCount++;

                // The count follows processing order, so for an unregistered copy the folders
                // renamed are the last ten rows of the original table.
                if (!isRegistered && iCount > 10)
                {
                    dataRow[DataColumn.ReName.Remark] = "由于您未注册，10个文件后的记录后面的改名是假的。";
                    continue;
                }

                string OldFilePath = (string)dataRow[DataColumn.ReName.ColFilePath_O];
                string OldFolderName = (string)dataRow[DataColumn.ReName.ColFolderName_O];
                string NewFolderName = (string)dataRow[DataColumn.ReName.ColFolderName_N];

                // Only an identical name is skipped; a change of letter case is renamed.
                if (OldFolderName == NewFolderName)
                {
                    dataRow[DataColumn.ReName.Remark] = "新旧名称一致，无需改名！";
                    _context.Send(delegate { progressBar.Value = iCount; }, null);
                    continue;
                }

                try
                {
                    string OldDirectory = Path.GetDirectoryName(OldFilePath);
                    string NewFilePath = Path.Combine(OldDirectory, NewFolderName);

                    // A clash is an existing folder whose name differs by more than letter case; a
                    // case-only change goes to the plain rename below.
                    if (System.IO.Directory.Exists(NewFilePath) && OldFolderName.ToLower() != NewFolderName.ToLower())
                    {
                        if (configInfo.AddNumber)
                        {
                            dataRow[DataColumn.ReName.ColFolderName_N] = getNewFolderName(OldFilePath, NewFolderName, configInfo.Pattern);
                            NewFolderName = (string)dataRow[DataColumn.ReName.ColFolderName_N];
                            // RenameDirectory gets only the new name, so the folder stays under
                            // the same parent.
                            comp.FileSystem.RenameDirectory(OldFilePath, NewFolderName);

                            dataRow[DataColumn.ReName.ColFolderName_O] = NewFolderName;
                            dataRow[DataColumn.ReName.ColFilePath_O] = Path.Combine(OldDirectory, NewFolderName);
                            dataRow[DataColumn.ReName.ColFilePath_L] = Path.Combine(OldDirectory, NewFolderName).ToLower();
                            dataRow[DataColumn.ReName.Remark] = "改名成功！";
                        }
                        else
                        {
                            dataRow[DataColumn.ReName.Remark] = "该目录存在同名文件夹，无法修改！";
                        }
                    }
                    else
                    {
                        comp.FileSystem.RenameDirectory(OldFilePath, NewFolderName);
                        dataRow[DataColumn.ReName.ColFolderName_O] = NewFolderName;
                        dataRow[DataColumn.ReName.ColFilePath_O] = Path.Combine(OldDirectory, NewFolderName);
                        dataRow[DataColumn.ReName.ColFilePath_L] = Path.Combine(OldDirectory, NewFolderName).ToLower();
                        dataRow[DataColumn.ReName.Remark] = "改名成功！";
                    }
                }
                catch (Exception ex)
                {
                    dataRow[DataColumn.ReName.Remark] = Utils.ErrTitle + ex.Message;
                    // When the exception text starts with the identical-roots message, the generic
                    // error remark is replaced by a fixed one.
                    if (ex.Message.StartsWith("Source and destination path must have identical roots."))
                        dataRow[DataColumn.ReName.Remark] = "不能将文件夹从一个盘移动到另一个盘，只能改名。";
                }
                // Send waits, so iCount is read before the next row increments it.
                _context.Send(delegate { progressBar.Value = iCount; }, null);
            }
            // Deep holds original indices, so an ascending sort restores the original order: rows
            // processed as 2, 1, 0 come back as 0, 1, 2.
            dtTemp2.DefaultView.Sort = DataColumn.ReName.Deep;
            NewDataTable = dtTemp2.DefaultView.ToTable();

            // Post returns at once; the UI thread then closes the dialog with OK, and NewDataTable
            // is already set.
            _context.Post(delegate { this.DialogResult = DialogResult.OK; }, null);
        }

        /// <summary>
        /// Returns the first free folder name under path's parent, starting with newFolderName,
        /// then appending pattern with {X} replaced by 1, 2, and so on. The pattern goes after the
        /// whole name: with "_{X}", a taken "a.b" becomes "a.b_1".
        /// </summary>
        private static string getNewFolderName(string path, string newFolderName, string pattern)
        {
            string directory = Path.GetDirectoryName(path);
            string tmpPath = Path.Combine(directory, newFolderName);
            int iCount = 1;
            while (System.IO.Directory.Exists(tmpPath))
            {
                tmpPath = Path.Combine(directory, newFolderName + pattern.Replace("{X}", iCount.ToString()));
                iCount++;
            }
            return Path.GetFileName(tmpPath);
        }
        #endregion
    }
}

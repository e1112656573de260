/*
 * Renames each listed file on a background thread to the name in its new-name column, adding a
 * "(n)" suffix when that name is already taken, while a modal dialog shows progress. workService
 * skips rows whose old and new names match ignoring case. For other rows, getNewName picks a free
 * name, which is written back to the row before the file is renamed and its path, name and remark
 * are recorded. Errors stay in each row's remark and do not stop the batch. The worker closes the
 * dialog by posting DialogResult.OK.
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

namespace Spirit.Edit.Execute.FileNum
{
    public partial class FrmMain : Form
    {
        #region variable
        private Thread _thread = null;
        private SynchronizationContext _context;
        private DataTable _dataTable;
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
            // Taken on the UI thread before the worker starts, since workService uses it straight
            // away.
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
            Thread.Sleep(500);

            // Send waits until the bar's range is set, so later values from 1 to Rows.Count fit.
            _context.Send(delegate
            {
                progressBar.Maximum = _dataTable.Rows.Count;
                progressBar.Minimum = 0;
                progressBar.Value = 0;
            }, null);

            int iCount = 0;
            Microsoft.VisualBasic.Devices.Computer comp = new Microsoft.VisualBasic.Devices.Computer();
            foreach (DataRow dataRow in _dataTable.Rows)
            {
                iCount++;

                string OldFilePath = (string)dataRow[DataColumn.ReName.ColFilePath_O];
                string OldFileName = (string)dataRow[DataColumn.ReName.ColFileName_O];
                string NewFileName = (string)dataRow[DataColumn.ReName.ColFileName_N];

                // Case-insensitive, so a change only in letter case is skipped here and never
                // renamed.
                if (OldFileName.ToLower() == NewFileName.ToLower())
                {
                    dataRow[DataColumn.ReName.Remark] = "新旧名称一致，无需改名！";
                    _context.Send(delegate { progressBar.Value = iCount; }, null);
                    continue;
                }

                try
                {
                    // Written back before the rename, so the row shows the suffixed name even when
                    // the rename then fails.
                    dataRow[DataColumn.ReName.ColFileName_N] = getNewName(OldFilePath, (string)dataRow[DataColumn.ReName.ColFileName_N]);
                    NewFileName = (string)dataRow[DataColumn.ReName.ColFileName_N];

                    string OldDirectory = Path.GetDirectoryName(OldFilePath);
                    string oldFileName = Path.GetFileName(OldFilePath);

                    // RenameFile gets only a name, keeping the file in its current directory.
                    comp.FileSystem.RenameFile(OldFilePath, NewFileName);

                    // The old-path and old-name columns now describe the renamed file, and _L
                    // holds its lower-cased path.
                    dataRow[DataColumn.ReName.ColFilePath_L] = Path.Combine(OldDirectory, NewFileName).ToLower();
                    dataRow[DataColumn.ReName.ColFilePath_O] = Path.Combine(OldDirectory, NewFileName);
                    dataRow[DataColumn.ReName.ColFileName_O] = NewFileName;
                    dataRow[DataColumn.ReName.Remark] = "改名成功！";
                }
                catch (Exception ex)
                {
                    dataRow[DataColumn.ReName.Remark] = Utils.ErrTitle + ex.Message;
                }
                // Synchronous, so iCount is read before the next row increments it.
                _context.Send(delegate { progressBar.Value = iCount; }, null);
            }
            Thread.Sleep(500);
            _context.Post(delegate { this.DialogResult = DialogResult.OK; }, null);
        }

        /// <summary>
        /// Keeps newFileName when no file in path's directory has it; otherwise "b.txt" becomes
        /// "b(1).txt", then "b(2).txt", and so on. The suffix goes after the whole base name, so a
        /// taken "b(1).txt" gives "b(1)(1).txt".
        /// </summary>
        private static string getNewName(string path, string newFileName)
        {
            string directory = Path.GetDirectoryName(path);
            string extension = Path.GetExtension(newFileName);
            string oldFileName = Path.GetFileNameWithoutExtension(newFileName);

            string tmpPath = Path.Combine(directory, oldFileName + extension);

            int iCount = 1;
            while (System.IO.File.Exists(tmpPath))
            {
                tmpPath = Path.Combine(directory, oldFileName + "(" + iCount++ + ")" + extension);
            }
            return Path.GetFileName(tmpPath);
        }
        #endregion
    }
}

/*
 * Renames the files listed in a DataTable on a background thread while a small modal dialog shows
 * progress. Loading the form captures the UI SynchronizationContext and starts workService.
 * workService walks every row, renames the file from its old path to the row's new name, and
 * writes the new path, name and a remark back into the same row. When another file already has the
 * target name, the config's AddNumber flag decides between a numbered name from getNewFileName and
 * a remark that leaves the file alone. The worker ends by posting DialogResult.OK, and any close
 * while it is still alive aborts it.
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

namespace Spirit.Edit.Execute.File
{
    public partial class FrmMain : Form
    {
        #region variable
        /// <summary>
        /// Runs workService; frmBatch_FormClosing aborts it if it is still alive.
        /// </summary>
        private Thread _thread = null;
        /// <summary>
        /// Captured in Load on the UI thread; every control change the worker makes goes through
        /// it.
        /// </summary>
        private SynchronizationContext _context;
        /// <summary>
        /// The caller's own table: rows are read and updated in place, so the caller sees the
        /// results after the dialog closes.
        /// </summary>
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
            // Must be read here on the UI thread and before the worker starts, because workService
            // uses it at once; a new thread's Current is not the form's context.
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

            ConfigInfo configInfo = ConfigMgr.GetConfigInfo();

            // Send blocks until the UI thread has set the range, so every later Value
            // (1..Rows.Count) falls inside it.
            _context.Send(delegate
            {
                progressBar.Maximum = _dataTable.Rows.Count;
                progressBar.Minimum = 0;
                progressBar.Value = 0;
            }, null);

            int iCount = 0;
            bool isRegistered = Validation.IsRegistered();
            Microsoft.VisualBasic.Devices.Computer comp = new Microsoft.VisualBasic.Devices.Computer();
            foreach (DataRow dataRow in _dataTable.Rows)
            {
                iCount++;

                // For an unregistered copy, rows from the eleventh on get only a remark and their
                // files are not renamed.
                if (!isRegistered && iCount > 10)
                {
                    dataRow[DataColumn.ReName.Remark] = "由于您未注册，10个文件后的记录后面的改名是假的。";
                    continue;
                }

                string OldFilePath = (string)dataRow[DataColumn.ReName.ColFilePath_O];
                string OldFileName = (string)dataRow[DataColumn.ReName.ColFileName_O];
                string NewFileName = (string)dataRow[DataColumn.ReName.ColFileName_N];

                // Only an identical name is skipped; a change of letter case is renamed.
                if (OldFileName == NewFileName)
                {
                    dataRow[DataColumn.ReName.Remark] = "新旧名称一致，无需改名！";
                    _context.Send(delegate { progressBar.Value = iCount; }, null);
                    continue;
                }

                try
                {
                    string OldDirectory = Path.GetDirectoryName(OldFilePath);
                    string NewFilePath = Path.Combine(OldDirectory, NewFileName);

                    // A clash is an existing target whose name differs from the old one by more
                    // than letter case. For a change such as "a.txt" to "A.txt", File.Exists may
                    // find the file itself, so the case test sends it to the plain rename below.
                    if (System.IO.File.Exists(NewFilePath) && OldFileName.ToLower() != NewFileName.ToLower())
                    {
                        if (configInfo.AddNumber)
                        {
                            // The numbered name goes back into the new-name column, so the row
                            // shows the name actually used.
                            dataRow[DataColumn.ReName.ColFileName_N] = getNewFileName(OldFilePath, NewFileName, configInfo.Pattern);
                            NewFileName = (string)dataRow[DataColumn.ReName.ColFileName_N];
                            // RenameFile takes a bare name, so the file stays in its own
                            // directory.
                            comp.FileSystem.RenameFile(OldFilePath, NewFileName);

                            // The old-path and old-name columns now describe the renamed file, and
                            // the _L column holds its lower-cased path.
                            dataRow[DataColumn.ReName.ColFilePath_L] = Path.Combine(OldDirectory, NewFileName).ToLower();
                            dataRow[DataColumn.ReName.ColFilePath_O] = Path.Combine(OldDirectory, NewFileName);
                            dataRow[DataColumn.ReName.ColFileName_O] = NewFileName;
                            dataRow[DataColumn.ReName.Remark] = "改名成功！";
                        }
                        else
                        {
                            dataRow[DataColumn.ReName.Remark] = "该目录存在同名文件，无法修改！";
                        }
                    }
                    else
                    {
                        comp.FileSystem.RenameFile(OldFilePath, NewFileName);
                        dataRow[DataColumn.ReName.ColFilePath_L] = Path.Combine(OldDirectory, NewFileName).ToLower();
                        dataRow[DataColumn.ReName.ColFilePath_O] = Path.Combine(OldDirectory, NewFileName);
                        dataRow[DataColumn.ReName.ColFileName_O] = NewFileName;
                        dataRow[DataColumn.ReName.Remark] = "改名成功！";
                    }
                }
                catch (Exception ex)
                {
                    // The error goes into this row's remark and the loop goes on with the next
                    // row.
                    dataRow[DataColumn.ReName.Remark] = Utils.ErrTitle + ex.Message;
                }
                // Send waits for the delegate, so it reads iCount before the next row changes it.
                _context.Send(delegate { progressBar.Value = iCount; }, null);
            }
            Thread.Sleep(500);
            // Post does not wait, so the worker finishes while the UI thread sets DialogResult,
            // which closes the modal dialog with OK.
            _context.Post(delegate { this.DialogResult = DialogResult.OK; }, null);
        }

        /// <summary>
        /// Returns the first free name in the directory of path: newFileName itself, then the base
        /// name with pattern inserted before the extension, where {X} is replaced by 1, 2, and so
        /// on. With a pattern of "_{X}" and both "a.txt" and "a_1.txt" taken, it returns "a_2.txt".
        /// Only the file name is returned.
        /// </summary>
        private static string getNewFileName(string path, string newFileName, string pattern)
        {
            string directory = Path.GetDirectoryName(path);
            string extension = Path.GetExtension(newFileName);
            string oldFileName = Path.GetFileNameWithoutExtension(newFileName);

            string tmpPath = Path.Combine(directory, oldFileName + extension);

            int iCount = 1;
            while (System.IO.File.Exists(tmpPath))
            {
                tmpPath = Path.Combine(directory, oldFileName + pattern.Replace("{X}", iCount.ToString()) + extension);
                iCount++;
            }
            return Path.GetFileName(tmpPath);
        }
        #endregion
    }
}

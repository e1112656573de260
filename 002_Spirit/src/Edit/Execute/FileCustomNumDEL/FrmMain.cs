/*
 * Renames each listed file on a background thread, dropping one trailing parenthesised number from
 * its name, while a modal dialog shows progress. The target name does not come from the row:
 * getNewName works it out as each row comes up and writes it into the new-name column before use.
 * Rows whose computed name matches the old one, ignoring case, are skipped with a remark. Every
 * other row is renamed in place and gets new path, lower-cased path, name and remark values. There
 * is no registration limit and no config lookup, and the worker closes the form by posting
 * DialogResult.OK.
 */
using Spirit.Common;
using Spirit.Settings.SpecifiedCode;
using Spirit.Settings.Repeated;
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Spirit.Edit.Register;

namespace Spirit.Edit.Execute.FileCustomNumDEL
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
            // Read on the UI thread before the worker starts, because workService sends to it at
            // once.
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

                // Earlier renames in this batch count as clashes. With "a(1).txt" and "a(2).txt",
                // the first becomes "a.txt". The second then finds "a.txt" taken and tries
                // "a(1).txt", which is free by now, so it keeps that name.
                dataRow[DataColumn.ReName.ColFileName_N] = getNewName(OldFilePath);
                string NewFileName = (string)dataRow[DataColumn.ReName.ColFileName_N];

                // When nothing is stripped, getNewName returns the file's own name, so a row like
                // "report.txt" ends here without touching the disk; a case-only difference is
                // skipped too.
                if (OldFileName.ToLower() == NewFileName.ToLower())
                {
                    dataRow[DataColumn.ReName.Remark] = "新旧名称一致，无需改名！";
                    _context.Send(delegate { progressBar.Value = iCount; }, null);
                    continue;
                }

                try
                {
                    string OldDirectory = Path.GetDirectoryName(OldFilePath);
                    string oldFileName = Path.GetFileName(OldFilePath);

                    // Only the new name is passed, so the file stays in its directory.
                    comp.FileSystem.RenameFile(OldFilePath, NewFileName);

                    dataRow[DataColumn.ReName.ColFilePath_L] = Path.Combine(OldDirectory, NewFileName).ToLower();
                    dataRow[DataColumn.ReName.ColFilePath_O] = Path.Combine(OldDirectory, NewFileName);
                    dataRow[DataColumn.ReName.ColFileName_O] = NewFileName;
                    dataRow[DataColumn.ReName.Remark] = "改名成功！";
                }
                catch (Exception ex)
                {
                    // The failure is recorded in this row's remark and the batch continues.
                    dataRow[DataColumn.ReName.Remark] = Utils.ErrTitle + ex.Message;
                }
                // Send is synchronous, so the bar shows this row's count before the next row
                // starts.
                _context.Send(delegate { progressBar.Value = iCount; }, null);
            }
            Thread.Sleep(500);
            // Posting lets the worker end at once, and the UI thread then closes the dialog with
            // OK.
            _context.Post(delegate { this.DialogResult = DialogResult.OK; }, null);
        }

        /// <summary>
        /// Drops one trailing "(digits)" group from the base name, then numbers again on a clash.
        /// "report(12).txt" becomes "report.txt"; if another file has that name, it tries
        /// "report(1).txt", "report(2).txt", and so on. The file's own name is never a clash.
        /// The extension is kept.
        /// </summary>
        private static string getNewName(string path)
        {
            string directory = Path.GetDirectoryName(path);
            string oldFileName = Path.GetFileNameWithoutExtension(path);
            string extenstion = Path.GetExtension(path);

            // Removes a "(", one or more digits and a ")" only at the very end of the base name;
            // "a(1)b" and "a()" are left unchanged.
            string newFileName = Regex.Replace(oldFileName, @"(\([0-9]\d{0,}\))$", "");

            string tmpPath = Path.Combine(directory, newFileName + extenstion);
            int iCount = 1;
            // Stops at the file's own path, compared ignoring case, so a file whose stripped name
            // is its current name is not numbered against itself.
            while (System.IO.File.Exists(tmpPath) && tmpPath.ToLower() != path.ToLower())
            {
                // The post-increment makes the first candidate "(1)".
                tmpPath = Path.Combine(directory, newFileName + "(" + iCount++ + ")" + extenstion);
            }
            return Path.GetFileName(tmpPath);
        }
        #endregion
    }
}

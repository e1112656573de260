/*
 * Collects folders in a list, by drag-and-drop or a folder dialog, and on Execute renames files
 * inside them on a worker thread. For each listed folder, every directory under it (itself
 * included) that holds files gets those files renamed to the directory's name plus a three-digit
 * counter and the original extension. The worker reaches the controls through the UI
 * SynchronizationContext captured on the click, disables them while it runs and re-enables them at
 * the end. Closing the form aborts a running worker. The file also has a random-suffix folder-name
 * helper and a routine that lifts leaf folders one level up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace Spirit.Forms
{
    public class FrmAutoName : Form
    {

        private Thread _thread;
        /// <summary>
        /// Captured on the UI thread in btnExecute_Click before the worker starts; workService uses
        /// it for every control access.
        /// </summary>
        private SynchronizationContext _context;
        private Random _random;
        private char[] _letters;
        /// <summary>
        /// Filled by GetFiles with leaf directory paths and replaced with a new list at each
        /// improveAFolderUpper_old call.
        /// </summary>
        private List<string> endlist;

        /// <summary>
        /// Builds "&lt;parentPath&gt;\&lt;last segment of parentPath&gt;_" plus three random
        /// letters, e.g. C:\a\photos gives C:\a\photos\photos_QKD, so the result lies inside
        /// parentPath.
        /// </summary>
        private string getNewFolderName(string parentPath) {
            var oName = "";
            for (var i = 0; i < 3; i++) {
                oName += _letters[_random.Next(0, _letters.Length)];
            }
            var newFolderName = Path.Combine(parentPath, Path.GetFileName(parentPath) + "_" + oName);

            // Keeps drawing new three-letter suffixes until the combined path names no existing
            // directory.
            while (Directory.Exists(newFolderName)) {
                oName = "";
                for (var i = 0; i < 3; i++) {
                    oName += _letters[_random.Next(0, _letters.Length)];
                }
                newFolderName = Path.Combine(parentPath, Path.GetFileName(parentPath) + "_" + oName);
            }
            return newFolderName;
        }


        public FrmAutoName()
        {
            this._random = new Random();
            // Suffix letters come only from these 26 uppercase characters.
            _letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToArray();
            endlist = new List<string>();
            this.InitializeComponent();
        }


        /// <summary>
        /// Wired as the Load handler in InitializeComponent, so this list setup runs after the
        /// designer layout.
        /// </summary>
        private void FrmFolderMoveToTop_Load(object sender, EventArgs e)
        {
            this.lvPaths.AllowDrop = true;
            this.lvPaths.DragEnter += this.FrmImgGroup_DragEnter;
            this.lvPaths.DragDrop += this.FrmImgGroup_DragDrop;
            this.lvPaths.Items.Clear();
            this.lvPaths.Columns.Add("路径", 570);
            this.lvPaths.View = View.Details;
            this.lvPaths.MultiSelect = true;
            this.lvPaths.HideSelection = false;
            this.lvPaths.FullRowSelect = true;
            // Turns off the WinForms check that throws when a control is touched from a thread
            // other than its own.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.FormClosing += this.FrmFoldersUpper_FormClosing;
        }

        private void FrmFoldersUpper_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._thread != null && this._thread.IsAlive)
                this._thread.Abort();
        }


        /// <summary>
        /// Adds only the dropped paths whose attributes carry the Directory flag; dropped files are
        /// skipped, and any exception is shown in a message box.
        /// </summary>
        private void FrmImgGroup_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                string[] s = (string[])e.Data.GetData(DataFormats.FileDrop, false);

                foreach (var item in s)
                {
                    FileInfo fi = new FileInfo(item);
                    if ((fi.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        this.addToListView(item);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提醒", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Compares exact path strings with every existing item, so the same folder spelled
        /// differently (case or trailing separator) is added twice. Tag keeps the path that
        /// workService reads.
        /// </summary>
        private void addToListView(string path)
        {
            var dup = false;
            foreach (ListViewItem item1 in this.lvPaths.Items)
            {
                if (item1.Text == path)
                {
                    dup = true;
                }
            }
            if (dup == false)
            {
                ListViewItem item = new System.Windows.Forms.ListViewItem(path);
                item.Tag = path;
                this.lvPaths.Items.Add(item);
            }
        }


        /// <summary>
        /// Allows Copy once any dropped path is a directory; if none is, Effect is not set here.
        /// </summary>
        private void FrmImgGroup_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] s = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                foreach (var item in s)
                {
                    FileInfo fi = new FileInfo(item);
                    if ((fi.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        e.Effect = DragDropEffects.Copy;
                        break;
                    }
                }
            }
            else
                e.Effect = DragDropEffects.None;
        }

        //添加文件夹
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() != DialogResult.OK)
                return;

            this.addToListView(fbd.SelectedPath);
        }

        //移除文件夹
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.lvPaths.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选中要删除的项", "系统提醒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DialogResult dr = MessageBox.Show("选中的文件夹列表项将被从列表中删除，是否确认？", "系统提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // Walks from the end because Remove shrinks SelectedItems as it goes.
                for (int i = this.lvPaths.SelectedItems.Count - 1; i >= 0; --i)
                {
                    this.lvPaths.SelectedItems[i].Remove();
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("您确认要清除所有项？", "系统提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                this.lvPaths.Items.Clear();
            }
        }



        //执行
        private void btnExecute_Click(object sender, EventArgs e)
        {

            if (this.lvPaths.Items.Count == 0)
            {
                MessageBox.Show("请添加文件夹", "系统提醒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Current here is the form's WinForms context, since the click handler runs on the UI
            // thread.
            this._context = SynchronizationContext.Current;
            this._thread = new Thread(new ThreadStart(this.workService));
            this._thread.Start();
        }


        /// <summary>
        /// Runs on the worker thread started by btnExecute_Click. The list, the progress bar and
        /// the other controls are read and changed on the form's own thread through its
        /// SynchronizationContext.
        /// </summary>
        private void workService()
        {
            try
            {
                ListViewItem[] items = null;
                // Send blocks until the delegate has run, so items is filled before the loop below
                // reads it.
                _context.Send(delegate
                {
                    foreach (Control ctrl in this.Controls)
                        ctrl.Enabled = false;
                    // The bar is re-enabled after the loop above disabled every top-level control.
                    progressBar.Enabled = true;

                    this.progressBar.Value = 0;
                    this.progressBar.Minimum = 0;
                    // One step per listed folder; the loop advances the bar before handling each
                    // one.
                    this.progressBar.Maximum = this.lvPaths.Items.Count;
                    // Copies the items into an array on the UI thread so the worker never
                    // enumerates the live collection.
                    items = this.lvPaths.Items.Cast<ListViewItem>().ToArray();
                }, null);

                foreach (ListViewItem item in items)
                {
                    var path = (string)item.Tag;
                    _context.Send(delegate { this.progressBar.Value++; }, null);

                    // A missing folder ends the whole run; folders earlier in the list have
                    // already been renamed.
                    if (Directory.Exists(path) == false)
                    {
                        _context.Post(delegate { MessageBox.Show("文件夹不存在：" + path, "系统提醒", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }, null);
                        return;
                    }

                    // GetDirectoryName gives null for a root such as C:\, so a root folder stops
                    // the run here.
                    var parentPath = Path.GetDirectoryName(path);
                    if (parentPath == null)
                    {
                        _context.Post(delegate { MessageBox.Show("获取父目录失败", "系统提醒", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }, null);
                        return;
                    }
                    doWork(path);

                }
                _context.Post(delegate { MessageBox.Show("操作完成", "系统提醒", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }, null);
            }
            catch (Exception e)
            {
                // Hides the abort raised by FormClosing.
                if (!(e is ThreadAbortException))
                    _context.Post(delegate { MessageBox.Show(e.Message, "系统提醒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }, null);
            }
            finally
            {
                // Runs on every exit, including the early returns and an abort, so the controls
                // always come back enabled.
                _context.Post(delegate
                {
                    foreach (Control ctrl in this.Controls)
                        ctrl.Enabled = true;
                }, null);
            }
        }


        /// <summary>
        /// First gathers the distinct directories that directly hold at least one file, at any
        /// depth. Then, in each, renames the top-level files in listing order: a folder "trip"
        /// holding a.jpg and b.png gives trip001.jpg and trip002.png. Past 999 the counter widens,
        /// e.g. trip1000.jpg.
        /// </summary>
        private void doWork(string path) {
            var files = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories);
            var dirs = new List<string>();
            foreach (var f in files) {
                var dp = Path.GetDirectoryName(f);
                if (!dirs.Contains(dp))
                    dirs.Add(dp);
            }
            // RenameFile takes only the new file name, so the file stays in its own directory.
            var computer = new Computer();

            foreach (var d in dirs) {
                int counter = 1;
                // Each directory is listed again so its own files are numbered from 1.
                var files_temp = Directory.GetFiles(d, "*.*", SearchOption.TopDirectoryOnly);
                var dname = Path.GetFileName(d);
                foreach (var f in files_temp) {
                    var ext = Path.GetExtension(f);
                    var newname = dname + counter.ToString("000") + ext;
                    // If the target name already exists the file keeps its old name, yet the
                    // counter still advances, so numbers stay tied to listing position.
                    if (!File.Exists(Path.Combine(d, newname))) {
                        computer.FileSystem.RenameFile(f, newname);
                    }
                    counter++;
                }
            }
        }



        /// <summary>
        /// Moves each leaf directory found by GetFiles into its grandparent, e.g. C:\x\a\b becomes
        /// C:\x\b, or C:\x\b_1, C:\x\b_2 and so on if that exists. Then it tries to delete each
        /// former parent.
        /// </summary>
        private void improveAFolderUpper_old(string path) {

            endlist = new List<string>();
            FileSystemInfo fileSystemInfo = new DirectoryInfo(path);

            //递归
            GetFiles(fileSystemInfo, false);

            var counter = 1;
            foreach (var item in endlist) {
                var parentPath1 = Path.GetDirectoryName(item);
                if (parentPath1 == null)
                    continue;

                // Skips a path that is its own parent, such as a root.
                if (parentPath1 == item)
                    continue;

                var parentPath2 = Path.GetDirectoryName(parentPath1);
                if (parentPath2 == parentPath1)
                    continue;

                var newFolderName = Path.Combine(parentPath2, Path.GetFileName(item));
                var path3 = newFolderName;
                while (Directory.Exists(path3)) {
                    path3 = newFolderName + "_" + counter++;
                }
                newFolderName = path3;
                // Reset so every moved folder's collision suffix starts again at _1.
                counter = 1;
                Directory.Move(item, newFolderName);
            }
            foreach (var item in endlist) {
                var parentPath = Path.GetDirectoryName(item);
                // Directory.Delete without recursion removes only empty folders; a parent that
                // still has content throws and is left in place.
                try {
                    if (Directory.Exists(parentPath))
                        Directory.Delete(parentPath);
                }
                catch {
                    // ignored
                }
            }
        }


        /// <summary>
        /// 递归
        /// </summary>
        /// <param name="fileSystemInfo"></param>
        /// <param name="isend"></param>
        private void GetFiles(FileSystemInfo fileSystemInfo, bool isend) {


            // Files and paths that no longer exist add nothing.
            if (!fileSystemInfo.Exists)
                return;

            if (fileSystemInfo is DirectoryInfo)
            {
                DirectoryInfo directoryInfo = fileSystemInfo as DirectoryInfo;
                FileSystemInfo[] files = directoryInfo.GetFileSystemInfos();
                for (var i = 0; i < files.Length; i++)
                {
                    // System-flagged entries are neither searched nor counted as subfolders.
                    if ((files[i].Attributes & FileAttributes.System) == FileAttributes.System)
                        continue;

                    if ((files[i].Attributes & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        // A directory is recorded only if it was reached by a recursive call
                        // (isend true) and none of its non-system children is a directory. The
                        // first call passes false, so the starting folder itself is never
                        // recorded.
                        isend = false;
                        GetFiles(files[i], true);
                    }


                }
                if (isend)
                {
                    endlist.Add(fileSystemInfo.FullName);
                }
            }
        }


        /// <summary> 
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null because InitializeComponent never assigns it, so only the base
            // disposal runs.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a list of paths, Add, Remove, Clear and Execute buttons, and a progress
        /// bar in a fixed-size window with no minimize or maximize box.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvPaths = new System.Windows.Forms.ListView();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnExecute = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnClear = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvPaths
            // 
            this.lvPaths.HideSelection = false;
            this.lvPaths.Location = new System.Drawing.Point(12, 12);
            this.lvPaths.Name = "lvPaths";
            this.lvPaths.Size = new System.Drawing.Size(591, 351);
            this.lvPaths.TabIndex = 0;
            this.lvPaths.UseCompatibleStateImageBehavior = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(609, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(609, 41);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "移除(&D)";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new System.Drawing.Point(609, 388);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(75, 23);
            this.btnExecute.TabIndex = 3;
            this.btnExecute.Text = "执行";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 388);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(591, 23);
            this.progressBar.TabIndex = 4;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(609, 340);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "清除(&C)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // FrmAutoName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 429);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lvPaths);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAutoName";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自动重命名";
            this.Load += new System.EventHandler(this.FrmFolderMoveToTop_Load);
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Not assigned anywhere in this form; Dispose checks it for null.
        /// </summary>
        private IContainer components;
        private ListView lvPaths;
        private Button btnAdd;
        private Button btnDelete;
        private Button btnExecute;
        private ProgressBar progressBar;
        private Button btnClear;
    }
}

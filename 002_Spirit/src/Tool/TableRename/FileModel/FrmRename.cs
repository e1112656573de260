/*
 * Reads a sheet through ExcelImport.GetDataTable and turns each row into a RenameCommand holding a
 * path and a new name. It then does one of two things: it renames each entry and logs each outcome
 * through LogMgr, or it writes one ren line per row into a GB2312 .bat file. Both workers run on a
 * Thread started from a button handler and read the text boxes directly. They disable the form's
 * controls while they run and re-enable them in finally. The execute path first calls saveConfig,
 * which validates the inputs and stores them as JSON through ConfigLord; initializeCustom reads
 * that JSON back on Load.
 */
using Microsoft.VisualBasic.Devices;
using Newtonsoft.Json;
using Spirit.Common;
using Spirit.Edit.Register;
using Spirit.Tool.TxtRename.BAT;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Spirit.Tool.TableRename.FileModel
{
    /// <summary>
    /// Renames files or folders listed in an .xls or .xlsx sheet, or writes the same renames to a .bat file.
    /// The isFileModel flag only picks which settings type is loaded and saved, so file mode and
    /// folder mode keep separate settings.
    /// </summary>
    public class FrmRename : Form
    {
        /// <summary>
        /// 线程
        /// </summary>
        private Thread _thread;

        /// <summary>
        /// 是否文件模式
        /// </summary>
        private bool _isFileModel;

        /// <summary>
        /// 是否用全路径
        /// </summary>
        private bool _withFullPath;

        private IContainer components = null;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Button btnViewLog;
        private Label label6;
        private Button btnLogFileName;
        private TextBox txtLogFileName;
        private Label label7;
        private Button btnCreateBAT;
        private Label label8;
        private Label label3;
        private Button btnExcelFileName;
        private TextBox txtExcelFileName;
        private Label label2;
        private Button btnExecuteRename;
        private ProgressBar pBar;
        private Button btnDefaultPath;
        private TextBox txtDefaultPath;
        private Label label1;
        private Label label13;
        private Label label10;
        private Label label9;
        private PictureBox pictureBox1;
        private Label label4;
        private Label label5;

        /// <summary>
        /// isFileModel is read only in initializeCustom and saveConfig, which run after
        /// construction, so storing it after InitializeComponent is enough; the default true
        /// selects ImportConfigInfo rather than FolderModel.ImportConfigInfo.
        /// </summary>
        public FrmRename(bool isFileModel = true)
        {
            // 此调用是设计器所必需的。
            InitializeComponent();
            // 在 InitializeComponent() 调用之后添加任何初始化。
            _isFileModel = isFileModel;
        }

        /// <summary>
        /// Only fills the text box; existence and the .xls/.xlsx extension are checked later in
        /// saveConfig, and only on the execute path.
        /// </summary>
        private void btnExcelFileName_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Excel文件|*.xls;*.xlsx|所有文件|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtExcelFileName.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Only records the path; renameWorkService deletes an existing file at that path before it
        /// starts logging.
        /// </summary>
        private void btnLogFileName_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel文件|*.xls|所有文件|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtLogFileName.Text = dlg.FileName;
            }
        }

        private void btnDefaultPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            string dir = txtDefaultPath.Text.Trim();
            // Preselects the current entry only when it names an existing folder, so an empty or
            // stale value leaves the dialog at its own start folder.
            if (System.IO.Directory.Exists(dir))
            {
                dlg.SelectedPath = dir;
            }

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtDefaultPath.Text = dlg.SelectedPath;
            }
        }

        /// <summary>
        /// 获取重命名命令
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="defaultPath"></param>
        /// <returns></returns>
        private static List<RenameCommand> getRenameCommands(DataTable dataTable, string defaultPath)
        {
            var list = new List<RenameCommand>();
            // The "Ext" column is optional; without it every new name is taken from "新文件名" alone.
            var hasExt = dataTable.Columns.Contains("Ext");
            foreach (DataRow row in dataTable.Rows)
            {
                var rename = new RenameCommand();

                // The cast requires a "文件名" column of strings; a DBNull cell throws, which reaches
                // renameWorkService's outer catch and ends the whole run.
                rename.Path = (string)row["文件名"];
                // Leading backslashes are stripped because Path.Combine drops defaultPath when the
                // second part is rooted; e.g. "D:\Data" with "\sub\a.txt" becomes
                // "D:\Data\sub\a.txt".
                rename.Path = rename.Path.TrimStart('\\');
                // Any ":\" marks the entry as absolute and leaves it unchanged. With an empty
                // defaultPath, Combine returns the relative entry as is, so it resolves against
                // the process's current directory.
                if (!rename.Path.Contains(":\\"))
                {
                    rename.Path = Path.Combine(defaultPath, rename.Path);
                }

                string ext = hasExt ? (string)row["Ext"] : "";
                // No dot is inserted: "report" with Ext ".pdf" gives "report.pdf", so Ext must
                // carry its own dot.
                rename.NewName = (string)row["新文件名"] + ext;
                list.Add(rename);
            }

            return list;
        }

        /// <summary>
        /// 获取重命名命令
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="defaultPath"></param>
        /// <param name="withFullPath"></param>
        /// <returns></returns>
        private static List<RenameCommand> getBatchRenameCommands(DataTable dataTable, string defaultPath, bool withFullPath)
        {
            var list = new List<RenameCommand>();
            var hasExt = dataTable.Columns.Contains("Ext");
            foreach (DataRow row in dataTable.Rows)
            {
                var rename = new RenameCommand();

                rename.Path = (string)row["文件名"];
                rename.Path = rename.Path.TrimStart('\\');
                // Both operands are plain bools, so & gives the same result as &&. When
                // withFullPath is false, relative entries stay relative and resolve against the
                // working directory of whoever runs the batch file.
                if (!rename.Path.Contains(":\\") & withFullPath)
                {
                    rename.Path = Path.Combine(defaultPath, rename.Path);
                }

                string ext = hasExt ? (string)row["Ext"] : "";
                rename.NewName = (string)row["新文件名"] + ext;
                list.Add(rename);
            }

            return list;
        }

        /// <summary>
        /// 转义批处理参数
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static string escapeBatchArgument(string value)
        {
            // Null or empty input is returned unchanged, and string.Format then writes it as an
            // empty quoted argument "".
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            // Quotes are removed because the ren format wraps each argument in its own quotes.
            // Percent signs are doubled so cmd keeps a literal %, e.g. "50%_a.txt" becomes
            // "50%%_a.txt".
            return value.Replace("\"", "").Replace("%", "%%");
        }

        private void renameWorkService()
        {
            try
            {
                // this.Controls holds only tabControl1, so disabling it blocks the buttons on both
                // tab pages until finally re-enables it.
                foreach (Control ctrl in this.Controls)
                {
                    ctrl.Enabled = false;
                }
                pBar.Enabled = true;
                this.Cursor = Cursors.WaitCursor;

                // Removing the old log means the file afterwards holds only entries from this run.
                var logFile = txtLogFileName.Text.Trim();
                if (File.Exists(logFile))
                {
                    File.Delete(logFile);
                }

                var computer = new Computer();
                // The sheet path was already checked for existence and extension by saveConfig
                // before this thread started.
                var dt = Spirit.Tool.BatchCreate.ExcelImport.GetDataTable(txtExcelFileName.Text.Trim());
                var commands = getRenameCommands(dt, txtDefaultPath.Text.Trim());
                // Maximum equals the command count, so each pass advances the bar by one step; for
                // 3 rows it goes 0, 1, 2, 3.
                pBar.Minimum = 0;
                pBar.Maximum = commands.Count;
                pBar.Value = 0;
                int success = 0;
                int fail = 0;
                foreach (var cmd in commands)
                {
                    pBar.Value = pBar.Value + 1;
                    // Utils.IsDirectory picks the folder or file branch. A missing target is
                    // logged as 警告 and counted as a failure, and no rename is attempted.
                    if (Utils.IsDirectory(cmd.Path))
                    {
                        if (Directory.Exists(cmd.Path) == false)
                        {
                            LogMgr.Record(logFile, "警告", "目录不存在", cmd.Path, cmd.NewName);
                            fail = fail + 1;
                            continue;
                        }
                        try
                        {
                            // RenameDirectory takes a bare new name, not a path. It throws if the
                            // name holds path information or the target already exists, and that
                            // message is logged as 失败.
                            computer.FileSystem.RenameDirectory(cmd.Path, cmd.NewName);
                            LogMgr.Record(logFile, "成功", "重命名成功", cmd.Path, cmd.NewName);
                            success = success + 1;
                        }
                        catch (Exception ex)
                        {
                            LogMgr.Record(logFile, "失败", ex.Message, cmd.Path, cmd.NewName);
                            fail = fail + 1;
                        }

                    }
                    else
                    {
                        if (File.Exists(cmd.Path) == false)
                        {
                            LogMgr.Record(logFile, "警告", "文件不存在", cmd.Path, cmd.NewName);
                            fail = fail + 1;
                            continue;
                        }
                        try
                        {
                            // NewName already includes any Ext suffix, so the file's extension
                            // changes only if the sheet says so.
                            computer.FileSystem.RenameFile(cmd.Path, cmd.NewName);
                            LogMgr.Record(logFile, "成功", "重命名成功", cmd.Path, cmd.NewName);
                            success = success + 1;
                        }
                        catch (Exception ex)
                        {
                            LogMgr.Record(logFile, "失败", ex.Message, cmd.Path, cmd.NewName);
                            fail = fail + 1;
                        }
                    }
                }
                // When the loop completes, each command has added exactly one to success or fail,
                // so the two counts together equal commands.Count.
                string tip = "完成处理，成功{0}个，失败{1}个";
                tip = string.Format(tip, success, fail);
                MessageBox.Show(tip, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Errors outside the per-entry try end the whole run here, for example a failed
                // sheet read, a failed log deletion or a bad cell cast.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Runs on success and on failure alike, so the form becomes usable again after any
                // outcome.
                foreach (Control ctrl in this.Controls)
                {
                    ctrl.Enabled = true;
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 批量重命名
        /// </summary>
        /// <param name="obj"></param>
        private void batchWorkService(object obj)
        {
            try
            {
                // The .bat path comes from the Thread.Start argument supplied by
                // btnCreateBAT_Click.
                var batFileName = (string)obj;

                foreach (Control ctrl in this.Controls)
                {
                    ctrl.Enabled = false;
                }
                pBar.Enabled = true;
                this.Cursor = Cursors.WaitCursor;

                var computer = new Computer();
                var dt = Spirit.Tool.BatchCreate.ExcelImport.GetDataTable(txtExcelFileName.Text.Trim());
                // _withFullPath was set from FrmMain before this thread was started.
                var commands = getBatchRenameCommands(dt, txtDefaultPath.Text.Trim(), _withFullPath);
                var sb = new StringBuilder();
                // For example, Path "D:\Data\a.txt" and NewName "b.txt" produce the line ren
                // "D:\Data\a.txt" "b.txt".
                var format = "ren \"{0}\" \"{1}\"";
                pBar.Minimum = 0;
                pBar.Maximum = commands.Count;
                pBar.Value = 0;
                // Paths are not checked for existence here; every row becomes a line whether or
                // not its target exists.
                foreach (var cmd in commands)
                {
                    pBar.Value = pBar.Value + 1;
                    string line = string.Format(format, escapeBatchArgument(cmd.Path), escapeBatchArgument(cmd.NewName));
                    sb.AppendLine(line);
                }

                // WriteAllText replaces any existing file and writes the text as GB2312 bytes
                // rather than the default UTF-8.
                File.WriteAllText(batFileName, sb.ToString(), Encoding.GetEncoding("GB2312"));


                MessageBox.Show("完成处理", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                foreach (Control ctrl in this.Controls)
                {
                    ctrl.Enabled = true;
                }
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCreateBAT_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling FrmMain ends the handler before the registration check and before any
                // file is chosen.
                var frmMain = new FrmMain();
                if (frmMain.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                _withFullPath = frmMain.WithFullPath;
                if (Validation.IsRegistered() == false)
                {
                    MessageBox.Show("未注册无法导出bat文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // saveConfig is not called on this path, so settings are not stored and the sheet
                // path is not validated before the worker starts; a bad path surfaces as the
                // worker's warning message.
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "BAT文件|*.bat";
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // _thread keeps the reference so FrmCustomExcel_FormClosing can stop a worker that
                // is still running.
                _thread = new Thread(batchWorkService);
                _thread.Start(dlg.FileName);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnExecuteRename_Click(object sender, EventArgs e)
        {
            // saveConfig both validates and saves the settings; when it returns false it has
            // already shown the reason.
            if (saveConfig() == false)
            {
                return;
            }
            if (Validation.IsRegistered() == false)
            {
                MessageBox.Show("未注册无法导出bat文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _thread = new Thread(renameWorkService);
            _thread.Start();
        }

        private void FrmImport_Load(object sender, EventArgs e)
        {
            // 禁止对事件跨线程引用异常的捕获
            Control.CheckForIllegalCrossThreadCalls = false;
            // InitializeComponent wires only Load, so the button handlers are attached here and
            // take effect once Load has run.
            FormClosing += FrmCustomExcel_FormClosing;
            btnCreateBAT.Click += btnCreateBAT_Click;
            btnDefaultPath.Click += btnDefaultPath_Click;
            btnExecuteRename.Click += btnExecuteRename_Click;
            btnViewLog.Click += btnViewLog_Click;
            btnLogFileName.Click += btnLogFileName_Click;
            btnExcelFileName.Click += btnExcelFileName_Click;
            // Runs after the handlers are attached; it only fills the three text boxes.
            initializeCustom();
        }

        private void initializeCustom()
        {
            if (_isFileModel)
            {
                // The key is the ToString of a fresh settings object, which is the same key
                // saveConfig writes under, so each settings type loads what it saved.
                string json = ConfigLord.GetConfig(new ImportConfigInfo().ToString());
                ImportConfigInfo setting;
                try
                {
                    // An empty string means nothing has been stored yet. Any exception from
                    // JsonConvert also falls back to default settings, so a malformed stored value
                    // does not block loading.
                    if (json == "")
                    {
                        setting = new ImportConfigInfo();
                    }
                    else
                    {
                        setting = JsonConvert.DeserializeObject<ImportConfigInfo>(json);
                    }
                }
                catch
                {
                    setting = new ImportConfigInfo();
                }
                txtDefaultPath.Text = setting.DefaultPath;
                txtExcelFileName.Text = setting.ExcelFileName;
                txtLogFileName.Text = setting.LogFileName;
            }
            else
            {
                // Same flow as the file branch, but with the FolderModel settings type and its own
                // key.
                string json = ConfigLord.GetConfig(new FolderModel.ImportConfigInfo().ToString());
                FolderModel.ImportConfigInfo setting;
                try
                {
                    if (json == "")
                    {
                        setting = new FolderModel.ImportConfigInfo();
                    }
                    else
                    {
                        setting = JsonConvert.DeserializeObject<FolderModel.ImportConfigInfo>(json);
                    }
                }
                catch
                {
                    setting = new FolderModel.ImportConfigInfo();
                }
                txtDefaultPath.Text = setting.DefaultPath;
                txtExcelFileName.Text = setting.ExcelFileName;
                txtLogFileName.Text = setting.LogFileName;
            }
        }

        private void FrmCustomExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Abort is called only while the worker is still running; a finished or never-started
            // thread is left alone.
            if (_thread != null && _thread.IsAlive)
            {
                _thread.Abort();
            }
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        /// <returns></returns>
        private bool saveConfig()
        {
            string excelFile = txtExcelFileName.Text.Trim();
            if (File.Exists(excelFile) == false)
            {
                MessageBox.Show("旧名称清单文件不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The comparison ignores case, so ".XLS" and ".XLSX" pass as well.
            string ext = System.IO.Path.GetExtension(excelFile).ToLower().Trim();
            if (ext != ".xls" && ext != ".xlsx")
            {
                MessageBox.Show("旧名称清单文件不是xls或xlsx类型的", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            string defaultPath = txtDefaultPath.Text.Trim();
            // An empty default path is allowed; relative entries are then combined with "" and
            // resolve against the current directory.
            if (defaultPath != "" && Directory.Exists(defaultPath) == false)
            {
                MessageBox.Show("默认路径不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The log path is stored without validation, and the values are saved only after every
            // check has passed.
            if (_isFileModel)
            {
                var setting = new ImportConfigInfo();
                setting.ExcelFileName = txtExcelFileName.Text.Trim();
                setting.DefaultPath = txtDefaultPath.Text.Trim();
                setting.LogFileName = txtLogFileName.Text.Trim();
                string json = JsonConvert.SerializeObject(setting);
                // The key is setting.ToString(), matching the key initializeCustom reads.
                ConfigLord.SetConfig(setting.ToString(), json);
                return true;
            }
            else
            {
                var setting = new FolderModel.ImportConfigInfo();
                setting.ExcelFileName = txtExcelFileName.Text.Trim();
                setting.DefaultPath = txtDefaultPath.Text.Trim();
                setting.LogFileName = txtLogFileName.Text.Trim();
                string json = JsonConvert.SerializeObject(setting);
                ConfigLord.SetConfig(setting.ToString(), json);
                return true;
            }
        }

        private void btnViewLog_Click(object sender, EventArgs e)
        {
            string fileName = txtLogFileName.Text;
            if (File.Exists(fileName) == false)
            {
                MessageBox.Show("日志文件不不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Process.Start with a file path opens the log in whatever program is associated with
            // its extension.
            Process.Start(fileName);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two tabs: the first holds the sheet, default path and log inputs, the progress
        /// bar and the action buttons. The second holds instruction labels and an example image
        /// loaded from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmRename));
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            btnViewLog = new Button();
            label6 = new Label();
            btnLogFileName = new Button();
            txtLogFileName = new TextBox();
            label7 = new Label();
            btnCreateBAT = new Button();
            label8 = new Label();
            label3 = new Label();
            btnExcelFileName = new Button();
            txtExcelFileName = new TextBox();
            label2 = new Label();
            btnExecuteRename = new Button();
            pBar = new ProgressBar();
            btnDefaultPath = new Button();
            txtDefaultPath = new TextBox();
            label1 = new Label();
            tabPage2 = new TabPage();
            label13 = new Label();
            label10 = new Label();
            label9 = new Label();
            pictureBox1 = new PictureBox();
            label4 = new Label();
            label5 = new Label();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(10, 10);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(736, 432);
            tabControl1.TabIndex = 79;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(btnViewLog);
            tabPage1.Controls.Add(label6);
            tabPage1.Controls.Add(btnLogFileName);
            tabPage1.Controls.Add(txtLogFileName);
            tabPage1.Controls.Add(label7);
            tabPage1.Controls.Add(btnCreateBAT);
            tabPage1.Controls.Add(label8);
            tabPage1.Controls.Add(label3);
            tabPage1.Controls.Add(btnExcelFileName);
            tabPage1.Controls.Add(txtExcelFileName);
            tabPage1.Controls.Add(label2);
            tabPage1.Controls.Add(btnExecuteRename);
            tabPage1.Controls.Add(pBar);
            tabPage1.Controls.Add(btnDefaultPath);
            tabPage1.Controls.Add(txtDefaultPath);
            tabPage1.Controls.Add(label1);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(728, 406);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "执行重命名";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnViewLog
            // 
            btnViewLog.Location = new Point(525, 324);
            btnViewLog.Name = "btnViewLog";
            btnViewLog.Size = new Size(75, 23);
            btnViewLog.TabIndex = 6;
            btnViewLog.Text = "查看日志";
            btnViewLog.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label6.ForeColor = SystemColors.ControlDarkDark;
            label6.Location = new Point(89, 239);
            label6.Name = "label6";
            label6.Size = new Size(488, 17);
            label6.TabIndex = 93;
            label6.Text = "日志文件记录每一项的处理结果，执行重命名前会删除已存在的日志文件";
            // 
            // btnLogFileName
            // 
            btnLogFileName.Location = new Point(612, 215);
            btnLogFileName.Name = "btnLogFileName";
            btnLogFileName.Size = new Size(75, 23);
            btnLogFileName.TabIndex = 5;
            btnLogFileName.Text = "浏览...";
            btnLogFileName.UseVisualStyleBackColor = true;
            // 
            // txtLogFileName
            // 
            txtLogFileName.Location = new Point(89, 215);
            txtLogFileName.Name = "txtLogFileName";
            txtLogFileName.Size = new Size(511, 21);
            txtLogFileName.TabIndex = 4;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(33, 220);
            label7.Name = "label7";
            label7.Size = new Size(53, 12);
            label7.TabIndex = 90;
            label7.Text = "日志文件";
            // 
            // btnCreateBAT
            // 
            btnCreateBAT.Location = new Point(612, 324);
            btnCreateBAT.Name = "btnCreateBAT";
            btnCreateBAT.Size = new Size(75, 23);
            btnCreateBAT.TabIndex = 7;
            btnCreateBAT.Text = "生成BAT";
            btnCreateBAT.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label8.ForeColor = SystemColors.ControlDarkDark;
            label8.Location = new Point(89, 75);
            label8.Name = "label8";
            label8.Size = new Size(248, 17);
            label8.TabIndex = 88;
            label8.Text = "清单为xls或xlsx文件，包含“文件名”和“新文件名”列";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label3.ForeColor = SystemColors.ControlDarkDark;
            label3.Location = new Point(89, 157);
            label3.Name = "label3";
            label3.Size = new Size(388, 17);
            label3.TabIndex = 87;
            label3.Text = "清单中的文件名不含盘符时，会与默认路径合并后再处理";
            // 
            // btnExcelFileName
            // 
            btnExcelFileName.Location = new Point(609, 50);
            btnExcelFileName.Name = "btnExcelFileName";
            btnExcelFileName.Size = new Size(75, 23);
            btnExcelFileName.TabIndex = 1;
            btnExcelFileName.Text = "浏览...";
            btnExcelFileName.UseVisualStyleBackColor = true;
            // 
            // txtExcelFileName
            // 
            txtExcelFileName.Location = new Point(89, 51);
            txtExcelFileName.Name = "txtExcelFileName";
            txtExcelFileName.Size = new Size(511, 21);
            txtExcelFileName.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(30, 55);
            label2.Name = "label2";
            label2.Size = new Size(53, 12);
            label2.TabIndex = 84;
            label2.Text = "名称清单";
            // 
            // btnExecuteRename
            // 
            btnExecuteRename.Location = new Point(612, 354);
            btnExecuteRename.Name = "btnExecuteRename";
            btnExecuteRename.Size = new Size(75, 23);
            btnExecuteRename.TabIndex = 8;
            btnExecuteRename.Text = "执行重命名";
            btnExecuteRename.UseVisualStyleBackColor = true;
            // 
            // pBar
            // 
            pBar.Location = new Point(89, 357);
            pBar.Name = "pBar";
            pBar.Size = new Size(511, 18);
            pBar.TabIndex = 82;
            // 
            // btnDefaultPath
            // 
            btnDefaultPath.Location = new Point(612, 134);
            btnDefaultPath.Name = "btnDefaultPath";
            btnDefaultPath.Size = new Size(75, 23);
            btnDefaultPath.TabIndex = 3;
            btnDefaultPath.Text = "浏览...";
            btnDefaultPath.UseVisualStyleBackColor = true;
            // 
            // txtDefaultPath
            // 
            txtDefaultPath.Location = new Point(89, 133);
            txtDefaultPath.Name = "txtDefaultPath";
            txtDefaultPath.Size = new Size(511, 21);
            txtDefaultPath.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(30, 139);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 79;
            label1.Text = "默认路径";
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(label5);
            tabPage2.Controls.Add(label4);
            tabPage2.Controls.Add(pictureBox1);
            tabPage2.Controls.Add(label13);
            tabPage2.Controls.Add(label10);
            tabPage2.Controls.Add(label9);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(728, 406);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "使用说明";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label13.ForeColor = SystemColors.ControlDarkDark;
            label13.Location = new Point(40, 51);
            label13.Name = "label13";
            label13.Size = new Size(417, 17);
            label13.TabIndex = 41;
            label13.Text = "2. “文件名”列填写旧名称或完整路径，“新文件名”列填写新名称";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label10.ForeColor = SystemColors.ControlDarkDark;
            label10.Location = new Point(40, 364);
            label10.Name = "label10";
            label10.Size = new Size(551, 17);
            label10.TabIndex = 39;
            label10.Text = "5. 处理结果写入日志文件，也可以生成BAT文件稍后执行";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label9.ForeColor = SystemColors.ControlDarkDark;
            label9.Location = new Point(40, 337);
            label9.Name = "label9";
            label9.Size = new Size(467, 17);
            label9.TabIndex = 38;
            label9.Text = "4. 文件名不含盘符时，会与默认路径合并后再处理";
            // 
            // pictureBox1
            // 
            pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(64, 105);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(614, 222);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 42;
            pictureBox1.TabStop = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label4.ForeColor = SystemColors.ControlDarkDark;
            label4.Location = new Point(40, 24);
            label4.Name = "label4";
            label4.Size = new Size(404, 17);
            label4.TabIndex = 43;
            label4.Text = "1. 在Excel中准备名称清单，第一行为列标题";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label5.ForeColor = SystemColors.ControlDarkDark;
            label5.Location = new Point(40, 78);
            label5.Name = "label5";
            label5.Size = new Size(605, 17);
            label5.TabIndex = 44;
            label5.Text = "3. 可选的“Ext”列为扩展名，会追加到新文件名之后，示例如下：";
            // 
            // FrmRename
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(756, 452);
            this.Controls.Add(tabControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "FrmRename";
            this.Padding = new Padding(10);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            this.Text = "按清单重命名";
            Load += FrmImport_Load;
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            this.ResumeLayout(false);
        }
    }
}

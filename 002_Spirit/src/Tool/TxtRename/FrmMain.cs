/*
 * Renames files and folders in bulk from two text lists, where the i-th non-blank line of the
 * original-names list becomes the i-th non-blank line of the new-names list. saveCongfig validates
 * the paths on screen and stores them as JSON through ConfigLord. initialize reads them back into
 * the controls when the form loads. Execute saves the settings, checks registration, then runs
 * work_service on a separate thread, which renames each item and records every outcome through
 * LogMgr. Generate writes the same pairs as "ren" lines into a batch file instead. Both read their
 * lists with GetNames, using the encoding chosen by getEncoding.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;
using System.IO;
using Newtonsoft.Json;
using Spirit.Common;
using Spirit.DragDrop;
using Spirit.Edit.Register;

namespace Spirit.Tool.TxtRename
{
    /// <summary>
    /// Single window with three tabs: a working tab holding every input and action, and two tabs of
    /// fixed text and pictures.
    /// </summary>
    public class FrmMain : Form
    {
        //线程
        private System.Threading.Thread _thread;

        #region 设计自动生成的

        /// <summary>
        /// Set to null in the constructor; Dispose only disposes it when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label label3;
        private Button btnOldNamesFileName;
        private TextBox txtOldNamesFileName;
        private Label label2;
        private Button btnExecute;
        private ProgressBar pBar;
        private Button btnDefaultPath;
        private TextBox txtDefaultPath;
        private Label label1;
        private TabPage tabPage2;
        private Button btnCreateBAT;
        private TabPage tabPage3;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private PictureBox pictureBox2;
        private Label label14;
        private Button btnNewNamesFileName;
        private TextBox txtNewNamesFileName;
        private Label label4;
        private Button btnViewLog;
        private Label label6;
        private Button btnLogFileName;
        private TextBox txtLogFileName;
        private Label label7;
        private Label label5;
        private RadioButton rbtnGB2312;
        private RadioButton rbtnGBK;
        private RadioButton rbtnUTF8;
        private Label label8;
        private Panel panelMain;
        private PictureBox pictureBox1;
        #endregion

        /// <summary>
        /// Builds the controls only; settings, drag-drop and button handlers are attached later in
        /// FrmCustom_Load.
        /// </summary>
        public FrmMain()
        {
            components = null;
            InitializeComponent();
        }

        #region 自动生成的Dispose方法

        /// <summary>
        /// Disposes the component container when disposing is true, then lets the base form release
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 窗口操作，如：拖动等 --- FrmCustom_Load()

        //加载
        private void FrmCustom_Load(object sender, EventArgs e)
        {
            // The log box cannot be typed into but keeps a white background, so it looks editable;
            // it is filled only by the save dialog, drag-drop or the stored settings.
            txtLogFileName.ReadOnly = true;
            txtLogFileName.BackColor = Color.White;
            // The default-path box gets no extension list, while the three file boxes each get the
            // same .txt/.csv/.log list.
            new Spirit.DragDrop.TextBoxDragDrop(txtDefaultPath, false, null);
            new Spirit.DragDrop.TextBoxDragDrop(txtOldNamesFileName, true, new List<string>() { ".txt", ".csv", ".log" });
            new Spirit.DragDrop.TextBoxDragDrop(txtNewNamesFileName, true, new List<string>() { ".txt", ".csv", ".log" });
            new Spirit.DragDrop.TextBoxDragDrop(txtLogFileName, true, new List<string>() { ".txt", ".csv", ".log" });
            // Runs before the handlers below are attached, so filling the controls from stored
            // settings triggers none of them.
            initialize();    //读配置

            Control.CheckForIllegalCrossThreadCalls = false;   //设置 Form 的 CheckForIllegalCrossThreadCalls 为 false

            this.FormClosing += new FormClosingEventHandler(FrmCustomExcel_FormClosing);
            btnCreateBAT.Click += new EventHandler(BtnCreateBAT_Click);
            btnDefaultPath.Click += new EventHandler(BtnDefaultPath_Click);
            btnOldNamesFileName.Click += new EventHandler(BtnOldNamesFileName_Click);
            btnNewNamesFileName.Click += new EventHandler(BtnNewNamesFileName_Click);
            btnLogFileName.Click += new EventHandler(BtnLogFileName_Click);
            btnViewLog.Click += new EventHandler(BtnViewLog_Click);
            btnExecute.Click += new EventHandler(BtnExecute_Click);
        }

        //LOG文件名
        private void BtnLogFileName_Click(object sender, EventArgs e)
        {
            // A save dialog is used, so the user may name a log file that does not exist yet;
            // saveCongfig only requires its folder to exist.
            var of = new SaveFileDialog();
            of.Filter = "支持的文档格式(*.txt;*.csv;*.log)|*.txt;*.csv;*.log|文本文件(*.txt)|*.txt|逗号分隔文件(*.csv)|*.csv|Log文件(*.log)|*.log";
            of.DefaultExt = ".log";
            if (of.ShowDialog() != DialogResult.OK) return;
            txtLogFileName.Text = of.FileName;
        }

        #endregion

        #region 执行，如：执行、查日志文件 --- BtnExecute_Click()

        //执行
        private void BtnExecute_Click(object sender, EventArgs e)
        {
            // The order matters: the paths are checked and saved first, and the worker thread
            // starts only if they pass and the software is registered.
            if (!saveCongfig()) return;
            var register = Validation.IsRegistered();
            if (!register)
            {
                MessageBox.Show("您的软件没有注册，请到【设置】-【软件注册】。", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The rename loop runs off the UI thread; the reference is kept so
            // FrmCustomExcel_FormClosing can stop it if it is still running.
            _thread = new System.Threading.Thread(new System.Threading.ThreadStart(work_service));
            _thread.Start();
        }

        //查日志
        private void BtnViewLog_Click(object sender, EventArgs e)
        {
            var fn = txtLogFileName.Text;
            if (!File.Exists(fn))
            {
                MessageBox.Show("日志文件不存在...", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The path is passed to the shell, so the log opens in whatever program is associated
            // with its extension.
            System.Diagnostics.Process.Start(fn);
        }

        #endregion

        #region 按扭事件
        //浏览新名称文件-
        private void BtnNewNamesFileName_Click(object sender, EventArgs e)
        {
            var fd = new OpenFileDialog();
            fd.Filter = "支持的文档格式(*.txt;*.csv;*.log)|*.txt;*.csv;*.log|文本文件(*.txt)|*.txt|逗号分隔文件(*.csv)|*.csv|Log文件(*.log)|*.log";
            if (fd.ShowDialog() != DialogResult.OK) return;
            txtNewNamesFileName.Text = fd.FileName;
        }

        //浏览原名称文件-
        private void BtnOldNamesFileName_Click(object sender, EventArgs e)
        {
            var fd = new OpenFileDialog();
            fd.Filter = "支持的文档格式(*.txt;*.csv;*.log)|*.txt;*.csv;*.log|文本文件(*.txt)|*.txt|逗号分隔文件(*.csv)|*.csv|Log文件(*.log)|*.log";
            if (fd.ShowDialog() != DialogResult.OK) return;
            txtOldNamesFileName.Text = fd.FileName;
        }

        private void BtnDefaultPath_Click(object sender, EventArgs e)
        {
            var fd = new FolderBrowserDialog();
            var dir = txtDefaultPath.Text.Trim();
            // The browser starts in the current default path only when that folder exists.
            if (Directory.Exists(dir)) fd.SelectedPath = dir;
            if (fd.ShowDialog() != DialogResult.OK) return;
            txtDefaultPath.Text = fd.SelectedPath;
        }

        //生成脚本
        private void BtnCreateBAT_Click(object sender, EventArgs e)
        {
            // Passing true skips the log-file checks, because a script run writes no log; the
            // stored log name is carried over unchanged.
            if (!saveCongfig(true)) return;
            // The options dialog comes first; its WithFullPath choice decides the form of each
            // script line below.
            var frm = new BAT.FrmMain();
            if (frm.ShowDialog() != DialogResult.OK) return;
            var register = Validation.IsRegistered();
            if (!register)
            {
                MessageBox.Show("您的软件没有注册，请到【设置】-【软件注册】。", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                var of = new SaveFileDialog();
                of.Filter = "批处理文件(*.bat)|*.bat";
                of.DefaultExt = ".bat";
                if (of.ShowDialog() != DialogResult.OK) return;
                // Only the form's direct children are disabled, which here is the tab control and
                // so everything inside it; finally re-enables them even after the early returns
                // below.
                foreach (Control c in Controls) c.Enabled = false;
                Cursor = Cursors.WaitCursor;
                // The default path keeps its leading backslashes, so a network share stays rooted.
                var defaultPath = txtDefaultPath.Text.Trim();
                var fnName = txtOldNamesFileName.Text.Trim();
                var fnNewName = txtNewNamesFileName.Text.Trim();
                var encoding = getEncoding();

                // Both lists drop blank lines, so pairing is by position among non-blank lines,
                // not by line number in the files.
                var names = GetNames(fnName, encoding);
                var newNames = GetNames(fnNewName, encoding);
                if (names.Count == 0)
                {
                    MessageBox.Show("原名称文档内没有有效文件。", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOldNamesFileName.Focus();
                    return;
                }
                if (newNames.Count == 0)
                {
                    MessageBox.Show("新名称文档内没有有效文件。", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNewNamesFileName.Focus();
                    return;
                }
                // Any count mismatch stops the run before anything is written, because names are
                // paired by index.
                if (names.Count != newNames.Count)
                {
                    MessageBox.Show("文件数量不匹配，请检查，\n原文件数：" + names.Count.ToString() + "  新文件数：" + newNames.Count.ToString()
                                    + "\n\n注：要求原文档和新名称文档内的数据的\n数量和行数必须完全一致。",
                    "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var sb = new System.Text.StringBuilder();
                var cmdFmtOfFullPath = "@ren \"{0}\" \"{1}\"";
                for (var i = 0; i < names.Count; i++)
                {
                    var name = names[i];
                    var newName = newNames[i];

                    // Example with default path D:\data: "\sub\a.txt" loses its leading backslash,
                    // has no colon, and becomes D:\data\sub\a.txt. A name such as C:\x\a.txt
                    // contains a colon and is used as it stands.
                    name = name.TrimStart('\\');
                    if (!name.Contains(":")) name = Path.Combine(defaultPath, name);
                    string cmd;
                    // For D:\data\a.txt renamed to b.txt, the full form gives @ren "D:\data\a.txt"
                    // "b.txt". The short form gives @ren "a.txt" "b.txt", which only works when
                    // the script runs inside that folder. The leading @ stops cmd from echoing
                    // each line.
                    if (frm.WithFullPath) cmd = string.Format(cmdFmtOfFullPath, name, newName);
                    else cmd = string.Format(cmdFmtOfFullPath, Path.GetFileName(name), newName);
                    sb.AppendLine(cmd);
                }
                // The script is always written as GB2312, whatever encoding was chosen for reading
                // the lists.
                File.WriteAllText(of.FileName, sb.ToString(), System.Text.Encoding.GetEncoding("GB2312"));
                MessageBox.Show("执行完成。", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                foreach (Control c in Controls) c.Enabled = true;
                Cursor = Cursors.Default;
            }
        }
        #endregion

        #region 公用方法,如：获取名称信息、读取配置信息、设置配置信息 --- initialize() \ getNames() \ saveCongfig()

        //获取编码
        public System.Text.Encoding getEncoding()
        {
            // UTF-8 unless GBK or GB2312 is checked; GBK is tested first, and if stored settings
            // leave no button checked, UTF-8 is used.
            var encoding = System.Text.Encoding.UTF8;
            if (rbtnGBK.Checked) encoding = System.Text.Encoding.GetEncoding("GBK");
            else if (rbtnGB2312.Checked) encoding = System.Text.Encoding.GetEncoding("GB2312"); //utf-8是UTF-8，汉字占3个字节，英文字符占1个字节gb2312是GB2312，汉字占2个字节，英文字符占1个字节
            return encoding;
        }

        //获取文档信息
        internal static List<string> GetNames(string fn, System.Text.Encoding encoding)
        {
            // Each line is trimmed and empty lines are skipped, so for lines "a.txt", "", " b.txt
            // " the result is [a.txt, b.txt]. ReadAllLines throws if the file cannot be read, and
            // callers catch that.
            var names = new List<string>();
            var s = File.ReadAllLines(fn, encoding);
            foreach (var s1 in s)
            {
                var name = s1.Trim();
                if (name == "") continue;
                names.Add(name);
            }

            return names;
        }

        //载入配置，并显示到界面上
        private void initialize()
        {
            // Copies every stored setting to its control; the three encoding flags map one to one
            // onto the radio buttons.
            var configInfo = getConfigInfo();
            txtDefaultPath.Text = configInfo.DefaultPath;
            txtOldNamesFileName.Text = configInfo.OldNamesFileName;
            txtNewNamesFileName.Text = configInfo.NewNamesFileName;
            txtLogFileName.Text = configInfo.LogFileName;
            rbtnGB2312.Checked = configInfo.GB2312;
            rbtnGBK.Checked = configInfo.GBK;
            rbtnUTF8.Checked = configInfo.UTF8;
        }

        //读配置
        private ConfigInfo getConfigInfo()
        {
            // The key is the ToString of a fresh ConfigInfo, while saveCongfig writes under the
            // ToString of a filled instance. Reads find the saved value only while both strings
            // are the same.
            var config = ConfigLord.GetConfig(new ConfigInfo().ToString());
            ConfigInfo configInfo;

            try
            {
                // An empty stored value or JSON that fails to parse both fall back to a default
                // ConfigInfo, so loading never fails.
                if (config == "") configInfo = new ConfigInfo();
                else configInfo = JsonConvert.DeserializeObject<ConfigInfo>(config);
            }
            catch
            {
                configInfo = new ConfigInfo();
            }
            return configInfo;
        }

        private void FrmCustomExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            //要结束线程
            if (_thread != null)
            {
                // Only a thread that is still running is aborted; after a finished run IsAlive is
                // false and nothing happens.
                if (_thread.IsAlive) _thread.Abort();
            }
        }

        //保存配置
        private bool saveCongfig(bool skipLogFileName = false)
        {
            // Each failed check throws with its message; the catch shows that message and returns
            // false, so callers just stop.
            try
            {
                var oldName = txtOldNamesFileName.Text.Trim();
                if (!File.Exists(oldName))
                    throw new Exception("原名称文件不存在，请选一个文件作为原名称文档");
                var newName = txtNewNamesFileName.Text.Trim();
                if (!File.Exists(newName))
                    throw new Exception("新名称文件不存在，请选一个文件作为新名称文档");
                // The comparison ignores case, so D:\a.txt and d:\A.TXT count as the same list
                // file.
                if (oldName.ToLower() == newName.ToLower())
                {
                    throw new Exception("原名称文件和新名称文件不能相同---它们在同一个文件，修改它的名称将相当于没执行。");
                }
                var defaultPath = txtDefaultPath.Text.Trim();
                // An empty default path is allowed; names without a colon then go through
                // Path.Combine with "" and stay relative to the working directory.
                if (defaultPath != "" && !Directory.Exists(defaultPath))
                    throw new Exception("默认路径不存在，请选一个文件夹作为默认文档");
                string logFName = "";
                if (!skipLogFileName)
                {
                    logFName = txtLogFileName.Text.Trim();
                    if (logFName == "")
                        throw new Exception("日志文件不存在，请选一个文件作为日志文档");
                    // A bare name such as "log.txt" has an empty directory part, which
                    // Directory.Exists rejects, so the log path must include a folder.
                    var dir = System.IO.Path.GetDirectoryName(logFName);
                    if (!Directory.Exists(dir)) throw new Exception("目录不存在:" + dir);
                }
                else logFName = getConfigInfo().LogFileName;

                var configInfo = new ConfigInfo();
                configInfo.DefaultPath = defaultPath;
                configInfo.OldNamesFileName = oldName;
                configInfo.NewNamesFileName = newName;
                configInfo.LogFileName = logFName;
                configInfo.GB2312 = rbtnGB2312.Checked;
                configInfo.GBK = rbtnGBK.Checked;
                configInfo.UTF8 = rbtnUTF8.Checked;
                var info = JsonConvert.SerializeObject(configInfo);
                // Only the validated values are stored, and the radio-button states are saved as
                // three separate flags.
                ConfigLord.SetConfig(configInfo.ToString(), info);
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        #endregion

        #region 辅助处理、功能性方法

        //批量转换
        private void work_service()
        {
            try
            {
                // The progress bar is re-enabled by itself after the whole form is disabled;
                // finally restores the controls and cursor on every exit, including the early
                // returns.
                foreach (Control c in Controls) c.Enabled = false;
                pBar.Enabled = true;
                Cursor = Cursors.WaitCursor;
                var logFile = txtLogFileName.Text.Trim();
                // The old log is deleted first, so the file holds none of its earlier content.
                if (File.Exists(logFile)) File.Delete(logFile);   

                var defaultPath = txtDefaultPath.Text.Trim();
                var newName = txtNewNamesFileName.Text.Trim();
                var oldName = txtOldNamesFileName.Text.Trim();
                var encoding = getEncoding();

                var names = GetNames(oldName, encoding);
                var newNames = GetNames(newName, encoding);
                if (names.Count == 0)
                {
                    MessageBox.Show("原名称文档内没有有效文件。", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOldNamesFileName.Focus();
                    return;
                }
                if (newNames.Count == 0)
                {
                    MessageBox.Show("新名称文档内没有有效文件。", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNewNamesFileName.Focus();
                    return;
                }
                if (names.Count != newNames.Count)
                {
                    MessageBox.Show("文件数量不匹配，请检查，\n原文件数：" + names.Count.ToString() + "  新文件数：" + newNames.Count.ToString()
                                    + "\n\n注：要求原文档和新名称文档内的数据的\n数量和行数必须完全一致。",
                    "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                pBar.Minimum = 0;
                // The bar's maximum is the item count and it steps once before each item, so after
                // n items it reads n.
                pBar.Maximum = names.Count;
                pBar.Value = 0;

                // The VisualBasic rename calls take a new name rather than a path, so each item
                // keeps its folder. A new name containing a path makes the call throw, and the
                // inner catch logs that item as a failure.
                var cs = new Computer();
                var dirCount = 0;
                var errCount = 0;
                for (var i = 0; i < names.Count; i++)
                {
                    pBar.Value += 1;
                    var name = names[i];
                    var nn   = newNames[i];

                    name = name.TrimStart('\\');
                    if (!name.Contains(":")) name = Path.Combine(defaultPath, name);

                    try
                    {
                        // An item found neither as a file nor as a folder is logged and counted as
                        // failed without calling any rename.
                        if (!File.Exists(name) && !Directory.Exists(name))
                        {
                            LogMgr.Record(logFile, "转换", "文件不存在", name, nn);
                            errCount++;
                            continue;
                        }
                        // The branch follows Utils.IsDirectory. Each branch re-checks its own
                        // kind, so an item of the other kind is logged as missing rather than
                        // renamed.
                        if (Spirit.Common.Utils.IsDirectory(name))
                        {
                            if (!Directory.Exists(name))
                            {
                                LogMgr.Record(logFile, "转换", "原目录不存在！", name, nn);
                                errCount++;
                                continue;
                            }
                            cs.FileSystem.RenameDirectory(name, nn);
                            LogMgr.Record(logFile, "成功", "已转换", name, nn);
                            // The counter counts successful renames of files and folders alike; it
                            // is the success figure in the final message.
                            dirCount++;
                        }
                        else
                        {
                            if (!File.Exists(name))
                            {
                                LogMgr.Record(logFile, "转换", "原文件不存在！", name, nn);
                                errCount++;
                                continue;
                            }
                            cs.FileSystem.RenameFile(name, nn);
                            LogMgr.Record(logFile, "成功", "已转换", name, nn);
                            dirCount++;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception from one item is logged with its message and counted, and
                        // the loop goes on to the next pair.
                        LogMgr.Record(logFile, "转换", ex.Message, name, nn);
                        errCount++;
                    }
                }
                //提示
                var msg = "执行完成。\n\n成功处理：{0} 条  失败处理：{1} 条 ";
                // With 3 renamed and 1 failed, the message reports 3 successes and 1 failure.
                msg = string.Format(msg, dirCount, errCount);
                MessageBox.Show(msg, "提示信息",
                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Catches errors outside the per-item loop, such as an unreadable list file or a
                // failed log delete.
                MessageBox.Show(ex.Message, "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                foreach (Control c in Controls) c.Enabled = true;
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region 设计代码

        /// <summary>
        /// Creates and lays out the tabs, inputs, buttons and pictures, and hooks FrmCustom_Load to
        /// the form's Load event. The pictures come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            label8 = new Label();
            label5 = new Label();
            rbtnGB2312 = new RadioButton();
            rbtnGBK = new RadioButton();
            rbtnUTF8 = new RadioButton();
            btnViewLog = new Button();
            label6 = new Label();
            btnLogFileName = new Button();
            txtLogFileName = new TextBox();
            label7 = new Label();
            btnNewNamesFileName = new Button();
            txtNewNamesFileName = new TextBox();
            label4 = new Label();
            btnCreateBAT = new Button();
            label3 = new Label();
            btnOldNamesFileName = new Button();
            txtOldNamesFileName = new TextBox();
            label2 = new Label();
            btnExecute = new Button();
            pBar = new ProgressBar();
            btnDefaultPath = new Button();
            txtDefaultPath = new TextBox();
            label1 = new Label();
            tabPage3 = new TabPage();
            pictureBox2 = new PictureBox();
            label14 = new Label();
            label13 = new Label();
            label12 = new Label();
            label11 = new Label();
            label10 = new Label();
            label9 = new Label();
            tabPage2 = new TabPage();
            panelMain = new Panel();
            pictureBox1 = new PictureBox();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            tabPage2.SuspendLayout();
            panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(10, 10);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(736, 432);
            tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(label8);
            tabPage1.Controls.Add(label5);
            tabPage1.Controls.Add(rbtnGB2312);
            tabPage1.Controls.Add(rbtnGBK);
            tabPage1.Controls.Add(rbtnUTF8);
            tabPage1.Controls.Add(btnViewLog);
            tabPage1.Controls.Add(label6);
            tabPage1.Controls.Add(btnLogFileName);
            tabPage1.Controls.Add(txtLogFileName);
            tabPage1.Controls.Add(label7);
            tabPage1.Controls.Add(btnNewNamesFileName);
            tabPage1.Controls.Add(txtNewNamesFileName);
            tabPage1.Controls.Add(label4);
            tabPage1.Controls.Add(btnCreateBAT);
            tabPage1.Controls.Add(label3);
            tabPage1.Controls.Add(btnOldNamesFileName);
            tabPage1.Controls.Add(txtOldNamesFileName);
            tabPage1.Controls.Add(label2);
            tabPage1.Controls.Add(btnExecute);
            tabPage1.Controls.Add(pBar);
            tabPage1.Controls.Add(btnDefaultPath);
            tabPage1.Controls.Add(txtDefaultPath);
            tabPage1.Controls.Add(label1);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new System.Drawing.Size(728, 406);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "主   要";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = SystemColors.ControlDarkDark;
            label8.Location = new System.Drawing.Point(113, 294);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(479, 12);
            label8.TabIndex = 88;
            label8.Text = "请选择文件内文件/文件夹所用的编码格式，可以到记事本中去看文件的编码格式。";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(55, 267);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 87;
            label5.Text = "编码格式";
            // 
            // rbtnGB2312
            // 
            rbtnGB2312.AutoSize = true;
            rbtnGB2312.Location = new System.Drawing.Point(235, 265);
            rbtnGB2312.Name = "rbtnGB2312";
            rbtnGB2312.Size = new System.Drawing.Size(59, 16);
            rbtnGB2312.TabIndex = 10;
            rbtnGB2312.TabStop = true;
            rbtnGB2312.Text = "GB2312";
            rbtnGB2312.UseVisualStyleBackColor = true;
            // 
            // rbtnGBK
            // 
            rbtnGBK.AutoSize = true;
            rbtnGBK.Location = new System.Drawing.Point(181, 265);
            rbtnGBK.Name = "rbtnGBK";
            rbtnGBK.Size = new System.Drawing.Size(41, 16);
            rbtnGBK.TabIndex = 9;
            rbtnGBK.TabStop = true;
            rbtnGBK.Text = "GBK";
            rbtnGBK.UseVisualStyleBackColor = true;
            // 
            // rbtnUTF8
            // 
            rbtnUTF8.AutoSize = true;
            rbtnUTF8.Location = new System.Drawing.Point(115, 265);
            rbtnUTF8.Name = "rbtnUTF8";
            rbtnUTF8.Size = new System.Drawing.Size(53, 16);
            rbtnUTF8.TabIndex = 8;
            rbtnUTF8.TabStop = true;
            rbtnUTF8.Text = "UTF-8";
            rbtnUTF8.UseVisualStyleBackColor = true;
            // 
            // btnViewLog
            // 
            btnViewLog.Location = new System.Drawing.Point(525, 337);
            btnViewLog.Name = "btnViewLog";
            btnViewLog.Size = new System.Drawing.Size(75, 23);
            btnViewLog.TabIndex = 11;
            btnViewLog.Text = "查看日志...";
            btnViewLog.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label6.ForeColor = SystemColors.ControlDarkDark;
            label6.Location = new System.Drawing.Point(112, 223);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(488, 17);
            label6.TabIndex = 82;
            label6.Text = "程序执行过程中产生的日志信息，可以用这个文件查询具体的处理情况、总结等。";
            // 
            // btnLogFileName
            // 
            btnLogFileName.Location = new System.Drawing.Point(606, 195);
            btnLogFileName.Name = "btnLogFileName";
            btnLogFileName.Size = new System.Drawing.Size(75, 23);
            btnLogFileName.TabIndex = 7;
            btnLogFileName.Text = "选择文件...";
            btnLogFileName.UseVisualStyleBackColor = true;
            // 
            // txtLogFileName
            // 
            txtLogFileName.Location = new System.Drawing.Point(112, 197);
            txtLogFileName.Name = "txtLogFileName";
            txtLogFileName.Size = new System.Drawing.Size(488, 21);
            txtLogFileName.TabIndex = 6;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(55, 201);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 12);
            label7.TabIndex = 79;
            label7.Text = "日志文件";
            // 
            // btnNewNamesFileName
            // 
            btnNewNamesFileName.Location = new System.Drawing.Point(606, 82);
            btnNewNamesFileName.Name = "btnNewNamesFileName";
            btnNewNamesFileName.Size = new System.Drawing.Size(75, 23);
            btnNewNamesFileName.TabIndex = 3;
            btnNewNamesFileName.Text = "选择文件...";
            btnNewNamesFileName.UseVisualStyleBackColor = true;
            // 
            // txtNewNamesFileName
            // 
            txtNewNamesFileName.Location = new System.Drawing.Point(112, 83);
            txtNewNamesFileName.Name = "txtNewNamesFileName";
            txtNewNamesFileName.Size = new System.Drawing.Size(488, 21);
            txtNewNamesFileName.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(43, 87);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(65, 12);
            label4.TabIndex = 43;
            label4.Text = "新名称文件";
            // 
            // btnCreateBAT
            // 
            btnCreateBAT.Location = new System.Drawing.Point(606, 337);
            btnCreateBAT.Name = "btnCreateBAT";
            btnCreateBAT.Size = new System.Drawing.Size(75, 23);
            btnCreateBAT.TabIndex = 12;
            btnCreateBAT.Text = "生  成...";
            btnCreateBAT.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label3.ForeColor = SystemColors.ControlDarkDark;
            label3.Location = new System.Drawing.Point(112, 155);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(400, 17);
            label3.TabIndex = 32;
            label3.Text = "在执行时此文件不要打开，否则会处理不成功，执行成功后就可以删除它。";
            // 
            // btnOldNamesFileName
            // 
            btnOldNamesFileName.Location = new System.Drawing.Point(606, 33);
            btnOldNamesFileName.Name = "btnOldNamesFileName";
            btnOldNamesFileName.Size = new System.Drawing.Size(75, 23);
            btnOldNamesFileName.TabIndex = 1;
            btnOldNamesFileName.Text = "选择文件...";
            btnOldNamesFileName.UseVisualStyleBackColor = true;
            // 
            // txtOldNamesFileName
            // 
            txtOldNamesFileName.Location = new System.Drawing.Point(112, 35);
            txtOldNamesFileName.Name = "txtOldNamesFileName";
            txtOldNamesFileName.Size = new System.Drawing.Size(488, 21);
            txtOldNamesFileName.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(43, 39);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(65, 12);
            label2.TabIndex = 29;
            label2.Text = "原名称文件";
            // 
            // btnExecute
            // 
            btnExecute.Location = new System.Drawing.Point(606, 366);
            btnExecute.Name = "btnExecute";
            btnExecute.Size = new System.Drawing.Size(75, 23);
            btnExecute.TabIndex = 13;
            btnExecute.Text = "执  行";
            btnExecute.UseVisualStyleBackColor = true;
            // 
            // pBar
            // 
            pBar.Location = new System.Drawing.Point(112, 368);
            pBar.Name = "pBar";
            pBar.Size = new System.Drawing.Size(488, 18);
            pBar.TabIndex = 27;
            // 
            // btnDefaultPath
            // 
            btnDefaultPath.Location = new System.Drawing.Point(606, 130);
            btnDefaultPath.Name = "btnDefaultPath";
            btnDefaultPath.Size = new System.Drawing.Size(75, 23);
            btnDefaultPath.TabIndex = 5;
            btnDefaultPath.Text = "选择文件...";
            btnDefaultPath.UseVisualStyleBackColor = true;
            // 
            // txtDefaultPath
            // 
            txtDefaultPath.Location = new System.Drawing.Point(112, 131);
            txtDefaultPath.Name = "txtDefaultPath";
            txtDefaultPath.Size = new System.Drawing.Size(488, 21);
            txtDefaultPath.TabIndex = 4;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(55, 135);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 24;
            label1.Text = "默认路径";
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(pictureBox2);
            tabPage3.Controls.Add(label14);
            tabPage3.Controls.Add(label13);
            tabPage3.Controls.Add(label12);
            tabPage3.Controls.Add(label11);
            tabPage3.Controls.Add(label10);
            tabPage3.Controls.Add(label9);
            tabPage3.Location = new System.Drawing.Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(10);
            tabPage3.Size = new System.Drawing.Size(728, 406);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "说   明";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            pictureBox2.BorderStyle = BorderStyle.FixedSingle;
            pictureBox2.Image = (Image)(resources.GetObject("pictureBox2.Image"));
            pictureBox2.Location = new System.Drawing.Point(67, 239);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(556, 121);
            pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox2.TabIndex = 39;
            pictureBox2.TabStop = false;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label14.ForeColor = SystemColors.ControlDarkDark;
            label14.Location = new System.Drawing.Point(64, 205);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(567, 17);
            label14.TabIndex = 38;
            label14.Text = "文件名精灵可以批量转换文件(夹)名称，路径相同的文件批量处理最佳，效率高。";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label13.ForeColor = SystemColors.ControlDarkDark;
            label13.Location = new System.Drawing.Point(64, 30);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(531, 17);
            label13.TabIndex = 37;
            label13.Text = "产生脚本文件，并执行，是转换文件（夹）名称的最直接简便的方法。";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label12.ForeColor = SystemColors.ControlDarkDark;
            label12.Location = new System.Drawing.Point(64, 170);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(339, 17);
            label12.TabIndex = 36;
            label12.Text = "请确认文档的编码格式，否则不能正确读取文档数据。";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label11.ForeColor = SystemColors.ControlDarkDark;
            label11.Location = new System.Drawing.Point(64, 135);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(327, 17);
            label11.TabIndex = 35;
            label11.Text = "原名称文档和新名称文档的行数必须保证是一致的。";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label10.ForeColor = SystemColors.ControlDarkDark;
            label10.Location = new System.Drawing.Point(64, 100);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(375, 17);
            label10.TabIndex = 34;
            label10.Text = "相同的路径下的文件(夹)可以图路径以默认路径的形式填写。";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label9.ForeColor = SystemColors.ControlDarkDark;
            label9.Location = new System.Drawing.Point(64, 65);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(375, 17);
            label9.TabIndex = 33;
            label9.Text = "把原文件(夹)名和要换的名的文件放在同一目录下，便于观察原名称与新名称。";
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(panelMain);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new System.Drawing.Size(728, 406);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "实   例";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // panelMain
            // 
            panelMain.AutoScroll = true;
            panelMain.Controls.Add(pictureBox1);
            panelMain.Dock = DockStyle.Fill;
            panelMain.Location = new System.Drawing.Point(3, 3);
            panelMain.Name = "panelMain";
            panelMain.Padding = new Padding(5);
            panelMain.Size = new System.Drawing.Size(722, 400);
            panelMain.TabIndex = 0;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.White;
            pictureBox1.Dock = DockStyle.Top;
            pictureBox1.Image = (Image)(resources.GetObject("pictureBox1.Image"));
            pictureBox1.Location = new System.Drawing.Point(5, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(695, 1012);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 4;
            pictureBox1.TabStop = false;
            // 
            // FrmMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(756, 452);
            Controls.Add(tabControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmMain";
            Padding = new Padding(10);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "文件名精灵";
            Load += new EventHandler(FrmCustom_Load);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            tabPage2.ResumeLayout(false);
            panelMain.ResumeLayout(false);
            panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);

        }
        #endregion
    }
}

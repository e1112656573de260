/*
 * Runs a modal dialog that converts the numbers in the name column of a private copy of a file
 * list into Chinese numerals, in one of two styles chosen by radio buttons. The chosen style is
 * stored as JSON through ConfigLord when OK is pressed, and read back both on load and by the
 * worker. OK starts a background thread that makes every control change on the UI thread through
 * the captured SynchronizationContext, converts each row, and then sets DialogResult so the caller
 * can take NewDataTable.
 */
using Newtonsoft.Json;
using Spirit.Common;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Spirit.Edit.Num2Chinese
{
    public class FrmMain : Form
    {
        private Thread _thread;
        private SynchronizationContext _context;

        public DataTable NewDataTable { get; private set; }

        public FrmMain(DataTable dataTable) {
            InitializeComponent();
            // Clone copies only the schema, so the rows are imported one by one. The conversion
            // then edits this copy, and the caller's table stays unchanged if the dialog is
            // cancelled or fails.
            NewDataTable = dataTable.Clone();
            foreach (DataRow item in dataTable.Rows) {
                NewDataTable.ImportRow(item);
            }
        }

        private void FrmMain_Load(object sender, EventArgs e) {
            initialize();
        }
        private void initialize() {
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            btnOK.Click += BtnOK_Click;
            btnCancel.Click += btnCancel_Click;
            // Restores the last saved style; with nothing saved, the flags come from a new
            // ConfigInfo.
            ConfigInfo configInfo = getConfigInfo();
            rbtnSimple.Checked = configInfo.Simple;
            rbtnChinese.Checked = configInfo.Chinese;
            FormClosing += FrmMain_FormClosing;
            // The worker thread changes control properties on the form's own thread through its
            // SynchronizationContext.
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e) {
            // Stops a conversion that is still running when the dialog closes; the current-thread
            // check keeps the worker from aborting itself.
            if (_thread != null && _thread.IsAlive && _thread != Thread.CurrentThread) {
                _thread.Abort();
            }
        }

        private void BtnOK_Click(object sender, EventArgs e) {
            if (!saveConfig()) {
                return;
            }
            // Captured here because the Click handler runs on the UI thread; the worker uses this
            // context to reach the form's controls.
            _context = SynchronizationContext.Current;
            _thread = new Thread(workService);
            _thread.Start();
        }
        private void workService() {
            try {
                // Send blocks until the UI thread has disabled the controls and given the bar one
                // step per row, so no row is converted before the form is locked.
                _context.Send(delegate {
                    foreach (Control item in Controls) {
                        item.Enabled = false;
                    }
                    progressBar1.Enabled = true;
                    progressBar1.Minimum = 0;
                    progressBar1.Maximum = NewDataTable.Rows.Count;
                    progressBar1.Value = 0;
                    Cursor = Cursors.WaitCursor;
                }, null);

                // Read again rather than taken from the radio buttons, so the worker uses the
                // value that saveConfig has just stored.
                ConfigInfo configInfo = getConfigInfo();
                string columnName = Utils.GetColumnName(NewDataTable);
                foreach (DataRow item in NewDataTable.Rows) {
                    _context.Send(delegate { progressBar1.Value++; }, null);
                    string nameWithExtension = (string)item[columnName];
                    string name = nameWithExtension;
                    string extension = "";
                    // Only in the new-file-name column is the extension split off and kept. For
                    // example, "12.txt" becomes "壹拾贰.txt" in the financial style and "一二.txt" in
                    // the simple one.
                    if (columnName == Utils.NewFileName) {
                        name = Path.GetFileNameWithoutExtension(nameWithExtension);
                        extension = Path.GetExtension(nameWithExtension);
                    }
                    string newName = configInfo.Simple
                        ? Num2Zh.ToSimple(name)
                        : Num2Zh.ToChinese(name);
                    item[columnName] = newName + extension;
                }
                Thread.Sleep(500);

                // Post rather than Send: setting DialogResult closes the modal form, and the
                // worker does not wait for that to happen.
                _context.Post(delegate { DialogResult = DialogResult.OK; }, null);
            }
            catch (Exception ex) {
                _context.Post(delegate { MessageBox.Show(ex.Message, "重命名", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }, null);
            }
            finally {
                // Runs on both success and failure and is queued after any OK or error message, so
                // the controls are enabled again if the form stays open.
                _context.Post(delegate {
                    foreach (Control item in Controls) {
                        item.Enabled = true;
                    }
                    Cursor = Cursors.Default;
                }, null);
            }
        }

        private bool saveConfig() {
            ConfigInfo configInfo = new ConfigInfo() {
                Simple = rbtnSimple.Checked,
                Chinese = rbtnChinese.Checked,
            };
            string json = JsonConvert.SerializeObject(configInfo);
            // Uses the same ConfigInfo.ToString() key as getConfigInfo, so the two calls must stay
            // in step.
            ConfigLord.SetConfig(configInfo.ToString(), json);
            return true;
        }
        private static ConfigInfo getConfigInfo() {
            string json = ConfigLord.GetConfig(new ConfigInfo().ToString());
            ConfigInfo configInfo;
            try {
                // An empty stored value, or JSON that fails to deserialize, falls back to a new
                // ConfigInfo instead of throwing.
                if (json == "") {
                    configInfo = new ConfigInfo();
                }
                else {
                    configInfo = JsonConvert.DeserializeObject<ConfigInfo>(json);
                }
            }
            catch {
                configInfo = new ConfigInfo();
            }

            return configInfo;
        }
        private void btnCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            rbtnChinese = new System.Windows.Forms.RadioButton();
            rbtnSimple = new System.Windows.Forms.RadioButton();
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            SuspendLayout();
            rbtnChinese.AutoSize = true;
            rbtnChinese.Location = new System.Drawing.Point(52, 39);
            rbtnChinese.Name = "rbtnChinese";
            rbtnChinese.Size = new System.Drawing.Size(275, 16);
            rbtnChinese.TabIndex = 2;
            rbtnChinese.TabStop = true;
            rbtnChinese.Text = "将数字转成【中文】财会专用大写(1234→壹亿贰仟叁佰肆拾)";
            rbtnChinese.UseVisualStyleBackColor = true;
            rbtnSimple.AutoSize = true;
            rbtnSimple.Location = new System.Drawing.Point(52, 71);
            rbtnSimple.Name = "rbtnSimple";
            rbtnSimple.Size = new System.Drawing.Size(251, 16);
            rbtnSimple.TabIndex = 3;
            rbtnSimple.TabStop = true;
            rbtnSimple.Text = "仅替换数字,不增加汉字大写(1234→1亿2仟3佰4拾)";
            rbtnSimple.UseVisualStyleBackColor = true;
            btnOK.Location = new System.Drawing.Point(254, 146);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 6;
            btnOK.Text = "确定(&O)";
            btnOK.UseVisualStyleBackColor = true;
            btnCancel.Location = new System.Drawing.Point(340, 146);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 7;
            btnCancel.Text = "取消(&C)";
            btnCancel.UseVisualStyleBackColor = true;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(16, 41);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 12);
            label1.TabIndex = 9;
            label1.Text = "转换";
            progressBar1.Location = new System.Drawing.Point(52, 103);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(363, 18);
            progressBar1.TabIndex = 8;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(427, 181);
            Controls.Add(label1);
            Controls.Add(progressBar1);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(rbtnSimple);
            Controls.Add(rbtnChinese);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmMain";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "中文大写数字替换";
            Load += FrmMain_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private RadioButton rbtnChinese;
        private RadioButton rbtnSimple;
        private Button btnOK;
        private Button btnCancel;
        private Label label1;
        private ProgressBar progressBar1;
    }
}

/*
 * Converts the Chinese characters in one column of a copied table to pinyin, using case options
 * saved to and restored from ConfigLord. The constructor copies the caller's rows into
 * NewDataTable, and Load restores the options. OK saves the options and starts workService on a
 * separate thread. workService reads the options back, rewrites each row through a PY instance
 * while advancing the progress bar, then sets DialogResult to OK so the caller can take
 * NewDataTable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Spirit.Common;

namespace Spirit.Edit.PinYin
{
    public class FrmMain : Form
    {
        /// <summary>
        /// Worker that runs workService; it is null until OK is first clicked, and both BtnOK_Click
        /// and FrmMain_FormClosing check it.
        /// </summary>
        System.Threading.Thread _thread;
        System.Threading.SynchronizationContext _context;
        private DataTable _dataTable;
        /// <summary>
        /// 新的数据
        /// </summary>
        public DataTable NewDataTable
        {
            get { return _dataTable; }
            private set { _dataTable = value; }
        }
        
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataTable"></param>
        public FrmMain(DataTable dataTable)
        {
            // Clone copies only the schema and ImportRow copies each row, so all edits land on
            // this copy and the caller's table is untouched unless the dialog returns OK.
            NewDataTable = dataTable.Clone();
            foreach (DataRow row in dataTable.Rows)
            {
                NewDataTable.ImportRow(row);
            }

            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            initialize();
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void initialize()
        {
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.btnOK.Click += new EventHandler(BtnOK_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            // Restores the last saved choices. If no flag is true, no radio button is checked and
            // workService falls back to ToFirstLower.
            ConfigInfo config = getConfigInfo();
            rbtnAllLower.Checked = config.AllLower;
            rbtnAllUpper.Checked = config.AllUpper;
            rbtnCamelStyle.Checked = config.CamelStyle;
            rbtnFirstLower.Checked = config.FirstLower;
            rbtnFirstUpper.Checked = config.FirstUpper;
            chbSeparateWithSpace.Checked = config.SeparateWithSpace;
            this.FormClosing += new FormClosingEventHandler(FrmMain_FormClosing);

            // workService runs on a worker thread and changes controls, the cursor and
            // DialogResult on the form's own thread through its SynchronizationContext.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The null and IsAlive checks skip the abort when no conversion was started or it has
            // already finished.
            if (_thread != null && _thread.IsAlive && _thread != System.Threading.Thread.CurrentThread)
            {
                _thread.Abort();
            }
        }

        void BtnOK_Click(object sender, EventArgs e)
        {
            // The options must be stored before the thread starts, because workService reads them
            // back through getConfigInfo rather than from the controls.
            if (!saveConfig())
                return;

            // A second OK while a worker still runs starts nothing.
            if (_thread != null && _thread.IsAlive)
                return;
            // Captured here because the click handler runs on the UI thread, so the worker's Send
            // and Post calls run on the form's thread.
            _context = System.Threading.SynchronizationContext.Current;
            _thread = new System.Threading.Thread(workService);
            _thread.Start();
        }

        private void workService()
        {
            try
            {

                // Send waits until the controls are disabled and the bar is reset, so no row is
                // converted before the UI is locked. Only the progress bar is re-enabled.
                _context.Send(delegate
                {
                    foreach (Control control in this.Controls)
                    {
                        control.Enabled = false;
                    }
                    progressBar1.Enabled = true;
                    progressBar1.Minimum = 0;
                    // The bar takes one step per row, so it reaches Maximum exactly when the loop
                    // ends. With no rows, both bounds are 0.
                    progressBar1.Maximum = this.NewDataTable.Rows.Count;
                    progressBar1.Value = 0;
                    this.Cursor = Cursors.WaitCursor;
                }, null);

                //获得配置备用
                ConfigInfo config = getConfigInfo();

                //获取列名
                string columnName = Utils.GetColumnName(this.NewDataTable);

                //开始转换
                PY py = new PY(config.SeparateWithSpace);
                foreach (DataRow dataRow in this.NewDataTable.Rows)
                {
                    _context.Send(delegate { progressBar1.Value += 1; }, null);
                    // A cell that is not a string makes this cast throw. The loop then ends and
                    // the catch runs, leaving the earlier rows already converted.
                    string oldStr = (string)dataRow[columnName];
                    //分离名字和扩展名
                    string tempOldStr = oldStr;
                    string extension = "";
                    // Only the file-name column keeps its extension: for "报告.txt" only "报告" is
                    // converted, and ".txt" is appended back unchanged.
                    if (columnName == Utils.NewFileName)
                    {
                        tempOldStr = Path.GetFileNameWithoutExtension(oldStr);
                        extension = Path.GetExtension(oldStr);
                    }
                    
                    string newStr = "";
                    // The flags are tested in this order, so the first true one wins, and
                    // ToFirstLower is used when none is set.
                    if (config.AllLower)
                        newStr = py.ToAllLower(tempOldStr);
                    else if (config.AllUpper)
                        newStr = py.ToAllUpper(tempOldStr);
                    else if (config.CamelStyle)
                        newStr = py.ToCamelStyle(tempOldStr);
                    else if (config.FirstUpper)
                        newStr = py.ToFirstUpper(tempOldStr);
                    else
                        newStr = py.ToFirstLower(tempOldStr);
                    dataRow[columnName] = newStr + extension; 
                }
                System.Threading.Thread.Sleep(500);

                //转换完成，关闭窗体
                _context.Post(delegate { this.DialogResult = DialogResult.OK; }, null);
            }
            catch (Exception ex)
            {
                // The message runs on the UI thread, and DialogResult stays unset, so the form
                // remains open.
                _context.Post(delegate { MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); }, null);
            }
            finally
            {
                // On success this is queued after the close request, so the controls are
                // re-enabled either way and a failed run can be started again.
                _context.Post(delegate
                {
                    foreach (Control control in this.Controls)
                    {
                        control.Enabled = true;
                    }
                    this.Cursor = Cursors.Default;
                }, null);
            }
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        /// <returns></returns>
        private bool saveConfig()
        {
            ConfigInfo config = new ConfigInfo();
            config.AllLower = rbtnAllLower.Checked;
            config.AllUpper = rbtnAllUpper.Checked;
            config.FirstLower = rbtnFirstLower.Checked;
            config.FirstUpper = rbtnFirstUpper.Checked;
            config.CamelStyle = rbtnCamelStyle.Checked;
            config.SeparateWithSpace = chbSeparateWithSpace.Checked;

            string json = Newtonsoft.Json.JsonConvert.SerializeObject(config);
            // The key is config.ToString(). getConfigInfo reads with ToString() of a fresh
            // ConfigInfo, so both sides must yield the same string.
            ConfigLord.SetConfig(config.ToString(), json);
            return true;
        }
        private static ConfigInfo getConfigInfo()
        {
            string json = ConfigLord.GetConfig(new ConfigInfo().ToString());
            ConfigInfo config;
            try
            {
                // An empty stored value and one that fails to deserialize both yield a default
                // ConfigInfo, so a damaged entry does not stop the dialog.
                if (json == "")
                    config = new ConfigInfo();
                else
                    config = Newtonsoft.Json.JsonConvert.DeserializeObject<ConfigInfo>(json);
            }
            catch
            {
                config = new ConfigInfo();
            }

            return config;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rbtnAllUpper = new System.Windows.Forms.RadioButton();
            this.rbtnAllLower = new System.Windows.Forms.RadioButton();
            this.rbtnCamelStyle = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.rbtnFirstUpper = new System.Windows.Forms.RadioButton();
            this.rbtnFirstLower = new System.Windows.Forms.RadioButton();
            this.chbSeparateWithSpace = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbtnAllUpper
            // 
            this.rbtnAllUpper.AutoSize = true;
            this.rbtnAllUpper.Location = new System.Drawing.Point(52, 153);
            this.rbtnAllUpper.Name = "rbtnAllUpper";
            this.rbtnAllUpper.Size = new System.Drawing.Size(113, 16);
            this.rbtnAllUpper.TabIndex = 2;
            this.rbtnAllUpper.TabStop = true;
            this.rbtnAllUpper.Text = "全部字母大写。";
            this.rbtnAllUpper.UseVisualStyleBackColor = true;
            // 
            // rbtnAllLower
            // 
            this.rbtnAllLower.AutoSize = true;
            this.rbtnAllLower.Location = new System.Drawing.Point(52, 126);
            this.rbtnAllLower.Name = "rbtnAllLower";
            this.rbtnAllLower.Size = new System.Drawing.Size(113, 16);
            this.rbtnAllLower.TabIndex = 3;
            this.rbtnAllLower.TabStop = true;
            this.rbtnAllLower.Text = "全部字母小写。";
            this.rbtnAllLower.UseVisualStyleBackColor = true;
            // 
            // rbtnCamelStyle
            // 
            this.rbtnCamelStyle.AutoSize = true;
            this.rbtnCamelStyle.Location = new System.Drawing.Point(52, 180);
            this.rbtnCamelStyle.Name = "rbtnCamelStyle";
            this.rbtnCamelStyle.Size = new System.Drawing.Size(137, 16);
            this.rbtnCamelStyle.TabIndex = 4;
            this.rbtnCamelStyle.TabStop = true;
            this.rbtnCamelStyle.Text = "驼峰式命名(CamelCase)。";
            this.rbtnCamelStyle.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(401, 305);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(482, 305);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(52, 273);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(505, 18);
            this.progressBar1.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "选项:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(569, 100);
            this.panel1.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(323, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "将被选种的记录转换为（不选中的记录将不转换）:";
            // 
            // rbtnFirstUpper
            // 
            this.rbtnFirstUpper.AutoSize = true;
            this.rbtnFirstUpper.Location = new System.Drawing.Point(52, 207);
            this.rbtnFirstUpper.Name = "rbtnFirstUpper";
            this.rbtnFirstUpper.Size = new System.Drawing.Size(125, 16);
            this.rbtnFirstUpper.TabIndex = 11;
            this.rbtnFirstUpper.TabStop = true;
            this.rbtnFirstUpper.Text = "首字母大写(Pascal)";
            this.rbtnFirstUpper.UseVisualStyleBackColor = true;
            // 
            // rbtnFirstLower
            // 
            this.rbtnFirstLower.AutoSize = true;
            this.rbtnFirstLower.Location = new System.Drawing.Point(52, 234);
            this.rbtnFirstLower.Name = "rbtnFirstLower";
            this.rbtnFirstLower.Size = new System.Drawing.Size(125, 16);
            this.rbtnFirstLower.TabIndex = 12;
            this.rbtnFirstLower.TabStop = true;
            this.rbtnFirstLower.Text = "首字母小写(小驼峰)";
            this.rbtnFirstLower.UseVisualStyleBackColor = true;
            // 
            // chbSeparateWithSpace
            // 
            this.chbSeparateWithSpace.AutoSize = true;
            this.chbSeparateWithSpace.Location = new System.Drawing.Point(280, 127);
            this.chbSeparateWithSpace.Name = "chbSeparateWithSpace";
            this.chbSeparateWithSpace.Size = new System.Drawing.Size(84, 16);
            this.chbSeparateWithSpace.TabIndex = 5;
            this.chbSeparateWithSpace.Text = "名词间加空格";
            this.chbSeparateWithSpace.UseVisualStyleBackColor = true;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 340);
            this.Controls.Add(this.rbtnFirstLower);
            this.Controls.Add(this.rbtnFirstUpper);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chbSeparateWithSpace);
            this.Controls.Add(this.rbtnCamelStyle);
            this.Controls.Add(this.rbtnAllLower);
            this.Controls.Add(this.rbtnAllUpper);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "转成拼音";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton rbtnAllUpper;
        private System.Windows.Forms.RadioButton rbtnAllLower;
        private System.Windows.Forms.RadioButton rbtnCamelStyle;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbtnFirstUpper;
        private System.Windows.Forms.RadioButton rbtnFirstLower;
        private System.Windows.Forms.CheckBox chbSeparateWithSpace;
        private System.ComponentModel.IContainer components = null;

    }
}

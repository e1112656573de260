using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using Spirit.Common;
namespace Spirit.Edit.Extentions
{
    /// <summary>
    /// 批量替换文件扩展名
    /// </summary>
    public class FrmMain : Form
    {
        #region Members
        private DataTable _dataTable;
        private DataTable newDataTable;
        /// <summary>
        /// 获取或设置新的DataTable数据
        /// </summary>
        public DataTable NewDataTable
        {
            get { return newDataTable; }
            set { newDataTable = value; }
        }
        #endregion
        #region 构造方法
        public FrmMain(DataTable dataTable)
        {
            InitializeComponent();
            _dataTable = dataTable;
        }
        /// <summary>
        /// 格式化文件扩展名
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static string formatExtension(string text)
        {
            string s = text.Trim();
            if (String.IsNullOrEmpty(s)) { return ""; }
            if (!s.StartsWith("."))
            {
                return "." + s;
            }
            else
            {
                return s;
            }
        }
        #endregion
        #region Form events
        private void FrmExtention_Load(object sender, EventArgs e)
        {
            initialize();
            setControlsState();
        }
        #endregion
        #region Methods
        /// <summary>
        /// 初始化
        /// </summary>
        private void initialize()
        {
            var config = getConfigInfo();
            this.rbtnAll.Checked = false;
            this.rbtnOne.Checked = false;
            this.rbtnAll.Checked = config.IsAll;
            this.rbtnOne.Checked = !config.IsAll;
            this.txtNewAllExt.Text = config.AllNewExt;
            this.txtOldExt.Text = config.OldExt;
            this.txtNewExt.Text = config.NewExt;
        }
        private static ConfigInfo getConfigInfo()
        {
            var strConfig = ConfigLord.GetConfig(new ConfigInfo().ToString());
            ConfigInfo m;
            try
            {
                if (strConfig == "")
                    m = new ConfigInfo();
                else
                    m = JsonConvert.DeserializeObject<ConfigInfo>(strConfig);
            }
            catch
            {
                m = new ConfigInfo();
            }
            return m;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 批量重命名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!this.setConfigInfo())
                return;
            NewDataTable = _dataTable.Clone();
            foreach (DataRow dr in _dataTable.Rows)
            {
                NewDataTable.ImportRow(dr);
            }
            var result = rename_process(NewDataTable);
            if (result)
                this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 设置配置信息
        /// </summary>
        /// <returns></returns>
        private bool setConfigInfo()
        {
            ConfigInfo config = new ConfigInfo();
            config.IsAll = rbtnAll.Checked;
            config.AllNewExt = txtNewAllExt.Text;
            config.NewExt = txtNewExt.Text;
            config.OldExt = txtOldExt.Text;
            string json = JsonConvert.SerializeObject(config);
            ConfigLord.SetConfig(config.ToString(), json);
            return true;
        }
        /// <summary>
        /// 重命名处理
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        private static bool rename_process(DataTable dataTable)
        {
            var config = getConfigInfo();
            if (config.IsAll)
            {
                foreach (DataRow dr in dataTable.Rows)
                {
                    string filePath = (string)dr[Utils.GetColumnName(dataTable)];
                    string itemNameWithoutExtension = Path.GetFileNameWithoutExtension(filePath);
                    string extension = formatExtension(config.AllNewExt);
                    dr[Utils.GetColumnName(dataTable)] = itemNameWithoutExtension + extension;
                }
            }
            else
            {
                foreach (DataRow dr in dataTable.Rows)
                {
                    string filePath = (string)dr[Utils.GetColumnName(dataTable)];

                    string itemNameWithoutExtension = Path.GetFileNameWithoutExtension(filePath);
                    var oldExtension = formatExtension(config.OldExt);
                    var newExtension = formatExtension(config.NewExt);
                    var itemExtension = Path.GetExtension(filePath);
                    if (itemExtension.ToLower() == oldExtension.ToLower())
                    {
                        dr[Utils.GetColumnName(dataTable)] = itemNameWithoutExtension + newExtension;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 设置界面控件状态，包括是否可用，是否可见等
        /// </summary>
        public void setControlsState()
        {
            if (rbtnAll.Checked)
            {
                txtNewAllExt.Enabled = true;
                txtOldExt.Enabled = false;
                txtNewExt.Enabled = false;

                txtNewAllExt.BackColor = Color.White;
                txtOldExt.BackColor = Color.LightGray;
                txtNewExt.BackColor = Color.LightGray;
            }
            else
            {
                txtNewAllExt.Enabled = false;
                txtOldExt.Enabled = true;
                txtNewExt.Enabled = true;

                txtNewAllExt.BackColor = Color.LightGray;
                txtOldExt.BackColor = Color.White;
                txtNewExt.BackColor = Color.White;
            }
        }
        #endregion
        private void rbtnAll_CheckedChanged(object sender, EventArgs e)
        {
            this.setControlsState();
        }
        private void rbtnOne_CheckedChanged(object sender, EventArgs e)
        {
            this.setControlsState();
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private GroupBox groupBox1;
        private Label label2;
        private Button btnCancel;
        private Button btnOK;
        private FontDialog fontDialog1;
        public RadioButton rbtnAll;
        public RadioButton rbtnOne;
        public TextBox txtNewAllExt;
        public TextBox txtNewExt;
        public TextBox txtOldExt;
        private Label label3;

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
            this.panel1 = new Panel();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.groupBox1 = new GroupBox();
            this.rbtnAll = new RadioButton();
            this.rbtnOne = new RadioButton();
            this.txtNewAllExt = new TextBox();
            this.txtOldExt = new TextBox();
            this.txtNewExt = new TextBox();
            this.label2 = new Label();
            this.fontDialog1 = new FontDialog();
            this.label3 = new Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(10);
            this.panel1.Size = new Size(584, 206);
            this.panel1.TabIndex = 39;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(495, 157);
            this.btnCancel.Margin = new Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(412, 157);
            this.btnOK.Margin = new Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 28);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "执行";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.rbtnAll);
            this.groupBox1.Controls.Add(this.rbtnOne);
            this.groupBox1.Controls.Add(this.txtNewAllExt);
            this.groupBox1.Controls.Add(this.txtOldExt);
            this.groupBox1.Controls.Add(this.txtNewExt);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(564, 129);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.Location = new Point(30, 38);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new Size(193, 18);
            this.rbtnAll.TabIndex = 0;
            this.rbtnAll.TabStop = true;
            this.rbtnAll.Text = "所有文件扩展名统一修改为";
            this.rbtnAll.UseVisualStyleBackColor = true;
            this.rbtnAll.CheckedChanged += new EventHandler(this.rbtnAll_CheckedChanged);
            // 
            // rbtnOne
            // 
            this.rbtnOne.AutoSize = true;
            this.rbtnOne.Location = new Point(30, 80);
            this.rbtnOne.Name = "rbtnOne";
            this.rbtnOne.Size = new Size(81, 18);
            this.rbtnOne.TabIndex = 2;
            this.rbtnOne.TabStop = true;
            this.rbtnOne.Text = "扩展名由";
            this.rbtnOne.UseVisualStyleBackColor = true;
            this.rbtnOne.CheckedChanged += new EventHandler(this.rbtnOne_CheckedChanged);
            // 
            // txtNewAllExt
            // 
            this.txtNewAllExt.Location = new Point(226, 36);
            this.txtNewAllExt.Name = "txtNewAllExt";
            this.txtNewAllExt.Size = new Size(168, 23);
            this.txtNewAllExt.TabIndex = 1;
            // 
            // txtOldExt
            // 
            this.txtOldExt.Location = new Point(114, 77);
            this.txtOldExt.Name = "txtOldExt";
            this.txtOldExt.Size = new Size(168, 23);
            this.txtOldExt.TabIndex = 3;
            // 
            // txtNewExt
            // 
            this.txtNewExt.Location = new Point(339, 77);
            this.txtNewExt.Name = "txtNewExt";
            this.txtNewExt.Size = new Size(168, 23);
            this.txtNewExt.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(287, 82);
            this.label2.Name = "label2";
            this.label2.Size = new Size(49, 14);
            this.label2.TabIndex = 18;
            this.label2.Text = "修改为";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 9F);
            this.label3.ForeColor = Color.Gray;
            this.label3.Location = new Point(397, 42);
            this.label3.Name = "label3";
            this.label3.Size = new Size(107, 12);
            this.label3.TabIndex = 19;
            this.label3.Text = "如：.txt 或 txt";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(584, 206);
            this.Controls.Add(this.panel1);
            this.Font = new Font("宋体", 10F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExtention";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "批量修改扩展名";
            this.Load += new EventHandler(this.FrmExtention_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

/*
 * Shows a dialog for choosing whether full paths are used, and keeps that choice between runs. On
 * load it wires the buttons and sets the checkbox from JSON stored through ConfigLord. OK saves
 * the checkbox back as JSON, copies it to WithFullPath for the caller and closes with
 * DialogResult.OK. Cancel closes without saving.
 */
using Newtonsoft.Json;
using Spirit.Common;
using System;
using System.Windows.Forms;

namespace Spirit.Tool.TxtRename.BAT
{
    public partial class FrmMain : Form
    {
        public bool WithFullPath { get; private set; }
        public FrmMain()
        {
            InitializeComponent();
            // These lines replace the example texts set by InitializeComponent.
            labelFileWithFullPath.Text = "例如：\"D:\\我的文档\\我的图片\\父级目录\\学生信息.txt\"";
            labelFileWithoutFullPath.Text = "例如：\"学生信息.txt\"";
            labelFolderWithFullPath.Text = "例如：\"D:\\我的文档\\我的图片\\父级目录\\子级目录\\\"";
            labelFolderWithoutFullPath.Text = "例如：\"子级目录\"";
        }
        private void FrmMain_Load(object sender, EventArgs e)
        {
            this.AcceptButton = btnNext;
            this.CancelButton = btnCancel;
            // The click handlers are attached here, not in the designer, so they exist only after
            // Load has run.
            btnNext.Click += new EventHandler(BtnNext_Click);
            btnCancel.Click += new EventHandler(BtnCancel_Click);
            this.initialize();
        }
        private void initialize()
        {
            ConfigInfo ci = getConfigInfo();
            this.chbWithFullPath.Checked = ci.WithFullPath;
        }
        private static ConfigInfo getConfigInfo()
        {
            // ConfigInfo does not override ToString, so the key is its full type name,
            // "Spirit.Tool.TxtRename.BAT.ConfigInfo". setConfigInfo uses the same key.
            string json = ConfigLord.GetConfig(new ConfigInfo().ToString());
            ConfigInfo ci;
            try
            {
                // No stored value, or JSON that fails to parse, falls back to the default,
                // WithFullPath = true.
                if (json == "") ci = new ConfigInfo();
                else ci = JsonConvert.DeserializeObject<ConfigInfo>(json);
            }
            catch (Exception)
            {
                ci = new ConfigInfo();
            }
            return ci;
        }
        private bool setConfigInfo()
        {
            ConfigInfo configInfo = new ConfigInfo();
            configInfo.WithFullPath = chbWithFullPath.Checked;
            string json = JsonConvert.SerializeObject(configInfo);
            ConfigLord.SetConfig(configInfo.ToString(), json);
            return true;
        }
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        private void BtnNext_Click(object sender, EventArgs e)
        {
            if (!this.setConfigInfo()) return;
            // WithFullPath is set only on OK, so after Cancel it keeps its default of false.
            this.WithFullPath = this.chbWithFullPath.Checked;
            this.DialogResult = DialogResult.OK;
        }
    }
}

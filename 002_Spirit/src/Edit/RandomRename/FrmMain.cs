/*
 * Lets the user set up random renaming for the rows of a DataTable whose "Path" column holds file
 * paths, then writes the proposed new names into a copy of that table. On load the saved
 * ConfigInfo is read from ConfigLord as JSON and copied into the controls. btnOK_Click checks the
 * input, saves a new ConfigInfo, and only then calls random_work, which reads those settings back
 * from the store. random_work builds each name with RandomNameLord and getNewName, and retries
 * when a name collides. The copy is left in NewDataTable with DialogResult set to OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Spirit.Common;
using Newtonsoft.Json;

namespace Spirit.Edit.RandomRename
{
    /// <summary>
    /// FrmMain 的摘要说明。
    /// </summary>
    public class FrmMain : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chbChinese;
        private System.Windows.Forms.CheckBox chbUpperCase;
        private System.Windows.Forms.CheckBox chbLowerCase;
        private System.Windows.Forms.CheckBox chbNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDefined;
        private System.Windows.Forms.CheckBox chbCustom;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.RadioButton rRandom;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtPattern;
        public System.Windows.Forms.RadioButton rPattern;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtRandomAndNewName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtNewNameAndRandom;
        public System.Windows.Forms.RadioButton rRandomAndNewName;
        public System.Windows.Forms.RadioButton rOldNameAndRandom;
        public System.Windows.Forms.RadioButton rRandomAndOldName;
        public System.Windows.Forms.RadioButton rNewNameAndRandom;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Output of the dialog: a copy of the input table with new names and per-row messages, set
        /// only once random_work runs; callers read it after DialogResult becomes OK.
        /// </summary>
        public DataTable NewDataTable;

        /// <summary>
        /// Input table from the constructor; random_work copies its rows into NewDataTable and
        /// never writes to its rows.
        /// </summary>
        private DataTable _dataTbale;

        /// <summary>
        /// Stores the table only; the controls are filled later by FrmMain_Load, not here.
        /// </summary>
        public FrmMain(DataTable dataTable)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            _dataTbale = dataTable;
        }


        /// <summary>
        /// Loads the saved settings, falling back to a fresh ConfigInfo when nothing is stored or
        /// the JSON cannot be deserialized.
        /// </summary>
        private ConfigInfo getConfigInfo()
        {
            // The storage key is the string form of a ConfigInfo instance, the same key
            // setConfigInfo writes under.
            string configStr = ConfigLord.GetConfig(new ConfigInfo().ToString());
            ConfigInfo configInfo;
            try
            {
                if (configStr == "")
                {
                    configInfo = new ConfigInfo();
                }
                else
                {
                    configInfo = JsonConvert.DeserializeObject<ConfigInfo>(configStr);
                }
            }
            catch
            {
                // Unreadable or mismatched JSON is dropped rather than shown, so the form opens
                // with ConfigInfo's defaults.
                configInfo = new ConfigInfo();
            }
            return configInfo;
        }

        /// <summary>
        /// Writes the settings as JSON under the same key getConfigInfo reads; random_work depends
        /// on this having run first.
        /// </summary>
        private void setConfigInfo(ConfigInfo configInfo)
        {
            string configStr = JsonConvert.SerializeObject(configInfo);
            ConfigLord.SetConfig(configInfo.ToString(), configStr);
        }


        /// <summary>
        /// Pushes the saved settings into the controls, the reverse of what btnOK_Click collects.
        /// </summary>
        private void initConfig(ConfigInfo configInfo)
        {
            chbUpperCase.Checked = configInfo.UpperCase;
            chbLowerCase.Checked = configInfo.LowerCase;
            chbNumber.Checked = configInfo.Number;
            chbChinese.Checked = configInfo.Chinese;

            chbCustom.Checked = configInfo.Custom;
            txtDefined.Text = configInfo.Defined;
            txtDefined.Enabled = configInfo.Custom;

            // Rebuilds the count text in the form btnOK_Click parses: a single value is saved as
            // Minimun 0 and Maximum N, so it shows as "N", while 10 and 20 show as "10-20".
            if (configInfo.Maximum == configInfo.Minimun)
            {
                txtCount.Text = configInfo.Maximum.ToString();
            }
            else
            {
                if (configInfo.Minimun == 0)
                {
                    txtCount.Text = configInfo.Maximum.ToString();
                }
                else
                {
                    txtCount.Text = configInfo.Minimun.ToString() + "-" + configInfo.Maximum.ToString();
                }
            }

            // A style value not listed leaves every radio button as the designer set it.
            switch (configInfo.NameStyle)
            {
                case RandomStyle.Random:
                    rRandom.Checked = true;
                    break;
                case RandomStyle.NewNameAndRandom:
                    rNewNameAndRandom.Checked = true;
                    break;
                case RandomStyle.RandomAndNewName:
                    rRandomAndNewName.Checked = true;
                    break;
                case RandomStyle.OldNameAndRandom:
                    rOldNameAndRandom.Checked = true;
                    break;
                case RandomStyle.RandomAndOldName:
                    rRandomAndOldName.Checked = true;
                    break;
                case RandomStyle.Pattern:
                    rPattern.Checked = true;
                    break;
                default:
                    break;
            }

            // The three texts saved by btnOK_Click come back; before anything was saved they are
            // empty, and the boxes keep the designer's texts.
            if (configInfo.NewNameAndRandom != "") txtNewNameAndRandom.Text = configInfo.NewNameAndRandom;
            if (configInfo.RandomAndNewName != "") txtRandomAndNewName.Text = configInfo.RandomAndNewName;
            if (configInfo.Pattern != "") txtPattern.Text = configInfo.Pattern;

            // Set directly because the CheckedChanged handler may not fire if the checked button
            // did not change.
            txtNewNameAndRandom.Enabled = rNewNameAndRandom.Checked;
            txtRandomAndNewName.Enabled = rRandomAndNewName.Checked;
            txtPattern.Enabled = rPattern.Checked;
        }

        /// <summary>
        /// Checks the count and character choices, saves them, then renames; any failed check shows
        /// a warning and returns with the dialog still open and nothing saved.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            string sTips = "请输入数值格式，可以固定的某一值（如10），也可以一个范围（如10-20）！";
            string sCount = txtCount.Text.Trim();
            if (sCount == "")
            {
                MessageBox.Show("请输入生成名称的字符数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Empty pieces are dropped, so "-5" and "5-" both give one piece and count as the
            // fixed value 5, while "1-2-3" gives three pieces and is refused.
            string[] arr = sCount.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
            int minimun = 0;
            int maximum = 0;
            // One piece is a fixed length: Minimun stays 0 and Maximum must be 1 to 250.
            if (arr.Length == 1)
            {
                // A piece that fails int.TryParse, or is 0, negative or above 250, is refused.
                if (!(int.TryParse(arr[0], out maximum) && maximum > 0) || maximum > 250)
                {
                    MessageBox.Show(sTips, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCount.SelectAll();
                    txtCount.Focus();
                    return;
                }

            }
            else if (arr.Length == 2)
            {
                // Two pieces form a range; each end must lie in 1..250 and the first must be
                // strictly smaller, so "10-10" and "20-10" are refused.
                if (!(int.TryParse(arr[0], out minimun) && minimun > 0)|| minimun > 250)
                {
                    MessageBox.Show(sTips, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCount.SelectAll();
                    txtCount.Focus();
                    return;
                }
                if (!(int.TryParse(arr[1], out maximum) && maximum > 0) || maximum > 250)
                {
                    MessageBox.Show(sTips, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCount.SelectAll();
                    txtCount.Focus();
                    return;
                }
                if (!(minimun < maximum))
                {
                    MessageBox.Show("设置的随机数值范围有误，最小值应该小于最大值，请重新设置！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCount.SelectAll();
                    txtCount.Focus();
                    return;
                }
            }
            else
            {
                MessageBox.Show(sTips, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            // The range check has passed; the remaining settings are copied from the controls
            // before the character-set checks run.
            ConfigInfo configInfo = new ConfigInfo();
            configInfo.Minimun = minimun;
            configInfo.Maximum = maximum;
            configInfo.UpperCase = chbUpperCase.Checked;
            configInfo.LowerCase = chbLowerCase.Checked;
            configInfo.Chinese = chbChinese.Checked;
            configInfo.Number = chbNumber.Checked;
            configInfo.Custom = chbCustom.Checked;
            configInfo.Defined = txtDefined.Text.Trim();
            // If no style button is checked, NameStyle keeps ConfigInfo's default value.
            if (rRandom.Checked)
            {
                configInfo.NameStyle = RandomStyle.Random;
            }
            else if(rNewNameAndRandom.Checked)
            {
                configInfo.NameStyle = RandomStyle.NewNameAndRandom;
            }
            else if (rRandomAndNewName.Checked)
            {
                configInfo.NameStyle = RandomStyle.RandomAndNewName;
            }
            else if (rOldNameAndRandom.Checked)
            {
                configInfo.NameStyle = RandomStyle.OldNameAndRandom;
            }
            else if (rRandomAndOldName.Checked)
            {
                configInfo.NameStyle = RandomStyle.RandomAndOldName;
            }
            else if (rPattern.Checked)
            {
                configInfo.NameStyle = RandomStyle.Pattern;
            }
            // All three texts are kept whichever style is chosen, so switching styles later does
            // not lose them.
            configInfo.NewNameAndRandom = txtNewNameAndRandom.Text;
            configInfo.RandomAndNewName = txtRandomAndNewName.Text;
            configInfo.Pattern = txtPattern.Text;

            // Custom characters must be non-empty and pass Utils.IsValidFileName, because they can
            // end up in file names.
            if (configInfo.Custom)
            {
                if (configInfo.Defined == "")
                {
                    MessageBox.Show("请输入自定义字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (!Utils.IsValidFileName(configInfo.Defined))
                {
                    MessageBox.Show("自定义字符有错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // At least one character source must be on, or RandomNameLord has nothing to draw
            // from.
            if (!configInfo.UpperCase && !configInfo.LowerCase && !configInfo.Chinese
                 && !configInfo.Number && !configInfo.Custom)
            {
                MessageBox.Show("请选择至少一种字符用于生成文件名！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Saving must come first: random_work reads the settings back through
                // getConfigInfo, not from this object.
                setConfigInfo(configInfo);

                random_work();
            }
        }

        /// <summary>
        /// Builds a new name for every row, keeping each one unique against all original paths and
        /// all names already given out.
        /// </summary>
        private void random_work()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Clone copies only the schema, and ImportRow copies each row, so edits below
                // never touch the caller's table.
                NewDataTable = _dataTbale.Clone();
                foreach (DataRow dr2 in _dataTbale.Rows)
                {
                    NewDataTable.ImportRow(dr2);
                }

                // Seeds the collision set with every original path, trimmed and lowercased, so a
                // new name cannot equal any file already listed, compared without regard to case.
                List<string> newFiles = new List<string>();
                foreach (DataRow dr in NewDataTable.Rows)
                {
                    string sPath = (string)dr["Path"];
                    newFiles.Add(sPath.Trim().ToLower());
                }

                // These are the settings just saved by btnOK_Click, reread from the store.
                ConfigInfo configInfo = getConfigInfo();
                int minimun = configInfo.Minimun;
                int maximum = configInfo.Maximum;
                bool lowerCase = configInfo.LowerCase;
                bool upperCase = configInfo.UpperCase;
                bool chinese = configInfo.Chinese;
                bool number = configInfo.Number;
                bool custom = configInfo.Custom;
                string defined = configInfo.Defined;

                int newCount = 0;
                // The column that receives the new file name comes from Utils.GetColumnName.
                string fileTip = Utils.GetColumnName(NewDataTable);
                foreach (DataRow dr in NewDataTable.Rows)
                {
                    // The path is lowercased here, so the old name and the extension used below
                    // are lowercase as well.
                    string filePath = ((string)dr["Path"]).ToLower();
                    string ext = Path.GetExtension(filePath);
                    string fileName = Path.GetFileNameWithoutExtension(filePath);
                    // The extension is added after the style is applied: "photo.jpg" with style
                    // OldNameAndRandom and random "ab3" gives "photoab3.jpg" in the same folder.
                    string randomName = RandomNameLord.Random(minimun, maximum, lowerCase, upperCase, number, chinese, custom, defined);
                    string newFileName = getNewName(configInfo, fileName, randomName) + ext;
                    string newFilePath = (Path.Combine(Path.GetDirectoryName(filePath), newFileName)).ToLower();
                    int count = 0;
                    // A candidate that matches an original path or an earlier new name is replaced
                    // by a fresh random name.
                    while (newFiles.Contains(newFilePath) )
                    {
                        randomName = RandomNameLord.Random(minimun, maximum, lowerCase, upperCase, number, chinese, custom, defined);
                        newFileName = getNewName(configInfo, fileName, randomName) + ext;
                        newFilePath = (Path.Combine(Path.GetDirectoryName(filePath), newFileName)).ToLower();
                        count++;
                        // After 10000 regenerations the row is given up, even if the last
                        // candidate happened to be free.
                        if (count == 10000)
                        {
                            break;
                        }
                    }

                    // Only accepted names join the collision set; a row that was given up keeps
                    // its old name and gets an error message instead.
                    if (count != 10000)
                    {
                        newCount++;
                        newFiles.Add(newFilePath);
                        dr[fileTip] = newFileName;
                        dr["Message"] = "";
                    }
                    else
                    {
                        dr["Message"] = "重试次数过多，操作被取消！";
                    }

                }

                // Warns when any row was given up; the table is still returned.
                if (newCount != NewDataTable.Rows.Count)
                {
                    MessageBox.Show("由于部分文件被取消，新文件名存在重复的文件名", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Setting DialogResult closes the form when it is shown modally; when an exception
                // is caught this is skipped and the form stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Restores the cursor on success and on failure alike.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The custom-characters box is editable only while its checkbox is checked; the checkbox
        /// decides whether Defined is checked in btnOK_Click.
        /// </summary>
        private void chbCustom_CheckedChanged(object sender, EventArgs e)
        {
            txtDefined.Enabled = chbCustom.Checked;
        }

        /// <summary>
        /// Wired to all six style buttons; only the text box that belongs to the checked style is
        /// enabled.
        /// </summary>
        private void NameStyle_CheckedChanged(object sender, EventArgs e)
        {
            txtNewNameAndRandom.Enabled = rNewNameAndRandom.Checked;
            txtRandomAndNewName.Enabled = rRandomAndNewName.Checked;
            txtPattern.Enabled = rPattern.Checked;

        }


        /// <summary>
        /// Combines the old base name, the random part and the saved extra text according to
        /// NameStyle; the result has no extension.
        /// </summary>
        private static string getNewName(ConfigInfo configInfo, string oldName, string randomName)
        {
            string str = "";
            switch (configInfo.NameStyle)
            {
                case RandomStyle.Random:
                    str = randomName;
                    break;
                case RandomStyle.NewNameAndRandom:
                    str =  configInfo.NewNameAndRandom + randomName;
                    break;
                case RandomStyle.RandomAndNewName:
                    str =  randomName + configInfo.RandomAndNewName;
                    break;
                case RandomStyle.OldNameAndRandom:
                    str =  oldName + randomName;
                    break;
                case RandomStyle.RandomAndOldName:
                    str =  randomName + oldName;
                    break;
                case RandomStyle.Pattern:
                    // Every placeholder is replaced literally: pattern "{原文件名}_{随机数}" with old
                    // name "photo" and random "ab3" gives "photo_ab3", and a pattern without
                    // placeholders gives the same name for every file.
                    str = configInfo.Pattern.Replace("{原文件名}", oldName).Replace("{随机数}", randomName);
                    break;
                // An unknown style yields an empty name, so the new file name is only the
                // extension.
                default:
                    break;
            }
            return str;
        }


        /// <summary>
        /// Loads the saved settings into the controls once the designer has created them.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            ConfigInfo configInfo = getConfigInfo();
            initConfig(configInfo);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is set only when the designer adds container-owned components, so it can
            // be null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.rRandom = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPattern = new System.Windows.Forms.TextBox();
            this.rPattern = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRandomAndNewName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNewNameAndRandom = new System.Windows.Forms.TextBox();
            this.rRandomAndNewName = new System.Windows.Forms.RadioButton();
            this.rOldNameAndRandom = new System.Windows.Forms.RadioButton();
            this.rRandomAndOldName = new System.Windows.Forms.RadioButton();
            this.rNewNameAndRandom = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDefined = new System.Windows.Forms.TextBox();
            this.chbCustom = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCount = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chbUpperCase = new System.Windows.Forms.CheckBox();
            this.chbLowerCase = new System.Windows.Forms.CheckBox();
            this.chbNumber = new System.Windows.Forms.CheckBox();
            this.chbChinese = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(12, 15, 12, 11);
            this.panel1.Size = new System.Drawing.Size(584, 567);
            this.panel1.TabIndex = 40;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.rRandom);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtPattern);
            this.groupBox2.Controls.Add(this.rPattern);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtRandomAndNewName);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtNewNameAndRandom);
            this.groupBox2.Controls.Add(this.rRandomAndNewName);
            this.groupBox2.Controls.Add(this.rOldNameAndRandom);
            this.groupBox2.Controls.Add(this.rRandomAndOldName);
            this.groupBox2.Controls.Add(this.rNewNameAndRandom);
            this.groupBox2.Location = new System.Drawing.Point(12, 266);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(557, 254);
            this.groupBox2.TabIndex = 48;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "随机文件名";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(100, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 27;
            this.label8.Text = "随机数称";
            // 
            // rRandom
            // 
            this.rRandom.AutoSize = true;
            this.rRandom.Location = new System.Drawing.Point(24, 28);
            this.rRandom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rRandom.Name = "rRandom";
            this.rRandom.Size = new System.Drawing.Size(53, 18);
            this.rRandom.TabIndex = 26;
            this.rRandom.TabStop = true;
            this.rRandom.Text = "样式1";
            this.rRandom.UseVisualStyleBackColor = true;
            this.rRandom.CheckedChanged += new System.EventHandler(this.NameStyle_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Gray;
            this.label9.Location = new System.Drawing.Point(101, 226);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(231, 14);
            this.label9.TabIndex = 25;
            this.label9.Text = "{原文件名} 代表原来文件名（不包括扩展名）";
            // 
            // txtPattern
            // 
            this.txtPattern.Location = new System.Drawing.Point(100, 198);
            this.txtPattern.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPattern.Name = "txtPattern";
            this.txtPattern.Size = new System.Drawing.Size(325, 23);
            this.txtPattern.TabIndex = 22;
            this.txtPattern.Text = "{原文件名}_{随机数}";
            // 
            // rPattern
            // 
            this.rPattern.AutoSize = true;
            this.rPattern.Location = new System.Drawing.Point(24, 198);
            this.rPattern.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rPattern.Name = "rPattern";
            this.rPattern.Size = new System.Drawing.Size(67, 18);
            this.rPattern.TabIndex = 20;
            this.rPattern.TabStop = true;
            this.rPattern.Text = "自定义";
            this.rPattern.UseVisualStyleBackColor = true;
            this.rPattern.CheckedChanged += new System.EventHandler(this.NameStyle_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(100, 166);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 14);
            this.label4.TabIndex = 24;
            this.label4.Text = "{随机数} 代表随机文件名";
            // 
            // txtRandomAndNewName
            // 
            this.txtRandomAndNewName.Location = new System.Drawing.Point(179, 94);
            this.txtRandomAndNewName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRandomAndNewName.Name = "txtRandomAndNewName";
            this.txtRandomAndNewName.Size = new System.Drawing.Size(247, 23);
            this.txtRandomAndNewName.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(100, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 23;
            this.label5.Text = "随机数..文件名";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(100, 132);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 14);
            this.label6.TabIndex = 21;
            this.label6.Text = "{随机数} 代表随机文件名";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(349, 63);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 14);
            this.label7.TabIndex = 18;
            this.label7.Text = "文件名..随数";
            // 
            // txtNewNameAndRandom
            // 
            this.txtNewNameAndRandom.Location = new System.Drawing.Point(100, 59);
            this.txtNewNameAndRandom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNewNameAndRandom.Name = "txtNewNameAndRandom";
            this.txtNewNameAndRandom.Size = new System.Drawing.Size(247, 23);
            this.txtNewNameAndRandom.TabIndex = 14;
            // 
            // rRandomAndNewName
            // 
            this.rRandomAndNewName.AutoSize = true;
            this.rRandomAndNewName.Location = new System.Drawing.Point(24, 96);
            this.rRandomAndNewName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rRandomAndNewName.Name = "rRandomAndNewName";
            this.rRandomAndNewName.Size = new System.Drawing.Size(67, 18);
            this.rRandomAndNewName.TabIndex = 15;
            this.rRandomAndNewName.TabStop = true;
            this.rRandomAndNewName.Text = "样式3";
            this.rRandomAndNewName.UseVisualStyleBackColor = true;
            this.rRandomAndNewName.CheckedChanged += new System.EventHandler(this.NameStyle_CheckedChanged);
            // 
            // rOldNameAndRandom
            // 
            this.rOldNameAndRandom.AutoSize = true;
            this.rOldNameAndRandom.Location = new System.Drawing.Point(24, 130);
            this.rOldNameAndRandom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rOldNameAndRandom.Name = "rOldNameAndRandom";
            this.rOldNameAndRandom.Size = new System.Drawing.Size(67, 18);
            this.rOldNameAndRandom.TabIndex = 17;
            this.rOldNameAndRandom.TabStop = true;
            this.rOldNameAndRandom.Text = "样式4";
            this.rOldNameAndRandom.UseVisualStyleBackColor = true;
            this.rOldNameAndRandom.CheckedChanged += new System.EventHandler(this.NameStyle_CheckedChanged);
            // 
            // rRandomAndOldName
            // 
            this.rRandomAndOldName.AutoSize = true;
            this.rRandomAndOldName.Location = new System.Drawing.Point(24, 164);
            this.rRandomAndOldName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rRandomAndOldName.Name = "rRandomAndOldName";
            this.rRandomAndOldName.Size = new System.Drawing.Size(67, 18);
            this.rRandomAndOldName.TabIndex = 19;
            this.rRandomAndOldName.TabStop = true;
            this.rRandomAndOldName.Text = "样式5";
            this.rRandomAndOldName.UseVisualStyleBackColor = true;
            this.rRandomAndOldName.CheckedChanged += new System.EventHandler(this.NameStyle_CheckedChanged);
            // 
            // rNewNameAndRandom
            // 
            this.rNewNameAndRandom.AutoSize = true;
            this.rNewNameAndRandom.Location = new System.Drawing.Point(24, 62);
            this.rNewNameAndRandom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rNewNameAndRandom.Name = "rNewNameAndRandom";
            this.rNewNameAndRandom.Size = new System.Drawing.Size(67, 18);
            this.rNewNameAndRandom.TabIndex = 13;
            this.rNewNameAndRandom.TabStop = true;
            this.rNewNameAndRandom.Text = "样式2";
            this.rNewNameAndRandom.UseVisualStyleBackColor = true;
            this.rNewNameAndRandom.CheckedChanged += new System.EventHandler(this.NameStyle_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(492, 527);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(407, 527);
            this.btnOK.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDefined);
            this.groupBox1.Controls.Add(this.chbCustom);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtCount);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.chbUpperCase);
            this.groupBox1.Controls.Add(this.chbLowerCase);
            this.groupBox1.Controls.Add(this.chbNumber);
            this.groupBox1.Controls.Add(this.chbChinese);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(12, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(560, 236);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // txtDefined
            // 
            this.txtDefined.Location = new System.Drawing.Point(271, 186);
            this.txtDefined.Name = "txtDefined";
            this.txtDefined.Size = new System.Drawing.Size(270, 23);
            this.txtDefined.TabIndex = 9;
            // 
            // chbCustom
            // 
            this.chbCustom.AutoSize = true;
            this.chbCustom.Checked = true;
            this.chbCustom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCustom.Location = new System.Drawing.Point(172, 189);
            this.chbCustom.Name = "chbCustom";
            this.chbCustom.Size = new System.Drawing.Size(96, 18);
            this.chbCustom.TabIndex = 8;
            this.chbCustom.Text = "自定义字符";
            this.chbCustom.UseVisualStyleBackColor = true;
            this.chbCustom.CheckedChanged += new System.EventHandler(this.chbCustom_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(293, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "例如：10-30，或者35~固定值";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(52, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "可供生成名称的字符";
            // 
            // txtCount
            // 
            this.txtCount.Location = new System.Drawing.Point(172, 33);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(118, 23);
            this.txtCount.TabIndex = 0;
            this.txtCount.Text = "10";
            this.txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "每个文件生成名称字符数";
            // 
            // chbUpperCase
            // 
            this.chbUpperCase.AutoSize = true;
            this.chbUpperCase.Checked = true;
            this.chbUpperCase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbUpperCase.Location = new System.Drawing.Point(172, 108);
            this.chbUpperCase.Name = "chbUpperCase";
            this.chbUpperCase.Size = new System.Drawing.Size(117, 18);
            this.chbUpperCase.TabIndex = 2;
            this.chbUpperCase.Text = "大写英文字母";
            this.chbUpperCase.UseVisualStyleBackColor = true;
            // 
            // chbLowerCase
            // 
            this.chbLowerCase.AutoSize = true;
            this.chbLowerCase.Checked = true;
            this.chbLowerCase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbLowerCase.Location = new System.Drawing.Point(172, 81);
            this.chbLowerCase.Name = "chbLowerCase";
            this.chbLowerCase.Size = new System.Drawing.Size(117, 18);
            this.chbLowerCase.TabIndex = 1;
            this.chbLowerCase.Text = "小写英文字母";
            this.chbLowerCase.UseVisualStyleBackColor = true;
            // 
            // chbNumber
            // 
            this.chbNumber.AutoSize = true;
            this.chbNumber.Checked = true;
            this.chbNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbNumber.Location = new System.Drawing.Point(172, 135);
            this.chbNumber.Name = "chbNumber";
            this.chbNumber.Size = new System.Drawing.Size(89, 18);
            this.chbNumber.TabIndex = 4;
            this.chbNumber.Text = "阿拉伯数字";
            this.chbNumber.UseVisualStyleBackColor = true;
            // 
            // chbChinese
            // 
            this.chbChinese.AutoSize = true;
            this.chbChinese.Checked = true;
            this.chbChinese.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbChinese.Location = new System.Drawing.Point(172, 162);
            this.chbChinese.Name = "chbChinese";
            this.chbChinese.Size = new System.Drawing.Size(82, 18);
            this.chbChinese.TabIndex = 3;
            this.chbChinese.Text = "汉字(常用)";
            this.chbChinese.UseVisualStyleBackColor = true;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(584, 567);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "随机名称";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

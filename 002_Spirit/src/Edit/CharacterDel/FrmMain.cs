/*
 * Shows a dialog that deletes a run of characters from every name in a DataTable column, counting
 * from the front or, by reversing the name, from the back. On load, settings kept by ConfigLord
 * fill the controls. OK validates and saves them, copies the table, and lets rename_process
 * re-read the saved settings to edit the copy. So saving must come before renaming, and the caller
 * gets the copy through NewDataTable only when the dialog ends with OK.
 */
namespace Spirit.Edit.CharacterDel
{
	using Newtonsoft.Json;
	using Spirit.Common;
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;

	public class FrmMain : Form
	{
		/// <summary>
		/// The caller's table. It is only read, because all edits go to the copy.
		/// </summary>
		private DataTable _dataTable;
		private IContainer components = null;
		private Panel panel1;
		private GroupBox groupBox1;
		private Label label6;
		private Label label5;
		private Label label4;
		private Label label3;
		private Label label2;
		private Button btnCancel;
		private Button btnOK;
		public TextBox txtCountFront;
		public TextBox txtCountBack;
		public TextBox txtIndexBack;
		public TextBox txtIndexFront;
		public RadioButton rbtnBack;
		public RadioButton rbtnFront;

		public DataTable NewDataTable { get; set; }

		public FrmMain(DataTable dataTable)
		{
			this.components = null;
			this._dataTable = dataTable;
			this.InitializeComponent();
		}

		private void FrmDelete_Load(object sender, EventArgs e)
		{
			this.initialize();
		}

		/// <summary>
		/// A null index or count shows as an empty box. Setting the radio buttons raises
		/// CheckedChanged, which enables the matching pair of boxes.
		/// </summary>
		private void initialize()
		{
			ConfigInfo configInfo = getConfigInfo();
			this.rbtnFront.Checked = configInfo.IsFront;
			this.rbtnBack.Checked = !configInfo.IsFront;
			this.txtIndexFront.Text = (configInfo.IndexFront.HasValue ? configInfo.IndexFront.Value.ToString() : "");
			this.txtIndexBack.Text = (configInfo.IndexBack.HasValue ? configInfo.IndexBack.Value.ToString() : "");
			this.txtCountFront.Text = (configInfo.CountFront.HasValue ? configInfo.CountFront.Value.ToString() : "");
			this.txtCountBack.Text = (configInfo.CountBack.HasValue ? configInfo.CountBack.Value.ToString() : "");
		}

		/// <summary>
		/// Reads JSON stored under ConfigInfo's ToString text. An empty string and a
		/// deserialization error both fall back to a fresh ConfigInfo.
		/// </summary>
		private static ConfigInfo getConfigInfo()
		{
			string config = ConfigLord.GetConfig(new ConfigInfo().ToString());
			ConfigInfo configInfo;
			try
			{
				if (config == "")
				{
					configInfo = new ConfigInfo();
				}
				else
				{
					configInfo = JsonConvert.DeserializeObject<ConfigInfo>(config);
				}
			}
			catch
			{
				configInfo = new ConfigInfo();
			}
			return configInfo;
		}

		/// <summary>
		/// Checks only the pair for the chosen direction, each value from 0 to 100. On the first
		/// missing or out-of-range value it warns, selects that box and returns false without
		/// saving. The other pair is saved as typed, possibly null.
		/// </summary>
		private bool setConfigInfo()
		{
			ConfigInfo configInfo = new ConfigInfo();
			configInfo.IsFront = this.rbtnFront.Checked;
			configInfo.IndexFront = Utils.GetIntFromTextBox(this.txtIndexFront);
			configInfo.IndexBack = Utils.GetIntFromTextBox(this.txtIndexBack);
			configInfo.CountFront = Utils.GetIntFromTextBox(this.txtCountFront);
			configInfo.CountBack = Utils.GetIntFromTextBox(this.txtCountBack);
			string config;
			if (configInfo.IsFront)
			{
				if (!configInfo.IndexFront.HasValue || configInfo.IndexFront.Value < 0 || configInfo.IndexFront.Value > 100)
				{
                    MessageBox.Show("汉字个数必须为 0 ～ 100。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.txtIndexFront.Focus();
					this.txtIndexFront.SelectAll();
					return false;
				}
				if (!configInfo.CountFront.HasValue || configInfo.CountFront.Value < 0 || configInfo.CountFront.Value > 100)
				{
                    MessageBox.Show("汉字个数必须为 0 ～ 100。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.txtCountFront.Focus();
					this.txtCountFront.SelectAll();
					return false;
				}
			}
			else
			{
				if (!configInfo.IndexBack.HasValue || configInfo.IndexBack.Value < 0 || configInfo.IndexBack.Value > 100)
				{
                    MessageBox.Show("汉字个数必须为 0 ～ 100。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.txtIndexBack.Focus();
					this.txtIndexBack.SelectAll();
					return false;
				}
				if (!configInfo.CountBack.HasValue || configInfo.CountBack.Value < 0 || configInfo.CountBack.Value > 100)
				{
                    MessageBox.Show("汉字个数必须为 0 ～ 100。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.txtCountBack.Focus();
					this.txtCountBack.SelectAll();
					return false;
				}
			}
			config = JsonConvert.SerializeObject(configInfo);
			ConfigLord.SetConfig(configInfo.ToString(), config);
			return true;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (!this.setConfigInfo())
			{
				return;
			}
			// Clone copies only the schema, so the rows are imported one by one. The caller's
			// table stays unchanged.
			this.NewDataTable = this._dataTable.Clone();
			foreach (DataRow dataRow in this._dataTable.Rows)
			{
				this.NewDataTable.ImportRow(dataRow);
			}
			if (FrmMain.rename_process(this.NewDataTable))
			{
				base.DialogResult = DialogResult.OK;
			}
		}

		public void switchControlsState()
		{
			if (this.rbtnFront.Checked)
			{
				this.txtIndexFront.Enabled = true;
				this.txtCountFront.Enabled = true;
				this.txtIndexFront.BackColor = Color.White;
				this.txtCountFront.BackColor = Color.White;
				this.txtIndexBack.Enabled = false;
				this.txtCountBack.Enabled = false;
				this.txtIndexBack.BackColor = Color.LightGray;
				this.txtCountBack.BackColor = Color.LightGray;
				return;
			}
			this.txtIndexFront.Enabled = false;
			this.txtCountFront.Enabled = false;
			this.txtIndexFront.BackColor = Color.LightGray;
			this.txtCountFront.BackColor = Color.LightGray;
			this.txtIndexBack.Enabled = true;
			this.txtCountBack.Enabled = true;
			this.txtIndexBack.BackColor = Color.White;
			this.txtCountBack.BackColor = Color.White;
		}

		private void rbtnFront_CheckedChanged(object sender, EventArgs e)
		{
			this.switchControlsState();
		}

		private void rbtnBack_CheckedChanged(object sender, EventArgs e)
		{
			this.switchControlsState();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Removes count characters starting at the zero-based index from each name in the column
		/// chosen by Utils.GetColumnName. Any exception is shown and turned into false, which keeps
		/// the dialog open.
		/// </summary>
		private static bool rename_process(DataTable dataTable)
		{
			bool result;
			try
			{
				ConfigInfo configInfo = FrmMain.getConfigInfo();
				string columnName = Utils.GetColumnName(dataTable);
				foreach (DataRow dataRow in dataTable.Rows)
				{
					string name = (string)dataRow[columnName];
					string baseName = name;
					string extension = "";
					// In the file-name column the extension is set aside, so only the base name is
					// shortened.
					if (columnName == Utils.NewFileName)
					{
						baseName = Path.GetFileNameWithoutExtension(name);
						extension = Path.GetExtension(name);
					}
					int index = 0;
					int count = 0;
					if (configInfo.IsFront)
					{
						// setConfigInfo has just required a value for the chosen direction, so
						// .Value finds one here.
						index = configInfo.IndexFront.Value;
						count = configInfo.CountFront.Value;
					}
					else
					{
						// Reversal lets the same index logic count from the end. For example,
						// "123456789" with index 1 and count 3 becomes "987654321", then "954321",
						// which is reversed back to "123459".
						baseName = Utils.ReverseString(baseName);
						index = configInfo.IndexBack.Value;
						count = configInfo.CountBack.Value;
					}
					// An index past the end leaves the name unchanged. A run that overruns the end
					// cuts everything from the index on, so index 7 and count 5 turn "123456789"
					// into "1234567".
					if (index < baseName.Length)
					{
						if (index + count > baseName.Length)
						{
							baseName = baseName.Remove(index);
						}
						else
						{
							baseName = baseName.Remove(index, count);
						}
					}
					dataRow[columnName] = ((configInfo.IsFront ? baseName : Utils.ReverseString(baseName)) + extension);
				}
				result = true;
			}
			catch (Exception ex)
			{
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				result = false;
			}
			return result;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the controls and wires the Load, Click and CheckedChanged handlers. btnCancel
		/// is also the CancelButton, so Escape closes the dialog with DialogResult.Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.btnCancel = new Button();
			this.btnOK = new Button();
			this.groupBox1 = new GroupBox();
			this.rbtnBack = new RadioButton();
			this.rbtnFront = new RadioButton();
			this.txtCountFront = new TextBox();
			this.label6 = new Label();
			this.label5 = new Label();
			this.txtCountBack = new TextBox();
			this.label4 = new Label();
			this.label3 = new Label();
			this.txtIndexBack = new TextBox();
			this.label2 = new Label();
			this.txtIndexFront = new TextBox();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.panel1.Controls.Add(this.btnCancel);
			this.panel1.Controls.Add(this.btnOK);
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(10);
			this.panel1.Size = new Size(584, 286);
			this.panel1.TabIndex = 44;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(499, 244);
			this.btnCancel.Margin = new Padding(4);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 28);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += this.btnCancel_Click;
			this.btnOK.Location = new Point(416, 244);
			this.btnOK.Margin = new Padding(4);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 28);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "确定";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += this.btnOK_Click;
			this.groupBox1.Controls.Add(this.rbtnBack);
			this.groupBox1.Controls.Add(this.rbtnFront);
			this.groupBox1.Controls.Add(this.txtCountFront);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txtCountBack);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtIndexBack);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtIndexFront);
			this.groupBox1.Dock = DockStyle.Top;
			this.groupBox1.Location = new Point(10, 10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(564, 207);
			this.groupBox1.TabIndex = 57;
			this.groupBox1.TabStop = false;
			this.rbtnBack.AutoSize = true;
			this.rbtnBack.Location = new Point(43, 100);
			this.rbtnBack.Name = "rbtnBack";
			this.rbtnBack.Size = new Size(109, 18);
			this.rbtnBack.TabIndex = 3;
			this.rbtnBack.TabStop = true;
			this.rbtnBack.Text = "从后向前删除";
			this.rbtnBack.UseVisualStyleBackColor = true;
			this.rbtnBack.CheckedChanged += this.rbtnBack_CheckedChanged;
			this.rbtnFront.AutoSize = true;
			this.rbtnFront.Location = new Point(43, 56);
			this.rbtnFront.Name = "rbtnFront";
			this.rbtnFront.Size = new Size(109, 18);
			this.rbtnFront.TabIndex = 0;
			this.rbtnFront.TabStop = true;
			this.rbtnFront.Text = "从前向后删除";
			this.rbtnFront.UseVisualStyleBackColor = true;
			this.rbtnFront.CheckedChanged += this.rbtnFront_CheckedChanged;
			this.txtCountFront.Location = new Point(395, 54);
			this.txtCountFront.Margin = new Padding(4, 3, 4, 3);
			this.txtCountFront.Name = "txtCountFront";
			this.txtCountFront.Size = new Size(75, 23);
			this.txtCountFront.TabIndex = 2;
			this.txtCountFront.TextAlign = HorizontalAlignment.Center;
			this.label6.AutoSize = true;
			this.label6.Location = new Point(473, 60);
			this.label6.Name = "label6";
			this.label6.Size = new Size(49, 14);
			this.label6.TabIndex = 65;
			this.label6.Text = "个字符";
			this.label5.AutoSize = true;
			this.label5.ForeColor = Color.Gray;
			this.label5.Location = new Point(53, 154);
			this.label5.Name = "label5";
			this.label5.Size = new Size(469, 14);
			this.label5.TabIndex = 64;
			this.label5.Text = "例如，文件“123456789.jpg”，第 2 个字符是“2”，第 8 个字符是“8”。";
			this.txtCountBack.Location = new Point(395, 98);
			this.txtCountBack.Margin = new Padding(4, 3, 4, 3);
			this.txtCountBack.Name = "txtCountBack";
			this.txtCountBack.Size = new Size(75, 23);
			this.txtCountBack.TabIndex = 5;
			this.txtCountBack.TextAlign = HorizontalAlignment.Center;
			this.label4.AutoSize = true;
			this.label4.Location = new Point(473, 104);
			this.label4.Name = "label4";
			this.label4.Size = new Size(49, 14);
			this.label4.TabIndex = 62;
			this.label4.Text = "个字符";
			this.label3.AutoSize = true;
			this.label3.Location = new Point(232, 104);
			this.label3.Margin = new Padding(4, 0, 4, 0);
			this.label3.Name = "label3";
			this.label3.Size = new Size(161, 14);
			this.label3.TabIndex = 59;
			this.label3.Text = "删除，编号为从后向前的";
			this.txtIndexBack.Location = new Point(154, 98);
			this.txtIndexBack.Margin = new Padding(4, 3, 4, 3);
			this.txtIndexBack.Name = "txtIndexBack";
			this.txtIndexBack.Size = new Size(75, 23);
			this.txtIndexBack.TabIndex = 4;
			this.txtIndexBack.TextAlign = HorizontalAlignment.Center;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(232, 60);
			this.label2.Margin = new Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new Size(161, 14);
			this.label2.TabIndex = 57;
			this.label2.Text = "删除，编号为从前向后的";
			this.txtIndexFront.Location = new Point(154, 54);
			this.txtIndexFront.Margin = new Padding(4, 3, 4, 3);
			this.txtIndexFront.Name = "txtIndexFront";
			this.txtIndexFront.Size = new Size(75, 23);
			this.txtIndexFront.TabIndex = 1;
			this.txtIndexFront.TextAlign = HorizontalAlignment.Center;
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			base.ClientSize = new Size(584, 286);
			base.Controls.Add(this.panel1);
			this.Font = new Font("宋体", 10f);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Margin = new Padding(4, 3, 4, 3);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			this.Name = "FrmDelete";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "删除";
			base.Load += this.FrmDelete_Load;
			this.panel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}

/*
 * A dialog that deletes every character outside the chosen classes from the selected column of all
 * rows. The constructor copies the rows into NewDataTable, and all edits happen on that copy. Load
 * restores the saved options and wires the buttons. OK saves the options first, then reads them
 * back to build a negated regex character class and strip the rows. The dialog closes only when
 * both steps succeed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json;
using Spirit.Common;

namespace Spirit.Edit.QuickReserve
{
	public class FrmMain : Form
	{
		private IContainer components;

		private Button btnOK;

		private Button btnCancel;

		private CheckBox chbChinese;

		private CheckBox chbDigit;

		private CheckBox chbLetter;

		private CheckBox chbSpace;

		private CheckBox chbCustom;

		private TextBox txtExtra;

		private Label label1;

		public DataTable NewDataTable
		{
			get;
			private set;
		}

		public FrmMain(DataTable dataTable)
		{
			components = null;
			// This copy isolates the edits: the caller adopts NewDataTable only on OK.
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

		private void initialize()
		{
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			// The OK handler is attached only here, so OK does nothing until the Load event has
			// run.
			btnOK.Click += btnOK_Click;
			btnCancel.Click += btnCancel_Click;
			ConfigInfo configInfo = getConfigInfo();
			txtExtra.Text = configInfo.Extra;
			chbChinese.Checked = configInfo.Chinese;
			chbLetter.Checked = configInfo.Letter;
			chbDigit.Checked = configInfo.Digit;
			chbSpace.Checked = configInfo.Space;
			chbCustom.Checked = configInfo.Custom;
			// The extra-characters box is usable only while Custom is checked, and the
			// CheckedChanged handler keeps it that way.
			txtExtra.Enabled = configInfo.Custom;
			chbCustom.CheckedChanged += ChbCustom_CheckedChanged;
		}

		private void ChbCustom_CheckedChanged(object sender, EventArgs e)
		{
			txtExtra.Enabled = chbCustom.Checked;
		}

		private static ConfigInfo getConfigInfo()
		{
			string config = ConfigLord.GetConfig(new ConfigInfo().ToString());
			try
			{
				if (config == "")
				{
					return new ConfigInfo();
				}
				return JsonConvert.DeserializeObject<ConfigInfo>(config);
			}
			catch
			{
				return new ConfigInfo();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// The settings are saved first and reserveCharacters then reads them back, so the saved
			// values are the ones applied. The dialog closes only if both steps succeed.
			if (setConfigInfo() && reserveCharacters(NewDataTable))
			{
				base.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Rewrites the rows of the given table in place and returns false after showing the
		/// exception message. Rows processed before a failure keep their changes.
		/// </summary>
		private bool reserveCharacters(DataTable dataTable)
		{
			try
			{
				base.Cursor = Cursors.WaitCursor;
				ConfigInfo configInfo = getConfigInfo();
				string columnName = Utils.GetColumnName(dataTable);
				string pattern = getPattern(configInfo);
				foreach (DataRow row in dataTable.Rows)
				{
					string input = (string)row[columnName];
					string baseName = input;
					string extension = "";
					if (columnName == Utils.NewFileName)
					{
						baseName = Path.GetFileNameWithoutExtension(input);
						extension = Path.GetExtension(input);
					}
					// With Letter and Digit checked the pattern is "[^a-zA-Z0-9]". For the
					// NewFileName column, "a_b-1.txt" has base "a_b-1", which becomes "ab1",
					// giving "ab1.txt".
					baseName = Regex.Replace(baseName, pattern, "");
					row[columnName] = baseName + extension;
				}
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
		}

		/// <summary>
		/// Joins the ranges of the checked classes into a single class prefixed by "^". Every
		/// character that matches none of them is what gets removed.
		/// </summary>
		private static string getPattern(ConfigInfo configInfo)
		{
			string characters = "";
			if (configInfo.Chinese)
			{
				characters += "\\u4E00-\\u9FA5";
			}
			if (configInfo.Letter)
			{
				characters += "a-zA-Z";
			}
			if (configInfo.Digit)
			{
				characters += "0-9";
			}
			if (configInfo.Space)
			{
				characters += " ";
			}
			if (configInfo.Custom)
			{
				// Regex.Escape does not escape "]" or "-", so both get a backslash here. Without
				// it they could close the class or form a range.
				characters += Regex.Escape(configInfo.Extra).Replace("]", "\\]").Replace("-", "\\-");
			}
			return "[^" + characters + "]";
		}

		private bool setConfigInfo()
		{
			ConfigInfo configInfo = new ConfigInfo();
			configInfo.Chinese = chbChinese.Checked;
			configInfo.Letter = chbLetter.Checked;
			configInfo.Space = chbSpace.Checked;
			configInfo.Digit = chbDigit.Checked;
			configInfo.Custom = chbCustom.Checked;
			// All spaces are stripped from Extra, so spaces survive only through the Space option.
			configInfo.Extra = txtExtra.Text.Replace(" ", "").Trim();
			// A checked Custom with no characters blocks saving and keeps the dialog open.
			if (configInfo.Custom && configInfo.Extra == "")
			{
				MessageBox.Show("请填写你想保留的特殊字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			string value = JsonConvert.SerializeObject(configInfo);
			ConfigLord.SetConfig(configInfo.ToString(), value);
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			btnOK = new System.Windows.Forms.Button();
			btnCancel = new System.Windows.Forms.Button();
			chbChinese = new System.Windows.Forms.CheckBox();
			chbDigit = new System.Windows.Forms.CheckBox();
			chbLetter = new System.Windows.Forms.CheckBox();
			chbSpace = new System.Windows.Forms.CheckBox();
			chbCustom = new System.Windows.Forms.CheckBox();
			txtExtra = new System.Windows.Forms.TextBox();
			label1 = new System.Windows.Forms.Label();
			SuspendLayout();
			btnOK.Location = new System.Drawing.Point(296, 119);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(75, 23);
			btnOK.TabIndex = 6;
			btnOK.Text = "确定(&O)";
			btnOK.UseVisualStyleBackColor = true;
			btnCancel.Location = new System.Drawing.Point(377, 119);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 7;
			btnCancel.Text = "取消(&C)";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new System.EventHandler(btnCancel_Click);
			chbChinese.AutoSize = true;
			chbChinese.Location = new System.Drawing.Point(16, 49);
			chbChinese.Name = "chbChinese";
			chbChinese.Size = new System.Drawing.Size(48, 16);
			chbChinese.TabIndex = 0;
			chbChinese.Text = "汉字";
			chbChinese.UseVisualStyleBackColor = true;
			chbDigit.AutoSize = true;
			chbDigit.Location = new System.Drawing.Point(94, 49);
			chbDigit.Name = "chbDigit";
			chbDigit.Size = new System.Drawing.Size(48, 16);
			chbDigit.TabIndex = 1;
			chbDigit.Text = "数字";
			chbDigit.UseVisualStyleBackColor = true;
			chbLetter.AutoSize = true;
			chbLetter.Location = new System.Drawing.Point(187, 49);
			chbLetter.Name = "chbLetter";
			chbLetter.Size = new System.Drawing.Size(48, 16);
			chbLetter.TabIndex = 2;
			chbLetter.Text = "英文";
			chbLetter.UseVisualStyleBackColor = true;
			chbSpace.AutoSize = true;
			chbSpace.Location = new System.Drawing.Point(280, 49);
			chbSpace.Name = "chbSpace";
			chbSpace.Size = new System.Drawing.Size(48, 16);
			chbSpace.TabIndex = 3;
			chbSpace.Text = "空格";
			chbSpace.UseVisualStyleBackColor = true;
			chbCustom.AutoSize = true;
			chbCustom.Location = new System.Drawing.Point(16, 87);
			chbCustom.Name = "chbCustom";
			chbCustom.Size = new System.Drawing.Size(108, 16);
			chbCustom.TabIndex = 4;
			chbCustom.Text = "以下特殊字符：";
			chbCustom.UseVisualStyleBackColor = true;
			txtExtra.Location = new System.Drawing.Point(130, 85);
			txtExtra.Name = "txtExtra";
			txtExtra.Size = new System.Drawing.Size(322, 21);
			txtExtra.TabIndex = 5;
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			label1.Location = new System.Drawing.Point(14, 16);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(308, 17);
			label1.TabIndex = 17;
			label1.Text = "被勾选的项将被保留下来，其它地方的字要被删除";
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(464, 157);
			base.Controls.Add(label1);
			base.Controls.Add(txtExtra);
			base.Controls.Add(chbCustom);
			base.Controls.Add(chbSpace);
			base.Controls.Add(chbLetter);
			base.Controls.Add(chbDigit);
			base.Controls.Add(chbChinese);
			base.Controls.Add(btnCancel);
			base.Controls.Add(btnOK);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FrmMain";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "保留(快速操作)";
			base.Load += new System.EventHandler(FrmMain_Load);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}

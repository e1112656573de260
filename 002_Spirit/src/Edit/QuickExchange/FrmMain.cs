/*
 * A dialog that swaps the text on either side of a separator in every row of the selected column.
 * On load, the saved separator is read back into the text box. On OK, the separator is validated
 * and saved first. Then the rows are copied into NewDataTable and rewritten, and the dialog closes
 * with OK. Cancel leaves NewDataTable unset, so the caller keeps its own table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using Spirit.Common;

namespace Spirit.Edit.QuickExchange
{
	public class FrmMain : Form
	{
		private DataTable _dataTable;

		private IContainer components;

		private Button btnCancel;

		private Button btnOK;

		private TextBox txtSeparator;

		private Label label1;

		private Label label2;

		public DataTable NewDataTable
		{
			get;
			private set;
		}

		public FrmMain(DataTable dataTable)
		{
			components = null;
			_dataTable = dataTable;
			InitializeComponent();
		}

		/// <summary>
		/// Returns false, leaving the dialog open, when the separator is empty. The config key is
		/// ConfigInfo.ToString(), which without an override is the full type name, so it does not
		/// clash with QuickReserve's settings.
		/// </summary>
		private bool setConfigInfo()
		{
			ConfigInfo configInfo = new ConfigInfo();
			configInfo.Separator = txtSeparator.Text;
			if (configInfo.Separator == "")
			{
				MessageBox.Show("请填写要分隔的字符串！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			string value = JsonConvert.SerializeObject(configInfo);
			ConfigLord.SetConfig(configInfo.ToString(), value);
			return true;
		}

		private void FrmMain_Load(object sender, EventArgs e)
		{
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			initialize();
		}

		private void initialize()
		{
			ConfigInfo configInfo = getConfigInfo();
			txtSeparator.Text = configInfo.Separator;
		}

		/// <summary>
		/// Returns defaults when nothing is stored or the stored JSON cannot be parsed.
		/// </summary>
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

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (!setConfigInfo())
			{
				return;
			}
			string separator = txtSeparator.Text;
			// The rows are edited on a copy, so the caller's table stays unchanged until it adopts
			// NewDataTable.
			NewDataTable = _dataTable.Clone();
			foreach (DataRow row in _dataTable.Rows)
			{
				NewDataTable.ImportRow(row);
			}
			string columnName = Utils.GetColumnName(NewDataTable);
			foreach (DataRow row in NewDataTable.Rows)
			{
				string name = (string)row[columnName];
				string baseName = name;
				string extension = "";
				// Only the NewFileName column has its extension split off, so the swap never moves
				// the extension.
				if (columnName == Utils.NewFileName)
				{
					baseName = Path.GetFileNameWithoutExtension(name);
					extension = Path.GetExtension(name);
				}
				// Only the first occurrence splits the name. With separator "-", the name "A -
				// B.txt" gives left "A " and right " B". That becomes " B-A ", which TrimStart
				// turns into "B-A ", giving "B-A .txt". Trailing spaces are kept. Rows without the
				// separator stay as they are.
				int index = baseName.IndexOf(separator);
				if (index >= 0)
				{
					string left = baseName.Substring(0, index);
					string right = baseName.Substring(index + separator.Length);
					row[columnName] = (right + separator + left).TrimStart() + extension;
				}
			}
			base.DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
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
			btnCancel = new Button();
			btnOK = new Button();
			txtSeparator = new TextBox();
			label1 = new Label();
			label2 = new Label();
			SuspendLayout();
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(399, 102);
			btnCancel.Margin = new Padding(4, 4, 4, 4);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 3;
			btnCancel.Text = "取消(&C)";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new System.EventHandler(btnCancel_Click);
			btnOK.Location = new System.Drawing.Point(316, 102);
			btnOK.Margin = new Padding(4, 4, 4, 4);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(75, 23);
			btnOK.TabIndex = 2;
			btnOK.Text = "确定(&O)";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += new System.EventHandler(btnOK_Click);
			txtSeparator.Location = new System.Drawing.Point(65, 54);
			txtSeparator.Name = "txtSeparator";
			txtSeparator.Size = new System.Drawing.Size(409, 21);
			txtSeparator.TabIndex = 4;
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(9, 57);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(53, 12);
			label1.TabIndex = 5;
			label1.Text = "分隔符：";
			label2.AutoSize = true;
			label2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			label2.Location = new System.Drawing.Point(65, 21);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(412, 17);
			label2.TabIndex = 6;
			label2.Text = "以指定的分隔符为基准，交换所选列左右两边的字符串";
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(488, 135);
			base.Controls.Add(label2);
			base.Controls.Add(label1);
			base.Controls.Add(txtSeparator);
			base.Controls.Add(btnCancel);
			base.Controls.Add(btnOK);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FrmMain";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "交换(快速操作)";
			base.Load += new System.EventHandler(FrmMain_Load);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}

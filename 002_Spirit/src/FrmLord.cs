/*
 * A modal mode picker whose two image buttons each set RenameFile (file button true, folder button
 * false) and then set DialogResult to OK, so callers read RenameFile after ShowDialog returns OK.
 * On load it takes its title from Utils.GetSoftWareName and stores Validation.IsRegistered in
 * Registered.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Spirit.Edit.Register;
using Spirit.Common;

namespace Spirit
{
	public class FrmLord : Form
	{
		public bool RenameFile
		{
			get
			{
				return this.renameFile;
			}
			set
			{
				this.renameFile = value;
			}
		}

		public bool Registered
		{
			get
			{
				return this.registered;
			}
			set
			{
				this.registered = value;
			}
		}

		public FrmLord()
		{
			this.components = null;
			this.InitializeComponent();
		}

		private void Btn_img_File_Click(object sender, EventArgs e)
		{
			this.RenameFile = true;
			// On a form shown with ShowDialog, a non-None DialogResult ends the dialog, so
			// RenameFile is set first.
			base.DialogResult = DialogResult.OK;
		}

		private void Btn_img_Folder_Click(object sender, EventArgs e)
		{
			this.RenameFile = false;
			base.DialogResult = DialogResult.OK;
		}

		private void FrmLord_Load(object sender, EventArgs e)
		{
			this.Text = Utils.GetSoftWareName();
			// These handlers are attached during Load, not in InitializeComponent, so clicks do
			// nothing until Load has run.
			this.btn_img_File.Click += new EventHandler(this.Btn_img_File_Click);
			this.btn_img_Folder.Click += new EventHandler(this.Btn_img_Folder_Click);
			this.Registered = Validation.IsRegistered();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmLord));
			this.groupBox1 = new GroupBox();
			this.btn_img_File = new Button();
			this.btn_img_Folder = new Button();
			this.label1 = new Label();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.groupBox1.Controls.Add(this.btn_img_File);
			this.groupBox1.Controls.Add(this.btn_img_Folder);
			this.groupBox1.Location = new Point(10, 16);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(331, 168);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "选择模式";
			this.btn_img_File.Cursor = Cursors.Hand;
			this.btn_img_File.Image = (Image)resources.GetObject("btn_img_File.Image");
			this.btn_img_File.Location = new Point(32, 27);
			this.btn_img_File.Name = "btn_img_File";
			this.btn_img_File.Size = new Size(115, 126);
			this.btn_img_File.TabIndex = 0;
			this.btn_img_File.UseVisualStyleBackColor = true;
			this.btn_img_Folder.Cursor = Cursors.Hand;
			this.btn_img_Folder.Image = (Image)resources.GetObject("btn_img_Folder.Image");
			this.btn_img_Folder.ImageAlign = ContentAlignment.TopCenter;
			this.btn_img_Folder.Location = new Point(189, 27);
			this.btn_img_Folder.Name = "btn_img_Folder";
			this.btn_img_Folder.Size = new Size(115, 126);
			this.btn_img_Folder.TabIndex = 1;
			this.btn_img_Folder.TextAlign = ContentAlignment.BottomCenter;
			this.btn_img_Folder.UseVisualStyleBackColor = true;
			this.label1.AutoSize = true;
			this.label1.ForeColor = Color.Red;
			this.label1.Location = new Point(8, 196);
			this.label1.Name = "label1";
			this.label1.Size = new Size(233, 12);
			this.label1.TabIndex = 8;
			this.label1.Text = "文件夹重命名,重命名后将自动按文件名排序";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(352, 220);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.groupBox1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FrmLord";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "更改工具";
			base.Load += new EventHandler(this.FrmLord_Load);
			this.groupBox1.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private bool renameFile;

		private bool registered;

		private IContainer components;

		private GroupBox groupBox1;

		private Button btn_img_File;

		private Button btn_img_Folder;

		private Label label1;
	}
}

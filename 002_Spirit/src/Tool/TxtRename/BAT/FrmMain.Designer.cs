using System.Drawing;
using System.Windows.Forms;

namespace Spirit.Tool.TxtRename.BAT
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chbWithFullPath = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelFileWithoutFullPath = new System.Windows.Forms.Label();
            this.labelFileWithFullPath = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelFolderWithoutFullPath = new System.Windows.Forms.Label();
            this.labelFolderWithFullPath = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(302, 198);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "确定(&O)";
            this.btnNext.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(383, 198);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "退出(&X)";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // chbWithFullPath
            // 
            this.chbWithFullPath.AutoSize = true;
            this.chbWithFullPath.Location = new System.Drawing.Point(50, 152);
            this.chbWithFullPath.Name = "chbWithFullPath";
            this.chbWithFullPath.Size = new System.Drawing.Size(156, 16);
            this.chbWithFullPath.TabIndex = 0;
            this.chbWithFullPath.Text = "压缩包中的存储含目录";
            this.chbWithFullPath.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 153);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "说明";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.labelFolderWithoutFullPath);
            this.panel1.Controls.Add(this.labelFolderWithFullPath);
            this.panel1.Controls.Add(this.labelFileWithoutFullPath);
            this.panel1.Controls.Add(this.labelFileWithFullPath);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new Font("微软雅黑", 10F);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(470, 120);
            this.panel1.TabIndex = 4;
            // 
            // labelFileWithoutFullPath
            // 
            this.labelFileWithoutFullPath.AutoSize = true;
            this.labelFileWithoutFullPath.BackColor = Color.Transparent;
            this.labelFileWithoutFullPath.Font = new Font("微软雅黑", 9F);
            this.labelFileWithoutFullPath.ForeColor = Color.White;
            this.labelFileWithoutFullPath.Location = new Point(38, 53);
            this.labelFileWithoutFullPath.Name = "labelFileWithoutFullPath";
            this.labelFileWithoutFullPath.Size = new Size(245, 12);
            this.labelFileWithoutFullPath.TabIndex = 2;
            this.labelFileWithoutFullPath.Text = "例如：\"input\\国家.txt\"";
            // 
            // labelFileWithFullPath
            // 
            this.labelFileWithFullPath.AutoSize = true;
            this.labelFileWithFullPath.BackColor = Color.Transparent;
            this.labelFileWithFullPath.Font = new Font("微软雅黑", 9F);
            this.labelFileWithFullPath.ForeColor = Color.White;
            this.labelFileWithFullPath.Location = new Point(38, 33);
            this.labelFileWithFullPath.Name = "labelFileWithFullPath";
            this.labelFileWithFullPath.Size = new Size(329, 12);
            this.labelFileWithFullPath.TabIndex = 1;
            this.labelFileWithFullPath.Text = "例如：\"C:\\USER\\DOCUMENTS\\input\\国家.txt\"";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("微软雅黑", 9F);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(13, 13);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "TXT文件();";
            // 
            // labelFolderWithoutFullPath
            // 
            this.labelFolderWithoutFullPath.AutoSize = true;
            this.labelFolderWithoutFullPath.BackColor = Color.Transparent;
            this.labelFolderWithoutFullPath.Font = new Font("微软雅黑", 9F);
            this.labelFolderWithoutFullPath.ForeColor = Color.White;
            this.labelFolderWithoutFullPath.Location = new Point(38, 93);
            this.labelFolderWithoutFullPath.Name = "labelFolderWithoutFullPath";
            this.labelFolderWithoutFullPath.Size = new Size(245, 12);
            this.labelFolderWithoutFullPath.TabIndex = 4;
            this.labelFolderWithoutFullPath.Text = "例如：\"input\\国家.txt\"";
            // 
            // labelFolderWithFullPath
            // 
            this.labelFolderWithFullPath.AutoSize = true;
            this.labelFolderWithFullPath.BackColor = Color.Transparent;
            this.labelFolderWithFullPath.Font = new Font("微软雅黑", 9F);
            this.labelFolderWithFullPath.ForeColor = Color.White;
            this.labelFolderWithFullPath.Location = new Point(38, 73);
            this.labelFolderWithFullPath.Name = "labelFolderWithFullPath";
            this.labelFolderWithFullPath.Size = new Size(329, 12);
            this.labelFolderWithFullPath.TabIndex = 3;
            this.labelFolderWithFullPath.Text = "例如：\"C:\\USER\\DOCUMENTS\\input\\国家.txt\"";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 233);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chbWithFullPath);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TXT工具";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox chbWithFullPath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private Label labelFileWithFullPath;
        private Label labelFileWithoutFullPath;
        private Label labelFolderWithoutFullPath;
        private Label labelFolderWithFullPath;
    }
}

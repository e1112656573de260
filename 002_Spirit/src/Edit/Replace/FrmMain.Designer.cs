using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Spirit.Edit.Replace
{
    public partial class FrmMain
    {
        private IContainer components = null;

        private Panel panel1;

        private Button btnCancel;

        private Button btnOK;

        private GroupBox groupBox1;

        private Label label4;

        private Label label2;

        private Label label1;

        public CheckBox chbRegex;

        public CheckBox chbCase;

        public TextBox txtReplace;

        public TextBox txtFind;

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
            this.panel1 = new Panel();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.groupBox1 = new GroupBox();
            this.label4 = new Label();
            this.chbRegex = new CheckBox();
            this.chbCase = new CheckBox();
            this.txtReplace = new TextBox();
            this.txtFind = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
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
            this.panel1.Size = new Size(584, 239);
            this.panel1.TabIndex = 9;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(499, 192);
            this.btnCancel.Margin = new Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnOK.Location = new Point(416, 192);
            this.btnOK.Margin = new Padding(4, 4, 4, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += btnOK_Click;
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.chbRegex);
            this.groupBox1.Controls.Add(this.chbCase);
            this.groupBox1.Controls.Add(this.txtReplace);
            this.groupBox1.Controls.Add(this.txtFind);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(10, 10);
            this.groupBox1.Margin = new Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(3, 2, 3, 2);
            this.groupBox1.Size = new Size(564, 164);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("微软雅黑", 10f);
            this.label4.Location = new Point(38, 99);
            this.label4.Name = "label4";
            this.label4.Size = new Size(35, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "选项";
            this.chbRegex.AutoSize = true;
            this.chbRegex.Location = new Point(75, 123);
            this.chbRegex.Margin = new Padding(3, 2, 3, 2);
            this.chbRegex.Name = "chbRegex";
            this.chbRegex.Size = new Size(124, 18);
            this.chbRegex.TabIndex = 3;
            this.chbRegex.Text = "正则表达式匹配";
            this.chbRegex.UseVisualStyleBackColor = true;
            this.chbCase.AutoSize = true;
            this.chbCase.Checked = true;
            this.chbCase.CheckState = CheckState.Checked;
            this.chbCase.Location = new Point(75, 99);
            this.chbCase.Margin = new Padding(3, 2, 3, 2);
            this.chbCase.Name = "chbCase";
            this.chbCase.Size = new Size(96, 18);
            this.chbCase.TabIndex = 2;
            this.chbCase.Text = "区分大小写";
            this.chbCase.UseVisualStyleBackColor = true;
            this.txtReplace.Location = new Point(75, 56);
            this.txtReplace.Margin = new Padding(3, 2, 3, 2);
            this.txtReplace.Name = "txtReplace";
            this.txtReplace.Size = new Size(406, 23);
            this.txtReplace.TabIndex = 1;
            this.txtFind.Location = new Point(75, 24);
            this.txtFind.Margin = new Padding(3, 2, 3, 2);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new Size(406, 23);
            this.txtFind.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 10f);
            this.label2.Location = new Point(23, 59);
            this.label2.Name = "label2";
            this.label2.Size = new Size(49, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "替换为";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 10f);
            this.label1.Location = new Point(53, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(21, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "查找";
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(584, 239);
            base.Controls.Add(this.panel1);
            base.Font = new Font("微软雅黑", 10f);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Margin = new Padding(4, 3, 4, 3);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmReplace";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "替换";
            base.Load += FrmReplace_Load;
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}

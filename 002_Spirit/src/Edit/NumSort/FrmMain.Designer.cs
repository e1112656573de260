namespace Spirit.Edit.NumSort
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnPreviewColumn = new System.Windows.Forms.RadioButton();
            this.rbtnNameColumn = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtnHeadAsc = new System.Windows.Forms.RadioButton();
            this.rbtnHeadDesc = new System.Windows.Forms.RadioButton();
            this.rbtnTailAsc = new System.Windows.Forms.RadioButton();
            this.rbtnTailDesc = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnPreviewColumn);
            this.groupBox1.Controls.Add(this.rbtnNameColumn);
            this.groupBox1.Location = new System.Drawing.Point(14, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(346, 62);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "顺序依据列：";
            // 
            // rbtnPreviewColumn
            // 
            this.rbtnPreviewColumn.AutoSize = true;
            this.rbtnPreviewColumn.Location = new System.Drawing.Point(192, 28);
            this.rbtnPreviewColumn.Name = "rbtnPreviewColumn";
            this.rbtnPreviewColumn.Size = new System.Drawing.Size(81, 18);
            this.rbtnPreviewColumn.TabIndex = 17;
            this.rbtnPreviewColumn.TabStop = true;
            this.rbtnPreviewColumn.Text = "预览列(&V)";
            this.rbtnPreviewColumn.UseVisualStyleBackColor = true;
            // 
            // rbtnNameColumn
            // 
            this.rbtnNameColumn.AutoSize = true;
            this.rbtnNameColumn.Location = new System.Drawing.Point(37, 28);
            this.rbtnNameColumn.Name = "rbtnNameColumn";
            this.rbtnNameColumn.Size = new System.Drawing.Size(81, 18);
            this.rbtnNameColumn.TabIndex = 16;
            this.rbtnNameColumn.TabStop = true;
            this.rbtnNameColumn.Text = "名称列(&N)";
            this.rbtnNameColumn.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtnTailAsc);
            this.groupBox2.Controls.Add(this.rbtnTailDesc);
            this.groupBox2.Controls.Add(this.rbtnHeadAsc);
            this.groupBox2.Controls.Add(this.rbtnHeadDesc);
            this.groupBox2.Location = new System.Drawing.Point(14, 106);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(346, 163);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "左起优先编号规则：";
            // 
            // rbtnHeadAsc
            // 
            this.rbtnHeadAsc.AutoSize = true;
            this.rbtnHeadAsc.Location = new System.Drawing.Point(37, 65);
            this.rbtnHeadAsc.Name = "rbtnHeadAsc";
            this.rbtnHeadAsc.Size = new System.Drawing.Size(144, 18);
            this.rbtnHeadAsc.TabIndex = 17;
            this.rbtnHeadAsc.TabStop = true;
            this.rbtnHeadAsc.Text = "Head–Asc (从小到大)";
            this.rbtnHeadAsc.UseVisualStyleBackColor = true;
            // 
            // rbtnHeadDesc
            // 
            this.rbtnHeadDesc.AutoSize = true;
            this.rbtnHeadDesc.Location = new System.Drawing.Point(37, 35);
            this.rbtnHeadDesc.Name = "rbtnHeadDesc";
            this.rbtnHeadDesc.Size = new System.Drawing.Size(165, 18);
            this.rbtnHeadDesc.TabIndex = 16;
            this.rbtnHeadDesc.TabStop = true;
            this.rbtnHeadDesc.Text = "Head–Desc (从大到小)";
            this.rbtnHeadDesc.UseVisualStyleBackColor = true;
            // 
            // rbtnTailAsc
            // 
            this.rbtnTailAsc.AutoSize = true;
            this.rbtnTailAsc.Location = new System.Drawing.Point(37, 126);
            this.rbtnTailAsc.Name = "rbtnTailAsc";
            this.rbtnTailAsc.Size = new System.Drawing.Size(158, 18);
            this.rbtnTailAsc.TabIndex = 19;
            this.rbtnTailAsc.TabStop = true;
            this.rbtnTailAsc.Text = "Tail–Asc  (从小到大)";
            this.rbtnTailAsc.UseVisualStyleBackColor = true;
            // 
            // rbtnTailDesc
            // 
            this.rbtnTailDesc.AutoSize = true;
            this.rbtnTailDesc.Location = new System.Drawing.Point(37, 95);
            this.rbtnTailDesc.Name = "rbtnTailDesc";
            this.rbtnTailDesc.Size = new System.Drawing.Size(179, 18);
            this.rbtnTailDesc.TabIndex = 18;
            this.rbtnTailDesc.TabStop = true;
            this.rbtnTailDesc.Text = "Tail–Desc (从大到小)";
            this.rbtnTailDesc.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(178, 286);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 25);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "确定(&S)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(273, 286);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 324);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量序号编排";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtnPreviewColumn;
        private System.Windows.Forms.RadioButton rbtnNameColumn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbtnTailAsc;
        private System.Windows.Forms.RadioButton rbtnTailDesc;
        private System.Windows.Forms.RadioButton rbtnHeadAsc;
        private System.Windows.Forms.RadioButton rbtnHeadDesc;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}

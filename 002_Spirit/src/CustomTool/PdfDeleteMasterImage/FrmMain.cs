/*
 * Dialog that removes each picture shape from the slide master of every .ppt or .pptx file listed
 * in the Path column of the given DataTable, using PowerPoint through COM interop. The button
 * click captures the UI SynchronizationContext and starts workService on a new thread. The worker
 * disables the controls, advances the progress bar once per row and calls work for PowerPoint
 * files, then posts a completion message and sets DialogResult. work opens each file in its own
 * PowerPoint instance, deletes the pictures and saves over the source. Closing the form while the
 * worker runs aborts it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Spirit.CustomTool.PdfDeleteMasterImage
{
    public class FrmMain : Form
    {
        Thread _thread;
        /// <summary>
        /// Set in btnDelete_Click; this context is the worker's only route to the controls.
        /// </summary>
        SynchronizationContext _context;
        private System.Data.DataTable _dataTable;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ProgressBar proBar;
        private System.Windows.Forms.Button btnDelete;

        public FrmMain(DataTable dataTable)
        {
            components = null;
            _dataTable = dataTable;

            InitializeComponent();

            // This is a static switch, so it turns off cross-thread checking for every control in
            // the process.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Abort is skipped when this handler runs on the worker itself.
            if (_thread != null && _thread != Thread.CurrentThread)
                _thread.Abort();
        }

        /// <summary>
        /// Runs on the worker thread; the controls are changed on the form's own thread through
        /// its SynchronizationContext.
        /// </summary>
        private void workService()
        {
            try
            {
                // Send waits until this setup has run on the UI thread, so the bar's range is set
                // before the first increment.
                _context.Send(delegate
                {
                    foreach (Control control in this.Controls)
                        control.Enabled = false;
                    this.Cursor = Cursors.WaitCursor;
                    proBar.Enabled = true;

                    proBar.Minimum = 0;
                    proBar.Maximum = _dataTable.Rows.Count;
                    proBar.Value = 0;
                }, null);
                foreach (DataRow dr in _dataTable.Rows)
                {
                    // One step per row, whether or not it is a PowerPoint file, so the bar reaches
                    // Maximum.
                    _context.Send(delegate { proBar.Value = proBar.Value + 1; }, null);

                    //获取文件名称
                    string str_src_file = dr["Path"].ToString();
                    string str_extension = System.IO.Path.GetExtension(str_src_file).ToLower().Trim();
                    if (str_extension == ".ppt" || str_extension == ".pptx")
                    {
                        //删除母版图片
                        work(str_src_file);
                    }

                }



                _context.Post(delegate
                {
                    MessageBox.Show("完成。", "文件名精灵", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    //关闭页面
                    DialogResult = DialogResult.OK;
                }, null);
            }
            catch (Exception ee)
            {
                // An error in one file ends the loop; earlier files stay saved and later ones are
                // untouched.
                _context.Post(delegate { MessageBox.Show(ee.Message, "文件名精灵", MessageBoxButtons.OK, MessageBoxIcon.Warning); }, null);
            }
            finally
            {
                // Controls are re-enabled after a failure as well as after success.
                _context.Post(delegate
                {
                    foreach (Control control in this.Controls)
                        control.Enabled = true;
                    this.Cursor = Cursors.Default;
                }, null);
            }
        }

        /// <summary>
        /// 删除母版图片
        /// </summary>
        /// <param name="fn"></param>
        private void work(string fn )
        {
         

            Microsoft.Office.Interop.PowerPoint.Application app = null;
            Microsoft.Office.Interop.PowerPoint.Presentation presentation = null;
            try
            {
                app = new Microsoft.Office.Interop.PowerPoint.Application();
                presentation = app.Presentations.Open(fn, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse);

                // Only shapes on the slide master are examined; pictures placed on individual
                // slides are kept.
                Microsoft.Office.Interop.PowerPoint.Shapes shapes = presentation.SlideMaster.Shapes;
                // Shapes is 1-based, and counting down keeps the remaining indices valid after
                // each Delete: with 3 shapes, deleting shape 3 leaves 1 and 2 where they were.
                for (int i = shapes.Count; i >= 1; i--)
                {
                    Microsoft.Office.Interop.PowerPoint.Shape shape = shapes[i];
                    // Only shapes whose type is picture match; placeholders or groups that hold
                    // pictures are left alone.
                    if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoPicture)
                        shape.Delete();
                }

                // Saves over the source file in PowerPoint's default format.
                if (presentation != null)
                    presentation.SaveAs(fn, Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType.ppSaveAsDefault, Microsoft.Office.Core.MsoTriState.msoTriStateMixed);
            }
            finally
            {
                if (app != null)
                    app.Quit();
                // Collecting lets the runtime release the COM wrappers held for app and
                // presentation after Quit.
                GC.Collect();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // This must run on the UI thread so that Current is the form's context.
            _context = SynchronizationContext.Current;
            _thread = new Thread(new ThreadStart(workService));
            _thread.Start();

        }

        #region Visual Studio 生成的代码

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

        private void InitializeComponent()
        {
            this.proBar = new System.Windows.Forms.ProgressBar();
            this.btnDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // proBar
            // 
            this.proBar.Location = new System.Drawing.Point(47, 81);
            this.proBar.Name = "proBar";
            this.proBar.Size = new System.Drawing.Size(540, 23);
            this.proBar.TabIndex = 13;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(512, 136);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "开始删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 199);
            this.Controls.Add(this.proBar);
            this.Controls.Add(this.btnDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PPT快速删除母版图片";
            this.ResumeLayout(false);

        }

        #endregion
    }
}

/*
 * Dialog that deletes chosen slides from each .ppt or .pptx file listed in the Path column of the
 * DataTable it receives, using PowerPoint through COM interop. Clicking the button captures the UI
 * SynchronizationContext and starts workService on a new thread. The worker disables the controls,
 * reads the page list, then advances the progress bar for each row and calls work on PowerPoint
 * files. work turns the typed numbers into real slide numbers with calculate_remove_pages, deletes
 * them from highest to lowest and saves over the source file. Closing the form while the worker
 * runs aborts it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Spirit.CustomTool.PDFDeletePages
{
    public class FrmMain : Form
    {
        /// <summary>
        /// Both are set in btnDelete_Click; _context must belong to the UI thread for the worker's
        /// Send and Post calls to reach the controls.
        /// </summary>
        Thread _thread;
        SynchronizationContext _context;
        private System.Data.DataTable _dataTable;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPages;
        private System.Windows.Forms.ProgressBar proBar;
        private System.Windows.Forms.Label label2;

        public FrmMain(DataTable dataTable)
        {
            components = null;
            _dataTable = dataTable;

            InitializeComponent();

            // This is a static switch, so it turns off cross-thread checking for every control in
            // the process, not only this form.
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
        /// Runs on the worker thread started by btnDelete_Click; the controls are read and changed
        /// on the form's own thread through its SynchronizationContext.
        /// </summary>
        private void workService()
        {
            try
            {
                string str_pages = null;
                // Send blocks until the delegate has run on the UI thread, so str_pages is filled
                // before the loop below uses it.
                _context.Send(delegate
                {
                    foreach (Control control in this.Controls)
                        control.Enabled = false;
                    this.Cursor = Cursors.WaitCursor;
                    proBar.Enabled = true;

                    //检查条件
                    str_pages = txtPages.Text.Trim();

                    proBar.Minimum = 0;
                    // Maximum equals the row count, and every row adds one step, including rows
                    // that are not PowerPoint files, so the bar ends full.
                    proBar.Maximum = _dataTable.Rows.Count;
                    proBar.Value = 0;
                }, null);
                foreach (DataRow dr in _dataTable.Rows)
                {
                    _context.Send(delegate { proBar.Value = proBar.Value + 1; }, null);

                    //获取文件名称
                    string str_src_file = dr["Path"].ToString();
                    string str_extension = System.IO.Path.GetExtension(str_src_file).ToLower().Trim();
                    // Only the extension decides; other files just advance the bar.
                    if (str_extension == ".ppt" || str_extension == ".pptx")
                    {
                        //删除PPT对应的页
                        work(str_src_file, str_pages);
                    }

                }



                // Post queues the delegate without waiting. Setting DialogResult ends the form if
                // it was shown with ShowDialog.
                _context.Post(delegate
                {
                    MessageBox.Show("完成。", "文件名精灵", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    //关闭页面
                    DialogResult = DialogResult.OK;
                }, null);
            }
            catch (Exception ee)
            {
                // An exception from any file stops the whole loop; files already processed keep
                // their saved changes.
                _context.Post(delegate { MessageBox.Show(ee.Message, "文件名精灵", MessageBoxButtons.OK, MessageBoxIcon.Warning); }, null);
            }
            finally
            {
                _context.Post(delegate
                {
                    foreach (Control control in this.Controls)
                        control.Enabled = true;
                    this.Cursor = Cursors.Default;
                }, null);
            }
        }

        /// <summary>
        /// 去掉【重复，不可用】
        /// </summary>
        /// <param name="pages_list"></param>
        /// <param name="total_pages"></param>
        /// <returns></returns>
        private static List<int> calculate_remove_pages(List<int> pages_list, int total_pages)
        {
            //变成实际页数
            List<int> new_list = new List<int>();
            // Positive numbers count from the first slide, 0 means the last slide and negatives
            // count back from the end. Out-of-range results and duplicates after conversion are
            // dropped.
            foreach (int page in pages_list)
            {
                if (page > 0)
                {
                    if (page <= total_pages && !new_list.Contains(page))
                        new_list.Add(page);
                }
                else if (page == 0)
                {
                    //如果是最后一页
                    if (total_pages > 0 && !new_list.Contains(total_pages))
                        new_list.Add(total_pages);

                }
                else
                {
                    // Example with 10 slides and input 1,4,-1,0,12: 1 and 4 stay, -1 gives 9, 0
                    // gives 10, and 12 is dropped. A value of -10 gives 0 and is dropped too.
                    int i = total_pages + page;
                    if (i > 0 && !new_list.Contains(i))
                        new_list.Add(i);
                }
            }

            //转换
            int[] array_list = new_list.ToArray();
            Array.Sort(array_list);
            new_list.Clear();
            // The list is returned in descending order, e.g. 10,9,4,1, so deleting one slide never
            // shifts the numbers still to be deleted.
            for (int i = array_list.Length - 1; i >= 0; i--)
            {
                new_list.Add(array_list[i]);
            }
            return new_list;
        }

        /// <summary>
        /// 删除指定页
        /// </summary>
        /// <param name="fn"></param>
        /// <param name="pages"></param>
        private void work(string fn, string pages)
        {
            // Both ASCII and full-width commas separate entries. Entries that do not parse as
            // integers, such as "2-5", are skipped, so ranges are not supported.
            string[] pages_list = pages.Split(new char[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries);
            List<int> list = new List<int>();
            foreach (string str_page in pages_list)
            {
                int page_number;
                if (!int.TryParse(str_page, out page_number))
                    continue;
                if (!list.Contains(page_number))
                    list.Add(page_number);
            }

            Microsoft.Office.Interop.PowerPoint.Application app = null;
            Microsoft.Office.Interop.PowerPoint.Presentation presentation = null;
            try
            {
                // A separate PowerPoint instance is started, and later quit, for each file.
                app = new Microsoft.Office.Interop.PowerPoint.Application();
                // The file is opened writable and without a window, so the deletions can be saved
                // back under the same name.
                presentation = app.Presentations.Open(fn, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse);

                // Numbers are resolved against this file's own slide count, so 0 and negative
                // values can mean different slides in different files.
                List<int> pages_list2 = calculate_remove_pages(list, presentation.Slides.Count);
                foreach (int page_number in pages_list2)
                    presentation.Slides[page_number].Delete();

                if (presentation != null)
                    presentation.SaveAs(fn, Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType.ppSaveAsDefault, Microsoft.Office.Core.MsoTriState.msoTriStateMixed);
            }
            finally
            {
                if (app != null)
                    app.Quit();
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

        private void FrmMain_Load(object sender, EventArgs e)
        {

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

        /// <summary>
        /// Designer layout. label2 shows the input format the parser accepts, including -1 and 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnDelete = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPages = new System.Windows.Forms.TextBox();
            this.proBar = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(476, 155);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "开始删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "要删除的页";
            // 
            // txtPages
            // 
            this.txtPages.Location = new System.Drawing.Point(105, 50);
            this.txtPages.Name = "txtPages";
            this.txtPages.Size = new System.Drawing.Size(446, 21);
            this.txtPages.TabIndex = 4;
            // 
            // proBar
            // 
            this.proBar.Location = new System.Drawing.Point(105, 115);
            this.proBar.Name = "proBar";
            this.proBar.Size = new System.Drawing.Size(446, 23);
            this.proBar.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label2.Location = new System.Drawing.Point(105, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(203, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "颜色越深篇数越多，比如：1,4,6,8，-1,0";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 201);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.proBar);
            this.Controls.Add(this.txtPages);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PPT快速删除指定页";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

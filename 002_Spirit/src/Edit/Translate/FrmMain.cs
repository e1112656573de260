/*
 * Dialog that translates the distinct base names of a copied table on several threads and writes
 * the results back into the copy. On load it copies the table into NewDataTable, gathers the
 * unique base names and splits them into groups, starting one worker per group. Each worker sends
 * batches of names to BaiduFanYi.En2Zh, skipping any name whose .txt result file already exists in
 * the cache folder. The last worker to finish, counted down through _flag under _objLock, replaces
 * each row's name with the cached text and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Spirit.Edit.Translate
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Counts the workers still running. It is set to the group count before any thread starts
        /// and is decremented under _objLock, so only one worker sees zero.
        /// </summary>
        private volatile int _flag = int.MaxValue;
        private List<Thread> _threads = new List<Thread>();
        private DataTable _dataTable;
        public DataTable NewDataTable { get; set; }

        /// <summary>
        /// Guards progress steps and the final countdown; being static, it is shared by every
        /// instance of this form.
        /// </summary>
        public static object _objLock = new object();

        /// <summary>
        /// Every distinct base name in the copied table; only the keys are used.
        /// </summary>
        private Dictionary<string, string> _dic;

        public FrmMain(DataTable dataTable)
        {
            _dataTable = dataTable;
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        private void frmBatch_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (Thread thread in _threads)
                if (thread.IsAlive && thread != Thread.CurrentThread)
                    thread.Abort();
        }

        private void workService(object obj)
        {
            var target_path = Path.Combine(Application.StartupPath, BaiduFanYi.Folder);
            if (!Directory.Exists(target_path))
                Directory.CreateDirectory(target_path);

            var dic = (Dictionary<string, string>)obj;

            Thread.Sleep(3000);
            // The bar spans the names of all groups, not this worker's share, because every worker
            // steps the same bar.
            progressBar.Maximum = _dic.Count;
            progressBar.Minimum = 0;
            progressBar.Value = 0;

            string app_id = ConfigurationManager.AppSettings.Get(BaiduFanYi.App_ID.ToString());
            string app_key = ConfigurationManager.AppSettings.Get(BaiduFanYi.App_Key.ToString());

            int count;
            string str_count = ConfigurationManager.AppSettings.Get(BaiduFanYi.App_Count.ToString());
            // Names per request; 8 when the setting is missing or not a number.
            if (!int.TryParse(str_count, out count))
                count = 8;

            var sb = new StringBuilder();

            int temp_count = 0;

            foreach (string str in dic.Keys)
            {
                string resultFile = Path.Combine(target_path, str + ".txt");
                // Cached names do not step the progress bar, so the bar can stop short of its
                // maximum.
                if (File.Exists(resultFile))
                    continue;

                sb.AppendLine(str);

                temp_count++;
                // Several workers add to the bar, so each step is taken under the lock.
                lock (_objLock)
                    progressBar.Value += 1;
                // With a batch size of 8 and 20 new names, requests go out after names 8 and 16,
                // and the last 4 are sent after the loop.
                if (temp_count == count)
                {
                    // Names go out as one newline-separated string; Trim drops the final line
                    // break.
                    BaiduFanYi.En2Zh(target_path, app_id, app_key, sb.ToString().Trim());
                    sb.Clear();
                    temp_count = 0;
                }

                Thread.Sleep(10);
            }

            if (sb.Length > 0)
            {
                BaiduFanYi.En2Zh(target_path, app_id, app_key, sb.ToString().Trim());
            }

            lock (_objLock)
            {
                _flag--;
                if (_flag == 0)
                {
                    // Runs only in the last worker to finish and inside the lock, so the rewrite
                    // happens once.
                    var columnName = Common.Utils.GetColumnName(this.NewDataTable);
                    foreach (DataRow row in this.NewDataTable.Rows)
                    {
                        string fpt = (string)row[columnName];
                        string file = fpt;
                        string ext = "";
                        if (columnName == Common.Utils.NewFileName)
                        {
                            file = Path.GetFileNameWithoutExtension(fpt);
                            ext = Path.GetExtension(fpt);
                        }
                        // A name with no cached file keeps its own text, because
                        // getTranslateResult falls back to its input.
                        row[columnName] = getTranslateResult(target_path, file) + ext;
                    }

                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private string getTranslateResult(string lib_path, string from)
        {
            var file = Path.Combine(lib_path, from + ".txt");
            if (!File.Exists(file))
                return from;
            else
                return File.ReadAllText(file, Encoding.UTF8).Trim();
        }

        private static Dictionary<string, string> buildDictionary(DataTable dataTable)
        {
            var dic = new Dictionary<string, string>();
            foreach (DataRow row in dataTable.Rows)
            {
                // Keys are base names without extension, so names that differ only in extension
                // share one entry and one result file.
                var fpt = (string)row[Spirit.Common.Utils.GetColumnName(dataTable)];
                var file = Path.GetFileNameWithoutExtension(fpt);
                if (!dic.ContainsKey(file))
                    dic.Add(file, "");
            }
            return dic;
        }

        private void FrmTrans_Load(object sender, EventArgs e)
        {
            this.FormClosing += frmBatch_FormClosing;

            this.NewDataTable = this._dataTable.Clone();
            foreach (DataRow o in this._dataTable.Rows)
                this.NewDataTable.ImportRow(o);

            this._dic = buildDictionary(this.NewDataTable);

            int count;
            string str_count = ConfigurationManager.AppSettings.Get(BaiduFanYi.App_ThreadCount.ToString());
            // Thread count; 8 when the setting is missing or not a number.
            if (!int.TryParse(str_count, out count))
                count = 8;

            var list = getSubDictionaries(count);
            // With no names the list is empty, so _flag becomes 0 and no worker starts.
            this._flag = list.Count;
            for (int i = 0; i < list.Count; i++)
            {
                // Every thread started is kept in _threads, so closing the form aborts them all.
                Thread thread = new Thread(new ParameterizedThreadStart(workService));
                this._threads.Add(thread);
                thread.Start(list[i]);
            }
        }

        private List<Dictionary<string, string>> getSubDictionaries(int count)
        {
            // Group size is the name count divided by the thread count, with a minimum of 1. For
            // example, 21 names and 8 threads give a size of 2, producing 10 full groups plus one
            // leftover, so more threads can start than are configured.
            var num = this._dic.Count / count;
            if (num == 0)
                num = 1;

            var list = new List<Dictionary<string, string>>();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (string str in _dic.Keys)
            {
                dic.Add(str, "");
                if (dic.Count == num)
                {
                    list.Add(dic);
                    dic = new Dictionary<string, string>();
                }
            }

            // Keeps the smaller leftover group, such as the single name left over in the 21-name
            // case.
            if (dic.Count > 0)
            {
                list.Add(dic);
            }
            return list;
        }
    }
}

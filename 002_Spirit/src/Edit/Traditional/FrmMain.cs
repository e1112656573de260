/*
 * Dialog that converts the name column of a copied DataTable between simplified and traditional
 * script using ICU4N transliterators. On load it restores the last chosen direction from the
 * config store. On OK it saves the choice, copies the caller's rows into NewDataTable and starts a
 * worker thread that rewrites each row and then sets DialogResult to OK. The caller's _dataTable
 * is left as it is, and closing the form aborts a worker that is still running.
 */
using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Spirit.Edit.Traditional
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// The worker started by btnOK_Click; FrmMain_FormClosing aborts it if it is still alive.
        /// </summary>
        private Thread _thread = null;
        private DataTable _dataTable;
        public DataTable NewDataTable { get; set; }

        public FrmMain(DataTable dataTable)
        {
            _dataTable = dataTable;
            InitializeComponent();
        }

        private bool setConfigInfo()
        {
            var configInfo = new ConfigInfo();
            configInfo.Traditional = this.rbtn2Traditional.Checked;

            var json = Newtonsoft.Json.JsonConvert.SerializeObject(configInfo);
            Spirit.Common.ConfigLord.SetConfig(configInfo.ToString(), json);
            return true;
        }

        /// <summary>
        /// Runs on the worker thread and sets controls directly, which depends on the cross-thread
        /// check that FrmMain_Load turns off.
        /// </summary>
        private void work_service()
        {
            try
            {
                foreach (Control idx in this.Controls)
                    idx.Enabled = false;
                this.pbar.Enabled = true;
                this.Cursor = Cursors.Default;

                this.pbar.Value = 0;
                this.pbar.Minimum = 0;
                // One step per row, so with 5 rows the bar ends at 5 of 5.
                this.pbar.Maximum = NewDataTable.Rows.Count;

                var columnName = Common.Utils.GetColumnName(NewDataTable);

                foreach (DataRow row in NewDataTable.Rows)
                {
                    pbar.Value += 1;
                    string fpt = (string)row[columnName];
                    string file = fpt;
                    string ext = "";
                    // For the file-name column only the base name is transliterated, and the
                    // extension is appended again unchanged.
                    if (columnName == Common.Utils.NewFileName)
                    {
                        file = Path.GetFileNameWithoutExtension(fpt);
                        ext = Path.GetExtension(fpt);
                    }

                    string temp;
                    if (rbtn2Simplified.Checked)
                        temp = ICU4N.Text.Transliterator.GetInstance("Traditional-Simplified").Transliterate(file);
                    else
                        temp = ICU4N.Text.Transliterator.GetInstance("Simplified-Traditional").Transliterate(file);

                    row[columnName] = temp + ext;
                }

                // Setting DialogResult closes the modal dialog so Main.Edit can take NewDataTable;
                // after an exception it stays unset and the form remains open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "执行错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Runs whether or not the loop finished, so the form is usable again after an
                // error.
                foreach (Control idx in this.Controls)
                    idx.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;

            // This static switch lets work_service update the progress bar and DialogResult from
            // its own thread.
            Control.CheckForIllegalCrossThreadCalls = false;

            this.FormClosing += FrmMain_FormClosing;

            initialize();
        }

        private void initialize()
        {
            var configInfo = getConfigInfo();

            this.rbtn2Traditional.Checked = configInfo.Traditional;
            this.rbtn2Simplified.Checked = !configInfo.Traditional;
        }

        private ConfigInfo getConfigInfo()
        {
            ConfigInfo configInfo;

            // Same key that setConfigInfo writes under; empty or unreadable text gives the
            // default, which converts to traditional.
            var configString = Spirit.Common.ConfigLord.GetConfig(new ConfigInfo().ToString());
            try
            {
                if (configString == "")
                    configInfo = new ConfigInfo();
                else
                    configInfo = (ConfigInfo)Newtonsoft.Json.JsonConvert.DeserializeObject<ConfigInfo>(configString);
            }
            catch
            {
                configInfo = new ConfigInfo();
            }

            return configInfo;
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The abort is skipped when closing runs on the worker thread itself, so the worker is
            // not aborted from inside its own close.
            if (_thread != null && _thread.IsAlive && _thread != Thread.CurrentThread)
                _thread.Abort();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!setConfigInfo())
                return;

            // Clone copies only the schema and ImportRow copies each row, so the conversion edits
            // a copy until the caller swaps tables.
            NewDataTable = _dataTable.Clone();
            foreach (DataRow row in _dataTable.Rows)
                NewDataTable.ImportRow(row);

            _thread = new Thread(new ThreadStart(work_service));
            // Disabled before the start so a second click cannot launch another worker.
            btnOK.Enabled = false;
            _thread.Start();
        }
    }
}

/*
 * Rewrites one name column of a DataTable by find and replace. On load the form fills its controls
 * from settings saved as JSON. OK saves the controls back, copies the input table and runs the
 * replacement on the copy, so the caller's rows stay unchanged. rename_process reads the settings
 * from storage, not from the controls, so setConfigInfo must run first. DialogResult becomes OK
 * only when the replacement finishes without an ArgumentException.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Spirit.Common;
using System.Data;
using Newtonsoft.Json;

namespace Spirit.Edit.Replace
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// The caller's table; this form only reads it.
        /// </summary>
        private DataTable _dataTable;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataTable _newDataTable;

        public DataTable NewDataTable
        {
            get
            {
                return _newDataTable;
            }
            set
            {
                _newDataTable = value;
            }
        }

        public FrmMain(DataTable dataTable)
        {
            components = null;
            this._dataTable = dataTable;
            InitializeComponent();
        }

        private static ConfigInfo getConfigInfo()
        {
            // The storage key is the type's full name, from Object.ToString. An empty result means
            // nothing has been saved.
            string value = ConfigLord.GetConfig(new ConfigInfo().ToString());
            ConfigInfo result;
            try
            {
                if (value == "")
                {
                    result = new ConfigInfo();
                }
                else
                {
                    result = JsonConvert.DeserializeObject<ConfigInfo>(value);
                }
            }
            catch
            {
                // Unparsable JSON falls back to the defaults.
                result = new ConfigInfo();
            }
            return result;
        }

        private void initialize()
        {
            ConfigInfo configInfo = getConfigInfo();
            this.txtFind.Text = configInfo.Find;
            this.txtReplace.Text = configInfo.Replace;
            this.chbCase.Checked = configInfo.Case;
            this.chbRegex.Checked = configInfo.Regex;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!setConfigInfo())
            {
                return;
            }
            //原始DataTable ==> NewDataTable
            NewDataTable = this._dataTable.Clone();
            // Clone copies only the schema. ImportRow adds each row's values to the copy, so edits
            // to NewDataTable leave the original rows as they were.
            foreach (DataRow dataRow in this._dataTable.Rows)
            {
                NewDataTable.ImportRow(dataRow);
            }
            bool result;
            try
            {
                result = rename_process(NewDataTable);
            }
            catch (ArgumentException ex)
            {
                // An invalid find pattern is reported and the dialog stays open.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (result)
            {
                // Setting DialogResult closes the modal dialog, and Main then takes NewDataTable.
                base.DialogResult = DialogResult.OK;
            }
        }

        private static bool rename_process(DataTable dataTable)
        {
            ConfigInfo configInfo = getConfigInfo();
            string find = configInfo.Find;
            string replace = configInfo.Replace;
            // When the chosen column is the file-name column, the extension is split off so only
            // the base name changes. For example, "report.final.txt" gives base "report.final" and
            // extension ".txt". A literal find of "." with replacement "_" gives
            // "report_final.txt".
            string columnName = Utils.GetColumnName(dataTable);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                string name = (string)dataRow[columnName];
                string baseName = name;
                string extensionName = "";
                if (columnName == Utils.NewFileName)
                {
                    baseName = Path.GetFileNameWithoutExtension(name);
                    extensionName = Path.GetExtension(name);
                }
                string value = "";
                // Without Regex, the find text is escaped, so "." matches only a dot. In every
                // branch the replacement is still read for $ substitutions, so "$0" inserts the
                // match. An empty find matches at every position: "ab" with replacement "-"
                // becomes "-a-b-".
                if (configInfo.Case && configInfo.Regex)
                {
                    value = Regex.Replace(baseName, find, replace);
                }
                else if (!configInfo.Case && configInfo.Regex)
                {
                    value = Regex.Replace(baseName, find, replace, RegexOptions.IgnoreCase);
                }
                else if (configInfo.Case && !configInfo.Regex)
                {
                    value = Regex.Replace(baseName, Regex.Escape(find), replace);
                }
                else if (!configInfo.Case && !configInfo.Regex)
                {
                    value = Regex.Replace(baseName, Regex.Escape(find), replace, RegexOptions.IgnoreCase);
                }
                // The untouched extension goes back on after the replaced base name.
                dataRow[columnName] = value + extensionName;
            }
            // Always true; failure shows up only as an exception, which btnOK_Click catches for
            // ArgumentException.
            return true;
        }

        private void FrmReplace_Load(object sender, EventArgs e)
        {
            initialize();
        }

        /// <summary>
        /// Writes the controls' values to storage under the same type-name key that getConfigInfo
        /// reads. Always returns true.
        /// </summary>
        public bool setConfigInfo()
        {
            ConfigInfo configInfo = new ConfigInfo();
            configInfo.Find = this.txtFind.Text;
            configInfo.Replace = this.txtReplace.Text;
            configInfo.Case = this.chbCase.Checked;
            configInfo.Regex = this.chbRegex.Checked;
            string value = JsonConvert.SerializeObject(configInfo);
            ConfigLord.SetConfig(configInfo.ToString(), value);
            return true;
        }
    }
}

/*
 * Dialog that reorders a DataTable's rows by a number found in a chosen column's text. On load it
 * restores the radio-button choices from JSON read through ConfigLord. Pressing OK saves the
 * current choices, then runs one of four sorts. Each sort keys on the first or last digit run of
 * each row and imports the rows ascending or descending into a clone of the table. The caller
 * reads the result from NewDataTable.
 */
namespace Spirit.Edit.NumSort
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using Spirit.Common;
    using Newtonsoft.Json;

    public partial class FrmMain : Form
    {
        /// <summary>
        /// Starts as the table passed in; after a sort it is replaced by a new clone into which the
        /// rows were imported.
        /// </summary>
        public DataTable NewDataTable { get; private set; }

        public FrmMain(DataTable dataTable)
        {
            InitializeComponent();

            NewDataTable = dataTable;
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Enter now triggers btnOK and Escape triggers btnCancel.
            this.CancelButton = btnCancel;
            this.AcceptButton = btnOK;

            initialize();
        }

        private void initialize()
        {
            // If a group's stored flags are all false, none of its buttons is checked. btnOK_Click
            // then falls through to tailDesc.
            ConfigInfo configInfo = getConfigInfo();
            rbtnNameColumn.Checked = configInfo.NameColumn;
            rbtnPreviewColumn.Checked = configInfo.PreviewColumn;

            rbtnHeadAsc.Checked = configInfo.HeadAsc;
            rbtnHeadDesc.Checked = configInfo.HeadDesc;
            rbtnTailAsc.Checked = configInfo.TailAsc;
            rbtnTailDesc.Checked = configInfo.TailDesc;
        }

        private static ConfigInfo getConfigInfo()
        {
            // The key is the string form of a new ConfigInfo, the same key setConfigInfo writes
            // under.
            string jsonString = ConfigLord.GetConfig(new ConfigInfo().ToString());
            try
            {
                // An empty setting or a parse failure both yield a fresh ConfigInfo rather than an
                // exception.
                if (jsonString == "") return new ConfigInfo();

                return JsonConvert.DeserializeObject<ConfigInfo>(jsonString);
            }
            catch
            {
                return new ConfigInfo();
            }
        }

        /// <summary>
        /// With the name button checked it prefers OriginalName, falling back to NAME when the
        /// table lacks it. Any other state, including neither button checked, asks
        /// Utils.GetColumnName and falls back to PREVIEW.
        /// </summary>
        private string getColumnName(DataTable dataTable)
        {
            string columnName;
            if (rbtnNameColumn.Checked)
            {
                columnName = "OriginalName";
                if (!dataTable.Columns.Contains(columnName)) columnName = "NAME";
            }
            else
            {
                columnName = Utils.GetColumnName(dataTable);
                if (!dataTable.Columns.Contains(columnName)) columnName = "PREVIEW";
            }

            return columnName;
        }

        /// <summary>
        /// Each non-digit run becomes one space, so "ab12cd345" becomes "12 345" and yields 12. No
        /// digits, or a run too big for Int32 such as "99999999999", gives 0. Minus signs are
        /// dropped, so "-5" gives 5.
        /// </summary>
        private static int getFirstNum(DataRow dr, string columnName)
        {
            string str = dr[columnName].ToString();

            string it = Regex.Replace(str, @"[^0-9]+", " ").Trim();
            if (it == "") return 0;

            string snum = it.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0];

            if (!Int32.TryParse(snum, out int num))
            {
                num = 0;
            }
            return num;
        }

        /// <summary>
        /// Same split as getFirstNum, but it takes the last run, so "ab12cd345" yields 345.
        /// </summary>
        private static int getLastNum(DataRow dr, string columnName)
        {
            string str = dr[columnName].ToString();

            string it = Regex.Replace(str, @"[^0-9]+", " ").Trim();
            if (it == "") return 0;

            string[] snumArray = it.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string snum = snumArray[snumArray.Length - 1];

            if (!Int32.TryParse(snum, out int num))
            {
                num = 0;
            }
            return num;
        }

        /// <summary>
        /// Bubble sort that swaps only when the left key is strictly greater, so rows with equal
        /// numbers keep their original order.
        /// </summary>
        private void headAsc()
        {
            DataTable dataTable = this.NewDataTable.Clone();

            List<DataRow> list = new List<DataRow>();
            foreach (DataRow dr in this.NewDataTable.Rows) list.Add(dr);

            string columnName = getColumnName(dataTable);

            for (int i = 0; i < list.Count - 1; i++)
            {
                for (int j = 0; j < list.Count - 1 - i; j++)
                {
                    if (getFirstNum(list[j], columnName) > getFirstNum(list[j + 1], columnName))
                    {
                        var ex = list[j];
                        list[j] = list[j + 1];
                        list[j + 1] = ex;
                    }
                }
            }

            for (int i = 0; i < list.Count; i++)
            {
                dataTable.ImportRow(list[i]);
            }

            this.NewDataTable = dataTable;

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Sorts ascending like headAsc and gets descending order by importing from the end of the
        /// list. This also reverses the original order of rows with equal numbers.
        /// </summary>
        private void headDesc()
        {
            DataTable dataTable = this.NewDataTable.Clone();

            List<DataRow> list = new List<DataRow>();
            foreach (DataRow dr in this.NewDataTable.Rows) list.Add(dr);

            string columnName = getColumnName(dataTable);

            for (int i = 0; i < list.Count - 1; i++)
            {
                for (int j = 0; j < list.Count - 1 - i; j++)
                {
                    if (getFirstNum(list[j], columnName) > getFirstNum(list[j + 1], columnName))
                    {
                        var ex = list[j];
                        list[j] = list[j + 1];
                        list[j + 1] = ex;
                    }
                }
            }

            for (int i = list.Count - 1; i >= 0; i--)
            {
                dataTable.ImportRow(list[i]);
            }

            this.NewDataTable = dataTable;

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Same as headAsc but keyed on each row's last digit run.
        /// </summary>
        private void tailAsc()
        {
            DataTable dataTable = this.NewDataTable.Clone();

            List<DataRow> list = new List<DataRow>();
            foreach (DataRow dr in this.NewDataTable.Rows) list.Add(dr);

            string columnName = getColumnName(dataTable);

            for (int i = 0; i < list.Count - 1; i++)
            {
                for (int j = 0; j < list.Count - 1 - i; j++)
                {
                    if (getLastNum(list[j], columnName) > getLastNum(list[j + 1], columnName))
                    {
                        var ex = list[j];
                        list[j] = list[j + 1];
                        list[j + 1] = ex;
                    }
                }
            }

            for (int i = 0; i < list.Count; i++)
            {
                dataTable.ImportRow(list[i]);
            }

            this.NewDataTable = dataTable;

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Same as headDesc but keyed on each row's last digit run.
        /// </summary>
        private void tailDesc()
        {
            DataTable dataTable = this.NewDataTable.Clone();

            List<DataRow> list = new List<DataRow>();
            foreach (DataRow dr in this.NewDataTable.Rows) list.Add(dr);

            string columnName = getColumnName(dataTable);

            for (int i = 0; i < list.Count - 1; i++)
            {
                for (int j = 0; j < list.Count - 1 - i; j++)
                {
                    if (getLastNum(list[j], columnName) > getLastNum(list[j + 1], columnName))
                    {
                        var ex = list[j];
                        list[j] = list[j + 1];
                        list[j + 1] = ex;
                    }
                }
            }

            for (int i = list.Count - 1; i >= 0; i--)
            {
                dataTable.ImportRow(list[i]);
            }

            this.NewDataTable = dataTable;

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Settings are written before sorting.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!setConfigInfo()) return;

            if (rbtnHeadAsc.Checked) headAsc();
            else if (rbtnHeadDesc.Checked) headDesc();
            else if (rbtnTailAsc.Checked) tailAsc();
            else tailDesc();

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Writes all six radio states as JSON under the key getConfigInfo reads, then returns
        /// true.
        /// </summary>
        private bool setConfigInfo()
        {
            var configInfo = new ConfigInfo();
            configInfo.NameColumn = rbtnNameColumn.Checked;
            configInfo.PreviewColumn = rbtnPreviewColumn.Checked;

            configInfo.HeadDesc = rbtnHeadDesc.Checked;
            configInfo.HeadAsc = rbtnHeadAsc.Checked;
            configInfo.TailDesc = rbtnTailDesc.Checked;
            configInfo.TailAsc = rbtnTailAsc.Checked;

            var jsonString = JsonConvert.SerializeObject(configInfo);
            ConfigLord.SetConfig(configInfo.ToString(), jsonString);

            return true;
        }
    }
}

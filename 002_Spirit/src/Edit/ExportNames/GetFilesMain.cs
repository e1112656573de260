/*
 * Builds a list of file or folder names from the rows of a DataTable and saves it as a UTF-8 text
 * file or a one-column .xlsx workbook. Main.Export stops if the list view is empty, then asks for
 * the format with FrmFileType, builds the names with FileNameHelper or FolderNameHelper, and
 * passes them to ExportHelper. ExportHelper shows a save dialog and writes the file, using
 * ExcelHelper for the workbook. FrmFileType remembers the last format by storing ConfigInfo as
 * JSON through ConfigLord; the key is the type's full name, because ToString is not overridden.
 */
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using Spirit.Common;
using System.Data;
using System;
using System.Drawing;
using System.Text;
using Newtonsoft.Json;
using Spirit.Edit.Extentions;
namespace Spirit.Edit.ExportNames
{
    /// <summary>
    /// Format choice saved between runs; the defaults preselect Excel the first time, when nothing
    /// is stored yet.
    /// </summary>
    internal class ConfigInfo
    {
        public ConfigInfo()
        {
            this.Text = false;
            this.Excel = true;
        }
        public bool Text { get; set; }
        public bool Excel { get; set; }
    }
    #region ExcelHelper
    /// <summary>
    /// Excel导表助手
    /// </summary>
    internal class ExcelHelper
    {
        #region CreateExcel
        /// <summary>
        /// Writes sheet row 0 with the column names and gives each column a width of 20 * 128 =
        /// 2560, which is 10 characters in NPOI's 1/256-character units.
        /// </summary>
        private static void createCoumns(NPOI.SS.UserModel.ISheet sheet, DataTable dt)
        {
            NPOI.SS.UserModel.IRow row1 = sheet.CreateRow(0);
            for (var i = 0; i < dt.Columns.Count; i++)
            {
                sheet.SetColumnWidth(i, 20 * 128);
                NPOI.SS.UserModel.ICell cell = row1.CreateCell(i);
                cell.SetCellValue(dt.Columns[i].ColumnName);
            }
        }

        private static void createRows(NPOI.SS.UserModel.ISheet sheet, DataTable dt)
        {
            for (int j = 1; j <= dt.Rows.Count; j++)
            {
                DataRow row = dt.Rows[j - 1];
                // Row 0 holds the header written by createCoumns, so table row j - 1 goes to sheet
                // row j.
                NPOI.SS.UserModel.IRow dataRow = sheet.CreateRow(j);
                foreach (DataColumn dc in dt.Columns)
                {
                    var col = dc.Ordinal;
                    NPOI.SS.UserModel.ICell cell = dataRow.CreateCell(col);
                    // Null and DBNull cells are left blank; any other value is cast to string, so
                    // every column must hold strings.
                    if (row[col] == null) continue;
                    if (row[col] == System.DBNull.Value) continue;
                    cell.SetCellValue((string)row[col]);
                }
            }
        }

        public static void CreateExcel(DataTable dt, string path)
        {
            NPOI.XSSF.UserModel.XSSFWorkbook wk = new NPOI.XSSF.UserModel.XSSFWorkbook();
            // The sheet takes the table's name, or "Sheet" when the name is empty, as it is for
            // tables built by SaveAsExcel.
            NPOI.SS.UserModel.ISheet sheet = string.IsNullOrEmpty(dt.TableName) ? wk.CreateSheet("Sheet") : wk.CreateSheet(dt.TableName);

            createCoumns(sheet, dt);
            createRows(sheet, dt);
            // Only the first column is auto-sized, which replaces its fixed width; it runs after
            // createRows so that the data rows are measured.
            sheet.AutoSizeColumn(0);
            // FileMode.Create replaces an existing file at the chosen path.
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                wk.Write(fs);
            }
        }
        #endregion
    }
    #endregion
    #region ExportHelper
    public class ExportHelper
    {
        /// <summary>
        /// Writes one line per name; if the dialog is cancelled, nothing is written.
        /// </summary>
        public static void SaveAsText(List<string> list)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Text Files(*.txt)|*.txt|All Files(*.*)|*.*";
            dlg.DefaultExt = "txt";
            if (dlg.ShowDialog() != DialogResult.OK) return;
            File.WriteAllLines(dlg.FileName, list.ToArray(), Encoding.UTF8);
        }

        public static void SaveAsExcel(List<string> list)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel Files(*.xlsx)|*.xlsx|All Files(*.*)|*.*";
            dlg.DefaultExt = "xlsx";
            if (dlg.ShowDialog() != DialogResult.OK) return;
            // A single named column means the workbook gets a header cell followed by one row per
            // name, in list order.
            DataTable dt = new DataTable();
            DataColumn column = new DataColumn();
            column.ColumnName = "名称";
            column.Caption = "名称";
            dt.Columns.Add(column);
            foreach (var s in list)
            {
                var dr = dt.NewRow();
                dr["名称"] = s;
                dt.Rows.Add(dr);
            }
            ExcelHelper.CreateExcel(dt, dlg.FileName);
        }

    }
    #endregion
    #region FrmFileType
    public class FrmFileType : Form
    {
        /// <summary>
        /// Set only when OK is clicked, so callers should read it only after ShowDialog returns OK.
        /// </summary>
        public bool IsExcel { get; private set; }
        #region Constructor
        /// <summary>
        /// Constructer
        /// </summary>
        public FrmFileType()
        {
            InitializeComponent();
        }
        #endregion
        #region Methods
        private void FrmFileType_Load(object sender, EventArgs e)
        {
            this.initialize();
        }
        /// <summary>
        /// initialize controls
        /// </summary>
        private void initialize()
        {
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            // Handlers are attached on Load rather than in InitializeComponent, so Accept and
            // Cancel work only once the form has loaded.
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            // Restores the last saved choice into the radio buttons.
            var config = getConfigInfo();
            rbtnText.Checked = config.Text;
            rbtnExcel.Checked = config.Excel;
        }

        /// <summary>
        /// An empty stored string, or JSON that fails to deserialize, falls back to the defaults,
        /// so the dialog opens with Excel selected.
        /// </summary>
        private static ConfigInfo getConfigInfo()
        {
            var strConfig = ConfigLord.GetConfig(new ConfigInfo().ToString());
            ConfigInfo m;
            try
            {
                if (strConfig == "")
                    m = new ConfigInfo();
                else
                    m = JsonConvert.DeserializeObject<ConfigInfo>(strConfig);
            }
            catch
            {
                m = new ConfigInfo();
            }
            return m;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Saves the choice before closing so that the next dialog opens with it selected.
            if (!this.setConfigInfo())
                return;
            IsExcel = rbtnExcel.Checked;
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }

        private bool setConfigInfo()
        {
            ConfigInfo config = new ConfigInfo();
            config.Text = rbtnText.Checked;
            config.Excel = rbtnExcel.Checked;
            string json = JsonConvert.SerializeObject(config);
            ConfigLord.SetConfig(config.ToString(), json);
            return true;
        }
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private RadioButton rbtnText;
        private RadioButton rbtnExcel;
        private Button btnCancel;
        private Button btnOK;
        private Label label1;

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
            this.rbtnText = new RadioButton();
            this.rbtnExcel = new RadioButton();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // rbtnText
            // 
            this.rbtnText.AutoSize = true;
            this.rbtnText.Location = new Point(68, 62);
            this.rbtnText.Name = "rbtnText";
            this.rbtnText.Size = new Size(71, 16);
            this.rbtnText.TabIndex = 1;
            this.rbtnText.TabStop = true;
            this.rbtnText.Text = "文本文件";
            this.rbtnText.UseVisualStyleBackColor = true;
            // 
            // rbtnExcel
            // 
            this.rbtnExcel.AutoSize = true;
            this.rbtnExcel.Location = new Point(168, 62);
            this.rbtnExcel.Name = "rbtnExcel";
            this.rbtnExcel.Size = new Size(77, 16);
            this.rbtnExcel.TabIndex = 2;
            this.rbtnExcel.TabStop = true;
            this.rbtnExcel.Text = "Excel文件";
            this.rbtnExcel.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(277, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(196, 105);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(35, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(113, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "请选择导出文件类型：";
            // 
            // FrmFileType
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(364, 140);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.rbtnExcel);
            this.Controls.Add(this.rbtnText);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFileType";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "导出";
            this.Load += new EventHandler(this.FrmFileType_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
    #endregion
    public class Main
    {
        /// <summary>
        /// Exports file names; the other overload is the same except that it builds folder names.
        /// </summary>
        public static void Export(ListView listView, DataTable dataTable, FileNameType fileNameType)
        {
            if (Utils.IsEmptyListView(listView)) return;
            using FrmFileType frmFileType = new FrmFileType();
            // Cancelling the format dialog returns before any names are built, so no save dialog
            // appears.
            if (frmFileType.ShowDialog() != DialogResult.OK) return;
            var fileNamesText = FileNameHelper.BuildNames(dataTable, fileNameType);
            if (frmFileType.IsExcel)
                ExportHelper.SaveAsExcel(fileNamesText);
            else
                ExportHelper.SaveAsText(fileNamesText);
        }

        public static void Export(ListView listView, DataTable dataTable, FolderNameType folderNameType)
        {
            if (Utils.IsEmptyListView(listView)) return;
            using FrmFileType frmFileType = new FrmFileType();
            if (frmFileType.ShowDialog() != DialogResult.OK) return;
            var fileNamesText = FolderNameHelper.BuildNames(dataTable, folderNameType);
            if (frmFileType.IsExcel)
                ExportHelper.SaveAsExcel(fileNamesText);
            else
                ExportHelper.SaveAsText(fileNamesText);
        }
    }

    #region FileNameHelper
    public class FileNameHelper
    {
        /// <summary>
        /// Every row must have string columns "Path" and "OriginalName", and each row gives at most
        /// one entry. With Path "C:\a\b.txt" and OriginalName "c.txt", PathAndNameWithExtension
        /// gives "C:\a\c.txt", NameWithoutExtension gives "c" and FolderName gives "a".
        /// </summary>
        public static List<string> BuildNames(DataTable dataTable, FileNameType fileNameType)
        {
            List<string> fileNames = new List<string>();
            foreach (DataRow dr in dataTable.Rows)
            {
                string path = (string)dr["Path"];
                string name = (string)dr["OriginalName"];
                string nameWithoutExtention = Path.GetFileNameWithoutExtension(name);
                string pathItem = "";
                switch (fileNameType)
                {
                    case FileNameType.NameWithExtension:
                        pathItem = name; break;
                    case FileNameType.NameWithoutExtension:
                        pathItem = nameWithoutExtention; break;
                    case FileNameType.PathAndNameWithExtension:
                        // The folder comes from Path, but the file name comes from OriginalName,
                        // so the result pairs the current folder with the original name.
                        pathItem = Path.Combine(Path.GetDirectoryName(path), name);
                        break;
                    case FileNameType.PathAndNameWithoutExtension:
                        pathItem = Path.Combine(Path.GetDirectoryName(path), nameWithoutExtention);
                        break;
                    case FileNameType.FolderPath:
                        pathItem = Path.GetDirectoryName(path);
                        break;
                    case FileNameType.FolderPathUnique:
                        pathItem = Path.GetDirectoryName(path);
                        // Unique variants drop a value already in the list. Ten files in "C:\a"
                        // therefore give one "C:\a" entry, kept at its first position. The
                        // comparison is ordinal and case-sensitive.
                        if (fileNames.Contains(pathItem))
                            pathItem = "";
                        break;
                    case FileNameType.FolderName:
                        pathItem = Path.GetFileName(Path.GetDirectoryName(path));
                        break;
                    case FileNameType.FolderNameUnique:
                        pathItem = Path.GetFileName(Path.GetDirectoryName(path));
                        if (fileNames.Contains(pathItem))
                            pathItem = "";
                        break;
                }
                // Empty results are dropped, both duplicates blanked above and a folder name that
                // GetFileName returns as empty.
                if (pathItem != "")
                    fileNames.Add(pathItem);
            }
            return fileNames;
        }
    }
    #endregion

    #region FolderNameHelper
    public class FolderNameHelper
    {
        /// <summary>
        /// Unlike file names, folder names are never de-duplicated, and a type matching neither
        /// case adds an empty string for every row.
        /// </summary>
        public static List<string> BuildNames(DataTable dataTable, FolderNameType folderNameType)
        {
            List<string> FolderNames = new List<string>();
            foreach (DataRow dr in dataTable.Rows)
            {
                string path = (string)dr["Path"];
                string folderName = (string)dr["OriginalName"];
                string pathItem = "";
                switch (folderNameType)
                {
                    case FolderNameType.FolderName:
                        pathItem = folderName; break;
                    case FolderNameType.FolderFullPath:
                        pathItem = path; break;
                }
                FolderNames.Add(pathItem);
            }
            return FolderNames;
        }
    }
    #endregion
}

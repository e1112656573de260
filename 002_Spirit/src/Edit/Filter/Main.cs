/*
 * Lets the user keep only the rows whose file extension is ticked. The dialog lists each distinct
 * extension found in the Path column, all ticked, sorted and shown with an icon. On OK it copies
 * the matching rows into a new table with the same schema. Main.Edit then puts that table in the
 * caller's place and resizes the virtual list view to match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.Filter
{
    class Main
    {
        public static void Edit(ListView listView, ref DataTable dataTable, ToolStripStatusLabel labelMsg)
        {
            if (Utils.IsEmptyListView(listView)) return;

            using FrmMain frm= new FrmMain(dataTable);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dataTable = frm.NewDataTable;
                // The list view is virtual, so its size must be set to the new row count or it
                // would index rows that no longer exist.
                listView.VirtualListSize = dataTable.Rows.Count;
                listView.Invalidate();
                // The status label shows the number of rows kept.
                labelMsg.Text = dataTable.Rows.Count.ToString() + " 个文件";
            }
        }
    }

    public class FrmMain : Form
    {
        private IconImageProvider _iconImageProvider;
        private DataTable _dataTable;
        /// <summary>
        /// Stays null unless OK succeeds. Main.Edit reads it only after the dialog returns OK.
        /// </summary>
        public DataTable NewDataTable { get; private set; } = null;
        private List<string> _extensions = new List<string>();

        private IContainer components = null;
        private Button btnCancel;
        private Button btnOK;
        private ListView lvExtensions;
        private Label label1;
        private ContextMenuStrip cMenu;
        private ToolStripMenuItem cMenuAll;
        private ToolStripMenuItem cMenuNone;


        public FrmMain(DataTable dataTable)
        {
            _dataTable = dataTable;

            InitializeComponent();

            // Pressing Esc closes the dialog without setting NewDataTable.
            CancelButton = btnCancel;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form returns DialogResult.Cancel, so the caller keeps its table.
            this.Close();
        }

        private void FrmFilter_Load(object sender, EventArgs e)
        {
            lvExtensions.CheckBoxes = true;

            lvExtensions.SmallImageList = new ImageList();
            lvExtensions.SmallImageList.ImageSize = new Size(16, 16);
            lvExtensions.SmallImageList.ColorDepth = ColorDepth.Depth32Bit;
            lvExtensions.LargeImageList = new ImageList();
            lvExtensions.FullRowSelect = true;
            lvExtensions.HideSelection = false;
            lvExtensions.View = View.Details;

            _iconImageProvider = new IconImageProvider(lvExtensions.SmallImageList, lvExtensions.LargeImageList);

            ColumnHeader columnHeader = new ColumnHeader();

            columnHeader.Width = lvExtensions.Width - 5;
            columnHeader.Text = "扩展名";
            lvExtensions.Columns.Add(columnHeader);

            List<string> lstExt = new List<string>();
            Dictionary<string, string> dic = new Dictionary<string, string>();

            // Extensions are keyed exactly, so .TXT and .txt are listed separately, and files
            // without an extension share an empty entry.
            foreach (DataRow dataRow in _dataTable.Rows)
            {
                string ext = dataRow["Path"].ToString();
                // GetExtension is applied to the row's path, and the same call is made
                // again in the OK handler so the two sets of keys match.
                string extension =System.IO. Path.GetExtension(ext);
                string fullFileName = dataRow["Path"].ToString();

                if (!dic.ContainsKey(extension))
                {
                    lstExt.Add(extension);
                    // The first path seen for each extension is kept only to fetch the icon for
                    // that entry.
                    dic.Add(extension, fullFileName);
                }
            }

            string[] exts = lstExt.ToArray();
            // Sorting happens after deduplication, so each extension appears once in order.
            Array.Sort(exts);
            foreach (string key in exts)
            {
                ListViewItem listViewItem = new ListViewItem();
                listViewItem.ImageIndex = _iconImageProvider.GetIconImageIndex(dic[key]);
                listViewItem.Text = key;
                listViewItem.Checked = true;
                lvExtensions.Items.Add(listViewItem);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _extensions.Clear();
            foreach (ListViewItem listViewItem in lvExtensions.Items)
            {
                if (listViewItem.Checked)
                    _extensions.Add(listViewItem.Text);
            }

            // With nothing ticked, the dialog stays open and reports an error instead of producing
            // an empty table.
            if(_extensions.Count==0)
            {
                MessageBox.Show("请选择扩展名", "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Clone copies only the columns, and ImportRow then adds the kept rows, so the
            // original table is left unchanged.
            NewDataTable = _dataTable.Clone();

            foreach (DataRow dataRow in _dataTable.Rows)
            {
                string ext = dataRow["Path"].ToString();
                string extension = System.IO.Path.GetExtension(ext);
                // Contains uses the same exact comparison as the list, so a row is kept only if
                // its extension text matches a ticked entry character for character.
                if (_extensions.Contains(extension))
                    NewDataTable.ImportRow(dataRow);
            }

            // Setting DialogResult closes the modal dialog and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }

        private void cMenuAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem listViewItem in lvExtensions.Items)
            {
                listViewItem.Checked =true;
            }
        }

        private void cMenuNone_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem listViewItem in lvExtensions.Items)
            {
                listViewItem.Checked = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed-size layout: a checkbox list with an All/None context menu, a label,
        /// and OK and Cancel buttons wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.lvExtensions = new ListView();
            this.label1 = new Label();
            this.cMenu = new ContextMenuStrip(this.components);
            this.cMenuAll = new ToolStripMenuItem();
            this.cMenuNone = new ToolStripMenuItem();
            this.cMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new Font(SystemFonts.DefaultFont.FontFamily, 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Location = new Point(259, 357);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new Font(SystemFonts.DefaultFont.FontFamily, 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Location = new Point(178, 357);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // lvExtensions
            // 
            this.lvExtensions.ContextMenuStrip = this.cMenu;
            this.lvExtensions.Font = new Font(SystemFonts.DefaultFont.FontFamily, 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lvExtensions.Location = new Point(12, 43);
            this.lvExtensions.Name = "lvExtensions";
            this.lvExtensions.Size = new Size(322, 299);
            this.lvExtensions.TabIndex = 0;
            this.lvExtensions.UseCompatibleStateImageBehavior = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font(SystemFonts.DefaultFont.FontFamily, 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(189, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "请选择要保留的扩展名：";
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new ToolStripItem[] {
            this.cMenuAll,
            this.cMenuNone});
            this.cMenu.Name = "cMenu";
            this.cMenu.Size = new Size(131, 48);
            // 
            // cMenuAll
            // 
            this.cMenuAll.Name = "cMenuAll";
            this.cMenuAll.Size = new Size(130, 22);
            this.cMenuAll.Text = "全选";
            this.cMenuAll.Click += new EventHandler(this.cMenuAll_Click);
            // 
            // cMenuNone
            // 
            this.cMenuNone.Name = "cMenuNone";
            this.cMenuNone.Size = new Size(130, 22);
            this.cMenuNone.Text = "全不选";
            this.cMenuNone.Click += new EventHandler(this.cMenuNone_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(346, 396);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lvExtensions);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMain";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "过滤";
            this.Load += new EventHandler(this.FrmFilter_Load);
            this.cMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

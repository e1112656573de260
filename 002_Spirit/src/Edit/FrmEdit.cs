using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit
{
    /// <summary>
    /// 改名对话框：确定时在表的副本（inPlace 时在原表）上逐行改新名称，文件保留扩展名
    /// </summary>
    internal abstract class FrmEdit : FrmDialog
    {
        private readonly DataTable _dataTable;
        private readonly bool _inPlace;

        public DataTable NewDataTable { get; private set; }

        /// <summary>
        /// Main.Edit of the editors: nothing opens on an empty list; on OK the caller's table
        /// becomes the dialog's NewDataTable.
        /// </summary>
        internal static void Edit(ListView listView, ref DataTable dataTable, Func<DataTable, FrmEdit> create)
        {
            Edit(listView, ref dataTable, create, frmEdit => frmEdit.NewDataTable);
        }

        internal static void Edit<T>(ListView listView, ref DataTable dataTable, Func<DataTable, T> create, Func<T, DataTable> newDataTable) where T : Form
        {
            if (Utils.IsEmptyListView(listView))
                return;
            T form = create(dataTable);
            if (form.ShowDialog() == DialogResult.OK)
            {
                dataTable = newDataTable(form);
                listView.Invalidate();
            }
        }

        protected FrmEdit(DataTable dataTable, string title, bool inPlace = false)
            : base(title)
        {
            _dataTable = dataTable;
            _inPlace = inPlace;
        }

        /// <summary>
        /// 新名称（文件为不含扩展名的部分），index 为行号
        /// </summary>
        protected abstract string Rename(string name, int index, DataRow dataRow);

        /// <summary>
        /// 文件的扩展名，默认不变
        /// </summary>
        protected virtual string RenameExtension(string extension)
        {
            return extension;
        }

        /// <summary>
        /// 行的原名（文件为不含扩展名的部分）
        /// </summary>
        protected static string OriginalName(DataRow dataRow)
        {
            string name = (string)dataRow["OriginalName"];
            return Utils.GetColumnName(dataRow.Table) == Utils.NewFileName ? Path.GetFileNameWithoutExtension(name) : name;
        }

        protected override void Apply()
        {
            NewDataTable = _inPlace ? _dataTable : _dataTable.Copy();
            string columnName = Utils.GetColumnName(NewDataTable);
            for (int i = 0; i < NewDataTable.Rows.Count; i++)
            {
                DataRow dataRow = NewDataTable.Rows[i];
                string name = (string)dataRow[columnName];
                string extension = "";
                if (columnName == Utils.NewFileName)
                {
                    extension = Path.GetExtension(name);
                    name = Path.GetFileNameWithoutExtension(name);
                }
                dataRow[columnName] = Rename(name, i, dataRow) + RenameExtension(extension);
            }
        }
    }
}

/*
 * Applies a list of new names, in order, one per row, to the rename table behind a list view.
 * Import takes the file path when the table's column name equals the new-file-name column, and the
 * folder path otherwise; each path uses the caller's names or, when none are given, asks its own
 * dialog. Names are matched to rows by index until either runs out. Exceptions are caught in
 * Import and shown as a warning box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;

namespace Spirit.Edit.ImportNames.FromText
{
    public class Main
    {
        public static void Import(ListView listView, ref DataTable dataTable, List<string> names = null)
        {
            try
            {
                // An empty list view ends the call before any dialog or message.
                if (Common.Utils.IsEmptyListView(listView))
                    return;

                string oldColumnName = Common.Utils.GetColumnName(dataTable);
                if (oldColumnName == Common.Utils.NewFileName)
                    importFileModel(listView, ref dataTable, names);
                else
                    importFolderModel(listView, ref dataTable, names);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Common.Vars.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private static void importFileModel(ListView listView, ref DataTable dataTable, List<string> names)
        {
            // Names given by the caller (the Excel import) are used without the dialog.
            List<string> nameList = names;    // 新文件名列表
            if (nameList == null)
            {
                FileModel.FrmMain frmMain = new FileModel.FrmMain();
                if (frmMain.ShowDialog() != DialogResult.OK)
                    return;
                nameList = frmMain.Names;
            }

            int count = 0;
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.Rows[i];
                // Stops once every name is used: with 5 rows and 3 names, rows 0–2 change, rows
                // 3–4 keep their names, and count ends at 3.
                if (i == nameList.Count)
                    break;

                count++;

                string newName = nameList[i];  // 新文件名
                string oldName = (string)dataRow[Common.Utils.NewFileName];   // 旧文件名
                string oldExtension = Path.GetExtension(oldName);   // 旧文件扩展名
                string newExtension = Path.GetExtension(newName);   // 新文件扩展名
                // For example, old "a.txt" with new "b" gives "b.txt", while new "b.doc" stays
                // "b.doc".
                if (newExtension == "")
                    dataRow[Common.Utils.NewFileName] = newName + oldExtension;   // 若新文件扩展名为空时，追加旧文件扩展名
                else
                    dataRow[Common.Utils.NewFileName] = newName;  // 新文件扩展名存在时，不改变文件扩展名
            }

            // Forces a repaint so the changed rows show up in the list view.
            listView.Invalidate();

            MessageBox.Show("　　共修改" + count.ToString() + "个文件名。", Common.Vars.Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static void importFolderModel(ListView listView, ref DataTable dataTable, List<string> names)
        {
            List<string> nameList = names;    // 新文件夹名列表
            if (nameList == null)
            {
                FolderModel.FrmMain frmMain = new FolderModel.FrmMain();
                if (frmMain.ShowDialog() != DialogResult.OK)
                    return;
                nameList = frmMain.Names;
            }

            int count = 0;
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.Rows[i];
                if (i == nameList.Count)
                    break;

                count++;

                string newName = nameList[i];  // 新文件夹名
                // Folder names are stored exactly as given, with no extension handling, unlike the
                // file path.
                dataRow[Common.Utils.NewFolderName] = newName;
            }

            listView.Invalidate();

            MessageBox.Show("　　共修改" + count.ToString() + "个文件名。", Common.Vars.Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}

/*
 * Static handlers for dropping files or folders onto the rename list. DragEnter accepts only
 * file-system drops. DragDrop picks files mode or folders mode from the table's column name, turns
 * the dropped paths into a flat path list using the stored settings for that mode, and passes the
 * list to the callback. Errors are shown in a message box, and the wait cursor is reset in every
 * case.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace Spirit.DragDrop
{
    /// <summary>
    /// ListView 拖拽
    /// </summary>
    class ListViewDragDrop
    {
        /// <summary>
        /// 文件改名： ListView拖拽进入
        /// </summary>
        /// <param name="e">拖拽事件参数</param>
        static public void ListView_DragEnter(DragEventArgs e)
        {
            // Copy is offered for any file-system drop, files and folders alike; filtering happens
            // on drop.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// 文件改名： ListView拖拽放下
        /// </summary>
        /// <param name="frm">窗体</param>
        /// <param name="e">拖拽事件</param> 
        /// <param name="dataTable">数据集</param>
        /// <param name="drapDropCompleted">拖拽完成回调</param>
        static public void ListView_DragDrop(Form frm, DragEventArgs e, DataTable dataTable, ListViewDrapDropCompleted drapDropCompleted)
        {
            try
            {
                frm.Cursor = Cursors.WaitCursor;
                // The table's column decides the mode: the NewFileName column means file renaming,
                // and any other column means folder renaming.
                string columnName = Common.Utils.GetColumnName(dataTable);
                // 文件改名：拖拽进来的是文件
                if (columnName == Common.Utils.NewFileName)
                    files_rename_dragDrop(e, drapDropCompleted);
                else
                    folders_rename_dragDrop(e, drapDropCompleted);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                frm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 文件改名：拖拽进来的是文件，拖拽放下事件
        /// </summary>
        /// <param name="e">拖拽事件参数</param> 
        /// <param name="drapDropCompleted">拖拽完成回调</param>
        static void files_rename_dragDrop(DragEventArgs e, ListViewDrapDropCompleted drapDropCompleted)
        {
            // 获取路径
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            // Read on every drop, so a settings change applies to the next drop.
            Settings.FilesRename.ConfigInfo configInfo = Settings.FilesRename.ConfigMgr.GetConfigInfo();

            List<string> list = new List<string>();

            foreach (string path in files)
            {
                if (Common.Utils.IsDirectory(path))
                {
                    string[] fileArray;
                    // A dropped folder is expanded to its files, either top-level only or at every
                    // depth as TopDirectory says; the folder itself is not listed.
                    if (configInfo.TopDirectory)
                        fileArray = System.IO.Directory.GetFiles(path, "*", System.IO.SearchOption.TopDirectoryOnly);
                    else
                        fileArray = System.IO.Directory.GetFiles(path, "*", System.IO.SearchOption.AllDirectories);

                    list.AddRange(fileArray);
                }
                else
                {
                    // Plain files pass through unchanged, so a mixed drop keeps the dropped order,
                    // with each folder's files in that folder's place.
                    list.Add(path);
                }
            }

            // With a null callback, the list is built and then discarded.
            if (drapDropCompleted != null)
                drapDropCompleted(list.ToArray());
        }

        /// <summary>
        /// 文件夹改名：拖拽进来的是文件夹，拖拽放下事件
        /// </summary>
        /// <param name="e">拖拽事件参数</param>
        /// <param name="drapDropCompleted">拖拽完成回调</param>
        static void folders_rename_dragDrop(DragEventArgs e, ListViewDrapDropCompleted drapDropCompleted)
        {
            // 获取路径
            string[] folders = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            Settings.FoldersRename.ConfigInfo configInfo = Settings.FoldersRename.ConfigMgr.GetConfigInfo();

            List<string> list = new List<string>();

            foreach (string path in folders)
            {
                // Files dropped in folder mode are skipped.
                if (!Common.Utils.IsDirectory(path))
                    continue;

                // SelectedDirectory is checked first, so when it is set it wins over TopDirectory
                // and only the dropped folder itself is listed.
                if (configInfo.SelectedDirectory) //  设置 选中 文件夹
                {
                    list.Add(path);
                    continue;
                }

                if (configInfo.TopDirectory)  //  顶级文件夹
                {
                    // Otherwise the subfolders, direct ones or those at every depth, are listed in
                    // place of the dropped folder.
                    string[] fileArray = System.IO.Directory.GetDirectories(path, "*", System.IO.SearchOption.TopDirectoryOnly);
                    list.AddRange(fileArray);
                }
                else
                {
                    string[] fileArray = System.IO.Directory.GetDirectories(path, "*", System.IO.SearchOption.AllDirectories);
                    list.AddRange(fileArray);
                }
            }

            if (drapDropCompleted != null)
                drapDropCompleted(list.ToArray());
        }
    }
}

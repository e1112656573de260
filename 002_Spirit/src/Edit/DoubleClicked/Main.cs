/*
 * Handles a double-click on a list view row: it opens the row's file path through the system
 * shell, or hands off to the manual edit handler when the double-click setting says not to open.
 */
using Spirit.Common;
using Spirit.Edit.Manual;
using Spirit.Forms;
using Spirit.Settings.DoubleClick;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace Spirit.Edit.DoubleClicked
{
    class Main
    {
        #region 用外部程序打开文件
        public static void Edit(ListView listView, MouseEventArgs e)
        {
            try
            {
                // The finally block puts the cursor back even after the early return or an
                // exception.
                listView.FindForm().Cursor = Cursors.WaitCursor;
                //获取点击位置的行
                ListViewItem listViewItem = listView.GetItemAt(e.X, e.Y);
                if (listViewItem == null)
                    return;
                // If the Tag is not a DataRow, dataRow is null and the next line throws, which the
                // catch reports as a warning.
                var dataRow = listViewItem.Tag as DataRow;
                string filePath = (string)dataRow[Common.Utils.P_FilePath];
                //读取双击设置
                ConfigInfo configInfo = ConfigMgr.GetConfigInfo();
                if (configInfo.Open)
                {
                    var columnName = Common.Utils.GetColumnName(dataRow.Table);
                    // A file is launched with its default program; a folder is opened in the
                    // file manager.
                    if (columnName == Common.Utils.NewFileName)
                        Process.Start(filePath);
                    else
                        Process.Start((string)dataRow[Common.Utils.P_FilePath]);
                }
                else
                    Manual.Main.Edit(listView, e);
            }
            catch (Exception ex)
            {
                // Failures such as a missing path passed to Process.Start appear here as a warning
                // dialog instead of propagating.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                listView.FindForm().Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}

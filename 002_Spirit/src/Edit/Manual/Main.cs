/*
 * Edits one row's new name in a dialog. It picks the selected row, or else the row under the
 * mouse, and opens FrmMain with the current value. On OK it writes NewName back to the row and
 * repaints the list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.Manual
{
    /// <summary>
    /// 手动改名：修改所点击（或所选）行的新名称，只改预览
    /// </summary>
    public class Main
    {
        public static void Edit(ListView listView, EventArgs e)
        {
            MouseEventArgs mouse = e as MouseEventArgs;
            ListViewItem listViewItem = null;
            // 所选行优先：鼠标点击菜单项时传来的位置在菜单项内，不在列表内；双击前该行已被选中
            if (listView.SelectedIndices.Count > 0)
                listViewItem = listView.Items[listView.SelectedIndices[0]];
            else if (mouse != null)
                listViewItem = listView.GetItemAt(mouse.X, mouse.Y);
            // With no selection, a click outside any row or event args that are not mouse args
            // leave everything unchanged.
            if (listViewItem == null)
                return;

            DataRow dataRow = (DataRow)listViewItem.Tag;
            string columnName = Utils.GetColumnName(dataRow.Table);
            using (FrmMain frmMain = new FrmMain((string)dataRow[columnName]))
            {
                if (frmMain.ShowDialog() != DialogResult.OK)
                    return;
                dataRow[columnName] = frmMain.NewName;
                listView.Invalidate();
            }
        }
    }
}

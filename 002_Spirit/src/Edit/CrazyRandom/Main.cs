/*
 * Shuffles the name column's values among the rows. Names are collected in row order, shuffled by
 * Utils.RandomArray, then written back by index. For the file-name column, the extension is
 * stripped before shuffling and each row's own extension is appended afterward, so only base names
 * move between rows.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.CrazyRandom
{
    /// <summary>
    /// 乱序改名：各行的名称随机互换，文件各自保留扩展名
    /// </summary>
    internal class Main
    {
        public static void Edit(ListView listView, ref DataTable dataTable)
        {
            if (Utils.IsEmptyListView(listView))
                return;
            string columnName = Utils.GetColumnName(dataTable);
            bool isFile = columnName == Utils.NewFileName;
            string[] names = new string[dataTable.Rows.Count];
            for (int i = 0; i < names.Length; i++)
            {
                string name = (string)dataTable.Rows[i][columnName];
                names[i] = isFile ? Path.GetFileNameWithoutExtension(name) : name;
            }
            Utils.RandomArray(ref names);
            for (int i = 0; i < names.Length; i++)
            {
                DataRow dataRow = dataTable.Rows[i];
                // The extension comes from the row's value before it is overwritten. For example,
                // if a.txt is given the base name b taken from b.jpg, it becomes b.txt.
                dataRow[columnName] = names[i] + (isFile ? Path.GetExtension((string)dataRow[columnName]) : "");
            }
            listView.Invalidate();
        }
    }
}

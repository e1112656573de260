/*
 * Moves each row's file into a new folder beside it that is named after the file's base name. It
 * then updates Path, and RealPath in lower case, to the new location. A failure is written to that
 * row's Message and the loop continues.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Tool.File2Folder
{
    /// <summary>
    /// 文件转文件夹：每个文件移入旁边以其文件名（不含扩展名）命名的文件夹，行的路径随之更新
    /// </summary>
    public class Main
    {
        public static void Create(ListView listView, ref DataTable dataTable)
        {
            if (Utils.IsEmptyListView(listView))
                return;
            foreach (DataRow dataRow in dataTable.Rows)
            {
                string path = (string)dataRow["Path"];
                try
                {
                    string folder = Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path));
                    // An existing folder is reused, so a.txt and a.jpg in one directory both end
                    // up in folder a.
                    Directory.CreateDirectory(folder);
                    string newPath = Path.Combine(folder, Path.GetFileName(path));
                    System.IO.File.Move(path, newPath);
                    dataRow["Path"] = newPath;
                    dataRow["RealPath"] = newPath.ToLower();
                }
                catch (Exception ex)
                {
                    dataRow["Message"] = Utils.ErrTitle + ex.Message;
                }
            }
            listView.Invalidate();
        }
    }
}

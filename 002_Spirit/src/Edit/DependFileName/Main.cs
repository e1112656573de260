/*
 * For each row's file, takes the folder list from getDirectories and creates the folders in order.
 * Each row's outcome is written to its Message, and also to the log when LogFileName is not empty.
 * A failure in one row therefore does not stop the others.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.DependFileName
{
    /// <summary>
    /// 按文件名建立文件夹：每个文件旁建一个以其文件名（不含扩展名）命名的文件夹，内含三个“文件名+后缀”的文件夹；
    /// 结果写入备注，设置了日志文件时也记入日志
    /// </summary>
    public class Main
    {
        public static void Edit(ListView listView, DataTable dataTable)
        {
            if (Utils.IsEmptyListView(listView))
                return;
            FrmMain frmMain = new FrmMain();
            if (frmMain.ShowDialog() != DialogResult.OK)
                return;
            ConfigInfo configInfo = frmMain.ConfigInfo;
            foreach (DataRow dataRow in dataTable.Rows)
            {
                string path = (string)dataRow["Path"];
                string message = "创建成功";
                try
                {
                    foreach (DirectoryLord directoryLord in getDirectories(path, configInfo))
                    {
                        string folder = Path.Combine(directoryLord.ParentPath, directoryLord.Name);
                        // An existing folder aborts the rest of this row. Folders already created
                        // earlier in the list are left in place.
                        if (Directory.Exists(folder))
                            throw new Exception("文件夹已存在：" + folder);
                        Directory.CreateDirectory(folder);
                    }
                }
                catch (Exception ex)
                {
                    message = Utils.ErrTitle + ex.Message;
                }
                dataRow["Message"] = message;
                if (configInfo.LogFileName != "")
                    Spirit.Tool.BatchCreate.LogMgr.Record(configInfo.LogFileName, "按文件名建立文件夹", message, path);
            }
            listView.Invalidate();
        }

        /// <summary>
        /// For C:\a\report.docx with the default suffixes, this yields C:\a\report, then
        /// C:\a\report\report-补充1, report-补充2 and report-补充3. The root comes first, so its
        /// existence check runs before the child folders would create it as a parent. A missing
        /// file throws here, and Edit catches it into Message.
        /// </summary>
        private static List<DirectoryLord> getDirectories(string path, ConfigInfo configInfo)
        {
            if (!System.IO.File.Exists(path))
                throw new FileNotFoundException("文件不存在：" + path);
            string name = Path.GetFileNameWithoutExtension(path);
            DirectoryLord root = new DirectoryLord { Name = name, ParentPath = Path.GetDirectoryName(path), IsRoot = true };
            string rootPath = Path.Combine(root.ParentPath, name);
            List<DirectoryLord> directories = new List<DirectoryLord> { root };
            foreach (string suffix in new[] { configInfo.Folder1, configInfo.Folder2, configInfo.Folder3 })
                directories.Add(new DirectoryLord { Name = name + suffix, ParentPath = rootPath, IsRoot = false });
            return directories;
        }
    }
}

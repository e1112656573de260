/*
 * Turns rename lists into maps from full source path to new name, then performs the renames. Lists
 * come from an Excel sheet (through ExcelImport) or a separator-delimited UTF-8 text file. A
 * reference name containing a colon is used as-is; any other name is joined onto a base folder.
 * The Excel reader rejects duplicate paths, while the text reader keeps the first. RenameExecute
 * works in two passes and stops after 10 entries when Validation.IsRegistered is false.
 */
using Microsoft.VisualBasic.Devices;
using Spirit.Edit.Register;
using Spirit.Tool.TableRename;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace Spirit.Tool.TxtRename
{
    class RenameUtils
    {
        /// <summary>
        /// The VisualBasic FileSystem rename methods take a bare new name, not a path, so each
        /// target keeps its parent folder.
        /// </summary>
        private static Computer computer = new Computer();
        /// <summary>
        /// Each entry is renamed in two steps through a fresh GUID name: every entry first goes to
        /// its GUID name, then each to its new name, so swapping names within one folder (a to b,
        /// b to a) does not collide with an item not yet renamed.
        /// </summary>
        public static void RenameExecute(Dictionary<string,string> dic)
        {
            // n counts entries moved to temporary names. Only this count is checked against the
            // unregistered limit.
            int n = 0;
            List<KeyValuePair<string, string>> temps = new List<KeyValuePair<string, string>>();
            bool isReg = Validation.IsRegistered();
            foreach(string path in dic.Keys)
            {
                n++;
                string tempName = Guid.NewGuid().ToString();
                // File.GetAttributes throws for a path that does not exist. That ends the first
                // pass, leaving entries already handled under their GUID names.
                bool isDir = IsDirectory(path);
                if(isDir)
                {
                    computer.FileSystem.RenameDirectory(path, tempName);
                    // The temporary path is rebuilt in the same parent folder, because the rename
                    // does not move the item.
                    string tempPath = Path.Combine(Path.GetDirectoryName(path), tempName);
                    temps.Add(new KeyValuePair<string, string>(tempPath, dic[path]));
                }
                else
                {
                    computer.FileSystem.RenameFile(path, tempName);
                    string tempPath = Path.Combine(Path.GetDirectoryName(path), tempName);
                    temps.Add(new KeyValuePair<string, string>(tempPath, dic[path]));
                }
                // Example: with 25 entries and no registration, the loop stops after the 10th, so
                // only 10 are renamed.
                if (!isReg && n == 10) break;
            }
            foreach (KeyValuePair<string, string> temp in temps)
            {
                // The second pass looks up the item's kind again from the temporary path rather
                // than reusing isDir.
                if (Directory.Exists(temp.Key))
                    computer.FileSystem.RenameDirectory(temp.Key, temp.Value);
                else
                    computer.FileSystem.RenameFile(temp.Key, temp.Value);
            }
        }
        private static bool IsDirectory(string path)
        {
            // Masking with the Directory flag tests only that bit, whatever other attributes are
            // set.
            FileAttributes attr = File.GetAttributes(path) & FileAttributes.Directory;
            return attr == FileAttributes.Directory;
        }

        /// <summary>
        /// 获得Excel重命名信息
        /// </summary>
        public static Dictionary<string, string> GetExcelRenameDic(string excel_fn,string path)
        {
            if(!File.Exists(excel_fn)) throw new Exception("文件不存在："+excel_fn);
            // Example: " D:\photos\ " becomes "D:\photos\", so Path.Combine does not see stray
            // spaces; a drive root such as "D:\" keeps its backslash.
            path = path.Trim();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            DataTable dt = ExcelImport.GetDataTable(excel_fn);
            if(!dt.Columns.Contains("参考名"))
            {
                throw new Exception("不存在字段：参考名");
            }
            if (!dt.Columns.Contains("新名称"))
            {
                throw new Exception("不存在字段：新名称");
            }
            foreach(DataRow dr in dt.Rows)
            {
                // GetDataTable adds rows only when both names are non-empty, so these casts get
                // strings.
                string refname = (string)dr["参考名"];
                string new_name = (string)dr["新名称"];
                string tppath = "";
                // Path.Combine returns a rooted second argument unchanged. Stripping leading
                // backslashes makes "\sub\a.jpg" under "D:\photos" become "D:\photos\sub\a.jpg".
                refname = refname.TrimStart('\\');
                // A drive-qualified name such as "E:\x.jpg" ignores the base folder.
                if (refname.Contains(":"))
                {
                    tppath = refname;
                }
                else tppath = Path.Combine(path, refname);
                // The default comparer is case-sensitive, so "A.jpg" and "a.jpg" count as
                // different keys here.
                if(dic.ContainsKey(tppath))
                {
                    throw new Exception("发现"+ tppath + "重复，请重新检查原始数据！");
                }
                dic.Add(tppath, new_name);
            }
            return dic;
        }
        /// <summary>
        /// 获得Text重命名文件信息
        /// </summary>
        public static Dictionary<string, string> GetTextRenameDic(string defaultPath,string namesFileName,string separator)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            List<string> lines = ReadLines(namesFileName);
            foreach (string line in lines)
            {
                // With separator "," the line "old.txt,new.txt" gives two parts. Empty parts are
                // dropped, so "old.txt,,new.txt" also gives two. A line with any other count is
                // skipped silently.
                string[] array = line.Split(new string[] { separator }, StringSplitOptions.RemoveEmptyEntries);
                if (array.Length == 2)
                {
                    string refname = array[0];
                    string new_name = array[1];
                    refname = refname.TrimStart('\\');
                    string path1 = "";
                    if (refname.Contains(":")) path1 = refname;
                    else path1 = Path.Combine(defaultPath, refname);
                    // On a repeated path the first line wins, and later ones are ignored without
                    // error.
                    if(!dic.ContainsKey(path1))dic.Add(path1, new_name);
                }
            }
            return dic;
        }
        public static List<string> ReadLines(string fn)
        {
            List<string> list = new List<string>();
            // The file is read as UTF-8. Each line is trimmed, and blank lines are dropped before
            // they reach the callers.
            string[] lines = File.ReadAllLines(fn,Encoding.UTF8);
            foreach (string line in lines)
            {
                if (line.Trim() == "")
                {
                    continue;
                }
                list.Add(line.Trim());
            }
            return list;
        }


    }
}

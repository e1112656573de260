/*
 * Static helpers shared by the renaming forms. They cover the column-name strings for the
 * DataTables being edited and GetColumnName to pick between them, array shuffling, string reversal
 * and index padding. Also included are path and file-name checks, text box parsing, WinForms
 * message boxes and window title text. The version string from GetSoftWareVersionNum feeds both
 * GetSoftWareName and SetSoftWareTitle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Management;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Text;
using Spirit.Edit.Register;

namespace Spirit.Common
{
    public class Utils
    {
        /// <summary>
        /// Column names: a table that contains NewFolderName is treated as a folder table, and any
        /// other as a file table keyed by NewFileName.
        /// </summary>
        public static string NewFolderName = "NewFolderName";
        public static string NewFileName = "Name";
        /// <summary>
        /// Takes NewFolderName's value at type initialization; later assignments to NewFolderName
        /// do not change it.
        /// </summary>
        public static string NewName = NewFolderName;
        public static string P_FilePath = "Path";
        public static string IsTranslated = "Message";
        public static string FIXED_NUMBER = "未翻译";
        public static string ErrTitle = "错误：";

        /// <summary>
        /// 获取dtNewFileName字段名称2015年9月20日 16:45:58
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static string GetColumnName(DataTable dataTable)
        {
            // Example: a table with columns Name and Path lacks NewFolderName, so Name is
            // returned. The fallback column is returned without checking that it exists.
            string retVal = Utils.NewFolderName;
            if (dataTable.Columns.Contains(retVal) == false)
                retVal = Utils.NewFileName;

            return retVal;
        }

        /// <summary>
        /// 将数组随机打乱顺序
        /// </summary>
        /// <param name="array"></param>
        public static void RandomArray(ref string[] array)
        {
            List<string> lstSrc = new List<string>();
            lstSrc.AddRange(array);
            List<string> result = new List<string>();

            Random rnd = new Random();
            int max = lstSrc.Count;
            // Draws a random position among the remaining items and moves that item to result, so
            // each element appears exactly once. Example: [a, b, c] with draws 1, 1, 0 gives b, c,
            // a.
            for (int i = 0; i < max; i++)
            {
                int seed = rnd.Next(0, lstSrc.Count);
                result.Add(lstSrc[seed]);
                lstSrc.RemoveAt(seed);
            }

            // The caller's variable is pointed at a new array through ref; the array object passed
            // in keeps its old order.
            array = result.ToArray();
        }
        /// <summary>
        /// 判断ListView是否为空
        /// </summary>
        /// <param name="listView"></param>
        /// <returns></returns>
        public static bool IsEmptyListView(ListView listView)
        {
            if (listView.Items.Count == 0)
            {
                // A Tag equal to 文件夹 selects the folder wording; any other Tag gets the file
                // wording.
                string type = (string)listView.Tag;
                if (type == "文件夹")
                    MessageBox.Show("请选择文件夹后再执行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show("请选择文件后再执行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returns true only after the warning is shown, so callers can simply stop the
                // operation.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 字符串反转
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string ReverseString(string text)
        {
            char[] arr = text.ToCharArray();
            StringBuilder sb = new StringBuilder();
            // Copies chars from last to first, so abc becomes cba.
            for (int i = arr.Length - 1; i > -1; i--)
            {
                sb.Append(arr[i]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// 统计路径深度2015年9月22日 11:41:35
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static int GetPathDepth(string path)
        {
            int depth = 0;
            // Trailing backslashes are trimmed first, so C:\a\b\ and C:\a\b both give 2. Only
            // backslashes are counted, not forward slashes.
            path = path.TrimEnd('\\');
            foreach (char c in path)
            {
                if (c == '\\') depth++;
            }
            return depth;
        }

        /// <summary>
        /// 打开主页2015年9月22日 11:59:05
        /// </summary>
        public static void OpenHomePage()
        {
            try
            {
                // Errors from opening the page are ignored.
                Process.Start(@"http://renamefile.gokuai.com");
            }
            catch
            {
            }
        }

        /// <summary>
        /// 显示自定义替换对话框
        /// </summary>
        public static void ShowCustomMessageBox()
        {
            // Help text on the {年}, {月}, {日}, {filename} and {parentfolder} replacement
            // placeholders.
            MessageBox.Show("1 多多批量改名指定字符替换如何指定{年}替换为2015、{月}替换为09、{日}替换为22:将{年}替换为2015，{月}替换为09，{日}替换为22即可；\n提示：多个，逗号隔开。\n2 替换{文件名}为压缩包文件名:原字符填写{filename}，新字符填写{filename}，即可替换所有文件名为压缩包的文件名。\n3替换{父文件夹}为上一级文件夹名称：原字符填写{parentfolder}，新字符填写{parentfolder}，即可替换所有文件名为文件所在上一级文件夹名称。", "替换含变量说明", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 显示交流群对话框
        /// </summary>
        public static void ShowChatGroupMessageBox()
        {
            MessageBox.Show("扫描二维码添加多多批量软件交流一群：368930247。  \n微信公众号“会学习的多多”:各种软件教程、技巧.\n 如果出现软件无法启动（除了升级请勿退出）。", "交流群", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 判断文件路径是否有效
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool IsValidPath(string path)
        {
            //判断路径中是否有不合法的字符2016年8月24日 17:50:44
            StringBuilder sb = new StringBuilder(path);
            // Each invalid path character is removed from the copy; if the length shrank, the path
            // held at least one of them.
            foreach (char c in Path.GetInvalidPathChars())
            {
                sb.Replace(c.ToString(), string.Empty);
            }

            return path.Length == sb.ToString().Length;
        }

        /// <summary>
        /// 判断文件名是否存在无效字符
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool IsValidFileName(string fileName)
        {
            //判断文件名中是否有不合法的字符2016年8月24日 17:50:44
            StringBuilder sb = new StringBuilder(fileName);
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                sb.Replace(c.ToString(), string.Empty);
            }
            // The trimmed length is compared, so leading or trailing whitespace also marks the
            // name invalid. Example: " a.txt" has 6 chars but 5 after Trim, giving false.
            return fileName.Length == sb.ToString().Trim().Length;
        }

        /// <summary>
        /// 从TextBox获取int
        /// </summary>
        /// <param name="textBox"></param>
        /// <returns></returns>
        public static int? GetIntFromTextBox(TextBox textBox)
        {
            string text = textBox.Text.Trim();
            // Empty text, non-numeric text and values outside the int range all return null.
            if (string.IsNullOrEmpty(text)) return null;
            int val = 0;
            if (int.TryParse(text, out val) == false) return null;
            return int.Parse(text);
        }

        //sql校验
        public static string SqlReplace(string strSql)
        {
            if (string.IsNullOrEmpty(strSql))
            {
                return "";
            }
            string sql = Regex.Replace(strSql, @"'|--+|/\*|#+|\b(from|and|or|select|insert|update|delete)\b", delegate (Match match)
            {
                if (match.Value == "'")
                {
                    return "‘";
                }
                else
                {
                    return match.Value + "";
                }
            }, RegexOptions.IgnoreCase);
            return sql;
        }

        /// <summary>
        /// 判断文件路径是文件是文件夹2015年9月22日 12:48:34
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public static bool IsDirectory(string filepath)
        {
            FileInfo f = new FileInfo(filepath);
            // Tests the Directory flag in the attributes read for the path.
            if ((f.Attributes & FileAttributes.Directory) != 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Left-pads index with whole copies of addition until the digit count reaches bits.
        /// Example: 7, 3, "0" gives "007", while 7, 3, "ab" gives "abab7". A null bits value, or an
        /// index already that long, is returned unpadded.
        /// </summary>
        public static string FormatIndex(int index, int? bits, string addition)
        {
            string strIndex = index.ToString();
            if (bits != null)
                for (int i = 1; i <= bits.Value - index.ToString().Length; i++)
                {
                    strIndex = addition + strIndex;
                }

            return strIndex;
        }
        /// <summary>
        /// 获取软件名称和版本
        /// </summary>
        /// <returns>软件名称和版本</returns>
        public static string GetSoftWareName()
        {
            string SoftWareName = "多多联盟合作平台";
            string SoftWareVersion = Utils.GetSoftWareVersionNum();
            // Yields the fixed name followed by " V5.3".
            return SoftWareName + " V" + SoftWareVersion;
        }

        public static void SetSoftWareTitle(Form frm, RenameType renameType)
        {
            bool bIsRegistered = Validation.IsRegistered();
            string SoftWareVersion = Utils.GetSoftWareVersionNum();
            // The VIP suffix is shown when Validation.IsRegistered returns false and left empty
            // when it returns true.
            string STRIsRegistered = bIsRegistered ? "" : "VIP旗舰版";
            // RenameType.Files gets the file-renaming title, and every other value gets the folder
            // title.
            if (renameType == RenameType.Files)
                frm.Text = "多多批量文件改名 V" + SoftWareVersion + " - " + STRIsRegistered;
            else
                frm.Text = "多多批量文件夹改名 V" + SoftWareVersion + " - " + STRIsRegistered;
        }
        /// <summary>
        /// 获取软件版本号
        /// </summary>
        /// <returns>软件版本号</returns>
        public static string GetSoftWareVersionNum()
        {
            // Hard-coded version string, the single source of the version shown in both the
            // software name and the window title.
            return "5.3";
        }
    }
}

/*
 * Fills the target column of every row with text built from a pattern the user enters in a dialog.
 * Edit asks for the pattern. GetKeyValues then groups the rows by the directory of their Path
 * value, and Format_Filename fills each group, so numbering restarts in every directory. Pattern
 * tokens are replaced by a per-group number, the file name, the extension and directory names
 * counted upward by getDirectoryName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.DependFolderName
{
    public class Main
    {
        public static void Edit(ListView listView, DataTable dataTable)
        {
            try
            {
                if (Utils.IsEmptyListView(listView)) return;

                using FrmMain frmMain = new FrmMain();
                // Cancelling the dialog leaves the table untouched, and the finally block still
                // resets the cursor.
                if (frmMain.ShowDialog() != DialogResult.OK) return;

                listView.FindForm().Cursor = Cursors.WaitCursor;

                string columnName = Utils.GetColumnName(dataTable);
                // Directory keys use the default ordinal comparer, so paths that differ only in
                // letter case form separate groups.
                Dictionary<string, List<DataRow>> keyValues = GetKeyValues(dataTable);
                foreach (string key in keyValues.Keys)
                {
                    Format_Filename(keyValues[key], columnName, frmMain.Pattern);
                }
                listView.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                listView.FindForm().Cursor = Cursors.Default;
            }
        }

        private static Dictionary<string, List<DataRow>> GetKeyValues(DataTable dataTable)
        {
            Dictionary<string, List<DataRow>> list = new Dictionary<string, List<DataRow>>();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                string fn = (string)dataRow["Path"];
                string filePath = System.IO.Path.GetDirectoryName(fn);
                if (!list.ContainsKey(filePath))
                    list.Add(filePath, new List<DataRow>());
                list[filePath].Add(dataRow);
            }
            return list;
        }

        private static void Format_Filename(List<DataRow> dataRows, string column_name, string pattern)
        {
            // The counter is local to one group, so the first distinct name in every directory
            // gets 1.
            int num = 0;
            var dicName = new Dictionary<string, int>();
            foreach (DataRow dataRow in dataRows)
            {
                string fn = (string)dataRow["Path"];
                string fileName = System.IO.Path.GetFileNameWithoutExtension(fn);
                string extName = System.IO.Path.GetExtension(fn);

                string str = pattern;
                // Names are matched ignoring case and extension, and a repeat reuses its number:
                // for x.txt, X.jpg and y.txt in one folder, x and X both get 1 and y gets 2.
                if (!dicName.ContainsKey(fileName.ToLower()))
                {
                    num++;
                    str = str.Replace("[Number]", num.ToString());
                    dicName.Add(fileName.ToLower(), num);
                }
                else
                {
                    str = str.Replace("[Number]", dicName[fileName.ToLower()].ToString());
                }
                str = str.Replace("[FileName]", fileName);
                str = str.Replace("[ExtentionName]", extName);

                // Only levels 1 to 10 are replaced, so a token such as [ParentN-11Name] stays in
                // the text unchanged.
                for (int level = 1; level <= 10; level++)
                {
                    string dirName = getDirectoryName(fn, level);
                    str = str.Replace("[ParentN-" + level.ToString() + "Name]", dirName);
                }

                dataRow[column_name] = str;
            }
        }

        private static string getDirectoryName(string fn, int level)
        {
            string dir = System.IO.Path.GetDirectoryName(fn);
            dir = dir.Replace(":", "");
            var arrs = dir.Split(new char[] { '\\', System.IO.Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
            // A level past the top of the path yields an empty string, so level 4 in the example
            // above removes the token.
            if (level > arrs.Length)
                return "";

            // Levels count from the innermost directory: level 1 is b, level 2 is a and level 3 is
            // C.
            return arrs[arrs.Length - level];
        }
    }
}

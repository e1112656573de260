/*
 * Keeps one non-modal search window that adds files from chosen folders to the rename table or
 * removes matching rows from it. CreateInstance reuses or recreates the window and rebinds it to
 * the caller's table. Search and RemoveRows each save the current options, read the table through
 * CurrentTable, change it, then raise ListChanged. Options and the folder list are loaded from
 * ConfigLord when the window is built and written back on every search or removal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Spirit.Edit.Search
{
    /// <summary>
    /// 搜索（非模态，只有一个窗口）：在所列文件夹下搜索名称与关键字匹配的文件并加入列表，
    /// 或把列表中名称匹配的行移出列表；每次改动后引发 ListChanged
    /// </summary>
    public class FrmMain : Form
    {
        private static FrmMain _instance;
        private TextBox txtKeyword;
        private CheckBox chbRegexMatch;
        private CheckBox chbAutoSearch;
        private ListBox lstPaths;

        /// <summary>
        /// Raised after a successful search or removal, not when an exception is caught.
        /// </summary>
        public event Action ListChanged;

        /// <summary>
        /// 要作用的表，每次搜索或移出时再取（编辑工具会换掉主窗口的表，主窗口可换成取它当前的表）
        /// </summary>
        public Func<DataTable> CurrentTable;

        /// <summary>
        /// 返回已打开的搜索窗口（没有时新建），并让它作用于当前的表
        /// </summary>
        public static FrmMain CreateInstance(DataTable dataTable)
        {
            // Closing a modeless form disposes it, so the next call builds a fresh window with
            // options reloaded from the saved config.
            if (_instance == null || _instance.IsDisposed)
                _instance = new FrmMain();
            // The caller subscribes again each time, so earlier handlers are dropped.
            _instance.ListChanged = null;
            // The lambda captures this call's table, so a later call with another table retargets
            // the same window.
            _instance.CurrentTable = () => dataTable;
            return _instance;
        }

        private FrmMain()
        {
            ConfigInfo configInfo = ConfigLord.GetConfigInfo();
            txtKeyword = new TextBox { Location = new Point(80, 12), Width = 300 };
            chbRegexMatch = new CheckBox { Text = "正则表达式匹配", Location = new Point(80, 40), AutoSize = true, Checked = configInfo.RegexMatch };
            chbAutoSearch = new CheckBox { Text = "打开时自动搜索", Location = new Point(230, 40), AutoSize = true, Checked = configInfo.AutoSearch };
            lstPaths = new ListBox { Location = new Point(80, 70), Size = new Size(300, 100) };
            lstPaths.Items.AddRange((configInfo.Paths ?? new List<string>()).ToArray());
            Button btnAddPath = new Button { Text = "添加", Location = new Point(390, 70) };
            Button btnRemovePath = new Button { Text = "移除", Location = new Point(390, 100) };
            Button btnSearch = new Button { Text = "搜索并添加", Location = new Point(80, 180), Width = 110 };
            Button btnRemoveRows = new Button { Text = "移出列表", Location = new Point(200, 180), Width = 110 };
            btnAddPath.Click += btnAddPath_Click;
            btnRemovePath.Click += (sender, e) => { if (lstPaths.SelectedIndex >= 0) lstPaths.Items.RemoveAt(lstPaths.SelectedIndex); };
            btnSearch.Click += (sender, e) => Search();
            btnRemoveRows.Click += (sender, e) => RemoveRows();
            Controls.AddRange(new Control[]
            {
                new Label { Text = "关键字：", Location = new Point(12, 15), AutoSize = true }, txtKeyword, chbRegexMatch, chbAutoSearch,
                new Label { Text = "文件夹：", Location = new Point(12, 73), AutoSize = true }, lstPaths, btnAddPath, btnRemovePath, btnSearch, btnRemoveRows
            });
            ClientSize = new Size(480, 220);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "搜索";
            // Shown fires only the first time the form is displayed, so auto-search runs once per
            // window instance.
            Shown += (sender, e) => { if (chbAutoSearch.Checked) Search(); };
        }

        private void btnAddPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // The same folder string is never added twice, but the comparison is exact, so a
            // different letter case counts as another folder.
            if (dlg.ShowDialog() == DialogResult.OK && !lstPaths.Items.Contains(dlg.SelectedPath))
                lstPaths.Items.Add(dlg.SelectedPath);
        }

        /// <summary>
        /// Matches the keyword as a case-insensitive regex or substring, and an empty keyword
        /// matches every name in both modes. An invalid pattern throws ArgumentException, which the
        /// callers' catch blocks show as a warning.
        /// </summary>
        private bool isMatch(string name)
        {
            if (chbRegexMatch.Checked)
                return Regex.IsMatch(name, txtKeyword.Text, RegexOptions.IgnoreCase);
            return name.IndexOf(txtKeyword.Text, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private void saveConfig()
        {
            // Rebuilt from the controls each time, so the saved folder list mirrors the list box
            // exactly.
            ConfigInfo configInfo = new ConfigInfo { RegexMatch = chbRegexMatch.Checked, AutoSearch = chbAutoSearch.Checked };
            foreach (string path in lstPaths.Items)
                configInfo.Paths.Add(path);
            ConfigLord.SetConfigInfo(configInfo);
        }

        /// <summary>
        /// 所列文件夹下名称匹配的文件加入列表（已在列表中的、隐藏的文件跳过）
        /// </summary>
        private void Search()
        {
            try
            {
                saveConfig();
                DataTable dataTable = CurrentTable();
                // Starts with every RealPath already in the table, and new rows add theirs, so one
                // search never adds the same file twice.
                HashSet<string> listed = new HashSet<string>();
                foreach (DataRow row in dataTable.Rows)
                    listed.Add((string)row["RealPath"]);
                foreach (string folder in lstPaths.Items)
                {
                    // Recurses into subfolders; a missing or unreadable folder throws and ends the
                    // whole search in the catch, keeping the rows added so far.
                    foreach (string path in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                    {
                        string fileName = Path.GetFileName(path);
                        // Only the file name is matched, not the folder part; the path is
                        // lower-cased before the lookup, matching how RealPath is stored below.
                        if (!isMatch(fileName) || listed.Contains(path.ToLower()) || (new FileInfo(path).Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
                            continue;
                        DataRow dataRow = dataTable.NewRow();
                        // RealPath holds the lower-cased path as the duplicate key while Path
                        // keeps the original casing; both name columns start as the file name.
                        dataRow["RealPath"] = path.ToLower();
                        dataRow["Path"] = path;
                        dataRow["OriginalName"] = fileName;
                        dataRow["Name"] = fileName;
                        dataRow["Message"] = "";
                        dataTable.Rows.Add(dataRow);
                        listed.Add(path.ToLower());
                    }
                }
                ListChanged?.Invoke();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 列表中名称匹配的行移出列表
        /// </summary>
        private void RemoveRows()
        {
            try
            {
                saveConfig();
                DataTable dataTable = CurrentTable();
                // Select() returns an array copy, so rows can be removed inside the loop; removing
                // rows while looping over Rows itself would throw.
                foreach (DataRow row in dataTable.Select())
                {
                    // Matching uses the original name, so rows that already have a new name are
                    // still found by their old one.
                    if (isMatch((string)row["OriginalName"]))
                        dataTable.Rows.Remove(row);
                }
                ListChanged?.Invoke();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}

/*
 * Dialog that renames the rows of a caller's DataTable by appending randomly chosen tokens to each
 * file name, then makes the resulting names unique. On Load, stored JSON settings fill the text
 * boxes. On the button click, setConfigInfo validates and saves the box contents, and
 * getConfigInfo reads them back. random_new_name then builds one new base name for each group of
 * rows that share a base name. Rows are edited in place, so the caller's table already holds the
 * new names when the dialog result is OK.
 */
using Spirit.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Spirit.CustomTool.RandomAppend
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 用于数据绑定
        /// </summary>
        DataTable _dataTable = null;

        /// <summary>
        /// 控件（数据绑定界面）
        /// </summary>
        ListView _listView = null;

        /// <summary>
        /// 随机数
        /// </summary>
        System.Random _randomA = null;

        #region 1. 构造、初始化

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="listView">数据改名界面（带 改名预览） 选中的的文件</param>
        public FrmMain(ListView listView, DataTable dataTable)
        {
            // Used by random_new_name; the click handler makes its own Random for the
            // de-duplication pass.
            _randomA = new Random();

            components = null;

            // 1. 数据集
            _dataTable = dataTable;
            // The table and the list view both belong to the caller: rows are renamed in place,
            // and the list view is only repainted.
            _listView = listView;

            // Wires btnOK_Click and FrmMain_Load, so it must run before the form is shown.
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            initialize();
        }

        void initialize()
        {
            // Gets the defaults when nothing is stored or the stored JSON cannot be read.
            ConfigInfo configInfo = getConfigInfo();
            txtCount.Text = configInfo.Count.ToString();
            txtRandom.Lines = configInfo.Randoms.ToArray();
            txtNecessary.Lines = configInfo.Necessaries.ToArray();
        }

        /// <summary>
        /// 获取注册表中的配置数据
        /// </summary>
        /// <returns></returns>
        static ConfigInfo getConfigInfo()
        {
            ConfigInfo configInfo = new ConfigInfo();

            // ConfigInfo has no ToString override, so the key is its full type name, which is the
            // same key setConfigInfo writes.
            string jsonString = Common.ConfigLord.GetConfig(configInfo.ToString());  // 以类名作为 注册项名字 的应用项配置名称
            try
            {
                if (jsonString == "")
                    configInfo = new ConfigInfo();
                else
                    configInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<ConfigInfo>(jsonString);
            }
            catch
            {
                // Any parse failure yields the defaults: count 5 and empty lists.
                configInfo = new ConfigInfo();
            }

            return configInfo;
        }

        #endregion

        #region 2. 主按钮

        /// <summary>
        /// 添加随机数：主按钮处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // 1. 保存配置
            if (!setConfigInfo())
                return;

            // 配置随机数
            Random random = new Random();

            try
            {
                // Reads back what setConfigInfo just stored, so the values used are the trimmed,
                // de-duplicated ones.
                ConfigInfo configInfo = getConfigInfo();

                // 2. 数据分组 （可能有同名文件）
                Dictionary<string, List<DataRow>> keyValuePairs = new Dictionary<string, List<DataRow>>();

                string columnName = Common.Utils.GetColumnName(_dataTable);
                for (int i = 0; i < _dataTable.Rows.Count; i++)
                {
                    DataRow dataRow = _dataTable.Rows[i];
                    // Grouping by base name (case-sensitive) gives files such as img.jpg and
                    // img.png one shared new name, and each keeps its own extension.
                    string name = Path.GetFileNameWithoutExtension(dataRow[columnName].ToString());
                    if (!keyValuePairs.ContainsKey(name))
                        keyValuePairs.Add(name, new List<DataRow>());
                    keyValuePairs[name].Add(dataRow);
                }

                // 3. 处理分组文件
                foreach (string key in keyValuePairs.Keys)
                {
                    // 3.1 生成新名称
                    string newName = random_new_name(key, configInfo.Randoms, configInfo.Necessaries, configInfo.Count);

                    // 3.2 组内文件名处理
                    foreach (DataRow dataRow in keyValuePairs[key])
                    {
                        // The extension is read before the cell is overwritten, because the new
                        // name replaces the whole value.
                        string extension = Path.GetExtension(dataRow[columnName].ToString());
                        dataRow[columnName] = newName + extension;
                    }
                }

                // 4. 处理不同文件生成的相同文件名，添加随机数
                List<string> nameList = new List<string>();
                foreach (DataRow dataRow in _dataTable.Rows)
                {
                    string name = dataRow[columnName].ToString().ToLower();
                    // A name already taken (compared case-insensitively) gets one more random
                    // token appended until it is unique. Tokens already in the name are skipped
                    // while a token is left that is not yet in the name.
                    while (nameList.Contains(name))
                    {
                        int index = random.Next(0, configInfo.Randoms.Count);
                        string append = configInfo.Randoms[index];

                        // 新名称中含有指定的追加字符串
                        if (name.Contains(append.ToLower()) && configInfo.Randoms.Exists(r => !name.Contains(r.ToLower())))
                            continue;

                        // 重新生成新名称 -- 追加随机数
                        dataRow[columnName] = Path.GetFileNameWithoutExtension(dataRow[columnName].ToString()) +
                            append +
                            Path.GetExtension(dataRow[columnName].ToString());

                        // Recomputed from the cell so the loop tests the longer name. Example:
                        // abx.jpg with y appended becomes abxy.jpg.
                        name = dataRow[columnName].ToString().ToLower();
                    }
                    // Recorded after the loop, so each later row is checked against every name
                    // kept so far, including names that got appended tokens.
                    nameList.Add(name);
                }

                // 5. 关闭对话框
                _listView.Invalidate();
                // Setting DialogResult closes a form shown with ShowDialog; the error path below
                // leaves the dialog open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 去掉文件名尾部的数字
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        string trim_num_name(string name)
        {
            string extension = Path.GetExtension(name);
            string coreName = Path.GetFileNameWithoutExtension(name);

            // 去掉尾部的数字
            coreName = Regex.Replace(coreName, @"[0-9_]*$", "");

            // Example: photo_012 becomes photo, and "photo 2" becomes photo once Trim removes the
            // space the regex leaves. The result has no extension.
            return coreName.Trim();
        }

        /// <summary>
        /// 生成新名
        /// </summary>
        /// <param name="name"></param>
        /// <param name="randoms"></param>
        /// <param name="necessaries"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        string random_new_name(string name, List<string> randoms, List<string> necessaries, int count)
        {
            // 1. 必须存在的值的数量剔除
            int randomsCount = count - necessaries.Count;

            // Example: count 5, necessaries A and B, randoms x, y, z and A. Three picks are needed
            // and A is skipped, so x, y and z are taken. A and B are added, and all five are
            // shuffled. The check in setConfigInfo ensures there are enough distinct tokens for
            // this loop to end.
            List<string> appendStrList = new List<string>();

            // 2. 随机追加的
            while (appendStrList.Count < randomsCount)
            {
                int n = _randomA.Next(0, randoms.Count);
                string val = randoms[n];
                if (!appendStrList.Contains(val) && !necessaries.Contains(val))
                    appendStrList.Add(val);
            }

            // 3. 追加必选追加的
            appendStrList.AddRange(necessaries.ToArray());

            // 4. 打乱顺序
            List<string> newAppendList = new List<string>();
            // Shuffles by picking random entries until all count distinct values are placed.
            while (newAppendList.Count != count)
            {
                // When the necessaries outnumber count, randomsCount is negative and no random
                // token is added. Only count of the necessaries, picked at random, reach the name.
                int n = _randomA.Next(0, appendStrList.Count);
                if (newAppendList.Contains(appendStrList[n]))
                    continue;
                newAppendList.Add(appendStrList[n]);
            }

            // 5. 字符串
            StringBuilder stringBuilder = new StringBuilder();
            foreach (string str in newAppendList)
            {
                stringBuilder.Append(str);
            }

            // Tokens are joined with no separator after the trimmed base name. Example: photo_01
            // with tokens b and a gives photoba.
            return trim_num_name(name) + stringBuilder.ToString();
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        /// <returns></returns>
        bool setConfigInfo()
        {
            // Built fresh from the text boxes, so nothing from the old stored settings carries
            // over.
            ConfigInfo configInfo = new ConfigInfo();

            // 1. 随机个数
            if (!int.TryParse(txtCount.Text.Trim(), out int count) || count <= 0)
            {
                // Non-numeric, empty, zero or negative counts are rejected before anything is
                // saved.
                MessageBox.Show("添加随机数个数不能为空，请处理！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            configInfo.Count = count;

            // 2. 随机分组
            foreach (string str in this.txtRandom.Lines)
            {
                if (str.Trim() == "")
                    continue;

                if (configInfo.Randoms.Contains(str.Trim()))
                    continue;

                // Lines are trimmed, blanks are dropped, and a repeated line is kept only at its
                // first position.
                configInfo.Randoms.Add(str.Trim());
            }

            // 3. 必选数
            foreach (string str in this.txtNecessary.Lines)
            {
                if (str.Trim() == "")
                    continue;

                if (configInfo.Necessaries.Contains(str.Trim()))
                    continue;

                configInfo.Necessaries.Add(str.Trim());
            }

            // There must be at least Count distinct tokens across both lists, or random_new_name
            // could not fill the name.
            if (configInfo.Randoms.FindAll(r => !configInfo.Necessaries.Contains(r)).Count + configInfo.Necessaries.Count < configInfo.Count)
            {
                // Example: count 5 with randoms a, b, c and necessaries b, d. That gives two
                // randoms not in the necessaries plus two necessaries, and 4 < 5, so the settings
                // are rejected and not saved.
                MessageBox.Show("随机数个数不能小于：前两项数据的和。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // 保存注册表
            string text = Newtonsoft.Json.JsonConvert.SerializeObject(configInfo);

            // Saved only after every check passes; btnOK_Click goes on only when this returns
            // true.
            Common.ConfigLord.SetConfig(configInfo.ToString(), text);  // 以类名作为 注册项名字 的应用项配置名称

            return true;
        }

        #endregion
    }
}

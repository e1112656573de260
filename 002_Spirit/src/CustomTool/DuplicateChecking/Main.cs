/*
 * Marks entries in a virtual ListView whose files already appear in a chosen Excel list. Edit asks
 * for a workbook and reads its first column through ExcelLord.GetDataTable. From each listed name
 * it extracts a 28-character run of digits and lowercase letters as a key. Each row of the
 * caller's DataTable whose Path file name contains a key gets its Message column set. The ListView
 * is then resized and redrawn from that same table, so the table must have Path and Message
 * columns and back the list's virtual items. Errors are shown in a message box, and the cursor is
 * reset in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Spirit.CustomTool.DuplicateChecking
{
    class Main
    {

        /// <summary>
        /// 标记
        /// </summary>
        /// <param name="listView"></param>
        /// <param name="dataTable"></param>
        public static void Edit(ListView listView,DataTable dataTable, ToolStripStatusLabel labelMsg)
        {
            if (Common.Utils.IsEmptyListView(listView))
                return;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "(*.xlsx)|*.xlsx|(*.xls)|*.xls";
            if (ofd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            try
            {
                listView.FindForm().Cursor = Cursors.WaitCursor;
                DataTable dt = ExcelLord.GetDataTable(ofd.FileName);

                List<string> exist_list = new List<string>();
                // The pattern is unanchored and lowercase-only, so it runs on lowercased names.
                // For example, "x_0123456789abcdefghijklmnopqr.pdf" yields the key
                // "0123456789abcdefghijklmnopqr" (10 digits plus 18 letters). A name with no such
                // run adds no key.
                string str_reg = @"([0-9a-z]{28})";
                Regex reg = new Regex(str_reg);
                //获取文件名
                foreach (DataRow row2 in dt.Rows)
                {
                    if (row2[0] == System.DBNull.Value ||row2[0] == null || row2[0].ToString().Trim()=="")
                        continue;
                    string src_file = row2[0].ToString().Trim();
                    string src_name = System.IO.Path.GetFileNameWithoutExtension(src_file).ToLower().Trim();
                    Match match = reg.Match(src_name);
                    if (match.Success)
                    {
                        string new_file_name = match.Groups[1].Value.Trim();
                        // The key list stays unique, but lookups are linear, so the marking loop
                        // below costs rows × keys substring checks.
                        if (!exist_list.Contains(new_file_name))
                        {
                            exist_list.Add(new_file_name);
                        }
                    }
                 
                }

                int exist = 0;

                // Rows are only updated, never removed, so the reverse order does not change which
                // rows are marked.
                for (int i = dataTable.Rows.Count - 1; i >= 0; i--)
                {
                    
                    DataRow row = dataTable.Rows[i];
                    // Only the file name without extension is compared, lowercased to match the
                    // keys. A row is marked by the first key it contains and counted once.
                    string src_name = System.IO.Path.GetFileNameWithoutExtension(row["Path"].ToString().Trim());
                    src_name =  src_name.ToLower().Trim();
                    foreach (string str in exist_list)
                    {
                        if (src_name.Contains(str))
                        {
                            // Overwrites whatever Message the row held before.
                            row["Message"] = "【总库已有】" + str;
                            exist++;
                            break;
                        }     
                    }
                    


                    
                }
                // The row count is unchanged; resetting VirtualListSize and invalidating makes the
                // list fetch its items again so the new messages show.
                listView.VirtualListSize = dataTable.Rows.Count;
                listView.Invalidate();
                labelMsg.Text = dataTable.Rows.Count.ToString()+"项。";
                MessageBox.Show("完成。"+exist.ToString()+"项已存在", "文件名精灵", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "文件名精灵", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                listView.FindForm().Cursor = Cursors.Default;
            }
        }
    }
}

/*
 * Holds the list actions behind a virtual ListView whose rows live in a DataTable, with each
 * item's Tag carrying its DataRow. Export, import, delete, remove, sort and clear change the table
 * and then reset VirtualListSize and call Invalidate so the list redraws from the table. Methods
 * that take the table by ref swap in a new table, so the caller must use the returned reference
 * from then on. Two background routines check the licence server and look for a newer version,
 * blocking their thread with sleeps before showing any message.
 */
namespace Spirit.TheSameFuncs
{
    using Newtonsoft.Json;
    using Spirit.Common;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Management;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    internal class Functions
    {
        /// <summary>
        /// Writes the whole DataTable to a chosen file as Json.NET text in UTF-8, not just the
        /// selected rows. The early returns sit inside the try, so the finally still resets the
        /// cursor to its default.
        /// </summary>
        public static void ExportList(Form frm, DataTable dataTable, ListView listView)
        {
            try
            {
                if (Utils.IsEmptyListView(listView))
                {
                    return;
                }
                SaveFileDialog dlgSave = new SaveFileDialog();
                dlgSave.Filter = "文本文件(*.txt)|*.txt";
                if (dlgSave.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                frm.Cursor = Cursors.WaitCursor;
                string json = JsonConvert.SerializeObject(dataTable);
                File.WriteAllText(dlgSave.FileName, json, Encoding.UTF8);
                MessageBox.Show("操作完成。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                frm.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Reads a file written by ExportList and replaces the caller's table through the ref
        /// parameter. The list size and the item count label then follow the new row count.
        /// </summary>
        public static void ImportList(Form frm, ref DataTable dataTable, ListView listView, ToolStripStatusLabel labelMsg)
        {
            try
            {
                OpenFileDialog dlgOpen = new OpenFileDialog();
                dlgOpen.Filter = "文本文件(*.txt)|*.txt";
                if (dlgOpen.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                frm.Cursor = Cursors.WaitCursor;
                string fn = dlgOpen.FileName;
                string json = File.ReadAllText(fn, Encoding.UTF8);
                // If deserializing throws, the caller's table stays as it was and only the error
                // text is shown.
                dataTable = JsonConvert.DeserializeObject<DataTable>(json);
                listView.VirtualListSize = dataTable.Rows.Count;
                listView.Invalidate();
                labelMsg.Text = dataTable.Rows.Count.ToString() + "个项目";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                frm.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Asks once, then deletes each selected path from disk, folders recursively. The first
        /// failure stops the loop and shows its message.
        /// </summary>
        public static void DeleteItems(ListView listView, DataTable dataTable, ToolStripStatusLabel labelMsg)
        {
            DialogResult result = MessageBox.Show("确认要删除此项目下的所选文件吗？此操作不可逆。", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
            {
                return;
            }
            List<DataRow> drs = new List<DataRow>();
            try
            {
                foreach (int i in listView.SelectedIndices)
                {
                    ListViewItem item = listView.Items[i];
                    DataRow dr = (DataRow)item.Tag;
                    string fn = (string)dr["Path"];
                    if (Directory.Exists(fn))
                        Directory.Delete(fn, true);
                    else
                        File.Delete(fn);
                    // A row joins the list only after its file or folder is gone, so rows whose
                    // delete failed stay in the table.
                    drs.Add(dr);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Rows of the items deleted before a failure leave the list too.
            foreach (DataRow dr in drs)
            {
                dataTable.Rows.Remove(dr);
            }
            listView.VirtualListSize = dataTable.Rows.Count;
            listView.Invalidate();
            labelMsg.Text = dataTable.Rows.Count.ToString() + "个项目";
        }
        /// <summary>
        /// Drops the selected rows from the table without touching the files on disk.
        /// </summary>
        public static void RemoveItems(ListView listView, DataTable dataTable, ToolStripStatusLabel labelMsg)
        {
            DialogResult result = MessageBox.Show("确认要移除此项目下的所选文件吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
            {
                return;
            }
            List<DataRow> drs = new List<DataRow>();
            // All rows are gathered before any is removed, so removals never shift the indices
            // still being read.
            foreach (int i in listView.SelectedIndices)
            {
                ListViewItem item = listView.Items[i];
                DataRow dr = (DataRow)item.Tag;
                drs.Add(dr);
            }
            foreach (DataRow dr in drs)
            {
                dataTable.Rows.Remove(dr);
            }
            listView.VirtualListSize = dataTable.Rows.Count;
            listView.Invalidate();
            labelMsg.Text = dataTable.Rows.Count.ToString() + "个项目";
        }
        /// <summary>
        /// Marks rows whose new name would clash with another row's in the same folder. It builds a
        /// lowercased target path for each row, then counts how often each row's path occurs in
        /// that list. For example, "X.txt" and "x.txt" under C:\a both become c:\a\x.txt, the count
        /// is 2 for each, and both rows are flagged.
        /// </summary>
        public static void NoDuplicatedNamesCheck(ListView listView, DataTable dataTable)
        {
            string nameFld = Utils.GetColumnName(dataTable);
            if (Utils.IsEmptyListView(listView))
            {
                return;
            }
            List<string> newFileNamesTmp = new List<string>();
            foreach (DataRow dr in dataTable.Rows)
            {
                // Clearing Message first removes marks left by an earlier check.
                dr["Message"] = "";
                string fn = (string)dr["Path"];
                // Lowercasing makes the match ignore case.
                string tmpFn = Path.Combine(Path.GetDirectoryName(fn), (string)dr[nameFld]).ToLower();
                newFileNamesTmp.Add(tmpFn);
            }
            foreach (DataRow dr in dataTable.Rows)
            {
                int count = 0;
                string fn1 = (string)dr["Path"];
                string tmpFn1 = Path.Combine(Path.GetDirectoryName(fn1), (string)dr[nameFld]).ToLower();
                foreach (string nf in newFileNamesTmp)
                {
                    if (nf == tmpFn1)
                    {
                        count++;
                    }
                }
                // A row always matches itself once, so only a count above 1 means a clash.
                if (count > 1)
                {
                    dr["Message"] = "重名";
                }
            }
            listView.Invalidate();
            // The reported figure counts flagged rows, so one clashing pair gives 2.
            int dupCount = dataTable.Select("Message='重名'").Length;
            if (dupCount == 0)
            {
                MessageBox.Show("检查完成，未发现重名。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("检查完成，发现" + dupCount.ToString() + "项重名，请核实！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Copies OriginalName back into the current name column for every row, undoing any pending
        /// renames.
        /// </summary>
        public static void RestoreOriginalNames(ListView listView, DataTable dataTable)
        {
            if (Utils.IsEmptyListView(listView))
            {
                return;
            }
            string nameFld = Utils.GetColumnName(dataTable);
            if (nameFld == Utils.NewFileName)
            {
                foreach (DataRow dr in dataTable.Rows)
                    dr[nameFld] = dr["OriginalName"];
            }
            else
            {
                foreach (DataRow dr in dataTable.Rows)
                    dr[nameFld] = dr["OriginalName"];
            }
            listView.Invalidate();
        }
        /// <summary>
        /// Empties the table in place, so callers holding this table see it empty.
        /// </summary>
        public static void ClearItems(ListView listView, DataTable dataTable, ToolStripStatusLabel labelMsg)
        {
            dataTable.Rows.Clear();
            listView.VirtualListSize = 0;
            listView.Invalidate();
            labelMsg.Text = "未装载";
        }
        /// <summary>
        /// Leaves the name changes to QuickDelete.Delete, which edits the table in place, then
        /// redraws the list.
        /// </summary>
        public static void QuickDeleteFromNames(Form frm, Spirit.Edit.QuickDel.DeleteType deleteType, ListView listView, DataTable dataTable)
        {
            try
            {
                if (Utils.IsEmptyListView(listView))
                {
                    return;
                }
                frm.Cursor = Cursors.WaitCursor;
                Spirit.Edit.QuickDel.QuickDelete.Delete(dataTable, deleteType);
                listView.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                frm.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Blocks its thread for three seconds, then reports a MAC address and the decrypted code
        /// to the licence server.
        /// </summary>
        public static void IsRegisteredCheckService()
        {
            string macAddress = "unknown";
            Thread.Sleep(3000);
            try
            {
                ManagementClass oMClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection colMObj = oMClass.GetInstances();
                // The loop keeps the last adapter's value. If one adapter has no MAC, the
                // exception ends the loop and the last value read so far, or "unknown", is sent.
                foreach (ManagementObject objMO in colMObj)
                {
                    macAddress = objMO.Properties["MACAddress"].Value.ToString();
                }
                colMObj = null;
                oMClass = null;
            }
            catch { }
            string cr = Spirit.Edit.Register.Validation.GetDecryptedCode();
            string url = Spirit.Edit.Register.Validation.LicenceServerUrl + "?rm=ckr&cr=" + cr + "&mac=" + macAddress;
            // The reply is trimmed and lowercased before it is compared.
            string getHtml = Spirit.Common.HtmlHelper.getHtmlSource(url, "utf-8").Trim().ToLower();
            // "{ok}" ends the check with no message.
            if (getHtml == "{ok}")
            {
                return;
            }
            // An empty reply shows a message only when Validation.IsExpired is true. Any other
            // reply text is shown as the message itself.
            if (getHtml == "")
            {
                if (Spirit.Edit.Register.Validation.IsExpired())
                {
                    Thread.Sleep(2000);
                    MessageBox.Show("有文件尚未正实施操作，请先执行操作再执行此功能。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                Thread.Sleep(2000);
                MessageBox.Show(getHtml, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Asks HtmlHelper.FoundNewVersion about the current version number. If a newer one is
        /// found, it waits ten seconds and offers to open the download address.
        /// </summary>
        public static void FoundNewVersionService()
        {
            string newAddr = "";
            string msg = "";
            // Parsing with the invariant culture reads "1.5" the same on systems that use a
            // decimal comma.
            if (Spirit.Common.HtmlHelper.FoundNewVersion(double.Parse(Utils.GetSoftWareVersionNum(), System.Globalization.CultureInfo.InvariantCulture), ref newAddr, ref msg))
            {
                if (newAddr == "")
                {
                    return;
                }
                Uri downloadUri;
                // Only absolute http or https addresses are opened. Anything else ends the method
                // without a prompt.
                if (!Uri.TryCreate(newAddr.Trim(), UriKind.Absolute, out downloadUri)
                    || (downloadUri.Scheme != Uri.UriSchemeHttp && downloadUri.Scheme != Uri.UriSchemeHttps))
                {
                    return;
                }
                System.Threading.Thread.Sleep(10000);
                if (MessageBox.Show(msg + "\r\n\r\n" + "开启下载页面么？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    try
                    {
                        // A failure to start the browser is ignored.
                        System.Diagnostics.Process.Start(downloadUri.AbsoluteUri);
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Sorts by the clicked column, flipping direction on each click. The column's Tag starts
        /// empty, and clicks then give asc, desc, asc and so on. A sorted copy replaces the
        /// caller's table through the ref parameter.
        /// </summary>
        public static void ColumnClick(ListView listView, ColumnClickEventArgs e, ref DataTable dataTable)
        {
            if (listView.Items.Count == 0)
            {
                return;
            }

            //标识升序、降序
            ColumnHeader ch = listView.Columns[e.Column];
            string sd = (ch.Tag == null ? "" : (string)ch.Tag);
            if (sd == "" || sd == "desc")
                sd = "asc";
            else
                sd = "desc"; //sd 即 ascending/descending
            ch.Tag = sd;

            //排序
            string fieldName = ch.Name;
            // Clone copies only the schema, and ImportRow then copies the rows in sorted order.
            // AcceptChanges marks every copied row as unchanged.
            DataTable newDataTable = dataTable.Clone();
            DataRow[] drs = dataTable.Select("", fieldName + " " + sd);
            foreach (DataRow dr in drs)
            {
                newDataTable.ImportRow(dr);
            }
            newDataTable.AcceptChanges();
            // Rows held from before the sort belong to the old table, not this one.
            dataTable = newDataTable;
            //刷新列表控件
            listView.VirtualListSize = dataTable.Rows.Count;
            listView.Invalidate();
        }
        /// <summary>
        /// Opens Explorer with only the first selected item's path highlighted in its folder.
        /// </summary>
        public static void OpenLocation(ListView listView)
        {
            if (listView.SelectedIndices.Count == 0)
            {
                return;
            }
            ListViewItem item = listView.Items[listView.SelectedIndices[0]];
            DataRow fileRow = (DataRow)item.Tag;
            string args = "/e,/select,\"" + (string)fileRow["Path"] + "\"";
            System.Diagnostics.Process.Start("explorer.exe", args);
        }
        /// <summary>
        /// Aborts each thread passed in that is still running. Null entries and finished threads
        /// are skipped.
        /// </summary>
        public static void FormClosing(params Thread[] threads)
        {
            foreach (Thread th in threads)
            {
                if (th != null && th.IsAlive)
                    th.Abort();
            }
        }
    }
}

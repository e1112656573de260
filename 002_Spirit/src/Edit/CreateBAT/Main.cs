/*
 * Writes a batch file of ren commands for the rows whose new name differs from OriginalName. The
 * steps run in a fixed order: the options dialog that sets WithFullPath, then the registration
 * check, then the save dialog, then the build and write. Cancelling any dialog stops quietly. Any
 * failure while building or writing is shown as a warning, and no success message appears.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Spirit.Common;
using Spirit.Edit.Register;
using Spirit.Tool.TableRename.FileModel;

namespace Spirit.Edit.CreateBAT
{
    /// <summary>
    /// 生成BAT：把列表中新旧名称不同的各行写成 ren "路径" "新名称" 命令（GB2312编码）；未注册时不能生成
    /// </summary>
    public class Main
    {
        public static void Save(ListView listView, DataTable dataTable)
        {
            if (Utils.IsEmptyListView(listView))
                return;
            var frmMain = new Spirit.Tool.TxtRename.BAT.FrmMain();
            if (frmMain.ShowDialog() != DialogResult.OK)
                return;
            // Registration is checked only after the options dialog is accepted, so an
            // unregistered user sees that dialog before the warning.
            if (Validation.IsRegistered() == false)
            {
                MessageBox.Show("未注册无法导出bat文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.Filter = "批处理文件(*.bat)|*.bat";
            if (dlgSave.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                string columnName = Utils.GetColumnName(dataTable);
                StringBuilder sb = new StringBuilder();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    string newName = (string)dataRow[columnName];
                    if (newName == (string)dataRow["OriginalName"])
                        continue;
                    string path = (string)dataRow["Path"];
                    // The first argument is either the full Path or only its file name, depending
                    // on WithFullPath. Both arguments go through FrmRename.escapeBatchArgument
                    // before they are quoted.
                    sb.AppendLine(string.Format("ren \"{0}\" \"{1}\"", FrmRename.escapeBatchArgument(frmMain.WithFullPath ? path : Path.GetFileName(path)), FrmRename.escapeBatchArgument(newName)));
                }
                File.WriteAllText(dlgSave.FileName, sb.ToString(), Encoding.GetEncoding("GB2312"));
                MessageBox.Show("完成处理", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}

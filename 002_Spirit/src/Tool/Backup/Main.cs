/*
 * Starts Backup.exe from Backup\BackupTool under the startup folder, but only after checking that
 * both it and Job.xml exist. The rows' Path values are written one per line in UTF-8 to a temp
 * file. The tool gets one quoted argument: the temp path, a bar, then the registration flag.
 */
namespace Spirit.Tool.Backup
{
    using Spirit.Edit.Register;
    using System;
    using System.Diagnostics;
    using System.Data;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    public class Main
    {
        public static void Launch(DataTable dataTable)
        {
            try
            {
                string startupPath = Path.Combine(Application.StartupPath, "Backup");
                string toolPath = Path.Combine(startupPath, "BackupTool");
                string jobXmlFn = Path.Combine(toolPath, "Job.xml");
                string exeFn = Path.Combine(toolPath, "Backup.exe");
                if (!File.Exists(jobXmlFn) || !File.Exists(exeFn))
                {
                    MessageBox.Show("请先将备份工具的相关内容放置于：" + toolPath, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                string tempFn = Path.GetTempFileName();
                StringBuilder newLines = new StringBuilder();
                foreach (DataRow dr in dataTable.Rows)
                {
                    newLines.AppendLine((string)dr["Path"]);
                }
                // Trim drops the trailing newline after the last path.
                File.WriteAllText(tempFn, newLines.ToString().Trim(), Encoding.UTF8);
                bool isRegistered = Validation.IsRegistered();
                // For example, temp file C:\Temp\tmp1.tmp on a registered copy gives
                // "C:\Temp\tmp1.tmp|True".
                string arguments = "\"" + tempFn + "|" + isRegistered.ToString() + "\"";
                Process.Start(exeFn, arguments);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}

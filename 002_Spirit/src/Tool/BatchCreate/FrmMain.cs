/*
 * Accept checks that the list file and the target folder exist and that a log path is filled in,
 * then stores the trimmed paths with ConfigLord.Save; Apply reads the text boxes again, creates
 * one folder per name from Utils.GetNames and appends a LogMgr entry for each one. A failure on a
 * single name is logged and counted and the run goes on, while an exception outside that inner
 * catch ends the run and only its message is shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Spirit.Edit;

namespace Spirit.Tool.BatchCreate
{
    /// <summary>
    /// 批量创建：按名称清单（.txt 或带【名称】列的 .xlsx）在所选文件夹下逐个创建文件夹，并记入日志
    /// </summary>
    internal class FrmMain : FrmDialog
    {
        private TextBox txtNamesFileName;
        private TextBox txtTargetPath;
        private TextBox txtLogFileName;

        public FrmMain()
            : base("批量创建")
        {
            ConfigInfo configInfo = Spirit.Common.ConfigLord.Load<ConfigInfo>();
            txtNamesFileName = Add("名称清单（.txt .xlsx）：", new TextBox { Text = configInfo.NamesFileName });
            txtTargetPath = Add("创建到文件夹：", new TextBox { Text = configInfo.TargetPath });
            txtLogFileName = Add("日志文件：", new TextBox { Text = configInfo.LogFileName });
            AddButtons();
        }

        protected override bool Accept()
        {
            if (!File.Exists(txtNamesFileName.Text.Trim()))
                return Refuse("名称清单文件不存在。");
            if (!Directory.Exists(txtTargetPath.Text.Trim()))
                return Refuse("文件夹不存在。");
            if (txtLogFileName.Text.Trim() == "")
                return Refuse("请填写日志文件。");
            Spirit.Common.ConfigLord.Save(new ConfigInfo { NamesFileName = txtNamesFileName.Text.Trim(), TargetPath = txtTargetPath.Text.Trim(), LogFileName = txtLogFileName.Text.Trim() });
            return true;
        }

        protected override void Apply()
        {
            int success = 0, failure = 0;
            string log = txtLogFileName.Text.Trim();
            try
            {
                foreach (string name in Utils.GetNames(txtNamesFileName.Text.Trim()))
                {
                    string path = Path.Combine(txtTargetPath.Text.Trim(), name);
                    try
                    {
                        // An existing folder counts as a failure rather than being reused, because
                        // CreateDirectory alone would return without error.
                        if (Directory.Exists(path))
                            throw new Exception("文件夹已存在");
                        Directory.CreateDirectory(path);
                        LogMgr.Record(log, "创建文件夹", "成功", path);
                        success++;
                    }
                    catch (Exception ex)
                    {
                        // If LogMgr.Record throws at the success entry, this catch writes a
                        // failure entry instead; if that write throws as well, the exception
                        // leaves the loop and only its message is shown, without the totals.
                        LogMgr.Record(log, "创建文件夹", "失败：" + ex.Message, path);
                        failure++;
                    }
                }
                MessageBox.Show("完成处理，成功" + success + "个，失败" + failure + "个", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}

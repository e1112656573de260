using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Spirit.Edit.BatchDateTime
{
    /// <summary>
    /// 批量修改时间：把所选时间设为列表中每个文件（文件夹）的创建时间和修改时间，并报告结果
    /// </summary>
    internal class FrmMain : FrmDialog
    {
        private readonly DataTable _dataTable;
        private DateTimePicker dtpTime;

        public FrmMain(DataTable dataTable)
            : base("批量修改时间")
        {
            _dataTable = dataTable;
            dtpTime = Add("时间：", new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm:ss" });
            AddButtons();
        }

        protected override bool Accept()
        {
            return true;
        }

        protected override void Apply()
        {
            DateTime time = dtpTime.Value;
            List<string> errors = new List<string>();
            foreach (DataRow dataRow in _dataTable.Rows)
            {
                string path = (string)dataRow["Path"];
                try
                {
                    if (Directory.Exists(path))
                    {
                        Directory.SetCreationTime(path, time);
                        Directory.SetLastWriteTime(path, time);
                    }
                    else if (System.IO.File.Exists(path))
                    {
                        System.IO.File.SetCreationTime(path, time);
                        System.IO.File.SetLastWriteTime(path, time);
                    }
                    else
                    {
                        errors.Add(path + "：文件不存在");
                    }
                }
                catch (Exception ex)
                {
                    errors.Add(path + "：" + ex.Message);
                }
            }
            string message = "已修改" + (_dataTable.Rows.Count - errors.Count) + "项的时间。";
            if (errors.Count > 0)
                message += "\n以下" + errors.Count + "项未修改：\n" + string.Join("\n", errors);
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, errors.Count > 0 ? MessageBoxIcon.Warning : MessageBoxIcon.Asterisk);
        }
    }
}

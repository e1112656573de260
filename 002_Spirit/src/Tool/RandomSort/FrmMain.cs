/*
 * Apply lists only the files directly in the folder, sorts them ordinally, builds the numbers 1 to
 * n as strings, passes them through Utils.RandomArray and renames files[i] to numbers[i], an
 * underscore and the old name; failures are collected per file and listed after the count.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Spirit.Common;
using Spirit.Edit;
using Spirit.Edit.Register;

namespace Spirit.Tool.RandomSort
{
    /// <summary>
    /// 乱序排序：所选文件夹中的文件名前加上打乱的序号（按位数补零），按名称排序即为乱序；未注册时只处理前10个文件
    /// </summary>
    internal class FrmMain : FrmDialog
    {
        private TextBox txtPath;

        public FrmMain()
            : base("乱序排序")
        {
            txtPath = Add("文件夹：", new TextBox());
            AddButtons();
        }

        protected override bool Accept()
        {
            if (!Directory.Exists(txtPath.Text.Trim()))
                return Refuse("文件夹不存在。");
            return true;
        }

        protected override void Apply()
        {
            string[] files = Directory.GetFiles(txtPath.Text.Trim());
            // The ordinal sort fixes which ten files an unregistered run touches, independent of
            // culture and of the order GetFiles returns.
            Array.Sort(files, StringComparer.Ordinal);
            string[] numbers = new string[files.Length];
            for (int i = 0; i < numbers.Length; i++)
                numbers[i] = Utils.FormatIndex(i + 1, files.Length.ToString().Length, "0");
            Utils.RandomArray(ref numbers);

            bool isRegistered = Validation.IsRegistered();
            int count = 0;
            string errors = "";
            for (int i = 0; i < files.Length; i++)
            {
                if (!isRegistered && i >= 10)
                    break;
                try
                {
                    // Each run adds another prefix, so a file already named 005_a.txt gets a
                    // second number in front of 005_.
                    System.IO.File.Move(files[i], Path.Combine(Path.GetDirectoryName(files[i]), numbers[i] + "_" + Path.GetFileName(files[i])));
                    count++;
                }
                catch (Exception ex)
                {
                    errors += "\n" + Path.GetFileName(files[i]) + "：" + ex.Message;
                }
            }
            string message = "完成。" + count + "个文件加上了乱序序号。" + errors;
            if (!isRegistered && files.Length > 10)
                message += "\n由于您未注册，只处理了前10个文件。";
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}

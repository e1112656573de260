/*
 * Apply groups the direct subfolders of the chosen folder by CommonName and skips groups whose key
 * is empty or that have one member; for each remaining group it creates the target folder if
 * needed and moves every other member into it, and it lists move failures after the totals.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Spirit.Edit;

namespace Spirit.Tool.FolderGroup
{
    /// <summary>
    /// 相似文件夹快速分组：所选文件夹的子文件夹中，去掉结尾的数字、括号和分隔符后名称相同的，移入以该名称命名的文件夹
    /// </summary>
    internal class FrmMain : FrmDialog
    {
        private TextBox txtPath;

        public FrmMain()
            : base("相似文件夹快速分组工具")
        {
            txtPath = Add("文件夹：", new TextBox());
            AddButtons();
        }

        /// <summary>
        /// 名称去掉结尾的数字、括号（连同其中文字）和分隔符，如“旅行 (2)”“旅行_3”都为“旅行”
        /// </summary>
        internal static string CommonName(string name)
        {
            // The alternation repeats and is anchored at the end, so mixed tails go in one pass:
            // 照片 (2)_3 and 照片【旧】 both give 照片, and 2023 gives the empty string; a bracket pair is
            // removed only when nothing is nested inside it.
            return Regex.Replace(name, @"([\s_\-.·]|\d|\([^()]*\)|（[^（）]*）|\[[^\[\]]*\]|【[^【】]*】)+$", "");
        }

        protected override bool Accept()
        {
            if (!Directory.Exists(txtPath.Text.Trim()))
                return Refuse("文件夹不存在。");
            return true;
        }

        protected override void Apply()
        {
            string parent = txtPath.Text.Trim();
            int groups = 0, moved = 0;
            string errors = "";
            foreach (IGrouping<string, string> group in Directory.GetDirectories(parent).GroupBy(dir => CommonName(Path.GetFileName(dir))))
            {
                if (group.Key == "" || group.Count() < 2)
                    continue;
                string target = Path.Combine(parent, group.Key);
                Directory.CreateDirectory(target);
                groups++;
                // A folder already named exactly as the key belongs to its group and is the target
                // itself, so it stays put; groups is counted even if every move fails.
                foreach (string dir in group.Where(dir => dir != target))
                {
                    try
                    {
                        Directory.Move(dir, Path.Combine(target, Path.GetFileName(dir)));
                        moved++;
                    }
                    catch (Exception ex)
                    {
                        errors += "\n" + Path.GetFileName(dir) + "：" + ex.Message;
                    }
                }
            }
            MessageBox.Show("完成。分为" + groups + "组，移动了" + moved + "个文件夹。" + errors, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}

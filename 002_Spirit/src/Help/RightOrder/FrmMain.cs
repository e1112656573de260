/*
 * Read-only help window listing the right-side functions, one per line, in a vertically scrolling
 * text box that fills the form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Spirit.Help.RightOrder
{
    /// <summary>
    /// 帮助：从右侧技能区开始的功能
    /// </summary>
    public class FrmMain : Form
    {
        /// <summary>
        /// Display order follows this array, and adding a line here is all a new entry needs.
        /// </summary>
        private static readonly string[] Functions =
        {
            "软件注册：输入注册码，注册后改名不受数量限制。",
            "官方群聊：加入交流群获取帮助。",
            "备份：用备份工具备份列表中的文件。",
            "名称翻译：把新名称翻译成中文。",
            "定制服务：指定字符替换等定制功能的说明。",
            "批量创建：按名称列表批量创建文件夹。",
            "乱序排序：给文件夹中的文件加上乱序的序号。",
            "文件改名：按两个文本文件中的原名和新名改名。",
            "表格改名：导出表格，填好新名称后导入改名。",
            "导出名称：把列表中的名称导出为文本或表格。",
            "导入名称：把文本或表格中的名称依次作为新名称。",
            "还原原名：新名称恢复为原来的名称。",
            "清空列表：清空列表中的所有项目。",
            "生成BAT：把改名生成为批处理文件。",
            "执行改名：按新名称在磁盘上改名。"
        };

        public FrmMain()
        {
            // Lines are joined with CRLF because a multi-line TextBox breaks lines only on "\r\n".
            TextBox txtHelp = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical,
                Dock = DockStyle.Fill,
                Text = string.Join("\r\n", Functions)
            };
            Controls.Add(txtHelp);
            ClientSize = new Size(420, 320);
            MaximizeBox = false;
            MinimizeBox = false;
            // CenterParent takes effect when the form is shown as a dialog with an owner.
            StartPosition = FormStartPosition.CenterParent;
            Text = "从右侧技能区开始的功能";
        }
    }
}

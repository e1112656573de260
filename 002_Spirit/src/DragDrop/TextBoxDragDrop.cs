/*
 * Lets a text box take a path by drag and drop. The constructor enables dropping and hooks both
 * handlers. DragEnter decides whether the first dragged path is accepted, and DragDrop writes that
 * path into the box. In file mode only files with an allowed extension are accepted; otherwise
 * files are refused.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Spirit.DragDrop
{
    /// <summary>
    /// TextBox 拖拽
    /// </summary>
    public class TextBoxDragDrop
    {
        /// <summary>
        /// True means the box takes files; false means it takes folders.
        /// </summary>
        bool _isFile = false;
        /// <summary>
        /// Compared with lower-cased extensions that include the leading dot, as Path.GetExtension
        /// returns them; null allows any file.
        /// </summary>
        List<string> _extensions = null;

        /// <summary>
        /// 构造，文本框事件处理
        /// </summary>
        /// <param name="textBox"></param>
        public TextBoxDragDrop(TextBox textBox, bool isFile = false, List<string> extensions = null)
        {
            _isFile = isFile;
            _extensions = extensions;

            textBox.AllowDrop = true;
            textBox.DragEnter += new DragEventHandler(TextBox_DragEnter);
            // The handlers hold this instance, so it stays alive as long as the text box does.
            textBox.DragDrop += new DragEventHandler(TextBox_DragDrop);
        }

        /// <summary>
        /// 文本框，拖拽放下时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void TextBox_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped path is used; any others are ignored.
            string url = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
            TextBox txt = sender as TextBox;
            txt.Text = url;
            // Restores the text cursor that DragEnter changed to an arrow.
            txt.Cursor = Cursors.IBeam;
        }

        /// <summary>
        /// 文本框，拖拽进入时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void TextBox_DragEnter(object sender, DragEventArgs e)
        {
            // 是否是文件
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // 获取文件路径
                string path = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();

                // 1. 只能接收文档
                if ((File.GetAttributes(path) & FileAttributes.Directory) == FileAttributes.Directory)
                {
                    // A folder is refused in file mode. In folder mode it falls through, fails
                    // File.Exists and is accepted.
                    if (_isFile)
                    {
                        e.Effect = DragDropEffects.None;
                        return;
                    }
                }

                // 2. 文件
                if (File.Exists(path))
                {
                    // 2.1 文本框：不能接收文档
                    if (!_isFile)
                    {
                        e.Effect = DragDropEffects.None;
                        return;
                    }

                    // 2.2 指定文件类型
                    string extension = Path.GetExtension(path).ToLower().Trim();
                    if (_extensions != null && !_extensions.Contains(extension))
                    {
                        e.Effect = DragDropEffects.None;
                        return;
                    }
                }

                // Link is the effect shown for any path that passed the checks above.
                e.Effect = DragDropEffects.Link;

                TextBox txt = sender as TextBox;
                txt.Cursor = Cursors.Arrow;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
    }
}

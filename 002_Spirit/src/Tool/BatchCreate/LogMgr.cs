/*
 * Appends one entry of four labelled lines (time, caption, message, path) to the log file,
 * creating the file when it is missing; any failure is rethrown as a plain Exception whose message
 * begins with 记录日志时出错.
 */
namespace Spirit.Tool.BatchCreate
{
    using System;
    using System.IO;
    public class LogMgr
    {
        public static void Record(string fn, string caption, string message, string path)
        {
            try
            {
                string str = string.Format("时间：{0}\r\n标题：{1}\r\n提示：{2}\r\n路径：{3}\r\n\r\n", new object[] { DateTime.Now.ToString("yyyy年M月d日 dddd HH:mm:ss"), caption, message, path });
                using (FileStream fsSafe = new FileStream(fn, FileMode.Append))
                {
                    using (StreamWriter sWriter = new StreamWriter(fsSafe))
                    {
                        // WriteLine adds a line break after the entry's own closing blank line, so
                        // two empty lines separate entries.
                        sWriter.WriteLine(str);
                        sWriter.Flush();
                    }
                }
            }
            catch (Exception exception)
            {
                throw new Exception("记录日志时出错：" + exception.Message);
            }
        }
    }
}

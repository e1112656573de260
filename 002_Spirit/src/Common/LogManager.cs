/*
 * Appends one tab-separated line per call to a per-day log file in the application's startup
 * folder.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Spirit.Common
{
    public class LogManager
    {
        /// <summary>
        /// 记录日志
        /// </summary>
        /// <param name="caption">标题</param>
        /// <param name="message">消息</param>
        public static void Log(string caption, string message)
        {
            // Any I/O failure is swallowed, so logging never throws to the caller.
            try
            {
                // The file name is the current date formatted as yyyy年MM月dd日, so each day gets its
                // own file.
                string file = Path.Combine(Application.StartupPath, DateTime.Now.ToString("yyyy年MM月dd日") + ".txt");
                // FileMode.Append creates the file when it is absent and places writes at its end.
                using (FileStream fs = new FileStream(file, System.IO.FileMode.Append))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        // Line layout: time of day, caption and message, separated by tabs.
                        string str = DateTime.Now.ToString("HH:mm:ss") + "\t" + caption + "\t" + message;
                        sw.WriteLine(str);
                        sw.Flush();
                    }
                }
            }
            catch
            {
            }
        }
    }
}

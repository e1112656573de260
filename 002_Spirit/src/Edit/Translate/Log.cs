/*
 * Appends timestamped lines to a UTF-8 text file for each day, in a log folder under the
 * application's startup directory. A static lock keeps writers on different threads from
 * interleaving, and any failure is shown in a message box instead of being thrown.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Spirit.Edit.Translate
{
    public class Log
    {
        public static object lockObj = new object();

        public static void WriteLog(string content)
        {
            try
            {
                lock (lockObj)
                {
                    var time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    var newContent = time + " " + content;

                    var workDir = Path.Combine(Application.StartupPath, "日志");
                    if (!Directory.Exists(workDir))
                        Directory.CreateDirectory(workDir);

                    // The file name comes from the current date, so each calendar day gets its own
                    // file.
                    string s = Path.Combine(workDir, DateTime.Now.ToString("yyyy年MM月dd日") + ".txt");
                    File.AppendAllText(s, newContent + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " " + ex.ToString());
            }
        }
    }
}

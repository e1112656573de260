/*
 * Appends one tab-separated line to file fn, creating it if absent. The line holds a timestamp,
 * the caption, the message, the path and the new name. Any exception is swallowed, matching the
 * TableRename LogMgr line for line.
 */
using System;
using System.IO;

namespace Spirit.Tool.TxtRename
{
	public class LogMgr
    {
		public static void Record(string fn, string caption, string message, string path, string newName)
		{
			try
			{
				string format = "{0}\t标题：{1}\t消息：{2}\t路径：{3}\t新名称：{4}";
				using (FileStream fs = new FileStream(fn, FileMode.Append))
				{

					using (StreamWriter sr = new StreamWriter(fs))
					{
						string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
						string contents = string.Format(format, time, caption, message, path, newName);
						sr.WriteLine(contents);
						sr.Flush();
                    }
				}
			}
			catch
			{

			}
		}
    }
}

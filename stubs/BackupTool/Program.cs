// Stand-in for the external backup tool that Spirit's 备份 button starts
// (<Spirit.exe folder>/Backup/BackupTool/Backup.exe, with Job.xml beside it).
// Argument: "<list file>|<True or False>": a UTF-8 file with one path per line, and whether Spirit is
// registered. Each listed file is copied into a folder beside it (named in Job.xml); unregistered, only
// the first 10 files are copied. What it did is written to Backup.log beside this program and to the console.
using System;
using System.IO;
using System.Text;
using System.Xml.Linq;

namespace BackupTool
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			string here = AppDomain.CurrentDomain.BaseDirectory;
			StringBuilder log = new StringBuilder();
			try
			{
				string[] parts = string.Join(" ", args).Split('|');
				string folder = XDocument.Load(Path.Combine(here, "Job.xml")).Root.Element("Folder").Value;
				bool registered = parts.Length > 1 && bool.Parse(parts[1].Trim());
				string[] files = File.ReadAllLines(parts[0].Trim(), Encoding.UTF8);
				for (int i = 0; i < files.Length; i++)
				{
					if (!registered && i >= 10)
					{
						log.AppendLine("未注册，只备份前10个文件，其余" + (files.Length - 10) + "个未备份。");
						break;
					}
					try
					{
						string target = Path.Combine(Path.GetDirectoryName(files[i]), folder);
						Directory.CreateDirectory(target);
						File.Copy(files[i], Path.Combine(target, Path.GetFileName(files[i])), true);
						log.AppendLine("已备份：" + files[i]);
					}
					catch (Exception ex)
					{
						log.AppendLine("失败：" + files[i] + "：" + ex.Message);
					}
				}
				return 0;
			}
			catch (Exception ex)
			{
				log.AppendLine("错误：" + ex.Message);
				return 1;
			}
			finally
			{
				Console.Write(log);
				File.AppendAllText(Path.Combine(here, "Backup.log"), log.ToString(), Encoding.UTF8);
			}
		}
	}
}

using System.IO;
using DSOFile;

namespace DSOFileLord.Utils
{
	public static class NameMgr
	{
		private const string BackupNameProperty = "BackupName";

		public static string GetBackupName(string fileName)
		{
			if (!File.Exists(fileName))
			{
				return "";
			}
			OleDocumentProperties properties = new OleDocumentProperties();
			properties.Open(fileName, true, dsoFileOpenOptions.dsoOptionDefault);
			try
			{
				CustomProperty property = find(properties);
				return (property == null) ? "" : property.get_Value().ToString();
			}
			finally
			{
				properties.Close(false);
			}
		}

		public static void SetBackupName(string fileName)
		{
			if (!File.Exists(fileName))
			{
				return;
			}
			OleDocumentProperties properties = new OleDocumentProperties();
			properties.Open(fileName, false, dsoFileOpenOptions.dsoOptionDefault);
			object name = Path.GetFileName(fileName);
			CustomProperty property = find(properties);
			if (property == null)
			{
				properties.CustomProperties.Add(BackupNameProperty, ref name);
			}
			else
			{
				property.set_Value(ref name);
			}
			properties.Close(true);
		}

		private static CustomProperty find(OleDocumentProperties properties)
		{
			foreach (CustomProperty property in properties.CustomProperties)
			{
				if (property.Name == BackupNameProperty)
				{
					return property;
				}
			}
			return null;
		}
	}
}

// Stand-in for DSOFile, the COM component that reads and writes a document's properties
// (OleDocumentProperties). Only the members that DSOFileLord.Utils.NameMgr calls are here.
// Custom properties are kept as extended attributes of the file ("user.DSOFile.<name>"),
// so they stay with the file when it is renamed.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Mono.Unix.Native;

namespace DSOFile
{
	public enum dsoFileOpenOptions
	{
		dsoOptionDefault = 0
	}

	public class CustomProperty
	{
		internal object value;

		public string Name { get; internal set; }

		public object get_Value()
		{
			return value;
		}

		public void set_Value(ref object pvValue)
		{
			value = pvValue;
		}
	}

	public class CustomProperties : IEnumerable
	{
		internal readonly List<CustomProperty> items = new List<CustomProperty>();

		public CustomProperty Add(string sPropertyName, ref object Value)
		{
			CustomProperty property = new CustomProperty { Name = sPropertyName, value = Value };
			items.Add(property);
			return property;
		}

		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}
	}

	public class OleDocumentProperties
	{
		private const string Prefix = "user.DSOFile.";

		private string _fileName;

		public CustomProperties CustomProperties { get; private set; }

		public void Open(string sfilename, bool ReadOnly, dsoFileOpenOptions Options)
		{
			if (!File.Exists(sfilename))
			{
				throw new FileNotFoundException(sfilename);
			}
			_fileName = sfilename;
			CustomProperties = new CustomProperties();
			Syscall.listxattr(sfilename, out string[] names);
			foreach (string name in names ?? new string[0])
			{
				if (name.StartsWith(Prefix) && Syscall.getxattr(sfilename, name, out byte[] value) >= 0)
				{
					object text = Encoding.UTF8.GetString(value);
					CustomProperties.Add(name.Substring(Prefix.Length), ref text);
				}
			}
		}

		public void Close(bool SaveBeforeClose)
		{
			if (SaveBeforeClose)
			{
				foreach (CustomProperty property in CustomProperties.items)
				{
					if (Syscall.setxattr(_fileName, Prefix + property.Name, Encoding.UTF8.GetBytes(property.value.ToString())) != 0)
					{
						throw new IOException(Stdlib.strerror(Stdlib.GetLastError()));
					}
				}
			}
			_fileName = null;
		}
	}
}

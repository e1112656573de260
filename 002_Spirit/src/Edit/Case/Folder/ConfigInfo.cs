/*
 * Holds a name case style setting, defaulting to CaseStyle.Uppercase.
 */
using Spirit.Common;

namespace Spirit.Edit.Case.Folder
{
	internal class ConfigInfo
	{
		public CaseStyle NameCaseStyle { get; set; }

		public ConfigInfo()
		{
			this.NameCaseStyle = CaseStyle.Uppercase;
		}
	}
}

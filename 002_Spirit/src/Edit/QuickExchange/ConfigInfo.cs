/*
 * Holds the separator that the exchange dialog saves as JSON; an empty value counts as not filled
 * in.
 */
namespace Spirit.Edit.QuickExchange
{
	internal class ConfigInfo
	{
		public string Separator
		{
			get;
			set;
		}

		public ConfigInfo()
		{
			Separator = "";
		}
	}
}

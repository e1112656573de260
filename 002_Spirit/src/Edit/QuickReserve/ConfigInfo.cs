/*
 * The reserve dialog's saved options: which character classes survive, plus extra characters to
 * keep. Every flag defaults to true, and Extra defaults to a built-in symbol list.
 */
namespace Spirit.Edit.QuickReserve
{
	public class ConfigInfo
	{
		public bool Chinese { get; set; }

		public bool Digit { get; set; }

		public bool Letter { get; set; }

		public bool Space { get; set; }

		public bool Custom { get; set; }

		public string Extra { get; set; }

		public ConfigInfo()
		{
			Chinese = true;
			Digit = true;
			Letter = true;
			Space = true;
			Custom = true;
			Extra = "。】【…—《》：；^（）-0123456789。、！￥“”‘’，？abcdefghijklmnopqrstuvwxyzABCEDFGHIJKLMNOPQRSTUVWXYZ（）~！@#￥%…×（）——+`-={}[]？“，。 、。【】；：'~!@#$%^&*()_+{}|:？<>“'|*/.\\_.*:|*/\\ ";
		}
	}
}

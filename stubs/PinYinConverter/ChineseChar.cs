// Stand-in for ChineseChar of Microsoft.International.Converters.PinYinConverter (the pinyin library of
// Microsoft's Visual Studio International Pack, which no package registry here serves). Only the members
// that Spirit's PY.cs calls: the constructor and Pinyins, each reading in upper case with its tone digit
// ("ZHONG1"; ü written "V"). It hands each character on to ICU4N's Han-Latin transliterator, which
// gives one reading; a character that is not Chinese has none.
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using ICU4N.Text;

namespace Microsoft.International.Converters.PinYinConverter
{
	public class ChineseChar
	{
		private static readonly Transliterator toPinyin = Transliterator.GetInstance("Han-Latin; Latin-NumericPinyin");

		public ChineseChar(char ch)
		{
			string reading;
			lock (toPinyin)
			{
				reading = toPinyin.Transliterate(ch.ToString()).Trim().ToUpperInvariant().Replace("Ü", "V");
			}
			if (Regex.IsMatch(reading, "^[A-Z]+$"))
			{
				reading += "5";
			}
			Pinyins = new ReadOnlyCollection<string>(Regex.IsMatch(reading, "^[A-Z]+[1-5]$") ? new[] { reading } : new string[0]);
		}

		public ReadOnlyCollection<string> Pinyins { get; private set; }
	}
}

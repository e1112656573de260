/*
 * Builds random names from digits, ASCII letters, CJK ideographs or caller-supplied characters,
 * using one shared Random created in the static constructor. Random first picks a length and then
 * draws each character on its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Spirit.Edit.RandomRename
{
	public class RandomNameLord
	{
		private static System.Random _random;

		private static string NUMBER;

		private static string LOWERCASE;

		private static string UPPERCASE;

		private static string CHINESE;

		private RandomNameLord()
		{
		}

		private static string randomChinese()
		{
			return CHINESE[_random.Next(0, CHINESE.Length)].ToString();
		}

		private static string randomUpperCase()
		{
			return UPPERCASE[_random.Next(0, UPPERCASE.Length)].ToString();
		}

		private static string randomLowerCase()
		{
			return LOWERCASE[_random.Next(0, LOWERCASE.Length)].ToString();
		}

		private static string randomNumber()
		{
			return NUMBER[_random.Next(0, NUMBER.Length)].ToString();
		}

		private static string randomCustom(string defined)
		{
			return defined[_random.Next(0, defined.Length)].ToString();
		}

		/// <summary>
		/// Builds the name one character at a time, with each draw re-choosing its kind.
		/// </summary>
		public static string Random(int minimum, int maximum, bool lowerCase, bool upperCase, bool number, bool chinese, bool custom, string defined)
		{
			string name = "";
			int length = getLength(minimum, maximum);
			for (int i = 0; i < length; i++)
			{
				name += getNextChar(lowerCase, upperCase, number, chinese, custom, defined);
			}
			return name;
		}

		/// <summary>
		/// A kind is chosen uniformly before a character within it. With digits and Chinese both
		/// on, each digit has a 1/20 chance but each ideograph about 1/41804. If no kind is
		/// enabled, Next(0, 0) returns 0 and kinds[0] throws. Custom with an empty defined string
		/// throws the same way.
		/// </summary>
		private static string getNextChar(bool lowerCase, bool upperCase, bool number, bool chinese, bool custom, string defined)
		{
			string result = "";
			List<string> kinds = new List<string>();
			if (lowerCase)
			{
				kinds.Add("LowerCase");
			}
			if (upperCase)
			{
				kinds.Add("UpperCase");
			}
			if (number)
			{
				kinds.Add("Number");
			}
			if (chinese)
			{
				kinds.Add("Chinese");
			}
			if (custom)
			{
				kinds.Add("Custum");
			}
			switch (kinds[_random.Next(0, kinds.Count)])
			{
				case "LowerCase":
					result = randomLowerCase();
					break;
				case "UpperCase":
					result = randomUpperCase();
					break;
				case "Number":
					result = randomNumber();
					break;
				case "Chinese":
					result = randomChinese();
					break;
				case "Custum":
					result = randomCustom(defined);
					break;
			}
			return result;
		}

		/// <summary>
		/// A minimum of 0, or one equal to the maximum, gives exactly maximum characters. Otherwise
		/// the upper bound is inclusive: (3, 5) calls Next(3, 6), which yields 3, 4 or 5. A minimum
		/// above the maximum makes Next throw.
		/// </summary>
		private static int getLength(int minimum, int maximum)
		{
			int result = 0;
			if (minimum == 0 || minimum == maximum)
			{
				result = maximum;
			}
			else
			{
				result = _random.Next(minimum, maximum + 1);
			}
			return result;
		}

		static RandomNameLord()
		{
			_random = new System.Random();
			NUMBER = "0123456789";
			LOWERCASE = "abcedfghijklmnopqrstuvwxyz";
			UPPERCASE = "ABCEDFGHIJKLMNOPQRSTUVWXYZ";
			// Covers U+4E00 to U+9FA5 inclusive, which is 20902 ideographs.
			CHINESE = new string(Enumerable.Range(0x4E00, 0x9FA5 - 0x4E00 + 1).Select(c => (char)c).ToArray());
		}
	}
}

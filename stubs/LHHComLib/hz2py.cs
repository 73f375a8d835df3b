// Stand-in for hzletter.hz2py: the pinyin initials of Chinese text from the GB2312 code ranges of the level-1 hanzi.
using System.Text;

namespace hzletter
{
	public class hz2py
	{
		static readonly int[] starts = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
		const string letters = "ABCDEFGHJKLMNOPQRSTWXYZ";
		static Encoding gb;

		// Each level-1 hanzi becomes its upper-case initial; every other character stays as it is.
		public static string convert2HeadSpell(string text)
		{
			if (string.IsNullOrEmpty(text)) return text ?? "";
			if (gb == null) gb = Encoding.GetEncoding("gb2312");
			var sb = new StringBuilder(text.Length);
			foreach (char ch in text)
			{
				char o = ch;
				if (ch >= 0x4E00 && ch <= 0x9FA5)
				{
					var b = gb.GetBytes(ch.ToString());
					if (b.Length == 2)
					{
						int code = b[0] << 8 | b[1];
						for (int i = 0; i < letters.Length; i++)
							if (code >= starts[i] && code < starts[i + 1]) { o = letters[i]; break; }
					}
				}
				sb.Append(o);
			}
			return sb.ToString();
		}
	}
}

/*
 * Percent-encodes a string byte by byte in the given encoding. ASCII letters, digits, '-' and '_'
 * pass through, a space becomes '+', and every other byte becomes '%' plus two uppercase hex
 * digits, so "a b." gives "a+b%2E".
 */
using System.Text;

namespace Logic.Socials
{
	public class UrlEncoder : IUrlEncoder
	{
		public static string UrlEncode(string s, Encoding e)
		{
			StringBuilder sb = new StringBuilder();

			foreach (byte b in e.GetBytes(s))
			{
				if (((0x41 <= b) && (b <= 0x5a))
					|| ((0x61 <= b) && (b <= 0x7a))
					|| ((0x30 <= b) && (b <= 0x39))
					|| (0x2d == b) || (0x5f == b))
				{
					sb.Append((char)b);
				}
				else if (0x20 == b)
				{
					sb.Append('+');
				}
				else
				{
					sb.Append('%');
					sb.Append(b.ToString("X2"));
				}
			}

			return sb.ToString();
		}

		public string Encode(string s, Encoding e)
		{
			return UrlEncode(s, e);
		}
	}
}

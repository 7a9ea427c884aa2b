using System;
using System.Text;

namespace RenroTo
{
	public static class MD5
	{
		/// <summary>
		/// MD5 digest of the text as hex digits.
		/// </summary>
		public static string getHashString(string text)
		{
			byte[] hash = System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.Default.GetBytes(text));
			StringBuilder sb = new StringBuilder();
			foreach (byte b in hash)
			{
				sb.Append(b.ToString("X2"));
			}
			return sb.ToString();
		}
	}
}

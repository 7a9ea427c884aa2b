/*
 * Holds the packet layout sizes, delimiters, result codes and option values used across the
 * program. It also reads the server address and port from the [SERVER] section of the settings
 * file beside the executable.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace RenroTo
{
	/// <summary>
	/// Protocol constants, option values and the settings file imports.
	/// </summary>
	public static class Define
	{
		// packet
		public const int SZ_PACKET_HEADER = 6;	// magic 2 + cmd 1 + res 1 + size 2
		public const int SZ_PACKET = 8192;
		public const ushort MAGIC_CODE = 0x4D53;

		// field delimiters
		public const byte DELIM_L = 0x1E;
		/// <summary>
		/// DELIM_L separates the fields of a received line; ChatDlg.SetRemainText splits on it.
		/// </summary>
		public const byte DELIM_M = 0x1F;

		// result codes
		public const char RES_SUCCESS = 'S';
		public const char RES_MESSAGE = 'M';

		public const int MAX_RETRY_COUNT = 5;

		// option menu
		public const int IMAGETYPE_SOUND = 0;
		public const int IMAGETYPE_SHOW = 1;
		public const int IMAGE_SOUND_YES = 0;
		public const int IMAGE_SOUND_NO = 1;
		public const int IMAGE_SHOW_FLASH = 0;
		public const int IMAGE_SHOW_INSTANTLY = 1;

		// server, from [SERVER] in the settings file
		public static string SERVER_IP
		{
			get { return GetSetting("IP", ""); }
		}
		public static int SERVER_PORT
		{
			// A missing key gives "0" and so port 0; a value that is not a number makes
			// Convert.ToInt32 throw.
			get { return Convert.ToInt32(GetSetting("PORT", "0")); }
		}

		private static string GetSetting(string key, string def)
		{
			StringBuilder sb = new StringBuilder(255);
			// The file is read on every property access, and values longer than the 255-character
			// buffer are cut short.
			GetPrivateProfileString("SERVER", key, def, sb, 255, AppDomain.CurrentDomain.BaseDirectory + RenroTo.Properties.Resources.IniPath);
			return sb.ToString();
		}

		[DllImport("kernel32")]
		public static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
		[DllImport("kernel32")]
		public static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
	}
}

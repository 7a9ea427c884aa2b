using System;
using System.Media;

namespace RenroTo
{
	public class PlaySound
	{
		/// <summary>
		/// Plays a .wav file without waiting for it. A missing file or sound device plays nothing.
		/// </summary>
		public static void playSound(string wavFullPath)
		{
			try
			{
				new SoundPlayer(wavFullPath).Play();
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
		}
	}
}

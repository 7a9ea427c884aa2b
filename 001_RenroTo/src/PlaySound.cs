using System;
using System.Media;
using System.Threading;

namespace RenroTo
{
	public class PlaySound
	{
		/// <summary>
		/// Plays a .wav file without waiting for it. A missing file or sound device plays nothing.
		/// </summary>
		public static void playSound(string wavFullPath)
		{
			Thread thread = new Thread(delegate()
			{
				try
				{
					new SoundPlayer(wavFullPath).PlaySync();
				}
				catch (Exception ex)
				{
					ex.ToString();
				}
			});
			thread.IsBackground = true;
			thread.Start();
		}
	}
}

using System;
using System.Windows.Forms;

namespace RenroTo
{
	static class Program
	{
		/// <summary>
		/// Starts the messenger: RenroTo.exe -u&lt;id&gt; -p&lt;password&gt;
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainFrame(args));
		}
	}
}

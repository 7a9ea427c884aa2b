using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;

using Client.Driver.Common;

namespace Client.Driver.Ap
{
    static class Program
    {
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hwnd);

        [DllImport("user32.dll")]
        public static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern bool IsIconic(IntPtr hWnd);
        /// <summary>
        /// 9 is the ShowWindow value that restores a minimized window.
        /// </summary>
        public static int SW_RESORE = 9;        

	/// <summary>
	/// The main entry point for the application.
	/// </summary>
	[STAThread]
        static void Main()
        {
            // Both calls must come before the first window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            try
            {                
                // $> 프로세스 체크
                Process[] processes = Process.GetProcessesByName("Client.Driver");

                // DriverInit is the main form, so the process lives until that form closes or is
                // disposed. DriverMain disposes it on close. Exceptions from its constructor are
                // shown below.
                // The constructor disposes the form when no login can be asked for; the program
                // then ends without running it.
                DriverInit init = new DriverInit();
                if (!init.IsDisposed) Application.Run(init);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                Application.Exit();
            }            
        }
    }
}

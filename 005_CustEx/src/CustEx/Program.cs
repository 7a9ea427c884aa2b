using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CustEx {
    static class Program {
        //문서 다중 실행 방지  
        // DLL 호출 : SetForegroundWindow          
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hwnd);

        [DllImport("user32.dll")]
        public static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        // DLL 호출 : IsIconic          
        [DllImport("user32.dll")]
        public static extern bool IsIconic(IntPtr hWnd);

        /// <summary>
        /// 9 is the show command passed to ShowWindowAsync to restore a minimized window.
        /// </summary>
        public static int SW_RESORE = 9;
        //문서 다중 실행 방지 

        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try {
                System.Diagnostics.Process[] proc;
                proc = System.Diagnostics.Process.GetProcessesByName("CustEx");
                // Count includes this process, so fewer than two means no other copy is running.
                // Two copies starting at once can each see both and both exit.
                if(proc.Length < 2) {
                    // The constructor disposes the form when no login can be asked for; the program then ends.
                    CustInit obj = new CustInit();
                    if(!obj.IsDisposed) Application.Run(obj);

                } else {
                    //문서 다중 실행 방지 
                    System.Diagnostics.Process[] processList = System.Diagnostics.Process.GetProcessesByName("CustEx");

                    // Only acts when exactly two copies exist; with three or more, none is brought
                    // forward and this copy still exits.
                    if(processList != null && processList.Length == 2) {

                        // Of the two processes named "CustEx", the one whose Id differs from the
                        // current process is the copy already running; that is the window to bring
                        // forward.
                        System.Diagnostics.Process toActive = (processList[0].Id == System.Diagnostics.Process.GetCurrentProcess().Id) ? processList[1] : processList[0];

                        IntPtr hWnd = toActive.MainWindowHandle;

                        // A minimized window is restored first, since bringing it to the front
                        // alone would leave it on the taskbar.
                        if(IsIconic(hWnd)) {
                            //Show the window in its current size and location.
                            ShowWindowAsync(hWnd, SW_RESORE);
                        }
                        SetForegroundWindow(hWnd);
                    }
                    //문서 다중 실행 방지 
                }

            } catch(Exception ex) {
                MessageBox.Show(ex.ToString());
                Application.Exit();
            }
        }
    }
}

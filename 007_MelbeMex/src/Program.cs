using System;
using System.Windows.Forms;

namespace MelbeMex
{
    static class Program
    {
        /// <summary>
        /// 인자가 둘(아이디, 비밀번호)이면 그것으로 로그인하고, 아니면 주문접수CS나 로그인창으로 로그인한다.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                Application.Run(args.Length == 2 ? new SmsAP(args) : new SmsAP());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                Application.Exit();
            }
        }
    }
}

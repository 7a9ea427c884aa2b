using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace SmsResults.Tests
{
    // Runs every test body on one long-lived UI thread: under Mono the completion of a background
    // worker reaches only the first thread that ran a message loop.
    static class UiThread
    {
        static readonly Control marshal;

        static UiThread()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Control c = null;
            Thread t = new Thread(() =>
            {
                c = new Control();
                IntPtr h = c.Handle;
                ready.Set();
                Application.Run();
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            ready.WaitOne();
            marshal = c;
        }

        public static void Run(Action body)
        {
            Exception error = null;
            IAsyncResult r = marshal.BeginInvoke((MethodInvoker)delegate
            {
                try { body(); }
                catch (Exception e) { error = e; }
            });
            if (!r.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(3))) throw new TimeoutException("UI thread did not finish");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }
    }
}

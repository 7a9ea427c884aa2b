using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RenroTo;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("Messenger.Tests.ExitLast", "Messenger.Tests")]

namespace Messenger.Tests
{
    // Starts the messenger server stand-in (stubs/messenger) on a free loopback port with fresh data from
    // its seed, and points the messenger's ini file (beside the tests) at it.
    public class ServerFixture : IDisposable
    {
        public readonly int Port;
        readonly string dataFile = Path.Combine(Path.GetTempPath(), "messenger-" + Guid.NewGuid().ToString("N") + ".xml");
        Process process;

        public ServerFixture()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            WriteIni(Port);
            Start();
        }

        public static void WriteIni(int port)
        {
            File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "RenroTo.ini", "[SERVER]\r\nIP=127.0.0.1\r\nPORT=" + port + "\r\n");
        }

        public void Start()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Client.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            string exe = Path.Combine(dir, "stubs", "messenger", "bin", "Debug", "MessengerServer.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Port + " \"" + dataFile + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            process.OutputDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", Port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        public void Stop()
        {
            try { process.Kill(); process.WaitForExit(); } catch (InvalidOperationException) { }
        }

        public void Dispose()
        {
            Ui.Stop();
            Stop();
            File.Delete(dataFile);
        }
    }

    [CollectionDefinition("messenger")]
    public class MessengerCollection : ICollectionFixture<ServerFixture> { }

    [CollectionDefinition("messenger exit")]
    public class MessengerExitCollection : ICollectionFixture<ServerFixture> { }

    // Runs the exit's collection last: the program's exit ends the windows' thread.
    public class ExitLast : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections)
        {
            return collections.OrderBy(c => c.DisplayName == "messenger exit" ? 1 : 0);
        }
    }

    // The one thread that runs every window of the tests (Mono's forms share their timers between
    // threads, so all of them live on one). The program's exit ends it, so that test comes last.
    public static class Ui
    {
        static Thread thread;
        static Form pump;

        public static T Get<T>(Func<T> f)
        {
            lock (typeof(Ui))
            {
                if (thread == null)
                {
                    ManualResetEvent ready = new ManualResetEvent(false);
                    thread = new Thread(() =>
                    {
                        pump = new Form();
                        IntPtr handle = pump.Handle;
                        ready.Set();
                        Application.Run(new ApplicationContext());
                    });
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.IsBackground = true;
                    thread.Start();
                    ready.WaitOne();
                }
            }
            return (T)pump.Invoke(f);
        }

        public static void Do(Action a) { Get(() => { a(); return 0; }); }

        // Ends the thread, which the test domain's unloading would otherwise wait for.
        public static void Stop()
        {
            lock (typeof(Ui))
            {
                if (thread == null) return;
                if (thread.IsAlive)
                {
                    pump.BeginInvoke((Action)Application.ExitThread);
                    thread.Join(5000);
                }
                thread = null;
            }
        }
    }

    // One messenger window, logged in as a seeded user.
    public class Client : IDisposable
    {
        public MainFrame Form;

        public Client(string id, string pw)
        {
            Form = Ui.Get(() =>
            {
                MainFrame f = new MainFrame(new[] { "-u" + id, "-p" + pw });
                f.Show();
                return f;
            });
        }

        public T Get<T>(Func<T> f) { return (T)Form.Invoke(f); }
        public void Do(Action a) { Form.Invoke(a); }
        public void Post(Action a) { Form.BeginInvoke(a); }

        // Waits until the condition, evaluated on the UI thread, holds.
        public void Until(Func<bool> condition, string what)
        {
            for (int i = 0; i < 150; i++)
            {
                if (Get(condition)) return;
                Thread.Sleep(100);
            }
            Assert.Fail("timed out: " + what);
        }

        public Control Find(string name) { return Form.Controls.Find(name, true)[0]; }

        public void Dispose()
        {
            if (Form.IsDisposed || Form.isProgramExit) return;
            Form.m_XSocket.SocketDisconnect();
            if (Form.m_XSocket.m_Thread != null) Form.m_XSocket.m_Thread.Join(5000);
            Ui.Do(() => Form.Dispose());
        }

        public static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        // The first open form of type T that the condition picks, once it is shown.
        public static T WaitForm<T>(Func<T, bool> match) where T : Form
        {
            for (int i = 0; i < 150; i++)
            {
                T found = Ui.Get(() => Application.OpenForms.OfType<T>().FirstOrDefault(t => t.Visible && match(t)));
                if (found != null) return found;
                Thread.Sleep(100);
            }
            Assert.Fail("timed out waiting for " + typeof(T).Name);
            return null;
        }

        // The text of the notice (NotiDlg) that this window shows; presses its first button.
        public string AnswerNotice()
        {
            NotiDlg dlg = WaitForm<NotiDlg>(d => (MainFrame)Field(d, "m_Parent") == Form);
            string text = null;
            dlg.Invoke((Action)(() => { text = ((Label)Field(dlg, "lblMessage")).Text; ((Button)Field(dlg, "btOK")).PerformClick(); }));
            return text;
        }
    }
}

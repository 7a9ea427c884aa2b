using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RenroTo;
using Xunit;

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
            Stop();
            File.Delete(dataFile);
        }
    }

    [CollectionDefinition("messenger")]
    public class MessengerCollection : ICollectionFixture<ServerFixture> { }

    // One messenger window, logged in as a seeded user, on its own UI thread.
    public class Client : IDisposable
    {
        public MainFrame Form;
        readonly Thread thread;

        public Client(string id, string pw)
        {
            ManualResetEvent loaded = new ManualResetEvent(false);
            thread = new Thread(() =>
            {
                Form = new MainFrame(new[] { "-u" + id, "-p" + pw });
                Form.Load += delegate { loaded.Set(); };
                Application.Run(Form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(loaded.WaitOne(30000), "messenger window did not load");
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
            Assert.True(false, "timed out: " + what);
        }

        public Control Find(string name) { return Form.Controls.Find(name, true)[0]; }

        public void Dispose()
        {
            if (!thread.IsAlive) return;
            Form.m_XSocket.SocketDisconnect();
            if (Form.m_XSocket.m_Thread != null) Form.m_XSocket.m_Thread.Join(5000);
            try { Do(() => Form.Dispose()); } catch (ObjectDisposedException) { } catch (InvalidOperationException) { }
            thread.Join(5000);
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
                foreach (Form f in Application.OpenForms)
                {
                    T t = f as T;
                    if (t != null && t.Visible && match(t)) return t;
                }
                Thread.Sleep(100);
            }
            Assert.True(false, "timed out waiting for " + typeof(T).Name);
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

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Client.Driver.Ap;
using DriverControl = Client.Driver.DriverInit;

namespace Tests
{
    // DriverRunner <server url>: runs Program.Main of the driver program until it ends, with the login
    // that ORDER_LOGIN hands over. Closes each message box and prints "box:caption|text"; once the main
    // window is up, prints what it shows, resizes it to 1200x900 and closes it. Prints "ended:True"
    // when the program ended.
    public static class DriverRunner
    {
        public static void Main(string[] args)
        {
            Console.OutputEncoding = new System.Text.UTF8Encoding(false);
            Client.MngComn.MngComn.mServerAddress = args[0];
            HashSet<Form> seen = new HashSet<Form>();
            Thread ui = new Thread(() => typeof(DriverMain).Assembly.EntryPoint.Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            DateTime end = DateTime.Now.AddSeconds(30);
            while (ui.IsAlive && DateTime.Now < end)
            {
                Form[] forms;
                try { forms = Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { continue; }
                foreach (Form f in forms.Where(x => !seen.Contains(x) && x.IsHandleCreated && x.Visible))
                {
                    seen.Add(f);
                    if (f.GetType().Name == "MessageBoxForm")
                        Console.WriteLine("box:" + f.Text + "|" + Field<string>(f, "msgbox_text"));
                    else if (f is DriverMain)
                        f.Invoke(new MethodInvoker(() => Record((DriverMain)f)));
                    else
                        continue;
                    f.BeginInvoke(new MethodInvoker(f.Close));
                }
                Thread.Sleep(100);
            }
            Console.WriteLine("ended:" + ui.Join(5000));
            Environment.Exit(0);
        }

        static void Record(DriverMain main)
        {
            Console.WriteLine("title:" + main.Text);
            // Whether the busy box's window is on screen (Mono's own record of the window).
            Console.WriteLine("busy:" + typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI")
                .GetMethod("IsVisible", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { Field<Form>(main, "mInit").Handle }));
            Console.WriteLine("shown:" + Field<DriverControl>(main, "driverInit").Controls[0].Text);
            main.Size = new Size(1200, 900);
            Console.WriteLine("client:" + main.ClientSize);
            Console.WriteLine("control:" + Field<DriverControl>(main, "driverInit").Size);
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }
    }
}

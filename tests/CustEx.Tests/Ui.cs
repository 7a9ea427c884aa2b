using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace CustEx.Tests
{
    // Runs a screen scenario on its own STA thread, and answers the message boxes and file dialogs that
    // the program opens while it runs (from a timer, so also inside their modal loops).
    public class Ui : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public string SaveAs;
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

        Ui()
        {
            timer.Tick += delegate { Answer(); };
            timer.Start();
        }

        public static void Run(Action<Ui> scenario)
        {
            Exception error = null;
            Thread t = new Thread(() =>
            {
                try { using (Ui ui = new Ui()) scenario(ui); }
                catch (Exception e) { error = e; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            if (!t.Join(120000)) throw new TimeoutException("scenario did not finish");
            if (error != null) throw new Exception("scenario failed", error);
        }

        void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    string text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    lock (Messages) if (f.Tag == null) { Messages.Add(text); f.Tag = "answered"; }
                    f.BeginInvoke(new Action(f.Close));
                }
                else if (SaveAs != null && f.AcceptButton is Button && f.Controls.Count > 0)
                {
                    ComboBox name = All(f).OfType<ComboBox>().FirstOrDefault(c => c.Text.EndsWith(".xls"));
                    if (name == null) continue;
                    name.Text = SaveAs;
                    SaveAs = null;
                    ((Button)f.AcceptButton).PerformClick();
                }
            }
        }

        static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in All(child)) yield return d;
            }
        }

        // Pumps messages until the condition holds.
        public static void Until(Func<bool> done, int ms = 30000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                if (sw.ElapsedMilliseconds > ms) throw new TimeoutException("condition not reached");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Open<T>() where T : Form
        {
            T form = null;
            Until(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault()) != null);
            return form;
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        public static void Click(Control screen, string buttonName)
        {
            ((Button)screen.Controls.Find(buttonName, true).Single()).PerformClick();
        }

        public void Dispose()
        {
            timer.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
        }
    }
}

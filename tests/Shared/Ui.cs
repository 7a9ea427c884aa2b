/*
 * Gives tests one long-lived STA thread with a Windows Forms synchronization context, fed from a
 * blocking queue. Run queues a body there and blocks until it ends, then rethrows its exception on
 * the caller. Until, Open, Click, Field and Call are reflection and message-pump helpers for
 * driving forms. Boxes uses a Forms timer on its creating thread to answer message boxes and
 * queued file dialogs as they appear.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    // Runs test bodies on one UI thread that lives as long as the tests, so that background workers report
    // back to it (Mono's Windows Forms posts to the thread that first made the synchronization context).
    // The thread starts with the first Run; the other members work on any thread.
    static class Ui
    {
        /// <summary>
        /// Stays null until the first Run, which creates the queue and its consumer thread.
        /// </summary>
        static System.Collections.Concurrent.BlockingCollection<Action> work;

        static void Start()
        {
            work = new System.Collections.Concurrent.BlockingCollection<Action>();
            Thread t = new Thread(() =>
            {
                // Installed before any queued work runs, so forms made in that work post back to
                // this thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                // Blocks forever waiting for work; the thread never ends on its own.
                foreach (Action a in work.GetConsumingEnumerable()) a();
            });
            // Background, so the endless consumer does not keep the test process alive.
            t.IsBackground = true;
            // Windows Forms dialogs and controls expect a single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        public static void Run(Action body)
        {
            if (work == null) Start();
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // The wrapper records the error and always signals, so a failing body cannot leave the
            // caller waiting.
            work.Add(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            // After a timeout the body may still be running on the UI thread; only the caller
            // gives up.
            if (!done.WaitOne(TimeSpan.FromMinutes(3))) throw new TimeoutException("UI thread did not finish");
            // Capture and Throw keep the original stack trace instead of starting a new one here.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        // Pumps messages until the condition holds.
        public static void Until(Func<bool> done, string what, int ms = 30000)
        {
            Stopwatch w = Stopwatch.StartNew();
            while (!done())
            {
                if (w.ElapsedMilliseconds > ms) throw new TimeoutException("waited for " + what);
                // DoEvents pumps only the calling thread's messages, so this is useful on the
                // thread that owns the forms being waited for.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Open<T>() where T : Form
        {
            // The last one opened of that type, or null when none is open.
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        public static void Click(Control button)
        {
            // Raises Click through the protected OnClick directly, whatever kind of control it is.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        public static T Field<T>(object owner, string name)
        {
            // GetField with DeclaredOnly does not see private fields of base classes, so each type
            // up the chain is searched in turn.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            // A missing method gives a null here and so a NullReferenceException; overloads with
            // the same name make GetMethod throw.
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);
        }
    }

    // Answers every message box shown on this thread with Answer, and keeps "caption: text" of each.
    sealed class Boxes : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        public DialogResult Answer = DialogResult.Yes;
        /// <summary>
        /// A Forms timer ticks on the thread that created it, so a Boxes made on the UI thread runs
        /// its handler there.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Boxes()
        {
            timer.Tick += delegate
            {
                AnswerFiles();
                // A snapshot, because setting DialogResult closes the box and changes OpenForms
                // while it is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The text field may be absent, in which case an empty text is recorded.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Seen.Add(f.Text + ": " + (text == null ? "" : text.GetValue(f)));
                    // Setting DialogResult on the shown box closes it with that answer.
                    f.DialogResult = Answer;
                }
            };
            timer.Start();
        }

        readonly List<KeyValuePair<FileDialog, string>> files = new List<KeyValuePair<FileDialog, string>>();

        // Answers the next showing of the file dialog with the path, as if typed and confirmed.
        public void SaveAs(FileDialog dialog, string path) { files.Add(new KeyValuePair<FileDialog, string>(dialog, path)); }

        void AnswerFiles()
        {
            // A copy is iterated because answered entries are removed from the list inside the
            // loop.
            foreach (KeyValuePair<FileDialog, string> f in files.ToList())
            {
                Form form = Ui.Field<Form>(f.Key, "form");
                // Entries wait until their dialog's form is actually showing.
                if (form == null || !form.Visible) continue;
                // Removed first, so each queued path answers only one showing.
                files.Remove(f);
                Ui.Field<ComboBox>(f.Key, "fileNameComboBox").Text = f.Value;
                Ui.Field<Button>(f.Key, "openSaveButton").PerformClick();
            }
        }

        /// <summary>
        /// Substring match over every recorded "caption: text".
        /// </summary>
        public bool Has(string part) { return Seen.Any(s => s.Contains(part)); }

        public void Dispose() { timer.Dispose(); }
    }
}

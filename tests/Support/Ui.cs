using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HanbaiKanri.Tests
{
    /// <summary>
    /// Runs test bodies on one UI thread, as the program runs, and answers the message boxes that
    /// the screens show (under Mono a MessageBox is a form listed in Application.OpenForms).
    /// </summary>
    public static class Ui
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static readonly Thread thread = StartThread();

        static Thread StartThread()
        {
            var t = new Thread(() => { foreach (var a in queue.GetConsumingEnumerable()) a(); });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            return t;
        }

        static volatile bool stuck;

        /// <summary>Runs the action on the UI thread and rethrows what it throws.</summary>
        public static void Run(Action action)
        {
            // Called from inside a test's Run (TestData.Started), the action runs in place.
            if (Thread.CurrentThread == thread) { action(); return; }
            if (stuck) throw new InvalidOperationException("the UI thread is still held by an earlier test");
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    if (tracker == null) Application.AddMessageFilter(tracker = new FormTracker());
                    AnswerMessageBoxes();
                    try { action(); }
                    catch (Exception e) { error = e; }
                    finally { Forget(); done.Set(); }
                });
                if (!done.Wait(TimeSpan.FromMinutes(3)))
                {
                    stuck = true;
                    // Mono prints every thread's stack on SIGQUIT: the log shows where the screen waits.
                    System.Diagnostics.Process.Start("kill", "-QUIT " + System.Diagnostics.Process.GetCurrentProcess().Id).WaitForExit();
                    throw new TimeoutException("UI action did not finish");
                }
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Every form that got a message on the UI thread. Mono's Form finalizer takes the form from its
        /// owner, and throws (ending the process) once the owner is disposed: the forms a test leaves
        /// behind (the program shows its dialogs without disposing them) are kept from finalization.
        /// </summary>
        sealed class FormTracker : IMessageFilter
        {
            public readonly HashSet<Form> Seen = new HashSet<Form>();
            public bool PreFilterMessage(ref Message m)
            {
                Control c = Control.FromHandle(m.HWnd);
                Form f = c as Form ?? c?.FindForm();
                if (f != null) Seen.Add(f);
                return false;
            }
        }
        static FormTracker tracker;

        /// <summary>After a test: its forms are closed, so the next test starts from an empty screen.</summary>
        static void Forget()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                tracker.Seen.Add(f);
                try { f.Close(); } catch (Exception) { }
            }
            // With their owned forms, which may never have got a message (a dialog left unshown).
            foreach (Form f in tracker.Seen.SelectMany(f => f.OwnedForms.Prepend(f)).ToList()) GC.SuppressFinalize(f);
            tracker.Seen.Clear();
            answers.Clear();
            // The test's garbage (fonts, bitmaps) is finalized now, while nothing draws: libgdiplus does
            // not bear being freed from the finalizer thread while the UI thread draws.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>Texts of the message boxes answered so far (cleared by Messages.Clear()).</summary>
        public static readonly List<string> Messages = new List<string>();

        static readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        static System.Windows.Forms.Timer timer;

        /// <summary>
        /// From now on, every message box is answered: with the queued answers first, then with OK
        /// (or Yes). Its text is kept in Messages. Call on the UI thread.
        /// </summary>
        public static void AnswerMessageBoxes(params DialogResult[] next)
        {
            foreach (var r in next) answers.Enqueue(r);
            if (timer != null) return;
            timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.GetType().FullName.Contains("MessageBox")) continue;
                    Messages.Add(string.Join(" ", AllTexts(f)));
                    f.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
                    f.Close();
                }
            };
            timer.Start();
        }

        static IEnumerable<string> AllTexts(Control c)
        {
            if (!string.IsNullOrEmpty(c.Text)) yield return c.Text;
            // Mono's message box draws its text itself and keeps it in a private field.
            foreach (var field in c.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                if (field.FieldType == typeof(string) && field.GetValue(c) is string s && s.Length > 0) yield return s;
            foreach (Control child in c.Controls)
                foreach (var t in AllTexts(child)) yield return t;
        }

        /// <summary>Lets queued events run (timers, paints) for the given time.</summary>
        public static void Pump(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CalsaLio;

namespace HanbaiKanri.Tests
{
    /// <summary>
    /// Drives a screen as a user does: its controls by name, its buttons by click, and the
    /// dialogs it opens as they appear. Call on the UI thread (inside Ui.Run).
    /// </summary>
    public static class Screen
    {
        public static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Control form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Keys typed on the keyboard (xdotool key names, e.g. "1 Return F9") with the pointer over the
        /// form, which then has the X input focus. They reach the screen once the action returns to its
        /// modal loop (open it with ShowDialog, as the menu does): that loop, unlike Application.DoEvents,
        /// passes them through ProcessCmdKey before the focused control gets them.
        /// </summary>
        public static void TypeKeys(Form form, string keys)
        {
            var p = form.PointToScreen(new System.Drawing.Point(form.ClientSize.Width / 2, form.ClientSize.Height / 2));
            System.Diagnostics.Process.Start("xdotool", $"mousemove {p.X} {p.Y} key {keys}").WaitForExit();
        }

        static readonly List<KeyValuePair<Type, Action<Form>>> waiting = new List<KeyValuePair<Type, Action<Form>>>();
        static readonly List<Form> dialogs = new List<Form>();
        static Timer timer;

        /// <summary>
        /// The next form of type T that opens (a dialog shown with ShowDialog) gets the action,
        /// once, from a timer tick inside its modal loop.
        /// </summary>
        public static void WhenOpen<T>(Action<T> action) where T : Form
        {
            waiting.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => action((T)f)));
            if (timer != null) return;
            timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    int i = waiting.FindIndex(w => w.Key == f.GetType());
                    if (i < 0 || !f.Visible || !Shown(f)) continue;
                    var act = waiting[i].Value;
                    waiting.RemoveAt(i);
                    dialogs.Add(f);
                    act(f);
                }
            };
            timer.Start();
        }

        /// <summary>As WhenOpen, once no form of type TGone is open (a progress window, a sub that is closing).</summary>
        public static void WhenOpen<T, TGone>(Action<T> action) where T : Form where TGone : Form
        {
            WhenOpen<T>(f =>
            {
                if (Application.OpenForms.OfType<TGone>().Any()) WhenOpen<T, TGone>(action);
                else action(f);
            });
        }

        /// <summary>
        /// True once the form's Load has run and it is on screen. Under Mono a dialog is Visible
        /// before its Load (which comes with its first window message), so a timer tick can find
        /// it too early; Mono notes the Shown event in a private field.
        /// </summary>
        static bool Shown(Form f)
        {
            var shown = typeof(Form).GetField("shown_raised", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            return shown == null || (bool)shown.GetValue(f);
        }

        /// <summary>
        /// Shows the form as the menu opens it, and lets its Load run. Closing it disposes the
        /// dialogs that WhenOpen handled meanwhile: the screens leave them undisposed, and Mono's
        /// finalizer then fails on their fonts.
        /// </summary>
        public static T Open<T>(T form) where T : Form
        {
            form.FormClosed += (s, e) =>
            {
                foreach (Form d in dialogs.Where(d => !Application.OpenForms.Cast<Form>().Contains(d)).ToList())
                {
                    d.Dispose();
                    dialogs.Remove(d);
                }
            };
            form.Show();
            Ui.Pump(100);
            return form;
        }

        /// <summary>One value read back through the program's own data layer (null when no row).</summary>
        public static object Value(string data, string sql, params object[] values)
        {
            var db = new ComDBAccess { path_word = data };
            db.ConnectionDataBase();
            try
            {
                var rs = new ComDBRecordset();
                rs.Open(sql, db.GetConnection, values);
                return rs.EOF() ? null : rs.GetRecordset.Fields[sql.Split(' ')[1]].Value;
            }
            finally
            {
                db.UnConnectionDataBase();
            }
        }

        /// <summary>Runs a statement through the program's own data layer, to set up rows a test needs.</summary>
        public static void Exec(string data, string sql, params object[] values)
        {
            var db = new ComDBAccess { path_word = data };
            db.ConnectionDataBase();
            new ComDBRecordset().Open(sql, db.GetConnection, values);
            db.UnConnectionDataBase();
        }
    }

    /// <summary>Answers the print dialog (under Mono a CommonDialog form titled Print) with OK, from a timer.</summary>
    static class PrintDialogs
    {
        static Timer timer;

        public static void AnswerOk()
        {
            if (timer != null) return;
            timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.GetType().FullName.Contains("DialogForm") || !f.Text.Contains("Print")) continue;
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            };
            timer.Start();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace tests
{
    /// <summary>
    /// Drives the forms as a user does: a WinForms timer answers message boxes (under Mono they are
    /// forms in Application.OpenForms) and hands other dialogs to one-shot handlers.
    /// </summary>
    static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        /// <summary>Exceptions from the message loop or a dialog handler; a test with any fails.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();
        static DateTime deadline;
        static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> handlers = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        static readonly HashSet<Form> seen = new HashSet<Form>();
        static readonly HashSet<Form> shown = new HashSet<Form>();
        static readonly Timer timer = new Timer();

        public static void Start()
        {
            Application.ThreadException += (s, e) => Errors.Add(e.Exception);
            timer.Interval = 50;
            timer.Tick += Tick;
            timer.Start();
        }

        /// <summary>Runs act once on the next dialog that match finds open.</summary>
        public static void On(Func<Form, bool> match, Action<Form> act)
        {
            handlers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, act));
        }

        public static void On<T>(Action<T> act) where T : Form
        {
            On(f => f is T, f => act((T)f));
        }

        /// <summary>Answers the next file dialog with path and its save button.</summary>
        public static void SaveAs(SaveFileDialog dialog, string path)
        {
            On(f => f.GetType().Name == "DialogForm", f =>
            {
                Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Field<Button>(dialog, "openSaveButton").PerformClick();
            });
        }

        static void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
                shown.Add(f);
            if (DateTime.Now > deadline)
            {
                // A dialog nobody answers would block the run: close every window.
                deadline = DateTime.MaxValue;
                Errors.Add(new TimeoutException("still waiting after 60 s"));
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    f.Close();
            }
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || seen.Contains(f))
                    continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    seen.Add(f);
                    Messages.Add(Field<string>(f, "msgbox_text"));
                    f.Close();
                    continue;
                }
                var handler = handlers.FirstOrDefault(h => h.Key(f));
                if (handler.Key != null)
                {
                    handlers.Remove(handler);
                    seen.Add(f);
                    f.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            handler.Value(f);
                        }
                        catch (Exception ex)
                        {
                            Errors.Add(ex);
                            f.Close();
                        }
                        // A file dialog shows the same form each time: it may be answered again.
                        seen.Remove(f);
                    }));
                }
            }
        }

        /// <summary>
        /// Disposes every window the test showed: Mono's finalizer of an undisposed dialog fails on
        /// its disposed owner and ends the process.
        /// </summary>
        public static void DisposeAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Concat(shown).ToList())
                f.Dispose();
            shown.Clear();
            seen.Clear();
        }

        public static void Reset()
        {
            Messages.Clear();
            Errors.Clear();
            handlers.Clear();
            deadline = DateTime.Now.AddSeconds(60);
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            shown.Add(form);
            Application.DoEvents();
            return form;
        }

        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Click(object form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        /// <summary>Clicks the number buttons: red "button" + n or blue "but_button" + n.</summary>
        public static void Pick(object form, string prefix, params int[] numbers)
        {
            foreach (int n in numbers)
                Click(form, prefix + n);
        }

        public static List<string> Rows(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Take(6)) + "|" + r[6]).ToList();
        }

        public static List<string> Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Take(6).Select(c => c.Value)) + "|" + r.Cells[6].Value).ToList();
        }

        public static void Assert(bool condition, string message)
        {
            if (!condition)
                throw new Exception(message);
        }

        public static void Equal<T>(T expected, T actual, string what)
        {
            if (!Equals(expected, actual))
                throw new Exception(string.Format("{0}: expected [{1}], got [{2}]", what, expected, actual));
        }

        public static void SameRows(IEnumerable<string> expected, IEnumerable<string> actual, string what)
        {
            Equal(string.Join(" ", expected.Distinct().OrderBy(s => s)), string.Join(" ", actual.Distinct().OrderBy(s => s)), what);
        }
    }
}

// Test helper: plays the user at the screen. It answers each message box the program shows (Mono's
// MessageBoxForm) with the button its answer function names ("Yes", "No", "OK"), keeping the texts,
// and runs once the action given for the first form of a type that opens (to fill and close it).
// It also gives the tests the clicks, waits, file choices and field reads they share.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ContaNET.Tests.Launcher
{
    internal sealed class User : IDisposable
    {
        private readonly Timer boxTimer = new Timer { Interval = 200 };
        private readonly Timer formTimer = new Timer { Interval = 300 };
        private readonly List<KeyValuePair<Type, Action<Form>>> actions = new List<KeyValuePair<Type, Action<Form>>>();
        private readonly HashSet<Form> handled = new HashSet<Form>();

        /// <summary>The texts of the message boxes shown so far.</summary>
        public List<string> Messages { get; } = new List<string>();

        public User(Func<string, string> answer)
        {
            boxTimer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && !handled.Contains(f)).ToList())
                {
                    handled.Add(box);
                    string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    Messages.Add(text);
                    Button button = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == answer(text));
                    if (button != null)
                        button.PerformClick();
                    else
                        box.Close();
                }
            };
            formTimer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !handled.Contains(f)).ToList())
                {
                    KeyValuePair<Type, Action<Form>> action = actions.FirstOrDefault(a => a.Key.IsInstanceOfType(form));
                    if (action.Value != null && form.Visible)
                    {
                        handled.Add(form);
                        action.Value(form);
                    }
                }
            };
            boxTimer.Start();
            formTimer.Start();
        }

        /// <summary>Answers every message box with the same button.</summary>
        public User(string answer = "OK") : this(text => answer)
        {
        }

        /// <summary>Runs the action on the first form of type T that is shown.</summary>
        public User On<T>(Action<T> action) where T : Form
        {
            actions.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), form => action((T)form)));
            return this;
        }

        /// <summary>Clicks the ribbon button of that caption.</summary>
        public static void Click(Form form, string caption)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonForm)form).Ribbon.Items.Cast<DevExpress.XtraBars.BarItem>().OfType<DevExpress.XtraBars.BarButtonItem>().Single(i => i.Caption == caption).PerformClick();
        }

        /// <summary>Lets the program run (up to 20 seconds) until the condition holds; returns whether it does.</summary>
        public static bool WaitFor(Func<bool> done)
        {
            DateTime limit = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < limit)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Application.DoEvents();
            return done();
        }

        /// <summary>The form's private field of that name.</summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Runs the action once on the next form that matches and is shown (the forms and dialogs
        /// that a form opens while the User helper is busy with it).</summary>
        public static void OnNext(Func<Form, bool> match, Action<Form> action)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => match(f) && f.Visible);
                if (form == null)
                    return;
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }

        /// <summary>Types the file name in the next open- or save-file dialog and accepts it (cancels when null).</summary>
        public static void ChooseFile(string fileName)
        {
            OnNext(f => f.GetType().Name == "DialogForm", dialog =>
            {
                Control[] all = Descendants(dialog).ToArray();
                if (fileName != null)
                    all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                all.OfType<Button>().First(b => fileName == null ? b.Text.Replace("&", "") == "Cancel" : new[] { "Open", "Save" }.Contains(b.Text.Replace("&", ""))).PerformClick();
            });
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        /// <summary>The control of that name in the form.</summary>
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public void Dispose()
        {
            boxTimer.Dispose();
            formTimer.Dispose();
        }
    }
}

/*
 * Drives the hub's modal dialogs from tests and sets up each test's starting state. Person polls
 * the open forms on a WinForms timer every 40 ms, records each newly seen modal form's texts and
 * hands it the next queued step, or a fallback button press. The timer only ticks while the test
 * thread pumps messages, which happens inside a modal dialog's own loop or in Pump. HubTest's
 * constructor resets the language, folders, licence files and feed before every test, and Load
 * waits for the asynchronous feed by pumping until its callback has run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QuadaNex;

namespace Tests
{
    /// <summary>
    /// Plays the person in front of the hub: every modal window that opens gets the next step,
    /// and all the texts it showed are kept in Seen. Without a step left it presses a way out.
    /// </summary>
    sealed class Person : IDisposable
    {
        /// <summary>
        /// One entry per dialog in the order first noticed, so Seen[0] is the first dialog that
        /// opened.
        /// </summary>
        public readonly List<string> Seen = new List<string>();
        readonly Queue<Action<Form>> steps;
        /// <summary>
        /// Without this set, a dialog still open on the next tick would receive another step.
        /// </summary>
        readonly HashSet<Form> met = new HashSet<Form>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 40 };

        public Person(params Action<Form>[] s)
        {
            steps = new Queue<Action<Form>>(s);
            timer.Tick += delegate
            {
                // The open forms are copied first, so the loop does not walk the live OpenForms
                // collection.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal && f.Visible && met.Add(f))
                    {
                        Seen.Add(Texts(f));
                        // With no steps left, the fallback tries CANCEL, CLOSE, No and OK in that
                        // order and clicks the first one found.
                        Action<Form> step = steps.Count > 0 ? steps.Dequeue() : Press("CANCEL", "CLOSE", "No", "OK");
                        // Later, from the dialog's own loop: a step may open the next dialog.
                        f.BeginInvoke(new Action(() => step(f)));
                    }
            };
            timer.Start();
        }

        public string All { get { return string.Join("\n----\n", Seen); } }

        /// <summary>
        /// Walks the tree depth first, joining each control's Text with its children's, so one
        /// Contains check covers the whole dialog.
        /// </summary>
        public static string Texts(Control c) { return c.Text + "\n" + string.Join("\n", c.Controls.Cast<Control>().Select(Texts)); }

        public static Action<Form> Press(params string[] names) { return f => Click(f, names); }

        public static void Click(Control root, params string[] names)
        {
            foreach (string n in names)
            {
                // Text must match exactly, case included; a LinkLabel can match but is never
                // clicked, so the next name is tried, and if no name clicks anything the exception
                // lists every text in the dialog.
                Control c = Find(root, x => (x is Button || x is Pill || x is LinkLabel) && x.Text == n);
                if (c is Button) { ((Button)c).PerformClick(); return; }
                if (c is Pill) { ((Pill)c).PerformClick(); return; }
            }
            throw new Exception("no button " + string.Join("/", names) + " in " + Texts(root));
        }

        /// <summary>
        /// Pre-order depth-first search: a control is tested before its children and the first
        /// match wins; the result is null if nothing matches.
        /// </summary>
        public static Control Find(Control root, Func<Control, bool> match)
        {
            foreach (Control c in root.Controls)
            {
                if (match(c)) return c;
                Control d = Find(c, match);
                if (d != null) return d;
            }
            return null;
        }

        /// <summary>
        /// Runs the message loop until the condition holds, throwing TimeoutException after ms (15
        /// seconds by default); the 10 ms sleep keeps the wait from spinning.
        /// </summary>
        public static void Pump(Func<bool> until, int ms = 15000)
        {
            var sw = Stopwatch.StartNew();
            while (!until())
            {
                if (sw.ElapsedMilliseconds > ms) throw new TimeoutException();
                Application.DoEvents(); Thread.Sleep(10);
            }
        }

        public void Dispose() { timer.Dispose(); }
    }

    /// <summary>Each test starts from a fresh catalog file, English, no licences and no Resolume plugins.</summary>
    public abstract class HubTest : IDisposable
    {
        /// <summary>
        /// HOME must be set, since Path.Combine throws on null while the static fields are
        /// initialised.
        /// </summary>
        protected static readonly string Home = Environment.GetEnvironmentVariable("HOME");
        protected static readonly string Fx = Path.Combine(Home, "Resolume Arena", "Extra Effects");
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "hubtest-" + Guid.NewGuid().ToString("N"));

        protected HubTest()
        {
            Lang.Set("en");
            Directory.CreateDirectory(Dir);
            // The effects folder is deleted and recreated, so every test starts with no plugins in
            // it.
            if (Directory.Exists(Fx)) Directory.Delete(Fx, true);
            Directory.CreateDirectory(Fx);
            Directory.CreateDirectory(Lic.AppData);
            // Also deletes the links file, which ServiceTests writes afterwards to send activation
            // to its local port.
            foreach (string f in Directory.GetFiles(Lic.AppData, "*.lic").Concat(Directory.GetFiles(Lic.AppData, "lansalio-hub-links.txt"))) File.Delete(f);
            Load("{\"items\":[]}");
        }

        // The feed as --catalog FILE gives it: unsigned, read from the file.
        internal static void Load(string json)
        {
            // A unique name per load keeps feeds apart; the file is not deleted afterwards.
            string file = Path.Combine(Path.GetTempPath(), "catalog-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(file, json);
            Feed.Override = file;
            using (var c = new Control())
            {
                // The control gets its handle before LoadAsync receives it, and is disposed only
                // after the callback has set done.
                c.CreateControl();
                bool done = false;
                Feed.LoadAsync(c, () => done = true);
                Person.Pump(() => done);
            }
        }

        internal static RowView Row(HubForm hub, string code)
        {
            // Returns the first row whose item code matches; if there is none, Find gives null and
            // the cast keeps it null.
            return (RowView)Person.Find(hub, c => c is RowView && ((RowView)c).It.Code == code);
        }

        /// <summary>
        /// Deletion errors, such as a file still held open, are ignored so cleanup cannot fail a
        /// test.
        /// </summary>
        public virtual void Dispose() { try { Directory.Delete(Dir, true); } catch (Exception) { } }
    }
}

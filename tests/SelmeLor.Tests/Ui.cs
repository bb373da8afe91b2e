using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SelmeLor.Tests
{
    /// Drives the program's forms as a user would: calls their handlers, reads their fields,
    /// and answers the message boxes they open.
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <root>, three folders above the program's folder, as the program climbs. Under dotnet test
        /// the program's folder is the test host's.
        public static readonly string Root = Path.GetFullPath(Path.Combine(Application.StartupPath, "..", "..", ".."));

        /// An exception in a handler fails the test at once, instead of opening Mono's error dialog.
        static Ui() { Application.ThreadException += (s, e) => { throw e.Exception; }; }

        /// Puts the shipped data folders (copied into the test output) beside the program, where the
        /// program picks them up.
        public static void Ship(params string[] folders)
        {
            foreach (var d in folders)
            {
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, d));
                foreach (var f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, d)))
                    File.Copy(f, Path.Combine(Application.StartupPath, d, Path.GetFileName(f)), true);
            }
        }

        public static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethods(All).First(x => x.Name == method && x.GetParameters().Length == args.Length);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// Calls an event handler (sender, EventArgs.Empty).
        public static void Click(object form, string handler, object sender = null)
        {
            Call(form, handler, sender ?? form, EventArgs.Empty);
            Pump();
        }

        public static T Get<T>(object target, string field)
        {
            for (var t = target.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(field, All);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        /// Answers every message box that opens while action runs with the button whose text is answer.
        public static void Answering(string answer, Action action)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    var button = Find<Button>(f).FirstOrDefault(b => b.Text.Replace("&", "") == answer);
                    if (f.Modal && button != null) button.PerformClick();
                }
            };
            timer.Start();
            try { action(); Pump(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        public static System.Collections.Generic.IEnumerable<T> Find<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (var d in Find<T>(c)) yield return d;
            }
        }
    }
}

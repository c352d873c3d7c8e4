using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SyveTro.Tests
{
    /// <summary>
    /// Runs test bodies on one UI thread, as the program does, and answers the message boxes the
    /// forms show so that a test can see them.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            queue.Add(() =>
            {
                try { body(); } catch (Exception e) { error = e; }
                done.Set();
            });
            if (!done.Wait(TimeSpan.FromMinutes(2))) throw new TimeoutException("UI thread did not finish");
            if (error != null) throw new Exception("on the UI thread", error);
        }

        /// <summary>Runs action; each message box it shows is answered with the next answer. Returns the texts shown.</summary>
        public static List<string> Answering(Action action, params DialogResult[] answers)
        {
            List<string> shown = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (!f.GetType().Name.Contains("MessageBox")) continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    shown.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    f.DialogResult = shown.Count <= answers.Length ? answers[shown.Count - 1] : DialogResult.OK;
                }
            };
            timer.Start();
            try { action(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            Control[] found = root.Controls.Find(name, true);
            if (found.Length == 0) throw new ArgumentException("no control " + name);
            return (T)found[0];
        }

        public static TreeNode Node(TreeView tree, string name)
        {
            TreeNode[] found = tree.Nodes.Find(name, true);
            if (found.Length == 0) throw new ArgumentException("no node " + name);
            return found[0];
        }
    }
}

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
            // Mono's file dialogs start in the Desktop folder and refuse every name while it is missing.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        }

        // Message boxes shown while a test body runs, and the answers still to give.
        static List<string> shown = new List<string>();
        static Queue<DialogResult> answers = new Queue<DialogResult>();
        // File names to give the next open or save dialogs; with none, a dialog is cancelled.
        public static Queue<string> FileNames = new Queue<string>();
        static System.Windows.Forms.Timer timer;
        // Set when a body did not finish: the UI thread is still in it, and no later body can run.
        static bool stuck;

        public static void Run(Action body)
        {
            if (stuck) throw new TimeoutException("UI thread is still in an earlier test");
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            queue.Add(() =>
            {
                if (timer == null)
                {
                    timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += (s, e) => AnswerBoxes();
                    timer.Start();
                }
                shown.Clear();
                answers.Clear();
                FileNames.Clear();
                try { body(); } catch (Exception e) { error = e; }
                if (error == null && shown.Count > 0) error = new Exception("unexpected message box: " + shown[0]);
                done.Set();
            });
            if (!done.Wait(TimeSpan.FromMinutes(2))) { stuck = true; throw new TimeoutException("UI thread did not finish"); }
            if (error != null) throw new Exception("on the UI thread", error);
        }

        static void AnswerBoxes()
        {
            foreach (Form f in new List<Form>(EnumerateForms()))
            {
                if (f.GetType().Name == "DialogForm" && f.Visible)
                {
                    AnswerFileDialog(f);
                    continue;
                }
                if (!f.GetType().Name.Contains("MessageBox") || !f.Visible) continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                shown.Add(text != null ? (string)text.GetValue(f) : f.Text);
                f.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
            }
        }

        // Mono's open and save dialogs: an editable combo box for the file name, and Save/Open/Cancel buttons.
        static void AnswerFileDialog(Form dialog)
        {
            string name = FileNames.Count > 0 ? FileNames.Dequeue() : null;
            foreach (Control c in dialog.Controls)
            {
                ComboBox box = c as ComboBox;
                if (name != null && box != null && box.DropDownStyle == ComboBoxStyle.DropDown && !(c.GetType().Name == "DirComboBox")) box.Text = name;
            }
            foreach (Control c in dialog.Controls)
            {
                Button button = c as Button;
                if (button != null && (name != null ? button.Text == "Save" || button.Text == "Open" : button.Text == "Cancel")) { button.PerformClick(); return; }
            }
        }

        /// <summary>Runs action; each message box it shows is answered with the next answer. Returns the texts shown.</summary>
        public static List<string> Answering(Action action, params DialogResult[] answer)
        {
            shown.Clear();
            answers = new Queue<DialogResult>(answer);
            action();
            Application.DoEvents();
            List<string> texts = new List<string>(shown);
            shown.Clear();
            return texts;
        }

        static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        // Keystrokes as the control's own key events (Mono's SendKeys needs a window manager's
        // active window, which Xvfb has not): key down, key press, the character unless handled, key up.
        static readonly MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
        static readonly MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
        static readonly MethodInfo onKeyUp = typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance);

        public static void Keys(Control c, string text)
        {
            foreach (char ch in text)
            {
                if (ch == '\u007f')
                {
                    // the Delete key: no key press, the selection goes
                    KeyEventArgs del = new KeyEventArgs(System.Windows.Forms.Keys.Delete);
                    onKeyDown.Invoke(c, new object[] { del });
                    if (c is TextBoxBase && !del.SuppressKeyPress) ((TextBoxBase)c).SelectedText = "";
                    onKeyUp.Invoke(c, new object[] { new KeyEventArgs(System.Windows.Forms.Keys.Delete) });
                    continue;
                }
                System.Windows.Forms.Keys key = ch == '\r' ? System.Windows.Forms.Keys.Enter
                    : char.IsLetterOrDigit(ch) ? (System.Windows.Forms.Keys)char.ToUpperInvariant(ch) : System.Windows.Forms.Keys.None;
                KeyEventArgs down = new KeyEventArgs(key);
                onKeyDown.Invoke(c, new object[] { down });
                KeyPressEventArgs press = new KeyPressEventArgs(ch);
                if (!down.SuppressKeyPress) onKeyPress.Invoke(c, new object[] { press });
                TextBoxBase box = c as TextBoxBase;
                if (box != null && !press.Handled && !down.SuppressKeyPress && ch != '\r') box.SelectedText = ch.ToString();
                onKeyUp.Invoke(c, new object[] { new KeyEventArgs(key) });
            }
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

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Reaches the private members of a form, as its own handlers do.</summary>
    internal static class Priv
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static object CallStatic(Type type, string name, params object[] args)
        {
            try
            {
                return type.GetMethod(name, All).Invoke(null, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static object Call(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, All).Invoke(o, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }
    }

    /// <summary>
    /// Answers the modal dialogs that an action opens (Message, MessageBox, file and folder
    /// dialogs, the program's own dialogs), as a user would, and records their texts. Each dialog
    /// gets the first answer that takes it; any other is answered Yes (or closed).
    /// </summary>
    internal static class Dialogs
    {
        public static List<string> Answer(Action action, params Func<Form, bool>[] answers)
        {
            var texts = new List<string>();
            Exception failed = null;
            var timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                // The newest dialog is the one on top, the one a user answers.
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                {
                    if (!f.Modal || !f.Visible || f.Tag as string == "answered") continue;
                    texts.Add(Describe(f));
                    f.Tag = "answered";
                    bool handled;
                    try { handled = answers.Any(a => a(f)); }
                    catch (Exception ex) { failed = failed ?? ex; handled = false; }
                    if (!handled)
                    {
                        // Accepts: Yes or OK, whichever the dialog offers.
                        Button accept = AllControls(f).OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.DialogResult == DialogResult.OK
                            || new[] { "OK", "&OK", "Yes", "&Yes", "确定" }.Contains(b.Text));
                        if (accept != null) accept.PerformClick();
                        else f.DialogResult = DialogResult.Yes;
                        if (f.Visible) f.Close();
                    }
                    return;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (failed != null) throw new InvalidOperationException("answering a dialog failed", failed);
            return texts;
        }

        /// <summary>Answers the program's own dialogs of type T (Message, InputPassword …).</summary>
        public static Func<Form, bool> On<T>(Action<T> act) where T : Form
        {
            return f => { if (!(f is T)) return false; act((T)f); return true; };
        }

        /// <summary>Picks a file in the next OpenFileDialog: its path typed as the file name, then Open.</summary>
        public static Func<Form, bool> PickFile(string path)
        {
            return f => Owner<FileDialog>(f, d =>
            {
                f.Controls.OfType<Control>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
        }

        /// <summary>Picks a folder in the next FolderBrowserDialog.</summary>
        public static Func<Form, bool> PickFolder(string path)
        {
            return f => Owner<FolderBrowserDialog>(f, d =>
            {
                typeof(FolderBrowserDialog).GetField("selectedPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(d, path);
                f.DialogResult = DialogResult.OK;
            });
        }

        /// <summary>Answers f with act when f is the form of a common dialog of type T.</summary>
        private static bool Owner<T>(Form f, Action<T> act) where T : CommonDialog
        {
            FieldInfo owner = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
            if (owner == null || !(owner.GetValue(f) is T)) return false;
            act((T)owner.GetValue(f));
            return true;
        }

        private static IEnumerable<Control> AllControls(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control g in AllControls(k)) yield return g;
            }
        }

        private static string Describe(Form f)
        {
            var sb = new System.Text.StringBuilder(f.Text);
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (fi != null) sb.Append('|').Append(fi.GetValue(f));
            foreach (Control c in f.Controls) sb.Append('|').Append(c.Text);
            return sb.ToString();
        }
    }
}

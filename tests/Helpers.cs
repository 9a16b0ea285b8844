using System;
using System.Collections.Generic;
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

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, All).SetValue(o, value);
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
    /// Answers the modal dialogs that an action opens (Message, MessageBox, the program's own
    /// dialogs), as a user would, and records their texts.
    /// </summary>
    internal static class Dialogs
    {
        public static List<string> Answer(Action action, params Func<Form, bool>[] answers)
        {
            var texts = new List<string>();
            int next = 0;
            var timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal || !f.Visible || f.Tag as string == "answered") continue;
                    texts.Add(Describe(f));
                    f.Tag = "answered";
                    bool handled = next < answers.Length && answers[next++](f);
                    if (!handled)
                    {
                        f.DialogResult = DialogResult.Yes;
                        if (f.Visible) f.Close();
                    }
                    return;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        public static Func<Form, bool> Reply(DialogResult r)
        {
            return f => { f.DialogResult = r; return true; };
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

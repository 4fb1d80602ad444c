using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DIMaker2013.Tests
{
    /// <summary>
    /// Runs a click that opens modal forms (message boxes, folder dialogs, Form2, AboutBox1) and
    /// answers each new form, in the order they open, with the next reply. Returns the text of each
    /// form answered: a message box's message, else the form's title.
    /// </summary>
    internal static class Modal
    {
        internal static List<string> Answer(Action click, params Action<Form>[] replies)
        {
            var seen = new List<string>();
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && !known.Contains(o));
                if (f == null || seen.Count == replies.Length) return;
                known.Add(f);
                FieldInfo message = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                seen.Add(message != null ? (string)message.GetValue(f) : f.Text);
                replies[seen.Count - 1](f);
            };
            timer.Start();
            try { click(); } finally { timer.Dispose(); }
            return seen;
        }

        internal static void Ok(Form f) { f.AcceptButton.PerformClick(); }

        internal static void Cancel(Form f) { f.CancelButton.PerformClick(); }

        /// <summary>Clicks a button or menu item of the form, found by its field name.</summary>
        internal static void Click(Form form, string name)
        {
            object item = Get<object>(form, name);
            if (item is ToolStripItem menu) menu.PerformClick();
            else ((IButtonControl)item).PerformClick();
        }

        /// <summary>Raises a control's event as Windows Forms does, through its protected On... method.</summary>
        internal static void Raise(Control control, string onEvent, EventArgs args)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }

        internal static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}

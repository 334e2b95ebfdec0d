using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms state is per process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs an action that may open windows or message boxes, closes each one that opens, and
    /// tells what opened: the form, with Text set to a message box's caption and message.
    /// </summary>
    static class Dialogs
    {
        public static List<Form> CloseWhatOpens(Action action)
        {
            var known = Application.OpenForms.Cast<Form>().ToList();
            var opened = new List<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (known.Contains(form) || opened.Contains(form)) continue;
                    opened.Add(form);
                    form.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return opened;
        }

        /// <summary>The captions and texts of the message boxes that the action showed.</summary>
        public static List<string> Messages(Action action)
        {
            return CloseWhatOpens(action).Where(f => f.GetType().Name == "MessageBoxForm")
                .Select(f => f.Text + "|" + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f))
                .ToList();
        }

        public static T Control<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Raises KeyDown on the control as a key press would, and tells whether it was handled.</summary>
        public static bool KeyDown(Control control, Keys keys)
        {
            var args = new KeyEventArgs(keys);
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
            return args.Handled;
        }
    }
}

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
    /// Runs an action that may open windows or message boxes, hands each one that opens to
    /// onOpen, then closes it, and tells what opened.
    /// </summary>
    static class Dialogs
    {
        public static List<Form> CloseWhatOpens(Action action, Action<Form> onOpen = null)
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
                    onOpen?.Invoke(form);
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
            return MessagesIn(CloseWhatOpens(action));
        }

        public static List<string> MessagesIn(List<Form> opened)
        {
            return opened.Where(f => f.GetType().Name == "MessageBoxForm")
                .Select(f => f.Text + "|" + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f))
                .ToList();
        }

        /// <summary>Lets the window work until the condition holds, ten seconds at most.</summary>
        public static void WaitFor(Func<bool> condition)
        {
            var until = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(condition());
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

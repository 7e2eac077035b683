using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tt.Tests
{
    /// <summary>
    /// Runs code that opens modal windows (message boxes, dialogs) and answers each window as it
    /// appears, the way a user at the screen would.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Runs action; every window that opens meanwhile is handed to answer, which acts on it
        /// (fills it in, presses a button) and returns true once it has dealt with it. The texts of
        /// the windows seen are returned in order.
        /// </summary>
        public static List<string> Run(Action action, Func<Form, bool> answer)
        {
            List<string> seen = new List<string>();
            Dictionary<Form, DateTime> done = new Dictionary<Form, DateTime>();
            HashSet<Form> recorded = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Mono now and then loses a click made on a message box as it opens: one still
                    // open a second after it was answered is answered again.
                    if (!form.Visible || done.ContainsKey(form) && (MessageText(form) == null || DateTime.Now - done[form] < TimeSpan.FromSeconds(1)))
                        continue;
                    if (recorded.Add(form))
                        seen.Add(form.Text + ": " + Text(form));
                    done[form] = DateTime.Now;
                    if (!answer(form))
                        done.Remove(form);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>All the texts a window shows, joined.</summary>
        public static string Text(Control control)
        {
            string message = MessageText(control);
            if (message != null)
                return message + " " + string.Join(" ", control.Controls.Cast<Control>().Select(c => c.Text));
            return string.Join(" ", control.Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Text + " " + Text(c)).Where(s => s.Trim().Length > 0));
        }

        /// <summary>The text of a message box (Mono's draws it instead of showing it in a label); null for other windows.</summary>
        private static string MessageText(Control control)
        {
            System.Reflection.FieldInfo message = control.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return message == null ? null : Convert.ToString(message.GetValue(control));
        }

        /// <summary>Presses the button with the given text (OK, Yes, No, Cancel, ...).</summary>
        public static bool Press(Form form, string strButton)
        {
            Button button = Find<Button>(form, b => b.Text.Replace("&", "") == strButton);
            if (button == null)
                return false;
            button.PerformClick();
            return true;
        }

        /// <summary>Clicks a grid's row header as the mouse does: button down, up, then the click.</summary>
        public static void ClickRowHeader(DataGridView dgv, int intRow)
        {
            System.Drawing.Rectangle rHeader = dgv.GetCellDisplayRectangle(-1, intRow, false);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, rHeader.X + 5, rHeader.Y + 5, 0);
            foreach (string strMethod in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(strMethod, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(dgv, new object[] { e });
        }

        public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                T t = c as T;
                if (t != null && match(t))
                    return t;
                T inner = Find(c, match);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        public static T Named<T>(Control parent, string strName) where T : Control
        {
            return Find<T>(parent, c => c.Name == strName);
        }
    }
}

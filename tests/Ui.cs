using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelvaTo.Tests
{
    /// <summary>Drives a modal dialog as a user would: runs the steps once it is shown, and answers
    /// the message boxes that come up on the way, keeping their texts.</summary>
    static class Ui
    {
        public static readonly List<string> Messages = new List<string>();

        public static DialogResult ShowDialog(Form form, Action steps)
        {
            Messages.Clear();
            Exception failure = null;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            ThreadExceptionEventHandler crashed = (s, e) => { failure = e.Exception; form.Close(); };
            Application.ThreadException += crashed;
            form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
            {
                try { steps(); }
                catch (Exception ex) { failure = ex; }
                if (form.Visible && failure != null) form.Close();
            }));
            DialogResult result = form.ShowDialog();
            timer.Dispose();
            Application.ThreadException -= crashed;
            if (failure != null) throw new Exception("Step failed", failure);
            return result;
        }

        /// <summary>Runs the steps on the next dialog of that type once it has been shown (and its Shown
        /// handlers have run) over the current one.</summary>
        public static void WhenShown<T>(Action<T> steps) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            T seen = null;
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null || form != seen) { seen = form; return; }
                timer.Dispose();
                steps(form);
            };
            timer.Start();
        }

        public static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
        }

        public static void Click(Form form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }
    }
}

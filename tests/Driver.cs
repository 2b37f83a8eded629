using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Dorvitec.Supply;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Supply.Tests
{
    /// <summary>
    /// Drives the supplier form as a user does: editors, toolbar, buttons, and the dialogs that open.
    /// </summary>
    public static class Driver
    {
        public static string DataFile { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FgsData.test.xml"); } }

        /// <summary>Runs a test on its own STA thread with a fresh copy of the shipped data file.</summary>
        public static void Run(Action test)
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "FgsData.xml"), DataFile, true);
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { test(); }
                catch (Exception e) { error = e; }
                finally { foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Starts the form the way Program does, and shows it.</summary>
        public static FormSupply Open(params string[] args)
        {
            FormSupply form = Program.CreateForm(args);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Type(Control editor, string text)
        {
            editor.Focus();
            editor.Text = text;
            Application.DoEvents();
        }

        public static ToolStripItem Toolbar(Form form, string caption)
        {
            return form.Controls.OfType<ToolStrip>().SelectMany(bar => bar.Items.Cast<ToolStripItem>()).Single(item => item.Text == caption);
        }

        /// <summary>Does the action, answering each dialog that opens with the next answer (then "确定"); returns the dialogs' texts.</summary>
        public static List<string> Answering(Action action, params Action<Form>[] answers)
        {
            List<string> seen = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !handled.Contains(f)).ToList())
                {
                    handled.Add(dialog);
                    seen.Add(dialog.Text + "|" + string.Join("|", dialog.Controls.OfType<Label>().Select(l => l.Text)));
                    (seen.Count <= answers.Length ? answers[seen.Count - 1] : Press("确定"))(dialog);
                }
            };
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        public static void Click(ToolStripItem item)
        {
            item.PerformClick();
            Application.DoEvents();
        }

        public static Action<Form> Press(string caption)
        {
            return dialog => dialog.Controls.Find("", true).Concat(All(dialog)).OfType<Button>().First(b => b.Text == caption).PerformClick();
        }

        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control child in root.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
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
        /// <summary>
        /// Run overwrites this file before every test, so what one test saves never reaches the
        /// next.
        /// </summary>
        public static string DataFile { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FgsData.test.xml"); } }

        /// <summary>Runs a test on its own STA thread with a fresh copy of the shipped data file.</summary>
        public static void Run(Action test)
        {
            // The overwrite flag is needed because the previous test leaves its copy of the file
            // behind.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "FgsData.xml"), DataFile, true);
            Exception error = null;
            // WinForms controls and modal dialogs need an STA thread. The error is caught here and
            // rethrown on the calling thread, so xUnit sees the failure.
            Thread thread = new Thread(() =>
            {
                try { test(); }
                catch (Exception e) { error = e; }
                finally { foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // ToString keeps the inner stack trace in the message.
            if (error != null) throw new Exception(error.ToString());
        }

        /// <summary>Starts the form the way Program does, and shows it.</summary>
        public static FormSupply Open(params string[] args)
        {
            FormSupply form = Program.CreateForm(args);
            form.Show();
            // Lets the form handle its pending messages before the test touches it.
            Application.DoEvents();
            return form;
        }

        /// <summary>Stores a supplier through the FGS agent, as another user of the system would have.</summary>
        public static void Seed(string no, string name, string region = "", bool shutOut = false, params string[] addressIDs)
        {
            // An empty number matches no row, so this gives the three tables with their schema and
            // no rows.
            DataSet ds = Torvoza.Fgs.Agent.Supply.SelectByID("");
            ds.Tables["Supply"].Rows.Add(ds.Tables["Supply"].NewRow());
            DataRow row = ds.Tables["Supply"].Rows[0];
            row["Supply_No"] = no;
            row["Supply_Na"] = name;
            // The name must not be empty, or Substring throws.
            row["Supply_Abv"] = name.Substring(0, 1);
            row["Region"] = region;
            row["ShutOut"] = shutOut;
            row["Tag"] = false;
            // The values fill the columns in the table's column order.
            foreach (string addressID in addressIDs) ds.Tables["SupplyAddress"].Rows.Add(no, addressID, name + addressID);
            ds.Tables["SupplyRebate"].Rows.Add(no, "正常", 5m);
            // Save replaces any address and rebate rows already stored under this number.
            Torvoza.Fgs.Agent.Supply.Save(ds, false, no, "seed");
        }

        /// <summary>The list grid's supplier numbers.</summary>
        public static string[] Listed(FormSupply form)
        {
            DataGridView grid = Grid(form, "devGridControl1");
            // The placeholder row for adding has no bound data, so it is skipped.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => ((DataRowView)r.DataBoundItem)["Supply_No"].ToString()).ToArray();
        }

        public static DataGridView Grid(Control form, string gridName)
        {
            // The named control must hold exactly one DataGridView.
            return All(Get<Control>(form, gridName)).OfType<DataGridView>().Single();
        }

        /// <summary>Clicks a row of a grid, as the user does.</summary>
        public static void Focus(DataGridView grid, int row)
        {
            grid.Focus();
            // The first visible cell is used because a hidden cell cannot become the current cell.
            grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Application.DoEvents();
        }

        /// <summary>Starts a new row at the end of a grid: Down on its last row, or entering an empty grid.</summary>
        public static void NewRow(DataGridView grid)
        {
            ShowPageOf(grid);
            bool empty = grid.Rows.Count == 0;
            grid.Focus();
            Application.DoEvents();
            // In an empty grid, entering the grid starts the first row, so Down is not pressed.
            if (empty) return;
            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            PressKey(grid, Keys.Down);
        }

        /// <summary>Presses a key on a control that has the focus.</summary>
        public static void PressKey(Control control, Keys key)
        {
            // OnKeyDown is protected, so it is called by reflection. The key reaches the control
            // without real focus or window messages.
            control.GetType().GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(control, new object[] { new KeyEventArgs(key) });
            Application.DoEvents();
        }

        /// <summary>Types a value into a grid cell and commits it, as the user does with Enter, or leaves it in the editor.</summary>
        public static void TypeCell(DataGridView grid, int row, string column, string text, bool commit = true)
        {
            ShowPageOf(grid);
            grid.Focus();
            // Exactly one column must be bound to this field.
            grid.CurrentCell = grid.Rows[row].Cells[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == column).Index];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // Marking the cell dirty lets EndEdit push the text to the row. Without commit, the
            // value stays in the editor.
            grid.NotifyCurrentCellDirty(true);
            if (commit) grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>Clicks the tab of the page that holds the control.</summary>
        public static void ShowPageOf(Control control)
        {
            for (Control parent = control.Parent; parent != null; parent = parent.Parent)
            {
                TabPage page = parent as TabPage;
                // Every enclosing page is selected, so nested tabs become visible as well.
                if (page != null) ((TabControl)page.Parent).SelectedTab = page;
            }
            Application.DoEvents();
        }

        /// <summary>Presses an editor's button.</summary>
        public static void PressButtonOf(Control editor)
        {
            // The button is found by position: the first one whose container overlaps the editor.
            All(editor.Parent).OfType<Button>().First(b => b.Parent.Bounds.IntersectsWith(editor.Bounds)).PerformClick();
            Application.DoEvents();
        }

        public static T Get<T>(Control root, string name) where T : Control
        {
            // Find searches nested controls, and the name must be unique.
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>Presses New and types the number, name and short name.</summary>
        public static void StartNew(FormSupply form, string number, string name, string shortName)
        {
            Click(Toolbar(form, "新增"));
            Type(Detail<TextEdit>(form, "txtSupply_No"), number);
            Type(Detail<TextEdit>(form, "txtSupply_Na"), name);
            Type(Detail<TextEdit>(form, "txtSupply_Abv"), shortName);
        }

        /// <summary>Starts supplier S100 with address A1 and a second, empty address row; returns the address grid.</summary>
        public static DataGridView StartNewWithAddressA1(FormSupply form)
        {
            StartNew(form, "S100", "新供应商", "新");
            DataGridView address = Grid(form, "dgvAddress");
            NewRow(address);
            TypeCell(address, 0, "AddressID", "A1");
            NewRow(address);
            return address;
        }

        /// <summary>Presses Find on the list tab.</summary>
        public static void Find(FormSupply form)
        {
            Get<Button>(form, "btnFind").PerformClick();
            Application.DoEvents();
        }

        /// <summary>An editor of the detail tab.</summary>
        public static T Detail<T>(Form form, string name) where T : Control
        {
            // Searching only the detail tab keeps same-named controls elsewhere from matching.
            return Get<T>(Get<Control>(form, "tabControlDorvitec1"), name);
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
            // The timer keeps ticking inside a modal dialog's own message loop, so it can answer
            // that dialog. Each dialog is answered once, in the order the dialogs appear.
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
                // Disposing stops the timer, so it cannot answer dialogs opened by a later step.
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
            // The first matching button anywhere in the dialog is used; First throws if there is
            // none.
            return dialog => All(dialog).OfType<Button>().First(b => b.Text == caption).PerformClick();
        }

        /// <summary>Answers a pick dialog: clicks a row of its list, then OK.</summary>
        public static Action<Form> PickRow(int row)
        {
            return dialog =>
            {
                Focus(All(dialog).OfType<DataGridView>().Single(), row);
                Press("确定")(dialog);
            };
        }

        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control child in root.Controls)
            {
                yield return child;
                // Depth-first, each parent before its children.
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }
    }
}

using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using static Supply.Tests.Driver;
namespace Supply.Tests {
public class DebugTests {
  [Fact] public void Dbg() { Run(() => {
    var form = new Form(); var t = new DataTable(); t.Columns.Add("A"); t.Columns.Add("B");
    var g = new DataGridView(); form.Controls.Add(g); var g2 = new DataGridView(); g2.Top = 200; form.Controls.Add(g2);
    g.DataSource = t; form.Show(); Application.DoEvents();
    Action dump = () => { foreach (DataRow r in t.Rows) Console.WriteLine("  row " + r.RowState + " A=" + r["A"] + " B=" + r["B"]); Console.WriteLine("  dgvrows=" + g.Rows.Count + " cur=" + g.CurrentCell?.RowIndex); };
    g.UserAddedRow += (s, e) => Console.WriteLine("UserAddedRow idx=" + e.Row.Index);
    TypeCell(g, 0, "A", "x"); Console.WriteLine("after A"); dump(); TypeCell(g, 0, "B", "y"); Console.WriteLine("after B"); dump();
    Console.WriteLine("rows=" + t.Rows.Count + " inedit=" + g.IsCurrentCellInEditMode + " A=" + (t.Rows.Count>0? t.Rows[0]["A"]:"-") + " B=" + (t.Rows.Count>0? t.Rows[0]["B"]:"-"));
    g2.Focus(); Application.DoEvents();
    Console.WriteLine("after focus other: inedit=" + g.IsCurrentCellInEditMode + " B=" + t.Rows[0]["B"] + " cellval=" + g.Rows[0].Cells[1].Value);
    Console.WriteLine("endedit=" + g.EndEdit() + " B=" + t.Rows[0]["B"]+ " cellval=" + g.Rows[0].Cells[1].Value);
    dump(); var rv = (DataRowView)g.Rows[0].DataBoundItem; Console.WriteLine("rv B=" + rv["B"] + " isedit=" + rv.IsEdit + " isnew=" + rv.IsNew);
  }); }
}}

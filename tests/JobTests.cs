using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static Supply.Tests.Driver;

namespace Supply.Tests
{
    public class JobTests
    {
        [Fact]
        public void Start_OpensOnListTabWithToolbarFilterAndCombos()
        {
            Run(() =>
            {
                var form = Open();
                Assert.Equal("供应商资料", form.Text);
                Assert.True(Toolbar(form, "新增").Enabled);
                Assert.False(Toolbar(form, "保存").Enabled);
                Assert.True(Get<Control>(form, "findFilter1").Visible);
                Assert.False(Get<Control>(form, "tabControlDorvitec1").Visible);
                Assert.Contains("华东", Get<ComboBoxEdit>(Get<Control>(form, "findFilter1"), "cboRegion").Properties.Items);
            });
        }

        [Fact]
        public void Find_ListsTheSuppliersThatMatchTheFilter()
        {
            Run(() =>
            {
                Seed("S001", "甲供应商", "华东");
                Seed("S002", "乙供应商", "华北");
                var form = Open();
                var filter = Get<Control>(form, "findFilter1");
                Type(Get<ComboBoxEdit>(filter, "cboRegion"), "华北");
                Get<Button>(form, "btnFind").PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "S002" }, Listed(form));
            });
        }

        [Fact]
        public void PickSupplierInFilter_FindsOnlyThatSupplier()
        {
            Run(() =>
            {
                Seed("S001", "甲供应商");
                Seed("S002", "乙供应商");
                var form = Open();
                var filter = Get<Control>(form, "findFilter1");
                Answering(() => PressButtonOf(Get<Control>(filter, "txtSupply_No")), dialog =>
                {
                    All(dialog).OfType<TextBox>().Single().Text = "S002";
                    Application.DoEvents();
                    Press("确定")(dialog);
                });
                Assert.Equal("S002", Get<Control>(filter, "txtSupply_No").Text);
                Get<Button>(form, "btnFind").PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "S002" }, Listed(form));
            });
        }

        [Fact]
        public void View_FocusedSupplierShowsItsDataAddressesAndRebates()
        {
            Run(() =>
            {
                Seed("S001", "甲供应商", "华东", false, "A1");
                Seed("S002", "乙供应商", "华北", false, "B1", "B2");
                var form = Open();
                Get<Button>(form, "btnFind").PerformClick();
                Application.DoEvents();
                Focus(Grid(form, "devGridControl1"), 1);
                Assert.Equal("乙供应商", Detail<TextEdit>(form, "txtSupply_Na").Text);
                Assert.Equal("华北", Detail<TextEdit>(form, "cboRegion").Text);
                Assert.Equal(2, ((DataTable)Grid(form, "dgvAddress").DataSource).Rows.Count);
                Assert.Equal(1, ((DataTable)Grid(form, "dgRebate").DataSource).Rows.Count);
            });
        }
    }
}

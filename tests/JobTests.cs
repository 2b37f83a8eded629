/*
 * Drives the supplier form end to end through the shared Driver helpers. Each test works inside
 * Run: it seeds suppliers, opens the form, clicks toolbar buttons, types into editors and grid
 * cells, then checks the list, the detail tab and the stored rows read back through the agent. Any
 * step that raises a dialog or message is wrapped in Answering. The messages it returns are
 * searched, and its optional second argument acts on the dialog. Order matters: Find lists the
 * suppliers before any toolbar action on them, and the editors are read-only until 新增 or 修改 is
 * clicked.
 */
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
        /// <summary>
        /// Opening with no number leaves the list tab in front: the filter is visible, the detail
        /// tab control is hidden, 新增 is enabled and 保存 is not.
        /// </summary>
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
                // The filter's region combo is already filled on open, so a region can be picked
                // before any search.
                Assert.Contains("华东", Get<ComboBoxEdit>(Get<Control>(form, "findFilter1"), "cboRegion").Properties.Items);
            });
        }

        [Fact]
        public void Find_ListsTheSuppliersThatMatchTheFilter()
        {
            Run(() =>
            {
                // The two suppliers are seeded in different regions so that each criterion below
                // matches exactly one of them.
                Seed("S001", "甲供应商", "华东");
                Seed("S002", "乙供应商", "华北");
                var form = Open();
                var filter = Get<Control>(form, "findFilter1");
                Type(Get<ComboBoxEdit>(filter, "cboRegion"), "华北");
                Find(form);
                Assert.Equal(new[] { "S002" }, Listed(form));
                // Each criterion is cleared before the next is set, so every Find checks a single
                // criterion; left set, 华北 would still be in the filter alongside the name.
                Type(Get<ComboBoxEdit>(filter, "cboRegion"), "");
                Type(Get<TextEdit>(filter, "txtSupply_Na"), "甲供应商");
                Find(form);
                Assert.Equal(new[] { "S001" }, Listed(form));
                Type(Get<TextEdit>(filter, "txtSupply_Na"), "");
                Type(Get<TextEdit>(filter, "txtSupply_Abv"), "乙");
                Find(form);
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
                // The number editor's button opens a pick dialog. The handler sets the dialog's
                // only TextBox to S002 and pumps pending events so the dialog reacts to the text
                // before 确定 is pressed.
                Answering(() => PressButtonOf(Get<Control>(filter, "txtSupply_No")), dialog =>
                {
                    All(dialog).OfType<TextBox>().Single().Text = "S002";
                    Application.DoEvents();
                    Press("确定")(dialog);
                });
                // The picked number is written back into the filter editor, and Find then lists
                // that supplier alone.
                Assert.Equal("S002", Get<Control>(filter, "txtSupply_No").Text);
                Find(form);
                Assert.Equal(new[] { "S002" }, Listed(form));
            });
        }

        [Fact]
        public void View_FocusedSupplierShowsItsDataAddressesAndRebates()
        {
            Run(() =>
            {
                // S002's two trailing values match the two address rows expected below.
                Seed("S001", "甲供应商", "华东", false, "A1");
                Seed("S002", "乙供应商", "华北", false, "B1", "B2");
                var form = Open();
                Find(form);
                // Focusing list row index 1 is enough to load S002 into the detail editors and
                // both child grids; no toolbar action is needed.
                Focus(Grid(form, "devGridControl1"), 1);
                Assert.Equal("乙供应商", Detail<TextEdit>(form, "txtSupply_Na").Text);
                Assert.Equal("华北", Detail<TextEdit>(form, "cboRegion").Text);
                Assert.Equal(2, ((DataTable)Grid(form, "dgvAddress").DataSource).Rows.Count);
                // A seeded supplier is expected to carry one rebate row even though no rebate is
                // passed to Seed; the delete-rebate test in RuleTests relies on the same row.
                Assert.Equal(1, ((DataTable)Grid(form, "dgRebate").DataSource).Rows.Count);
            });
        }

        [Fact]
        public void New_FilledSupplierWithAddressAndRebateIsSavedAndListed()
        {
            Run(() =>
            {
                Seed("S001", "甲供应商", "", false, "B1");
                var form = Open();
                Find(form);
                Click(Toolbar(form, "新增"));
                Assert.True(Get<Control>(form, "tabControlDorvitec1").Visible);
                var address = Grid(form, "dgvAddress");
                NewRow(address);
                // The address row is started before any supplier number exists, so typing its
                // AddressID is answered with the 请输入供应商编号 prompt; the number is typed only
                // afterwards.
                Assert.Contains(Answering(() => TypeCell(address, 0, "AddressID", "A1")), m => m.Contains("请输入供应商编号"));
                TypeCell(address, 0, "Address", "上海路1号");
                Type(Detail<TextEdit>(form, "txtSupply_No"), "S100");
                Type(Detail<TextEdit>(form, "txtSupply_Na"), "新供应商");
                Type(Detail<TextEdit>(form, "txtSupply_Abv"), "新");
                Type(Detail<TextEdit>(form, "cboSort"), "食品");
                var rebate = Grid(form, "dgRebate");
                NewRow(rebate);
                TypeCell(rebate, 0, "RebateType", "正常");
                // Rebate is read back as a decimal, which is why the stored value is compared with
                // 3m below.
                TypeCell(rebate, 0, "Rebate", "3", false);
                // After saving, the new supplier is listed after S001, and SelectByID reads each
                // value back to prove it reached the store and not only the grid.
                var messages = Answering(() => Click(Toolbar(form, "保存")));
                Assert.Contains(messages, m => m.Contains("保存成功"));
                Assert.Equal(new[] { "S001", "S100" }, Listed(form));
                var stored = Torvoza.Fgs.Agent.Supply.SelectByID("S100");
                Assert.Equal("新供应商", stored.Tables["Supply"].Rows[0]["Supply_Na"]);
                Assert.Equal("食品", stored.Tables["Supply"].Rows[0]["Sort"]);
                Assert.Equal("上海路1号", stored.Tables["SupplyAddress"].Rows.Cast<DataRow>().Single()["Address"]);
                Assert.Equal(3m, stored.Tables["SupplyRebate"].Rows.Cast<DataRow>().Single()["Rebate"]);
                // A successful save returns the toolbar to browse state, with 新增 enabled again.
                Assert.True(Toolbar(form, "新增").Enabled);
            });
        }

        [Fact]
        public void Modify_ChangedSupplierIsStoredAndItsNumberIsReadOnly()
        {
            Run(() =>
            {
                Seed("S001", "甲供应商");
                var form = Open();
                Find(form);
                Click(Toolbar(form, "修改"));
                // In modify mode the supplier number stays read-only while the name opens for
                // editing.
                Assert.True(Detail<TextEdit>(form, "txtSupply_No").ReadOnly);
                Assert.False(Detail<TextEdit>(form, "txtSupply_Na").ReadOnly);
                Type(Detail<TextEdit>(form, "txtSupply_Na"), "甲供应商改");
                Type(Detail<TextEdit>(form, "txtTele1"), "021-1234");
                Answering(() => Click(Toolbar(form, "保存")));
                var stored = Torvoza.Fgs.Agent.Supply.SelectByID("S001").Tables["Supply"].Rows[0];
                Assert.Equal("甲供应商改", stored["Supply_Na"]);
                Assert.Equal("021-1234", stored["Tele1"]);
                // ProcessUser is never typed in this test, so its value must come from the save
                // itself.
                Assert.Equal("tester", stored["ProcessUser"]);
                // After the save the editors lock again.
                Assert.True(Detail<TextEdit>(form, "txtSupply_Na").ReadOnly);
            });
        }

        [Fact]
        public void Delete_ConfirmedSupplierIsGone()
        {
            Run(() =>
            {
                Seed("S001", "甲供应商");
                Seed("S002", "乙供应商");
                var form = Open();
                Find(form);
                // The confirmation text is among the returned messages, and Press answers it with
                // 是; S001, the first listed row, is the one removed.
                var messages = Answering(() => Click(Toolbar(form, "删除")), Press("是"));
                Assert.Contains(messages, m => m.Contains("请确认是否删除"));
                Assert.False(Torvoza.Fgs.Agent.Supply.ExistsByID("S001"));
                Assert.Equal(new[] { "S002" }, Listed(form));
                // After the delete, the detail tab follows the remaining row, S002.
                Assert.Equal("乙供应商", Detail<TextEdit>(form, "txtSupply_Na").Text);
            });
        }

        [Fact]
        public void Cancel_ConfirmedDropsUnsavedChanges()
        {
            Run(() =>
            {
                Seed("S001", "甲供应商");
                var form = Open();
                Find(form);
                Click(Toolbar(form, "修改"));
                Type(Detail<TextEdit>(form, "txtSupply_Na"), "不要的名称");
                // Answering 是 to the cancel prompt restores the stored name in the editor; the
                // store is checked too, to show the typed name was never written.
                Answering(() => Click(Toolbar(form, "取消")), Press("是"));
                Assert.Equal("甲供应商", Detail<TextEdit>(form, "txtSupply_Na").Text);
                Assert.Equal("甲供应商", Torvoza.Fgs.Agent.Supply.SelectByID("S001").Tables["Supply"].Rows[0]["Supply_Na"]);
                Assert.True(Toolbar(form, "修改").Enabled);
            });
        }

        [Fact]
        public void OpenOnNumber_ShowsThatSupplierOnTheDetailTab()
        {
            Run(() =>
            {
                Seed("S001", "甲供应商");
                Seed("S002", "乙供应商", "", false, "B1");
                // Passing a number to Open skips the list and shows that supplier on the detail
                // tab with its address rows loaded.
                var form = Open("S002");
                Assert.True(Get<Control>(form, "tabControlDorvitec1").Visible);
                Assert.Equal("乙供应商", Detail<TextEdit>(form, "txtSupply_Na").Text);
                Assert.Equal(1, ((DataTable)Grid(form, "dgvAddress").DataSource).Rows.Count);
            });
        }

        [Fact]
        public void PickDialogs_FillCompanyTypeAndRebateCalculation()
        {
            Run(() =>
            {
                Seed("S001", "甲供应商");
                var form = Open();
                Find(form);
                Click(Toolbar(form, "修改"));
                // Each pick dialog is answered by row index: row 1 for the company, row 2 for the
                // type and row 0 for the rebate calculation. The codes asserted below are the ones
                // at those positions.
                Answering(() => PressButtonOf(Detail<Control>(form, "bteCompany_ID")), PickRow(1));
                Answering(() => PressButtonOf(Detail<Control>(form, "sltType")), PickRow(2));
                // The rebate calculation editor sits on another tab page, so its page is brought
                // up before its button is pressed.
                ShowPageOf(Detail<Control>(form, "sltRebateCalculateType"));
                Answering(() => PressButtonOf(Detail<Control>(form, "sltRebateCalculateType")), PickRow(0));
                // The company editor shows the code and the name joined by a slash, yet only the
                // code 02 is stored.
                Assert.Equal("02/北京德维泰", Detail<TextEdit>(form, "bteCompany_ID").Text);
                Answering(() => Click(Toolbar(form, "保存")));
                var stored = Torvoza.Fgs.Agent.Supply.SelectByID("S001").Tables["Supply"].Rows[0];
                Assert.Equal("02", stored["Company_ID"]);
                Assert.Equal("03", stored["Type"]);
                // Picking a type stores both its code and its name.
                Assert.Equal("联营", stored["TypeName"]);
                Assert.Equal("01", stored["RebateCalculateType"]);
            });
        }
    }
}

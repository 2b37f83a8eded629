/*
 * Checks the supplier form's rules: how the shut-out radio and the supplier number shape the find
 * filter, which empty or oversized fields block a save, how duplicate supplier and address numbers
 * are refused, when a delete is refused, and which address rows a save keeps. It uses the same
 * Driver helpers as JobTests. StartNewWithAddressA1 returns an address grid whose row 0 already
 * holds A1, and DataFile is edited directly to add data the form cannot create.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dorvitec.Supply;
using Xunit;
using static Supply.Tests.Driver;

namespace Supply.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// The choice picks a radio button by its position among the group's RadioButton children:
        /// 0 lists both suppliers, 1 only the shut-out S001, 2 only the open S002.
        /// </summary>
        [Theory]
        [InlineData(0, new[] { "S001", "S002" })]
        [InlineData(1, new[] { "S001" })]
        [InlineData(2, new[] { "S002" })]
        public void FindFilter_ShutOutRadioChoosesAllShutOrOpenSuppliers(int choice, string[] expected)
        {
            Run(() =>
            {
                // The fourth Seed argument marks S001 shut out and S002 open.
                Seed("S001", "甲供应商", "", true);
                Seed("S002", "乙供应商", "", false);
                var form = Open();
                var radio = Get<RadioGroup>(form, "rdoShutOut");
                radio.Controls.OfType<RadioButton>().ElementAt(choice).PerformClick();
                Find(form);
                Assert.Equal(expected, Listed(form));
            });
        }

        [Fact]
        public void FindFilter_SupplierByNumberFiltersEqualWhileThePickedOneGoesAsASecondTable()
        {
            Run(() =>
            {
                Seed("S001", "甲供应商");
                Seed("S0011", "丙供应商");
                var byNumber = Open("S001");
                var filterSet = Get<FindFilter>(byNumber, "findFilter1").GetFilter();
                // Opening on S001 must compare for equality (CompareType 1); S0011 also starts
                // with S001 and would otherwise be listed too.
                Assert.Contains(filterSet.Tables["Filter"].Rows.Cast<DataRow>(), r => (string)r["ID"] == "Supply_No" && (string)r["CompareType"] == "1");
                Assert.Equal(new[] { "S001" }, Listed(byNumber));
                byNumber.Dispose();

                var picked = Open();
                var filter = Get<FindFilter>(picked, "findFilter1");
                // A supplier picked in the filter is not added as a Supply_No criterion. It
                // travels instead as the single row of the filter set's second table, here S0011
                // from pick row 1.
                Answering(() => PressButtonOf(Get<Control>(filter, "txtSupply_No")), PickRow(1));
                filterSet = filter.GetFilter();
                Assert.DoesNotContain(filterSet.Tables["Filter"].Rows.Cast<DataRow>(), r => (string)r["ID"] == "Supply_No");
                Assert.Equal("S0011", filterSet.Tables[1].Rows.Cast<DataRow>().Single()["Supply_No"]);
            });
        }

        [Theory]
        [InlineData("txtSupply_No", "请输入供应商编号")]
        [InlineData("txtSupply_Na", "请输入供应商名称")]
        [InlineData("txtSupply_Abv", "请输入供应商简称")]
        public void Save_RefusesAnEmptyNumberNameOrShortName(string emptyEditor, string message)
        {
            Run(() =>
            {
                var form = Open();
                Click(Toolbar(form, "新增"));
                // Every editor except the one under test is filled, with the same text S100, so
                // the prompt named for the test can be checked on its own.
                foreach (string editor in new[] { "txtSupply_No", "txtSupply_Na", "txtSupply_Abv" })
                    if (editor != emptyEditor) Type(Detail<TextEdit>(form, editor), "S100");
                var messages = Answering(() => Click(Toolbar(form, "保存")));
                Assert.Contains(messages, m => m.Contains(message));
                // A refused save writes nothing and leaves 保存 enabled, so the user can correct the
                // field and retry.
                Assert.False(Torvoza.Fgs.Agent.Supply.ExistsByID("S100"));
                Assert.True(Toolbar(form, "保存").Enabled);
            });
        }

        [Fact]
        public void New_RefusesANumberThatExistsOnLeavingItOrOnSave()
        {
            Run(() =>
            {
                Seed("S001", "甲供应商");
                var form = Open();
                Click(Toolbar(form, "新增"));
                Type(Detail<TextEdit>(form, "txtSupply_Na"), "新供应商");
                Type(Detail<TextEdit>(form, "txtSupply_Abv"), "新");
                var number = Detail<TextEdit>(form, "txtSupply_No");
                Type(number, "S001");
                // Saving with an existing number shows no message, and S001's stored name stays
                // unchanged.
                Assert.Empty(Answering(() => Click(Toolbar(form, "保存"))));
                Assert.Equal("甲供应商", Torvoza.Fgs.Agent.Supply.SelectByID("S001").Tables["Supply"].Rows[0]["Supply_Na"]);
                // Moving focus away from the number editor runs its check once pending events are
                // pumped: focus is forced back and ErrorText is set.
                Detail<TextEdit>(form, "txtSupply_Na").Focus();
                Application.DoEvents();
                Assert.True(number.Focused);
                Assert.Equal("该供应商编号已存在！", number.ErrorText);
            });
        }

        [Fact]
        public void Save_RefusesADuplicateAddressNumberButNotARowsOwn()
        {
            Run(() =>
            {
                var form = Open();
                var address = StartNewWithAddressA1(form);
                // Retyping A1 on the row that already holds it raises nothing, so the duplicate
                // check skips the row itself; row 1 with the same number is refused.
                Assert.Empty(Answering(() => TypeCell(address, 0, "AddressID", "A1")));
                var messages = Answering(() => TypeCell(address, 1, "AddressID", "A1"));
                Assert.Contains(messages, m => m.Contains("该地址编号已存在"));
                // After the refusal the save does not store S100.
                Answering(() => Click(Toolbar(form, "保存")));
                Assert.False(Torvoza.Fgs.Agent.Supply.ExistsByID("S100"));
            });
        }

        [Fact]
        public void Modify_DeletingARebateRowAsksFirstAndSaveStoresTheSupplierWithoutIt()
        {
            Run(() =>
            {
                Seed("S001", "甲供应商");
                var form = Open("S001");
                Click(Toolbar(form, "修改"));
                var rebate = Grid(form, "dgRebate");
                Focus(rebate, 0);
                // The Delete key on the focused rebate row asks first. Answering 否 keeps the row,
                // and 是 removes it from the grid before any save.
                var messages = Answering(() => PressKey(rebate, Keys.Delete), Press("否"));
                Assert.Contains(messages, m => m.Contains("请确认是否删除"));
                Assert.Equal(1, rebate.Rows.Count);
                Answering(() => PressKey(rebate, Keys.Delete), Press("是"));
                Assert.Equal(0, rebate.Rows.Count);
                messages = Answering(() => Click(Toolbar(form, "保存")));
                Assert.Contains(messages, m => m.Contains("保存成功"));
                // The save then stores the supplier with no rebate rows and returns the toolbar to
                // browse state.
                Assert.Empty(Torvoza.Fgs.Agent.Supply.SelectByID("S001").Tables["SupplyRebate"].Rows);
                Assert.True(Toolbar(form, "修改").Enabled);
            });
        }

        [Fact]
        public void Save_RefusesAValuePastItsColumnsLength()
        {
            Run(() =>
            {
                var form = Open();
                // A 101-character name is one past the limit; the refusal message is only checked
                // for containing 100.
                StartNew(form, "S100", new string('名', 101), "新");
                var messages = Answering(() => Click(Toolbar(form, "保存")));
                Assert.Contains(messages, m => m.Contains("100"));
                Assert.False(Torvoza.Fgs.Agent.Supply.ExistsByID("S100"));
            });
        }

        [Fact]
        public void Delete_RefusesASupplierThatABillNames()
        {
            Run(() =>
            {
                Seed("S001", "甲供应商");
                var data = new DataSet();
                // A bill naming S001 is added straight into the data file, read and written with
                // its schema so the column types survive, before the form is opened.
                data.ReadXml(DataFile, XmlReadMode.ReadSchema);
                data.Tables["PurchaseBill"].Rows.Add("P001", "S001", DateTime.Today);
                data.WriteXml(DataFile, XmlWriteMode.WriteSchema);
                var form = Open();
                Find(form);
                var messages = Answering(() => Click(Toolbar(form, "删除")), Press("是"));
                // The reference check refuses the delete even after 是, so S001 stays both in the
                // store and in the list.
                Assert.Contains(messages, m => m.Contains("该供应商已被其他单据引用"));
                Assert.True(Torvoza.Fgs.Agent.Supply.ExistsByID("S001"));
                Assert.Equal(new[] { "S001" }, Listed(form));
            });
        }

        [Fact]
        public void Save_DropsAddressRowsWithoutAnAddressNumber()
        {
            Run(() =>
            {
                var form = Open();
                var address = StartNewWithAddressA1(form);
                // Row 1 gets an address but no AddressID, so the save keeps only the A1 row.
                TypeCell(address, 1, "Address", "无编号的地址");
                Answering(() => Click(Toolbar(form, "保存")));
                var stored = Torvoza.Fgs.Agent.Supply.SelectByID("S100").Tables["SupplyAddress"];
                Assert.Equal("A1", stored.Rows.Cast<DataRow>().Single()["AddressID"]);
            });
        }
    }
}

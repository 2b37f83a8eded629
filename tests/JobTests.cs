using System.Data;
using System.Windows.Forms;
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
                Assert.Contains("华东", Get<DevExpress.XtraEditors.ComboBoxEdit>(Get<Control>(form, "findFilter1"), "cboRegion").Properties.Items);
            });
        }
    }
}

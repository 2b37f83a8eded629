/*
 * A supplier master form: a list grid filled by a filtered search, and a detail area with basic
 * fields, a rebate grid and a shipping-address grid. All detail editing works on one DataSet,
 * _DsMain, with tables Supply, SupplyAddress and SupplyRebate. DisplayData reloads that DataSet
 * through Torvoza.Fgs.Agent.Supply.SelectByID, and the detail editors are bound once to its Supply
 * table. Toolbar buttons drive an Idle/New/Edit cycle through SetControlStatus: New and Modify
 * unlock the editors and lock the list; Save validates, stamps the supplier number onto child rows
 * and calls Supply.Save; Cancel reloads from the server. Load must run ToolbarSetting before any
 * DisplayData or SetControlStatus call, because both use the toolbar manager it creates, and
 * moving focus in the list grid reloads the detail for the focused supplier.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Torvoza.Controls;
using Torvoza.Common;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;


namespace Dorvitec.Supply
{
    /// <summary>
    /// Derived from FormBillEx; devGridView1, devGridControl1, tabbedControlGroup1, the toolbar
    /// bars, DataSource and CurrentEditStatus used below are not declared here and so come from
    /// that base.
    /// </summary>
    public class FormSupply : FormBillEx
    {
        private bool _IsPosted = false;
        /// <summary>
        /// Working copy of the shown supplier. It is null until the first DisplayData call creates
        /// it; after that the same Supply table instance stays bound to the editors, so later loads
        /// change its rows instead of replacing the table.
        /// </summary>
        private DataSet _DsMain = null;
        private Dorvitec.Windows.TabControlDorvitec tabControlDorvitec1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevGridControl dgvAddress;
        private DevGridView gvAddress;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Dorvitec.Windows.LayoutControlDorvitec layoutControlDorvitec1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private Dorvitec.Windows.LayoutControlDorvitec layoutControlDorvitec2;
        private DevExpress.XtraEditors.TextEdit txtTele2;
        private DevExpress.XtraEditors.TextEdit txtE_mail;
        private DevExpress.XtraEditors.TextEdit txtKeyman;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.TextEdit txtSupply_Abv;
        private DevExpress.XtraEditors.TextEdit txtSupply_No;
        private DevExpress.XtraEditors.TextEdit txtBank;
        private DevExpress.XtraEditors.TextEdit txtSupply_Na;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem lblSupply_Na;
        private DevExpress.XtraLayout.LayoutControlItem lblSupply_No;
        private DevExpress.XtraLayout.LayoutControlItem lblSupply_Abv;
        private DevExpress.XtraLayout.LayoutControlItem lblFax;
        private DevExpress.XtraLayout.LayoutControlItem lblKeyman;
        private DevExpress.XtraLayout.LayoutControlItem lblE_mail;
        private DevExpress.XtraLayout.LayoutControlItem lblTele1;
        private DevExpress.XtraLayout.LayoutControlItem lblTele2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem lblBank;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.TextEdit txtRecipients;
        private DevExpress.XtraEditors.TextEdit txtWebAddress;
        private DevExpress.XtraEditors.TextEdit txtAccountsName;
        private DevExpress.XtraEditors.TextEdit txtAccounts;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraLayout.LayoutControlItem lblZipcode;
        private DevExpress.XtraLayout.LayoutControlItem lblAddress;
        private DevExpress.XtraLayout.LayoutControlItem lblAccounts;
        private DevExpress.XtraLayout.LayoutControlItem lblAccountsName;
        private DevExpress.XtraLayout.LayoutControlItem lblWebAddress;
        private DevExpress.XtraLayout.LayoutControlItem lblRecipients;
        private DevExpress.XtraLayout.LayoutControlItem lblStatus;
        private DevExpress.XtraLayout.LayoutControlItem lblRemark;
        private Windows.SpinEditDorvitec txtTaxRate;
        private DevExpress.XtraLayout.LayoutControlItem lblTaxRate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cboRegion;
        private DevExpress.XtraLayout.LayoutControlItem lblRegion;
        private DevExpress.XtraEditors.ComboBoxEdit cboProvince;
        private DevExpress.XtraEditors.ComboBoxEdit cboXingzhi;
        private DevExpress.XtraEditors.ComboBoxEdit cboGroup;
        private DevExpress.XtraLayout.LayoutControlItem lblGroup;
        private DevExpress.XtraLayout.LayoutControlItem lblXingzhi;
        private DevExpress.XtraLayout.LayoutControlItem lblProvince;
        private DevExpress.XtraEditors.ComboBoxEdit cboSort;
        private DevExpress.XtraEditors.ComboBoxEdit cboCity;
        private DevExpress.XtraLayout.LayoutControlItem lblCity;
        private DevExpress.XtraLayout.LayoutControlItem lblSort;
        private DevExpress.XtraEditors.CheckEdit chkTag;
        private DevExpress.XtraEditors.CheckEdit chkShutOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private SelectControl bteCompany_ID;
        private DevExpress.XtraLayout.LayoutControlItem lblCompany_ID;
        private DevExpress.XtraEditors.TextEdit txtTele1;
        private DevExpress.XtraEditors.TextEdit txtZipcode;
        private Windows.TextBoxDorvitec txtStatus;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private SelectControl sltType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevGridControl dgRebate;
        private DevGridView gvRebate;
        private SelectControl sltRebateCalculateType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SpinEdit seRebate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private FindFilter findFilter1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Static, so one ValidatorParameters instance is shared by every FormSupply and reached
        /// through Parameters.
        /// </summary>
        private static Torvoza.Eip.ValidatorParameters _Parameters = new ValidatorParameters();
        /// <summary>
        /// Created in ToolbarSetting during Load; DisplayData and SetControlStatus both call it, so
        /// it must exist before either runs.
        /// </summary>
        private ToolbarManager _BarManager = null;

        /// <summary>
        /// Supplier number given to the second constructor; empty means the form opens on the list
        /// page, otherwise Load searches for it and shows its detail.
        /// </summary>
        private string _SupplyNo = "";

        /// <summary>
        /// Both constructors attach the same two list-grid handlers: a new data source re-captions
        /// the columns, and a focus change reloads the detail.
        /// </summary>
        public FormSupply()
        {
            InitializeComponent();

            this.devGridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
        }

        /// <summary>
        /// Preselects a supplier; the stored number is only acted on later, in FormSupply_Load.
        /// </summary>
        public FormSupply(string supplyNo)
        {
            InitializeComponent();

            this._SupplyNo = supplyNo;

            this.devGridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
        }

        /// <summary>
        /// Static accessor for the shared _Parameters; setting it affects every form instance.
        /// </summary>
        public static ValidatorParameters Parameters
        {
            get
            {
                return _Parameters;
            }
            set
            {
                _Parameters = value;
            }
        }

        /// <summary>
        /// Builds the toolbar, applies access rights under the "ASupply" key and attaches the five
        /// edit-cycle handlers; called from FormSupply_Load before any data is loaded.
        /// </summary>
        private void ToolbarSetting()
        {
            _BarManager = new ToolbarManager(this.barNavigation, imageList1, barStatus);
            this._BarManager.InitToolbarBase();


            AccessRightManager.SetAccessRight(_BarManager, "ASupply");

            //保存
            this._BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarSave_Click);
            //取消
            this._BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarCancel_Click);
            //新增
            this._BarManager.GetBarItem(ToolbarItems.New).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarNew_Click);
            //编辑
            this._BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarModify_Click);
            //删除
            this._BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarDelete_Click);

        }

        /// <summary>
        /// Runs whenever devGridControl1 gets a new data source. It captions the number, name and
        /// abbreviation columns and hides the other supplier columns. Each hide is guarded by a
        /// null check, because a column exists only when the result table has that field.
        /// </summary>
        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            GenericCommon.GridViewSetCaption(this.devGridView1, "",
                                                  new string[] { "Supply_No", "Supply_Na", "Supply_Abv" },
                                                  new string[] { "供应商编号", "供应商名称", "供应商简称" });
            if (this.devGridView1.Columns["Address"] != null) this.devGridView1.Columns["Address"].Visible = false;
            if (this.devGridView1.Columns["Tele1"] != null) this.devGridView1.Columns["Tele1"].Visible = false;
            if (this.devGridView1.Columns["Zipcode"] != null) this.devGridView1.Columns["Zipcode"].Visible = false;
            if (this.devGridView1.Columns["Fax"] != null) this.devGridView1.Columns["Fax"].Visible = false;
            if (this.devGridView1.Columns["Keyman"] != null) this.devGridView1.Columns["Keyman"].Visible = false;
            if (this.devGridView1.Columns["E_mail"] != null) this.devGridView1.Columns["E_mail"].Visible = false;
            if (this.devGridView1.Columns["Accounts"] != null) this.devGridView1.Columns["Accounts"].Visible = false;
            if (this.devGridView1.Columns["Bank"] != null) this.devGridView1.Columns["Bank"].Visible = false;
            if (this.devGridView1.Columns["AccountsName"] != null) this.devGridView1.Columns["AccountsName"].Visible = false;
            if (this.devGridView1.Columns["WebAddress"] != null) this.devGridView1.Columns["WebAddress"].Visible = false;
            if (this.devGridView1.Columns["Status"] != null) this.devGridView1.Columns["Status"].Visible = false;
            if (this.devGridView1.Columns["Remark"] != null) this.devGridView1.Columns["Remark"].Visible = false;
            if (this.devGridView1.Columns["Recipients"] != null) this.devGridView1.Columns["Recipients"].Visible = false;
            if (this.devGridView1.Columns["ShutOut"] != null) this.devGridView1.Columns["ShutOut"].Visible = false;
            if (this.devGridView1.Columns["Region"] != null) this.devGridView1.Columns["Region"].Visible = false;
            if (this.devGridView1.Columns["Group"] != null) this.devGridView1.Columns["Group"].Visible = false;
            if (this.devGridView1.Columns["Province"] != null) this.devGridView1.Columns["Province"].Visible = false;
            if (this.devGridView1.Columns["City"] != null) this.devGridView1.Columns["City"].Visible = false;
            if (this.devGridView1.Columns["Sort"] != null) this.devGridView1.Columns["Sort"].Visible = false;
            if (this.devGridView1.Columns["TaxRate"] != null) this.devGridView1.Columns["TaxRate"].Visible = false;
            if (this.devGridView1.Columns["Company_ID"] != null) this.devGridView1.Columns["Company_ID"].Visible = false;
            if (this.devGridView1.Columns["Xingzhi"] != null) this.devGridView1.Columns["Xingzhi"].Visible = false;
            if (this.devGridView1.Columns["Tag"] != null) this.devGridView1.Columns["Tag"].Visible = false;
            if (this.devGridView1.Columns["Tele2"] != null) this.devGridView1.Columns["Tele2"].Visible = false;
            if (this.devGridView1.Columns["ProcessUser"] != null) this.devGridView1.Columns["ProcessUser"].Visible = false;
            if (this.devGridView1.Columns["Payment"] != null) this.devGridView1.Columns["Payment"].Visible = false;
        }

        /// <summary>
        /// Reloads the detail for the newly focused supplier; skipped when the list is empty, since
        /// there is then no row to read.
        /// </summary>
        private void devGridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.devGridView1.RowCount > 0)
            {
                this.DisplayData(this.devGridView1.GetFocusedRowCellValue("Supply_No").ToString());
            }
        }

        /// <summary>
        /// Prepares a blank supplier. DisplayData("") runs first only when _DsMain has never been
        /// built, because the table clearing below needs the DataSet and the editors need their
        /// bindings.
        /// </summary>
        private void ToolbarNew_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_DsMain == null)
            {
                this.DisplayData("");
            }

            this.SetControlStatus(EditStatus.New);
            this.SetDefaultComboBox();
            this.tabbedControlGroup1.SelectedTabPageIndex = 1;
            this.txtSupply_No.Focus();

            // All three tables are emptied, so no rows of the previously shown supplier remain to
            // be saved under the new number.
            this._DsMain.Tables["Supply"].Clear();
            this._DsMain.Tables["SupplyAddress"].Clear();
            this._DsMain.Tables["SupplyRebate"].Clear();
            DataRow row = this._DsMain.Tables["Supply"].NewRow();

            // Tag and ShutOut start as false rather than DBNull, which gives the two bound check
            // boxes a definite unchecked value.
            row["Tag"] = false;
            row["ShutOut"] = false;
            this._DsMain.Tables["Supply"].Rows.Add(row);
        }

        /// <summary>
        /// Deletes the supplier shown in the detail after a Yes/No prompt whose default button is
        /// No.
        /// </summary>
        private void ToolbarDelete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("请确认是否删除？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
               == System.Windows.Forms.DialogResult.Yes)
            {
                //存在供应商的单据或者日结就不能删除该供应商
                bool isExistSupply;
                isExistSupply = Torvoza.Fgs.Agent.Generic.CheckExistsSupplyOfBill(this.txtSupply_No.Text.Trim());
                if (!isExistSupply)
                {
                    Torvoza.Fgs.Agent.Supply.DeleteByID(this.txtSupply_No.Text, GlobalObject.UserID);
                    // After the server delete, the list row is removed. The detail is then
                    // refreshed from whichever row the list focuses next, or emptied if no row is
                    // left.
                    this.devGridView1.DeleteRow(this.devGridView1.FocusedRowHandle);
                    this.DisplayData("");
                }
                else
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "该供应商已被其他单据引用,不能删除！"));
                }
                 
            }
        }

        /// <summary>
        /// Switches the supplier already on screen to editing without reloading it; the combo lists
        /// are refreshed first so their dropdowns hold current dictionary values.
        /// </summary>
        private void ToolbarModify_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.SetDefaultComboBox();
            this.SetControlStatus(EditStatus.Edit);
            this.tabbedControlGroup1.SelectedTabPageIndex = 1;
        }

        /// <summary>
        /// After confirmation, discards edits by reloading the focused list supplier from the
        /// server into _DsMain. In New mode this shows the supplier that was selected before New
        /// was pressed, or an empty form if the list has no rows.
        /// </summary>
        private void ToolbarCancel_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("数据未保存，是否撤消？", "询问",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
   == System.Windows.Forms.DialogResult.Yes)
            {
                this.DisplayData("");
                this.SetControlStatus(EditStatus.Idle);
            }
        }

        /// <summary>
        /// Saves the supplier and its child rows. Each step can stop the save: open grid cells are
        /// committed first, then ValidateChildren runs the Validating handlers (including the
        /// duplicate-number check), then CheckInfo tests the required fields.
        /// </summary>
        private void ToolbarSave_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits the address cell being edited, and its row, into the table, so a value still
            // in the editor is both checked and saved.
            gvAddress.PostEditor();
            gvAddress.UpdateCurrentRow();
            if (gvAddress.HasColumnErrors)
                return;
            // The same commit for the rebate grid.
            gvRebate.PostEditor();
            gvRebate.UpdateCurrentRow();
            if (!this.ValidateChildren()) return;

            if (!CheckInfo()) return;

            // Pushes values still pending in the bound detail editors into the Supply row; without
            // this, the field last typed into could be missing from what Save sends.
            this.BindingContext[this._DsMain.Tables["Supply"]].EndCurrentEdit();

            // Address rows get the current number before empty rows are removed, so
            // RemoveEmptyRow's Supply_No test only drops rows when the trimmed number itself is
            // empty.
            this.SetDataSupply_No(this._DsMain.Tables["SupplyAddress"]);
            RemoveEmptyRow();

            // Read before the save, because CurrentEditStatus is only reset to Idle at the end.
            bool isModify = this.CurrentEditStatus == EditStatus.Edit;

            this.SetDataSupply_No(this._DsMain.Tables["SupplyRebate"]);

            // Sends the whole DataSet; currID is the server's return value and is used below to
            // build the new list row.
            string currID = Torvoza.Fgs.Agent.Supply.Save(this._DsMain, isModify, this.txtSupply_No.Text, GlobalObject.UserID);

            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "SaveSucceed", "保存成功！"));
            // Marks every row unchanged, so a later save sends only newer edits.
            this._DsMain.AcceptChanges();

            // Only a new supplier needs a list row. BusinessCommon.BillListAddNewRow gets the
            // current list source, currID and the three shown values; a non-null table it returns
            // replaces the list source, and MoveLast then focuses the last list row.
            if (this.CurrentEditStatus == EditStatus.New)
            {
                DataTable table = BusinessCommon.BillListAddNewRow(this.DataSource, currID,
                                                "Supply_No", typeof(Torvoza.Fgs.Agent.Supply),
                                                new string[] { "Supply_No", "Supply_Abv", "Supply_Na" },
                                                new object[] { this.txtSupply_No.Text, this.txtSupply_Abv.Text, this.txtSupply_Na.Text });

                if (table != null)
                    this.DataSource = table;
                this.devGridView1.MoveLast();
            }

            this.SetControlStatus(EditStatus.Idle);
        }

        /// <summary>
        /// 设置 Supply_No 字段值
        /// </summary>
        /// <param name="dt"></param>
        private void SetDataSupply_No(DataTable dt)
        {
            // Tables without a Supply_No column are left untouched. Every non-deleted row is
            // overwritten with the trimmed number, including rows that already had one. Deleted
            // rows are skipped because their current values can no longer be read or written.
            DataRow row = null;
            if (dt.Columns["Supply_No"] != null)
            {
                for (int i = 0; i < dt.Rows.Count; ++i)
                {
                    row = dt.Rows[i];
                    if (row.RowState == DataRowState.Deleted) continue;
                    row["Supply_No"] = this.txtSupply_No.Text.Trim();
                }
            }
        }

        /// <summary>
        /// Removes address rows that have no AddressID or no Supply_No before saving.
        /// Convert.ToString turns DBNull into "", so null cells and empty cells count alike.
        /// </summary>
        private void RemoveEmptyRow()
        {
            DataTable dt = (DataTable)this.dgvAddress.DataSource;
            DataRow row = null;

            // Walks backwards because Delete on a row added since the last AcceptChanges removes
            // it from Rows at once. With new rows 0, 1 and 2 and row 1 empty, a forward loop
            // deleting index 1 would shift row 2 down to index 1 and skip it; going backwards,
            // only index 0 remains after that.
            for (int i = dt.Rows.Count - 1; i >= 0; --i)
            {
                row = dt.Rows[i];
                // Rows already deleted or detached need no further handling.
                if (row.RowState == DataRowState.Deleted ||
                    row.RowState == DataRowState.Detached) continue;

                string AddressID = Convert.ToString(row["AddressID"]);
                string Supply_No = Convert.ToString(row["Supply_No"]);

                if (string.IsNullOrEmpty(AddressID))
                {
                    row.Delete();
                }
                else if (string.IsNullOrEmpty(Supply_No))
                {
                    row.Delete();
                }
            }
        }

        /// <summary>
        /// Checks number, name and abbreviation in that order and stops at the first empty one,
        /// showing a message and focusing that editor. Text is compared with "" untrimmed, so a
        /// value of only spaces passes here. The final result then rests on
        /// BusinessCommon.CheckMaxLength over this.Controls.
        /// </summary>
        private bool CheckInfo()
        {
            if (this.txtSupply_No.Text == "")
            {
                XtraMessageBox.Show(
                LanguageManager.GetLanguage("", "InputSupply_No", "请输入供应商编号！"),
                "",
                MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.txtSupply_No.Focus();
                return false;
            }
            if (this.txtSupply_Na.Text == "")
            {
                XtraMessageBox.Show(
               LanguageManager.GetLanguage("", "InputSupply_Na", "请输入供应商名称！"),
               "",
               MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.txtSupply_Na.Focus();
                return false;
            }
            if (this.txtSupply_Abv.Text == "")
            {
                XtraMessageBox.Show(
               LanguageManager.GetLanguage("", "InputSupply_Abv", "请输入供应商简称！"),
               "",
               MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.txtSupply_Abv.Focus();
                return false;
            }

            if (!BusinessCommon.CheckMaxLength(this.Controls))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The order matters here. ToolbarSetting creates _BarManager, which SetControlStatus and
        /// DisplayData use, and the two lookup loads fill the pickers before any supplier is shown.
        /// </summary>
        private void FormSupply_Load(object sender, EventArgs e)
        {
            this.ToolbarSetting();

            GetCompanyData();
            GetData();

            this.SetControlStatus(EditStatus.Idle);
            // Without a preset number, page 0 is selected. With one, it becomes the find filter
            // ID, the search runs as if Find were clicked, and page 1 is selected, the page the
            // New and Modify handlers also switch to.
            if (string.IsNullOrEmpty(this._SupplyNo))
            {
                this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            }
            else
            {
                this.findFilter1.ID = this._SupplyNo;
                this.btnFind_Click(null, null);
                this.tabbedControlGroup1.SelectedTabPageIndex = 1;
            }


        }


        /// <summary>
        /// Company picker stores Company_ID, shows Company_abv and offers the three listed columns
        /// for search.
        /// </summary>
        private void GetCompanyData()
        {
            bteCompany_ID.DataSource = this.GetCompanyList();
            bteCompany_ID.DisplayMember = "Company_abv";
            bteCompany_ID.ValueMember = "Company_ID";
            bteCompany_ID.FilterCaption = "公司编号";
            bteCompany_ID.FieldCaptionList = new string[] { "公司编号", "公司名称", "公司简称" };
            bteCompany_ID.FieldList = new string[] { "Company_ID", "Company_Na", "Company_abv" };
        }


        /// <summary>
        /// 取公司基本数据
        /// </summary>
        private DataTable GetCompanyList()
        {
            // Filter set for the current user: edit right required, agent mode passed as "1" or
            // "0" from the global setting, and Shutout "0".
            DataSet ds = Dorvitec.Common.Utility.GetFilterDataSet();
            Dorvitec.Common.Utility.AddFilter("__Userno", Dorvitec.Generic.GlobalDorvitec.StaticUserID, ds.Tables[0]);
            Dorvitec.Common.Utility.AddFilter("IsEditRight", "1", ds.Tables[0]);
            Dorvitec.Common.Utility.AddFilter("IsAgent", Dorvitec.Generic.GlobalDorvitec.IsAgentMode ? "1" : "0", ds.Tables[0]);
            Dorvitec.Common.Utility.AddFilter("Shutout", "0", ds.Tables[0]);


            //取公司数据
            DataTable dtCompany = Torvoza.Fgs.Agent.Company.Find(ds);

            // ToTable(true, ...) keeps distinct combinations of the three columns only, so two
            // result rows with the same id, name and abbreviation that differ in another column
            // become a single picker entry.
            return dtCompany.DefaultView.ToTable(true, "Company_ID", "Company_Na", "Company_abv");
        }

        /// <summary>
        /// Both pickers load from DictInternalKey, one where Type is SupplyType and one where Type
        /// is RebateCalculateType; each stores the ID column and shows the Data column.
        /// </summary>
        private void GetData()
        {
            DataTable dt = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("DictInternalKey", "ID,Data", "Type", "SupplyType");
            sltType.DataSource = dt;
            sltType.DisplayMember = "Data";
            sltType.ValueMember = "ID";
            sltType.FilterCaption = "类型";
            sltType.FieldCaptionList = new string[] { "编号", "类型" };
            sltType.FieldList = new string[] { "ID", "Data" };

            dt = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("DictInternalKey", "ID,Data", "Type", "RebateCalculateType");
            sltRebateCalculateType.DataSource = dt;
            sltRebateCalculateType.DisplayMember = "Data";
            sltRebateCalculateType.ValueMember = "ID";
            sltRebateCalculateType.FilterCaption = "扣点计算标准";
            sltRebateCalculateType.FieldCaptionList = new string[] { "编号", "计算标准" };
            sltRebateCalculateType.FieldList = new string[] { "ID", "Data" };
        }

        /// <summary>
        /// Loads a supplier into _DsMain. A given ID wins; an empty ID falls back to the list's
        /// focused row, and with an empty list the number stays "" and is still passed to
        /// SelectByID.
        /// </summary>
        private void DisplayData(string ID)
        {
            string supply_No = "";
            if (!string.IsNullOrEmpty(ID))
            {
                supply_No = ID;
            }
            else if (this.devGridView1.RowCount > 0)
            {
                supply_No = Torvoza.Core.ConvertService.ConvertToString(this.devGridView1.GetFocusedDataRow()["Supply_No"]);
            }

            //取数据集
            DataSet dsSupply = Torvoza.Fgs.Agent.Supply.SelectByID(supply_No);
            //取消Supply表各列的只读
            GenericCommon.SetDataTableReadOnlyColumnFalse(dsSupply.Tables["Supply"]);

            //保存原始数据
            if (_DsMain == null || _DsMain.Tables["Supply"] == null)
            {
                // On the first load, the fetched set is copied and the editors are bound to the
                // copy's Supply table. SetDataBinding runs only here, since WinForms rejects a
                // second binding for the same control property.
                _DsMain = dsSupply.Copy();
                SetDataBinding();
            }
            else if (dsSupply.Tables["Supply"].Rows.Count > 0)
            {
                // Later loads keep the bound Supply table and its row 0. A row is added if the
                // table is empty, and then GenericCommon.CopyDataRow is given row 0 and the
                // fetched row.
                if (_DsMain.Tables["Supply"].Rows.Count == 0)
                {
                    DataRow rowNew = _DsMain.Tables["Supply"].NewRow();
                    _DsMain.Tables["Supply"].Rows.Add(rowNew);
                }

                GenericCommon.CopyDataRow(_DsMain.Tables["Supply"].Rows[0], dsSupply.Tables["Supply"].Rows[0]);
            }
            else
            {
                // No supplier was fetched, for example for an empty number, so the bound table is
                // emptied.
                _DsMain.Tables["Supply"].Rows.Clear();
            }

            //备份记录
            _DsMain.Tables["SupplyAddress"].Clear();
            // Merging into the cleared table keeps the same table instance that the address grid
            // shows.
            _DsMain.Tables["SupplyAddress"].Merge(dsSupply.Tables["SupplyAddress"]);
            this.dgvAddress.DataSource = _DsMain.Tables["SupplyAddress"];
            // Supply_No is hidden because Save and InitNewRow fill it from the number editor.
            this.gvAddress.Columns["Supply_No"].Visible = false;

            GenericCommon.GridViewSetCaption(gvAddress, "", new string[] { "Supply_No", "AddressID", "Address" }
                                                          , new string[] { "供应商编号", "地址编号", "地址" });

            //备份记录
            _DsMain.Tables["SupplyRebate"].Clear();
            // Rebate rows are refreshed the same way; their Supply_No is stamped during Save.
            _DsMain.Tables["SupplyRebate"].Merge(dsSupply.Tables["SupplyRebate"]);
            this.dgRebate.DataSource = _DsMain.Tables["SupplyRebate"];
            this.gvRebate.Columns["Supply_No"].Visible = false;

            GenericCommon.GridViewSetCaption(gvRebate, "", new string[] { "Supply_No", "RebateType", "Rebate" }
                                                         , new string[] { "供应商编号", "折扣类别", "扣点" });

            // Toolbar buttons are refreshed for the current edit state.
            this._BarManager.SetBarItemStatus(this.CurrentEditStatus);

            // Marks all loaded and merged rows unchanged, so only edits made afterwards count as
            // changes when saving.
            _DsMain.AcceptChanges();
        }

        /// <summary>
        /// Binds each detail editor to a column of the Supply table; the SelectControls bind
        /// through both Value and Display. Called once, from the first DisplayData.
        /// </summary>
        private void SetDataBinding()
        {
            DataTable dtMain = this._DsMain.Tables["Supply"];
            this.txtSupply_No.DataBindings.Add("EditValue", dtMain, "Supply_No");
            this.txtSupply_Na.DataBindings.Add("EditValue", dtMain, "Supply_Na");
            this.txtSupply_Abv.DataBindings.Add("EditValue", dtMain, "Supply_Abv");
            this.txtAccounts.DataBindings.Add("EditValue", dtMain, "Accounts");
            this.txtAccountsName.DataBindings.Add("EditValue", dtMain, "AccountsName");
            this.txtAddress.DataBindings.Add("EditValue", dtMain, "Address");
            this.txtBank.DataBindings.Add("EditValue", dtMain, "Bank");
            this.bteCompany_ID.DataBindings.Add("Value", dtMain, "Company_ID");
            this.bteCompany_ID.DataBindings.Add("Display", dtMain, "Company_abv");
            this.txtE_mail.DataBindings.Add("EditValue", dtMain, "E_mail");
            this.txtFax.DataBindings.Add("EditValue", dtMain, "Fax");
            this.txtKeyman.DataBindings.Add("EditValue", dtMain, "Keyman");
            this.txtRecipients.DataBindings.Add("EditValue", dtMain, "Recipients");
            this.txtRemark.DataBindings.Add("EditValue", dtMain, "Remark");
            this.txtStatus.DataBindings.Add("EditValue", dtMain, "Status");
            this.txtTaxRate.DataBindings.Add("EditValue", dtMain, "TaxRate");
            this.txtTele2.DataBindings.Add("EditValue", dtMain, "Tele2");
            this.txtTele1.DataBindings.Add("EditValue", dtMain, "Tele1");
            this.txtWebAddress.DataBindings.Add("EditValue", dtMain, "WebAddress");
            this.txtZipcode.DataBindings.Add("EditValue", dtMain, "Zipcode");
            this.cboCity.DataBindings.Add("EditValue", dtMain, "City");
            this.cboGroup.DataBindings.Add("EditValue", dtMain, "Group");
            this.cboProvince.DataBindings.Add("EditValue", dtMain, "Province");
            this.cboRegion.DataBindings.Add("EditValue", dtMain, "Region");
            this.cboSort.DataBindings.Add("EditValue", dtMain, "Sort");
            this.cboXingzhi.DataBindings.Add("EditValue", dtMain, "Xingzhi");
            this.chkShutOut.DataBindings.Add("EditValue", dtMain, "ShutOut");
            this.chkTag.DataBindings.Add("EditValue", dtMain, "Tag");
            this.seRebate.DataBindings.Add("EditValue", dtMain, "Rebate");
            this.sltType.DataBindings.Add("Display", dtMain, "TypeName");
            this.sltType.DataBindings.Add("Value", dtMain, "Type");
            this.sltRebateCalculateType.DataBindings.Add("Display", dtMain, "RebateCalculateTypeName");
            this.sltRebateCalculateType.DataBindings.Add("Value", dtMain, "RebateCalculateType");
        }

        /// <summary>
        /// Refills the sort, province, city, region and group combos from their dictionary tables
        /// on each New and Modify; cboXingzhi keeps its two fixed designer items.
        /// </summary>
        private void SetDefaultComboBox()
        {
            GenericCommon.InitCombobox(cboSort, Torvoza.Fgs.Agent.Generic.GetSingleTableData("DictSort"), "Sort");
            GenericCommon.InitCombobox(cboProvince, Torvoza.Fgs.Agent.Generic.GetSingleTableData("DictProvince"), "Province");
            GenericCommon.InitCombobox(cboCity, Torvoza.Fgs.Agent.Generic.GetSingleTableData("DictCity"), "City");
            GenericCommon.InitCombobox(cboRegion, Torvoza.Fgs.Agent.Generic.GetSingleTableData("DictRegion"), "Region");
            GenericCommon.InitCombobox(cboGroup, Torvoza.Fgs.Agent.Generic.GetSingleTableData("DictGroup"), "Group");
        }

        /// <summary>
        /// Applies one of three states. Idle leaves the grids browsable but read-only and keeps the
        /// list and Find usable. New and Edit make the detail and both child grids editable and
        /// disable the list and Find, since a list focus change calls DisplayData and would
        /// overwrite pending edits.
        /// </summary>
        private void SetControlStatus(EditStatus currentEditStatus)
        {
            CurrentEditStatus = currentEditStatus;
            Control[] arrayControl = new Control[]{
                dgRebate,
                dgvAddress,
                devGridControl1,
                findFilter1,
                btnFind};
            switch (currentEditStatus)
            {
                case EditStatus.Idle:
                    // The five grid and search controls go to GenericCommon.SetControlStatus
                    // together with the flag; each of them is then set explicitly below.
                    GenericCommon.SetControlStatus(this.layoutControlDorvitec2.Controls, false, arrayControl);
                    GenericCommon.SetControlStatus(this.layoutControl2.Controls, false, arrayControl);
                    this.dgRebate.Enabled = true;
                    this.gvRebate.OptionsBehavior.Editable = false;
                    this.dgvAddress.Enabled = true;
                    this.gvAddress.OptionsBehavior.Editable = false;
                    this.devGridControl1.Enabled = true;
                    this.btnFind.Enabled = true;

                    this.tabControlDorvitec1.Enabled = true;
                    break;
                case EditStatus.Edit:
                    GenericCommon.SetControlStatus(this.layoutControlDorvitec2.Controls, true, arrayControl);
                    GenericCommon.SetControlStatus(this.layoutControl2.Controls, true, arrayControl);
                    this.dgRebate.Enabled = true;
                    this.gvRebate.OptionsBehavior.Editable = true;
                    this.dgvAddress.Enabled = true;
                    this.gvAddress.OptionsBehavior.Editable = true;
                    this.devGridControl1.Enabled = false;
                    this.btnFind.Enabled = false;
                    // In Edit mode the supplier number is read-only, since it identifies the
                    // record being changed.
                    this.txtSupply_No.Properties.ReadOnly = true;
                    this.tabControlDorvitec1.Enabled = true;
                    break;
                case EditStatus.New:
                    GenericCommon.SetControlStatus(this.layoutControlDorvitec2.Controls, true, arrayControl);
                    GenericCommon.SetControlStatus(this.layoutControl2.Controls, true, arrayControl);
                    this.dgRebate.Enabled = true;
                    this.gvRebate.OptionsBehavior.Editable = true;
                    this.dgvAddress.Enabled = true;
                    this.gvAddress.OptionsBehavior.Editable = true;
                    this.devGridControl1.Enabled = false;
                    this.btnFind.Enabled = false;
                    this.tabControlDorvitec1.Enabled = true;
                    break;
            }

            this._BarManager.SetBarItemStatus(currentEditStatus);
        }

        /// <summary>
        /// A new address row starts with the supplier number currently typed in the detail.
        /// </summary>
        private void gvAddress_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {

            gvAddress.SetRowCellValue(e.RowHandle, "Supply_No", this.txtSupply_No.Text);
        }

        /// <summary>
        /// Acts only on AddressID edits and rejects an ID that another non-deleted row already has.
        /// DataTable.Select skips deleted rows, and quotes are doubled, so an ID such as A'1
        /// becomes the filter value 'A''1'.
        /// </summary>
        private void gvAddress_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (this.gvAddress.FocusedColumn.FieldName == "AddressID")
            {
                //先校验子表是否输入正确
                DataTable dt = (DataTable)this.dgvAddress.DataSource;
                string value = e.Value.ToString();
                DataRow[] rows = dt.Select("AddressID = '" + value.Replace("'", "''") + "'");

                // With no supplier number, the user is sent to the number editor; the return
                // leaves e.Valid unchanged, so the typed ID is still accepted.
                if (this.txtSupply_No.Text == "")
                {
                    XtraMessageBox.Show(
                    LanguageManager.GetLanguage("", "InputSupply_No", "请输入供应商编号！"),
                    "",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.tabbedControlGroup1.SelectedTabPageIndex = 1;
                    this.txtSupply_No.Focus();
                    return;
                }

                if (rows.Length > 0)
                {
                    XtraMessageBox.Show(
                    LanguageManager.GetLanguage("", "IsAddressIDSame", "该地址编号已存在！"),
                    "",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Rejecting with an empty ErrorText keeps the editor open without a second
                    // message, since the message box has already named the duplicate.
                    e.Valid = false;
                    e.ErrorText = "";
                    return;
                }
            }
        }

        /// <summary>
        /// Runs when focus leaves the number editor and from ValidateChildren during Save. The
        /// existence lookup runs in every state, but it only cancels in New mode, where an existing
        /// number would mean a second supplier with the same number.
        /// </summary>
        private void txtSupply_No_Validating(object sender, CancelEventArgs e)
        {
            bool exists = Torvoza.Fgs.Agent.Supply.ExistsByID(this.txtSupply_No.Text);
            if (this.CurrentEditStatus == EditStatus.New)
            {
                if (exists)
                {
                    e.Cancel = true;
                    this.txtSupply_No.ErrorText = "该供应商编号已存在！";
                }
            }
        }

        private void gvAddress_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {

            // An address row passes validation only when the max-length check succeeds for it.
            e.Valid = BusinessCommon.CheckMaxLengthGridView(this.gvAddress, e.RowHandle);

        }

        private void gvAddress_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {

            // With ExceptionMode.Ignore, the grid shows no default error dialog for a row rejected
            // by gvAddress_ValidateRow.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;

        }

        /// <summary>
        /// Runs the search with the find filter's current criteria and gives the result to the
        /// list; Load also calls it with null arguments.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            this.DataSource = Torvoza.Fgs.Agent.Supply.FindEx(this.findFilter1.GetFilter());
        }

        /// <summary>
        /// Releases designer components, then the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a three-page tab control (basic data, rebate, shipping addresses) in
        /// the detail area, and the find filter with the Find button in the list area. It also
        /// wires txtSupply_No Validating, the address grid events, the Find click and Load. The
        /// number editor converts typed text to upper case.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSupply));
            this.tabControlDorvitec1 = new Dorvitec.Windows.TabControlDorvitec();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlDorvitec2 = new Dorvitec.Windows.LayoutControlDorvitec();
            this.sltType = new Torvoza.Controls.SelectControl();
            this.bteCompany_ID = new Torvoza.Controls.SelectControl();
            this.chkTag = new DevExpress.XtraEditors.CheckEdit();
            this.chkShutOut = new DevExpress.XtraEditors.CheckEdit();
            this.cboSort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboCity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboProvince = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboXingzhi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboRegion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtTaxRate = new Dorvitec.Windows.SpinEditDorvitec();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtStatus = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtRecipients = new DevExpress.XtraEditors.TextEdit();
            this.txtWebAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtAccountsName = new DevExpress.XtraEditors.TextEdit();
            this.txtAccounts = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtZipcode = new DevExpress.XtraEditors.TextEdit();
            this.txtTele2 = new DevExpress.XtraEditors.TextEdit();
            this.txtTele1 = new DevExpress.XtraEditors.TextEdit();
            this.txtE_mail = new DevExpress.XtraEditors.TextEdit();
            this.txtKeyman = new DevExpress.XtraEditors.TextEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtSupply_Abv = new DevExpress.XtraEditors.TextEdit();
            this.txtSupply_No = new DevExpress.XtraEditors.TextEdit();
            this.txtBank = new DevExpress.XtraEditors.TextEdit();
            this.txtSupply_Na = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblKeyman = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblE_mail = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblTele1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblTele2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblZipcode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblTaxRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblSupply_Abv = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblSupply_No = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblSupply_Na = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCompany_ID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblRegion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblXingzhi = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblProvince = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblSort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblBank = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblAccounts = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblAccountsName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblWebAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblRecipients = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.seRebate = new DevExpress.XtraEditors.SpinEdit();
            this.dgRebate = new Torvoza.Controls.DevGridControl();
            this.gvRebate = new Torvoza.Controls.DevGridView();
            this.sltRebateCalculateType = new Torvoza.Controls.SelectControl();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.dgvAddress = new Torvoza.Controls.DevGridControl();
            this.gvAddress = new Torvoza.Controls.DevGridView();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlDorvitec1 = new Dorvitec.Windows.LayoutControlDorvitec();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.findFilter1 = new FindFilter();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.lcgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lctDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlDorvitec1)).BeginInit();
            this.tabControlDorvitec1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDorvitec2)).BeginInit();
            this.layoutControlDorvitec2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sltType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCompany_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShutOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboXingzhi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipients.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccounts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTele2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTele1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtE_mail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupply_Abv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupply_No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupply_Na.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKeyman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblE_mail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTele1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTele2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblZipcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSupply_Abv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSupply_No)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSupply_Na)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXingzhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWebAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seRebate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgRebate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRebate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltRebateCalculateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDorvitec1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // lcgList
            // 
            this.lcgList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem3});
            this.lcgList.Size = new System.Drawing.Size(824, 664);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Size = new System.Drawing.Size(841, 700);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Size = new System.Drawing.Size(839, 698);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.Options.UseForeColor = true;
            this.layoutControl1.Appearance.DisabledLayoutItem.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layoutControl1.Appearance.DisabledLayoutItem.Options.UseForeColor = true;
            this.layoutControl1.Controls.Add(this.findFilter1);
            this.layoutControl1.Controls.Add(this.btnFind);
            this.layoutControl1.Controls.Add(this.tabControlDorvitec1);
            this.layoutControl1.Size = new System.Drawing.Size(841, 700);
            this.layoutControl1.Controls.SetChildIndex(this.tabControlDorvitec1, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnFind, 0);
            this.layoutControl1.Controls.SetChildIndex(this.findFilter1, 0);
            // 
            // lctDetail
            // 
            this.lctDetail.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.lctDetail.Size = new System.Drawing.Size(824, 664);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Size = new System.Drawing.Size(824, 461);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "First");
            this.imageList1.Images.SetKeyName(1, "Previous");
            this.imageList1.Images.SetKeyName(2, "Next");
            this.imageList1.Images.SetKeyName(3, "Last");
            this.imageList1.Images.SetKeyName(4, "New");
            this.imageList1.Images.SetKeyName(5, "Modify");
            this.imageList1.Images.SetKeyName(6, "Delete");
            this.imageList1.Images.SetKeyName(7, "Save");
            this.imageList1.Images.SetKeyName(8, "Cancel");
            this.imageList1.Images.SetKeyName(9, "Find");
            this.imageList1.Images.SetKeyName(10, "Print");
            this.imageList1.Images.SetKeyName(11, "Post");
            this.imageList1.Images.SetKeyName(12, "Exit");
            this.imageList1.Images.SetKeyName(13, "GoodsSize");
            this.imageList1.Images.SetKeyName(14, "无标题 (43).ico");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            // 
            // tabControlDorvitec1
            // 
            this.tabControlDorvitec1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlDorvitec1.Location = new System.Drawing.Point(13, 34);
            this.tabControlDorvitec1.Margin = new System.Windows.Forms.Padding(1);
            this.tabControlDorvitec1.Name = "tabControlDorvitec1";
            this.tabControlDorvitec1.SelectedTabPage = this.xtraTabPage1;
            this.tabControlDorvitec1.Size = new System.Drawing.Size(813, 653);
            this.tabControlDorvitec1.TabIndex = 5;
            this.tabControlDorvitec1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage3,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControlDorvitec2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(804, 621);
            this.xtraTabPage1.Text = "基本资料";
            // 
            // layoutControlDorvitec2
            // 
            this.layoutControlDorvitec2.Appearance.DisabledLayoutGroupCaption.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layoutControlDorvitec2.Appearance.DisabledLayoutGroupCaption.Options.UseForeColor = true;
            this.layoutControlDorvitec2.Appearance.DisabledLayoutItem.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layoutControlDorvitec2.Appearance.DisabledLayoutItem.Options.UseForeColor = true;
            this.layoutControlDorvitec2.Controls.Add(this.sltType);
            this.layoutControlDorvitec2.Controls.Add(this.bteCompany_ID);
            this.layoutControlDorvitec2.Controls.Add(this.chkTag);
            this.layoutControlDorvitec2.Controls.Add(this.chkShutOut);
            this.layoutControlDorvitec2.Controls.Add(this.cboSort);
            this.layoutControlDorvitec2.Controls.Add(this.cboCity);
            this.layoutControlDorvitec2.Controls.Add(this.cboProvince);
            this.layoutControlDorvitec2.Controls.Add(this.cboXingzhi);
            this.layoutControlDorvitec2.Controls.Add(this.cboGroup);
            this.layoutControlDorvitec2.Controls.Add(this.cboRegion);
            this.layoutControlDorvitec2.Controls.Add(this.txtTaxRate);
            this.layoutControlDorvitec2.Controls.Add(this.txtRemark);
            this.layoutControlDorvitec2.Controls.Add(this.txtStatus);
            this.layoutControlDorvitec2.Controls.Add(this.txtRecipients);
            this.layoutControlDorvitec2.Controls.Add(this.txtWebAddress);
            this.layoutControlDorvitec2.Controls.Add(this.txtAccountsName);
            this.layoutControlDorvitec2.Controls.Add(this.txtAccounts);
            this.layoutControlDorvitec2.Controls.Add(this.txtAddress);
            this.layoutControlDorvitec2.Controls.Add(this.txtZipcode);
            this.layoutControlDorvitec2.Controls.Add(this.txtTele2);
            this.layoutControlDorvitec2.Controls.Add(this.txtTele1);
            this.layoutControlDorvitec2.Controls.Add(this.txtE_mail);
            this.layoutControlDorvitec2.Controls.Add(this.txtKeyman);
            this.layoutControlDorvitec2.Controls.Add(this.txtFax);
            this.layoutControlDorvitec2.Controls.Add(this.txtSupply_Abv);
            this.layoutControlDorvitec2.Controls.Add(this.txtSupply_No);
            this.layoutControlDorvitec2.Controls.Add(this.txtBank);
            this.layoutControlDorvitec2.Controls.Add(this.txtSupply_Na);
            this.layoutControlDorvitec2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlDorvitec2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlDorvitec2.Name = "layoutControlDorvitec2";
            this.layoutControlDorvitec2.Root = this.layoutControlGroup3;
            this.layoutControlDorvitec2.Size = new System.Drawing.Size(804, 621);
            this.layoutControlDorvitec2.TabIndex = 0;
            this.layoutControlDorvitec2.Text = "layoutControlDorvitec2";
            // 
            // sltType
            // 
            this.sltType.CurrentRow = null;
            this.sltType.DataSource = null;
            this.sltType.Display = "";
            this.sltType.DisplayMember = "";
            this.sltType.EditValue = "";
            this.sltType.Location = new System.Drawing.Point(93, 157);
            this.sltType.Name = "sltType";
            this.sltType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.sltType.Separator = "/";
            this.sltType.Size = new System.Drawing.Size(178, 21);
            this.sltType.StyleController = this.layoutControlDorvitec2;
            this.sltType.TabIndex = 43;
            this.sltType.Value = "";
            this.sltType.ValueMember = "";
            // 
            // bteCompany_ID
            // 
            this.bteCompany_ID.CurrentRow = null;
            this.bteCompany_ID.DataSource = null;
            this.bteCompany_ID.Display = "";
            this.bteCompany_ID.DisplayMember = "";
            this.bteCompany_ID.EditValue = "";
            this.bteCompany_ID.Location = new System.Drawing.Point(93, 61);
            this.bteCompany_ID.Name = "bteCompany_ID";
            this.bteCompany_ID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteCompany_ID.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.bteCompany_ID.Separator = "/";
            this.bteCompany_ID.Size = new System.Drawing.Size(178, 21);
            this.bteCompany_ID.StyleController = this.layoutControlDorvitec2;
            this.bteCompany_ID.TabIndex = 10;
            this.bteCompany_ID.Value = "";
            this.bteCompany_ID.ValueMember = "";
            // 
            // chkTag
            // 
            this.chkTag.Location = new System.Drawing.Point(712, 125);
            this.chkTag.Name = "chkTag";
            this.chkTag.Properties.Caption = "虚拟供应商";
            this.chkTag.Size = new System.Drawing.Size(83, 19);
            this.chkTag.StyleController = this.layoutControlDorvitec2;
            this.chkTag.TabIndex = 42;
            // 
            // chkShutOut
            // 
            this.chkShutOut.Location = new System.Drawing.Point(650, 125);
            this.chkShutOut.Name = "chkShutOut";
            this.chkShutOut.Properties.Caption = "停用";
            this.chkShutOut.Size = new System.Drawing.Size(51, 19);
            this.chkShutOut.StyleController = this.layoutControlDorvitec2;
            this.chkShutOut.TabIndex = 41;
            // 
            // cboSort
            // 
            this.cboSort.EnterMoveNextControl = true;
            this.cboSort.Location = new System.Drawing.Point(635, 278);
            this.cboSort.Name = "cboSort";
            this.cboSort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSort.Size = new System.Drawing.Size(160, 21);
            this.cboSort.StyleController = this.layoutControlDorvitec2;
            this.cboSort.TabIndex = 40;
            // 
            // cboCity
            // 
            this.cboCity.EnterMoveNextControl = true;
            this.cboCity.Location = new System.Drawing.Point(365, 278);
            this.cboCity.Name = "cboCity";
            this.cboCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCity.Size = new System.Drawing.Size(176, 21);
            this.cboCity.StyleController = this.layoutControlDorvitec2;
            this.cboCity.TabIndex = 39;
            // 
            // cboProvince
            // 
            this.cboProvince.EnterMoveNextControl = true;
            this.cboProvince.Location = new System.Drawing.Point(93, 278);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProvince.Size = new System.Drawing.Size(178, 21);
            this.cboProvince.StyleController = this.layoutControlDorvitec2;
            this.cboProvince.TabIndex = 38;
            // 
            // cboXingzhi
            // 
            this.cboXingzhi.EnterMoveNextControl = true;
            this.cboXingzhi.Location = new System.Drawing.Point(635, 246);
            this.cboXingzhi.Name = "cboXingzhi";
            this.cboXingzhi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboXingzhi.Properties.Items.AddRange(new object[] {
            "成品",
            "物料"});
            this.cboXingzhi.Size = new System.Drawing.Size(160, 21);
            this.cboXingzhi.StyleController = this.layoutControlDorvitec2;
            this.cboXingzhi.TabIndex = 37;
            // 
            // cboGroup
            // 
            this.cboGroup.EnterMoveNextControl = true;
            this.cboGroup.Location = new System.Drawing.Point(365, 246);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGroup.Size = new System.Drawing.Size(176, 21);
            this.cboGroup.StyleController = this.layoutControlDorvitec2;
            this.cboGroup.TabIndex = 36;
            // 
            // cboRegion
            // 
            this.cboRegion.EnterMoveNextControl = true;
            this.cboRegion.Location = new System.Drawing.Point(93, 246);
            this.cboRegion.Name = "cboRegion";
            this.cboRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRegion.Size = new System.Drawing.Size(178, 21);
            this.cboRegion.StyleController = this.layoutControlDorvitec2;
            this.cboRegion.TabIndex = 35;
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTaxRate.EnterMoveNextControl = true;
            this.txtTaxRate.Location = new System.Drawing.Point(365, 125);
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.txtTaxRate.Properties.DisplayFormat.FormatString = "0.00";
            this.txtTaxRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTaxRate.Properties.EditFormat.FormatString = "0.00";
            this.txtTaxRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTaxRate.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.txtTaxRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTaxRate.Size = new System.Drawing.Size(173, 21);
            this.txtTaxRate.StyleController = this.layoutControlDorvitec2;
            this.txtTaxRate.TabIndex = 34;
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "";
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(93, 399);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(702, 34);
            this.txtRemark.StyleController = this.layoutControlDorvitec2;
            this.txtRemark.TabIndex = 33;
            // 
            // txtStatus
            // 
            this.txtStatus.EnterMoveNextControl = true;
            this.txtStatus.Location = new System.Drawing.Point(364, 367);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(177, 21);
            this.txtStatus.StyleController = this.layoutControlDorvitec2;
            this.txtStatus.TabIndex = 32;
            // 
            // txtRecipients
            // 
            this.txtRecipients.EnterMoveNextControl = true;
            this.txtRecipients.Location = new System.Drawing.Point(93, 367);
            this.txtRecipients.Name = "txtRecipients";
            this.txtRecipients.Size = new System.Drawing.Size(177, 21);
            this.txtRecipients.StyleController = this.layoutControlDorvitec2;
            this.txtRecipients.TabIndex = 31;
            // 
            // txtWebAddress
            // 
            this.txtWebAddress.EnterMoveNextControl = true;
            this.txtWebAddress.Location = new System.Drawing.Point(635, 367);
            this.txtWebAddress.Name = "txtWebAddress";
            this.txtWebAddress.Size = new System.Drawing.Size(160, 21);
            this.txtWebAddress.StyleController = this.layoutControlDorvitec2;
            this.txtWebAddress.TabIndex = 30;
            // 
            // txtAccountsName
            // 
            this.txtAccountsName.EnterMoveNextControl = true;
            this.txtAccountsName.Location = new System.Drawing.Point(364, 335);
            this.txtAccountsName.Name = "txtAccountsName";
            this.txtAccountsName.Size = new System.Drawing.Size(177, 21);
            this.txtAccountsName.StyleController = this.layoutControlDorvitec2;
            this.txtAccountsName.TabIndex = 29;
            // 
            // txtAccounts
            // 
            this.txtAccounts.EnterMoveNextControl = true;
            this.txtAccounts.Location = new System.Drawing.Point(93, 335);
            this.txtAccounts.Name = "txtAccounts";
            this.txtAccounts.Size = new System.Drawing.Size(177, 21);
            this.txtAccounts.StyleController = this.layoutControlDorvitec2;
            this.txtAccounts.TabIndex = 28;
            // 
            // txtAddress
            // 
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(93, 189);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(702, 21);
            this.txtAddress.StyleController = this.layoutControlDorvitec2;
            this.txtAddress.TabIndex = 20;
            // 
            // txtZipcode
            // 
            this.txtZipcode.EnterMoveNextControl = true;
            this.txtZipcode.Location = new System.Drawing.Point(93, 125);
            this.txtZipcode.Name = "txtZipcode";
            this.txtZipcode.Size = new System.Drawing.Size(178, 21);
            this.txtZipcode.StyleController = this.layoutControlDorvitec2;
            this.txtZipcode.TabIndex = 17;
            // 
            // txtTele2
            // 
            this.txtTele2.EnterMoveNextControl = true;
            this.txtTele2.Location = new System.Drawing.Point(365, 93);
            this.txtTele2.Name = "txtTele2";
            this.txtTele2.Size = new System.Drawing.Size(173, 21);
            this.txtTele2.StyleController = this.layoutControlDorvitec2;
            this.txtTele2.TabIndex = 15;
            // 
            // txtTele1
            // 
            this.txtTele1.EnterMoveNextControl = true;
            this.txtTele1.Location = new System.Drawing.Point(93, 93);
            this.txtTele1.Name = "txtTele1";
            this.txtTele1.Size = new System.Drawing.Size(178, 21);
            this.txtTele1.StyleController = this.layoutControlDorvitec2;
            this.txtTele1.TabIndex = 14;
            // 
            // txtE_mail
            // 
            this.txtE_mail.EnterMoveNextControl = true;
            this.txtE_mail.Location = new System.Drawing.Point(632, 93);
            this.txtE_mail.Name = "txtE_mail";
            this.txtE_mail.Size = new System.Drawing.Size(163, 21);
            this.txtE_mail.StyleController = this.layoutControlDorvitec2;
            this.txtE_mail.TabIndex = 13;
            // 
            // txtKeyman
            // 
            this.txtKeyman.EnterMoveNextControl = true;
            this.txtKeyman.Location = new System.Drawing.Point(365, 61);
            this.txtKeyman.Name = "txtKeyman";
            this.txtKeyman.Size = new System.Drawing.Size(173, 21);
            this.txtKeyman.StyleController = this.layoutControlDorvitec2;
            this.txtKeyman.TabIndex = 12;
            // 
            // txtFax
            // 
            this.txtFax.EnterMoveNextControl = true;
            this.txtFax.Location = new System.Drawing.Point(632, 61);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(163, 21);
            this.txtFax.StyleController = this.layoutControlDorvitec2;
            this.txtFax.TabIndex = 10;
            // 
            // txtSupply_Abv
            // 
            this.txtSupply_Abv.EnterMoveNextControl = true;
            this.txtSupply_Abv.Location = new System.Drawing.Point(632, 29);
            this.txtSupply_Abv.Name = "txtSupply_Abv";
            this.txtSupply_Abv.Size = new System.Drawing.Size(163, 21);
            this.txtSupply_Abv.StyleController = this.layoutControlDorvitec2;
            this.txtSupply_Abv.TabIndex = 9;
            // 
            // txtSupply_No
            // 
            this.txtSupply_No.EnterMoveNextControl = true;
            this.txtSupply_No.Location = new System.Drawing.Point(93, 29);
            this.txtSupply_No.Name = "txtSupply_No";
            this.txtSupply_No.Size = new System.Drawing.Size(178, 21);
            this.txtSupply_No.StyleController = this.layoutControlDorvitec2;
            this.txtSupply_No.TabIndex = 8;
            this.txtSupply_No.Validating += new System.ComponentModel.CancelEventHandler(this.txtSupply_No_Validating);
            this.txtSupply_No.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // txtBank
            // 
            this.txtBank.EnterMoveNextControl = true;
            this.txtBank.Location = new System.Drawing.Point(635, 335);
            this.txtBank.Name = "txtBank";
            this.txtBank.Size = new System.Drawing.Size(160, 21);
            this.txtBank.StyleController = this.layoutControlDorvitec2;
            this.txtBank.TabIndex = 7;
            // 
            // txtSupply_Na
            // 
            this.txtSupply_Na.EnterMoveNextControl = true;
            this.txtSupply_Na.Location = new System.Drawing.Point(365, 29);
            this.txtSupply_Na.Name = "txtSupply_Na";
            this.txtSupply_Na.Size = new System.Drawing.Size(173, 21);
            this.txtSupply_Na.StyleController = this.layoutControlDorvitec2;
            this.txtSupply_Na.TabIndex = 6;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Root";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup6});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(804, 621);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Text = "Root";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "基本尔资料";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblFax,
            this.lblKeyman,
            this.lblE_mail,
            this.lblTele1,
            this.lblTele2,
            this.lblZipcode,
            this.lblAddress,
            this.lblTaxRate,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.lblSupply_Abv,
            this.lblSupply_No,
            this.lblSupply_Na,
            this.lblCompany_ID,
            this.layoutControlItem8,
            this.emptySpaceItem3});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(802, 217);
            this.layoutControlGroup4.Text = "基本尔资料";
            // 
            // lblFax
            // 
            this.lblFax.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblFax.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFax.Control = this.txtFax;
            this.lblFax.CustomizationFormText = "传真：";
            this.lblFax.Location = new System.Drawing.Point(539, 32);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(257, 32);
            this.lblFax.Text = "传真：";
            this.lblFax.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblFax.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblKeyman
            // 
            this.lblKeyman.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblKeyman.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKeyman.Control = this.txtKeyman;
            this.lblKeyman.CustomizationFormText = "联系人：";
            this.lblKeyman.Location = new System.Drawing.Point(272, 32);
            this.lblKeyman.Name = "lblKeyman";
            this.lblKeyman.Size = new System.Drawing.Size(267, 32);
            this.lblKeyman.Text = "联系人：";
            this.lblKeyman.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblKeyman.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblE_mail
            // 
            this.lblE_mail.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblE_mail.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblE_mail.Control = this.txtE_mail;
            this.lblE_mail.CustomizationFormText = "电子邮件：";
            this.lblE_mail.Location = new System.Drawing.Point(539, 64);
            this.lblE_mail.Name = "lblE_mail";
            this.lblE_mail.Size = new System.Drawing.Size(257, 32);
            this.lblE_mail.Text = "电子邮件：";
            this.lblE_mail.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblE_mail.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblTele1
            // 
            this.lblTele1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblTele1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTele1.Control = this.txtTele1;
            this.lblTele1.CustomizationFormText = "电话1：";
            this.lblTele1.Location = new System.Drawing.Point(0, 64);
            this.lblTele1.Name = "lblTele1";
            this.lblTele1.Size = new System.Drawing.Size(272, 32);
            this.lblTele1.Text = "电话1：";
            this.lblTele1.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblTele1.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblTele2
            // 
            this.lblTele2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblTele2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTele2.Control = this.txtTele2;
            this.lblTele2.CustomizationFormText = "电话2：";
            this.lblTele2.Location = new System.Drawing.Point(272, 64);
            this.lblTele2.Name = "lblTele2";
            this.lblTele2.Size = new System.Drawing.Size(267, 32);
            this.lblTele2.Text = "电话2：";
            this.lblTele2.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblTele2.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblZipcode
            // 
            this.lblZipcode.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblZipcode.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblZipcode.Control = this.txtZipcode;
            this.lblZipcode.CustomizationFormText = "邮编：";
            this.lblZipcode.Location = new System.Drawing.Point(0, 96);
            this.lblZipcode.Name = "lblZipcode";
            this.lblZipcode.Size = new System.Drawing.Size(272, 32);
            this.lblZipcode.Text = "邮编：";
            this.lblZipcode.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblZipcode.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblAddress
            // 
            this.lblAddress.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblAddress.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAddress.Control = this.txtAddress;
            this.lblAddress.CustomizationFormText = "地址：";
            this.lblAddress.Location = new System.Drawing.Point(0, 160);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(796, 32);
            this.lblAddress.Text = "地址：";
            this.lblAddress.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblAddress.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblTaxRate
            // 
            this.lblTaxRate.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblTaxRate.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTaxRate.Control = this.txtTaxRate;
            this.lblTaxRate.CustomizationFormText = "税率：";
            this.lblTaxRate.Location = new System.Drawing.Point(272, 96);
            this.lblTaxRate.Name = "lblTaxRate";
            this.lblTaxRate.Size = new System.Drawing.Size(267, 32);
            this.lblTaxRate.Text = "税率：";
            this.lblTaxRate.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblTaxRate.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chkShutOut;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(640, 96);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(62, 32);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chkTag;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(702, 96);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(94, 32);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(539, 96);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(101, 32);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblSupply_Abv
            // 
            this.lblSupply_Abv.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupply_Abv.AppearanceItemCaption.Options.UseFont = true;
            this.lblSupply_Abv.Control = this.txtSupply_Abv;
            this.lblSupply_Abv.CustomizationFormText = "供应商简称：";
            this.lblSupply_Abv.Location = new System.Drawing.Point(539, 0);
            this.lblSupply_Abv.Name = "lblSupply_Abv";
            this.lblSupply_Abv.Size = new System.Drawing.Size(257, 32);
            this.lblSupply_Abv.Text = "供应商简称：";
            this.lblSupply_Abv.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblSupply_Abv.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblSupply_No
            // 
            this.lblSupply_No.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupply_No.AppearanceItemCaption.Options.UseFont = true;
            this.lblSupply_No.Control = this.txtSupply_No;
            this.lblSupply_No.CustomizationFormText = "供应商编号：";
            this.lblSupply_No.Location = new System.Drawing.Point(0, 0);
            this.lblSupply_No.Name = "lblSupply_No";
            this.lblSupply_No.Size = new System.Drawing.Size(272, 32);
            this.lblSupply_No.Text = "供应商编号：";
            this.lblSupply_No.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblSupply_No.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblSupply_Na
            // 
            this.lblSupply_Na.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupply_Na.AppearanceItemCaption.Options.UseFont = true;
            this.lblSupply_Na.Control = this.txtSupply_Na;
            this.lblSupply_Na.CustomizationFormText = "供应商名称：";
            this.lblSupply_Na.Location = new System.Drawing.Point(272, 0);
            this.lblSupply_Na.Name = "lblSupply_Na";
            this.lblSupply_Na.Size = new System.Drawing.Size(267, 32);
            this.lblSupply_Na.Text = "供应商名称：";
            this.lblSupply_Na.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblSupply_Na.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblCompany_ID
            // 
            this.lblCompany_ID.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblCompany_ID.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCompany_ID.Control = this.bteCompany_ID;
            this.lblCompany_ID.CustomizationFormText = "公司编号：";
            this.lblCompany_ID.Location = new System.Drawing.Point(0, 32);
            this.lblCompany_ID.Name = "lblCompany_ID";
            this.lblCompany_ID.Size = new System.Drawing.Size(272, 32);
            this.lblCompany_ID.Text = "公司编号：";
            this.lblCompany_ID.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblCompany_ID.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem8.Control = this.sltType;
            this.layoutControlItem8.CustomizationFormText = "类型";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(272, 32);
            this.layoutControlItem8.Text = "类型";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(78, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(272, 128);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(524, 32);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "区域信息";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblRegion,
            this.lblGroup,
            this.lblXingzhi,
            this.lblProvince,
            this.lblCity,
            this.lblSort});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 217);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(802, 89);
            this.layoutControlGroup5.Text = "区域信息";
            // 
            // lblRegion
            // 
            this.lblRegion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblRegion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRegion.Control = this.cboRegion;
            this.lblRegion.CustomizationFormText = "lblRegion";
            this.lblRegion.Location = new System.Drawing.Point(0, 0);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(272, 32);
            this.lblRegion.Text = "区域：";
            this.lblRegion.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblRegion.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblGroup
            // 
            this.lblGroup.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblGroup.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGroup.Control = this.cboGroup;
            this.lblGroup.CustomizationFormText = "lblGroup";
            this.lblGroup.Location = new System.Drawing.Point(272, 0);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(270, 32);
            this.lblGroup.Text = "组：";
            this.lblGroup.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblGroup.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblXingzhi
            // 
            this.lblXingzhi.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblXingzhi.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblXingzhi.Control = this.cboXingzhi;
            this.lblXingzhi.CustomizationFormText = "lblcboXingzhi";
            this.lblXingzhi.Location = new System.Drawing.Point(542, 0);
            this.lblXingzhi.Name = "lblXingzhi";
            this.lblXingzhi.Size = new System.Drawing.Size(254, 32);
            this.lblXingzhi.Text = "性质：";
            this.lblXingzhi.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblXingzhi.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblProvince
            // 
            this.lblProvince.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblProvince.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblProvince.Control = this.cboProvince;
            this.lblProvince.CustomizationFormText = "layoutControlItem7";
            this.lblProvince.Location = new System.Drawing.Point(0, 32);
            this.lblProvince.Name = "lblProvince";
            this.lblProvince.Size = new System.Drawing.Size(272, 32);
            this.lblProvince.Text = "省：";
            this.lblProvince.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblProvince.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblCity
            // 
            this.lblCity.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblCity.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCity.Control = this.cboCity;
            this.lblCity.CustomizationFormText = "城市：";
            this.lblCity.Location = new System.Drawing.Point(272, 32);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(270, 32);
            this.lblCity.Text = "城市：";
            this.lblCity.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblCity.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblSort
            // 
            this.lblSort.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblSort.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSort.Control = this.cboSort;
            this.lblSort.CustomizationFormText = "类别：";
            this.lblSort.Location = new System.Drawing.Point(542, 32);
            this.lblSort.Name = "lblSort";
            this.lblSort.Size = new System.Drawing.Size(254, 32);
            this.lblSort.Text = "类别：";
            this.lblSort.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblSort.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "其他信息";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblBank,
            this.lblAccounts,
            this.lblAccountsName,
            this.lblWebAddress,
            this.lblRecipients,
            this.lblStatus,
            this.lblRemark,
            this.emptySpaceItem2});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 306);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(802, 313);
            this.layoutControlGroup6.Text = "其他信息";
            // 
            // lblBank
            // 
            this.lblBank.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblBank.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBank.Control = this.txtBank;
            this.lblBank.CustomizationFormText = "开户行：";
            this.lblBank.Location = new System.Drawing.Point(542, 0);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(254, 32);
            this.lblBank.Text = "开户行：";
            this.lblBank.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblBank.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblAccounts
            // 
            this.lblAccounts.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblAccounts.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAccounts.Control = this.txtAccounts;
            this.lblAccounts.CustomizationFormText = "银行账户：";
            this.lblAccounts.Location = new System.Drawing.Point(0, 0);
            this.lblAccounts.Name = "lblAccounts";
            this.lblAccounts.Size = new System.Drawing.Size(271, 32);
            this.lblAccounts.Text = "银行账户：";
            this.lblAccounts.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblAccounts.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblAccountsName
            // 
            this.lblAccountsName.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblAccountsName.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAccountsName.Control = this.txtAccountsName;
            this.lblAccountsName.CustomizationFormText = "开户姓名：";
            this.lblAccountsName.Location = new System.Drawing.Point(271, 0);
            this.lblAccountsName.Name = "lblAccountsName";
            this.lblAccountsName.Size = new System.Drawing.Size(271, 32);
            this.lblAccountsName.Text = "开户姓名：";
            this.lblAccountsName.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblAccountsName.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblWebAddress
            // 
            this.lblWebAddress.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblWebAddress.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWebAddress.Control = this.txtWebAddress;
            this.lblWebAddress.CustomizationFormText = "网址：";
            this.lblWebAddress.Location = new System.Drawing.Point(542, 32);
            this.lblWebAddress.Name = "lblWebAddress";
            this.lblWebAddress.Size = new System.Drawing.Size(254, 32);
            this.lblWebAddress.Text = "网址：";
            this.lblWebAddress.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblWebAddress.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblRecipients
            // 
            this.lblRecipients.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblRecipients.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRecipients.Control = this.txtRecipients;
            this.lblRecipients.CustomizationFormText = "收件人：";
            this.lblRecipients.Location = new System.Drawing.Point(0, 32);
            this.lblRecipients.Name = "lblRecipients";
            this.lblRecipients.Size = new System.Drawing.Size(271, 32);
            this.lblRecipients.Text = "收件人：";
            this.lblRecipients.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblRecipients.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblStatus
            // 
            this.lblStatus.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblStatus.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblStatus.Control = this.txtStatus;
            this.lblStatus.CustomizationFormText = "状态：";
            this.lblStatus.Location = new System.Drawing.Point(271, 32);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(271, 32);
            this.lblStatus.Text = "状态：";
            this.lblStatus.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblStatus.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblRemark
            // 
            this.lblRemark.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblRemark.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRemark.Control = this.txtRemark;
            this.lblRemark.CustomizationFormText = "备注：";
            this.lblRemark.Location = new System.Drawing.Point(0, 64);
            this.lblRemark.MaxSize = new System.Drawing.Size(0, 45);
            this.lblRemark.MinSize = new System.Drawing.Size(500, 45);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(796, 45);
            this.lblRemark.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblRemark.Text = "备注：";
            this.lblRemark.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblRemark.TextSize = new System.Drawing.Size(78, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 109);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(796, 179);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(804, 621);
            this.xtraTabPage3.Text = "扣点";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Appearance.DisabledLayoutGroupCaption.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layoutControl2.Appearance.DisabledLayoutGroupCaption.Options.UseForeColor = true;
            this.layoutControl2.Appearance.DisabledLayoutItem.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layoutControl2.Appearance.DisabledLayoutItem.Options.UseForeColor = true;
            this.layoutControl2.Controls.Add(this.seRebate);
            this.layoutControl2.Controls.Add(this.dgRebate);
            this.layoutControl2.Controls.Add(this.sltRebateCalculateType);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup7;
            this.layoutControl2.Size = new System.Drawing.Size(804, 621);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // seRebate
            // 
            this.seRebate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seRebate.Location = new System.Drawing.Point(271, 7);
            this.seRebate.Name = "seRebate";
            this.seRebate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seRebate.Size = new System.Drawing.Size(99, 21);
            this.seRebate.StyleController = this.layoutControl2;
            this.seRebate.TabIndex = 7;
            // 
            // dgRebate
            // 
            this.dgRebate.Location = new System.Drawing.Point(7, 39);
            this.dgRebate.MainView = this.gvRebate;
            this.dgRebate.Name = "dgRebate";
            this.dgRebate.Size = new System.Drawing.Size(791, 576);
            this.dgRebate.TabIndex = 6;
            this.dgRebate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRebate});
            // 
            // gvRebate
            // 
            this.gvRebate.AllowAddRow = true;
            this.gvRebate.AllowDeleteRow = true;
            this.gvRebate.GridControl = this.dgRebate;
            this.gvRebate.Name = "gvRebate";
            this.gvRebate.OptionsCustomization.AllowSort = false;
            this.gvRebate.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvRebate.OptionsView.ShowFooter = true;
            this.gvRebate.OptionsView.ShowGroupPanel = false;
            this.gvRebate.ShowDeleteMessage = true;
            // 
            // sltRebateCalculateType
            // 
            this.sltRebateCalculateType.CurrentRow = null;
            this.sltRebateCalculateType.DataSource = null;
            this.sltRebateCalculateType.Display = "";
            this.sltRebateCalculateType.DisplayMember = "";
            this.sltRebateCalculateType.EditValue = "";
            this.sltRebateCalculateType.Location = new System.Drawing.Point(84, 7);
            this.sltRebateCalculateType.Name = "sltRebateCalculateType";
            this.sltRebateCalculateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.sltRebateCalculateType.Separator = "/";
            this.sltRebateCalculateType.Size = new System.Drawing.Size(99, 21);
            this.sltRebateCalculateType.StyleController = this.layoutControl2;
            this.sltRebateCalculateType.TabIndex = 4;
            this.sltRebateCalculateType.Value = "";
            this.sltRebateCalculateType.ValueMember = "";
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem10,
            this.emptySpaceItem4,
            this.layoutControlItem11});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Size = new System.Drawing.Size(804, 621);
            this.layoutControlGroup7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Text = "Root";
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem7.Control = this.sltRebateCalculateType;
            this.layoutControlItem7.CustomizationFormText = "扣点计算标准";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(187, 32);
            this.layoutControlItem7.Text = "扣点计算标准";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.dgRebate;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(802, 587);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(374, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(428, 32);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem11.Control = this.seRebate;
            this.layoutControlItem11.CustomizationFormText = "扣点";
            this.layoutControlItem11.Location = new System.Drawing.Point(187, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(187, 32);
            this.layoutControlItem11.Text = "扣点";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(72, 14);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.dgvAddress);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(804, 621);
            this.xtraTabPage2.Text = "发货地址";
            // 
            // dgvAddress
            // 
            this.dgvAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAddress.Location = new System.Drawing.Point(0, 0);
            this.dgvAddress.MainView = this.gvAddress;
            this.dgvAddress.Name = "dgvAddress";
            this.dgvAddress.Size = new System.Drawing.Size(804, 621);
            this.dgvAddress.TabIndex = 0;
            this.dgvAddress.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAddress});
            // 
            // gvAddress
            // 
            this.gvAddress.AllowAddRow = true;
            this.gvAddress.AllowDeleteRow = true;
            this.gvAddress.GridControl = this.dgvAddress;
            this.gvAddress.Name = "gvAddress";
            this.gvAddress.OptionsCustomization.AllowSort = false;
            this.gvAddress.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvAddress.OptionsSelection.InvertSelection = true;
            this.gvAddress.OptionsView.ShowFooter = true;
            this.gvAddress.OptionsView.ShowGroupPanel = false;
            this.gvAddress.ShowDeleteMessage = true;
            this.gvAddress.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvAddress_ValidatingEditor);
            this.gvAddress.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvAddress_InitNewRow);
            this.gvAddress.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvAddress_InvalidRowException);
            this.gvAddress.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvAddress_ValidateRow);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tabControlDorvitec1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(111, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(824, 664);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // btnFind
            // 
            this.btnFind.AutoSizeInLayoutControl = true;
            this.btnFind.Location = new System.Drawing.Point(13, 664);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(813, 23);
            this.btnFind.StyleController = this.layoutControl1;
            this.btnFind.TabIndex = 7;
            this.btnFind.Text = "     查找     ";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnFind;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 630);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(824, 34);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlDorvitec1
            // 
            this.layoutControlDorvitec1.Appearance.DisabledLayoutGroupCaption.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layoutControlDorvitec1.Appearance.DisabledLayoutGroupCaption.Options.UseForeColor = true;
            this.layoutControlDorvitec1.Appearance.DisabledLayoutItem.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layoutControlDorvitec1.Appearance.DisabledLayoutItem.Options.UseForeColor = true;
            this.layoutControlDorvitec1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlDorvitec1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlDorvitec1.Name = "layoutControlDorvitec1";
            this.layoutControlDorvitec1.Root = this.layoutControlGroup2;
            this.layoutControlDorvitec1.Size = new System.Drawing.Size(747, 556);
            this.layoutControlDorvitec1.TabIndex = 0;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(747, 556);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.Control = this.txtSupply_No;
            this.layoutControlItem12.CustomizationFormText = "供应商编号：";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "lblSupply_No";
            this.layoutControlItem12.Size = new System.Drawing.Size(273, 32);
            this.layoutControlItem12.Text = "供应商编号：";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(78, 14);
            // 
            // findFilter1
            // 
            this.findFilter1.Location = new System.Drawing.Point(13, 495);
            this.findFilter1.Name = "findFilter1";
            this.findFilter1.Size = new System.Drawing.Size(813, 158);
            this.findFilter1.TabIndex = 8;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.findFilter1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 461);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 169);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(221, 169);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(824, 169);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // FormSupply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 746);
            this.Name = "FormSupply";
            this.Text = "供应商资料";
            this.Load += new System.EventHandler(this.FormSupply_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lcgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lctDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlDorvitec1)).EndInit();
            this.tabControlDorvitec1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDorvitec2)).EndInit();
            this.layoutControlDorvitec2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sltType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCompany_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShutOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboXingzhi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipients.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccounts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTele2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTele1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtE_mail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupply_Abv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupply_No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupply_Na.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKeyman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblE_mail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTele1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTele2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblZipcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSupply_Abv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSupply_No)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSupply_Na)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany_ID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXingzhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWebAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seRebate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgRebate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRebate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltRebateCalculateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDorvitec1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

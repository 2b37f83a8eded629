/*
 * Collects supplier search criteria from text boxes, dictionary-backed combo boxes, a three-way
 * radio group and a supplier picker, and packs them into a DataSet for the caller. GetFilter
 * builds a new DataSet on each call. Its first table, "Filter", has ID, Data and CompareType
 * columns and receives one Common.Utility.AddFilter call per criterion. A copy of the picker's
 * result table is appended when it has rows. The ID setter pre-fills the supplier number and arms
 * one extra Supply_No condition. SetSupplyData reuses _SmallData to feed the pick dialog, so that
 * field holds whichever DataSet was built last.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Torvoza.Controls;
using Dorvitec.Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Dorvitec.Generic;
using Dorvitec;

namespace Dorvitec.Supply
{
    /// <summary>
    /// 供应商过滤条件
    /// </summary>
    public class FindFilter : Torvoza.Controls.UserControl
    {
        /// <summary>
        /// Set only by the ID setter. When true, GetFilter appends a Supply_No row with compare
        /// type 1 after all the other criteria. Choosing a supplier through the button dialog
        /// changes the text but never this flag.
        /// </summary>
        private bool _IsByID = false;//增加通过供应商编号列款

        #region 小数据集
        /// <summary>
        /// 小数据集
        /// </summary>
        private System.Data.DataSet _SmallData;
        #endregion 小数据集

        /// <summary>
        /// 构造函数
        /// </summary>
        public FindFilter()
        {
            // Must run first, because every other member reads the designer-created controls.
            InitializeComponent();
        }

        #region 设定条件
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string ID
        {
            set
            {
                this.txtSupply_No.Text = value;
                // Write-only. For example, "S001" sets the flag, while "" or "   " clears it. The
                // text box is assigned before the check, so a null value reaches Trim and throws
                // with the text already set.
                _IsByID = !string.IsNullOrEmpty(value.Trim());
            }
        }
        #endregion 设定条件

        #region 取得条件
        /// <summary>
        /// 取得过滤条件
        /// </summary>
        /// <returns>返回条件DataSet</returns>
        public System.Data.DataSet GetFilter()
        {
            // Replaces whatever SetSupplyData left in _SmallData. The Filter table added here is
            // Tables[0], which every following AddFilter call targets by index.
            _SmallData = new System.Data.DataSet();
            System.Data.DataTable dtFilter = new System.Data.DataTable("Filter");
            dtFilter.Columns.Add("ID", typeof(System.String));
            dtFilter.Columns.Add("Data", typeof(System.String));
            dtFilter.Columns.Add("CompareType", typeof(System.String));
            _SmallData.Tables.Add(dtFilter);
            //
            Common.Utility.AddFilter("Address", this.txtAddress.Text, _SmallData.Tables[0]);
            Common.Utility.AddFilter("Company_ID", this.txtCompany_ID.Text, _SmallData.Tables[0]);
            Common.Utility.AddFilter("Keyman", this.txtKeyman.Text, _SmallData.Tables[0]);
            Common.Utility.AddFilter("Tele1", this.txtTel1.Text, _SmallData.Tables[0]);
            Common.Utility.AddFilter("Zipcode", this.txtZipcode.Text, _SmallData.Tables[0]);
            // Each combo box contributes its displayed Text, so the condition value is whatever
            // caption the dictionary filled in.
            Common.Utility.AddFilter("City", this.cboCity.Text, _SmallData.Tables[0]);
            Common.Utility.AddFilter("Group", this.cboGroup.Text, _SmallData.Tables[0]);
            Common.Utility.AddFilter("Province", this.cboProvince.Text, _SmallData.Tables[0]);
            Common.Utility.AddFilter("Region", this.cboRegion.Text, _SmallData.Tables[0]);
            Common.Utility.AddFilter("Sort", this.cboSort.Text, _SmallData.Tables[0]);
            Common.Utility.AddFilter("Supply_Na", this.txtSupply_Na.Text, _SmallData.Tables[0]);
            Common.Utility.AddFilter("supply_abv", this.txtSupply_Abv.Text, _SmallData.Tables[0]);                      
            // Maps the radio index to a flag. Index 1 (停用) gives "1", index 2 (未停用) gives "0", and
            // index 0 (全部) or no selection passes an empty string.
            string shutout=string.Empty;
            if (this.rdoShutOut.SelectedIndex == 1) shutout ="1";
            else if (this.rdoShutOut.SelectedIndex == 2) shutout = "0";
            // dtFilter is the same table object as _SmallData.Tables[0].
            Common.Utility.AddFilter("ShutOut", shutout, dtFilter);
            // The as-cast yields null when ResultValue is not a DataTable, so nothing is added
            // then. The table is only added when it has at least one row. It is copied because a
            // DataTable already owned by another DataSet cannot be added to a second one.
            DataTable dt =this.txtSupply_No.ResultValue as DataTable;
            if (dt != null) 
            {
                if (dt.Rows.Count > 0)
                {
                    _SmallData.Tables.Add(dt.Copy());
                }
            }
            //增加通过供应商编号列款
            //通过“供应商档案”的“供应商编号”直接条约到明细帐表
            if (_IsByID)
            {
                // Uses the trimmed text box contents at the time of the call. If the dialog has
                // since replaced the text, that new number is the one filtered.
                Torvoza.Eip.BusinessCommon.AddFilter("Supply_No", this.txtSupply_No.Text.Trim(), 1, _SmallData.Tables[0]);
            }
            // The caller receives the same object held in _SmallData. A later SetSupplyData call
            // reassigns the field but leaves this returned DataSet intact.
            return _SmallData;
        }

        /// <summary>
        /// 添加过滤条件：供应商编号
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="data">数据</param>
        /// <param name="dtFilter">DataTable</param>
        public static void AddFilter(string id, object data, System.Data.DataTable dtFilter)
        {
            // Any value that converts to an empty string adds no row. Otherwise dtFilter must
            // contain a supply_no column, which the Filter table built in GetFilter does not
            // define.
            if (GenericObject.ConvertToString(data) == "") return;
            System.Data.DataRow dr = dtFilter.NewRow();
            // The row is attached first and then filled, so it is already part of the table when
            // the value is written.
            dtFilter.Rows.Add(dr);
            dr["supply_no"] = data;
        }
        #endregion 取得条件    

        #region 供应商编号选择
        /// <summary>
        /// 供应商编号编辑框[ButtonClick]事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSupply_No_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Pos.FormFilterTable formFilter = new Pos.FormFilterTable();
            formFilter.FormID = "FormPureceipt";
            formFilter.Text = "Supply";
            formFilter.FilterFieldID = "Supply_No";
            formFilter.FilterTagID = "供应商编号";
            formFilter.FilterValueID = "";
            // Builds the "Supply" table that the next line reads, and discards the DataSet from
            // any earlier GetFilter call held in _SmallData.
            this.SetSupplyData();
            formFilter.FilterTable = _SmallData.Tables["Supply"];
            // Only OK copies the chosen row's trimmed Supply_No into the box. Cancel leaves the
            // previous text unchanged.
            if (formFilter.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.Data.DataRow dr = formFilter.DataRowReturn;
                this.txtSupply_No.Text = dr["Supply_No"].ToString().Trim();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released
            // explicitly here.
            formFilter.Close();
            formFilter.Dispose();
        }

        /// <summary>
        /// Projects the current user's supplier list onto a three-column "Supply" table. Each
        /// source row must expose Supply_No, Supply_Na and Supply_Abv. A null list still produces
        /// an empty table, so the dialog always receives a table.
        /// </summary>
        private void SetSupplyData()
        {
            _SmallData = new System.Data.DataSet();
            System.Data.DataTable dt = new System.Data.DataTable("Supply");
            dt.Columns.Add("Supply_No", typeof(System.String));
            dt.Columns.Add("Supply_Na", typeof(System.String));
            dt.Columns.Add("Supply_Abv", typeof(System.String));

            System.Data.DataTable dtSupply = Common.Utility.GetSupplierList(Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.UserID);
            if (dtSupply != null)
            {
                foreach (System.Data.DataRow drSource in dtSupply.Rows)
                {
                    System.Data.DataRow drTarget = dt.NewRow();
                    drTarget["Supply_No"] = drSource["Supply_No"];
                    drTarget["Supply_Na"] = drSource["Supply_Na"];
                    drTarget["Supply_Abv"] = drSource["Supply_Abv"];
                    dt.Rows.Add(drTarget);
                }
            }
            this._SmallData.Tables.Add(dt);
        }
        #endregion 供应商编号选择        

        #region FindFilter_Load
        /// <summary>
        /// Fills the combo boxes on Load rather than in the constructor, so the dictionaries are
        /// fetched only when the control is actually shown.
        /// </summary>
        private void FindFilter_Load(object sender, EventArgs e)
        {
            this.SetDefaultComboBox();
        }
        #endregion FindFilter_Load

        #region SetDefaultComboBox
        /// <summary>
        /// 初始化相关ComboBox
        /// </summary>
        private void SetDefaultComboBox()
        {
            // Each combo box is loaded from its own dictionary type, matching the dictType
            // assigned to it in InitializeComponent.
            Common.Utility.InitCombobox(this.cboSort, WsDorvitecGeneric.DictType.供应商类别);
            Common.Utility.InitCombobox(this.cboProvince, WsDorvitecGeneric.DictType.省份);
            Common.Utility.InitCombobox(this.cboCity, WsDorvitecGeneric.DictType.城市);
            Common.Utility.InitCombobox(this.cboRegion, WsDorvitecGeneric.DictType.所属区域);
            Common.Utility.InitCombobox(this.cboGroup, WsDorvitecGeneric.DictType.所属组);
        }
        #endregion SetDefaultComboBox

        #region 组件设计器生成的代码
        private Dorvitec.Windows.LayoutControlDorvitec layoutControlDorvitec1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Dorvitec.Windows.TextBoxDorvitec txtAddress;
        private Dorvitec.Windows.TextBoxDorvitec txtSupply_Na;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lblSupply_Na;
        private DevExpress.XtraLayout.LayoutControlItem lblAddress;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private Dorvitec.Windows.ComboBoxEditDorvitec cboSort;
        private Dorvitec.Windows.ComboBoxEditDorvitec cboCity;
        private Dorvitec.Windows.ComboBoxEditDorvitec cboProvince;
        private Dorvitec.Windows.ComboBoxEditDorvitec cboGroup;
        private Dorvitec.Windows.ComboBoxEditDorvitec cboRegion;
        private Dorvitec.Windows.TextBoxDorvitec txtSupply_Abv;
        private Dorvitec.Windows.TextBoxDorvitec txtCompany_ID;
        private Dorvitec.Windows.TextBoxDorvitec txtZipcode;
        private Dorvitec.Windows.TextBoxDorvitec txtTel1;
        private Dorvitec.Windows.TextBoxDorvitec txtKeyman;
        private DevExpress.XtraLayout.LayoutControlItem lblKeyman;
        private DevExpress.XtraLayout.LayoutControlItem lblTel1;
        private DevExpress.XtraLayout.LayoutControlItem lblZipcode;
        private DevExpress.XtraLayout.LayoutControlItem lblCompany_ID;
        private DevExpress.XtraLayout.LayoutControlItem lblSupply_Abv;
        private DevExpress.XtraLayout.LayoutControlItem lblRegion;
        private DevExpress.XtraLayout.LayoutControlItem lblGroup;
        private DevExpress.XtraLayout.LayoutControlItem lblProvince;
        private DevExpress.XtraLayout.LayoutControlItem lblCity;
        private DevExpress.XtraLayout.LayoutControlItem lblSort;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// The picker whose Text and ResultValue GetFilter reads. It is read-only, so its value
        /// comes from the ID setter or the button dialog.
        /// </summary>
        private Dorvitec.Report.Component.PopupEditM2 txtSupply_No;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// The item order 全部, 停用, 未停用 set in InitializeComponent is what GetFilter's index mapping
        /// relies on. Reordering the items changes which ShutOut flag is sent.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdoShutOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal, then lets the base class
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlDorvitec1 = new Dorvitec.Windows.LayoutControlDorvitec();
            this.rdoShutOut = new DevExpress.XtraEditors.RadioGroup();
            this.txtSupply_No = new Dorvitec.Report.Component.PopupEditM2();
            this.cboSort = new Dorvitec.Windows.ComboBoxEditDorvitec();
            this.cboCity = new Dorvitec.Windows.ComboBoxEditDorvitec();
            this.cboProvince = new Dorvitec.Windows.ComboBoxEditDorvitec();
            this.cboGroup = new Dorvitec.Windows.ComboBoxEditDorvitec();
            this.cboRegion = new Dorvitec.Windows.ComboBoxEditDorvitec();
            this.txtSupply_Abv = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtCompany_ID = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtZipcode = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtTel1 = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtKeyman = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtAddress = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtSupply_Na = new Dorvitec.Windows.TextBoxDorvitec();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblSupply_Na = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblKeyman = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCompany_ID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblSupply_Abv = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblTel1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblZipcode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblRegion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblProvince = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblSort = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDorvitec1)).BeginInit();
            this.layoutControlDorvitec1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoShutOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupply_Abv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupply_Na.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSupply_Na)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKeyman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSupply_Abv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblZipcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlDorvitec1
            // 
            this.layoutControlDorvitec1.Appearance.DisabledLayoutGroupCaption.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layoutControlDorvitec1.Appearance.DisabledLayoutGroupCaption.Options.UseForeColor = true;
            this.layoutControlDorvitec1.Appearance.DisabledLayoutItem.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layoutControlDorvitec1.Appearance.DisabledLayoutItem.Options.UseForeColor = true;
            this.layoutControlDorvitec1.Controls.Add(this.rdoShutOut);
            this.layoutControlDorvitec1.Controls.Add(this.txtSupply_No);
            this.layoutControlDorvitec1.Controls.Add(this.cboSort);
            this.layoutControlDorvitec1.Controls.Add(this.cboCity);
            this.layoutControlDorvitec1.Controls.Add(this.cboProvince);
            this.layoutControlDorvitec1.Controls.Add(this.cboGroup);
            this.layoutControlDorvitec1.Controls.Add(this.cboRegion);
            this.layoutControlDorvitec1.Controls.Add(this.txtSupply_Abv);
            this.layoutControlDorvitec1.Controls.Add(this.txtCompany_ID);
            this.layoutControlDorvitec1.Controls.Add(this.txtZipcode);
            this.layoutControlDorvitec1.Controls.Add(this.txtTel1);
            this.layoutControlDorvitec1.Controls.Add(this.txtKeyman);
            this.layoutControlDorvitec1.Controls.Add(this.txtAddress);
            this.layoutControlDorvitec1.Controls.Add(this.txtSupply_Na);
            this.layoutControlDorvitec1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlDorvitec1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlDorvitec1.Name = "layoutControlDorvitec1";
            this.layoutControlDorvitec1.Root = this.layoutControlGroup1;
            this.layoutControlDorvitec1.Size = new System.Drawing.Size(792, 159);
            this.layoutControlDorvitec1.TabIndex = 0;
            this.layoutControlDorvitec1.Text = "layoutControlDorvitec1";
            // 
            // rdoShutOut
            // 
            this.rdoShutOut.Location = new System.Drawing.Point(710, 26);
            this.rdoShutOut.Name = "rdoShutOut";
            this.rdoShutOut.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdoShutOut.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.rdoShutOut.Properties.Appearance.Options.UseBackColor = true;
            this.rdoShutOut.Properties.Appearance.Options.UseForeColor = true;
            this.rdoShutOut.Properties.Columns = 1;
            this.rdoShutOut.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "停用"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未停用")});
            this.rdoShutOut.Size = new System.Drawing.Size(73, 127);
            this.rdoShutOut.StyleController = this.layoutControlDorvitec1;
            this.rdoShutOut.TabIndex = 14;
            // 
            // txtSupply_No
            // 
            this.txtSupply_No.Caption = "供应商选择";
            this.txtSupply_No.DataTable1 = null;
            this.txtSupply_No.DataTable2 = null;
            this.txtSupply_No.DataValueType = default(Dorvitec.Report.Define.ReportHelper.DataValueType);
            this.txtSupply_No.EditText = "";
            this.txtSupply_No.ExtWhere = "";
            this.txtSupply_No.IsExcludeShutout = false;
            this.txtSupply_No.IsUseEditRight = false;
            this.txtSupply_No.IsUseRight = true;
            this.txtSupply_No.KeyName = "";
            this.txtSupply_No.Location = new System.Drawing.Point(75, 26);
            this.txtSupply_No.Module = "Supply";
            this.txtSupply_No.Name = "txtSupply_No";
            this.txtSupply_No.ReadOnly = true;
            this.txtSupply_No.ShowFilterPanel = true;
            this.txtSupply_No.Size = new System.Drawing.Size(112, 21);
            this.txtSupply_No.TabIndex = 18;
            this.txtSupply_No.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSupply_No_ButtonClick);
            // 
            // cboSort
            // 
            this.cboSort.dictSel = true;
            this.cboSort.dictType = WsDorvitecGeneric.DictType.供应商类别;
            this.cboSort.IsInited = false;
            this.cboSort.Location = new System.Drawing.Point(423, 129);
            this.cboSort.Name = "cboSort";
            this.cboSort.OnlyInitOneTime = true;
            this.cboSort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSort.Size = new System.Drawing.Size(98, 21);
            this.cboSort.StyleController = this.layoutControlDorvitec1;
            this.cboSort.TabIndex = 19;
            // 
            // cboCity
            // 
            this.cboCity.dictSel = true;
            this.cboCity.dictType = WsDorvitecGeneric.DictType.城市;
            this.cboCity.IsInited = false;
            this.cboCity.Location = new System.Drawing.Point(249, 129);
            this.cboCity.Name = "cboCity";
            this.cboCity.OnlyInitOneTime = true;
            this.cboCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCity.Size = new System.Drawing.Size(98, 21);
            this.cboCity.StyleController = this.layoutControlDorvitec1;
            this.cboCity.TabIndex = 18;
            // 
            // cboProvince
            // 
            this.cboProvince.dictSel = true;
            this.cboProvince.dictType = WsDorvitecGeneric.DictType.省份;
            this.cboProvince.IsInited = false;
            this.cboProvince.Location = new System.Drawing.Point(75, 129);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.OnlyInitOneTime = true;
            this.cboProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProvince.Size = new System.Drawing.Size(98, 21);
            this.cboProvince.StyleController = this.layoutControlDorvitec1;
            this.cboProvince.TabIndex = 17;
            // 
            // cboGroup
            // 
            this.cboGroup.dictSel = true;
            this.cboGroup.dictType = WsDorvitecGeneric.DictType.所属组;
            this.cboGroup.IsInited = false;
            this.cboGroup.Location = new System.Drawing.Point(249, 103);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.OnlyInitOneTime = true;
            this.cboGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGroup.Size = new System.Drawing.Size(98, 21);
            this.cboGroup.StyleController = this.layoutControlDorvitec1;
            this.cboGroup.TabIndex = 16;
            // 
            // cboRegion
            // 
            this.cboRegion.dictSel = true;
            this.cboRegion.dictType = WsDorvitecGeneric.DictType.所属区域;
            this.cboRegion.IsInited = false;
            this.cboRegion.Location = new System.Drawing.Point(75, 103);
            this.cboRegion.Name = "cboRegion";
            this.cboRegion.OnlyInitOneTime = true;
            this.cboRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRegion.Size = new System.Drawing.Size(98, 21);
            this.cboRegion.StyleController = this.layoutControlDorvitec1;
            this.cboRegion.TabIndex = 15;
            // 
            // txtSupply_Abv
            // 
            this.txtSupply_Abv.Location = new System.Drawing.Point(263, 52);
            this.txtSupply_Abv.Name = "txtSupply_Abv";
            this.txtSupply_Abv.Size = new System.Drawing.Size(113, 21);
            this.txtSupply_Abv.StyleController = this.layoutControlDorvitec1;
            this.txtSupply_Abv.TabIndex = 12;
            // 
            // txtCompany_ID
            // 
            this.txtCompany_ID.Location = new System.Drawing.Point(75, 52);
            this.txtCompany_ID.Name = "txtCompany_ID";
            this.txtCompany_ID.Size = new System.Drawing.Size(112, 21);
            this.txtCompany_ID.StyleController = this.layoutControlDorvitec1;
            this.txtCompany_ID.TabIndex = 11;
            // 
            // txtZipcode
            // 
            this.txtZipcode.Location = new System.Drawing.Point(618, 52);
            this.txtZipcode.Name = "txtZipcode";
            this.txtZipcode.Size = new System.Drawing.Size(75, 21);
            this.txtZipcode.StyleController = this.layoutControlDorvitec1;
            this.txtZipcode.TabIndex = 10;
            // 
            // txtTel1
            // 
            this.txtTel1.Location = new System.Drawing.Point(452, 52);
            this.txtTel1.Name = "txtTel1";
            this.txtTel1.Size = new System.Drawing.Size(90, 21);
            this.txtTel1.StyleController = this.layoutControlDorvitec1;
            this.txtTel1.TabIndex = 9;
            // 
            // txtKeyman
            // 
            this.txtKeyman.Location = new System.Drawing.Point(452, 26);
            this.txtKeyman.Name = "txtKeyman";
            this.txtKeyman.Size = new System.Drawing.Size(90, 21);
            this.txtKeyman.StyleController = this.layoutControlDorvitec1;
            this.txtKeyman.TabIndex = 8;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(618, 26);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(75, 21);
            this.txtAddress.StyleController = this.layoutControlDorvitec1;
            this.txtAddress.TabIndex = 5;
            // 
            // txtSupply_Na
            // 
            this.txtSupply_Na.Location = new System.Drawing.Point(263, 26);
            this.txtSupply_Na.Name = "txtSupply_Na";
            this.txtSupply_Na.Size = new System.Drawing.Size(113, 21);
            this.txtSupply_Na.StyleController = this.layoutControlDorvitec1;
            this.txtSupply_Na.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup4,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(792, 159);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "基本资料";
            this.layoutControlGroup2.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblSupply_Na,
            this.lblKeyman,
            this.lblCompany_ID,
            this.lblSupply_Abv,
            this.lblAddress,
            this.lblTel1,
            this.lblZipcode,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(700, 77);
            this.layoutControlGroup2.Text = "基本资料";
            // 
            // lblSupply_Na
            // 
            this.lblSupply_Na.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblSupply_Na.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSupply_Na.Control = this.txtSupply_Na;
            this.lblSupply_Na.CustomizationFormText = "名称：";
            this.lblSupply_Na.Location = new System.Drawing.Point(188, 0);
            this.lblSupply_Na.Name = "lblSupply_Na";
            this.lblSupply_Na.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblSupply_Na.Size = new System.Drawing.Size(189, 26);
            this.lblSupply_Na.Text = "名称：";
            this.lblSupply_Na.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblSupply_Na.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblKeyman
            // 
            this.lblKeyman.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblKeyman.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKeyman.Control = this.txtKeyman;
            this.lblKeyman.CustomizationFormText = "联系人：";
            this.lblKeyman.Location = new System.Drawing.Point(377, 0);
            this.lblKeyman.Name = "lblKeyman";
            this.lblKeyman.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblKeyman.Size = new System.Drawing.Size(166, 26);
            this.lblKeyman.Text = "联系人：";
            this.lblKeyman.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblKeyman.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblCompany_ID
            // 
            this.lblCompany_ID.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblCompany_ID.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCompany_ID.Control = this.txtCompany_ID;
            this.lblCompany_ID.CustomizationFormText = "公司编号：";
            this.lblCompany_ID.Location = new System.Drawing.Point(0, 26);
            this.lblCompany_ID.Name = "lblCompany_ID";
            this.lblCompany_ID.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblCompany_ID.Size = new System.Drawing.Size(188, 26);
            this.lblCompany_ID.Text = "公司编号：";
            this.lblCompany_ID.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblCompany_ID.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblSupply_Abv
            // 
            this.lblSupply_Abv.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblSupply_Abv.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSupply_Abv.Control = this.txtSupply_Abv;
            this.lblSupply_Abv.CustomizationFormText = "公司简称：";
            this.lblSupply_Abv.Location = new System.Drawing.Point(188, 26);
            this.lblSupply_Abv.Name = "lblSupply_Abv";
            this.lblSupply_Abv.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblSupply_Abv.Size = new System.Drawing.Size(189, 26);
            this.lblSupply_Abv.Text = "公司简称：";
            this.lblSupply_Abv.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblSupply_Abv.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblAddress
            // 
            this.lblAddress.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblAddress.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAddress.Control = this.txtAddress;
            this.lblAddress.CustomizationFormText = "地址：";
            this.lblAddress.Location = new System.Drawing.Point(543, 0);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblAddress.Size = new System.Drawing.Size(151, 26);
            this.lblAddress.Text = "地址：";
            this.lblAddress.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblAddress.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblTel1
            // 
            this.lblTel1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblTel1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTel1.Control = this.txtTel1;
            this.lblTel1.CustomizationFormText = "电话1：";
            this.lblTel1.Location = new System.Drawing.Point(377, 26);
            this.lblTel1.Name = "lblTel1";
            this.lblTel1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblTel1.Size = new System.Drawing.Size(166, 26);
            this.lblTel1.Text = "电话1：";
            this.lblTel1.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblTel1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblZipcode
            // 
            this.lblZipcode.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblZipcode.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblZipcode.Control = this.txtZipcode;
            this.lblZipcode.CustomizationFormText = "邮编：";
            this.lblZipcode.Location = new System.Drawing.Point(543, 26);
            this.lblZipcode.Name = "lblZipcode";
            this.lblZipcode.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblZipcode.Size = new System.Drawing.Size(151, 26);
            this.lblZipcode.Text = "邮编：";
            this.lblZipcode.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblZipcode.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem1.Control = this.txtSupply_No;
            this.layoutControlItem1.CustomizationFormText = "供应商：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Size = new System.Drawing.Size(188, 26);
            this.layoutControlItem1.Text = "供应商：";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "区域信息";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblRegion,
            this.lblGroup,
            this.lblProvince,
            this.lblCity,
            this.lblSort,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 77);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(700, 80);
            this.layoutControlGroup3.Text = "区域信息";
            // 
            // lblRegion
            // 
            this.lblRegion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblRegion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRegion.Control = this.cboRegion;
            this.lblRegion.CustomizationFormText = "区域：";
            this.lblRegion.Location = new System.Drawing.Point(0, 0);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblRegion.Size = new System.Drawing.Size(174, 26);
            this.lblRegion.Text = "区域：";
            this.lblRegion.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblRegion.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblGroup
            // 
            this.lblGroup.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblGroup.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGroup.Control = this.cboGroup;
            this.lblGroup.CustomizationFormText = "组：";
            this.lblGroup.Location = new System.Drawing.Point(174, 0);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblGroup.Size = new System.Drawing.Size(174, 26);
            this.lblGroup.Text = "组：";
            this.lblGroup.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblGroup.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblProvince
            // 
            this.lblProvince.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblProvince.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblProvince.Control = this.cboProvince;
            this.lblProvince.CustomizationFormText = "省：";
            this.lblProvince.Location = new System.Drawing.Point(0, 26);
            this.lblProvince.Name = "lblProvince";
            this.lblProvince.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblProvince.Size = new System.Drawing.Size(174, 29);
            this.lblProvince.Text = "省：";
            this.lblProvince.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblProvince.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblCity
            // 
            this.lblCity.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblCity.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCity.Control = this.cboCity;
            this.lblCity.CustomizationFormText = "城市：";
            this.lblCity.Location = new System.Drawing.Point(174, 26);
            this.lblCity.Name = "lblCity";
            this.lblCity.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblCity.Size = new System.Drawing.Size(174, 29);
            this.lblCity.Text = "城市：";
            this.lblCity.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblCity.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblSort
            // 
            this.lblSort.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblSort.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSort.Control = this.cboSort;
            this.lblSort.CustomizationFormText = "类别：";
            this.lblSort.Location = new System.Drawing.Point(348, 26);
            this.lblSort.Name = "lblSort";
            this.lblSort.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblSort.Size = new System.Drawing.Size(174, 29);
            this.lblSort.Text = "类别：";
            this.lblSort.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblSort.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(348, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.emptySpaceItem1.Size = new System.Drawing.Size(346, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(522, 26);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.emptySpaceItem2.Size = new System.Drawing.Size(172, 29);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "停用";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup4.Location = new System.Drawing.Point(700, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(90, 157);
            this.layoutControlGroup4.Text = "停用";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.rdoShutOut;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(84, 132);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // FindFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlDorvitec1);
            this.Name = "FindFilter";
            this.Size = new System.Drawing.Size(792, 159);
            this.Load += new System.EventHandler(this.FindFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDorvitec1)).EndInit();
            this.layoutControlDorvitec1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdoShutOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupply_Abv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupply_Na.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSupply_Na)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKeyman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany_ID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSupply_Abv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblZipcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion 组件设计器生成的代码
    }
}

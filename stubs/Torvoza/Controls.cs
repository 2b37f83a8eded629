// Replaces the Torvoza framework's controls (Torvoza.Controls): the list/detail bill form, the pick control, the grid,
// the toolbar manager and the edit states, built on the DevExpress replacement.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Torvoza.Controls
{
    public enum EditStatus { Idle, Edit, New }

    public enum ToolbarItems { New, Modify, Delete, Save, Cancel }

    public class UserControl : System.Windows.Forms.UserControl
    {
    }

    public class DevGridControl : GridControl
    {
    }

    /// <summary>
    /// 表格视图：可编辑时按 AllowAddRow、AllowDeleteRow 新增、删除行，ShowDeleteMessage 时删除前询问
    /// </summary>
    public class DevGridView : GridView
    {
        public bool AllowAddRow { get; set; }

        public bool AllowDeleteRow { get; set; }

        public bool ShowDeleteMessage { get; set; }

        internal override bool CanAddRow { get { return OptionsBehavior.Editable && AllowAddRow; } }

        internal override bool CanDeleteRow { get { return OptionsBehavior.Editable && AllowDeleteRow; } }

        protected override bool ConfirmDeleteRow()
        {
            return !ShowDeleteMessage || XtraMessageBox.Show("请确认是否删除？", "询问", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }
    }

    /// <summary>
    /// 单据窗体：工具栏、列表页（列表表格）与明细页
    /// </summary>
    public class FormBillEx : Form
    {
        protected LayoutControl layoutControl1;
        protected LayoutControlGroup layoutControlGroup1;
        protected TabbedControlGroup tabbedControlGroup1;
        protected LayoutControlGroup lcgList;
        protected LayoutControlGroup lctDetail;
        protected LayoutControlItem layoutControlItem1;
        protected DevGridControl devGridControl1;
        protected DevGridView devGridView1;
        protected PopupMenu popupMenuContext;
        protected ImageList imageList1;
        protected Bar barNavigation;
        protected Bar barStatus;

        public FormBillEx()
        {
            devGridControl1 = new DevGridControl();
            devGridControl1.Name = "devGridControl1";
            devGridView1 = new DevGridView();
            devGridControl1.MainView = devGridView1;
            devGridView1.OptionsBehavior.Editable = false;
            devGridControl1.SetBounds(13, 34, 813, 455);
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem1.Control = devGridControl1;
            layoutControlItem1.TextVisible = false;
            lcgList = new LayoutControlGroup();
            lcgList.Text = "列表";
            lcgList.Items.Add(layoutControlItem1);
            lctDetail = new LayoutControlGroup();
            lctDetail.Text = "明细";
            tabbedControlGroup1 = new TabbedControlGroup();
            tabbedControlGroup1.TabPages.AddRange(new BaseLayoutItem[] { lcgList, lctDetail });
            tabbedControlGroup1.Location = new System.Drawing.Point(8, 6);
            tabbedControlGroup1.Size = new System.Drawing.Size(824, 28);
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlGroup1.Items.Add(tabbedControlGroup1);
            layoutControl1 = new LayoutControl();
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Controls.Add(devGridControl1);
            imageList1 = new ImageList();
            popupMenuContext = new PopupMenu();
            barNavigation = new Bar();
            barNavigation.Dock = DockStyle.Top;
            barStatus = new Bar();
            barStatus.Dock = DockStyle.Bottom;
            Controls.Add(layoutControl1);
            Controls.Add(barNavigation);
            Controls.Add(barStatus);
        }

        public EditStatus CurrentEditStatus { get; set; }

        /// <summary>
        /// 列表表格的数据
        /// </summary>
        public DataTable DataSource
        {
            get { return devGridControl1.DataSource as DataTable; }
            set { devGridControl1.DataSource = value; }
        }
    }

    /// <summary>
    /// 工具栏管理：基本按钮与其按编辑状态的可用与否
    /// </summary>
    public class ToolbarManager
    {
        private readonly Bar _BarNavigation;
        private readonly ImageList _ImageList;
        private readonly Bar _BarStatus;
        private readonly Dictionary<ToolbarItems, BarItem> _Items = new Dictionary<ToolbarItems, BarItem>();
        private readonly ToolStripLabel _StatusLabel = new ToolStripLabel();

        public ToolbarManager(Bar barNavigation, ImageList imageList, Bar barStatus)
        {
            _BarNavigation = barNavigation;
            _ImageList = imageList;
            _BarStatus = barStatus;
        }

        public void InitToolbarBase()
        {
            AddItem(ToolbarItems.New, "新增");
            AddItem(ToolbarItems.Modify, "修改");
            AddItem(ToolbarItems.Delete, "删除");
            AddItem(ToolbarItems.Save, "保存");
            AddItem(ToolbarItems.Cancel, "取消");
            _BarStatus.Items.Add(_StatusLabel);
        }

        private void AddItem(ToolbarItems item, string caption)
        {
            string key = item.ToString();
            BarItem barItem = new BarItem(caption, _ImageList.Images.ContainsKey(key) ? _ImageList.Images[key] : null);
            _Items[item] = barItem;
            _BarNavigation.AddItem(barItem);
        }

        public BarItem GetBarItem(ToolbarItems item) { return _Items[item]; }

        /// <summary>
        /// 浏览时可新增、修改、删除；编辑、新增时可保存、取消
        /// </summary>
        public void SetBarItemStatus(EditStatus status)
        {
            bool idle = status == EditStatus.Idle;
            _Items[ToolbarItems.New].Enabled = idle;
            _Items[ToolbarItems.Modify].Enabled = idle;
            _Items[ToolbarItems.Delete].Enabled = idle;
            _Items[ToolbarItems.Save].Enabled = !idle;
            _Items[ToolbarItems.Cancel].Enabled = !idle;
            _StatusLabel.Text = idle ? "浏览" : status == EditStatus.New ? "新增" : "修改";
        }
    }

    /// <summary>
    /// 选择控件：按钮打开选择对话框，选中行给出 CurrentRow、Value（ValueMember）和 Display（DisplayMember）
    /// </summary>
    public class SelectControl : ButtonEdit
    {
        private object _Value = "";
        private object _Display = "";
        private string _Separator = "";

        public event EventHandler ValueChanged;
        public event EventHandler DisplayChanged;

        public DataTable DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string FilterCaption { get; set; }
        public string[] FieldCaptionList { get; set; }
        public string[] FieldList { get; set; }
        public DataRow CurrentRow { get; set; }

        public string Separator
        {
            get { return _Separator; }
            set { _Separator = value; ShowText(); }
        }

        public object Value
        {
            get { return _Value; }
            set
            {
                if (Equals(_Value, value)) return;
                _Value = value;
                ShowText();
                if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            }
        }

        public object Display
        {
            get { return _Display; }
            set
            {
                if (Equals(_Display, value)) return;
                _Display = value;
                ShowText();
                if (DisplayChanged != null) DisplayChanged(this, EventArgs.Empty);
            }
        }

        private void ShowText()
        {
            string value = Convert.ToString(_Value);
            string display = Convert.ToString(_Display);
            EditValue = value == "" && display == "" ? "" : value + _Separator + display;
        }

        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            if (Properties.ReadOnly || DataSource == null) return;
            using (Form form = new Form())
            {
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.MultiSelect = false;
                grid.AutoGenerateColumns = false;
                for (int i = 0; i < FieldList.Length; i++)
                {
                    DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                    column.DataPropertyName = FieldList[i];
                    column.HeaderText = FieldCaptionList != null && i < FieldCaptionList.Length ? FieldCaptionList[i] : FieldList[i];
                    grid.Columns.Add(column);
                }
                grid.DataSource = DataSource;
                Button ok = new Button();
                ok.Text = "确定";
                ok.DialogResult = DialogResult.OK;
                ok.Dock = DockStyle.Bottom;
                grid.CellDoubleClick += delegate { form.DialogResult = DialogResult.OK; };
                form.Text = FilterCaption;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Size = new System.Drawing.Size(480, 360);
                form.Controls.Add(grid);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                if (form.ShowDialog(FindForm()) != DialogResult.OK || grid.CurrentRow == null) return;
                CurrentRow = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
                Value = CurrentRow[ValueMember];
                Display = CurrentRow[DisplayMember];
            }
        }
    }

    /// <summary>
    /// 权限服务的替身：登录用户拥有所有权限，按钮保持原状
    /// </summary>
    public static class AccessRightManager
    {
        public static void SetAccessRight(ToolbarManager manager, string formID) { }
    }
}

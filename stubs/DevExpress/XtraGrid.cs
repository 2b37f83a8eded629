// Replaces DevExpress XtraGrid: GridControl and GridView over a System.Windows.Forms DataGridView bound to a DataTable.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// 列：标题与显示的设定，套用到 DataGridView 的同名数据列（列重建时也套用）
    /// </summary>
    public class GridColumn
    {
        private readonly DataGridView _Grid;
        private string _Caption;
        private bool _Visible = true;

        internal GridColumn(DataGridView grid, string fieldName)
        {
            _Grid = grid;
            FieldName = fieldName;
        }

        public string FieldName { get; private set; }

        public string Caption
        {
            get { return _Caption ?? FieldName; }
            set { _Caption = value; Apply(); }
        }

        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; Apply(); }
        }

        internal void Apply()
        {
            foreach (DataGridViewColumn column in _Grid.Columns)
            {
                if (!string.Equals(column.DataPropertyName, FieldName, StringComparison.OrdinalIgnoreCase)) continue;
                if (_Caption != null) column.HeaderText = _Caption;
                column.Visible = _Visible;
            }
        }
    }

    /// <summary>
    /// 数据源中各字段的列
    /// </summary>
    public class GridColumnCollection
    {
        private readonly DataGridView _Grid;
        private readonly Dictionary<string, GridColumn> _Columns = new Dictionary<string, GridColumn>(StringComparer.OrdinalIgnoreCase);

        internal GridColumnCollection(DataGridView grid)
        {
            _Grid = grid;
            grid.ColumnAdded += delegate(object sender, DataGridViewColumnEventArgs e)
            {
                GridColumn column;
                if (_Columns.TryGetValue(e.Column.DataPropertyName, out column)) column.Apply();
            };
        }

        /// <summary>
        /// Column objects exist here only for fields of a bound DataTable, so the indexer gives
        /// null before such a table is bound; XtraGrid keeps its own column collection, which can
        /// hold columns with no data source at all.
        /// </summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                DataTable table = _Grid.DataSource as DataTable;
                if (table == null || !table.Columns.Contains(fieldName)) return null;
                GridColumn column;
                if (!_Columns.TryGetValue(fieldName, out column)) _Columns[fieldName] = column = new GridColumn(_Grid, table.Columns[fieldName].ColumnName);
                return column;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
            Valid = true;
        }

        public int RowHandle { get; private set; }
        public object Row { get; private set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, string errorText)
        {
            RowHandle = rowHandle;
            ErrorText = errorText;
            ExceptionMode = ExceptionMode.DisplayError;
        }

        public int RowHandle { get; private set; }
        public string ErrorText { get; set; }
        public ExceptionMode ExceptionMode { get; set; }
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    /// <summary>
    /// 视图
    /// </summary>
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public virtual GridControl GridControl { get; set; }

        internal virtual void OnDataSourceChanged() { }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, while XtraGrid views defer updates
        /// between the two calls.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }

        public int RowHandle { get; private set; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class OptionsBehavior
    {
        private readonly GridView _View;
        private bool _Editable = true;

        internal OptionsBehavior(GridView view) { _View = view; }

        public bool Editable
        {
            get { return _Editable; }
            set { _Editable = value; _View.ApplyOptions(); }
        }
    }

    public class OptionsCustomization
    {
        private bool _AllowSort = true;

        public bool AllowSort
        {
            get { return _AllowSort; }
            // AllowSort is read only when a DataGridView column is added, so changing it
            // afterwards leaves existing columns as they were; in XtraGrid the option takes effect
            // on the existing columns.
            set { _AllowSort = value; }
        }
    }

    /// <summary>
    /// EnterMoveNextColumn, InvertSelection, ShowFooter and ShowGroupPanel are only stored and
    /// nothing here reads them; in XtraGrid they change key handling and display, and
    /// ShowGroupPanel defaults to true there rather than false.
    /// </summary>
    public class OptionsNavigation { public bool EnterMoveNextColumn { get; set; } }

    public class OptionsSelection { public bool InvertSelection { get; set; } }

    public class OptionsView
    {
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; }
    }

    /// <summary>
    /// 表格视图：焦点行、单元格与行的校验、新增与删除行
    /// </summary>
    public class GridView : BaseView
    {
        private GridControl _GridControl;
        /// <summary>
        /// No focused row is -1 in this stub, and row handles are plain DataGridView row indexes;
        /// XtraGrid marks the absence of focus with GridControl.InvalidRowHandle and gives group
        /// rows negative handles starting at -1.
        /// </summary>
        private int _FocusedRowHandle = -1;
        private bool _CellEdited;
        private bool _Deleting;
        private GridColumnCollection _Columns;
        private bool _RowEdited;
        internal bool _Binding;
        private readonly OptionsBehavior _OptionsBehavior;
        private readonly OptionsCustomization _OptionsCustomization = new OptionsCustomization();
        private readonly OptionsNavigation _OptionsNavigation = new OptionsNavigation();
        private readonly OptionsSelection _OptionsSelection = new OptionsSelection();
        private readonly OptionsView _OptionsView = new OptionsView();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event InitNewRowEventHandler InitNewRow;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;

        public GridView() { _OptionsBehavior = new OptionsBehavior(this); }

        public OptionsBehavior OptionsBehavior { get { return _OptionsBehavior; } }
        public OptionsCustomization OptionsCustomization { get { return _OptionsCustomization; } }
        public OptionsNavigation OptionsNavigation { get { return _OptionsNavigation; } }
        public OptionsSelection OptionsSelection { get { return _OptionsSelection; } }
        public OptionsView OptionsView { get { return _OptionsView; } }

        public bool HasColumnErrors { get; private set; }

        public override GridControl GridControl
        {
            get { return _GridControl; }
            set
            {
                if (_GridControl == value) return;
                _GridControl = value;
                DataGridView grid = value.Grid;
                _Columns = new GridColumnCollection(grid);
                grid.CurrentCellChanged += delegate
                {
                    int rowHandle = grid.CurrentCell == null ? -1 : grid.CurrentCell.RowIndex;
                    if (_Binding || _Deleting || rowHandle == _FocusedRowHandle) return;
                    // Mono 排序时先去掉所有行再重建：表中还有行时不把焦点移到 -1
                    if (rowHandle < 0 && RowCount > 0) return;
                    if (_RowEdited)
                    {
                        _RowEdited = false;
                        // Focus still moves to the new row when CheckRow fails, unlike XtraGrid,
                        // which keeps an invalid row focused until it is corrected or its changes
                        // are discarded.
                        CheckRow(_FocusedRowHandle);
                    }
                    SetFocusedRowHandle(rowHandle);
                };
                grid.CellBeginEdit += delegate { _CellEdited = _RowEdited = true; };
                grid.Sorted += delegate
                {
                    // 排序后焦点行是当前单元格所在的行，行中的数据已换
                    _FocusedRowHandle = -1;
                    if (grid.CurrentCell != null) SetFocusedRowHandle(grid.CurrentCell.RowIndex);
                };
                grid.SelectionChanged += delegate
                {
                    // 点行头时 Mono 只选中该行，焦点行跟着选中行
                    if (_Binding || _Deleting || grid.SelectedRows.Count != 1 || grid.CurrentCell == null) return;
                    if (grid.SelectedRows[0].Index != grid.CurrentCell.RowIndex) FocusedRowHandle = grid.SelectedRows[0].Index;
                };
                grid.CellValidating += Grid_CellValidating;
                grid.Enter += delegate { if (CanAddRow && RowCount == 0) AddNewRow(); };
                grid.ColumnAdded += delegate(object sender, DataGridViewColumnEventArgs e)
                {
                    e.Column.SortMode = _OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                };
                grid.KeyDown += delegate(object sender, KeyEventArgs e)
                {
                    if (e.KeyCode == Keys.Down && AddRowAtEnd()) e.Handled = true;
                    if (e.KeyCode != Keys.Delete || !CanDeleteRow || GetFocusedDataRow() == null) return;
                    e.Handled = true;
                    if (ConfirmDeleteRow()) DeleteRow(_FocusedRowHandle);
                };
                grid.EditingControlShowing += delegate(object sender, DataGridViewEditingControlShowingEventArgs e)
                {
                    e.Control.KeyDown -= EditingControl_KeyDown;
                    e.Control.KeyDown += EditingControl_KeyDown;
                };
                grid.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e)
                {
                    e.ThrowException = false;
                    XtraMessageBox.Show(e.Exception.Message);
                    grid.CancelEdit();
                };
                ApplyOptions();
            }
        }

        internal DataGridView Grid { get { return _GridControl.Grid; } }

        public GridColumnCollection Columns { get { return _Columns; } }

        public GridColumn FocusedColumn
        {
            get { return Grid.CurrentCell == null ? null : _Columns[Grid.Columns[Grid.CurrentCell.ColumnIndex].DataPropertyName]; }
        }

        public int RowCount
        {
            get
            {
                DataTable table = _GridControl == null ? null : _GridControl.DataSource as DataTable;
                return table == null ? 0 : table.DefaultView.Count;
            }
        }

        public int FocusedRowHandle
        {
            get { return _FocusedRowHandle; }
            set
            {
                if (value >= 0 && value < Grid.Rows.Count)
                {
                    foreach (DataGridViewCell cell in Grid.Rows[value].Cells)
                    {
                        if (!cell.Visible) continue;
                        Grid.CurrentCell = cell;
                        break;
                    }
                }
                SetFocusedRowHandle(value);
            }
        }

        private void SetFocusedRowHandle(int rowHandle)
        {
            if (rowHandle == _FocusedRowHandle) return;
            int prev = _FocusedRowHandle;
            _FocusedRowHandle = rowHandle;
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, rowHandle));
        }

        internal override void OnDataSourceChanged()
        {
            _FocusedRowHandle = -1;
            HasColumnErrors = _RowEdited = false;
            ApplyOptions();
            if (RowCount > 0) FocusedRowHandle = 0;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= Grid.Rows.Count) return null;
            DataRowView rowView = Grid.Rows[rowHandle].DataBoundItem as DataRowView;
            return rowView == null ? null : rowView.Row;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(_FocusedRowHandle); }

        public object GetFocusedRowCellValue(string fieldName)
        {
            DataRow row = GetFocusedDataRow();
            return row == null ? null : row[fieldName];
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            DataRow row = GetDataRow(rowHandle);
            if (row != null) row[fieldName] = value;
        }

        /// <summary>
        /// 编辑单元格时按下移键：提交后移到下一行，在最后一行时新增一行
        /// </summary>
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Down || !Grid.EndEdit()) return;
            e.Handled = true;
            if (!AddRowAtEnd() && _FocusedRowHandle + 1 < RowCount) FocusedRowHandle = _FocusedRowHandle + 1;
        }

        private bool AddRowAtEnd()
        {
            if (!CanAddRow || _FocusedRowHandle != RowCount - 1) return false;
            AddNewRow();
            return true;
        }

        /// <summary>
        /// 用户新增一行：加在最后并聚焦，引发 InitNewRow
        /// </summary>
        private void AddNewRow()
        {
            DataTable table = (DataTable)_GridControl.DataSource;
            table.Rows.Add(table.NewRow());
            FocusedRowHandle = RowCount - 1;
            if (InitNewRow != null) InitNewRow(this, new InitNewRowEventArgs(_FocusedRowHandle));
        }

        /// <summary>
        /// 用户能否新增行
        /// </summary>
        internal virtual bool CanAddRow { get { return false; } }

        /// <summary>
        /// 用户能否按 Delete 删除焦点行
        /// </summary>
        internal virtual bool CanDeleteRow { get { return false; } }

        public void DeleteRow(int rowHandle)
        {
            DataRow row = GetDataRow(rowHandle);
            if (row == null) return;
            _Deleting = true;
            row.Delete();
            _Deleting = false;
            _FocusedRowHandle = -1;
            SetFocusedRowHandle(Grid.CurrentCell == null ? -1 : Grid.CurrentCell.RowIndex);
        }

        public void MoveLast() { FocusedRowHandle = RowCount - 1; }

        /// <summary>
        /// 提交正在编辑的单元格
        /// </summary>
        public void PostEditor()
        {
            if (Grid.IsCurrentCellInEditMode) Grid.EndEdit();
        }

        /// <summary>
        /// 提交当前行
        /// </summary>
        public void UpdateCurrentRow()
        {
            if (HasColumnErrors || !_RowEdited) return;
            _RowEdited = false;
            if (!CheckRow(_FocusedRowHandle)) return;
            DataRow row = GetDataRow(_FocusedRowHandle);
            if (row != null) row.EndEdit();
        }

        /// <summary>
        /// 行能否删除
        /// </summary>
        protected virtual bool ConfirmDeleteRow() { return true; }

        /// <summary>
        /// 按选项设定能否编辑、新增、删除
        /// </summary>
        internal void ApplyOptions()
        {
            if (_GridControl == null) return;
            Grid.ReadOnly = !_OptionsBehavior.Editable;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
        }

        private void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!_CellEdited) return;
            BaseContainerValidateEditorEventArgs args = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
            if (ValidatingEditor != null && !Equals(e.FormattedValue, Grid[e.ColumnIndex, e.RowIndex].FormattedValue)) ValidatingEditor(this, args);
            HasColumnErrors = !args.Valid;
            Grid.Rows[e.RowIndex].ErrorText = args.Valid ? "" : args.ErrorText;
            if (args.Valid) _CellEdited = false;
            else e.Cancel = true;
        }

        /// <summary>
        /// 行提交时（离开改过的行、UpdateCurrentRow）引发 ValidateRow，不通过时按 InvalidRowException 的 ExceptionMode 处理：
        /// Ignore 撤消本行的改动（新行则去掉）
        /// </summary>
        private bool CheckRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= Grid.Rows.Count) return true;
            ValidateRowEventArgs args = new ValidateRowEventArgs(rowHandle, Grid.Rows[rowHandle].DataBoundItem);
            if (ValidateRow != null) ValidateRow(this, args);
            if (args.Valid) return true;
            InvalidRowExceptionEventArgs exceptionArgs = new InvalidRowExceptionEventArgs(rowHandle, args.ErrorText);
            if (InvalidRowException != null) InvalidRowException(this, exceptionArgs);
            switch (exceptionArgs.ExceptionMode)
            {
                case ExceptionMode.Ignore:
                    Grid.CancelEdit();
                    DataRow row = GetDataRow(rowHandle);
                    if (row != null) row.RejectChanges();
                    break;
                case ExceptionMode.ThrowException:
                    throw new InvalidOperationException(exceptionArgs.ErrorText);
                case ExceptionMode.DisplayError:
                    XtraMessageBox.Show(exceptionArgs.ErrorText);
                    break;
            }
            return false;
        }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// 表格控件：DataSource 显示在 DataGridView 中，由 MainView 操作
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        private readonly DataGridView _Grid = new DataGridView();
        private readonly RangeCollection<BaseView> _ViewCollection = new RangeCollection<BaseView>();
        private BaseView _MainView;

        public event EventHandler DataSourceChanged;

        public GridControl()
        {
            _Grid.Dock = DockStyle.Fill;
            _Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _Grid.MultiSelect = false;
            _Grid.RowHeadersWidth = 24;
            Controls.Add(_Grid);
        }

        internal DataGridView Grid { get { return _Grid; } }

        public RangeCollection<BaseView> ViewCollection { get { return _ViewCollection; } }

        public BaseView MainView
        {
            get { return _MainView; }
            set
            {
                _MainView = value;
                if (value != null) value.GridControl = this;
            }
        }

        public object DataSource
        {
            get { return _Grid.DataSource; }
            set
            {
                GridView view = _MainView as GridView;
                if (view != null) view._Binding = true;
                if (_Grid.DataSource is DataTable) ((DataTable)_Grid.DataSource).TableClearing -= Table_Clearing;
                if (value is DataTable) ((DataTable)value).TableClearing += Table_Clearing;
                _Grid.DataSource = value;
                if (view != null) view._Binding = false;
                if (DataSourceChanged != null) DataSourceChanged(this, EventArgs.Empty);
                if (_MainView != null) _MainView.OnDataSourceChanged();
            }
        }

        /// <summary>
        /// 表清空前先离开当前单元格，免得它指向已去掉的行
        /// </summary>
        private void Table_Clearing(object sender, DataTableClearEventArgs e)
        {
            _Grid.CurrentCell = null;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

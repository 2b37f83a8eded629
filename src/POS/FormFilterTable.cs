/*
 * A modal picker. The caller sets FilterTable, FilterFieldID, FilterTagID and FilterValueID, shows
 * the form, and after OK reads DataRowReturn. Each change of the filter text rewrites the table's
 * DefaultView.RowFilter to a LIKE match on FilterFieldID, so the grid bound to that table shows
 * only matching rows. Double-clicking a cell or pressing Enter closes the form with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Pos
{
    /// <summary>
    /// 选择对话框：按过滤字段输入的内容筛选表，确定时返回所选行
    /// </summary>
    public class FormFilterTable : Form
    {
        private readonly TextBox txtFilter = new TextBox();
        private readonly DataGridView dgvTable = new DataGridView();
        private DataTable _FilterTable;

        public FormFilterTable()
        {
            Label lblFilter = new Label();
            lblFilter.Dock = DockStyle.Left;
            lblFilter.AutoSize = true;
            lblFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Panel pnlFilter = new Panel();
            pnlFilter.Dock = DockStyle.Top;
            pnlFilter.Height = 26;
            this.txtFilter.Dock = DockStyle.Fill;
            pnlFilter.Controls.Add(this.txtFilter);
            pnlFilter.Controls.Add(lblFilter);
            this.dgvTable.Dock = DockStyle.Fill;
            this.dgvTable.ReadOnly = true;
            this.dgvTable.AllowUserToAddRows = false;
            this.dgvTable.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvTable.MultiSelect = false;
            this.dgvTable.CellDoubleClick += delegate { this.DialogResult = DialogResult.OK; };
            Button btnOK = new Button();
            btnOK.Text = "确定";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Dock = DockStyle.Bottom;
            // The grid is added first because WinForms docks the last-added controls first, so the
            // panel and button claim their edges before the grid fills the rest.
            this.Controls.Add(this.dgvTable);
            this.Controls.Add(pnlFilter);
            this.Controls.Add(btnOK);
            this.AcceptButton = btnOK;
            this.StartPosition = FormStartPosition.CenterParent;
            this.txtFilter.TextChanged += delegate { this.ApplyFilter(); };
            // Waits for Load so that the properties the caller sets after construction are in
            // place before the label, filter text and first filtering use them.
            this.Load += delegate
            {
                lblFilter.Text = this.FilterTagID + "：";
                this.txtFilter.Text = this.FilterValueID;
                this.ApplyFilter();
            };
        }

        public string FormID { get; set; }
        public string FilterFieldID { get; set; }
        public string FilterTagID { get; set; }
        public string FilterValueID { get; set; }

        public DataTable FilterTable
        {
            get { return _FilterTable; }
            // FilterTable should be set before the form loads; a table set later stays unfiltered
            // until the text next changes.
            set { _FilterTable = value; this.dgvTable.DataSource = value; }
        }

        /// <summary>
        /// 所选的行
        /// </summary>
        public DataRow DataRowReturn
        {
            get
            {
                // Null when the grid has no current row, e.g. when the filter matches nothing.
                if (this.dgvTable.CurrentRow == null) return null;
                return ((DataRowView)this.dgvTable.CurrentRow.DataBoundItem).Row;
            }
        }

        private void ApplyFilter()
        {
            if (_FilterTable == null) return;
            // Brackets are escaped before the wildcards so that the brackets added for % and * are
            // not escaped again; e.g. typing a'b% with FilterFieldID Name gives [Name] LIKE
            // '%a''b[%]%', and empty text clears the filter.
            _FilterTable.DefaultView.RowFilter = this.txtFilter.Text == "" ? ""
                : "[" + this.FilterFieldID + "] LIKE '%" + this.txtFilter.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
        }
    }
}

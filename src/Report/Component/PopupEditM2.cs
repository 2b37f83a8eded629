/*
 * A report-condition editor built on ButtonEdit with one ellipsis button. Its other properties are
 * plain stored settings that nothing in this class reads. ResultValue turns the comma-separated
 * text into a one-column table named after Module.
 */
using System;
using System.Data;
using DevExpress.XtraEditors.Controls;

namespace Dorvitec.Report.Component
{
    /// <summary>
    /// 报表条件选择框：按钮选择，ResultValue 为所选编号的表
    /// </summary>
    public class PopupEditM2 : DevExpress.XtraEditors.ButtonEdit
    {
        public PopupEditM2()
        {
            this.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
        }

        public string Caption { get; set; }
        public DataTable DataTable1 { get; set; }
        public DataTable DataTable2 { get; set; }
        public Dorvitec.Report.Define.ReportHelper.DataValueType DataValueType { get; set; }
        public string EditText { get; set; }
        public string ExtWhere { get; set; }
        public bool IsExcludeShutout { get; set; }
        public bool IsUseEditRight { get; set; }
        public bool IsUseRight { get; set; }
        public string KeyName { get; set; }
        public string Module { get; set; }
        public bool ShowFilterPanel { get; set; }

        /// <summary>
        /// 所选编号（逗号分隔）组成的表，编号列为 Module + "_No"；未选时为 null
        /// </summary>
        public object ResultValue
        {
            get
            {
                // Whitespace-only text gives null rather than an empty table.
                if (this.Text.Trim() == "") return null;
                DataTable dt = new DataTable(this.Module);
                dt.Columns.Add(this.Module + "_No", typeof(System.String));
                // Entries are trimmed and blanks dropped, so text " A1, ,B2," gives rows A1 and B2
                // in column Module_No; duplicates stay as separate rows.
                foreach (string no in this.Text.Split(','))
                {
                    if (no.Trim() != "") dt.Rows.Add(no.Trim());
                }
                return dt;
            }
        }
    }
}

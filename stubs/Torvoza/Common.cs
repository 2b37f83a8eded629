// Replaces the Torvoza framework's shared helpers: Torvoza.Common.GenericCommon, Torvoza.Eip (business helpers, language,
// signed-in user) and Torvoza.Core.ConvertService.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Core
{
    public static class ConvertService
    {
        public static string ConvertToString(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }
    }
}

namespace Torvoza.Common
{
    public static class GenericCommon
    {
        /// <summary>
        /// 设定表格各列的标题
        /// </summary>
        public static void GridViewSetCaption(GridView view, string formID, string[] fields, string[] captions)
        {
            for (int i = 0; i < fields.Length; i++)
                if (view.Columns[fields[i]] != null) view.Columns[fields[i]].Caption = captions[i];
        }

        public static void SetDataTableReadOnlyColumnFalse(DataTable table)
        {
            foreach (DataColumn column in table.Columns) column.ReadOnly = false;
        }

        /// <summary>
        /// 把来源行各列的值复制到目标行的同名列
        /// </summary>
        public static void CopyDataRow(DataRow target, DataRow source)
        {
            target.BeginEdit();
            foreach (DataColumn column in source.Table.Columns)
                if (target.Table.Columns.Contains(column.ColumnName)) target[column.ColumnName] = source[column];
            target.EndEdit();
        }

        /// <summary>
        /// 以表中某列的值作为下拉框的选项
        /// </summary>
        public static void InitCombobox(ComboBoxEdit combo, DataTable table, string column)
        {
            combo.Properties.Items.Clear();
            foreach (DataRow row in table.Rows)
                if (!combo.Properties.Items.Contains(row[column])) combo.Properties.Items.Add(row[column]);
        }

        /// <summary>
        /// 设定编辑器（含嵌套的）为可编辑或只读，except 中的控件不动
        /// </summary>
        public static void SetControlStatus(Control.ControlCollection controls, bool editable, Control[] except)
        {
            foreach (Control control in controls)
            {
                if (Array.IndexOf(except, control) >= 0) continue;
                if (control is TextEdit) ((TextEdit)control).Properties.ReadOnly = !editable;
                else if (control is CheckEdit) ((CheckEdit)control).Properties.ReadOnly = !editable;
                else if (control is RadioGroup) ((RadioGroup)control).Properties.ReadOnly = !editable;
                else SetControlStatus(control.Controls, editable, except);
            }
        }
    }
}

namespace Torvoza.Eip
{
    public class ValidatorParameters
    {
    }

    /// <summary>
    /// 多语言：没有语言文件时用给定的文字
    /// </summary>
    public static class LanguageManager
    {
        public static string GetLanguage(string module, string key, string text) { return text; }
    }

    /// <summary>
    /// 登录用户
    /// </summary>
    public static class GlobalObject
    {
        public static string UserID { get; set; }
    }

    public static class BusinessCommon
    {
        public static void ShowMessage(string text)
        {
            XtraMessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 把保存的单据加到列表的表中，没有表时建表；返回该表
        /// </summary>
        public static DataTable BillListAddNewRow(DataTable table, string id, string keyField, Type agentType, string[] fields, object[] values)
        {
            if (table == null)
            {
                table = new DataTable();
                foreach (string field in fields) table.Columns.Add(field, typeof(string));
            }
            DataRow row = table.NewRow();
            row[keyField] = id;
            for (int i = 0; i < fields.Length; i++)
                if (table.Columns.Contains(fields[i])) row[fields[i]] = values[i];
            table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// 绑定到表列的编辑器，值超过该列 MaxLength 时提示并返回 false
        /// </summary>
        public static bool CheckMaxLength(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    DataTable table = binding.DataSource as DataTable;
                    DataColumn column = table == null ? null : table.Columns[binding.BindingMemberInfo.BindingField];
                    object value = TypeDescriptor.GetProperties(control)[binding.PropertyName].GetValue(control);
                    if (!CheckLength(column, value))
                    {
                        control.Focus();
                        return false;
                    }
                }
                if (!CheckMaxLength(control.Controls)) return false;
            }
            return true;
        }

        /// <summary>
        /// 表格一行的值超过列的 MaxLength 时提示并返回 false
        /// </summary>
        public static bool CheckMaxLengthGridView(GridView view, int rowHandle)
        {
            DataRow row = view.GetDataRow(rowHandle);
            if (row == null) return true;
            foreach (DataColumn column in row.Table.Columns)
                if (!CheckLength(column, row[column])) return false;
            return true;
        }

        private static bool CheckLength(DataColumn column, object value)
        {
            if (column == null || column.DataType != typeof(string) || column.MaxLength <= 0
                || Convert.ToString(value).Length <= column.MaxLength) return true;
            ShowMessage(LanguageManager.GetLanguage("", "MaxLength", column.ColumnName + " 的长度不能超过 " + column.MaxLength + "！"));
            return false;
        }

        /// <summary>
        /// 加一个过滤条件（数据为空时不加）
        /// </summary>
        public static void AddFilter(string id, object data, int compareType, DataTable table)
        {
            if (Convert.ToString(data) == "") return;
            table.Rows.Add(id, data, compareType.ToString());
        }
    }
}

/*
 * Builds the filter data set that the Torvoza agent queries take, uses it to fetch a user's
 * suppliers, and fills dictionary combo boxes from single-table dictionary data. GetSupplierList
 * chains GetFilterDataSet, AddFilter and Supply.FindEx. InitCombobox maps a DictType to a column
 * name that also names the table it loads.
 */
using System;
using System.Data;
using Dorvitec.Generic;
using Dorvitec.Windows;

namespace Dorvitec.Common
{
    /// <summary>
    /// 共用方法
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// 取得空的过滤条件数据集（Filter表：ID、Data、CompareType）
        /// </summary>
        public static DataSet GetFilterDataSet()
        {
            DataSet ds = new DataSet();
            DataTable dtFilter = new DataTable("Filter");
            dtFilter.Columns.Add("ID", typeof(System.String));
            dtFilter.Columns.Add("Data", typeof(System.String));
            dtFilter.Columns.Add("CompareType", typeof(System.String));
            ds.Tables.Add(dtFilter);
            return ds;
        }

        /// <summary>
        /// 添加过滤条件（包含），数据为空时不加
        /// </summary>
        public static void AddFilter(string id, object data, DataTable dtFilter)
        {
            // A value whose string form is empty adds no row, so an empty user ID reaches FindEx
            // with no __Userno filter at all.
            if (GenericObject.ConvertToString(data) == "") return;
            dtFilter.Rows.Add(id, data, "0");
        }

        /// <summary>
        /// 取得用户可用的供应商列表
        /// </summary>
        public static DataTable GetSupplierList(string userID)
        {
            DataSet ds = GetFilterDataSet();
            AddFilter("__Userno", userID, ds.Tables[0]);
            return Torvoza.Fgs.Agent.Supply.FindEx(ds);
        }

        /// <summary>
        /// 以字典的内容初始化下拉框
        /// </summary>
        public static void InitCombobox(ComboBoxEditDorvitec combo, WsDorvitecGeneric.DictType dictType)
        {
            // With OnlyInitOneTime set, a box that is already filled is left alone; otherwise each
            // call reloads it.
            if (combo.OnlyInitOneTime && combo.IsInited) return;
            // The first four DictType values pick their own column and anything else falls to
            // Group; e.g. 城市 gives column City, read from table DictCity.
            string column = dictType == WsDorvitecGeneric.DictType.供应商类别 ? "Sort"
                : dictType == WsDorvitecGeneric.DictType.省份 ? "Province"
                : dictType == WsDorvitecGeneric.DictType.城市 ? "City"
                : dictType == WsDorvitecGeneric.DictType.所属区域 ? "Region" : "Group";
            Torvoza.Common.GenericCommon.InitCombobox(combo, Torvoza.Fgs.Agent.Generic.GetSingleTableData("Dict" + column), column);
            combo.IsInited = true;
        }
    }
}

// Stand-in for the FGS server's client (Torvoza.Fgs.Agent): works on one DataSet XML data file (appSettings "FgsDataFile").
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 数据文件的读写与共用的行操作
    /// </summary>
    internal static class FgsStore
    {
        public static readonly string[] SupplyTables = { "Supply", "SupplyAddress", "SupplyRebate" };

        private static string FilePath
        {
            get
            {
                string path = ConfigurationManager.AppSettings["FgsDataFile"];
                return Path.IsPathRooted(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            }
        }

        /// <summary>
        /// 读数据文件（每次都读，不缓存）
        /// </summary>
        public static DataSet Load()
        {
            DataSet data = new DataSet();
            data.ReadXml(FilePath, XmlReadMode.ReadSchema);
            return data;
        }

        /// <summary>
        /// 写回数据文件（带架构）
        /// </summary>
        public static void Store(DataSet data)
        {
            data.AcceptChanges();
            data.WriteXml(FilePath, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// 数据文件中的表，没有时报错
        /// </summary>
        public static DataTable Table(DataSet data, string tableName)
        {
            DataTable table = data.Tables[tableName];
            if (table == null)
                throw new ArgumentException("The FGS data file has no table \"" + tableName + "\".", "tableName");
            return table;
        }

        public static bool IsSupplyTable(string tableName)
        {
            return SupplyTables.Contains(tableName, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 表中 Supply_No 为该编号的行（空编号没有行）
        /// </summary>
        public static List<DataRow> Of(DataTable table, string supplyNo)
        {
            string no = (supplyNo ?? "").Trim();
            return table.Rows.Cast<DataRow>()
                .Where(r => no.Length > 0 && string.Equals(Convert.ToString(r["Supply_No"]).Trim(), no, StringComparison.OrdinalIgnoreCase))
                .ToList();
        }

        /// <summary>
        /// 表架构的副本（保留 MaxLength，去掉主键与非空限制）加上这些行
        /// </summary>
        public static DataTable Pick(DataTable table, IEnumerable<DataRow> rows)
        {
            DataTable result = table.Clone();
            result.Constraints.Clear();
            foreach (DataColumn column in result.Columns)
                column.AllowDBNull = true;
            foreach (DataRow row in rows)
                result.ImportRow(row);
            return result;
        }

        /// <summary>
        /// 符合 Filter 表每一行的行：ID 为列名（不分大小写，不是列名的忽略），CompareType 1 为等于，否则为包含；布尔列取 "1"/"0"
        /// </summary>
        public static IEnumerable<DataRow> Match(DataTable table, DataTable filter)
        {
            List<DataRow> conditions = filter == null ? new List<DataRow>()
                : filter.Rows.Cast<DataRow>().Where(f => f.RowState != DataRowState.Deleted).ToList();
            return table.Rows.Cast<DataRow>().Where(r => conditions.All(f => Matches(r, f)));
        }

        private static bool Matches(DataRow row, DataRow filter)
        {
            DataColumn column = row.Table.Columns[Convert.ToString(filter["ID"])];
            if (column == null) return true;
            string data = Convert.ToString(filter["Data"]).Trim();
            if (column.DataType == typeof(bool))
            {
                bool wanted = data == "1" || data.Equals("true", StringComparison.OrdinalIgnoreCase);
                return (row[column] is bool && (bool)row[column]) == wanted;
            }
            string value = Convert.ToString(row[column]);
            bool equal = filter.Table.Columns.Contains("CompareType") && Convert.ToString(filter["CompareType"]).Trim() == "1";
            return equal ? string.Equals(value.Trim(), data, StringComparison.OrdinalIgnoreCase)
                         : value.IndexOf(data, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// 按列名复制（只复制目标表有的列），Supply_No 取该编号
        /// </summary>
        public static void Copy(DataRow source, DataRow target, string supplyNo)
        {
            foreach (DataColumn column in target.Table.Columns)
            {
                if (column.ColumnName != "Supply_No" && source.Table.Columns.Contains(column.ColumnName))
                    target[column] = source[column.ColumnName];
            }
            target["Supply_No"] = supplyNo;
        }

        /// <summary>
        /// 查名称：rows 中 keyField = key 的那一行的 field，没有时为 DBNull
        /// </summary>
        public static object Name(IEnumerable<DataRow> rows, string keyField, object key, string field)
        {
            string value = Convert.ToString(key);
            DataRow found = value.Length == 0 ? null : rows.FirstOrDefault(r => Convert.ToString(r[keyField]) == value);
            return found == null ? DBNull.Value : found[field];
        }
    }

    /// <summary>
    /// 供应商
    /// </summary>
    public static class Supply
    {
        private static readonly string[] ListColumns =
        {
            "Supply_No", "Supply_Na", "Supply_Abv", "Address", "Tele1", "Zipcode", "Fax", "Keyman", "E_mail",
            "Accounts", "Bank", "AccountsName", "WebAddress", "Status", "Remark", "Recipients", "ShutOut",
            "Region", "Group", "Province", "City", "Sort", "TaxRate", "Company_ID", "Xingzhi", "Tag", "Tele2",
            "ProcessUser", "Payment"
        };

        /// <summary>
        /// 取供应商：Supply（含 Company_abv、TypeName、RebateCalculateTypeName）、SupplyAddress、SupplyRebate
        /// </summary>
        public static DataSet SelectByID(string supplyNo)
        {
            DataSet data = FgsStore.Load();
            DataTable stored = FgsStore.Table(data, "Supply");
            DataTable supply = FgsStore.Pick(stored, FgsStore.Of(stored, supplyNo));
            supply.Columns.Add("Company_abv", typeof(string));
            supply.Columns.Add("TypeName", typeof(string));
            supply.Columns.Add("RebateCalculateTypeName", typeof(string));

            IEnumerable<DataRow> companies = FgsStore.Table(data, "Company").Rows.Cast<DataRow>();
            IEnumerable<DataRow> dict = FgsStore.Table(data, "DictInternalKey").Rows.Cast<DataRow>();
            foreach (DataRow row in supply.Rows)
            {
                row["Company_abv"] = FgsStore.Name(companies, "Company_ID", row["Company_ID"], "Company_abv");
                row["TypeName"] = FgsStore.Name(dict.Where(d => Convert.ToString(d["Type"]) == "SupplyType"), "ID", row["Type"], "Data");
                row["RebateCalculateTypeName"] = FgsStore.Name(dict.Where(d => Convert.ToString(d["Type"]) == "RebateCalculateType"),
                                                               "ID", row["RebateCalculateType"], "Data");
            }
            supply.AcceptChanges();

            DataSet result = new DataSet(data.DataSetName);
            result.Tables.Add(supply);
            foreach (string name in new[] { "SupplyAddress", "SupplyRebate" })
            {
                DataTable table = FgsStore.Table(data, name);
                result.Tables.Add(FgsStore.Pick(table, FgsStore.Of(table, supplyNo)));
            }
            return result;
        }

        /// <summary>
        /// 查供应商：Filter 表的条件，第二张表（若有）限定 Supply_No
        /// </summary>
        public static DataTable FindEx(DataSet filterSet)
        {
            DataTable stored = FgsStore.Table(FgsStore.Load(), "Supply");
            IEnumerable<DataRow> rows = FgsStore.Match(stored, filterSet.Tables[0]);
            if (filterSet.Tables.Count > 1)
            {
                HashSet<string> numbers = new HashSet<string>(
                    filterSet.Tables[1].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted)
                                       .Select(r => Convert.ToString(r["Supply_No"]).Trim()),
                    StringComparer.OrdinalIgnoreCase);
                rows = rows.Where(r => numbers.Contains(Convert.ToString(r["Supply_No"]).Trim()));
            }
            return FgsStore.Pick(stored, rows).DefaultView.ToTable("Supply", false, ListColumns);
        }

        /// <summary>
        /// 保存供应商（编号已有则修改，否则新增），替换其地址与扣点，返回编号
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string supplyNo, string userID)
        {
            DataSet data = FgsStore.Load();
            DataTable stored = FgsStore.Table(data, "Supply");
            DataRow target = FgsStore.Of(stored, supplyNo).FirstOrDefault();
            bool isNew = target == null;
            if (isNew) target = stored.NewRow();
            FgsStore.Copy(ds.Tables["Supply"].Rows[0], target, supplyNo);
            target["ProcessUser"] = userID;
            if (isNew) stored.Rows.Add(target);

            foreach (string name in new[] { "SupplyAddress", "SupplyRebate" })
            {
                DataTable table = FgsStore.Table(data, name);
                foreach (DataRow row in FgsStore.Of(table, supplyNo))
                    row.Delete();
                if (ds.Tables[name] == null) continue;
                foreach (DataRow row in ds.Tables[name].Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    DataRow added = table.NewRow();
                    FgsStore.Copy(row, added, supplyNo);
                    table.Rows.Add(added);
                }
            }
            FgsStore.Store(data);
            return supplyNo;
        }

        /// <summary>
        /// 删除供应商及其地址、扣点
        /// </summary>
        public static void DeleteByID(string supplyNo, string userID)
        {
            DataSet data = FgsStore.Load();
            foreach (string name in FgsStore.SupplyTables)
            {
                foreach (DataRow row in FgsStore.Of(FgsStore.Table(data, name), supplyNo))
                    row.Delete();
            }
            FgsStore.Store(data);
        }

        /// <summary>
        /// 供应商编号是否已存在
        /// </summary>
        public static bool ExistsByID(string supplyNo)
        {
            return FgsStore.Of(FgsStore.Table(FgsStore.Load(), "Supply"), supplyNo).Count > 0;
        }
    }

    /// <summary>
    /// 公司
    /// </summary>
    public static class Company
    {
        /// <summary>
        /// 查公司：Filter 表中是 Company 列的条件（其余如 __Userno、IsEditRight、IsAgent 忽略）
        /// </summary>
        public static DataTable Find(DataSet filterSet)
        {
            DataTable stored = FgsStore.Table(FgsStore.Load(), "Company");
            return FgsStore.Pick(stored, FgsStore.Match(stored, filterSet.Tables[0]));
        }
    }

    /// <summary>
    /// 通用数据
    /// </summary>
    public static class Generic
    {
        /// <summary>
        /// 取表中 keyField = keyValue 的行，只含 fields（逗号分隔）列
        /// </summary>
        public static DataTable SelectTableDataByID(string tableName, string fields, string keyField, string keyValue)
        {
            DataTable stored = FgsStore.Table(FgsStore.Load(), tableName);
            IEnumerable<DataRow> rows = stored.Rows.Cast<DataRow>().Where(r => Convert.ToString(r[keyField]) == keyValue);
            string[] columns = fields.Split(',').Select(f => f.Trim()).Where(f => f.Length > 0).ToArray();
            return FgsStore.Pick(stored, rows).DefaultView.ToTable(stored.TableName, false, columns);
        }

        /// <summary>
        /// 取整张表的副本
        /// </summary>
        public static DataTable GetSingleTableData(string tableName)
        {
            return FgsStore.Table(FgsStore.Load(), tableName).Copy();
        }

        /// <summary>
        /// 是否有单据（Supply/SupplyAddress/SupplyRebate 以外有 Supply_No 列的表）引用该供应商
        /// </summary>
        public static bool CheckExistsSupplyOfBill(string supplyNo)
        {
            return FgsStore.Load().Tables.Cast<DataTable>()
                .Where(t => !FgsStore.IsSupplyTable(t.TableName) && t.Columns.Contains("Supply_No"))
                .Any(t => FgsStore.Of(t, supplyNo).Count > 0);
        }
    }
}

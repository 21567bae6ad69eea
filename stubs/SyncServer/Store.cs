// The sync server stand-in's data and web methods: per table, the rows each branch uploaded; answered by method name.
using System.Data;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;

namespace SyncServerStandIn;

public class Store
{
    // The rows of one table that the branches uploaded, each with the branch that sent it.
    class Table
    {
        public DataTable Rows;
        public readonly Dictionary<DataRow, long> Branch = new();
    }

    readonly Dictionary<string, Table> tables = new(StringComparer.OrdinalIgnoreCase);
    // The first system that each branch synced from (GetSyncSystemCode) and the last branch that checked in.
    readonly Dictionary<long, string> systems = new();
    long lastBranch;
    readonly Dictionary<string, DateTime> syncTimes = new();
    readonly HashSet<(DataRow, long)> taken = new();

    // The table that an Insert_/Get_ method names, where the proxy's names for one table differ.
    static readonly Dictionary<string, string> Aliases = new(StringComparer.OrdinalIgnoreCase)
    {
        ["ProductBatchess"] = "ProductBatches", ["Brand"] = "Brands", ["Vehicle"] = "Vehicles", ["SalesRoute"] = "SalesRoutes",
        ["EmpDesignation"] = "EmpDesignations", ["TaxCategoryType"] = "TaxCategory", ["ProductPrices"] = "ProductMultiPrices",
        ["InvServiceTransactionMaster"] = "ServiceTransactionMaster", ["PrivilegeCards"] = "PrivilageCards",
        ["InvTransactionMasterForReconsile"] = "InvTransactionMasterReconcile", ["AccTransactionMasterForReconcile"] = "AccTransactionMasterReconcile",
        ["AccTransactionMasterForReconsile"] = "AccTransactionMasterReconcile", ["UpdateTransMasters"] = "UpdatedTransMasters",
        ["NonActiveInvTransactionMasterForDownload"] = "NonActiveInvTransactionMaster",
    };

    // The id column of a table's rows, where it is not the first column: the column that the sync pages by.
    static readonly Dictionary<string, string> IdColumns = new(StringComparer.OrdinalIgnoreCase)
    {
        ["Products"] = "ProductID", ["ProductUnits"] = "MaxID", ["ProductMultiPrices"] = "MaxID", ["AccLedgers"] = "LedgerID",
        ["InvTransactionMaster"] = "TransactionMasterID", ["InvTransactionDetails"] = "InvTransactionDetailsID",
        ["InvTransAccounts"] = "MAXID", ["AccTransactionMaster"] = "MaxID", ["AccTransactionDetails"] = "MaxID",
    };

    // The counter rows that the sync reads from Get_MaxIDs (its RowFilter on the column, the value it compares) and the
    // table each counts: "up" rows give the highest id this branch uploaded, "down" rows the highest id that the other
    // branches uploaded; ServerTableName rows give both (LocalMaxID and ClientMaxId).
    static readonly (string Column, object Value, string Table, bool Up)[] Counters =
    {
        ("TableName", "Product", "Products", false), ("Code", "Products", "Products", true), ("TableName", "Products", "Products", true),
        ("Code", "ProductBatches", "ProductBatches", true), ("Code", "ProductGroups", "ProductGroups", true),
        ("Code", "GroupCategory", "GroupCategory", true), ("Code", "Sections", "Sections", true), ("Code", "PrivilageCards", "PrivilageCards", true),
        ("TableName", "ProductBatches", "ProductBatches", false), ("TableName", "ProductGroup", "ProductGroups", false),
        ("TableName", "PdcStatus", "PDCStatus", false), ("TableName", "GroupCategory", "GroupCategory", false),
        ("TableName", "Parties", "Parties", true), ("TableName", "AccLedger", "AccLedgers", true),
        ("TableName", "SECTIONS", "Sections", false), ("TableName", "PRODUCTCATEGORY", "ProductCategory", false),
        ("TableName", "TAXCATEGORY", "TaxCategory", false), ("TableName", "UNITOFMEASURES", "UnitOfMeasures", false),
        ("TableName", "BRANDS", "Brands", false), ("TableName", "ACCTRANSACTIONMASTER", "AccTransactionMaster", false),
        ("TableName", "NONACTIVEACCTRANSACTIONMASTER", "NonActiveAccTransactionMaster", true),
        ("TableName", "NONACTIVEINVTRANSACTIONMASTER", "NonActiveInvTransactionMaster", true),
        ("TableName", "ACCTRANSACTIONDETAIL", "AccTransactionDetails", false),
        ("TableName", "Employees", "Employees", true), ("TableName", "AccPartyMaster", "Parties", true),
        ("TableName", "Accgroup", "AccGroups", true), ("TableName", "SalesRoute", "SalesRoutes", true),
        ("TableName", "SalesManRoute", "SalesManRoute", true), ("TableName", "EmpDesignation", "EmpDesignations", true),
        ("TableName", "VehicleNameMaster", "Vehicles", true), ("TableName", "ProductUnitMaster", "ProductUnits", true),
        ("TableName", "ProductPriceMaster", "ProductMultiPrices", true), ("TableName", "ProductBarCode", "ProductBarcodes", true),
        ("TableName", "CostCentres", "CostCentres", true), ("TableName", "AccLedgers", "AccLedgers", true),
        ("TableName", "Inv_TransactionMasterEInvoice", "InvTransactionMasterEInvoice", true),
        ("TableName", "Inv_TransactionTaxableDetails", "InvTransactionTaxableDetails", true),
        ("TableName", "Inv_TransactionCouponDetails", "InvTransactionCouponDetails", true),
        ("TableName", "Inv_TransAccounts", "InvTransAccounts", true), ("TableName", "Inv_ServiceTransactionMaster", "ServiceTransactionMaster", true),
        ("TableName", "Inv_TransactionDetails", "InvTransactionDetails", true), ("TableName", "Inv_TransactionDetails2", "InvTransactionDetails2", true),
        ("TableName", "Inv_TransactionMoreDetails", "InvTransactionMoreDetails", true), ("TableName", "Inv_TransactionMaster3", "InvTransactionMaster3", false),
        ("TableName", "InvTransactionMaster", "InvTransactionMaster", true), ("TableName", "InvTransactionMoreDetails", "InvTransactionMaster2", true),
        ("TableName", "AccTransactionMaster", "AccTransactionMasterReconcile", true), ("TableName", "InvTransactionDetails", "InvTransactionDetails", false),
        ("TableName", "InvTransactionSerial", "InvTransactionSerial", false), ("TableName", "StockCCP", "InvTransactionDetails2", false),
        ("TableName", "TransactionMore", "InvTransactionMoreDetails", false), ("TableName", "ServiceFunctionMaster", "ServiceTransactionMaster", false),
        ("TableName", "TransactionAcceptReject", "TransactionAcceptReject", true), ("TableName", "FinancialYears", "FinancialYears", false),
        ("TableName", "BillwiseMaster", "BillwiseMaster", false), ("TableName", "BillwiseDetails", "BillwiseDetails", false),
        ("TableName", "AccGroups", "AccGroups", false), ("TableName", "SupplierProducts", "SupplierProducts", false),
        ("TableName", "WAREHOUSE", "Warehouses", true), ("TableName", "BRAND", "Brands", true),
        ("TableName", "UNITOFMEASURE", "UnitOfMeasures", true), ("TableName", "PRICECATEGORY", "PriceCategory", true),
        ("TableName", "Users", "Users", false), ("TableName", "Counter", "Counter", false),
        ("AppAction", "INSERT", "InvTransactionMaster", false), ("FieldName", "sTransID", "InvTransactionTaxableDetails", false),
        ("DataTableType", 1, "ProductUnits", false), ("DataTableType", 2, "BranchList", false), ("DataTableType", 3, "ProductMultiPrices", false),
        ("DataTableType", 4, "ProductBarcodes", false), ("DataTableType", 5, "PriceCategory", false), ("DataTableType", 6, "Parties", false),
        ("DataTableType", 11, "Vehicles", false), ("DataTableType", 14, "Warehouses", false), ("DataTableType", 21, "SalesRoutes", false),
        ("DataTableType", 22, "SalesManRoute", false), ("DataTableType", 23, "EmpDesignations", false),
    };
    static readonly string[] ServerTableNames = { "FinancialYears", "BillwiseMaster", "BillwiseDetails", "AccGroups", "AccLedgers", "CostCentres", "SupplierProducts", "TransactionAcceptReject", "Employees" };

    public object Call(string method, Dictionary<string, XElement> args)
    {
        var values = args.Values.ToList();
        long Long(int i) => long.Parse(values[i].Value, CultureInfo.InvariantCulture);
        DateTime Date(int i) => XmlConvert.ToDateTime(values[i].Value, XmlDateTimeSerializationMode.Local);
        switch (method)
        {
            case "GetSyncSystemCode":
                lastBranch = Long(0);
                if (!systems.ContainsKey(lastBranch)) systems[lastBranch] = values[1].Value;
                return systems[lastBranch];
            case "Get_ConnectedDB":
                return systems.TryGetValue(lastBranch, out var system) ? system : "";
            case "GetTimeZone":
                var offset = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);
                return "UTC" + (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString("hh\\:mm") + " - " + TimeZoneInfo.Local.StandardName;
            case "Get_ServerTime":
                return DateTime.Now;
            case "IsServerConnected":
                return true;
            case "Get_MaxIDs":
                lastBranch = Long(0);
                return MaxIDs(lastBranch);
            case "SetDownloadTime":
                syncTimes["Download" + Long(0)] = Date(1);
                return Date(1).ToString("s");
            case "SetUploadTime":
                syncTimes["Upload" + Long(0)] = DateTime.Now;
                return syncTimes["Upload" + Long(0)].ToString("s");
            case "LoadLastProductModifiedDates":
                return LastModifiedDates(Long(0));
            case "LoadLastProductDbChangeIds":
                return LastChangeIds(Long(0));
            case "GetPrivilageCardMaxID":
                return MaxId("PrivilageCards", Long(0), true);
            case "Get_BranchList":
                return BranchList();
            case "SelectProductByProductDescription":
                return Select("Products", r => r.Table.Columns.Contains("ItemName") && Convert.ToString(r["ItemName"]).Contains(values[0].Value, StringComparison.OrdinalIgnoreCase));
            case "GetAllBranchProductStock":
                return Select("Products", r => values.Any(v => v.Value != "" && r.ItemArray.Any(c => Convert.ToString(c) == v.Value)));
            case "GetSyncStatusCheckData":
                return StatusCounts(Long(0));
            case "UpdateLastVoucherNumbers":
            case "RefreshStocks":
            case "UpdateBillwiseAmount":
                // The server's own voucher numbers, stock and bill-wise figures: the stand-in keeps none to refresh.
                return true;
            case "Update_ConvertedTransactionStatus":
            case "Update_UpdatedTransMastersStatus":
                return Taken(method == "Update_ConvertedTransactionStatus" ? "ConvertedTransactions" : "UpdatedTransMasters", Long(1));
            case "TruncateTableInvMasterReconcile":
                tables.Remove("InvTransactionMasterReconcile");
                return true;
            case "TruncateTableAccMasterReconcile":
                tables.Remove("AccTransactionMasterReconcile");
                return true;
        }
        if (method.StartsWith("Insert_") || method.StartsWith("Update_"))
        {
            Keep(TableOf(method.Substring(7)), Program.ReadDataSet(values[0]));
            return true;
        }
        if (method.StartsWith("Get_"))
        {
            string name = method.Substring(4);
            if (name.StartsWith("Modified"))
                return Modified(TableOf(name.Substring(8).Replace("_v8", "")), Long(0), Long(1), Long(2), Date(3));
            if (name.StartsWith("NonActive") || name is "ConvertedTransactions" or "UpdateTransMasters")
                return Rows(TableOf(name), Long(0), long.MinValue);
            if (values.Count < 2) throw new InvalidOperationException("not a web method of the sync service");
            long after = Long(1);
            // The product download puts a "1" in front of its last product id (SyncFramework.DownloadProducts).
            if (name == "Products" && after > 0) after = long.Parse("0" + after.ToString(CultureInfo.InvariantCulture).Substring(1), CultureInfo.InvariantCulture);
            return Rows(TableOf(name), Long(0), after);
        }
        throw new InvalidOperationException("not a web method of the sync service");
    }

    static string TableOf(string name)
    {
        foreach (var suffix in new[] { "ForDownload", "Download" })
            if (name.EndsWith(suffix)) name = name.Substring(0, name.Length - suffix.Length);
        return Aliases.TryGetValue(name, out var table) ? table : name;
    }

    static string IdColumn(DataTable rows, string table) =>
        IdColumns.TryGetValue(table, out var column) && rows.Columns.Contains(column) ? column : rows.Columns[0].ColumnName;

    static long Id(DataRow row, string column) =>
        row[column] is DBNull ? 0 : Convert.ToInt64(row[column], CultureInfo.InvariantCulture);

    // An uploaded row replaces the row of the same id that the same branch sent before (a modified row sent again).
    void Keep(string name, DataSet ds)
    {
        if (ds.Tables.Count == 0) return;
        if (!tables.TryGetValue(name, out var table))
            tables[name] = table = new Table { Rows = ds.Tables[0].Clone() };
        foreach (DataColumn column in ds.Tables[0].Columns)
            if (!table.Rows.Columns.Contains(column.ColumnName)) table.Rows.Columns.Add(column.ColumnName, column.DataType);
        string id = IdColumn(table.Rows, name);
        foreach (DataRow row in ds.Tables[0].Rows)
        {
            var same = table.Rows.Rows.Cast<DataRow>().FirstOrDefault(r => table.Branch[r] == lastBranch && ds.Tables[0].Columns.Contains(id) && Equals(r[id], row[id]));
            if (same != null) { table.Branch.Remove(same); table.Rows.Rows.Remove(same); }
            var kept = table.Rows.NewRow();
            foreach (DataColumn column in ds.Tables[0].Columns) kept[column.ColumnName] = row[column];
            table.Rows.Rows.Add(kept);
            table.Branch[kept] = lastBranch;
        }
    }

    // What the other branches uploaded after the given id, in id order.
    DataSet Rows(string name, long branch, long after)
    {
        var ds = new DataSet();
        if (!tables.TryGetValue(name, out var table)) { ds.Tables.Add(Empty(name)); return ds; }
        string id = IdColumn(table.Rows, name);
        var result = table.Rows.Clone();
        foreach (var row in table.Rows.Rows.Cast<DataRow>().Where(r => table.Branch[r] != branch && !taken.Contains((r, branch)) && (after == long.MinValue || Id(r, id) > after)).OrderBy(r => Id(r, id)))
            result.ImportRow(row);
        ds.Tables.Add(result);
        return ds;
    }

    // A table that no branch uploaded: no rows, its id column only (a table without columns does not reach the caller).
    static DataTable Empty(string name)
    {
        var t = new DataTable(name);
        t.Columns.Add(IdColumns.TryGetValue(name, out var id) ? id : "ID", typeof(long));
        return t;
    }

    DataSet Modified(string name, long branch, long from, long to, DateTime since)
    {
        var ds = Rows(name, branch, from);
        var rows = ds.Tables[0];
        if (rows.Columns.Count == 0) return ds;
        string id = IdColumn(rows, name);
        foreach (var row in rows.Rows.Cast<DataRow>().ToList())
            if (Id(row, id) > to || rows.Columns.Contains("ModifiedDate") && row["ModifiedDate"] is DateTime d && d <= since)
                rows.Rows.Remove(row);
        return ds;
    }

    long MaxId(string name, long branch, bool own)
    {
        if (!tables.TryGetValue(name, out var table) || table.Rows.Columns.Count == 0) return 0;
        string id = IdColumn(table.Rows, name);
        return table.Rows.Rows.Cast<DataRow>().Where(r => (table.Branch[r] == branch) == own).Select(r => Id(r, id)).DefaultIfEmpty(0).Max();
    }

    DataSet MaxIDs(long branch)
    {
        var t = new DataTable("MaxIDs");
        foreach (var c in new[] { "TableName", "Code", "ServerTableName", "AppAction", "FieldName" }) t.Columns.Add(c, typeof(string));
        t.Columns.Add("DataTableType", typeof(int));
        foreach (var c in new[] { "MaxID", "CurrID", "ID", "ClientMaxId", "LocalMaxID" }) t.Columns.Add(c, typeof(long));
        foreach (var (column, value, table, up) in Counters)
        {
            long max = MaxId(table, branch, up);
            var row = t.NewRow();
            row[column] = value;
            row["MaxID"] = row["CurrID"] = row["ID"] = row["ClientMaxId"] = row["LocalMaxID"] = max;
            t.Rows.Add(row);
        }
        foreach (var table in ServerTableNames)
        {
            var row = t.NewRow();
            row["ServerTableName"] = table;
            row["ClientMaxId"] = row["MaxID"] = MaxId(table, branch, false);
            row["LocalMaxID"] = MaxId(table, branch, true);
            t.Rows.Add(row);
        }
        var ds = new DataSet();
        ds.Tables.Add(t);
        return ds;
    }

    // The last modified date of what the branch uploaded: tables 0 products, 1 batches, 2 groups, 4 parties, 5 ledgers.
    DataSet LastModifiedDates(long branch)
    {
        var ds = new DataSet();
        foreach (var name in new[] { "Products", "ProductBatches", "ProductGroups", "PrivilageCards", "Parties", "AccLedgers" })
        {
            var t = new DataTable(name);
            t.Columns.Add("ModifiedDate", typeof(DateTime));
            DateTime last = new DateTime(1900, 1, 1);
            if (tables.TryGetValue(name, out var table) && table.Rows.Columns.Contains("ModifiedDate"))
                foreach (DataRow r in table.Rows.Rows)
                    if (table.Branch[r] == branch && r["ModifiedDate"] is DateTime d && d > last) last = d;
            t.Rows.Add(last);
            ds.Tables.Add(t);
        }
        return ds;
    }

    DataSet LastChangeIds(long branch)
    {
        var ds = new DataSet();
        foreach (var name in new[] { "Products", "ProductBatches" })
        {
            var t = new DataTable(name);
            t.Columns.Add("ProductDbChangeId", typeof(long));
            long last = 0;
            if (tables.TryGetValue(name, out var table) && table.Rows.Columns.Contains("ProductDbChangeId"))
                foreach (DataRow r in table.Rows.Rows)
                    if (table.Branch[r] == branch && r["ProductDbChangeId"] is not DBNull) last = Math.Max(last, Convert.ToInt64(r["ProductDbChangeId"]));
            t.Rows.Add(last);
            ds.Tables.Add(t);
        }
        return ds;
    }

    DataSet BranchList()
    {
        var t = new DataTable("Branches");
        t.Columns.Add("BranchID", typeof(long));
        t.Columns.Add("SystemCode", typeof(string));
        t.Columns.Add("MaxID", typeof(long));
        foreach (var (branch, system) in systems.OrderBy(s => s.Key)) t.Rows.Add(branch, system, branch);
        var ds = new DataSet();
        ds.Tables.Add(t);
        return ds;
    }

    DataSet Select(string name, Func<DataRow, bool> match)
    {
        var ds = new DataSet();
        var result = tables.TryGetValue(name, out var table) ? table.Rows.Clone() : Empty(name);
        if (table != null)
            foreach (DataRow row in table.Rows.Rows)
                if (match(row)) result.ImportRow(row);
        ds.Tables.Add(result);
        return ds;
    }

    // How many rows of each table the branch uploaded (the sync analysis compares them with its own counts).
    DataSet StatusCounts(long branch)
    {
        var t = new DataTable("Status");
        t.Columns.Add("TableName", typeof(string));
        t.Columns.Add("Count", typeof(long));
        foreach (var (name, table) in tables.OrderBy(x => x.Key))
            t.Rows.Add(name, (long)table.Branch.Values.Count(b => b == branch));
        var ds = new DataSet();
        ds.Tables.Add(t);
        return ds;
    }

    // A branch that took in the other branches' converted or updated transactions: they are not handed to it again.
    bool Taken(string name, long branch)
    {
        if (tables.TryGetValue(name, out var table))
            foreach (var row in table.Branch.Where(b => b.Value != branch).Select(b => b.Key)) taken.Add((row, branch));
        return true;
    }
}

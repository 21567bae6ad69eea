// Stand-in for the POS (van sales) web service that JalroNia.com.briterel.ppos3.WebService calls (setting
// Ppos3WebServiceUrl): the maker's server is not rebuilt. This small SOAP 1.1 server answers, on 127.0.0.1 (port from the
// command line, 8702 when none), the web methods that the program calls on that proxy by their plain names, in the
// request's namespace, with DataSets as schema and diffgram as an asmx service sends them. (The proxy names its other
// methods by hidden strings, so those never reach a server: GetSettings, GetSettingsBySerialandEmail, SelectBillNos,
// SelectAccTransactions, SelectInvTransMaster, GetAllProducts, SaveClientDevicesNew, the connected databases', ...)
// It keeps what it is sent in its data folder (--data; one folder per master database, one XML file per table): the
// products and price categories uploaded from the company and the client's settings; it lists the devices, routes and
// users it holds, and marks the van devices' bills and receipts (InvTransMaster, AccTransactions) that the company
// reports downloaded. The van sales subscription (a product serial's master database and device limit) is the file
// subscribers.txt of the data folder, one "MasterDBID<tab>ProductSerial<tab>DeviceAddLimit" a line. The service grants
// none: the file is missing unless a test writes its own line, so every call that looks up or checks the subscription
// is refused (master database 0, no device count, nothing kept).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

static class Program
{
    static string data = "ppos-data";
    static Dictionary<string, XElement> args;

    static void Main(string[] argv)
    {
        int port = 8702;
        for (int i = 0; i < argv.Length; i++)
        {
            if (argv[i] == "--data") data = argv[++i];
            else port = int.Parse(argv[i]);
        }
        Directory.CreateDirectory(data);
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Console.WriteLine("POS web service stand-in on 127.0.0.1:" + port + ", data in " + Path.GetFullPath(data));
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            try { Handle(context); }
            catch (Exception e) { Reply(context, 500, Fault(e.Message)); }
        }
    }

    static void Handle(HttpListenerContext context)
    {
        if (context.Request.HttpMethod != "POST") { Reply(context, 405, Fault("Only SOAP POSTs are served.")); return; }
        XDocument request = XDocument.Load(context.Request.InputStream);
        XElement call = request.Root.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
        args = call.Elements().ToDictionary(e => e.Name.LocalName);
        string method = call.Name.LocalName;
        Console.WriteLine(method);
        object result = Invoke(method);
        var text = new StringBuilder();
        using (XmlWriter w = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
        {
            w.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
            w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
            w.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
            w.WriteStartElement(method + "Response", call.Name.NamespaceName);
            if (result != null)
            {
                w.WriteStartElement(method + "Result", call.Name.NamespaceName);
                if (result is DataTable table)
                {
                    var ds = new DataSet("NewDataSet");
                    ds.Tables.Add(table.Copy());
                    ds.AcceptChanges();
                    ds.WriteXmlSchema(w);
                    ds.WriteXml(w, XmlWriteMode.DiffGram);
                }
                else if (result is bool b) w.WriteString(b ? "true" : "false");
                else w.WriteString(Convert.ToString(result, CultureInfo.InvariantCulture));
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
        }
        Reply(context, 200, text.ToString());
    }

    static object Invoke(string method)
    {
        switch (method)
        {
            // The subscription: a serial that subscribers.txt does not hold is refused.
            case "GetMasterDBID": return Subscriber(S("ProductSerial"))?.Id ?? 0;
            case "GetDevicesCount_New":
            {
                var t = new DataTable("DeviceCount");
                t.Columns.Add("DeviceAddLimit", typeof(int)); t.Columns.Add("DeviceCount", typeof(int));
                Sub s = Subscriber(S("ProductSerial"));
                if (s != null) t.Rows.Add(s.DeviceLimit, Load(s.Id, "Devices").Rows.Count);
                return t;
            }
            case "UpdateClientInfo_New2":
            {
                if (!Known(I("MasterDBID"))) return 0;
                var t = new DataTable("ClientInfo");
                DataRow row = t.NewRow();
                foreach (var a in args.Where(a => a.Key != "MasterDBID"))
                {
                    string name = a.Key == "ClientName" ? "name" : new[] { "Address1", "Address2", "Phone", "Mobile", "TIN", "Footer" }.Contains(a.Key) ? a.Key.ToLowerInvariant() : a.Key;
                    t.Columns.Add(name);
                    row[name] = a.Value.Value;
                }
                t.Rows.Add(row);
                Save(I("MasterDBID"), t);
                return 1;
            }

            // The devices of a master database (adding one names its web method by a hidden string: none is added).
            case "GetAllDevices": return Rows(Load(I("MasterDBID"), "Devices"), "BranchID", I("BranchID").ToString());
            case "GetClientDeviceForCombo":
                return Load(I("MasterDBID"), "Devices").DefaultView.ToTable("Devices", false, "DeviceID", "DeviceNameID", "DeviceName");
            case "GetClientDeviceDetailsByID": return Rows(Load(I("MasterDBID"), "Devices"), "DeviceNameID", S("DeviceID"));
            // The masters uploaded from the company (the other masters' calls name their web method by a hidden string).
            case "GetAllRoutes": return Load(I("MasterDBID"), "Routes");
            case "GetAllUsers": return Load(I("MasterDBID"), "Users");
            case "SavePriceCategory": return Keep("PriceCategories");
            case "Save_Product": return Keep("Products");
            // The bills and receipts the company downloaded from the van devices are marked downloaded.
            case "UpdateDownloadedStatusInvTransaction": return Downloaded("InvTransMaster", "TRTransID");
            case "UpdateDownloadedStatusAccTransaction": return Downloaded("AccTransactions", "ID");
        }
        throw new InvalidOperationException("Server did not recognize the value of HTTP Header SOAPAction: " + method + ".");
    }

    // ---- the call's arguments
    static string S(string name) => args.TryGetValue(name, out XElement e) ? e.Value : "";
    static int I(string name) => int.TryParse(S(name), NumberStyles.Any, CultureInfo.InvariantCulture, out int v) ? v : 0;

    static DataTable Table(string name)
    {
        var ds = new DataSet();
        XElement e = args[name];
        XElement schema = e.Elements().FirstOrDefault(x => x.Name.LocalName == "schema");
        XElement diffgram = e.Elements().FirstOrDefault(x => x.Name.LocalName == "diffgram");
        if (schema != null) ds.ReadXmlSchema(schema.CreateReader());
        if (diffgram != null) ds.ReadXml(diffgram.CreateReader(), XmlReadMode.DiffGram);
        return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
    }

    // ---- the subscription
    class Sub { public int Id; public string Serial; public int DeviceLimit; }

    static List<Sub> Subscribers()
    {
        string file = Path.Combine(data, "subscribers.txt");
        if (!File.Exists(file)) return new List<Sub>();
        return File.ReadAllLines(file).Where(l => l.Trim() != "" && !l.StartsWith("#")).Select(l => l.Split('\t')).Select(f => new Sub
        {
            Id = int.Parse(f[0]), Serial = f[1], DeviceLimit = int.Parse(f[2])
        }).ToList();
    }

    static Sub Subscriber(string serial) => serial == "" ? null : Subscribers().FirstOrDefault(s => s.Serial == serial);
    static bool Known(int db) => Subscribers().Any(s => s.Id == db);

    // ---- the tables kept per master database
    static string FileOf(int db, string table) => Path.Combine(data, db.ToString(CultureInfo.InvariantCulture), table + ".xml");

    static DataTable Load(int db, string table)
    {
        var t = new DataTable(table);
        if (table == "Devices" && !File.Exists(FileOf(db, table)))
        {
            t.Columns.Add("DeviceID", typeof(int));
            foreach (string c in new[] { "DeviceNameID", "DeviceCode", "DeviceName", "Status", "LedgerName" }) t.Columns.Add(c);
            foreach (string c in new[] { "CashLedgerID", "BankLedgerID", "WarehouseID", "CostCentreID", "BranchID" }) t.Columns.Add(c, typeof(int));
        }
        if (File.Exists(FileOf(db, table))) t.ReadXml(FileOf(db, table));
        return t;
    }

    static void Save(int db, DataTable t)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(FileOf(db, t.TableName)));
        t.AcceptChanges();
        t.WriteXml(FileOf(db, t.TableName), XmlWriteMode.WriteSchema);
    }

    static IEnumerable<DataRow> Find(DataTable t, string column, string value) =>
        t.Columns.Contains(column) ? t.AsEnumerable().Where(r => Convert.ToString(r[column], CultureInfo.InvariantCulture) == value) : Enumerable.Empty<DataRow>();

    static DataTable Rows(DataTable t, string column, string value)
    {
        DataTable result = t.Clone();
        foreach (DataRow r in Find(t, column, value)) result.ImportRow(r);
        return result;
    }

    // An upload of a master: each row replaces the kept row with the same first column (its id).
    static bool Keep(string table)
    {
        int db = I("MasterDBID");
        if (!Known(db)) return false;
        DataTable t = Load(db, table), sent = Table("ds");
        if (sent.Columns.Count == 0) return false;
        string key = sent.Columns[0].ColumnName;
        foreach (DataRow r in sent.Rows)
            foreach (DataRow old in Find(t, key, Convert.ToString(r[key], CultureInfo.InvariantCulture)).ToList()) t.Rows.Remove(old);
        sent.TableName = table;
        t.Merge(sent, false, MissingSchemaAction.Add);
        Save(db, t);
        return true;
    }

    // The ids the company downloaded come back in the column AccTransactionMasterID.
    static bool Downloaded(string table, string idColumn)
    {
        int db = I("MasterDBID");
        DataTable t = Load(db, table), sent = Table("dt");
        if (!t.Columns.Contains("Downloaded")) t.Columns.Add("Downloaded", typeof(bool));
        foreach (DataRow r in sent.Rows)
            foreach (DataRow row in Find(t, idColumn, r["AccTransactionMasterID"].ToString())) row["Downloaded"] = true;
        if (sent.Rows.Count > 0) Save(db, t);
        return true;
    }

    // ---- SOAP
    static string Fault(string message) =>
        "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault><faultcode>soap:Server</faultcode>" +
        "<faultstring>" + System.Security.SecurityElement.Escape(message) + "</faultstring></soap:Fault></soap:Body></soap:Envelope>";

    static void Reply(HttpListenerContext context, int status, string body)
    {
        byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + body);
        context.Response.StatusCode = status;
        context.Response.ContentType = "text/xml; charset=utf-8";
        context.Response.ContentLength64 = bytes.Length;
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }
}

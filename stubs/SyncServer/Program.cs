// Sync server stand-in: a plain SOAP 1.1 web service on 127.0.0.1 that answers the web methods that the branch sync
// (ZenbeVia.SyncFramework and its callers, through the JalroNia.SYNCSERVICE.SyncService proxy) calls. It relays rows
// between branches: Insert_* keeps what a branch uploads, per table; Get_* hands back what the other branches uploaded
// after the id (or date) the caller passes; Get_MaxIDs answers each counter row the sync reads from what it holds; the
// connection check answers from what the branches sent and from this machine's clock and time zone. It is not the real
// sync server (which is not part of the project). Usage: dotnet SyncServer.dll <port>. Its data stays in memory.
using System.Data;
using System.Globalization;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace SyncServerStandIn;

public static class Program
{
    const string Ns = "http://tempuri.org/";
    static readonly Store store = new Store();

    public static int Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 5522;
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        Console.WriteLine($"sync server stand-in on 127.0.0.1:{port}");
        while (true)
        {
            var context = listener.GetContext();
            try { Answer(context); }
            catch (Exception ex) { Console.Error.WriteLine(ex); }
        }
    }

    static void Answer(HttpListenerContext context)
    {
        string method = "";
        string reply;
        int status = 200;
        try
        {
            var request = XDocument.Load(context.Request.InputStream);
            var call = request.Root.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
            method = call.Name.LocalName;
            var args = call.Elements().ToDictionary(e => e.Name.LocalName, e => e);
            object result;
            lock (store) result = store.Call(method, args);
            reply = Envelope($"<{method}Response xmlns=\"{Ns}\">{Result(method, result)}</{method}Response>");
            Console.WriteLine(method);
        }
        catch (Exception ex)
        {
            status = 500;
            reply = Envelope("<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" +
                             System.Security.SecurityElement.Escape(method + ": " + ex.Message) + "</faultstring></soap:Fault>");
            Console.Error.WriteLine(method + ": " + ex);
        }
        var bytes = Encoding.UTF8.GetBytes(reply);
        context.Response.StatusCode = status;
        context.Response.ContentType = "text/xml; charset=utf-8";
        context.Response.ContentLength64 = bytes.Length;
        context.Response.OutputStream.Write(bytes);
        context.Response.Close();
    }

    static string Envelope(string body) =>
        "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
        "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" +
        body + "</soap:Body></soap:Envelope>";

    static string Result(string method, object result)
    {
        if (result == null) return "";
        string inner = result switch
        {
            DataSet ds => WriteDataSet(ds),
            bool b => b ? "true" : "false",
            DateTime d => XmlConvert.ToString(d, XmlDateTimeSerializationMode.Local),
            long l => l.ToString(CultureInfo.InvariantCulture),
            _ => System.Security.SecurityElement.Escape(result.ToString())
        };
        return $"<{method}Result>{inner}</{method}Result>";
    }

    static string WriteDataSet(DataSet ds)
    {
        var settings = new XmlWriterSettings { OmitXmlDeclaration = true };
        var schema = new StringBuilder();
        using (var writer = XmlWriter.Create(schema, settings)) ds.WriteXmlSchema(writer);
        var diffgram = new StringBuilder();
        using (var writer = XmlWriter.Create(diffgram, settings)) ds.WriteXml(writer, XmlWriteMode.DiffGram);
        // The rows are in no namespace, as the schema says, not in the response element's.
        return schema.ToString() + diffgram.ToString().Replace("<" + ds.DataSetName + ">", "<" + ds.DataSetName + " xmlns=\"\">");
    }

    // A DataSet argument arrives as the proxy writes it: its schema, then its rows as a diffgram.
    public static DataSet ReadDataSet(XElement arg)
    {
        var ds = new DataSet();
        var schema = arg.Elements().FirstOrDefault(e => e.Name.LocalName == "schema");
        if (schema != null) ds.ReadXmlSchema(schema.CreateReader());
        var diffgram = arg.Elements().FirstOrDefault(e => e.Name.LocalName == "diffgram");
        if (diffgram != null) ds.ReadXml(diffgram.CreateReader(), XmlReadMode.DiffGram);
        return ds;
    }
}

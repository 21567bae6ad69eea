// Stand-in for the maker's three SOAP web services that the program calls (SOAP 1.1, document/literal, namespace
// http://tempuri.org/), each on a port of its own on 127.0.0.1, answering only the methods the program's proxies call:
// - the central loyalty card service (JalroNia.com.briterel.points.CardTransactionService): clients by token (a new
//   token is a new client, its e-mail the first one given with it; another e-mail gets 0), their cards and the cards'
//   transactions with running ids (kept in DIR/cards.json), each card's balance made from its transactions, cards handed
//   back by change id;
// - the language word list (JalroNia.com.briterel.language_dictionary.LangSyncService): GetWordList hands back the
//   words of DIR/words.tsv (Lang_Code, item_name, StringDescription, StringCode a line; the line number is the word's
//   TransactionID) after the change id asked;
// - cloud backup (JalroNia.CloudBackupService.WS, on the database server's port + 1 as frmCloudBackup asks): a backup of
//   the database through the SQL server (BACKUP DATABASE), kept zipped in DIR/Backup under the name asked + ".rar", and
//   served at /Backup/<name>.
//
//   dotnet WebServices.dll --data DIR [--cards PORT] [--words PORT] [--backup PORT --sql CONNECTION-STRING]
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;

namespace WebServicesStandIn
{
    static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/", Tempuri = "http://tempuri.org/";
        static string dataDir, sqlConnection;
        static readonly Dictionary<int, string> services = new Dictionary<int, string>();

        static int Main(string[] args)
        {
            dataDir = Path.GetFullPath("WebServicesData");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--data": dataDir = Path.GetFullPath(args[i + 1]); break;
                    case "--cards": services[int.Parse(args[i + 1])] = "cards"; break;
                    case "--words": services[int.Parse(args[i + 1])] = "words"; break;
                    case "--backup": services[int.Parse(args[i + 1])] = "backup"; break;
                    case "--sql": sqlConnection = args[i + 1]; break;
                    default: Console.Error.WriteLine("unknown argument " + args[i]); return 2;
                }
            }
            Directory.CreateDirectory(Path.Combine(dataDir, "Backup"));
            Cards.Load(Path.Combine(dataDir, "cards.json"));
            // One listener a service, so a port that another program holds stops only that service.
            var running = services.Keys.Select(async port =>
            {
                var builder = WebApplication.CreateBuilder();
                builder.Logging.SetMinimumLevel(LogLevel.Warning);
                builder.WebHost.UseUrls("http://127.0.0.1:" + port);
                var app = builder.Build();
                app.Run(Handle);
                try { await app.RunAsync(); }
                catch (IOException e) { Console.Error.WriteLine(services[port] + " service: " + e.Message); }
            }).ToArray();
            Task.WaitAll(running);
            return 0;
        }

        static async Task Handle(HttpContext context)
        {
            string service = services[context.Connection.LocalPort];
            if (HttpMethods.IsGet(context.Request.Method) && service == "backup" && context.Request.Path.StartsWithSegments("/Backup", out var rest))
            {
                string file = BackupFile(rest.Value.TrimStart('/'));
                if (file == null || !File.Exists(file)) { context.Response.StatusCode = 404; return; }
                context.Response.ContentType = "application/octet-stream";
                await context.Response.SendFileAsync(file);
                return;
            }
            if (!HttpMethods.IsPost(context.Request.Method)) { context.Response.StatusCode = 405; return; }
            XElement call;
            try
            {
                using var reader = new StreamReader(context.Request.Body, Encoding.UTF8);
                call = XDocument.Parse(await reader.ReadToEndAsync()).Root.Element(Soap + "Body").Elements().First();
            }
            catch (Exception) { context.Response.StatusCode = 400; return; }
            string method = call.Name.LocalName, answer;
            try
            {
                lock (typeof(Program)) answer = Answer(service, method, call);
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 500;
                answer = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message)).ToString();
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            await context.Response.WriteAsync("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Soap.NamespaceName +
                "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" + answer + "</soap:Body></soap:Envelope>");
        }

        /// <summary>The method's response element (its result in {method}Result).</summary>
        static string Answer(string service, string method, XElement call)
        {
            Func<string, string> s = name => (string)call.Element(Tempuri + name) ?? "";
            Func<string, long> n = name => long.Parse(s(name), CultureInfo.InvariantCulture);
            object result;
            switch (service + "." + method)
            {
                case "cards.GetClientMasterIdByClientMasterTokenNo": result = Cards.Client(s("TokenNo"), null).ToString(); break;
                case "cards.GetClientMasterIdByClientMasterTokenNoUsingEmail": result = Cards.Client(s("TokenNo"), s("Email")).ToString(); break;
                case "cards.UploadPrivilegeCards":
                    result = Cards.Upload(n("ClientMasterID"), n("BranchID"), s("CardNumber"), s("CardHolderName"), s("PhoneNo"), s("EmailID"),
                        s("Address"), s("IssueDate"), s("CardType"));
                    break;
                case "cards.DownloadLoyaltyCardUsingEmail": result = Cards.Download(n("LastChangeID"), s("TokenNo"), s("Email")); break;
                case "cards.GetLastCardTransactionId": result = Cards.LastTransaction(n("ClientMasterID"), n("BranchID")); break;
                case "cards.SaveCardTransaction":
                    var table = (DataTable)new XmlSerializer(typeof(DataTable), new XmlRootAttribute("dtTransactions") { Namespace = Tempuri.NamespaceName })
                        .Deserialize(call.Element(Tempuri + "dtTransactions").CreateReader());
                    result = Cards.SaveTransactions(n("ClientMasterID"), n("BranchID"), table).ToString();
                    break;
                case "words.GetWordList": result = Words(n("ChangeID")); break;
                case "backup.GetbackupFolderPath": result = Path.Combine(dataDir, "Backup"); break;
                case "backup.DoBackup": result = Backup(s("DBName"), s("BackupFileName")); break;
                default: throw new InvalidOperationException("Server did not recognize the value of HTTP Header SOAPAction: http://tempuri.org/" + method + ".");
            }
            var sb = new StringBuilder();
            using (var w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Fragment }))
            {
                w.WriteStartElement(method + "Response", Tempuri.NamespaceName);
                w.WriteStartElement(method + "Result");
                if (result is DataSet ds)
                {
                    ds.AcceptChanges();
                    ds.WriteXmlSchema(w);
                    ds.WriteXml(w, XmlWriteMode.DiffGram);
                }
                else w.WriteString(Convert.ToString(result, CultureInfo.InvariantCulture));
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return sb.ToString();
        }

        /// <summary>The words after the change id, in TransactionID order (a page of 100 at most).</summary>
        static DataSet Words(long changeId)
        {
            var t = new DataTable("Table");
            t.Columns.Add("TransactionID", typeof(long));
            foreach (var c in new[] { "Lang_Code", "item_name", "StringDescription", "StringCode" }) t.Columns.Add(c, typeof(string));
            string file = Path.Combine(dataDir, "words.tsv");
            string[] lines = File.Exists(file) ? File.ReadAllLines(file) : new string[0];
            for (long id = changeId + 1; id <= lines.Length && t.Rows.Count < 100; id++)
            {
                var f = lines[id - 1].Split('\t');
                if (f.Length >= 4) t.Rows.Add(id, f[0], f[1], f[2], f[3]);
            }
            var ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>A backup file of the folder by its name (null for a name that leaves the folder).</summary>
        static string BackupFile(string name)
        {
            if (name == "" || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Contains("..")) return null;
            return Path.Combine(dataDir, "Backup", name);
        }

        /// <summary>Backs the database up through the SQL server and keeps it zipped as name.rar; returns that file's name.</summary>
        static string Backup(string database, string name)
        {
            string archive = BackupFile(name + ".rar");
            if (archive == null || database == "" || database.Contains("]")) throw new ArgumentException("Invalid database or backup file name.");
            if (sqlConnection == null) throw new InvalidOperationException("No database server is given to back up from.");
            string bak = BackupFile(name + ".bak");
            using (var cn = new SqlConnection(sqlConnection))
            using (var cmd = new SqlCommand("BACKUP DATABASE [" + database + "] TO DISK = N'" + bak.Replace("'", "''") + "' WITH INIT", cn))
            {
                cn.Open();
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
            }
            File.Delete(archive);
            using (var zip = ZipFile.Open(archive, ZipArchiveMode.Create)) zip.CreateEntryFromFile(bak, Path.GetFileName(bak));
            File.Delete(bak);
            return Path.GetFileName(archive);
        }
    }

    /// <summary>The central loyalty card service's clients, cards and card transactions (kept in DIR/cards.json).</summary>
    static class Cards
    {
        sealed class Holder { public long Id; public string Token, Email; }
        sealed class Card
        {
            public long Id, Client, Branch, ChangeId;
            public string Number, Holder, Phone, Email, Address, Type;
            public DateTime Issued;
        }
        sealed class Transaction { public long Id, Client, Branch, LocalId; public string CardNumber; public double Added, Redeemed; }

        sealed class State
        {
            public List<Holder> Clients = new List<Holder>();
            public List<Card> Cards = new List<Card>();
            public List<Transaction> Transactions = new List<Transaction>();
            public Dictionary<string, long> LastTransaction = new Dictionary<string, long>();
            public long LastChangeId;
        }
        static State db = new State();
        static string file;
        static readonly JsonSerializerOptions json = new JsonSerializerOptions { IncludeFields = true };

        /// <summary>Reads what the service held (the file is written again after each change).</summary>
        public static void Load(string path)
        {
            file = path;
            if (File.Exists(path)) db = JsonSerializer.Deserialize<State>(File.ReadAllText(path), json);
        }

        static void Save() => File.WriteAllText(file, JsonSerializer.Serialize(db, json));

        /// <summary>The client's id for the token (a new token is a new client); 0 for no token or an e-mail not the client's.</summary>
        public static long Client(string token, string email)
        {
            if (token.Trim() == "") return 0;
            var c = db.Clients.FirstOrDefault(x => x.Token == token);
            if (c == null) { db.Clients.Add(c = new Holder { Id = db.Clients.Count + 1, Token = token }); Save(); }
            if (string.IsNullOrEmpty(email)) return c.Id;
            if (c.Email == null) { c.Email = email; Save(); }
            return string.Equals(c.Email, email, StringComparison.OrdinalIgnoreCase) ? c.Id : 0;
        }

        /// <summary>Keeps the card (a number the client holds already is that card, updated); returns its id, 0 when refused.</summary>
        public static long Upload(long client, long branch, string number, string holder, string phone, string email, string address, string issued, string type)
        {
            if (!db.Clients.Any(c => c.Id == client) || number.Trim() == "") return 0;
            var card = db.Cards.FirstOrDefault(c => c.Client == client && c.Number == number);
            if (card == null)
            {
                db.Cards.Add(card = new Card { Id = db.Cards.Count + 1, Client = client, Branch = branch, Number = number });
                card.Issued = DateTime.TryParse(issued, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : DateTime.Today;
            }
            card.Holder = holder; card.Phone = phone; card.Email = email; card.Address = address; card.Type = type;
            card.ChangeId = ++db.LastChangeId;
            Save();
            return card.Id;
        }

        public static long LastTransaction(long client, long branch) => db.LastTransaction.TryGetValue(client + ":" + branch, out long id) ? id : 0;

        /// <summary>Keeps the rows (a row the branch sent before is replaced) on the client's cards by number; returns the rows kept.</summary>
        public static int SaveTransactions(long client, long branch, DataTable rows)
        {
            int kept = 0;
            foreach (DataRow r in rows.Rows)
            {
                long localId = Convert.ToInt64(r["PrivilegeCardTransactionsID"]);
                db.LastTransaction[client + ":" + branch] = Math.Max(LastTransaction(client, branch), localId);
                var card = db.Cards.FirstOrDefault(c => c.Client == client && c.Number == r["CardNumber"].ToString());
                if (card == null) continue;
                db.Transactions.RemoveAll(t => t.Client == client && t.Branch == branch && t.LocalId == localId);
                db.Transactions.Add(new Transaction
                {
                    Id = db.Transactions.Count == 0 ? 1 : db.Transactions.Max(t => t.Id) + 1, Client = client, Branch = branch, LocalId = localId,
                    CardNumber = card.Number, Added = Convert.ToDouble(r["PrivilageAddAMount"]), Redeemed = Convert.ToDouble(r["PrivilageRedeem"])
                });
                card.ChangeId = ++db.LastChangeId;
                kept++;
            }
            Save();
            return kept;
        }

        /// <summary>The client's cards changed after the change id, in change id order (a page of 50 at most), with their
        /// balances; no cards for a token and e-mail that are not a client's. A card knows no birth or expiry date here, so
        /// they are what PrivilageCard gives a new card: the issue date and a hundred years after it.</summary>
        public static DataSet Download(long lastChange, string token, string email)
        {
            var t = new DataTable("Table");
            foreach (var c in new[] { "PrivilageCardsID", "ChangeID" }) t.Columns.Add(c, typeof(long));
            foreach (var c in new[] { "CardNumber", "CardHolderName", "Address1", "Address2", "Mobile", "Email", "Phone", "CardType" }) t.Columns.Add(c, typeof(string));
            foreach (var c in new[] { "ExpiryDate", "DOB", "ActivationDate" }) t.Columns.Add(c, typeof(DateTime));
            foreach (var c in new[] { "OPBalance", "CardBalance" }) t.Columns.Add(c, typeof(double));
            long client = email == "" ? 0 : Client(token, email);
            foreach (var card in db.Cards.Where(c => c.Client == client && c.ChangeId > lastChange).OrderBy(c => c.ChangeId).Take(50))
            {
                double balance = db.Transactions.Where(x => x.Client == client && x.CardNumber == card.Number).Sum(x => x.Added - x.Redeemed);
                t.Rows.Add(card.Id, card.ChangeId, card.Number, card.Holder, card.Address, "", card.Phone, card.Email, card.Phone, card.Type,
                    card.Issued.AddYears(100), card.Issued, card.Issued, 0.0, balance);
            }
            var ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }
    }
}

// Stand-in for the Saudi e-invoice API portal as JalroNia.EInvoice.KSA.EInvoiceApi calls it (under /einvoiceapi/):
// the API balance and expiry, sign-up and purchase token are subscription calls and are refused (a test may grant a
// system a subscription through /einvoiceapi/standin/subscription); the consumption counts are kept; any other POST is
// a document (EInvoiceRequestModel), cleared with its hash, or refused when it lacks what the portal requires.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System.Xml;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace EInvoicePortal
{
    public class KsaApi
    {
        const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";

        /// <summary>Subscriptions that a test granted: system code -> balance and expiry.</summary>
        readonly ConcurrentDictionary<string, (long Balance, DateTime Expiry)> subscriptions = new ConcurrentDictionary<string, (long, DateTime)>();
        /// <summary>Documents consumed: system code and document type -> count.</summary>
        readonly ConcurrentDictionary<string, int> consumed = new ConcurrentDictionary<string, int>();
        /// <summary>Cleared documents: UUID -> invoice hash.</summary>
        readonly ConcurrentDictionary<string, string> cleared = new ConcurrentDictionary<string, string>();

        public void Map(WebApplication app)
        {
            app.MapGet("/einvoiceapi/ApiBalanceCount", (Func<HttpContext, IResult>)(ctx => Subscription(ctx, s => s.Balance.ToString(CultureInfo.InvariantCulture))));
            app.MapGet("/einvoiceapi/ApiExpiryDate", (Func<HttpContext, IResult>)(ctx => Subscription(ctx, s => s.Expiry.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture))));
            app.MapPost("/einvoiceapi/SignUp", () => Results.Json(new JsonObject { ["message"] = "Sign-up needs a purchased API subscription." }, statusCode: 403));
            app.MapPost("/einvoiceapi/Token", () => Results.Json(new JsonObject { ["message"] = "The purchase token is not valid." }, statusCode: 403));
            app.MapPost("/einvoiceapi/ConsumptionInfo", (Func<HttpContext, Task<IResult>>)(async ctx =>
            {
                var body = await Body(ctx);
                if (body == null || Text(body, "systemCode") == "") return Results.Json(new JsonObject { ["message"] = "systemCode is required." }, statusCode: 400);
                int.TryParse(Text(body, "count"), out int count);
                int total = consumed.AddOrUpdate(Text(body, "systemCode") + "|" + Text(body, "vtype"), count, (k, n) => n + count);
                return Results.Json(new JsonObject { ["consumed"] = total });
            }));
            app.MapPost("/einvoiceapi/standin/subscription", (Func<HttpContext, Task<IResult>>)(async ctx =>
            {
                var body = await Body(ctx);
                long.TryParse(Text(body, "balance"), out long balance);
                subscriptions[Text(body, "systemCode")] = (balance, DateTime.Parse(Text(body, "expiry"), CultureInfo.InvariantCulture));
                return Results.Ok();
            }));
            app.MapPost("/einvoiceapi/{**path}", (Func<HttpContext, Task<IResult>>)(async ctx => Document(await Body(ctx))));
        }

        static async Task<JsonObject> Body(HttpContext ctx)
        {
            try { return JsonNode.Parse(await new System.IO.StreamReader(ctx.Request.Body).ReadToEndAsync()) as JsonObject; }
            catch (Exception) { return null; }
        }

        static string Text(JsonObject body, string name) =>
            body != null && body.TryGetPropertyValue(name, out JsonNode v) && v != null ? v.ToString().Trim() : "";

        IResult Subscription(HttpContext ctx, Func<(long Balance, DateTime Expiry), string> answer)
        {
            if (!subscriptions.TryGetValue(ctx.Request.Query["systemCode"].ToString(), out var s))
                return Results.Json(new JsonObject { ["message"] = "No API subscription for this system." }, statusCode: 403);
            return Results.Json(answer(s));
        }

        static IResult Refuse(string message) => Results.Json(new JsonObject
        {
            ["Result"] = false, ["Message"] = message, ["ComplianceStatus"] = "NOT_PASS", ["ComplianceError"] = message
        }, statusCode: 400);

        /// <summary>Clears a signed invoice: its UUID, hash and XML must be there and agree.</summary>
        IResult Document(JsonObject body)
        {
            if (body == null) return Refuse("The request is not valid JSON.");
            if (Text(body, "authorizationUsername") == "" || Text(body, "authorizationPassword") == "") return Refuse("The device's CSID token and secret are required.");
            string uuid = Text(body, "uuid"), hash = Text(body, "invoiceHash");
            if (!Guid.TryParse(uuid, out _)) return Refuse("uuid must be the invoice's UUID.");
            byte[] hashBytes, xmlBytes;
            try { hashBytes = Convert.FromBase64String(hash); xmlBytes = Convert.FromBase64String(Text(body, "invoice")); }
            catch (FormatException) { return Refuse("invoiceHash and invoice must be Base64."); }
            // The hash is only checked for its length: it is never recomputed from the XML, and no
            // signature or certificate is verified, whereas clearance by the tax authority checks
            // these.
            if (hashBytes.Length != 32) return Refuse("invoiceHash must be the Base64 SHA-256 of the invoice.");
            var doc = new XmlDocument { PreserveWhitespace = true };
            try { doc.LoadXml(Encoding.UTF8.GetString(xmlBytes)); }
            catch (XmlException) { return Refuse("invoice is not XML."); }
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("cbc", Cbc);
            ns.AddNamespace("cac", Cac);
            string Node(string path) => doc.SelectSingleNode(path, ns)?.InnerText.Trim() ?? "";
            if (!string.Equals(Node("/*/cbc:UUID"), uuid, StringComparison.OrdinalIgnoreCase)) return Refuse("The invoice's UUID differs from uuid.");
            if (Node("/*/cbc:ID") == "" || Node("/*/cbc:IssueDate") == "") return Refuse("The invoice number and issue date are required.");
            string vat = Node("/*/cac:AccountingSupplierParty/cac:Party/cac:PartyTaxScheme/cbc:CompanyID");
            if (vat.Length != 15 || vat[0] != '3' || vat[14] != '3') return Refuse("The seller's VAT number must have 15 digits, beginning and ending with 3.");
            if (cleared.TryGetValue(uuid, out string earlier) && earlier != hash) return Refuse("The invoice " + uuid + " was cleared with another hash.");
            cleared[uuid] = hash;
            return Results.Json(new JsonObject
            {
                ["Result"] = true, ["Message"] = "CLEARED", ["clearanceStatus"] = "CLEARED", ["ReportingStatus"] = "REPORTED",
                ["ComplianceStatus"] = "PASS", ["ComplianceError"] = "", ["invoiceHash"] = hash, ["uuid"] = uuid,
                ["ClearedInvoice"] = Convert.ToBase64String(xmlBytes), ["QRCode"] = Node("/*/cac:AdditionalDocumentReference[cbc:ID='QR']/cac:Attachment/cbc:EmbeddedDocumentBinaryObject")
            });
        }
    }
}

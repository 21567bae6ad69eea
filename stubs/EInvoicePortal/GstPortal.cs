// Stand-in for the Indian GST e-invoice (IRN) and e-way bill portals as the TaxPro clients call them: JSON in, the
// envelope { Status, Data, ErrorDetails: [{ ErrorCode, ErrorMessage }], InfoDtls } out.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace EInvoicePortal
{
    public class GstPortal
    {
        /// <summary>
        /// Only the shape of a GSTIN is matched here; the portals also refuse a GSTIN that is not
        /// registered.
        /// </summary>
        const string GstinPattern = "^[0-9]{2}[A-Z]{5}[0-9]{4}[A-Z]{1}[1-9A-Z]{1}Z[0-9A-Z]{1}$";
        const string Stamp = "yyyy-MM-dd HH:mm:ss";

        /// <summary>Live tokens: token -> GSTIN and expiry.</summary>
        readonly ConcurrentDictionary<string, (string Gstin, DateTime Expiry)> tokens = new ConcurrentDictionary<string, (string, DateTime)>();
        /// <summary>Generated IRNs: IRN -> the answer and whether it is cancelled.</summary>
        readonly ConcurrentDictionary<string, JsonObject> irns = new ConcurrentDictionary<string, JsonObject>();
        /// <summary>Generated e-way bills: number -> the request with its number, dates and status.</summary>
        readonly ConcurrentDictionary<long, JsonObject> bills = new ConcurrentDictionary<long, JsonObject>();

        public void Map(WebApplication app)
        {
            app.MapPost("/einvoice/auth", (Func<HttpContext, Task<IResult>>)(ctx => Auth(ctx)));
            app.MapPost("/ewaybill/auth", (Func<HttpContext, Task<IResult>>)(ctx => Auth(ctx)));
            app.MapPost("/einvoice/irn", (Func<HttpContext, Task<IResult>>)(ctx => Signed(ctx, GenIrn)));
            app.MapPost("/einvoice/irn/cancel", (Func<HttpContext, Task<IResult>>)(ctx => Signed(ctx, CancelIrn)));
            app.MapPost("/ewaybill", (Func<HttpContext, Task<IResult>>)(ctx => Signed(ctx, GenEwb)));
            app.MapPost("/ewaybill/cancel", (Func<HttpContext, Task<IResult>>)(ctx => Signed(ctx, CancelEwb)));
            app.MapGet("/ewaybill/{no}", (Func<HttpContext, Task<IResult>>)(ctx => Signed(ctx, (body, gstin) => GetEwb(ctx.Request.RouteValues["no"]?.ToString(), gstin))));
        }

        static IResult Ok(JsonNode data) => Results.Json(new JsonObject { ["Status"] = 1, ["Data"] = data, ["ErrorDetails"] = null, ["InfoDtls"] = null });

        static IResult Refuse(IEnumerable<(string Code, string Message)> errors, JsonArray info = null, int status = 200)
        {
            var list = new JsonArray(errors.Select(e => (JsonNode)new JsonObject { ["ErrorCode"] = e.Code, ["ErrorMessage"] = e.Message }).ToArray());
            return Results.Json(new JsonObject { ["Status"] = 0, ["Data"] = null, ["ErrorDetails"] = list, ["InfoDtls"] = info }, statusCode: status);
        }

        static IResult Refuse(string code, string message, int status = 200) => Refuse(new[] { (code, message) }, null, status);

        static async Task<JsonObject> Body(HttpContext ctx)
        {
            try { return JsonNode.Parse(await new System.IO.StreamReader(ctx.Request.Body).ReadToEndAsync()) as JsonObject ?? new JsonObject(); }
            catch (Exception) { return null; }
        }

        /// <summary>The text at a dotted path of node ("" when absent or null).</summary>
        static string S(JsonNode node, string path)
        {
            foreach (string part in path.Split('.'))
            {
                node = node is JsonObject o && o.TryGetPropertyValue(part, out JsonNode v) ? v : null;
                if (node == null) return "";
            }
            return node.ToString().Trim();
        }

        static decimal D(JsonNode node, string path) =>
            decimal.TryParse(S(node, path), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal d) ? d : 0;

        static byte[] Hash(string text) => SHA256.HashData(Encoding.UTF8.GetBytes(text));

        /// <summary>A number of the given digits computed from text's hash.</summary>
        static long Number(string text, int digits)
        {
            long low = (long)Math.Pow(10, digits - 1);
            return low + (long)(BitConverter.ToUInt64(Hash(text), 0) % (ulong)(9 * low));
        }

        /// <summary>Sign-in: a token for complete credentials of a valid GSTIN.</summary>
        async Task<IResult> Auth(HttpContext ctx)
        {
            var body = await Body(ctx);
            if (body == null) return Refuse("5002", "The request is not valid JSON.", 400);
            var errors = new List<(string, string)>();
            string gstin = S(body, "Gstin");
            if (S(body, "AspUserId") == "" || S(body, "AspPassword") == "") errors.Add(("1001", "The API user (ASP id and password) is required."));
            if (!Regex.IsMatch(gstin, GstinPattern)) errors.Add(("1004", "A valid GSTIN is required."));
            if (S(body, "UserName") == "" || S(body, "Password") == "") errors.Add(("1002", "The portal user name and password are required."));
            if (errors.Count > 0) return Refuse(errors);
            // The token and Sek are random, and the credentials are only checked for being
            // present; the Sek is never used, because requests and answers here are plain JSON
            // rather than encrypted with it as on the portal.
            string token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
            DateTime expiry = DateTime.Now.AddHours(6);
            tokens[token] = (gstin, expiry);
            return Ok(new JsonObject
            {
                ["ClientId"] = S(body, "client_id"), ["UserName"] = S(body, "UserName"), ["AuthToken"] = token,
                ["Sek"] = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)), ["TokenExpiry"] = expiry.ToString(Stamp, CultureInfo.InvariantCulture)
            });
        }

        /// <summary>Runs handler for a request that carries a live token of its Gstin header.</summary>
        async Task<IResult> Signed(HttpContext ctx, Func<JsonObject, string, IResult> handler)
        {
            string token = ctx.Request.Headers["AuthToken"].ToString();
            string gstin = ctx.Request.Headers["Gstin"].ToString();
            if (token == "" || !tokens.TryGetValue(token, out var t) || t.Expiry < DateTime.Now || t.Gstin != gstin)
                return Refuse("1005", "Invalid token: sign in again.", 401);
            JsonObject body = HttpMethods.IsGet(ctx.Request.Method) ? new JsonObject() : await Body(ctx);
            if (body == null) return Refuse("5002", "The request is not valid JSON.", 400);
            lock (this) return handler(body, gstin);
        }

        static bool TryDate(string text, out DateTime date) =>
            DateTime.TryParseExact(text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date);

        /// <summary>IRN: SHA-256 (hex) of the seller GSTIN, financial year, document type and number.</summary>
        IResult GenIrn(JsonObject doc, string gstin)
        {
            var errors = new List<(string, string)>();
            void Need(string path, string what) { if (S(doc, path) == "") errors.Add(("2150", what + " (" + path + ") is required.")); }
            Need("Version", "The schema version");
            Need("TranDtls.SupTyp", "The supply type");
            string typ = S(doc, "DocDtls.Typ"), no = S(doc, "DocDtls.No"), seller = S(doc, "SellerDtls.Gstin");
            if (!new[] { "INV", "CRN", "DBN" }.Contains(typ)) errors.Add(("2172", "The document type must be INV, CRN or DBN."));
            if (no == "" || no.Length > 16) errors.Add(("2173", "The document number is required, up to 16 characters."));
            if (!TryDate(S(doc, "DocDtls.Dt"), out DateTime dt) || dt > DateTime.Today) errors.Add(("2174", "The document date must be dd/MM/yyyy and not in the future."));
            if (seller != gstin) errors.Add(("2163", "The seller GSTIN must be the GSTIN signed in."));
            string buyer = S(doc, "BuyerDtls.Gstin");
            if (buyer != "URP" && !Regex.IsMatch(buyer, GstinPattern)) errors.Add(("2175", "The buyer GSTIN is not valid."));
            foreach (string party in new[] { "SellerDtls", "BuyerDtls" })
            {
                Need(party + ".LglNm", "The legal name"); Need(party + ".Addr1", "The address"); Need(party + ".Loc", "The location"); Need(party + ".Stcd", "The state code");
                if (!Regex.IsMatch(S(doc, party + ".Pin"), "^[1-9][0-9]{5}$")) errors.Add(("2265", "The pin code of " + party + " must have 6 digits."));
            }
            Need("BuyerDtls.Pos", "The place of supply");
            var items = doc["ItemList"] as JsonArray;
            if (items == null || items.Count == 0) errors.Add(("2176", "The item list is required."));
            else
                foreach (JsonNode item in items)
                {
                    string sl = S(item, "SlNo");
                    foreach (string f in new[] { "SlNo", "IsServc", "HsnCd", "UnitPrice", "TotAmt", "AssAmt", "GstRt", "TotItemVal" })
                        if (S(item, f) == "") errors.Add(("2150", "Item " + sl + ": " + f + " is required."));
                }
            // Items and totals are only checked for presence and a positive invoice total, while
            // the portal also checks that item amounts, taxes and totals agree.
            if (D(doc, "ValDtls.TotInvVal") <= 0) errors.Add(("2189", "The total invoice value must be above zero."));
            if (errors.Count > 0) return Refuse(errors);

            int year = dt.Month >= 4 ? dt.Year : dt.Year - 1;
            string irn = Convert.ToHexString(Hash(seller + year + "-" + (year + 1) % 100 + typ + no.ToUpperInvariant())).ToLowerInvariant();
            if (irns.TryGetValue(irn, out JsonObject earlier) && S(earlier, "Status") == "ACT")
                return Refuse(new[] { ("2150", "Duplicate IRN") }, new JsonArray(new JsonObject
                {
                    ["InfCd"] = "DUPIRN", ["Desc"] = new JsonObject { ["AckNo"] = earlier["AckNo"]?.DeepClone(), ["AckDt"] = S(earlier, "AckDt"), ["Irn"] = irn }
                }));
            string ackDt = DateTime.Now.ToString(Stamp, CultureInfo.InvariantCulture);
            var qr = new JsonObject
            {
                ["SellerGstin"] = seller, ["BuyerGstin"] = buyer, ["DocNo"] = no, ["DocTyp"] = typ, ["DocDt"] = S(doc, "DocDtls.Dt"),
                ["TotInvVal"] = D(doc, "ValDtls.TotInvVal"), ["ItemCnt"] = items.Count, ["MainHsnCode"] = S(items[0], "HsnCd"), ["Irn"] = irn, ["IrnDt"] = ackDt
            };
            // SignedInvoice and SignedQRCode are plain Base64 JSON with no signature, where the
            // portal returns JWTs signed with its key; AckNo is taken from a hash of the IRN
            // instead of being a number the portal allots.
            var answer = new JsonObject
            {
                ["AckNo"] = Number(irn, 15), ["AckDt"] = ackDt, ["Irn"] = irn,
                ["SignedInvoice"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(new JsonObject { ["data"] = doc.DeepClone(), ["Irn"] = irn }.ToJsonString())),
                ["SignedQRCode"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(qr.ToJsonString())), ["Status"] = "ACT",
                ["EwbNo"] = null, ["EwbDt"] = null, ["EwbValidTill"] = null, ["Remarks"] = null
            };
            irns[irn] = answer;
            return Ok(answer.DeepClone());
        }

        IResult CancelIrn(JsonObject req, string gstin)
        {
            string irn = S(req, "Irn");
            // Any signed-in GSTIN may cancel any known IRN, at any time, whereas the portal lets
            // only the seller cancel, and only within 24 hours of generation.
            if (!irns.TryGetValue(irn, out JsonObject known)) return Refuse("2140", "The IRN is not known for this GSTIN.");
            if (S(known, "Status") == "CNL") return Refuse("9999", "The IRN is already cancelled.");
            if (!new[] { "1", "2", "3", "4" }.Contains(S(req, "CnlRsn"))) return Refuse("2143", "The cancel reason must be 1, 2, 3 or 4.");
            known["Status"] = "CNL";
            return Ok(new JsonObject { ["Irn"] = irn, ["CancelDate"] = DateTime.Now.ToString(Stamp, CultureInfo.InvariantCulture) });
        }

        /// <summary>E-way bill: a 12-digit number computed from the document's identity; valid one day for each 200 km.</summary>
        IResult GenEwb(JsonObject doc, string gstin)
        {
            var errors = new List<(string, string)>();
            if (!new[] { "O", "I" }.Contains(S(doc, "supplyType"))) errors.Add(("201", "The supply type must be O or I."));
            if (!int.TryParse(S(doc, "subSupplyType"), out int sub) || sub < 1 || sub > 12) errors.Add(("202", "The sub supply type is not valid."));
            string docType = S(doc, "docType"), docNo = S(doc, "docNo"), from = S(doc, "fromGstin"), to = S(doc, "toGstin");
            if (!new[] { "INV", "BIL", "BOS", "BOE", "CHL", "CNT", "DC", "OTH", "CRN" }.Contains(docType)) errors.Add(("203", "The document type is not valid."));
            if (docNo == "" || docNo.Length > 16) errors.Add(("204", "The document number is required, up to 16 characters."));
            if (!TryDate(S(doc, "docDate"), out DateTime docDate) || docDate > DateTime.Today) errors.Add(("205", "The document date must be dd/MM/yyyy and not in the future."));
            if (from != gstin && to != gstin) errors.Add(("238", "The GSTIN signed in must be the consignor or the consignee."));
            foreach (var (g, side) in new[] { (from, "consignor"), (to, "consignee") })
                if (g != "URP" && !Regex.IsMatch(g, GstinPattern)) errors.Add(("206", "The " + side + " GSTIN is not valid."));
            foreach (string pin in new[] { "fromPincode", "toPincode" })
                if (!Regex.IsMatch(S(doc, pin), "^[1-9][0-9]{5}$")) errors.Add(("207", pin + " must have 6 digits."));
            foreach (string state in new[] { "fromStateCode", "toStateCode" })
                if (!int.TryParse(S(doc, state), out int sc) || sc < 1 || sc > 99) errors.Add(("208", state + " is not a state code."));
            // A distance of 0 is kept as it is and gives one day of validity, where the portal
            // works out the PIN-to-PIN distance itself.
            if (!int.TryParse(S(doc, "transDistance"), out int km) || km < 0 || km > 4000) errors.Add(("209", "The distance must be 0 to 4000 km."));
            if (S(doc, "vehicleNo") == "" && S(doc, "transporterId") == "" && S(doc, "transDocNo") == "") errors.Add(("210", "The vehicle number, transporter id or transport document is required."));
            var items = doc["itemList"] as JsonArray;
            if (items == null || items.Count == 0) errors.Add(("211", "The item list is required."));
            else if (items.Any(i => S(i, "hsnCode") == "" || S(i, "hsnCode") == "0")) errors.Add(("212", "Each item needs its HSN code."));
            if (D(doc, "totInvValue") <= 0) errors.Add(("213", "The total invoice value must be above zero."));
            if (errors.Count > 0) return Refuse(errors);

            long number = Number(from + "|" + docType + "|" + docNo.ToUpperInvariant() + "|" + docDate.Year, 12);
            if (bills.TryGetValue(number, out JsonObject earlier) && S(earlier, "status") == "ACT")
                return Refuse("604", "An e-way bill " + number + " is already generated for this document.");
            DateTime now = DateTime.Now;
            DateTime validUpto = now.Date.AddDays(Math.Max(1, (km + 199) / 200) + 1).AddSeconds(-1);
            var bill = (JsonObject)doc.DeepClone();
            bill["ewbNo"] = number; bill["ewayBillDate"] = now.ToString(Stamp, CultureInfo.InvariantCulture); bill["genMode"] = "API";
            bill["userGstin"] = gstin; bill["status"] = "ACT"; bill["actualDist"] = km; bill["validUpto"] = validUpto.ToString(Stamp, CultureInfo.InvariantCulture);
            bills[number] = bill;
            return Ok(new JsonObject { ["ewayBillNo"] = number, ["ewayBillDate"] = S(bill, "ewayBillDate"), ["validUpto"] = S(bill, "validUpto"), ["alert"] = "" });
        }

        IResult CancelEwb(JsonObject req, string gstin)
        {
            long.TryParse(S(req, "ewbNo"), out long no);
            // Only the GSTIN that generated the bill may cancel it, as on the portal, but here
            // there is no time limit, while the portal allows cancelling only within 24 hours.
            if (!bills.TryGetValue(no, out JsonObject bill) || S(bill, "userGstin") != gstin) return Refuse("312", "The e-way bill is not known for this GSTIN.");
            if (S(bill, "status") == "CNL") return Refuse("315", "The e-way bill is already cancelled.");
            if (!new[] { "1", "2", "3", "4" }.Contains(S(req, "cancelRsnCode"))) return Refuse("313", "The cancel reason must be 1, 2, 3 or 4.");
            bill["status"] = "CNL";
            return Ok(new JsonObject { ["ewayBillNo"] = no.ToString(CultureInfo.InvariantCulture), ["cancelDate"] = DateTime.Now.ToString(Stamp, CultureInfo.InvariantCulture) });
        }

        IResult GetEwb(string number, string gstin)
        {
            long.TryParse(number, out long no);
            if (!bills.TryGetValue(no, out JsonObject bill) || (S(bill, "fromGstin") != gstin && S(bill, "toGstin") != gstin))
                return Refuse("325", "No e-way bill " + number + " for this GSTIN.");
            return Ok(bill.DeepClone());
        }
    }
}

// Stands in for the TaxPro e-way bill SDK (TaxProEWB.API): the API client. Requests go as JSON to the portal at
// a base address from a setting (EwbApiSetting.BaseUrl, else appSettings TaxProEWBBaseUrl, else
// http://127.0.0.1:8707/), and the answer envelope
//   { "Status": 1|0, "Data": {...}, "ErrorDetails": [{ "ErrorCode", "ErrorMessage" }], "InfoDtls": [...] }
// is turned into the result types the callers read. Paths: ewaybill/auth, ewaybill, ewaybill/cancel,
// ewaybill/{ewbNo}. PrintEWB is a plain renderer: it writes the bill's fields to a text file.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TaxProEWB.API
{
    public static class EWBAPI
    {
        private const string DefaultBaseUrl = "http://127.0.0.1:8707/";
        private static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };

        internal static string BaseUrl(EWBSession session)
        {
            string url = session != null && session.EwbApiSetting != null ? session.EwbApiSetting.BaseUrl : null;
            if (string.IsNullOrWhiteSpace(url)) url = ConfigurationManager.AppSettings["TaxProEWBBaseUrl"];
            if (string.IsNullOrWhiteSpace(url)) url = DefaultBaseUrl;
            return url.EndsWith("/") ? url : url + "/";
        }

        private class AuthData
        {
            public string AuthToken { get; set; }
            public string Sek { get; set; }
            public string TokenExpiry { get; set; }
        }

        /// <summary>Signs in with the session's login details and stores the token, key and expiry in them.</summary>
        public static async Task<TxnRespWithObjAndInfo<EWBSession>> GetAuthTokenAsync(EWBSession session, bool forceRefresh = false)
        {
            var result = new TxnRespWithObjAndInfo<EWBSession>();
            if (!forceRefresh && session.TokenValid)
            {
                result.IsSuccess = true;
                result.RespObj = session;
                result.TxnOutcome = "Auth token is still valid.";
                return result;
            }
            var login = session.EwbApiLoginDetails ?? new EWBAPILoginDetails();
            var setting = session.EwbApiSetting ?? new EWBAPISetting();
            // In this stub the e-way bill sign-in body holds the password and app key as plain
            // JSON. The government e-way bill API takes them encrypted with its public key.
            var body = new
            {
                setting.AspUserId,
                setting.AspPassword,
                setting.EWBClientId,
                setting.EWBClientSecret,
                Gstin = login.EwbGstin,
                UserName = login.EwbUserID,
                Password = login.EwbPassword,
                AppKey = login.EwbAppKey
            };
            var answer = await PostAsync<AuthData>(session, HttpMethod.Post, "ewaybill/auth", body, false).ConfigureAwait(false);
            result.IsSuccess = answer.IsSuccess;
            result.TxnOutcome = answer.TxnOutcome;
            result.ErrorDetails = answer.ErrorDetails;
            result.InfoDtls = answer.InfoDtls;
            if (answer.IsSuccess && answer.RespObj != null)
            {
                login.EwbAuthToken = answer.RespObj.AuthToken;
                login.EwbSEK = answer.RespObj.Sek;
                DateTime expiry;
                login.EwbTokenExp = DateTime.TryParse(answer.RespObj.TokenExpiry, CultureInfo.InvariantCulture, DateTimeStyles.None, out expiry)
                    ? expiry : DateTime.Now.AddHours(6);
                session.EwbApiLoginDetails = login;
                result.RespObj = session;
                session.OnRefreshAuthTokenCompleted();
            }
            return result;
        }

        public static Task<TxnRespWithObjAndInfo<RespGenEwbPl>> GenEWBAsync(EWBSession session, ReqGenEwbPl request, bool withIrn = false)
        {
            return CallAsync<RespGenEwbPl>(session, HttpMethod.Post, "ewaybill", request);
        }

        public static Task<TxnRespWithObjAndInfo<RespCancelEwbPl>> CancelEWBAsync(EWBSession session, ReqCancelEwbPl request)
        {
            return CallAsync<RespCancelEwbPl>(session, HttpMethod.Post, "ewaybill/cancel", request);
        }

        public static Task<TxnRespWithObjAndInfo<RespGetEWBDetail>> GetEWBDetailAsync(EWBSession session, long ewbNo)
        {
            return CallAsync<RespGetEWBDetail>(session, HttpMethod.Get, "ewaybill/" + ewbNo.ToString(CultureInfo.InvariantCulture), null);
        }

        /// <summary>Writes the bill to EWB_&lt;number&gt;.txt in the temp folder.</summary>
        public static string PrintEWB(EWBSession session, ReqPrintEWB bill)
        {
            return PrintEWB(session, bill, Path.GetTempPath(), false);
        }

        /// <summary>Writes the bill to EWB_&lt;number&gt;.txt in folder (the temp folder when empty); returns the file's path.</summary>
        public static string PrintEWB(EWBSession session, ReqPrintEWB bill, string folder, bool detailed)
        {
            if (bill == null) throw new ArgumentNullException("bill");
            if (string.IsNullOrWhiteSpace(folder)) folder = Path.GetTempPath();
            Directory.CreateDirectory(folder);
            var sb = new StringBuilder();
            sb.AppendLine("E-Way Bill " + bill.ewbNo.ToString(CultureInfo.InvariantCulture));
            foreach (var p in JObject.FromObject(bill).Properties())
            {
                if (p.Name == "itemList") continue;
                sb.AppendLine(p.Name + ": " + p.Value);
            }
            if (bill.itemList != null)
            {
                sb.AppendLine("Items:");
                foreach (var item in bill.itemList)
                    sb.AppendLine("  " + item.productName + " | HSN " + item.hsnCode + " | " + item.quantity.ToString(CultureInfo.InvariantCulture)
                                  + " " + item.qtyUnit + " | " + item.taxableAmount.ToString(CultureInfo.InvariantCulture));
            }
            string path = Path.Combine(folder, "EWB_" + bill.ewbNo.ToString(CultureInfo.InvariantCulture) + ".txt");
            File.WriteAllText(path, sb.ToString());
            return path;
        }

        private static async Task<TxnRespWithObjAndInfo<T>> CallAsync<T>(EWBSession session, HttpMethod method, string path, object request)
        {
            // A session that never signed in (no token) signs in first; an expired token is renewed when asked to.
            if (!session.TokenValid && (session.RefreshAuthTokenAutomatically || session.EwbApiLoginDetails == null || string.IsNullOrEmpty(session.EwbApiLoginDetails.EwbAuthToken)))
            {
                var auth = await GetAuthTokenAsync(session, true).ConfigureAwait(false);
                if (!auth.IsSuccess)
                    return new TxnRespWithObjAndInfo<T> { IsSuccess = false, TxnOutcome = auth.TxnOutcome, ErrorDetails = auth.ErrorDetails };
            }
            return await PostAsync<T>(session, method, path, request, true).ConfigureAwait(false);
        }

        private static async Task<TxnRespWithObjAndInfo<T>> PostAsync<T>(EWBSession session, HttpMethod method, string path, object body, bool withToken)
        {
            var result = new TxnRespWithObjAndInfo<T>();
            try
            {
                using (var request = new HttpRequestMessage(method, BaseUrl(session) + path))
                {
                    if (body != null)
                        request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                    var login = session.EwbApiLoginDetails;
                    if (login != null)
                    {
                        if (!string.IsNullOrEmpty(login.EwbGstin)) request.Headers.TryAddWithoutValidation("Gstin", login.EwbGstin);
                        if (!string.IsNullOrEmpty(login.EwbUserID)) request.Headers.TryAddWithoutValidation("username", login.EwbUserID);
                        if (withToken && !string.IsNullOrEmpty(login.EwbAuthToken)) request.Headers.TryAddWithoutValidation("authtoken", login.EwbAuthToken);
                    }
                    using (var response = await Http.SendAsync(request).ConfigureAwait(false))
                    {
                        string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                        Read(text, (int)response.StatusCode, result);
                    }
                }
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.TxnOutcome = "The e-way bill portal could not be reached: " + ex.Message;
                result.ErrorDetails = new List<RespErrDetailsPl> { new RespErrDetailsPl { ErrorCode = "NET", ErrorMessage = ex.Message } };
            }
            return result;
        }

        internal static void Read<T>(string text, int httpStatus, TxnRespWithObjAndInfo<T> result)
        {
            JObject envelope;
            try { envelope = JObject.Parse(text); }
            catch (JsonException)
            {
                result.IsSuccess = false;
                result.TxnOutcome = "HTTP " + httpStatus + ": the portal's answer is not JSON.";
                return;
            }
            var status = envelope["Status"];
            result.IsSuccess = status != null && (status.Type == JTokenType.Boolean ? (bool)status : status.ToString() == "1")
                               && httpStatus >= 200 && httpStatus < 300;
            var data = envelope["Data"];
            if (data != null && data.Type == JTokenType.String)
            {
                try { data = JToken.Parse((string)data); } catch (JsonException) { }
            }
            if (data != null && data.Type != JTokenType.Null && data.Type != JTokenType.String)
                result.RespObj = data.ToObject<T>();
            var errors = envelope["ErrorDetails"];
            if (errors != null && errors.Type == JTokenType.Array)
                result.ErrorDetails = errors.ToObject<List<RespErrDetailsPl>>();
            var info = envelope["InfoDtls"];
            if (info != null && info.Type == JTokenType.Array)
                result.InfoDtls = info.ToObject<List<RespInfoDtlsPl>>();
            if (result.IsSuccess)
                result.TxnOutcome = "Success";
            else if (result.ErrorDetails != null && result.ErrorDetails.Count > 0)
                result.TxnOutcome = string.Join(Environment.NewLine, result.ErrorDetails.ConvertAll(e => e.ErrorCode + ": " + e.ErrorMessage));
            else
                result.TxnOutcome = "HTTP " + httpStatus + ": the portal refused the request.";
        }
    }
}

// Stands in for the TaxPro GST e-invoice SDK (TaxProEInvoice.API): the API client. Requests go as JSON to the
// portal at a base address from a setting (eInvApiSetting.BaseUrl, else appSettings TaxProEInvoiceBaseUrl,
// else http://127.0.0.1:8706/), and the portal's answer
//   { "Status": 1|0, "Data": {...}, "ErrorDetails": [{ "ErrorCode", "ErrorMessage" }], "InfoDtls": [...] }
// is turned into the result types the callers read. Paths: einvoice/auth, einvoice/irn, einvoice/irn/cancel.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TaxProEInvoice.API
{
    public static class eInvoiceAPI
    {
        private const string DefaultBaseUrl = "http://127.0.0.1:8706/";
        private static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };

        internal static string BaseUrl(eInvoiceSession session)
        {
            string url = session != null && session.eInvApiSetting != null ? session.eInvApiSetting.BaseUrl : null;
            if (string.IsNullOrWhiteSpace(url)) url = ConfigurationManager.AppSettings["TaxProEInvoiceBaseUrl"];
            if (string.IsNullOrWhiteSpace(url)) url = DefaultBaseUrl;
            return url.EndsWith("/") ? url : url + "/";
        }

        /// <summary>Signs in with the session's login details and stores the token, key and expiry in them.</summary>
        public static async Task<TxnRespWithObjAndInfo<eInvoiceSession>> GetAuthTokenAsync(eInvoiceSession session, bool forceRefresh = false)
        {
            var result = new TxnRespWithObjAndInfo<eInvoiceSession>();
            if (!forceRefresh && session.TokenValid)
            {
                result.IsSuccess = true;
                result.RespObj = session;
                result.TxnOutcome = "Auth token is still valid.";
                return result;
            }
            var login = session.eInvApiLoginDetails ?? new eInvoiceAPILoginDetails();
            var setting = session.eInvApiSetting ?? new eInvoiceAPISetting();
            // In this stub the sign-in body carries the user name, password and app key as plain
            // JSON. The government e-invoice API takes that sign-in payload encrypted with its
            // public key.
            var body = new
            {
                setting.AspUserId,
                setting.AspPassword,
                setting.client_id,
                setting.client_secret,
                Gstin = login.GSTIN,
                login.UserName,
                login.Password,
                login.AppKey
            };
            var answer = await PostAsync<RespPlAuth>(session, "einvoice/auth", body, false).ConfigureAwait(false);
            Copy(answer, result);
            if (answer.IsSuccess && answer.RespObj != null)
            {
                login.AuthToken = answer.RespObj.AuthToken;
                login.Sek = answer.RespObj.Sek;
                DateTime expiry;
                login.E_InvoiceTokenExp = DateTime.TryParse(answer.RespObj.TokenExpiry, CultureInfo.InvariantCulture, DateTimeStyles.None, out expiry)
                    ? expiry : DateTime.Now.AddHours(6);
                session.eInvApiLoginDetails = login;
                result.RespObj = session;
                session.OnRefreshAuthTokenCompleted();
            }
            return result;
        }

        /// <summary>Generates the IRN for one invoice.</summary>
        public static Task<TxnRespWithObj<RespPlGenIRN>> GenIRNAsync(eInvoiceSession session, ReqPlGenIRN request, int ewbDistance = 0, bool signedQrCodeOnly = false)
        {
            return CallAsync<RespPlGenIRN>(session, "einvoice/irn", request);
        }

        /// <summary>Cancels an IRN.</summary>
        public static Task<TxnRespWithObj<RespPlCancelIRN>> CancelIRNIRNAsync(eInvoiceSession session, ReqPlCancelIRN request, bool withinTime = false)
        {
            return CallAsync<RespPlCancelIRN>(session, "einvoice/irn/cancel", request);
        }

        private static async Task<TxnRespWithObj<T>> CallAsync<T>(eInvoiceSession session, string path, object request)
        {
            // A session that never signed in (no token) signs in first; an expired token is renewed when asked to.
            if (!session.TokenValid && (session.RefreshAuthTokenAutomatically || session.eInvApiLoginDetails == null || string.IsNullOrEmpty(session.eInvApiLoginDetails.AuthToken)))
            {
                var auth = await GetAuthTokenAsync(session, true).ConfigureAwait(false);
                if (!auth.IsSuccess)
                    return new TxnRespWithObj<T> { IsSuccess = false, TxnOutcome = auth.TxnOutcome, ErrorDetails = auth.ErrorDetails };
            }
            var answer = await PostAsync<T>(session, path, request, true).ConfigureAwait(false);
            return answer;
        }

        private static void Copy<T, U>(TxnRespWithObj<T> from, TxnRespWithObj<U> to)
        {
            to.IsSuccess = from.IsSuccess;
            to.TxnOutcome = from.TxnOutcome;
            to.ErrorDetails = from.ErrorDetails;
            var info = from as TxnRespWithObjAndInfo<T>;
            var toInfo = to as TxnRespWithObjAndInfo<U>;
            if (info != null && toInfo != null) toInfo.InfoDtls = info.InfoDtls;
        }

        private static async Task<TxnRespWithObjAndInfo<T>> PostAsync<T>(eInvoiceSession session, string path, object body, bool withToken)
        {
            var result = new TxnRespWithObjAndInfo<T>();
            try
            {
                using (var request = new HttpRequestMessage(HttpMethod.Post, BaseUrl(session) + path))
                {
                    // The request goes out as plain JSON, and the Sek saved at sign-in is never
                    // used to encrypt it here or to decrypt Data in Read. The government e-invoice
                    // API carries these payloads encrypted with that session key.
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                    var login = session.eInvApiLoginDetails;
                    if (login != null)
                    {
                        if (!string.IsNullOrEmpty(login.GSTIN)) request.Headers.TryAddWithoutValidation("Gstin", login.GSTIN);
                        if (!string.IsNullOrEmpty(login.UserName)) request.Headers.TryAddWithoutValidation("user_name", login.UserName);
                        if (withToken && !string.IsNullOrEmpty(login.AuthToken)) request.Headers.TryAddWithoutValidation("AuthToken", login.AuthToken);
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
                result.TxnOutcome = "The e-invoice portal could not be reached: " + ex.Message;
                result.ErrorDetails = new List<RespErrDetailsPl> { new RespErrDetailsPl { ErrorCode = "NET", ErrorMessage = ex.Message } };
            }
            return result;
        }

        /// <summary>Reads the portal's answer envelope into result.</summary>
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
                // Some answers carry Data as a JSON string.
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

using System;
using System.Configuration;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace JalroNia.EInvoice.KSA
{
    /// <summary>
    /// Client of the e-invoice API portal: the API balance and expiry of this system, sign-up,
    /// tokens, the consumption count and the documents the portal posts on. Its address comes from
    /// the appSettings key "EInvoiceApiUrl" (App.config points it at this machine). A failed call
    /// throws, so the callers' catch blocks decide what the form shows.
    /// </summary>
    public class EInvoiceApi
    {
        public static string BaseUrl
        {
            get { return (ConfigurationManager.AppSettings["EInvoiceApiUrl"] ?? "").TrimEnd('/') + "/"; }
        }

        /// <summary>
        /// Documents this system may still post; the forms read more than 500000 as unlimited.
        /// </summary>
        public async Task<long> GetApiBalanceCount()
        {
            string text = await Get("ApiBalanceCount?systemCode=" + Uri.EscapeDataString(ZenbeVia.General.SYSTEMCODE ?? "")).ConfigureAwait(false);
            return Convert.ToInt64(Convert.ToDecimal(JsonConvert.DeserializeObject<string>(Quote(text))));
        }

        public async Task<DateTime> GetApiExpiryDate()
        {
            string text = await Get("ApiExpiryDate?systemCode=" + Uri.EscapeDataString(ZenbeVia.General.SYSTEMCODE ?? "")).ConfigureAwait(false);
            return Convert.ToDateTime(JsonConvert.DeserializeObject<string>(Quote(text)), System.Globalization.CultureInfo.InvariantCulture);
        }

        public async Task<bool> SignUp(BriterelSignupAPIModel model)
        {
            using (var client = new HttpClient())
            {
                var response = await client.PostAsync(BaseUrl + "SignUp", Json(model)).ConfigureAwait(false);
                return response.IsSuccessStatusCode;
            }
        }

        public async Task<bool> GeneratToken(string token)
        {
            using (var client = new HttpClient())
            {
                var response = await client.PostAsync(BaseUrl + "Token", Json(new { systemCode = ZenbeVia.General.SYSTEMCODE, token = token })).ConfigureAwait(false);
                return response.IsSuccessStatusCode;
            }
        }

        /// <summary>
        /// Reports how many documents were consumed, with the document type and its details.
        /// </summary>
        public async Task<bool> UploadConsumptionInfo(string vtype, string details, string source, int count)
        {
            using (var client = new HttpClient())
            {
                var response = await client.PostAsync(BaseUrl + "ConsumptionInfo", Json(new { systemCode = ZenbeVia.General.SYSTEMCODE, vtype = vtype, details = details, source = source, count = count })).ConfigureAwait(false);
                return response.IsSuccessStatusCode;
            }
        }

        /// <summary>
        /// Posts a request to the portal. Result is the portal's verdict read from its reply; a
        /// non-2xx status gives Result false with the reply body as Message.
        /// </summary>
        public async Task<EInvoiceResponseModel> PostApiRequest(EInvoiceRequestModel apiRequest, string endPoint)
        {
            using (var client = new HttpClient())
            {
                var response = await client.PostAsync(endPoint, Json(apiRequest)).ConfigureAwait(false);
                string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                EInvoiceResponseModel model = null;
                if (response.IsSuccessStatusCode)
                    model = JsonConvert.DeserializeObject<EInvoiceResponseModel>(body);
                if (model == null)
                {
                    model = new EInvoiceResponseModel();
                    model.Result = false;
                    model.Message = body;
                }
                model.IsSuccess = response.IsSuccessStatusCode;
                model.ResultValue = body;
                model.HTTPCode = ((int)response.StatusCode).ToString();
                return model;
            }
        }

        private async Task<string> Get(string path)
        {
            using (var client = new HttpClient())
            {
                var response = await client.GetAsync(BaseUrl + path).ConfigureAwait(false);
                response.EnsureSuccessStatusCode();
                return (await response.Content.ReadAsStringAsync().ConfigureAwait(false)).Trim();
            }
        }

        private static string Quote(string text)
        {
            return text.StartsWith("\"") ? text : JsonConvert.SerializeObject(text);
        }

        private static StringContent Json(object body)
        {
            return new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
        }
    }

    /// <summary>
    /// Sign-up body of the e-invoice API portal.
    /// </summary>
    public class BriterelSignupAPIModel
    {
        public string userName { get; set; }
        public string email { get; set; }
        public string password { get; set; }
        public string productSerial { get; set; }
        public string phoneNumber { get; set; }
        public string taxRegNo { get; set; }
        public string country { get; set; }
    }
}

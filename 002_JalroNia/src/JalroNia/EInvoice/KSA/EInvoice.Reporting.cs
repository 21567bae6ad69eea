/*
 * Posts an invoice JSON body to the authority's single-invoice reporting endpoint and turns the
 * HTTP outcome into an EInvoiceResponseModel. Credentials and the choice between the simulation
 * and core gateways are read from EGSCertifiacate, so it must be filled before the call. On
 * success the raw reply goes to ResultValue and the Base64-decoded ClearedInvoice of the
 * deserialized reply goes beside it. A non-success status keeps the reply body with a fixed error
 * text, and an exception yields IsSuccess false with its message.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json;
namespace JalroNia.EInvoice.KSA
{
    public partial class EInvoice : UblSharp.InvoiceType
    {
        public async Task<EInvoiceResponseModel> ReportingInvocie(string json, string AuthUsername, string AuthPassword)
        {
            var content = new StringContent(json, Encoding.UTF8, "application/json");
            // The parameters are overwritten at once, so Basic auth uses EGSCertifiacate's
            // production token and secret whatever the caller passes.
            AuthUsername = EGSCertifiacate.ProductionCSIDToken;
            AuthPassword = EGSCertifiacate.ProductionCSIDSecret;
            EInvoiceResponseModel EInvoiceResponseModel = new EInvoiceResponseModel();
            string url = "";
            // When IsSimulation is true, the simulation reporting path is used; otherwise the
            // request goes to the core path on the same host.
            if (EGSCertifiacate.IsSimulation)
            {
                url = "https://gw-fatoora.zatca.gov.sa/e-invoicing/simulation/invoices/reporting/single";
            }
            else
            {
                url = "https://gw-fatoora.zatca.gov.sa/e-invoicing/core/invoices/reporting/single";

            }
            HttpClient client = new HttpClient(new HttpClientHandler { AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate });
            // This sets TLS 1.2 for the whole process through ServicePointManager, not only for
            // this client, and it happens before the request is sent.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            try
            {
                client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                client.DefaultRequestHeaders.Add("accept", "application/json");
                client.DefaultRequestHeaders.Add("accept-version", "V2");
                client.DefaultRequestHeaders.Add("Accept-Encoding", "gzip, deflate");
                client.DefaultRequestHeaders.Add("Connection", "keep-alive");
                client.DefaultRequestHeaders.Add("Accept-Language", "en-US");
                // The Basic credential is "token:secret" taken as ISO-8859-1 bytes and then
                // Base64-encoded; for example, token a with secret b gives "YTpi", sent as "Basic
                // YTpi".
                string AuthString = Convert.ToBase64String(System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(AuthUsername + ":" + AuthPassword));
                client.DefaultRequestHeaders.Add("Authorization", "Basic " + AuthString);

                var response = await client.PostAsync(url, content).ConfigureAwait(false);

                if (response.IsSuccessStatusCode)
                {

                    string json1 = await response.Content.ReadAsStringAsync();
                    EInvoiceResponseModel.IsSuccess = true;
                    EInvoiceResponseModel.ResultValue = json1;
                    // If deserializing here or the Base64 decode below throws, the catch sets
                    // IsSuccess back to false and ErrorMessage to the exception text, while
                    // ResultValue still holds the raw reply.
                    var RawResponse = JsonConvert.DeserializeObject<EInvoiceResponseModel>(json1);
                    string clearedInvoice = ZenbeVia.General.Base64Decode(RawResponse.ClearedInvoice);
                    EInvoiceResponseModel.ClearedInvoice = clearedInvoice;
                    EInvoiceResponseModel.ErrorMessage = "";
                    EInvoiceResponseModel.ErrorMessage = "";
                    json1 = null;
                    RawResponse = null;
                    clearedInvoice = null;
                }
                else
                {
                    string json2 = await response.Content.ReadAsStringAsync();
                    // For a non-success status the body is still kept in ResultValue so the caller
                    // can inspect the reply, and ErrorCode keeps its constructor value.
                    EInvoiceResponseModel.IsSuccess = false;
                    EInvoiceResponseModel.ResultValue = json2;
                    EInvoiceResponseModel.ClearedInvoice = "";
                    EInvoiceResponseModel.ErrorMessage = "";
                    EInvoiceResponseModel.ErrorMessage = "Error Getting Response";
                    json2 = null;
                }
                AuthString = null;
                response = null;
            }
            catch (Exception ex)
            {
                EInvoiceResponseModel.IsSuccess = false;
                EInvoiceResponseModel.ErrorMessage = ex.Message;
            }

            // If the request throws, the model comes back with IsSuccess false and the exception
            // message in ErrorMessage.
            return EInvoiceResponseModel;
        }

        /// <summary>
        /// Each member has an explicit value, so reordering the members does not change their
        /// numbers.
        /// </summary>
        private enum Payment_Mode
        {
            In_Cash = 10,
            Credit = 30,
            Payment_to_BankAccount = 42,
            Bank_Card = 48,
            Other = 1,
        }
    }
}

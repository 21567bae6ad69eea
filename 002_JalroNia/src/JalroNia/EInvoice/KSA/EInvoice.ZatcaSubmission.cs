/*
 * Sends a signed invoice to the tax authority's e-invoicing gateway and records the outcome on the
 * invoice master. SubmitEInvoice first checks the API quota and add-on flags, then fills the
 * instance's UUID and hash fields and calls UploadToZatcaServerAsync. That method wraps uuid, hash
 * and the Base64 XML in JSON and picks one call: the compliance check when no production token
 * exists, single clearance for "Registered" customers, or reporting otherwise. Each HTTP call
 * builds its own client with Basic auth from the certificate's token and secret and maps the
 * response into an EInvoiceResponseModel, which SubmitEInvoice then saves according to success,
 * HTTP code and the retry flag.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Dynamic;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Numerics;
using System.Net.Http;
using System.Threading.Tasks;
using System.Text;
using Newtonsoft.Json;
using TaxProEInvoice.API;
using System.Net.NetworkInformation;
using UblSharp;
using JalroNia.EInvoice.KSA;
using Dapper;

namespace JalroNia.EInvoice.KSA
{
    using General = ZenbeVia.General;
    public partial class EInvoice : InvoiceType
    {
        /// <summary>
        /// Returns the gateway result. Outside compliance mode it also saves fields through
        /// SaveMasterEInvoiceFields on success, on a failed response and when the quota check
        /// blocks the upload, but not when an exception is caught.
        /// </summary>
        public async Task<EInvoiceResponseModel> SubmitEInvoice(long InvMasterId, string _CustomerType, string uuid, string CurrentInvHash, string _SingedXmlstr, string _PIH,bool IsSyncAfterFailed)
        {
            EInvoiceResponseModel _EInvoiceResponseModel = new EInvoiceResponseModel();
            // IsComplianceCheck is instance state. A missing production token switches it on, and
            // nothing in these methods switches it back off, so it also governs later calls on the
            // same instance.
            if (EGSCertifiacate.ProductionCSIDToken == null || EGSCertifiacate.ProductionCSIDToken == "")
                IsComplianceCheck = true;
            // Quota gate: with a count below 1 and the add-on not installed, no request is sent.
            // Example: count 0, add-on false, production token present, so the signed XML is saved
            // with all flags false and an empty result, and a default model is returned. If the
            // add-on is installed, the count is ignored and the upload goes ahead.
            if (General.EINVOICE_API_COUNT < 1)
            {
                if (General.IS_EINVOICE_ADDON_INSTALLED == false)
                {
                    if (IsComplianceCheck == false)
                    {
                        SaveMasterEInvoiceFields(_SingedXmlstr, false, false, false, "");
                    }
                    return _EInvoiceResponseModel;
                }
            }
        
            try
            {
                // Records the invoice identity and the current and previous hashes on the instance
                // before uploading; SaveMasterEInvoiceFields receives none of these as arguments.
                this.InvTransactionMasterID = InvMasterId;
                this.UUID = uuid;
                Current_Invoice_Hash = CurrentInvHash;
                this.Previous_Invoice_Hash = _PIH;
                _EInvoiceResponseModel = await UploadToZatcaServerAsync(InvMasterId, uuid, CurrentInvHash, _SingedXmlstr, _CustomerType).ConfigureAwait(false);
                if (_EInvoiceResponseModel.IsSuccess == true)
                {
                    bool IsStandard = false;
                    bool IsSimplified = false;
                    // Exact, case-sensitive match: only "Registered" marks the invoice as
                    // standard, and any other customer type, including null, is saved as
                    // simplified.
                    if (_CustomerType == "Registered")
                    {
                        IsStandard = true;
                    }
                    else
                    {
                        IsSimplified = true;
                    }
                    if (IsComplianceCheck == false)
                    {
                        // The fourth argument true marks the invoice as accepted, and the raw
                        // response body is stored as the result.
                        SaveMasterEInvoiceFields(_SingedXmlstr, IsSimplified, IsStandard, true, _EInvoiceResponseModel.ResultValue);
                    }
                   
                }
                else
                {
                    if (IsComplianceCheck == false)
                    {
                        // HTTP 400 is handled apart from other failures and its response body is
                        // not stored. Any other HTTPCode value, including one never set, keeps the
                        // signed XML together with the body.
                        if (_EInvoiceResponseModel.HTTPCode != "400")
                        {
                            SaveMasterEInvoiceFields(_SingedXmlstr, false, false, false, _EInvoiceResponseModel.ResultValue);
                        }
                        else
                        {
                            // On a retry after an earlier failure, a 400 stores an empty XML
                            // string instead of the signed XML; a first attempt keeps the signed
                            // XML with an empty result.
                            if (IsSyncAfterFailed == true)
                            {
                                SaveMasterEInvoiceFields("", false, false, false, "");
                            }
                            else
                            {
                                SaveMasterEInvoiceFields(_SingedXmlstr, false, false, false, "");
                            }
                           
                        }

                    }

                
                }
          
               
            }
            catch (Exception ex)
            {
               
                _EInvoiceResponseModel.IsSuccess = false;
                _EInvoiceResponseModel.ErrorMessage = ex.Message;
            }

            // An exception marks the result as failed; otherwise callers get whatever was filled in.
            // IsSuccess keeps its default unless a response was parsed.
            return _EInvoiceResponseModel;
        }

        /// <summary>
        /// Builds the request body and hands it to one gateway call, returning that call's model;
        /// on the clearance path the model also carries the updated XML in SignedInvoice.
        /// </summary>
        public async Task<EInvoiceResponseModel> UploadToZatcaServerAsync(long InvMasterId, string uuid, string CurrentInvHash, string _SingedXmlstr, string _CustomerType)
        {
            EInvoiceResponseModel _EInvoiceResponseModel = new EInvoiceResponseModel();
            try
            {
                // Repeats the token check so that direct callers of this public method get the
                // same fallback to compliance mode when no production token exists.
                if (EGSCertifiacate.ProductionCSIDToken == null || EGSCertifiacate.ProductionCSIDToken == "")
                    IsComplianceCheck = true;
                EInvoiceRequestModel _EInvoiceRequestModel = new EInvoiceRequestModel();
                _EInvoiceRequestModel.uuid = uuid;
                _EInvoiceRequestModel.invoiceHash = CurrentInvHash;
                // The signed XML travels Base64-encoded inside the JSON, next to the uuid and
                // invoiceHash taken unchanged from the caller.
                _EInvoiceRequestModel.invoice = General.Base64Encode(_SingedXmlstr);
                var json = JsonConvert.SerializeObject(_EInvoiceRequestModel);
                if (IsComplianceCheck == true)
                {
                    // Compliance mode returns here for every customer type, so no clearance data
                    // is written into the XML.
                    _EInvoiceResponseModel  = await ComplianceCheck(json, "", "").ConfigureAwait(false);
                    return _EInvoiceResponseModel;
                }
                else
                {
                    if(_CustomerType == "Registered")
                    {
                        _EInvoiceResponseModel = await SingleInvclearance(json, "", "").ConfigureAwait(false);
                        if (_EInvoiceResponseModel.IsSuccess == true)
                        {
                            // Only a successful clearance rewrites the XML with data from the
                            // response; a failed clearance leaves SignedInvoice unset.
                            _SingedXmlstr = UpdateClearenceDataToXml(_SingedXmlstr, _EInvoiceResponseModel);
                            _EInvoiceResponseModel.SignedInvoice = _SingedXmlstr;
                        }
                    }
                    else
                    {
                        // Customers other than "Registered" go to reporting, whose result is
                        // returned as is, with no XML update.
                        _EInvoiceResponseModel = await ReportSingleInvoice(json, "", "").ConfigureAwait(false);
                    }
                    return _EInvoiceResponseModel;
                }
            }
            catch (Exception ex)
            {

            }
            // Reached only after an exception. The model created at the top comes back with its
            // default values and no error message.
            return _EInvoiceResponseModel;
        }

        /// <summary>
        /// Posts to the compliance endpoint with the compliance token and secret. The AuthUsername
        /// and AuthPassword arguments are overwritten, so the values callers pass have no effect.
        /// </summary>
        async Task<EInvoiceResponseModel> ComplianceCheck(string json, string AuthUsername, string AuthPassword)
        {
            var _Content = new StringContent(json, Encoding.UTF8, "application/json");
            AuthUsername = EGSCertifiacate.ComplienceCSIDToken;
            AuthPassword = EGSCertifiacate.ComplianceCSIDSecret;
            EInvoiceResponseModel _EInvoiceResponseModel = new EInvoiceResponseModel();
            string uriString = "https://gw-fatoora.zatca.gov.sa/e-invoicing/developer-portal/compliance/invoices";
            // The simulation flag selects the simulation compliance URL; otherwise the
            // developer-portal URL already assigned above is kept.
            if (EGSCertifiacate.IsSimulation == true)
            {
                uriString = "https://gw-fatoora.zatca.gov.sa/e-invoicing/simulation/compliance/invoices";
            }
            else
            {
                uriString = "https://gw-fatoora.zatca.gov.sa/e-invoicing/developer-portal/compliance/invoices";
            }
            var _HttpClient = new HttpClient();
            // This is a static, process-wide setting, not one limited to this client.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            try
            {
                _HttpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                _HttpClient.DefaultRequestHeaders.TryAddWithoutValidation("Content-Type", "application/json");
                _HttpClient.DefaultRequestHeaders.Add("Accept-Language", "en");
                _HttpClient.DefaultRequestHeaders.Add("Accept-Version", "V2");
                _HttpClient.DefaultRequestHeaders.Add("Clearance-Status", "1");
                // Basic credentials are the token and secret joined by a colon, converted to
                // ISO-8859-1 bytes and Base64-encoded. For example, token "ab" and secret "cd"
                // give "ab:cd" and the header "Basic YWI6Y2Q=".
                string autho = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(AuthUsername + ":" + AuthPassword));
                _HttpClient.DefaultRequestHeaders.Add("Authorization", "Basic " + autho);
                var responseMessage = await _HttpClient.PostAsync(uriString, _Content).ConfigureAwait(false);
                // Any 2xx status counts as success. The full body is kept in ResultValue, and the
                // cleared invoice is read from the same body.
                if (responseMessage.IsSuccessStatusCode)
                {
                    var responseData = await responseMessage.Content.ReadAsStringAsync();
                    _EInvoiceResponseModel.IsSuccess = true;
                    _EInvoiceResponseModel.ResultValue = responseData;
                    // The body is deserialized into the response model only to read its
                    // ClearedInvoice field, which arrives Base64-encoded and is decoded before it
                    // is stored.
                    var QtrResultSuccess = JsonConvert.DeserializeObject<EInvoiceResponseModel>(responseData);
                    string ClearedInvoice = General.Base64Decode(QtrResultSuccess.ClearedInvoice);
                    _EInvoiceResponseModel.ClearedInvoice = ClearedInvoice;
                    _EInvoiceResponseModel.ErrorMessage = "";
                    _EInvoiceResponseModel.ErrorMessage = "";
                }
                else
                {
                    // On a non-2xx status the body is still kept in ResultValue and ErrorMessage
                    // gets a fixed text; no HTTP code is recorded on this path.
                    var responseData = await responseMessage.Content.ReadAsStringAsync();
                    _EInvoiceResponseModel.IsSuccess = false;
                    _EInvoiceResponseModel.ResultValue = responseData;
                    _EInvoiceResponseModel.ClearedInvoice = "";
                    _EInvoiceResponseModel.ErrorMessage = "";
                    _EInvoiceResponseModel.ErrorMessage = "Invalid Response!!";

                }
            }
            catch (Exception ex)
            {
                // Network and parsing failures end here with the exception message. If decoding
                // fails after a 2xx, ResultValue already holds the body while IsSuccess becomes
                // false.
                _EInvoiceResponseModel.IsSuccess = false;
                _EInvoiceResponseModel.ErrorMessage = ex.Message;
            }
            return _EInvoiceResponseModel;

        }

        /// <summary>
        /// Follows the same flow as ComplianceCheck but uses the production token and secret and
        /// the clearance endpoint, and it records the numeric status in HTTPCode, which
        /// SubmitEInvoice compares with "400".
        /// </summary>
        async Task<EInvoiceResponseModel> SingleInvclearance(string json, string AuthUsername, string AuthPassword)
        {
            var _Content = new StringContent(json, Encoding.UTF8, "application/json");
            AuthUsername = EGSCertifiacate.ProductionCSIDToken;
            AuthPassword = EGSCertifiacate.ProductionCSIDSecret;

           

            EInvoiceResponseModel _EInvoiceResponseModel

                = new EInvoiceResponseModel();
            string uriString = "https://gw-fatoora.zatca.gov.sa/e-invoicing/core/invoices/clearance/single";
            // Simulation picks the simulation clearance URL; otherwise the core clearance URL is
            // used.
            if (EGSCertifiacate.IsSimulation == true)
            {
                uriString = "https://gw-fatoora.zatca.gov.sa/e-invoicing/simulation/invoices/clearance/single";
            }
            else
            {
                uriString = "https://gw-fatoora.zatca.gov.sa/e-invoicing/core/invoices/clearance/single";
            }
            var _HttpClient = new HttpClient();
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            try
            {
                _HttpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                _HttpClient.DefaultRequestHeaders.TryAddWithoutValidation("Content-Type", "application/json");
                _HttpClient.DefaultRequestHeaders.Add("Accept-Language", "en");
                _HttpClient.DefaultRequestHeaders.Add("Accept-Version", "V2");
                _HttpClient.DefaultRequestHeaders.Add("Clearance-Status", "1");
                string autho = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(AuthUsername + ":" + AuthPassword));
                _HttpClient.DefaultRequestHeaders.Add("Authorization", "Basic " + autho);
                var responseMessage = await _HttpClient.PostAsync(uriString, _Content).ConfigureAwait(false);
                if (responseMessage.IsSuccessStatusCode)
                {
                    var responseData = await responseMessage.Content.ReadAsStringAsync();
                    _EInvoiceResponseModel.IsSuccess = true;
                    _EInvoiceResponseModel.ResultValue = responseData;
                    var QtrResultSuccess = JsonConvert.DeserializeObject<EInvoiceResponseModel>(responseData);
                    string ClearedInvoice = General.Base64Decode(QtrResultSuccess.ClearedInvoice);
                    // Stores the status as a decimal string, so 200 becomes "200".
                    _EInvoiceResponseModel.HTTPCode = ((int)responseMessage.StatusCode).ToString();
                    _EInvoiceResponseModel.ClearedInvoice = ClearedInvoice;
                    _EInvoiceResponseModel.ErrorMessage = "";
                    _EInvoiceResponseModel.ErrorMessage = "";
                }
                else
                {
                    var responseData = await responseMessage.Content.ReadAsStringAsync();
                    _EInvoiceResponseModel.IsSuccess = false;
                    _EInvoiceResponseModel.ResultValue = responseData;
                    _EInvoiceResponseModel.ClearedInvoice = "";
                    _EInvoiceResponseModel.ErrorMessage = "";
                    // A rejected clearance reports its status here, for example "400", and
                    // SubmitEInvoice uses it to decide whether the response body is stored.
                    _EInvoiceResponseModel.HTTPCode = ((int)responseMessage.StatusCode).ToString();
                    _EInvoiceResponseModel.ErrorMessage = "Invalid Response!!";

                }
            }
            catch (Exception ex)
            {
                // An exception thrown before HTTPCode is assigned leaves it at the model's default
                // value, while ResultValue keeps anything already set.
                _EInvoiceResponseModel.IsSuccess = false;
                _EInvoiceResponseModel.ErrorMessage = ex.Message;
            }
            return _EInvoiceResponseModel;

        }
        
    }
}

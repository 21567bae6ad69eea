/*
 * Holds one branch's e-invoicing certificate setup in static properties, requests compliance and
 * production CSIDs from the tax authority's gateway over HTTPS, and moves that setup to and from
 * the database through stored procedures. GetConfigData fills the properties from the first row
 * returned for the current branch and system code. The Generate methods post JSON and return a
 * response model whose IsSuccess and Error describe a non-success HTTP status. The Save and Update
 * methods write whatever the properties hold when they are called, and every member is static, so
 * all callers share one setup that must be loaded or assigned before it is saved. The database
 * methods catch exceptions: the writes return 0, and the reads return an empty DataSet or stop
 * assigning properties at the failing step.
 */
using Newtonsoft.Json;
using ZenbeVia;
using System;
using System.Data;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace JalroNia.EInvoice.KSA
{
    using General = ZenbeVia.General;
	public static partial class EGSCertifiacate
    {
        /// <summary>
        /// Only SaveConfigurations sends this value; the other database methods send
        /// General.BRANCHID instead.
        /// </summary>
        public static int BranchID { get; set; }
        public static string OTP { get; set; }
        public static string PrivateKey { get; set; }
        public static string PublicKey { get; set; }
        public static string Csr { get; set; }
        public static string CsrConfig { get; set; }
        public static string ComplienceCSIDToken { get; set; }
        public static string ComplianceCSIDSecret { get; set; }
        public static string ProdCertificate { get; set; }
        public static string ComplianceReqId { get; set; }
        public static string ProductionCSIDToken { get; set; }
        public static string ProductionCSIDSecret { get; set; }
        public static string ProductionReqId { get; set; }
        /// <summary>
        /// GetConfigData leaves this at its previous value when the stored date is DBNull, so it
        /// can still hold a date from an earlier load.
        /// </summary>
        public static DateTime GeneratedDate { get; set; }
        /// <summary>
        /// The Generate methods take a parameter of the same name that hides this property, so
        /// setting this property does not choose their endpoint.
        /// </summary>
        public static bool IsSimulation { get; set; }
        /// <summary>
        /// GetConfigData stores the decrypted system code here, after sending the encrypted form to
        /// the procedure.
        /// </summary>
        public static string SystemCode { get; set; }

        /// <summary>
        /// Posts the CSR with the OTP header and returns the parsed reply. On a success status the
        /// reply body replaces the model created here. On any other status the raw body becomes
        /// Error. On an exception Error holds the message plus the full exception text, and
        /// IsSuccess is not assigned there.
        /// </summary>
        public static async Task<ComplianceCSIDResponseModel> GenerateComplianceCSID(bool IsSimulation, string otp, string csr)
        {
            string JSONresult = string.Empty;
            ComplianceCSIDRequesModel req = new ComplianceCSIDRequesModel();
            var response = new ComplianceCSIDResponseModel();
            req.csr = csr;
            // The request body is the serialized request model, whose csr member carries the csr
            // argument.
            string st = Newtonsoft.Json.JsonConvert.SerializeObject(req);
            var stringContent = new StringContent(st, UnicodeEncoding.UTF8, "application/json");

            string url = "";
            // The parameter, not the static IsSimulation property, selects the simulation or
            // developer-portal endpoint.
            if (IsSimulation)
            {
                url = "https://gw-fatoora.zatca.gov.sa/e-invoicing/simulation/compliance";
            }
            else
            {
                url = "https://gw-fatoora.zatca.gov.sa/e-invoicing/developer-portal/compliance";
            }
            try
            {

                using (var httpClient = new System.Net.Http.HttpClient())
                {
                    // SecurityProtocol is a process-wide setting, so from here on it also
                    // restricts other connections the application opens.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                    // The gateway selects the API version from this header, and the OTP header
                    // added below carries the one-time password the call is made with.
                    httpClient.DefaultRequestHeaders.Add("Accept-Version", "V2");
                    httpClient.DefaultRequestHeaders.Add("Accept-Language", "en");
                    httpClient.DefaultRequestHeaders.Add("OTP", otp);
                   
                    using (var response1 = await httpClient.PostAsync(url, stringContent).ConfigureAwait(false))
                    {
                        if (response1.IsSuccessStatusCode)
                        {
                            JSONresult = await response1.Content.ReadAsStringAsync();
                            // If the body does not match the model, deserialization throws and the
                            // catch sets Error on the model created at the top.
                            response = JsonConvert.DeserializeObject<ComplianceCSIDResponseModel>(JSONresult);
                            response.IsSuccess = true;
                            response.Error = "";
                            // JSONresult is not read after this point, so clearing it does not
                            // affect the returned model.
                            JSONresult = null;
                        }
                        else
                        {
                            // The error body is kept as the Error text, so callers see the
                            // gateway's own message and not just the status.
                            JSONresult = await response1.Content.ReadAsStringAsync();
                            response.IsSuccess = false;
                            response.Error = JSONresult;
                            JSONresult = null;
                        }
                        // The enclosing using also disposes response1; disposing an
                        // HttpResponseMessage a second time has no further effect.
                        response1.Dispose();
                    }
                }

            }
            catch (Exception ex)
            {
                response.Error = ex.Message.ToString() + Environment.NewLine + ex.ToString();
            }
            return response;
        }

        /// <summary>
        /// Exchanges a compliance request id for a production CSID, authenticating with the
        /// username and password passed in. Success and failure are reported the same way as in
        /// GenerateComplianceCSID. The catch is empty, so after an exception the returned model
        /// carries neither a parsed reply nor an Error text.
        /// </summary>
        public static async Task<ProductionCSIDResponseModel> GenerateProductionCSID(bool IsSimulation, string AuthUsername, string AuthPassword, string compliance_request_id)
        {
            string JSONresult = string.Empty;
            ProductionCSIDRequestModel req = new ProductionCSIDRequestModel();
            var response = new ProductionCSIDResponseModel();
            req.compliance_request_id = compliance_request_id;
            string st = Newtonsoft.Json.JsonConvert.SerializeObject(req);
            var stringContent = new StringContent(st, Encoding.UTF8, "application/json");

            string url = "";
            if (IsSimulation)
            {
                url = "https://gw-fatoora.zatca.gov.sa/e-invoicing/Simulation/production/csids";
            }
            else
            {
                url = "https://gw-fatoora.zatca.gov.sa/e-invoicing/developer-portal/production/csids";
            }
            try
            {

                using (var httpClient = new System.Net.Http.HttpClient())
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                    httpClient.DefaultRequestHeaders.Add("Accept-Version", "V2");
                    httpClient.DefaultRequestHeaders.Add("Accept-Language", "en");
                    // Builds the Basic credential as Base64 of "username:password" encoded in
                    // ISO-8859-1; for example "ab" and "cd" give "ab:cd", which becomes
                    // "YWI6Y2Q=". Characters outside Latin-1 are replaced by '?' before encoding.
                    string authKey = Convert.ToBase64String(System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(AuthUsername + ":" + AuthPassword));
                    httpClient.DefaultRequestHeaders.Add("Authorization", "Basic " + authKey);
                  
                    using (var response1 = await httpClient.PostAsync(url, stringContent).ConfigureAwait(false))
                    {
                        if (response1.IsSuccessStatusCode)
                        {
                            JSONresult = await response1.Content.ReadAsStringAsync();
                            response = JsonConvert.DeserializeObject<ProductionCSIDResponseModel>(JSONresult);
                            response.IsSuccess = true;
                            response.Error = "";
                            JSONresult = null;
                        }
                        else
                        {
                            JSONresult = await response1.Content.ReadAsStringAsync();
                            response.IsSuccess = false;
                            response.Error = JSONresult;
                            JSONresult = null;
                        }
                        response1.Dispose();
                    }
                }

            }
            catch (Exception)
            {
            }
            return response;
        }
        /// <summary>
        /// Sends the full setup, compliance and production fields together, with the BranchID
        /// property as the branch. It returns the procedure's scalar result as an int. A null
        /// scalar converts to 0. A DBNull scalar or any exception also ends in 0, so 0 does not
        /// separate failure from a zero result.
        /// </summary>
        public static int SaveConfigurations()
        {
            try
            {
                object[,] pObj_Param = new object[,] { { Col.BRANCHID, BranchID },
                                                        { Col.OTP, OTP },
                                                        { Col.PRIVATEKEY, PrivateKey },
                                                        { Col.CSRCONFIG, CsrConfig },
                                                        { Col.PUBLICKEY, PublicKey },
                                                        { Col.CSR, Csr },
                                                        { Col.COMPLIENCECSIDTOKEN, ComplienceCSIDToken },
                                                        { Col.COMPLIANCECSIDSECRET, ComplianceCSIDSecret },
                                                        { Col.COMPLIANCEREQID, ComplianceReqId },
                                                        { Col.PRODCERTIFICATE, ProdCertificate },
                                                        { Col.PRODUCTIONCSIDTOKEN, ProductionCSIDToken },
                                                        { Col.PRODUCTIONCSIDSECRET, ProductionCSIDSecret },
                                                        { Col.PRODUCTIONREQID, ProductionReqId },
                                                        { Col.GENERATEDDATE, GeneratedDate}};

                int val = Convert.ToInt32(DB.ExecuteScalar_SP(Procedures.P_UPDEINVCONFIG_CH, pObj_Param));

                return val;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Writes only the compliance-stage fields, together with IsSimulation and SystemCode, for
        /// General.BRANCHID. SystemCode is passed exactly as the property holds it. Production
        /// fields are not sent, and the result follows the same 0-on-failure rule as
        /// SaveConfigurations.
        /// </summary>
        public static int SaveComplianceConfigurations()
        {
            try
            {
                object[,] pObj_Param = new object[,] { { Col.BRANCHID, General.BRANCHID },
                                                        { Col.OTP, OTP },
                                                        { Col.PRIVATEKEY, PrivateKey },
                                                        { Col.CSRCONFIG, CsrConfig },
                                                        { Col.PUBLICKEY, PublicKey },
                                                        { Col.CSR, Csr },
                                                        { Col.COMPLIENCECSIDTOKEN, ComplienceCSIDToken },
                                                        { Col.COMPLIANCECSIDSECRET, ComplianceCSIDSecret },
                                                        { Col.COMPLIANCEREQID, ComplianceReqId },
                                                        { Col.ISSIMULATION, IsSimulation },
                                                        { Col.SYSTEMCODE, SystemCode}};

                int val = Convert.ToInt32(DB.ExecuteScalar_SP(Procedures.P_UPDEINVCONFIG_CH_BYSYSTEMCODE, pObj_Param));

                return val;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Writes the production-stage fields for General.BRANCHID. ComplianceReqId is sent with
        /// them, so it must already hold the compliance request id the production values belong to.
        /// It returns 0 on an exception or a null scalar.
        /// </summary>
        public static int UpdateProductionConfigrations()
        {
            try
            {
                object[,] pObj_Param = new object[,]
                                                        { { Col.BRANCHID, General.BRANCHID },
                                                        { Col.COMPLIANCEREQID, ComplianceReqId },
                                                        { Col.PRODCERTIFICATE, ProdCertificate },
                                                        { Col.PRODUCTIONCSIDTOKEN, ProductionCSIDToken },
                                                        { Col.PRODUCTIONCSIDSECRET, ProductionCSIDSecret },
                                                        { Col.PRODUCTIONREQID, ProductionReqId },
                                                        { Col.GENERATEDDATE, GeneratedDate},
                                                        { Col.ISSIMULATION, IsSimulation}};
                                                        
                                                            
                int val = Convert.ToInt32(DB.ExecuteScalar_SP(Procedures.P_UPDEINVCONFIG_CH_BY_COMP_REQID, pObj_Param));

                return val;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// The SystemCode parameter hides the static property, so the value passed here is sent as
        /// given. Like the other writes, it returns the scalar as an int, or 0 on failure.
        /// </summary>
        public static int DeleteSimulationVouchersAfterProdCertificate(string SystemCode, string ProdRequestId)
        {
            try
            {
                object[,] pObj_Param = new object[,]
                                                        { { Col.BRANCHID, General.BRANCHID },
                                                        { Col.SYSTEMCODE, SystemCode },{ Col.PRODUCTIONREQID, ProdRequestId }
                                                      };


                int val = Convert.ToInt32(DB.ExecuteScalar_SP(Procedures.P_DEL_EINVCOMPSIMULATION, pObj_Param));

                return val;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Fetches the vouchers for the given compliance request id and the current branch. Because
        /// the catch returns the DataSet created at the start, an error gives an empty DataSet that
        /// looks the same as a query with no tables.
        /// </summary>
        public static DataSet GetDefaultVouchersForComplianceCheck(string CompRequestId)
        {
            DataSet dsAllVoucher = new DataSet();
            try
            {
                object[,] pObj_Param = new object[,]
                                                        { { Col.BRANCHID, General.BRANCHID },
                                                        {Col.COMPLIANCEREQID,CompRequestId }};
                dsAllVoucher = DB.ExecuteQuery_SP(Procedures.P_EXE_EINVCOMPSIMULATION_CH_ONLY, pObj_Param);
                return dsAllVoucher;

            }
            catch (Exception)
            {
                return dsAllVoucher;
            }
        }

        /// <summary>
        /// Loads the stored setup for the current branch into the static properties. The system
        /// code is sent encrypted with General.EncryptNew, and the returned one is decrypted back.
        /// ForProduction is passed through to the procedure unchanged.
        /// </summary>
        public static void GetConfigData(string systemCode, bool ForProduction)
        {
            DataSet dsConfigData = new DataSet();

            // The procedure receives the encrypted system code, which is why the returned
            // SYSTEMCODE column is decrypted further down.
            object[,] pObj_Param = new object[,] { { Col.BRANCHID, General.BRANCHID }, { Col.SYSTEMCODE, General.EncryptNew(systemCode) },{ Col.FORPRODUCTION, ForProduction} };

            try
            {
                dsConfigData = DB.ExecuteQuery_SP(Procedures.P_EXECEINVOICECONFIG_BY_SYSTEM_CH, pObj_Param);

                // If the procedure returns no tables, no property changes and no message is shown.
                if (dsConfigData.Tables.Count > 0)
                {
                    if (dsConfigData.Tables[0].Rows.Count > 0)
                    {

                        // Only the first row is read; any further rows returned are ignored.
                        OTP = dsConfigData.Tables[0].Rows[0][Col.OTP].ToString();
                        PrivateKey = dsConfigData.Tables[0].Rows[0][Col.PRIVATEKEY].ToString();
                        PublicKey = dsConfigData.Tables[0].Rows[0][Col.PUBLICKEY].ToString();
                        CsrConfig = dsConfigData.Tables[0].Rows[0][Col.CSRCONFIG].ToString();
                        Csr = dsConfigData.Tables[0].Rows[0][Col.CSR].ToString();
                        ComplienceCSIDToken = dsConfigData.Tables[0].Rows[0][Col.COMPLIENCECSIDTOKEN].ToString();
                        ComplianceCSIDSecret = dsConfigData.Tables[0].Rows[0][Col.COMPLIANCECSIDSECRET].ToString();
                        ComplianceReqId = dsConfigData.Tables[0].Rows[0][Col.COMPLIANCEREQID].ToString();

                        ProdCertificate = dsConfigData.Tables[0].Rows[0][Col.PRODCERTIFICATE].ToString();
                        ProductionCSIDToken = dsConfigData.Tables[0].Rows[0][Col.PRODUCTIONCSIDTOKEN].ToString();
                        ProductionCSIDSecret = dsConfigData.Tables[0].Rows[0][Col.PRODUCTIONCSIDSECRET].ToString();
                        ProductionReqId = dsConfigData.Tables[0].Rows[0][Col.PRODUCTIONREQID].ToString();
                        // A branch without a production certificate has a DBNull date column, so
                        // GeneratedDate is only read when the column holds a value.
                        if (dsConfigData.Tables[0].Rows[0][Col.GENERATEDDATE] != DBNull.Value)
                            GeneratedDate = Convert.ToDateTime(dsConfigData.Tables[0].Rows[0][Col.GENERATEDDATE]);
                        // The properties are assigned in order, so if a conversion here throws
                        // (for example on a DBNull flag), the catch keeps the values already set
                        // above and the remaining properties keep their old values.
                        IsSimulation = Convert.ToBoolean(dsConfigData.Tables[0].Rows[0][Col.ISSIMULATION]);
                        SystemCode = General.DecryptNew(dsConfigData.Tables[0].Rows[0][Col.SYSTEMCODE].ToString());

                    }
                    else
                    {
                        // Only seven properties are cleared here. CsrConfig, both compliance CSID
                        // values, ComplianceReqId, ProductionCSIDSecret, GeneratedDate,
                        // IsSimulation and SystemCode keep whatever they held before.
                        string temp = "";
                        ProdCertificate = temp;
                        ProductionCSIDToken = temp;
                        ProductionReqId = temp;
                        Csr = temp;
                        PublicKey = temp;
                        PrivateKey = temp;
                        OTP = temp;
                        // The message box is shown from inside this data method, so a call that
                        // finds no row always interrupts the user.
                        General.ShowMessageBox("No Data", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }


                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Columns of the e-invoice configuration table; the procedures take parameters of the same
        /// names.
        /// </summary>
        private static class Col
        {
            public const string BRANCHID = "BRANCHID";
            public const string OTP = "OTP";
            public const string PRIVATEKEY = "PRIVATEKEY";
            public const string CSRCONFIG = "CSRCONFIG";
            public const string PUBLICKEY = "PUBLICKEY";
            public const string CSR = "CSR";
            public const string COMPLIENCECSIDTOKEN = "COMPLIENCECSIDTOKEN";
            public const string COMPLIANCECSIDSECRET = "COMPLIANCECSIDSECRET";
            public const string COMPLIANCEREQID = "COMPLIANCEREQID";
            public const string PRODCERTIFICATE = "PRODCERTIFICATE";
            public const string PRODUCTIONCSIDTOKEN = "PRODUCTIONCSIDTOKEN";
            public const string PRODUCTIONCSIDSECRET = "PRODUCTIONCSIDSECRET";
            public const string PRODUCTIONREQID = "PRODUCTIONREQID";
            public const string GENERATEDDATE = "GENERATEDDATE";
            public const string ISSIMULATION = "ISSIMULATION";
            public const string SYSTEMCODE = "SYSTEMCODE";
            public const string FORPRODUCTION = "FORPRODUCTION";
        }

        /// <summary>
        /// Stored procedure names passed to DB; each write or read method above uses exactly one of
        /// them.
        /// </summary>
        private static class Procedures
        {
            public const string P_UPDEINVCONFIG_CH = "P_UPDEINVCONFIG_CH";
            public const string P_UPDEINVCONFIG_CH_BYSYSTEMCODE = "P_UPDEINVCONFIG_CH_BYSYSTEMCODE";
            public const string P_UPDEINVCONFIG_CH_BY_COMP_REQID = "P_UPDEINVCONFIG_CH_BY_COMP_REQID";
            public const string P_DEL_EINVCOMPSIMULATION = "P_DEL_EINVCOMPSIMULATION";
            public const string P_EXE_EINVCOMPSIMULATION_CH_ONLY = "P_EXE_EINVCOMPSIMULATION_CH_ONLY";
            public const string P_EXECEINVOICECONFIG_BY_SYSTEM_CH = "P_EXECEINVOICECONFIG_BY_SYSTEM_CH";
        }
    }
}

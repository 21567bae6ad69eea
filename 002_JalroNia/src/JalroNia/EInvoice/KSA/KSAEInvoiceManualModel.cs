/*
 * Defines plain data shapes for the KSA e-invoicing calls, read and written with Newtonsoft.Json,
 * which binds JSON members to these properties by name without regard to letter case.
 * EInvoiceResponseModel is both the type that the reporting reply is deserialized into and the
 * outcome that ReportingInvocie returns. The request, result, certificate, error and warning
 * models mirror request and reply bodies. The second namespace holds the Invoice body, which
 * carries PIH and the certificate.
 */
namespace JalroNia.EInvoice.KSA
{
    #region KSA EInvoice Reponse,Request and Result Models

    #region EInvoice Response Model
    /// <summary>
    /// Because one type serves as both deserialization target and result, any reply member named
    /// like a property here, such as clearedInvoice in any letter case, is filled in by Newtonsoft.
    /// </summary>
    public class EInvoiceResponseModel
    {
        bool _IsSuccess;
        string _ResultValue;
        string _ClearedInvoice;
        string _SignedInvoice;
        string _ErrorCode;
        string _ErrorMessage;
        string _HTTPCode;
        /// <summary>
        /// The string fields start as "" rather than null, so a reply that lacks a member leaves ""
        /// in it. ErrorCode and ErrorMessage both start as "-5949". ReportingInvocie overwrites
        /// ErrorMessage on every path but never sets ErrorCode.
        /// </summary>
        public EInvoiceResponseModel()
        {
            _IsSuccess = false;
             _ErrorCode = "-5949";
             _ResultValue = "";
             _ClearedInvoice = "";
             _SignedInvoice = "";
             _ErrorMessage = "-5949";
        }
        public bool IsSuccess
        {
            get { return _IsSuccess; }
            set { _IsSuccess = value; }
        }
        public string ResultValue
        {
            get { return _ResultValue; }
            set { _ResultValue = value; }
        }
        public string ClearedInvoice
        {
            get { return _ClearedInvoice; }
            set { _ClearedInvoice = value; }
        }
        public string SignedInvoice
        {
            get { return _SignedInvoice; }
            set { _SignedInvoice = value; }
        }
        public string ErrorCode
        {
            get { return _ErrorCode; }
            set { _ErrorCode = value; }
        }
        public string ErrorMessage
        {
            get { return _ErrorMessage; }
            set { _ErrorMessage = value; }
        }
        /// <summary>
        /// HTTPCode has no default in the constructor, so it stays null unless something sets it.
        /// </summary>
        public string HTTPCode { get => _HTTPCode; set => _HTTPCode = value; }
        /// <summary>
        /// Outcome and reply fields of the e-invoice API portal (EInvoiceApi.PostApiRequest):
        /// Result tells whether the portal accepted the document, Message carries its text.
        /// </summary>
        public bool Result { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// QRCode and the three status properties below are auto-properties with no default, so
        /// each stays null until set.
        /// </summary>
        public string QRCode { get; set; }
        public string ReportingStatus { get; set; }
        public string ComplianceStatus { get; set; }
        public string ComplianceError { get; set; }
    }
    #endregion

    #region EInvoice Request Model
    /// <summary>
    /// The uuid, invoiceHash and invoice properties carry no NullValueHandling attribute, so
    /// Newtonsoft writes them even when they are null, as JSON null.
    /// </summary>
    public class EInvoiceRequestModel
    {
        string _uuid;
        string _invoiceHash;
        string _invoice;
        public string uuid { get => _uuid; set => _uuid = value; }
        public string invoiceHash { get => _invoiceHash; set => _invoiceHash = value; }
        public string invoice { get => _invoice; set => _invoice = value; }
        /// <summary>
        /// Filled only for the e-invoice API portal; left null they are not written, so the
        /// authority's body keeps its three members.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string authorizationUsername { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string authorizationPassword { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Plaintext { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string encoding { get; set; }
    }
    #endregion

    #region EInvoice Result Model
    /// <summary>
    /// Status reply for a submitted invoice. The warnings and errors members each hold a single
    /// object, not a list, so they bind only when the JSON gives an object for them.
    /// </summary>
    public class EInvoiceResultModel
    {
        string _uuid;
        string _status;
        string _invoiceHash;
        string _invoice;
        EInvoiceWarningModel _warnings;
        EInvoiceErrorModel _errors;

        public string uuid
        {
            get
            {
                return _uuid;
            }

            set
            {
                _uuid = value;
            }
        }

        public string status
        {
            get
            {
                return _status;
            }

            set
            {
                _status = value;
            }
        }

        public string invoiceHash
        {
            get
            {
                return _invoiceHash;
            }

            set
            {
                _invoiceHash = value;
            }
        }

        public string invoice
        {
            get
            {
                return _invoice;
            }

            set
            {
                _invoice = value;
            }
        }

        public EInvoiceWarningModel warnings
        {
            get
            {
                return _warnings;
            }

            set
            {
                _warnings = value;
            }
        }

        public EInvoiceErrorModel errors
        {
            get
            {
                return _errors;
            }

            set
            {
                _errors = value;
            }
        }

    }

    /// <summary>
    /// Has the same shape as EInvoiceResultModel except that it has no invoice member, so a reply's
    /// invoice text is not kept when it is read into this type.
    /// </summary>
    public class ClearedInvoiceResultModel
    {


        string _status;   
        string _uuid;
        string _invoiceHash;
        EInvoiceWarningModel _warnings;
        EInvoiceErrorModel _errors;

        public string status
        {
            get
            {
                return _status;
            }

            set
            {
                _status = value;
            }
        }

        public string uuid
        {
            get
            {
                return _uuid;
            }

            set
            {
                _uuid = value;
            }
        }

        public string invoiceHash
        {
            get
            {
                return _invoiceHash;
            }

            set
            {
                _invoiceHash = value;
            }
        }


        public EInvoiceWarningModel warnings
        {
            get
            {
                return _warnings;
            }

            set
            {
                _warnings = value;
            }
        }

        public EInvoiceErrorModel errors
        {
            get
            {
                return _errors;
            }

            set
            {
                _errors = value;
            }
        }
    }
    #endregion

    #region Certificates Models

    /// <summary>
    /// Serializes to the same {"csr": ...} body as ComplianceCSIDRequesModel; the only difference
    /// is that its property is backed by an explicit field.
    /// </summary>
    public class EInvoiceCSRModel
    {
        string _csr;
        public string csr
        {
            get
            {
                return _csr;
            }

            set
            {
                _csr = value;
            }
        }
    }

    /// <summary>
    /// Body of the compliance CSID request: the Base64 CSR (the OTP goes in a header).
    /// </summary>
    public class ComplianceCSIDRequesModel
    {
        public string csr { get; set; }
    }

    /// <summary>
    /// Body of the production CSID request: the request id that the compliance CSID returned.
    /// </summary>
    public class ProductionCSIDRequestModel
    {
        public string compliance_request_id { get; set; }
    }

    /// <summary>
    /// Reply of the compliance CSID call. The lower-case members match the JSON; IsSuccess and
    /// Error are set by EGSCertifiacate after the call.
    /// </summary>
    public class ComplianceCSIDResponseModel
    {
        public string requestID { get; set; }
        public string dispositionMessage { get; set; }
        public string binarySecurityToken { get; set; }
        public string secret { get; set; }
        /// <summary>
        /// IsSuccess defaults to false and Error to null until EGSCertifiacate sets them, so a
        /// freshly deserialized reply reads as unsuccessful.
        /// </summary>
        public bool IsSuccess { get; set; }
        public string Error { get; set; }
    }

    /// <summary>
    /// Reply of the production CSID call, same members as the compliance reply.
    /// </summary>
    public class ProductionCSIDResponseModel : ComplianceCSIDResponseModel
    {
    }
    #endregion

    #region Error and Warning Models
    #region EInvoice Error Model
    /// <summary>
    /// Has the same three-member shape as EInvoiceWarningModel; the two are separate types so that
    /// the errors and warnings members of the result models are typed apart.
    /// </summary>
    public class EInvoiceErrorModel
    {
        string _category;
        string _code;
        string _message;
        public string category
        {
            get
            {
                return _category;
            }

            set
            {
                _category = value;
            }
        }
        public string code
        {
            get
            {
                return _code;
            }

            set
            {
                _code = value;
            }
        }
        public string message
        {
            get
            {
                return _message;
            }

            set
            {
                _message = value;
            }
        }
    }
    #endregion

    #region EInvoice Warning Model
    /// <summary>
    /// Has the same category, code and message members as EInvoiceErrorModel and binds to the same
    /// JSON member names.
    /// </summary>
    public class EInvoiceWarningModel
    {
        string _category;
        string _code;
        string _message;
        public string category
        {
            get
            {
                return _category;
            }

            set
            {
                _category = value;
            }
        }
        public string code
        {
            get
            {
                return _code;
            }

            set
            {
                _code = value;
            }
        }
        public string message
        {
            get
            {
                return _message;
            }

            set
            {
                _message = value;
            }
        }
    }
    #endregion

    #region EInvoice Info Model
    /// <summary>
    /// Wraps a single message string, which a reply holding only a message can be read into.
    /// </summary>
    public class EInvoiceInfoModel
    {
        string _message;
        public string message { get => _message; set => _message = value; }
    }
    /// <summary>
    /// Certificate-call error reply: one errors object of the EInvoiceErrorModel shape, not a list.
    /// </summary>
    public class CertificatesErrorsResponse
    {
        EInvoiceErrorModel _errors;
        public EInvoiceErrorModel errors { get => _errors; set => _errors = value; }
    }
    #endregion 
    #endregion
    #endregion
}
namespace JalroNia.EInvoice.KSA.CommonModels
{
    /// <summary>
    /// JSON body that SendToZatcaServer posts: the invoice text with its uuid, hash and, for some
    /// customer types, the QR code; PIH and the certificate go with it.
    /// </summary>
    public class Invoice
    {
        public string invoice { get; set; }
        public string uuid { get; set; }
        public string invoiceHash { get; set; }
        public string qrCode { get; set; }
        /// <summary>
        /// Newtonsoft writes property names as declared, so PIH and Certificate go out with capital
        /// letters, while the other members of this body are written in lower case.
        /// </summary>
        public string PIH { get; set; }
        public string Certificate { get; set; }
    }
}

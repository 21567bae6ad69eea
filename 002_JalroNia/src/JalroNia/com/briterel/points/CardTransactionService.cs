// The client of the loyalty card (points) web service that ZenbeVia calls, in the generated SOAP proxy style of the other
// clients under JalroNia.com. Its address comes from the appSettings key "CardTransactionServiceUrl" (App.config points it at this
// machine).
namespace JalroNia.com.briterel.points {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CardTransactionServiceSoap", Namespace="http://tempuri.org/")]
    public partial class CardTransactionService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The endpoint comes only from the appSettings key, read when each client instance is
        /// built. Assigning Url afterwards redirects just that instance.
        /// </summary>
        public CardTransactionService() {
            this.Url = System.Configuration.ConfigurationManager.AppSettings["CardTransactionServiceUrl"];
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetClientMasterIdByClientMasterTokenNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetClientMasterIdByClientMasterTokenNo(string TokenNo) {
            // The operation name and the order of arguments in this array must match the service's
            // operation. The reply array carries the single return value at index zero.
            object[] results = this.Invoke("GetClientMasterIdByClientMasterTokenNo", new object[] {
                        TokenNo});
            // The cast assumes the reply element is a string. A null element comes back as null
            // rather than throwing.
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetClientMasterIdByClientMasterTokenNoUsingEmail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetClientMasterIdByClientMasterTokenNoUsingEmail(string TokenNo, string Email) {
            // This is the same lookup with a second argument, sent in the order TokenNo then
            // Email.
            object[] results = this.Invoke("GetClientMasterIdByClientMasterTokenNoUsingEmail", new object[] {
                        TokenNo,
                        Email});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadPrivilegeCards", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UploadPrivilegeCards(string CardNumber, string CardHolderName, long ClientMasterID, long BranchID, string PhoneNo, string EmailID, string Address, string Remarks, string IssueDate, string ModifiedDate, string CardType, long UserID) {
            // The twelve arguments are sent in parameter order. The two dates travel as strings,
            // so their format is whatever the caller builds, and nothing here checks it.
            object[] results = this.Invoke("UploadPrivilegeCards", new object[] {
                        CardNumber,
                        CardHolderName,
                        ClientMasterID,
                        BranchID,
                        PhoneNo,
                        EmailID,
                        Address,
                        Remarks,
                        IssueDate,
                        ModifiedDate,
                        CardType,
                        UserID});
            // Unboxing to long throws InvalidCastException if the reply element is not a boxed
            // long.
            return ((long)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownloadLoyaltyCardUsingEmail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DownloadLoyaltyCardUsingEmail(long LastChangeID, string TokenNo, string Email) {
            // The arguments go in the order LastChangeID, TokenNo, Email. The DataSet is rebuilt
            // from the reply's XML, schema included.
            object[] results = this.Invoke("DownloadLoyaltyCardUsingEmail", new object[] {
                        LastChangeID,
                        TokenNo,
                        Email});
            // A null reply element gives a null DataSet, so callers should test for it before
            // reading tables.
            return ((System.Data.DataSet)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLastCardTransactionId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetLastCardTransactionId(long ClientMasterID, long BranchID) {
            // Both ids are sent as longs, in the order client then branch.
            object[] results = this.Invoke("GetLastCardTransactionId", new object[] {
                        ClientMasterID,
                        BranchID});
            // As with the upload, the unboxing needs the reply element to be a long.
            return ((long)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveCardTransaction", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveCardTransaction(long ClientMasterID, long BranchID, System.Data.DataTable dtTransactions) {
            // The DataTable is serialised into the request as XML, and that needs the table to
            // have a TableName. An unnamed table fails before anything is sent.
            object[] results = this.Invoke("SaveCardTransaction", new object[] {
                        ClientMasterID,
                        BranchID,
                        dtTransactions});
            // The reply is returned as a plain string, and this client gives it no further
            // meaning.
            return ((string)(results[0]));
        }
    }
}

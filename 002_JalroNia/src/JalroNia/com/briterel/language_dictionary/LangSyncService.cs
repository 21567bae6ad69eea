// The client of the language dictionary web service that ZenbeVia calls, in the generated SOAP proxy style of the other
// clients under JalroNia.com. Its address comes from the appSettings key "LangSyncServiceUrl" (App.config points it at this
// machine).
namespace JalroNia.com.briterel.language_dictionary {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LangSyncServiceSoap", Namespace="http://tempuri.org/")]
    public partial class LangSyncService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public LangSyncService() {
            this.Url = System.Configuration.ConfigurationManager.AppSettings["LangSyncServiceUrl"];
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetWordList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetWordList(long ChangeID) {
            object[] results = this.Invoke("GetWordList", new object[] {
                        ChangeID});
            return ((System.Data.DataSet)(results[0]));
        }
    }
}

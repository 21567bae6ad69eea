// The client of the cloud backup web service (WS.asmx) that General/frmCloudBackup calls, in the generated SOAP proxy style
// of the other clients under JalroNia. Its address comes from the appSettings key "CloudBackupServiceUrl" (App.config points
// it at this machine); frmCloudBackup then sets Url to the database server's host and port.
namespace JalroNia.CloudBackupService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WSSoap", Namespace="http://tempuri.org/")]
    public partial class WS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback DoBackupOperationCompleted;
        
        public WS() {
            this.Url = System.Configuration.ConfigurationManager.AppSettings["CloudBackupServiceUrl"];
        }
        
        public event DoBackupCompletedEventHandler DoBackupCompleted;
        
        /// <summary>
        /// The server's backup folder; an empty string means the server has none, and no backup is asked for.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetbackupFolderPath", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetbackupFolderPath() {
            object[] results = this.Invoke("GetbackupFolderPath", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Backs up the database DBName on the server into its backup folder as BackupFileName (fetched afterwards as
        /// Backup/BackupFileName.rar). DoBackupAsync invokes this method by name, so it stays public.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DoBackup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DoBackup(string DBName, string BackupFileName) {
            object[] results = this.Invoke("DoBackup", new object[] {
                        DBName,
                        BackupFileName});
            return ((string)(results[0]));
        }
        
        public void DoBackupAsync(string DBName, string BackupFileName) {
            if ((this.DoBackupOperationCompleted == null)) {
                this.DoBackupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoBackupOperationCompleted);
            }
            this.InvokeAsync("DoBackup", new object[] {
                        DBName,
                        BackupFileName}, this.DoBackupOperationCompleted, null);
        }
        
        private void OnDoBackupOperationCompleted(object arg) {
            if ((this.DoBackupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoBackupCompleted(this, new DoBackupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
    public delegate void DoBackupCompletedEventHandler(object sender, DoBackupCompletedEventArgs e);
    
    public partial class DoBackupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DoBackupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}

/*
 * A SOAP client proxy built on SoapHttpClientProtocol that takes its endpoint from application
 * settings and chooses whether to send default credentials based on that endpoint. The
 * constructor, the Url setter and the UseDefaultCredentials setter share the flag
 * useDefaultCredentialsSetExplicitly, which records whether a caller chose the credential mode.
 * Each event keeps its handlers in its own private delegate field.
 */
namespace JalroNia.CloudSyncService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class SyncToCloudService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The constructor assigns through the new Url property declared below, so the credential
        /// rule in that setter also runs on this first assignment.
        /// </summary>
        public SyncToCloudService() {
            this.Url = global::JalroNia.Properties.Settings.Default.Briterel_ERP_9_0_CloudSyncService_SyncToCloudService;
            // Default credentials are switched on only for an endpoint the base class reports as a
            // local file-system web service. Any other endpoint keeps the base default and counts
            // as explicitly set, so later Url changes leave the credentials alone.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                // The previous line goes through the UseDefaultCredentials setter, which sets the
                // flag to true. Resetting it here keeps the mode automatic, so a later move to a
                // remote Url can still clear the credentials. Swapping these two lines would break
                // that.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // All three conditions must hold: the current endpoint is local, no caller has set
                // the credential mode, and the new endpoint is not local. A local-to-remote change
                // drops default credentials, while remote-to-remote or local-to-local leaves them
                // unchanged.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                // This write comes after the check because the check reads the old endpoint from
                // base.Url.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Any assignment, even one that repeats the current value, marks the mode as
        /// caller-chosen, so the Url setter stops changing it.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Subscriptions use += and -= on the field. Adding the same handler twice keeps two
        /// entries, and each removal takes out one.
        /// </summary>
        public event Insert_TransactionAcceptRejectCompletedEventHandler Insert_TransactionAcceptRejectCompleted {
            add { this.boq += value; }
            remove { this.boq -= value; }
        }
        
        public event Get_EmployeesCompletedEventHandler Get_EmployeesCompleted {
            add { this.bor += value; }
            remove { this.bor -= value; }
        }
        
        public event Insert_EmployeesCompletedEventHandler Insert_EmployeesCompleted {
            add { this.bos += value; }
            remove { this.bos -= value; }
        }
        
        public event Get_ProductUnitsCompletedEventHandler Get_ProductUnitsCompleted {
            add { this.bot += value; }
            remove { this.bot -= value; }
        }
        
        public event Get_ProductMultiPricesCompletedEventHandler Get_ProductMultiPricesCompleted {
            add { this.bou += value; }
            remove { this.bou -= value; }
        }
        
        public event Get_ProductBarcodesCompletedEventHandler Get_ProductBarcodesCompleted {
            add { this.bov += value; }
            remove { this.bov -= value; }
        }
        
        public event Insert_ProductUnitsCompletedEventHandler Insert_ProductUnitsCompleted {
            add { this.bow += value; }
            remove { this.bow -= value; }
        }
        
        public event Insert_ProductPricesCompletedEventHandler Insert_ProductPricesCompleted {
            add { this.box += value; }
            remove { this.box -= value; }
        }
        
        public event Insert_SupplierProductsCompletedEventHandler Insert_SupplierProductsCompleted {
            add { this.boy += value; }
            remove { this.boy -= value; }
        }
        
        public event Insert_ProductBarcodesCompletedEventHandler Insert_ProductBarcodesCompleted {
            add { this.boz += value; }
            remove { this.boz -= value; }
        }

        public event Get_PriceCategoryCompletedEventHandler Get_PriceCategoryCompleted {
            add { this.bpa += value; }
            remove { this.bpa -= value; }
        }
        
        public event Insert_PriceCategoryCompletedEventHandler Insert_PriceCategoryCompleted {
            add { this.bpb += value; }
            remove { this.bpb -= value; }
        }
        
        public event Get_WarehousesCompletedEventHandler Get_WarehousesCompleted {
            add { this.bpc += value; }
            remove { this.bpc -= value; }
        }
        
        public event Insert_WarehousesCompletedEventHandler Insert_WarehousesCompleted {
            add { this.bpd += value; }
            remove { this.bpd -= value; }
        }

        public event Get_FinancialYearsCompletedEventHandler Get_FinancialYearsCompleted {
            add { this.bpe += value; }
            remove { this.bpe -= value; }
        }
        
        public event Insert_FinancialYearsCompletedEventHandler Insert_FinancialYearsCompleted {
            add { this.bpf += value; }
            remove { this.bpf -= value; }
        }

        public event Insert_BillwiseMasterCompletedEventHandler Insert_BillwiseMasterCompleted {
            add { this.bpg += value; }
            remove { this.bpg -= value; }
        }
        
        public event Get_BillwiseMasterCompletedEventHandler Get_BillwiseMasterCompleted {
            add { this.bph += value; }
            remove { this.bph -= value; }
        }
        
        public event Get_BillwiseMasterDownloadCompletedEventHandler Get_BillwiseMasterDownloadCompleted {
            add { this.bpi += value; }
            remove { this.bpi -= value; }
        }
        
        public event Insert_BillwiseDetailsCompletedEventHandler Insert_BillwiseDetailsCompleted {
            add { this.bpj += value; }
            remove { this.bpj -= value; }
        }
        
        public event Get_BillwiseDetailsCompletedEventHandler Get_BillwiseDetailsCompleted {
            add { this.bpk += value; }
            remove { this.bpk -= value; }
        }
        
        public event Get_BillwiseDetailsDownloadCompletedEventHandler Get_BillwiseDetailsDownloadCompleted {
            add { this.bpl += value; }
            remove { this.bpl -= value; }
        }
        
        /// <summary>
        /// Every event in this class uses a different field, so subscribing to one event never
        /// subscribes to another.
        /// </summary>
        public event Get_AccGroupsCompletedEventHandler Get_AccGroupsCompleted {
            add { this.bpm += value; }
            remove { this.bpm -= value; }
        }
    }
}

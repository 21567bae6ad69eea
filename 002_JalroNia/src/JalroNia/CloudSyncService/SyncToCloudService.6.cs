namespace JalroNia.CloudSyncService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class SyncToCloudService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Each of these events stays null until a handler is added, so code that raises one must
        /// check for null first. The compiler-generated add and remove accessors make subscribing
        /// thread-safe. Attach a handler before starting the matching call, because a handler added
        /// later does not receive a completion that was already raised.
        /// </summary>
        public event Get_PDCStatusCompletedEventHandler Get_PDCStatusCompleted;

        public event Insert_PDCStatusCompletedEventHandler Insert_PDCStatusCompleted;

        public event Get_GroupCategoryCompletedEventHandler Get_GroupCategoryCompleted;

        public event Get_SectionsCompletedEventHandler Get_SectionsCompleted;

        public event Insert_ProductCategoryCompletedEventHandler Insert_ProductCategoryCompleted;

        public event Get_ProductCategoryCompletedEventHandler Get_ProductCategoryCompleted;

        public event Insert_TaxCategoryTypeCompletedEventHandler Insert_TaxCategoryTypeCompleted;

        public event Get_TaxCategoryCompletedEventHandler Get_TaxCategoryCompleted;

        public event Get_UnitOfMeasuresCompletedEventHandler Get_UnitOfMeasuresCompleted;

        public event Insert_UnitOfMeasuresCompletedEventHandler Insert_UnitOfMeasuresCompleted;

        public event Insert_AccTransactionMasterCompletedEventHandler Insert_AccTransactionMasterCompleted;

        public event Update_NonActiveAccTransactionMasterCompletedEventHandler Update_NonActiveAccTransactionMasterCompleted;

        public event Update_NonActiveInvTransactionMasterCompletedEventHandler Update_NonActiveInvTransactionMasterCompleted;

        public event Get_NonActiveInvTransactionMasterCompletedEventHandler Get_NonActiveInvTransactionMasterCompleted;

        public event Get_NonActiveAccTransactionMasterCompletedEventHandler Get_NonActiveAccTransactionMasterCompleted;

        public event Get_AccTransactionMasterCompletedEventHandler Get_AccTransactionMasterCompleted;

        public event Insert_AccTransactionDetailsCompletedEventHandler Insert_AccTransactionDetailsCompleted;

        public event Get_AccTransactionDetailsCompletedEventHandler Get_AccTransactionDetailsCompleted;

        public event Insert_InvTransactionMasterCompletedEventHandler Insert_InvTransactionMasterCompleted;

        /// <summary>
        /// Insert_InvTransactionMaster, 2, 3 and the EInvoice variant each have their own event, so
        /// a handler on one receives nothing raised through the others.
        /// </summary>
        public event Insert_InvTransactionMaster2CompletedEventHandler Insert_InvTransactionMaster2Completed;

        public event Insert_InvTransactionMaster3CompletedEventHandler Insert_InvTransactionMaster3Completed;

        public event Insert_InvTransactionMasterEInvoiceCompletedEventHandler Insert_InvTransactionMasterEInvoiceCompleted;

        public event Insert_InvTransactionTaxableDetailsCompletedEventHandler Insert_InvTransactionTaxableDetailsCompleted;
    }
}

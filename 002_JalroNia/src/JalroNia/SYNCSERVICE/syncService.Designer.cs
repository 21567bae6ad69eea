namespace JalroNia.SYNCSERVICE {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class SyncService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event Insert_ProductGroupsCompletedEventHandler Insert_ProductGroupsCompleted;
        
        public event Insert_SectionsCompletedEventHandler Insert_SectionsCompleted;
        
        public event Insert_GroupCategoryCompletedEventHandler Insert_GroupCategoryCompleted;
        
        public event Get_ProductGroupsCompletedEventHandler Get_ProductGroupsCompleted;
        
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
    }
}

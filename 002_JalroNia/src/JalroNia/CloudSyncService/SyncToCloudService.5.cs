#pragma warning disable 1591

namespace JalroNia.CloudSyncService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SyncToCloudServiceSoap", Namespace="http://tempuri.org/")]
    public partial class SyncToCloudService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event Get_ServerTimeCompletedEventHandler Get_ServerTimeCompleted;
        
        public event GetPrivilageCardMaxIDCompletedEventHandler GetPrivilageCardMaxIDCompleted;
        
        public event GetSyncSystemCodeCompletedEventHandler GetSyncSystemCodeCompleted;
        
        public event Get_BranchListCompletedEventHandler Get_BranchListCompleted;
        
        public event LoadLastProductDbChangeIdsCompletedEventHandler LoadLastProductDbChangeIdsCompleted;
        
        public event LoadLastProductModifiedDatesCompletedEventHandler LoadLastProductModifiedDatesCompleted;
        
        public event GetSyncStatusCheckDataCompletedEventHandler GetSyncStatusCheckDataCompleted;
        
        public event GetAllBranchProductStockCompletedEventHandler GetAllBranchProductStockCompleted;
        
        public event Get_ProductsCompletedEventHandler Get_ProductsCompleted;
        
        public event Get_PrivilageCardsCompletedEventHandler Get_PrivilageCardsCompleted;
        
        public event Get_ProductBatchCompletedEventHandler Get_ProductBatchCompleted;
        
        public event Get_ModifiedProductsCompletedEventHandler Get_ModifiedProductsCompleted;
        
        public event Get_ModifiedProducts_v8CompletedEventHandler Get_ModifiedProducts_v8Completed;
        
        public event Get_ModifiedProductBatchesCompletedEventHandler Get_ModifiedProductBatchesCompleted;
        
        public event Get_ModifiedProductBatches_v8CompletedEventHandler Get_ModifiedProductBatches_v8Completed;
        
        public event Get_ModifiedPartiesCompletedEventHandler Get_ModifiedPartiesCompleted;
        
        public event Get_ModifiedProductGroupsCompletedEventHandler Get_ModifiedProductGroupsCompleted;
        
        public event Get_ModifiedAccLedgersCompletedEventHandler Get_ModifiedAccLedgersCompleted;
        
        public event Insert_ProductBatchessCompletedEventHandler Insert_ProductBatchessCompleted;
        
        public event Get_ProductBatchesCompletedEventHandler Get_ProductBatchesCompleted;
        
        public event Insert_ProductGroupsCompletedEventHandler Insert_ProductGroupsCompleted;
        
        public event Insert_SectionsCompletedEventHandler Insert_SectionsCompleted;
        
        public event Insert_GroupCategoryCompletedEventHandler Insert_GroupCategoryCompleted;
        
        public event Get_ProductGroupsCompletedEventHandler Get_ProductGroupsCompleted;
    }
}

#pragma warning restore 1591

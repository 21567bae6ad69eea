#pragma warning disable 1591

namespace JalroNia.CloudSyncService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SyncToCloudServiceSoap", Namespace="http://tempuri.org/")]
    public partial class SyncToCloudService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback Insert_TransactionAcceptRejectOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_EmployeesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_EmployeesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ProductUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ProductMultiPricesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ProductBarcodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_ProductUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_ProductPricesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_SupplierProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_ProductBarcodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_PriceCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_PriceCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_WarehousesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_WarehousesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_FinancialYearsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_FinancialYearsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_BillwiseMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_BillwiseMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_BillwiseMasterDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_BillwiseDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_BillwiseDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_BillwiseDetailsDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_AccGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_AccGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_AccLedgersOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_CostCentresOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_SupplierProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_CostCentresOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_AccLedgersOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_PartiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_PartiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_SalesRoutesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_SalesRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_SalesManRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_SalesManRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_VehiclesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_VehicleOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_EmpDesignationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_EmpDesignationOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_UsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_UsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_UserRightsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_GridDesignDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_GridDesignMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_UpdatedTransMastersOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_UpdatedTransMastersStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_UpdateTransMastersOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_ConvertedTransactionStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_ConvertedTransactionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ConvertedTransactionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_CounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_CounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectProductByProductDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateLastVoucherNumbersOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshStocksOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateBillwiseAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTableListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTimeZoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsServerConnectedOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshBranchDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_MaxIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_SQLCommandMaxIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectCommandsToBranchOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_BrandOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_BrandsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_RegserverOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ModifiedPrivilageCardsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_ProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_PrivilegeCardsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ConnectedDBOperationCompleted;
        
        private System.Threading.SendOrPostCallback Test1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ServerTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrivilageCardMaxIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSyncSystemCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_BranchListOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadLastProductDbChangeIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadLastProductModifiedDatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSyncStatusCheckDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllBranchProductStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_PrivilageCardsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ProductBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ModifiedProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ModifiedProducts_v8OperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ModifiedProductBatchesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ModifiedProductBatches_v8OperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ModifiedPartiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ModifiedProductGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ModifiedAccLedgersOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_ProductBatchessOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ProductBatchesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_ProductGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_SectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_GroupCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ProductGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_PDCStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_PDCStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_GroupCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_SectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_ProductCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ProductCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_TaxCategoryTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_TaxCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_UnitOfMeasuresOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_UnitOfMeasuresOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_AccTransactionMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_NonActiveAccTransactionMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_NonActiveInvTransactionMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_NonActiveInvTransactionMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_NonActiveAccTransactionMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_AccTransactionMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_AccTransactionDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_AccTransactionDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionMaster2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionMaster3OperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionMasterEInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionTaxableDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionCouponDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvServiceTransactionMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionMasterForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionMaster2ForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionMaster3ForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionMasterEInvoiceForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionTaxableDetailsForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionCouponDetailsForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransAccountsForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ServiceTransactionMasterForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionDetailsForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionMoreDetailsForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionDetails2ForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_InvTransactionSerialForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionSerialOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionDetails2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Insert_InvTransactionMoreDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_TransactionAcceptRejectOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUploadTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDownloadTimeOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public event Insert_AccGroupsCompletedEventHandler Insert_AccGroupsCompleted;
        
        public event Get_AccLedgersCompletedEventHandler Get_AccLedgersCompleted;
        
        public event Get_CostCentresCompletedEventHandler Get_CostCentresCompleted;
        
        public event Get_SupplierProductsCompletedEventHandler Get_SupplierProductsCompleted;
        
        public event Insert_CostCentresCompletedEventHandler Insert_CostCentresCompleted;
        
        public event Insert_AccLedgersCompletedEventHandler Insert_AccLedgersCompleted;
        
        public event Get_PartiesCompletedEventHandler Get_PartiesCompleted;
        
        public event Insert_PartiesCompletedEventHandler Insert_PartiesCompleted;
        
        public event Get_SalesRoutesCompletedEventHandler Get_SalesRoutesCompleted;
        
        public event Insert_SalesRouteCompletedEventHandler Insert_SalesRouteCompleted;
        
        public event Get_SalesManRouteCompletedEventHandler Get_SalesManRouteCompleted;
        
        public event Insert_SalesManRouteCompletedEventHandler Insert_SalesManRouteCompleted;
        
        public event Get_VehiclesCompletedEventHandler Get_VehiclesCompleted;
        
        public event Insert_VehicleCompletedEventHandler Insert_VehicleCompleted;
        
        public event Get_EmpDesignationsCompletedEventHandler Get_EmpDesignationsCompleted;
        
        public event Insert_EmpDesignationCompletedEventHandler Insert_EmpDesignationCompleted;
        
        public event Get_UsersCompletedEventHandler Get_UsersCompleted;
        
        public event Insert_UsersCompletedEventHandler Insert_UsersCompleted;
        
        public event Get_UserRightsCompletedEventHandler Get_UserRightsCompleted;
        
        public event Get_GridDesignDetailsCompletedEventHandler Get_GridDesignDetailsCompleted;
        
        public event Get_GridDesignMasterCompletedEventHandler Get_GridDesignMasterCompleted;
        
        public event Update_UpdatedTransMastersCompletedEventHandler Update_UpdatedTransMastersCompleted;
        
        public event Update_UpdatedTransMastersStatusCompletedEventHandler Update_UpdatedTransMastersStatusCompleted;
        
        public event Get_UpdateTransMastersCompletedEventHandler Get_UpdateTransMastersCompleted;
        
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
        
        public event Insert_InvTransactionMaster2CompletedEventHandler Insert_InvTransactionMaster2Completed;
        
        public event Insert_InvTransactionMaster3CompletedEventHandler Insert_InvTransactionMaster3Completed;
        
        public event Insert_InvTransactionMasterEInvoiceCompletedEventHandler Insert_InvTransactionMasterEInvoiceCompleted;
        
        public event Insert_InvTransactionTaxableDetailsCompletedEventHandler Insert_InvTransactionTaxableDetailsCompleted;
        
        public event SetUploadTimeCompletedEventHandler SetUploadTimeCompleted;
        
        public event SetDownloadTimeCompletedEventHandler SetDownloadTimeCompleted;
    }
}

#pragma warning restore 1591

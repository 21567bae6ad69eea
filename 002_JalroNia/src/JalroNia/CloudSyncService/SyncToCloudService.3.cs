namespace JalroNia.CloudSyncService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class SyncToCloudService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event Insert_AccGroupsCompletedEventHandler Insert_AccGroupsCompleted;
        
        /// <remarks/>
        public event Get_AccLedgersCompletedEventHandler Get_AccLedgersCompleted;
        
        /// <remarks/>
        public event Get_CostCentresCompletedEventHandler Get_CostCentresCompleted;
        
        /// <remarks/>
        public event Get_SupplierProductsCompletedEventHandler Get_SupplierProductsCompleted;
        
        /// <remarks/>
        public event Insert_CostCentresCompletedEventHandler Insert_CostCentresCompleted;
        
        /// <remarks/>
        public event Insert_AccLedgersCompletedEventHandler Insert_AccLedgersCompleted;
        
        /// <remarks/>
        public event Get_PartiesCompletedEventHandler Get_PartiesCompleted;
        
        /// <remarks/>
        public event Insert_PartiesCompletedEventHandler Insert_PartiesCompleted;
        
        /// <remarks/>
        public event Get_SalesRoutesCompletedEventHandler Get_SalesRoutesCompleted;
        
        /// <remarks/>
        public event Insert_SalesRouteCompletedEventHandler Insert_SalesRouteCompleted;
        
        /// <remarks/>
        public event Get_SalesManRouteCompletedEventHandler Get_SalesManRouteCompleted;
        
        /// <remarks/>
        public event Insert_SalesManRouteCompletedEventHandler Insert_SalesManRouteCompleted;
        
        /// <remarks/>
        public event Get_VehiclesCompletedEventHandler Get_VehiclesCompleted;
        
        /// <remarks/>
        public event Insert_VehicleCompletedEventHandler Insert_VehicleCompleted;
        
        /// <remarks/>
        public event Get_EmpDesignationsCompletedEventHandler Get_EmpDesignationsCompleted;
        
        /// <remarks/>
        public event Insert_EmpDesignationCompletedEventHandler Insert_EmpDesignationCompleted;
        
        /// <remarks/>
        public event Get_UsersCompletedEventHandler Get_UsersCompleted;
        
        /// <remarks/>
        public event Insert_UsersCompletedEventHandler Insert_UsersCompleted;
        
        /// <remarks/>
        public event Get_UserRightsCompletedEventHandler Get_UserRightsCompleted;
        
        /// <remarks/>
        public event Get_GridDesignDetailsCompletedEventHandler Get_GridDesignDetailsCompleted;
        
        /// <remarks/>
        public event Get_GridDesignMasterCompletedEventHandler Get_GridDesignMasterCompleted;
        
        /// <remarks/>
        public event Update_UpdatedTransMastersCompletedEventHandler Update_UpdatedTransMastersCompleted;
        
        /// <remarks/>
        public event Update_UpdatedTransMastersStatusCompletedEventHandler Update_UpdatedTransMastersStatusCompleted;
        
        /// <remarks/>
        public event Get_UpdateTransMastersCompletedEventHandler Get_UpdateTransMastersCompleted;
    }
}

#pragma warning disable 1591

namespace JalroNia.SYNCSERVICE {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class SyncService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Adding combines the handler into bgh with Delegate.Combine; removing a handler that was
        /// never added leaves bgh unchanged, and removing the last one sets it back to null.
        /// </summary>
        public event Get_BillwiseDetailsDownloadCompletedEventHandler Get_BillwiseDetailsDownloadCompleted {
            add { this.bgh += value; }
            remove { this.bgh -= value; }
        }

        /// <summary>
        /// Same accessor pattern as above, writing bgi; adding the same handler twice makes it run
        /// twice, and one removal takes off only the last added copy.
        /// </summary>
        public event Get_AccGroupsCompletedEventHandler Get_AccGroupsCompleted {
            add { this.bgi += value; }
            remove { this.bgi -= value; }
        }
        
        public event Insert_AccGroupsCompletedEventHandler Insert_AccGroupsCompleted {
            add { this.bgj += value; }
            remove { this.bgj -= value; }
        }
        
        public event Get_AccLedgersCompletedEventHandler Get_AccLedgersCompleted {
            add { this.bgk += value; }
            remove { this.bgk -= value; }
        }
        
        public event Get_CostCentresCompletedEventHandler Get_CostCentresCompleted {
            add { this.bgl += value; }
            remove { this.bgl -= value; }
        }
        
        public event Get_SupplierProductsCompletedEventHandler Get_SupplierProductsCompleted {
            add { this.bgm += value; }
            remove { this.bgm -= value; }
        }
        
        public event Insert_CostCentresCompletedEventHandler Insert_CostCentresCompleted {
            add { this.bgn += value; }
            remove { this.bgn -= value; }
        }
        
        public event Insert_AccLedgersCompletedEventHandler Insert_AccLedgersCompleted {
            add { this.bgo += value; }
            remove { this.bgo -= value; }
        }
        
        public event Get_PartiesCompletedEventHandler Get_PartiesCompleted {
            add { this.bgp += value; }
            remove { this.bgp -= value; }
        }
        
        public event Insert_PartiesCompletedEventHandler Insert_PartiesCompleted {
            add { this.bgq += value; }
            remove { this.bgq -= value; }
        }
        
        public event Get_SalesRoutesCompletedEventHandler Get_SalesRoutesCompleted {
            add { this.bgr += value; }
            remove { this.bgr -= value; }
        }
        
        /// <summary>
        /// Route events use bgs and bgt-bgu; the accessor's delegate type must equal the field's
        /// type exactly, or += and -= on the field will not compile.
        /// </summary>
        public event Insert_SalesRouteCompletedEventHandler Insert_SalesRouteCompleted {
            add { this.bgs += value; }
            remove { this.bgs -= value; }
        }
        
        public event Get_SalesManRouteCompletedEventHandler Get_SalesManRouteCompleted {
            add { this.bgt += value; }
            remove { this.bgt -= value; }
        }
        
        public event Insert_SalesManRouteCompletedEventHandler Insert_SalesManRouteCompleted {
            add { this.bgu += value; }
            remove { this.bgu -= value; }
        }
        
        public event Get_VehiclesCompletedEventHandler Get_VehiclesCompleted {
            add { this.bgv += value; }
            remove { this.bgv -= value; }
        }
        
        public event Insert_VehicleCompletedEventHandler Insert_VehicleCompleted {
            add { this.bgw += value; }
            remove { this.bgw -= value; }
        }
        
        public event Get_EmpDesignationsCompletedEventHandler Get_EmpDesignationsCompleted {
            add { this.bgx += value; }
            remove { this.bgx -= value; }
        }
        
        public event Insert_EmpDesignationCompletedEventHandler Insert_EmpDesignationCompleted {
            add { this.bgy += value; }
            remove { this.bgy -= value; }
        }
        
        public event Get_UsersCompletedEventHandler Get_UsersCompleted {
            add { this.bgz += value; }
            remove { this.bgz -= value; }
        }
        
        public event Insert_UsersCompletedEventHandler Insert_UsersCompleted {
            add { this.bha += value; }
            remove { this.bha -= value; }
        }
        
        public event Get_UserRightsCompletedEventHandler Get_UserRightsCompleted {
            add { this.bhb += value; }
            remove { this.bhb -= value; }
        }
        
        public event Get_GridDesignDetailsCompletedEventHandler Get_GridDesignDetailsCompleted {
            add { this.bhc += value; }
            remove { this.bhc -= value; }
        }

        /// <summary>
        /// The delegate type comes from the CloudSyncService namespace rather than this one; the
        /// backing field bhd is declared with that same type, and the two must stay in step.
        /// </summary>
        public event CloudSyncService.SetUploadTimeCompletedEventHandler SetUploadTimeCompleted {
            add { this.bhd += value; }
            remove { this.bhd -= value; }
        }

        /// <summary>
        /// SetDownloadTimeCompleted writes bhe, typed with this namespace's own
        /// SetDownloadTimeCompletedEventHandler, unlike the upload event just above.
        /// </summary>
        public event SetDownloadTimeCompletedEventHandler SetDownloadTimeCompleted {
            add { this.bhe += value; }
            remove { this.bhe -= value; }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_GridDesignMaster", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_GridDesignMaster(long BranchID, long MaxID) {
            // The operation name is fetched from EncryptedStrings.StringTable with the given key
            // expression; Invoke looks that name up among this class's methods, so it must resolve
            // to one carrying the SOAP attribute above or the call fails before a request is sent.
            object[] results = this.Invoke(EncryptedStrings.StringTable.Get(-2116240102 ^ -2116386498), new object[] {
                        BranchID,
                        MaxID});
            // The first reply value is cast to DataSet; a nil element gives null, which callers
            // must check before reading tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Passing null as userState means completion handlers cannot tell overlapping calls apart
        /// by UserState.
        /// </summary>
        public void Get_GridDesignMasterAsync(long BranchID, long MaxID) {
            this.Get_GridDesignMasterAsync(BranchID, MaxID, null);
        }

    }
}

#pragma warning restore 1591

// The web methods, completion delegates and event-argument classes of the WebService proxy that its other pieces
// name (events, backing fields, async calls) and the sync frameworks and forms call, in the proxy's generated style.
namespace JalroNia.com.briterel.ppos3 {
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each field in this block holds the multicast handler list for one operation's completed
        /// event. A null field means nobody is listening. The OnXxxOperationCompleted callbacks
        /// test this before they build any event args.
        /// </summary>
        private CheckDevicesStatusCompletedEventHandler bjq;
        private DeleteClientDeviceCompletedEventHandler bjp;
        private DeleteDevicesEmployeesCompletedEventHandler bjo;
        private DeleteDevicesEmployees_NewCompletedEventHandler bkk;
        private DeleteDevicesRoutesCompletedEventHandler bjn;
        private DeleteDevicesRoutes_NewCompletedEventHandler bki;
        /// <summary>
        /// bmy and bmx use delegate types whose argument is the base AsyncCompletedEventArgs. Their
        /// handlers therefore see only Error, Cancelled and UserState, never a Result.
        /// </summary>
        private DeleteVanStocksByDeviceIDCompletedEventHandler bmy;
        private DeleteVanStocksCompletedEventHandler bmx;
        private GetAccLedgersCompletedEventHandler bkv;
        private GetAccLedgersModifedCompletedEventHandler bkw;
        private GetAccLedgersModifedDSCompletedEventHandler bkx;
        private GetAccLedgersModifedDS_NewCompletedEventHandler bky;
        private GetAllBrandsCompletedEventHandler bju;
        private GetAllDevicesCompletedEventHandler bjy;
        /// <summary>
        /// bjv is the list that OnGetAllEmployeeOperationCompleted raises after GetAllEmployeeAsync
        /// completes.
        /// </summary>
        private GetAllEmployeeCompletedEventHandler bjv;
        private GetAllLedgersCompletedEventHandler bjt;
        private GetAllProductsCompletedEventHandler bjs;
        private GetAllRoutesCompletedEventHandler bjw;
        private GetAllUsersCompletedEventHandler bjx;
        /// <summary>
        /// bnt and bnu are the fields that the GetBillNosCompleted and GetBillNosDSCompleted
        /// accessors add to and remove from.
        /// </summary>
        private GetBillNosCompletedEventHandler bnt;
        private GetBillNosDSCompletedEventHandler bnu;
        private GetBrandsCompletedEventHandler bkz;
        private GetBrandsDSCompletedEventHandler bla;
        private GetClientDeviceCodeCompletedEventHandler bku;
        private GetClientDeviceDetailsByIDCompletedEventHandler bkf;
        private GetClientDeviceForComboCompletedEventHandler bke;
        private GetClientDevicesCompletedEventHandler bll;
        private GetDeviceInvTransactionDetailsViewCompletedEventHandler bld;
        private GetDeviceTransactionReportViewCompletedEventHandler blc;
        private GetDevicesCountCompletedEventHandler bkd;
        private GetDevicesCount_NewCompletedEventHandler bkr;
        /// <summary>
        /// bnx, bny, bnv and bnw back the GetDevicesEmployees and GetDevicesRoutes events, in both
        /// plain and DS form, which are declared with explicit add and remove accessors.
        /// </summary>
        private GetDevicesEmployeesCompletedEventHandler bnx;
        private GetDevicesEmployeesDSCompletedEventHandler bny;
        private GetDevicesRoutesCompletedEventHandler bnv;
        private GetDevicesRoutesDSCompletedEventHandler bnw;
        private GetEmployeesCompletedEventHandler ble;
        private GetEmployeesDSCompletedEventHandler blf;
        private GetLastSalesRateMaxChangeIDCompletedEventHandler bko;
        private GetLastTransactionofAllRouteCompletedEventHandler blu;
        private GetLastTransactionofByRouteCompletedEventHandler blv;
        private GetMasterDBIDCompletedEventHandler bkc;
        private GetPendingRequestsCompletedEventHandler bjz;
        private GetPriceCategoryDSCompletedEventHandler bkh;
        private GetPricesCompletedEventHandler blo;
        private GetPricesDSCompletedEventHandler blp;
        private GetProductForDeviceIDCompletedEventHandler blh;
        private GetProductsCompletedEventHandler blg;
        private GetProductsModifiedCompletedEventHandler bli;
        private GetProductsModifiedDSCompletedEventHandler blj;
        private GetProductsModifiedDS_NewCompletedEventHandler blk;
        private GetSalesRouteCompletedEventHandler blm;
        private GetSalesShiftForDownloadCompletedEventHandler blb;
        private GetSettings2CompletedEventHandler bly;
        private GetSettingsBySerialandEmailCompletedEventHandler blx;
        private GetSettingsCompletedEventHandler blw;
        private GetUnitsCompletedEventHandler bln;
        private GetUnitsModifiedCompletedEventHandler blq;
        private GetUnitsModifiedDSCompletedEventHandler bls;
        private GetUnitsModifiedDS_NewCompletedEventHandler blt;
        private GetUnitsModified_NewCompletedEventHandler blr;
        private GetUsersCompletedEventHandler bks;
        private GetUsersDTCompletedEventHandler bkt;
        /// <summary>
        /// OnGetVanStockOperationCompleted reads bjb; its args expose the XmlNode returned by
        /// GetVanStock.
        /// </summary>
        private GetVanStockCompletedEventHandler bjb;
        private GetVanStock_NewCompletedEventHandler bkq;
        /// <summary>
        /// The GetVisitAreaCompleted accessors add to and remove from bns.
        /// </summary>
        private GetVisitAreaCompletedEventHandler bns;
        private GetWarehouseIDByDeviceIDCompletedEventHandler bkm;
        private Get_ConnectedDBsCompletedEventHandler bmn;
        private ResetDownloadStatusOfTransactionCompletedEventHandler bmp;
        private ResetServerDatabaseByEmailCompletedEventHandler bjj;
        private ResetServerDatabaseCompletedEventHandler bji;
        private ResetServerSelectedTablesByEmailCompletedEventHandler bjk;
        private SaveAccTransactionsCompletedEventHandler bnl;
        private SaveClientDevicesCompletedEventHandler bjl;
        private SaveClientDevicesNewCompletedEventHandler bjm;
        private SaveInvTransactionsDetailsCompletedEventHandler bnq;
        /// <summary>
        /// OnSaveInvTransactionsMasterOperationCompleted reads bnn; the args it builds expose a
        /// long Result.
        /// </summary>
        private SaveInvTransactionsMasterCompletedEventHandler bnn;
        private SaveInvTransactionsMasterNewCompletedEventHandler bnp;
        private SaveLedgerCompletedEventHandler bkb;
        private SavePriceCategoryCompletedEventHandler bkg;
        private SaveVisitAreaCompletedEventHandler bnr;
        private Save_AccLedgerCompletedEventHandler bmj;
        private Save_AccLedger_NewCompletedEventHandler bmk;
        private Save_BrandCompletedEventHandler bml;
        private Save_ConnectedDBsCompletedEventHandler bmm;
        private Save_DevicesCompletedEventHandler bnb;
        private Save_DevicesEmployeesCompletedEventHandler bnc;
        private Save_DevicesEmployees_NewCompletedEventHandler bkl;
        private Save_DevicesRoutesCompletedEventHandler bna;
        private Save_DevicesRoutes_NewCompletedEventHandler bkj;
        private Save_EmployeeCompletedEventHandler bmq;
        private Save_LastSalesRateCompletedEventHandler bkp;
        private Save_LastTransactionsCompletedEventHandler bnk;
        private Save_PricesCompletedEventHandler bmv;
        private Save_ProductCompletedEventHandler bnj;
        private Save_ProductGroupCompletedEventHandler bni;
        private Save_SalesRoutesCompletedEventHandler bmo;
        private Save_UnitsCompletedEventHandler bmu;
        private Save_UsersCompletedEventHandler bmt;
        private Save_VanStocksCompletedEventHandler bmw;
        private Save_VanStocks_NewCompletedEventHandler bkn;
        private SelectAccTransactionsCompletedEventHandler blz;
        private SelectAccTransactions_XMLCompletedEventHandler bma;
        private SelectBillNosCompletedEventHandler bmg;
        private SelectClientDevicesCompletedEventHandler bme;
        private SelectInvTransDetailsCompletedEventHandler bmc;
        private SelectInvTransDetails_XMLCompletedEventHandler bmi;
        private SelectInvTransDetailsbyInvTransMasterIDCompletedEventHandler bmd;
        private SelectInvTransMasterCompletedEventHandler bmf;
        private SelectInvTransMaster_XMLCompletedEventHandler bmh;
        private SelectInvTransactionTotalCompletedEventHandler bne;
        private SelectSalesmanRoutesCompletedEventHandler bmb;
        /// <summary>
        /// bjd and bje are raised by the UpdateAllDevices and UpdateAllDevicesNew completion
        /// callbacks.
        /// </summary>
        private UpdateAllDevicesCompletedEventHandler bjd;
        private UpdateAllDevicesNewCompletedEventHandler bje;
        private UpdateBillNosCompletedEventHandler bmr;
        private UpdateBillNosNewCompletedEventHandler bms;
        /// <summary>
        /// bjc is raised by OnUpdateClientDevicesOperationCompleted.
        /// </summary>
        private UpdateClientDevicesCompletedEventHandler bjc;
        /// <summary>
        /// bjf and bjg are raised by the UpdateClientInfo and UpdateClientInfo_New callbacks. bjh
        /// is typed for the _New2 args.
        /// </summary>
        private UpdateClientInfoCompletedEventHandler bjf;
        private UpdateClientInfo_New2CompletedEventHandler bjh;
        private UpdateClientInfo_NewCompletedEventHandler bjg;
        private UpdateDBRequestCompletedEventHandler bka;
        private UpdateDownloadedStatusAccTransactionCompletedEventHandler bng;
        private UpdateDownloadedStatusCompletedEventHandler bnd;
        private UpdateDownloadedStatusInvTransactionCompletedEventHandler bnh;
        /// <summary>
        /// Like bmy, bmz uses a delegate whose args carry no Result.
        /// </summary>
        private UpdateMismatchInvTransDetailsCompletedEventHandler bmz;
        private UpdateTransactionsNotDownloadedCompletedEventHandler bjr;
        private UpddateInvTransAllDetailsUpdated_falseCompletedEventHandler bnf;

        /// <summary>
        /// The call blocks until the server answers and returns its int reply, unboxed from
        /// results[0]. A SOAP fault arrives as a SoapException, so callers must handle that
        /// exception as well as the int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/DeleteDevicesEmployees_New", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteDevicesEmployees_New(int MasterDBID, int BranchID, string DeviceID) {
            object[] results = this.Invoke("DeleteDevicesEmployees_New", new object[] {
                        MasterDBID,
                        BranchID,
                        DeviceID});
            return ((int)(results[0]));
        }

        /// <summary>
        /// The signature is identical to DeleteDevicesEmployees_New. Only the SOAPAction and the
        /// name string given to Invoke differ, and that string decides which server operation runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/DeleteDevicesRoutes_New", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteDevicesRoutes_New(int MasterDBID, int BranchID, string DeviceID) {
            object[] results = this.Invoke("DeleteDevicesRoutes_New", new object[] {
                        MasterDBID,
                        BranchID,
                        DeviceID});
            return ((int)(results[0]));
        }

        /// <summary>
        /// A DataSet return is rebuilt by the serializer from the schema and data that the server
        /// sends. The caller gets tables, columns and rows back rather than raw XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetAllDevices", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllDevices(int MasterDBID, int BranchID) {
            object[] results = this.Invoke("GetAllDevices", new object[] {
                        MasterDBID,
                        BranchID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// The call takes the same MasterDBID and BranchID pair as GetAllDevices and returns a
        /// deserialized DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetAllRoutes", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllRoutes(int MasterDBID, int BranchID) {
            object[] results = this.Invoke("GetAllRoutes", new object[] {
                        MasterDBID,
                        BranchID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// It follows the same two-key pattern as GetAllRoutes, with its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetAllUsers", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllUsers(int MasterDBID, int BranchID) {
            object[] results = this.Invoke("GetAllUsers", new object[] {
                        MasterDBID,
                        BranchID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// DeviceID is a string while MasterDBID is an int. A null DeviceID is left out of the
        /// request element rather than sent as empty text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetClientDeviceDetailsByID", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetClientDeviceDetailsByID(int MasterDBID, string DeviceID) {
            object[] results = this.Invoke("GetClientDeviceDetailsByID", new object[] {
                        MasterDBID,
                        DeviceID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// MasterDBID is the only value sent, as the single child of the wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetClientDeviceForCombo", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetClientDeviceForCombo(int MasterDBID) {
            object[] results = this.Invoke("GetClientDeviceForCombo", new object[] {
                        MasterDBID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// TransCode is the second element in the request, after MasterDBID. The reply is a full
        /// DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetDeviceInvTransactionDetailsView", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDeviceInvTransactionDetailsView(int MasterDBID, string TransCode) {
            object[] results = this.Invoke("GetDeviceInvTransactionDetailsView", new object[] {
                        MasterDBID,
                        TransCode});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// XmlSerializer writes TransDate as xs:dateTime. Its Kind decides the suffix: a Local
        /// value carries the machine's offset, a Utc value ends in Z, and an Unspecified value
        /// carries none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetDeviceTransactionReportView", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDeviceTransactionReportView(int MasterDBID, System.DateTime TransDate, string DeviceID) {
            object[] results = this.Invoke("GetDeviceTransactionReportView", new object[] {
                        MasterDBID,
                        TransDate,
                        DeviceID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// This call is keyed by ProductSerial alone, not by MasterDBID, and returns a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetDevicesCount_New", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDevicesCount_New(string ProductSerial) {
            object[] results = this.Invoke("GetDevicesCount_New", new object[] {
                        ProductSerial});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// The three-key pattern (MasterDBID, BranchID, DeviceID) is shared with
        /// DeleteDevicesEmployees_New. This call returns a DataSet instead of an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetDevicesEmployeesDS", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDevicesEmployeesDS(int MasterDBID, int BranchID, string DeviceID) {
            object[] results = this.Invoke("GetDevicesEmployeesDS", new object[] {
                        MasterDBID,
                        BranchID,
                        DeviceID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// It follows the same three-key request as GetDevicesEmployeesDS, but under the
        /// GetDevicesRoutesDS action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetDevicesRoutesDS", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDevicesRoutesDS(int MasterDBID, int BranchID, string DeviceID) {
            object[] results = this.Invoke("GetDevicesRoutesDS", new object[] {
                        MasterDBID,
                        BranchID,
                        DeviceID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// The only value sent is ProductSerial. The reply is unboxed to int from results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetMasterDBID", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetMasterDBID(string ProductSerial) {
            object[] results = this.Invoke("GetMasterDBID", new object[] {
                        ProductSerial});
            return ((int)(results[0]));
        }

        /// <summary>
        /// The reply is a DataSet built from the server response for this MasterDBID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetPendingRequests", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPendingRequests(int MasterDBID) {
            object[] results = this.Invoke("GetPendingRequests", new object[] {
                        MasterDBID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Unlike GetVanStock, this call sends DeviceID and no BranchID, and it returns a DataSet
        /// instead of a raw XmlNode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetVanStock_New", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetVanStock_New(int MasterDBID, string DeviceID) {
            object[] results = this.Invoke("GetVanStock_New", new object[] {
                        MasterDBID,
                        DeviceID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// The three keys are sent in signature order and the reply is unboxed to int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetWarehouseIDByDeviceID", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetWarehouseIDByDeviceID(int MasterDBID, int BranchID, string DeviceID) {
            object[] results = this.Invoke("GetWarehouseIDByDeviceID", new object[] {
                        MasterDBID,
                        BranchID,
                        DeviceID});
            return ((int)(results[0]));
        }

        /// <summary>
        /// LedgerJson is sent as one string element, and its text is XML-escaped by the serializer.
        /// Nothing on this side parses or checks the JSON before it is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/SaveLedger", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SaveLedger(string LedgerJson) {
            object[] results = this.Invoke("SaveLedger", new object[] {
                        LedgerJson});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// The whole DataSet argument, schema and rows together, is serialized into the request, so
        /// the request size grows with the row count. The object return type means the runtime type
        /// of results[0] depends on the response, for example an XmlNode array when the element
        /// carries no xsi:type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/SavePriceCategory", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object SavePriceCategory(System.Data.DataSet ds, int MasterDBID) {
            object[] results = this.Invoke("SavePriceCategory", new object[] {
                        ds,
                        MasterDBID});
            return ((object)(results[0]));
        }

        /// <summary>
        /// The server's reply is unboxed to bool. Any other runtime type would make the cast throw
        /// InvalidCastException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/Save_DevicesEmployees_New", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Save_DevicesEmployees_New(int MasterDBID, int BranchID, string DeviceID, int EmployeeID) {
            object[] results = this.Invoke("Save_DevicesEmployees_New", new object[] {
                        MasterDBID,
                        BranchID,
                        DeviceID,
                        EmployeeID});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// The parameters mirror Save_DevicesEmployees_New with RouteID in place of EmployeeID, but
        /// the return is declared as object, so callers must inspect the runtime type themselves.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/Save_DevicesRoutes_New", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object Save_DevicesRoutes_New(int MasterDBID, int BranchID, string DeviceID, int RouteID) {
            object[] results = this.Invoke("Save_DevicesRoutes_New", new object[] {
                        MasterDBID,
                        BranchID,
                        DeviceID,
                        RouteID});
            return ((object)(results[0]));
        }

        /// <summary>
        /// The DataSet is serialized in full before MasterDBID and DeviceID. The object return is
        /// passed back uncast.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/Save_VanStocks_New", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object Save_VanStocks_New(System.Data.DataSet ds, int MasterDBID, string DeviceID) {
            object[] results = this.Invoke("Save_VanStocks_New", new object[] {
                        ds,
                        MasterDBID,
                        DeviceID});
            return ((object)(results[0]));
        }

        /// <summary>
        /// Six values are sent, ending with the bool Completed. Completed travels as the text true
        /// or false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/UpdateDBRequest", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object UpdateDBRequest(int MasterDBID, int BranchID, int RequestID, string RequestName, string RequestData, bool Completed) {
            object[] results = this.Invoke("UpdateDBRequest", new object[] {
                        MasterDBID,
                        BranchID,
                        RequestID,
                        RequestName,
                        RequestData,
                        Completed});
            return ((object)(results[0]));
        }

        /// <summary>
        /// This overload takes userState directly, and the result arrives only through handlers on
        /// bjv. The callback is created on the first call and cached in
        /// GetAllEmployeeOperationCompleted.
        /// </summary>
        public void GetAllEmployeeAsync(int MasterDBID, int BranchID, object userState) {
            if ((this.GetAllEmployeeOperationCompleted == null)) {
                this.GetAllEmployeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllEmployeeOperationCompleted);
            }
            // The string "GetAllEmployee" picks the web method whose parameter metadata serializes
            // this array, so the two values must stay in MasterDBID, BranchID order.
            this.InvokeAsync("GetAllEmployee", new object[] {
                        MasterDBID,
                        BranchID}, this.GetAllEmployeeOperationCompleted, userState);
        }

        /// <summary>
        /// With no handler on bjv, the completion, including any Error, is not passed on.
        /// </summary>
        private void OnGetAllEmployeeOperationCompleted(object arg) {
            if ((this.bjv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Result is a DataSet, read only after Error and Cancelled have been checked.
                this.bjv(this, new GetAllEmployeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This is the completion callback for SaveInvTransactionsMaster. It raises bnn with args
        /// whose Result unboxes a long, so a handler must not cast that value to int without
        /// narrowing.
        /// </summary>
        private void OnSaveInvTransactionsMasterOperationCompleted(object arg) {
            if ((this.bnn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bnn(this, new SaveInvTransactionsMasterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty both return false before a Uri is built, so neither case reaches the
            // constructor.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // The Uri constructor throws UriFormatException for a relative or malformed string, so
            // only null or empty input is turned into false; other bad input throws.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Each completed-event delegate passes the proxy as sender and an args object that wraps the
    /// outcome of one asynchronous call.
    /// </summary>
    public delegate void CheckDevicesStatusCompletedEventHandler(object sender, CheckDevicesStatusCompletedEventArgs e);

    public partial class CheckDevicesStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This field holds the array from InvokeCompletedEventArgs by reference, without copying
        /// it. Element 0 is the web method's return value.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly, such as the
        /// OnXxxOperationCompleted callbacks, can build these args. The base class stores the
        /// exception, the cancelled flag and the caller's userState.
        /// </summary>
        internal CheckDevicesStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // No check is made here; results may hold nothing useful when the call failed, which
            // is why Result guards before indexing.
            this.results = results;
        }
        
        /// <summary>
        /// Result is the only way to read the reply. Handlers should test e.Error and e.Cancelled
        /// first, or catch the exception the getter raises.
        /// </summary>
        public bool Result {
            get {
                // RaiseExceptionIfNecessary throws InvalidOperationException when the call was
                // cancelled, and TargetInvocationException with Error as its InnerException when
                // the call failed. Running it first means a failure is reported as itself rather
                // than as a broken cast or a null array.
                this.RaiseExceptionIfNecessary();
                // Unboxing to bool requires the stored value to be exactly a boxed bool.
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void DeleteClientDeviceCompletedEventHandler(object sender, DeleteClientDeviceCompletedEventArgs e);

    public partial class DeleteClientDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteClientDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This property unboxes an int after the error and cancellation check, the same guard used
        /// by every Result in this file.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void DeleteDevicesEmployeesCompletedEventHandler(object sender, DeleteDevicesEmployeesCompletedEventArgs e);

    public partial class DeleteDevicesEmployeesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// This constructor hands the three outcome values to the base class unchanged and keeps
        /// only the results array for itself.
        /// </summary>
        internal DeleteDevicesEmployeesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void DeleteDevicesEmployees_NewCompletedEventHandler(object sender, DeleteDevicesEmployees_NewCompletedEventArgs e);

    public partial class DeleteDevicesEmployees_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteDevicesEmployees_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// These are the async counterpart args to the synchronous DeleteDevicesEmployees_New call.
        /// Both yield the same int.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void DeleteDevicesRoutesCompletedEventHandler(object sender, DeleteDevicesRoutesCompletedEventArgs e);

    public partial class DeleteDevicesRoutesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// The constructor has the same shape as every other args class here: the results array is
        /// stored and the rest goes to AsyncCompletedEventArgs.
        /// </summary>
        internal DeleteDevicesRoutesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void DeleteDevicesRoutes_NewCompletedEventHandler(object sender, DeleteDevicesRoutes_NewCompletedEventArgs e);

    public partial class DeleteDevicesRoutes_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteDevicesRoutes_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This getter gives the same int reply that DeleteDevicesRoutes_New returns synchronously.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This delegate takes plain AsyncCompletedEventArgs, so its operation delivers no Result;
    /// handlers see only Error, Cancelled and UserState.
    /// </summary>
    public delegate void DeleteVanStocksByDeviceIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// DeleteVanStocks completes the same way as DeleteVanStocksByDeviceID: only the outcome, with
    /// no return value.
    /// </summary>
    public delegate void DeleteVanStocksCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void GetAccLedgersCompletedEventHandler(object sender, GetAccLedgersCompletedEventArgs e);

    public partial class GetAccLedgersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAccLedgersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// An object Result maps to xs:anyType. The runtime type depends on the response and may be
        /// an XmlNode array when the element has no xsi:type, so callers must test what they get.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casting to object never fails, so this getter throws only through
                // RaiseExceptionIfNecessary.
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetAccLedgersModifedCompletedEventHandler(object sender, GetAccLedgersModifedCompletedEventArgs e);

    public partial class GetAccLedgersModifedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAccLedgersModifedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is typed as object, like GetAccLedgers, so callers must inspect its runtime
        /// type.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetAccLedgersModifedDSCompletedEventHandler(object sender, GetAccLedgersModifedDSCompletedEventArgs e);

    public partial class GetAccLedgersModifedDSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAccLedgersModifedDSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The DS variant types Result as DataSet, so handlers receive rebuilt tables instead of
        /// the untyped object given by the plain GetAccLedgersModifed args.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetAccLedgersModifedDS_NewCompletedEventHandler(object sender, GetAccLedgersModifedDS_NewCompletedEventArgs e);

    public partial class GetAccLedgersModifedDS_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// This constructor is called only with the base-class outcome. Result below reads element
        /// 0 as a DataSet.
        /// </summary>
        internal GetAccLedgersModifedDS_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetAllBrandsCompletedEventHandler(object sender, GetAllBrandsCompletedEventArgs e);

    public partial class GetAllBrandsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllBrandsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The DataSet cast fails with InvalidCastException only if results[0] is some other type.
        /// A null element passes through as null.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetAllDevicesCompletedEventHandler(object sender, GetAllDevicesCompletedEventArgs e);

    public partial class GetAllDevicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllDevicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same DataSet that the synchronous GetAllDevices returns.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetAllEmployeeCompletedEventHandler(object sender, GetAllEmployeeCompletedEventArgs e);

    public partial class GetAllEmployeeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllEmployeeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// GetAllEmployeeAsync leads here: OnGetAllEmployeeOperationCompleted builds these args and
        /// raises bjv.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetAllLedgersCompletedEventHandler(object sender, GetAllLedgersCompletedEventArgs e);

    public partial class GetAllLedgersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// The constructor stores the reply array by reference; the handler should not expect a
        /// separate copy.
        /// </summary>
        internal GetAllLedgersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetAllProductsCompletedEventHandler(object sender, GetAllProductsCompletedEventArgs e);

    public partial class GetAllProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is a DataSet, guarded like every other Result in this file.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetAllRoutesCompletedEventHandler(object sender, GetAllRoutesCompletedEventArgs e);

    public partial class GetAllRoutesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllRoutesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same DataSet that the synchronous GetAllRoutes returns.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetAllUsersCompletedEventHandler(object sender, GetAllUsersCompletedEventArgs e);

    public partial class GetAllUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same DataSet that the synchronous GetAllUsers returns.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetBillNosCompletedEventHandler(object sender, GetBillNosCompletedEventArgs e);

    public partial class GetBillNosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBillNosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// GetBillNos yields an untyped object. The GetBillNosDS args below give the DataSet form.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetBillNosDSCompletedEventHandler(object sender, GetBillNosDSCompletedEventArgs e);

    public partial class GetBillNosDSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBillNosDSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Handlers subscribed through GetBillNosDSCompleted, which is backed by bnu, read this
        /// DataSet.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetBrandsCompletedEventHandler(object sender, GetBrandsCompletedEventArgs e);

    public partial class GetBrandsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBrandsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is an untyped object, which callers have to test before use.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetBrandsDSCompletedEventHandler(object sender, GetBrandsDSCompletedEventArgs e);

    public partial class GetBrandsDSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// This constructor follows the same pattern: it stores results and passes exception,
        /// cancelled and userState to the base class.
        /// </summary>
        internal GetBrandsDSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetClientDeviceCodeCompletedEventHandler(object sender, GetClientDeviceCodeCompletedEventArgs e);

    public partial class GetClientDeviceCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetClientDeviceCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The object return means the server's reply type is not fixed by the proxy. Callers cast
        /// after checking.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetClientDeviceDetailsByIDCompletedEventHandler(object sender, GetClientDeviceDetailsByIDCompletedEventArgs e);

    public partial class GetClientDeviceDetailsByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetClientDeviceDetailsByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same DataSet that the synchronous GetClientDeviceDetailsByID
        /// returns.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetClientDeviceForComboCompletedEventHandler(object sender, GetClientDeviceForComboCompletedEventArgs e);

    public partial class GetClientDeviceForComboCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetClientDeviceForComboCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same DataSet that the synchronous GetClientDeviceForCombo returns.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetClientDevicesCompletedEventHandler(object sender, GetClientDevicesCompletedEventArgs e);

    public partial class GetClientDevicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetClientDevicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is typed as object; there is no DataSet variant in this list for
        /// GetClientDevices.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetDeviceInvTransactionDetailsViewCompletedEventHandler(object sender, GetDeviceInvTransactionDetailsViewCompletedEventArgs e);

    public partial class GetDeviceInvTransactionDetailsViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDeviceInvTransactionDetailsViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same DataSet that the synchronous
        /// GetDeviceInvTransactionDetailsView returns.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetDeviceTransactionReportViewCompletedEventHandler(object sender, GetDeviceTransactionReportViewCompletedEventArgs e);

    public partial class GetDeviceTransactionReportViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDeviceTransactionReportViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same DataSet that the synchronous GetDeviceTransactionReportView
        /// returns.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetDevicesCountCompletedEventHandler(object sender, GetDevicesCountCompletedEventArgs e);

    public partial class GetDevicesCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDevicesCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// GetDevicesCount yields an untyped object, while GetDevicesCount_New yields a DataSet.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetDevicesCount_NewCompletedEventHandler(object sender, GetDevicesCount_NewCompletedEventArgs e);

    public partial class GetDevicesCount_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDevicesCount_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same DataSet that the synchronous GetDevicesCount_New returns.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// These args reach handlers subscribed through GetDevicesEmployeesCompleted, which is backed
    /// by bnx.
    /// </summary>
    public delegate void GetDevicesEmployeesCompletedEventHandler(object sender, GetDevicesEmployeesCompletedEventArgs e);

    public partial class GetDevicesEmployeesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDevicesEmployeesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetDevicesEmployeesDSCompletedEventHandler(object sender, GetDevicesEmployeesDSCompletedEventArgs e);

    public partial class GetDevicesEmployeesDSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDevicesEmployeesDSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same DataSet that the synchronous GetDevicesEmployeesDS returns;
        /// the args reach handlers through bny.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// These args reach handlers subscribed through GetDevicesRoutesCompleted, which is backed by
    /// bnv; the Result is an untyped object.
    /// </summary>
    public delegate void GetDevicesRoutesCompletedEventHandler(object sender, GetDevicesRoutesCompletedEventArgs e);

    public partial class GetDevicesRoutesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDevicesRoutesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetDevicesRoutesDSCompletedEventHandler(object sender, GetDevicesRoutesDSCompletedEventArgs e);

    public partial class GetDevicesRoutesDSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDevicesRoutesDSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same DataSet that the synchronous GetDevicesRoutesDS returns; the
        /// args reach handlers through bnw.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetEmployeesCompletedEventHandler(object sender, GetEmployeesCompletedEventArgs e);

    public partial class GetEmployeesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetEmployeesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is an untyped object; the GetEmployeesDS args give a DataSet.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetEmployeesDSCompletedEventHandler(object sender, GetEmployeesDSCompletedEventArgs e);

    public partial class GetEmployeesDSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetEmployeesDSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is a DataSet, guarded by the same error and cancellation check.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetLastSalesRateMaxChangeIDCompletedEventHandler(object sender, GetLastSalesRateMaxChangeIDCompletedEventArgs e);

    public partial class GetLastSalesRateMaxChangeIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLastSalesRateMaxChangeIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is an untyped object, so handlers check its runtime type before converting
        /// it.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetLastTransactionofAllRouteCompletedEventHandler(object sender, GetLastTransactionofAllRouteCompletedEventArgs e);

    public partial class GetLastTransactionofAllRouteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLastTransactionofAllRouteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The XmlNode result is the raw response element. Callers navigate it themselves rather
        /// than receiving typed data.
        /// </summary>
        public System.Xml.XmlNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlNode)(this.results[0]));
            }
        }
    }

    public delegate void GetLastTransactionofByRouteCompletedEventHandler(object sender, GetLastTransactionofByRouteCompletedEventArgs e);

    public partial class GetLastTransactionofByRouteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLastTransactionofByRouteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result returns an XmlNode, like GetLastTransactionofAllRoute.
        /// </summary>
        public System.Xml.XmlNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlNode)(this.results[0]));
            }
        }
    }

    public delegate void GetMasterDBIDCompletedEventHandler(object sender, GetMasterDBIDCompletedEventArgs e);

    public partial class GetMasterDBIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMasterDBIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same int that the synchronous GetMasterDBID returns, unboxed after
        /// the guard.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void GetPendingRequestsCompletedEventHandler(object sender, GetPendingRequestsCompletedEventArgs e);

    public partial class GetPendingRequestsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPendingRequestsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same DataSet that the synchronous GetPendingRequests returns.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetPriceCategoryDSCompletedEventHandler(object sender, GetPriceCategoryDSCompletedEventArgs e);

    public partial class GetPriceCategoryDSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPriceCategoryDSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is a DataSet, guarded like the others.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetPricesCompletedEventHandler(object sender, GetPricesCompletedEventArgs e);

    public partial class GetPricesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPricesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// GetPrices yields an untyped object; GetPricesDS yields a DataSet.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetPricesDSCompletedEventHandler(object sender, GetPricesDSCompletedEventArgs e);

    public partial class GetPricesDSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPricesDSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is a DataSet; an unexpected element type would make the cast throw.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetProductForDeviceIDCompletedEventHandler(object sender, GetProductForDeviceIDCompletedEventArgs e);

    public partial class GetProductForDeviceIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetProductForDeviceIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is an untyped object that the handler must inspect.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetProductsCompletedEventHandler(object sender, GetProductsCompletedEventArgs e);

    public partial class GetProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is typed as object, like GetProductsModified.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetProductsModifiedCompletedEventHandler(object sender, GetProductsModifiedCompletedEventArgs e);

    public partial class GetProductsModifiedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetProductsModifiedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is an untyped object; the DS and DS_New args below give DataSets.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetProductsModifiedDSCompletedEventHandler(object sender, GetProductsModifiedDSCompletedEventArgs e);

    public partial class GetProductsModifiedDSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetProductsModifiedDSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is a DataSet.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetProductsModifiedDS_NewCompletedEventHandler(object sender, GetProductsModifiedDS_NewCompletedEventArgs e);

    public partial class GetProductsModifiedDS_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetProductsModifiedDS_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result returns a DataSet, like GetProductsModifiedDS.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetSalesRouteCompletedEventHandler(object sender, GetSalesRouteCompletedEventArgs e);

    public partial class GetSalesRouteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSalesRouteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is an untyped object.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetSalesShiftForDownloadCompletedEventHandler(object sender, GetSalesShiftForDownloadCompletedEventArgs e);

    public partial class GetSalesShiftForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSalesShiftForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is an untyped object, checked for error and cancellation before it is
        /// returned.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetSettings2CompletedEventHandler(object sender, GetSettings2CompletedEventArgs e);

    public partial class GetSettings2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSettings2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is a DataSet.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetSettingsBySerialandEmailCompletedEventHandler(object sender, GetSettingsBySerialandEmailCompletedEventArgs e);

    public partial class GetSettingsBySerialandEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSettingsBySerialandEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is a DataSet, like GetSettings and GetSettings2.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetSettingsCompletedEventHandler(object sender, GetSettingsCompletedEventArgs e);

    public partial class GetSettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is a DataSet; reading it on a cancelled call throws
        /// InvalidOperationException.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetUnitsCompletedEventHandler(object sender, GetUnitsCompletedEventArgs e);

    public partial class GetUnitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUnitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// GetUnits yields an untyped object.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetUnitsModifiedCompletedEventHandler(object sender, GetUnitsModifiedCompletedEventArgs e);

    public partial class GetUnitsModifiedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUnitsModifiedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is an untyped object; the DS and DS_New args give DataSets.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetUnitsModifiedDSCompletedEventHandler(object sender, GetUnitsModifiedDSCompletedEventArgs e);

    public partial class GetUnitsModifiedDSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUnitsModifiedDSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is a DataSet.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetUnitsModifiedDS_NewCompletedEventHandler(object sender, GetUnitsModifiedDS_NewCompletedEventArgs e);

    public partial class GetUnitsModifiedDS_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUnitsModifiedDS_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result returns a DataSet, like GetUnitsModifiedDS.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetUnitsModified_NewCompletedEventHandler(object sender, GetUnitsModified_NewCompletedEventArgs e);

    public partial class GetUnitsModified_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUnitsModified_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// GetUnitsModified_New still yields an untyped object, unlike the DS_New args.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetUsersCompletedEventHandler(object sender, GetUsersCompletedEventArgs e);

    public partial class GetUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is an untyped object; the GetUsersDT args give a DataTable.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetUsersDTCompletedEventHandler(object sender, GetUsersDTCompletedEventArgs e);

    public partial class GetUsersDTCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUsersDTCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This is the only Result in this file typed as a single DataTable rather than a DataSet.
        /// </summary>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast succeeds only if the serializer produced a DataTable for element 0.
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }

    public delegate void GetVanStockCompletedEventHandler(object sender, GetVanStockCompletedEventArgs e);

    public partial class GetVanStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVanStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// OnGetVanStockOperationCompleted builds these args and raises bjb with them. Result is
        /// the raw XmlNode from GetVanStock.
        /// </summary>
        public System.Xml.XmlNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlNode)(this.results[0]));
            }
        }
    }

    public delegate void GetVanStock_NewCompletedEventHandler(object sender, GetVanStock_NewCompletedEventArgs e);

    public partial class GetVanStock_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVanStock_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result is a DataSet, whereas GetVanStock gives an XmlNode.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// These args reach handlers subscribed through GetVisitAreaCompleted, which is backed by bns;
    /// the Result is an untyped object.
    /// </summary>
    public delegate void GetVisitAreaCompletedEventHandler(object sender, GetVisitAreaCompletedEventArgs e);

    public partial class GetVisitAreaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVisitAreaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void GetWarehouseIDByDeviceIDCompletedEventHandler(object sender, GetWarehouseIDByDeviceIDCompletedEventArgs e);

    public partial class GetWarehouseIDByDeviceIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWarehouseIDByDeviceIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same int that the synchronous GetWarehouseIDByDeviceID returns.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void Get_ConnectedDBsCompletedEventHandler(object sender, Get_ConnectedDBsCompletedEventArgs e);

    public partial class Get_ConnectedDBsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ConnectedDBsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is a DataSet.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void ResetDownloadStatusOfTransactionCompletedEventHandler(object sender, ResetDownloadStatusOfTransactionCompletedEventArgs e);

    public partial class ResetDownloadStatusOfTransactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ResetDownloadStatusOfTransactionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool after the guard.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void ResetServerDatabaseByEmailCompletedEventHandler(object sender, ResetServerDatabaseByEmailCompletedEventArgs e);

    public partial class ResetServerDatabaseByEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ResetServerDatabaseByEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes an int.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void ResetServerDatabaseCompletedEventHandler(object sender, ResetServerDatabaseCompletedEventArgs e);

    public partial class ResetServerDatabaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ResetServerDatabaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes an int, like ResetServerDatabaseByEmail.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void ResetServerSelectedTablesByEmailCompletedEventHandler(object sender, ResetServerSelectedTablesByEmailCompletedEventArgs e);

    public partial class ResetServerSelectedTablesByEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ResetServerSelectedTablesByEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes an int.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void SaveAccTransactionsCompletedEventHandler(object sender, SaveAccTransactionsCompletedEventArgs e);

    public partial class SaveAccTransactionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveAccTransactionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result is typed long, not int. Unboxing succeeds only for a boxed long, and callers
        /// storing it in an int must narrow explicitly.
        /// </summary>
        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A failed or cancelled call throws in RaiseExceptionIfNecessary before this
                // unboxing runs.
                return ((long)(this.results[0]));
            }
        }
    }

    public delegate void SaveClientDevicesCompletedEventHandler(object sender, SaveClientDevicesCompletedEventArgs e);

    public partial class SaveClientDevicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveClientDevicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes an int.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void SaveClientDevicesNewCompletedEventHandler(object sender, SaveClientDevicesNewCompletedEventArgs e);

    public partial class SaveClientDevicesNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveClientDevicesNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes an int, like SaveClientDevices.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void SaveInvTransactionsDetailsCompletedEventHandler(object sender, SaveInvTransactionsDetailsCompletedEventArgs e);

    public partial class SaveInvTransactionsDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveInvTransactionsDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is an untyped object.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void SaveInvTransactionsMasterCompletedEventHandler(object sender, SaveInvTransactionsMasterCompletedEventArgs e);

    public partial class SaveInvTransactionsMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveInvTransactionsMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// OnSaveInvTransactionsMasterOperationCompleted builds these args and raises bnn with
        /// them. The Result is a long.
        /// </summary>
        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[0]));
            }
        }
    }

    public delegate void SaveInvTransactionsMasterNewCompletedEventHandler(object sender, SaveInvTransactionsMasterNewCompletedEventArgs e);

    public partial class SaveInvTransactionsMasterNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveInvTransactionsMasterNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// SaveInvTransactionsMasterNew yields an untyped object, while SaveInvTransactionsMaster
        /// yields a long.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void SaveLedgerCompletedEventHandler(object sender, SaveLedgerCompletedEventArgs e);

    public partial class SaveLedgerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveLedgerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same DataSet that the synchronous SaveLedger returns.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void SavePriceCategoryCompletedEventHandler(object sender, SavePriceCategoryCompletedEventArgs e);

    public partial class SavePriceCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SavePriceCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same untyped object that the synchronous SavePriceCategory
        /// returns.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void SaveVisitAreaCompletedEventHandler(object sender, SaveVisitAreaCompletedEventArgs e);

    public partial class SaveVisitAreaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveVisitAreaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is an untyped object.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void Save_AccLedgerCompletedEventHandler(object sender, Save_AccLedgerCompletedEventArgs e);

    public partial class Save_AccLedgerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_AccLedgerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void Save_AccLedger_NewCompletedEventHandler(object sender, Save_AccLedger_NewCompletedEventArgs e);

    public partial class Save_AccLedger_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_AccLedger_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool, like Save_AccLedger.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void Save_BrandCompletedEventHandler(object sender, Save_BrandCompletedEventArgs e);

    public partial class Save_BrandCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_BrandCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void Save_ConnectedDBsCompletedEventHandler(object sender, Save_ConnectedDBsCompletedEventArgs e);

    public partial class Save_ConnectedDBsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_ConnectedDBsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void Save_DevicesCompletedEventHandler(object sender, Save_DevicesCompletedEventArgs e);

    public partial class Save_DevicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_DevicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void Save_DevicesEmployeesCompletedEventHandler(object sender, Save_DevicesEmployeesCompletedEventArgs e);

    public partial class Save_DevicesEmployeesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_DevicesEmployeesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void Save_DevicesEmployees_NewCompletedEventHandler(object sender, Save_DevicesEmployees_NewCompletedEventArgs e);

    public partial class Save_DevicesEmployees_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_DevicesEmployees_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same bool that the synchronous Save_DevicesEmployees_New returns.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void Save_DevicesRoutesCompletedEventHandler(object sender, Save_DevicesRoutesCompletedEventArgs e);

    public partial class Save_DevicesRoutesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_DevicesRoutesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool, while the _New variant below yields an object.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void Save_DevicesRoutes_NewCompletedEventHandler(object sender, Save_DevicesRoutes_NewCompletedEventArgs e);

    public partial class Save_DevicesRoutes_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_DevicesRoutes_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same untyped object that the synchronous Save_DevicesRoutes_New
        /// returns.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void Save_EmployeeCompletedEventHandler(object sender, Save_EmployeeCompletedEventArgs e);

    public partial class Save_EmployeeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_EmployeeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void Save_LastSalesRateCompletedEventHandler(object sender, Save_LastSalesRateCompletedEventArgs e);

    public partial class Save_LastSalesRateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_LastSalesRateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is an untyped object.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void Save_LastTransactionsCompletedEventHandler(object sender, Save_LastTransactionsCompletedEventArgs e);

    public partial class Save_LastTransactionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_LastTransactionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void Save_PricesCompletedEventHandler(object sender, Save_PricesCompletedEventArgs e);

    public partial class Save_PricesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_PricesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This is the only string Result in this file.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A string cast does not unbox, so a null element comes back as null instead of
                // throwing.
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void Save_ProductCompletedEventHandler(object sender, Save_ProductCompletedEventArgs e);

    public partial class Save_ProductCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_ProductCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void Save_ProductGroupCompletedEventHandler(object sender, Save_ProductGroupCompletedEventArgs e);

    public partial class Save_ProductGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_ProductGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void Save_SalesRoutesCompletedEventHandler(object sender, Save_SalesRoutesCompletedEventArgs e);

    public partial class Save_SalesRoutesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_SalesRoutesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void Save_UnitsCompletedEventHandler(object sender, Save_UnitsCompletedEventArgs e);

    public partial class Save_UnitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_UnitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void Save_UsersCompletedEventHandler(object sender, Save_UsersCompletedEventArgs e);

    public partial class Save_UsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_UsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void Save_VanStocksCompletedEventHandler(object sender, Save_VanStocksCompletedEventArgs e);

    public partial class Save_VanStocksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_VanStocksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool, while Save_VanStocks_New yields an object.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void Save_VanStocks_NewCompletedEventHandler(object sender, Save_VanStocks_NewCompletedEventArgs e);

    public partial class Save_VanStocks_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Save_VanStocks_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same untyped object that the synchronous Save_VanStocks_New
        /// returns.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void SelectAccTransactionsCompletedEventHandler(object sender, SelectAccTransactionsCompletedEventArgs e);

    public partial class SelectAccTransactionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectAccTransactionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is a DataSet; the _XML variant gives the raw XmlNode.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void SelectAccTransactions_XMLCompletedEventHandler(object sender, SelectAccTransactions_XMLCompletedEventArgs e);

    public partial class SelectAccTransactions_XMLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectAccTransactions_XMLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The XmlNode Result is the raw response element.
        /// </summary>
        public System.Xml.XmlNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlNode)(this.results[0]));
            }
        }
    }

    public delegate void SelectBillNosCompletedEventHandler(object sender, SelectBillNosCompletedEventArgs e);

    public partial class SelectBillNosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectBillNosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is a DataSet.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void SelectClientDevicesCompletedEventHandler(object sender, SelectClientDevicesCompletedEventArgs e);

    public partial class SelectClientDevicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectClientDevicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is a DataSet.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void SelectInvTransDetailsCompletedEventHandler(object sender, SelectInvTransDetailsCompletedEventArgs e);

    public partial class SelectInvTransDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectInvTransDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is a DataSet; the _XML variant below gives a raw XmlNode.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void SelectInvTransDetails_XMLCompletedEventHandler(object sender, SelectInvTransDetails_XMLCompletedEventArgs e);

    public partial class SelectInvTransDetails_XMLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectInvTransDetails_XMLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The XmlNode Result is left for the caller to navigate.
        /// </summary>
        public System.Xml.XmlNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlNode)(this.results[0]));
            }
        }
    }

    public delegate void SelectInvTransDetailsbyInvTransMasterIDCompletedEventHandler(object sender, SelectInvTransDetailsbyInvTransMasterIDCompletedEventArgs e);

    public partial class SelectInvTransDetailsbyInvTransMasterIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectInvTransDetailsbyInvTransMasterIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is a DataSet.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void SelectInvTransMasterCompletedEventHandler(object sender, SelectInvTransMasterCompletedEventArgs e);

    public partial class SelectInvTransMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectInvTransMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is a DataSet; the _XML args give the XmlNode form.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void SelectInvTransMaster_XMLCompletedEventHandler(object sender, SelectInvTransMaster_XMLCompletedEventArgs e);

    public partial class SelectInvTransMaster_XMLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectInvTransMaster_XMLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The XmlNode Result is the raw response element.
        /// </summary>
        public System.Xml.XmlNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlNode)(this.results[0]));
            }
        }
    }

    public delegate void SelectInvTransactionTotalCompletedEventHandler(object sender, SelectInvTransactionTotalCompletedEventArgs e);

    public partial class SelectInvTransactionTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectInvTransactionTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result is a double, not a decimal, so the value it carries is subject to binary
        /// floating-point rounding.
        /// </summary>
        public double Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing requires a boxed double exactly; a boxed int or decimal would throw
                // InvalidCastException.
                return ((double)(this.results[0]));
            }
        }
    }

    public delegate void SelectSalesmanRoutesCompletedEventHandler(object sender, SelectSalesmanRoutesCompletedEventArgs e);

    public partial class SelectSalesmanRoutesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectSalesmanRoutesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result is a DataSet.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// OnUpdateAllDevicesOperationCompleted builds these args and raises bjd with them.
    /// </summary>
    public delegate void UpdateAllDevicesCompletedEventHandler(object sender, UpdateAllDevicesCompletedEventArgs e);

    public partial class UpdateAllDevicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateAllDevicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// OnUpdateAllDevicesNewOperationCompleted builds these args and raises bje with them.
    /// </summary>
    public delegate void UpdateAllDevicesNewCompletedEventHandler(object sender, UpdateAllDevicesNewCompletedEventArgs e);

    public partial class UpdateAllDevicesNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateAllDevicesNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void UpdateBillNosCompletedEventHandler(object sender, UpdateBillNosCompletedEventArgs e);

    public partial class UpdateBillNosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateBillNosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void UpdateBillNosNewCompletedEventHandler(object sender, UpdateBillNosNewCompletedEventArgs e);

    public partial class UpdateBillNosNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateBillNosNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool, like UpdateBillNos.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void UpdateClientDevicesCompletedEventHandler(object sender, UpdateClientDevicesCompletedEventArgs e);

    public partial class UpdateClientDevicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateClientDevicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same int that the synchronous UpdateClientDevices returns.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void UpdateClientInfoCompletedEventHandler(object sender, UpdateClientInfoCompletedEventArgs e);

    public partial class UpdateClientInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateClientInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes the int built for bjf by OnUpdateClientInfoOperationCompleted.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void UpdateClientInfo_New2CompletedEventHandler(object sender, UpdateClientInfo_New2CompletedEventArgs e);

    public partial class UpdateClientInfo_New2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateClientInfo_New2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// These args are typed for bjh and wrap the int reply of UpdateClientInfo_New2.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void UpdateClientInfo_NewCompletedEventHandler(object sender, UpdateClientInfo_NewCompletedEventArgs e);

    public partial class UpdateClientInfo_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateClientInfo_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes the int built for bjg by OnUpdateClientInfo_NewOperationCompleted.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void UpdateDBRequestCompletedEventHandler(object sender, UpdateDBRequestCompletedEventArgs e);

    public partial class UpdateDBRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateDBRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result gives the same untyped object that the synchronous UpdateDBRequest returns.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    public delegate void UpdateDownloadedStatusAccTransactionCompletedEventHandler(object sender, UpdateDownloadedStatusAccTransactionCompletedEventArgs e);

    public partial class UpdateDownloadedStatusAccTransactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateDownloadedStatusAccTransactionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void UpdateDownloadedStatusCompletedEventHandler(object sender, UpdateDownloadedStatusCompletedEventArgs e);

    public partial class UpdateDownloadedStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateDownloadedStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void UpdateDownloadedStatusInvTransactionCompletedEventHandler(object sender, UpdateDownloadedStatusInvTransactionCompletedEventArgs e);

    public partial class UpdateDownloadedStatusInvTransactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateDownloadedStatusInvTransactionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Like bmy and bmx, this delegate uses plain AsyncCompletedEventArgs and carries no Result.
    /// </summary>
    public delegate void UpdateMismatchInvTransDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void UpdateTransactionsNotDownloadedCompletedEventHandler(object sender, UpdateTransactionsNotDownloadedCompletedEventArgs e);

    public partial class UpdateTransactionsNotDownloadedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateTransactionsNotDownloadedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Result unboxes a bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void UpddateInvTransAllDetailsUpdated_falseCompletedEventHandler(object sender, UpddateInvTransAllDetailsUpdated_falseCompletedEventArgs e);

    public partial class UpddateInvTransAllDetailsUpdated_falseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpddateInvTransAllDetailsUpdated_falseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This Result is typed double; handlers that need an integer must convert it themselves.
        /// </summary>
        public double Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The check-then-unbox order here is the same as for every other Result in this
                // file: cancellation or error throws first, and only then is element 0 read.
                return ((double)(this.results[0]));
            }
        }
    }
}

// The web methods, completion delegates and event-argument classes of the SyncToCloudService proxy that its other pieces
// name (events, backing fields, async calls) and the sync frameworks and forms call, in the proxy's generated style.
namespace JalroNia.CloudSyncService {
    
    public partial class SyncToCloudService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Completion delegates, one per operation, each typed by its own handler so only a
        /// matching handler fits. Like any C# reference field, each starts null. Code that raises
        /// one has to test it first, as OnGet_RegserverOperationCompleted does with bre; otherwise
        /// a completion with no subscriber throws NullReferenceException.
        /// </summary>
        private GetTableListCompletedEventHandler bqu;
        /// <summary>
        /// Typed GetTimeZoneCompletedEventHandler. Its event args expose Result as a string, not a
        /// DataSet, so a handler stored here reads text.
        /// </summary>
        private GetTimeZoneCompletedEventHandler bqv;
        /// <summary>
        /// Typed Get_AccGroupsCompletedEventHandler. The matching args class hands back results
        /// entry 0 cast to DataSet.
        /// </summary>
        private Get_AccGroupsCompletedEventHandler bpm;
        /// <summary>
        /// bpk and bpl have distinct delegate types, one for Get_BillwiseDetails and one for its
        /// Download variant. A handler written for one cannot be stored in the other, even though
        /// both args classes return a DataSet.
        /// </summary>
        private Get_BillwiseDetailsCompletedEventHandler bpk;
        private Get_BillwiseDetailsDownloadCompletedEventHandler bpl;
        /// <summary>
        /// bph and bpi repeat that split for Get_BillwiseMaster and its Download variant. Keep each
        /// field paired with its own handler type when editing.
        /// </summary>
        private Get_BillwiseMasterCompletedEventHandler bph;
        private Get_BillwiseMasterDownloadCompletedEventHandler bpi;
        private Get_BrandsCompletedEventHandler brd;
        private Get_ConnectedDBCompletedEventHandler bri;
        private Get_ConvertedTransactionsCompletedEventHandler bqn;
        private Get_CounterCompletedEventHandler bqo;
        private Get_EmployeesCompletedEventHandler bor;
        private Get_FinancialYearsCompletedEventHandler bpe;
        /// <summary>
        /// btq through bto hold delegates for the InvTransaction download operations. Each field
        /// has its own handler type, so moving a handler from one field to another needs the types
        /// changed as well.
        /// </summary>
        private Get_InvTransAccountsForDownloadCompletedEventHandler btq;
        private Get_InvTransactionCouponDetailsForDownloadCompletedEventHandler btp;
        private Get_InvTransactionDetails2ForDownloadCompletedEventHandler btu;
        private Get_InvTransactionDetailsForDownloadCompletedEventHandler bts;
        private Get_InvTransactionMaster2ForDownloadCompletedEventHandler btk;
        private Get_InvTransactionMaster3ForDownloadCompletedEventHandler btl;
        private Get_InvTransactionMasterCompletedEventHandler bti;
        private Get_InvTransactionMasterEInvoiceForDownloadCompletedEventHandler btm;
        private Get_InvTransactionMasterForDownloadCompletedEventHandler btj;
        private Get_InvTransactionMoreDetailsForDownloadCompletedEventHandler btt;
        private Get_InvTransactionSerialForDownloadCompletedEventHandler btv;
        private Get_InvTransactionTaxableDetailsForDownloadCompletedEventHandler bto;
        /// <summary>
        /// bqz holds a Get_MaxIDs handler whose Result is a DataSet. bra, a few lines below, holds
        /// a Get_SQLCommandMaxIDs handler whose Result is a long.
        /// </summary>
        private Get_MaxIDsCompletedEventHandler bqz;
        private Get_ModifiedPrivilageCardsCompletedEventHandler brf;
        private Get_PriceCategoryCompletedEventHandler bpa;
        private Get_ProductBarcodesCompletedEventHandler bov;
        private Get_ProductMultiPricesCompletedEventHandler bou;
        /// <summary>
        /// bre is the field that OnGet_RegserverOperationCompleted raises. While it is null, a
        /// finished Get_Regserver call raises no event and its DataSet is dropped.
        /// </summary>
        private Get_ProductUnitsCompletedEventHandler bot;
        private Get_RegserverCompletedEventHandler bre;
        /// <summary>
        /// The Result of Get_SQLCommandMaxIDsCompletedEventArgs unboxes a long, so a handler kept
        /// in bra reads a number, not a table.
        /// </summary>
        private Get_SQLCommandMaxIDsCompletedEventHandler bra;
        private Get_ServiceTransactionMasterForDownloadCompletedEventHandler btr;
        private Get_TransactionAcceptRejectCompletedEventHandler bua;
        private Get_WarehousesCompletedEventHandler bpc;
        /// <summary>
        /// From here to bpd, the Insert_ handlers all receive args whose Result unboxes a bool.
        /// </summary>
        private Insert_BillwiseDetailsCompletedEventHandler bpj;
        private Insert_BillwiseMasterCompletedEventHandler bpg;
        private Insert_BrandCompletedEventHandler brc;
        private Insert_CounterCompletedEventHandler bqp;
        private Insert_EmployeesCompletedEventHandler bos;
        private Insert_FinancialYearsCompletedEventHandler bpf;
        private Insert_InvServiceTransactionMasterCompletedEventHandler bth;
        private Insert_InvTransAccountsCompletedEventHandler btg;
        private Insert_InvTransactionCouponDetailsCompletedEventHandler btf;
        private Insert_InvTransactionDetails2CompletedEventHandler bty;
        private Insert_InvTransactionDetailsCompletedEventHandler btx;
        private Insert_InvTransactionMoreDetailsCompletedEventHandler btz;
        private Insert_InvTransactionSerialCompletedEventHandler btw;
        private Insert_PriceCategoryCompletedEventHandler bpb;
        private Insert_PrivilegeCardsCompletedEventHandler brh;
        private Insert_ProductBarcodesCompletedEventHandler boz;
        private Insert_ProductPricesCompletedEventHandler box;
        private Insert_ProductUnitsCompletedEventHandler bow;
        private Insert_ProductsCompletedEventHandler brg;
        private Insert_SupplierProductsCompletedEventHandler boy;
        private Insert_TransactionAcceptRejectCompletedEventHandler boq;
        private Insert_WarehousesCompletedEventHandler bpd;
        /// <summary>
        /// bqx is typed for IsServerConnected. Its Result is a bool, but after a failed call
        /// reading it throws before any bool is returned.
        /// </summary>
        private IsServerConnectedCompletedEventHandler bqx;
        private RefreshBranchDataCompletedEventHandler bqy;
        private RefreshStocksCompletedEventHandler bqs;
        private SelectCommandsToBranchCompletedEventHandler brb;
        private SelectProductByProductDescriptionCompletedEventHandler bqq;
        /// <summary>
        /// brj and bqw differ in Result type: the Test1 args hand back a plain object, the Test
        /// args a string.
        /// </summary>
        private Test1CompletedEventHandler brj;
        private TestCompletedEventHandler bqw;
        private UpdateBillwiseAmountCompletedEventHandler bqt;
        private UpdateLastVoucherNumbersCompletedEventHandler bqr;
        /// <summary>
        /// bql and bqm are separate handler types for Update_ConvertedTransactionStatus and
        /// Update_ConvertedTransactions. Both args classes return a bool.
        /// </summary>
        private Update_ConvertedTransactionStatusCompletedEventHandler bql;
        private Update_ConvertedTransactionsCompletedEventHandler bqm;

        /// <summary>
        /// Blocking SOAP call. Invoke finds this method by the name it is given, serializes the
        /// arguments as document-literal wrapped elements, and posts them to the proxy's Url. It
        /// then waits for the reply or the Timeout. The SOAPAction header and the element
        /// namespaces come from this attribute, so they must match the service description.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllBranchProductStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllBranchProductStock(string Barcode, string PCode) {
            // The name string must equal this C# method name, because Invoke looks up the
            // serializer through it. The array must list Barcode and then PCode, in parameter
            // order. A SOAP fault from the server surfaces here as SoapException, a transport
            // failure as WebException.
            object[] results = this.Invoke("GetAllBranchProductStock", new object[] {
                        Barcode,
                        PCode});
            // results holds the deserialized return values, and index 0 is the method's return.
            // This is a reference cast, so a nil result comes back as null; a caller must check
            // for that before touching Tables.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Unlike most calls here, BranchID is an int, written as xs:int. A caller holding a long
        /// branch id must narrow it, and a value above 2147483647 does not fit.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPrivilageCardMaxID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetPrivilageCardMaxID(int BranchID) {
            // A single-element array: the one int argument, boxed for the serializer.
            object[] results = this.Invoke("GetPrivilageCardMaxID", new object[] {
                        BranchID});
            // The deserializer boxes a long because the declared return type is long, so this
            // unboxing matches exactly. Casting the same box to int would throw
            // InvalidCastException, so the cast and the declared type must change together.
            return ((long)(results[0]));
        }

        /// <summary>
        /// Sends BranchID with two DateTime bounds. XmlSerializer writes each date as xs:dateTime
        /// text and adds a zone offset only when Kind is Local or Utc. A value with Unspecified
        /// Kind, such as one parsed from text without a zone, therefore reaches the server with no
        /// offset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSyncStatusCheckData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSyncStatusCheckData(long BranchID, System.DateTime FromDate, System.DateTime ToDate) {
            // The order BranchID, FromDate, ToDate follows the signature. Position decides the
            // element name, so swapping the two dates here would send each under the other's name.
            object[] results = this.Invoke("GetSyncStatusCheckData", new object[] {
                        BranchID,
                        FromDate,
                        ToDate});
            // Index 0 is the returned DataSet, or null when the response carried none.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Document-literal wrapped style names each request element after its parameter, so the
        /// wire carries BranchID and SYSTEMCODE spelled exactly so. Renaming a C# parameter changes
        /// the request the server sees.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSyncSystemCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSyncSystemCode(int BranchID, string SYSTEMCODE) {
            object[] results = this.Invoke("GetSyncSystemCode", new object[] {
                        BranchID,
                        SYSTEMCODE});
            // A string result passes through a reference cast, so an absent element gives null.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Sends two longs, BranchID and then localMaxID. For BranchID 3 and localMaxID 120, the
        /// body holds a Get_AccGroups element wrapping those two values in that order, and the
        /// reply's DataSet comes back as results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_AccGroups", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_AccGroups(long BranchID, long localMaxID) {
            // Both longs are boxed into the argument array. Each keeps its long type, so each is
            // written as xs:long.
            object[] results = this.Invoke("Get_AccGroups", new object[] {
                        BranchID,
                        localMaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Same two-long shape as Get_AccGroups, except that the second element is named
        /// MaxAccountID, because the wire name follows this parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_AccLedgers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_AccLedgers(long BranchID, long MaxAccountID) {
            // The method name string here has to stay identical to the method's own name; a typo
            // only shows up at run time, when Invoke cannot find it.
            object[] results = this.Invoke("Get_AccLedgers", new object[] {
                        BranchID,
                        MaxAccountID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Two longs, BranchID and localMaxID, sent under the action ending in
        /// Get_BillwiseDetailsDownload. The result arrives as a DataSet at results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_BillwiseDetailsDownload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_BillwiseDetailsDownload(long BranchID, long localMaxID) {
            object[] results = this.Invoke("Get_BillwiseDetailsDownload", new object[] {
                        BranchID,
                        localMaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Mirrors Get_BillwiseDetailsDownload under the master action name: the same two longs go
        /// out and a DataSet comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_BillwiseMasterDownload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_BillwiseMasterDownload(long BranchID, long localMaxID) {
            object[] results = this.Invoke("Get_BillwiseMasterDownload", new object[] {
                        BranchID,
                        localMaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Takes no arguments, so the request is an empty wrapper element; the result is the
        /// DataSet at results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_BranchList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_BranchList() {
            // An empty array matches the empty parameter list, so the serializer writes only the
            // wrapper element.
            object[] results = this.Invoke("Get_BranchList", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Parameterless call whose result is a string rather than a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ConnectedDB", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_ConnectedDB() {
            object[] results = this.Invoke("Get_ConnectedDB", new object[0]);
            // Reference cast of results[0]. A missing value yields null, so test for it before
            // using the string.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Sends BranchID and MaxAccountID as longs. The second element keeps the parameter's name,
        /// MaxAccountID, on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_CostCentres", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_CostCentres(long BranchID, long MaxAccountID) {
            object[] results = this.Invoke("Get_CostCentres", new object[] {
                        BranchID,
                        MaxAccountID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Sends BranchID and LocalId as longs. The element name LocalId is mixed case as written,
        /// and the server's element has to match it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_EmpDesignations", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_EmpDesignations(long BranchID, long LocalId) {
            object[] results = this.Invoke("Get_EmpDesignations", new object[] {
                        BranchID,
                        LocalId});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Sends BranchID and localMaxID as longs and returns the DataSet at results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Employees", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_Employees(long BranchID, long localMaxID) {
            object[] results = this.Invoke("Get_Employees", new object[] {
                        BranchID,
                        localMaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Same BranchID and localMaxID shape as Get_Employees, under its own action name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_FinancialYears", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_FinancialYears(long BranchID, long localMaxID) {
            object[] results = this.Invoke("Get_FinancialYears", new object[] {
                        BranchID,
                        localMaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// The second argument is an int named arg1, so the wire element is literally arg1 and
        /// carries an xs:int. A long must be narrowed before the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_GridDesignDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_GridDesignDetails(long BranchID, int arg1) {
            object[] results = this.Invoke("Get_GridDesignDetails", new object[] {
                        BranchID,
                        arg1});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Sends BranchID and MaxID as longs; the DataSet result sits at index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_GridDesignMaster", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_GridDesignMaster(long BranchID, long MaxID) {
            object[] results = this.Invoke("Get_GridDesignMaster", new object[] {
                        BranchID,
                        MaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Same BranchID and MaxID pair as Get_GridDesignMaster, under the Get_GroupCategory
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_GroupCategory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_GroupCategory(long BranchID, long MaxID) {
            object[] results = this.Invoke("Get_GroupCategory", new object[] {
                        BranchID,
                        MaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// First of a run of download calls that all take BranchID and MaxID as longs and return a
        /// DataSet. They differ only in action and method name, so the string passed to Invoke is
        /// what picks the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_InvTransAccountsForDownload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_InvTransAccountsForDownload(long BranchID, long MaxID) {
            object[] results = this.Invoke("Get_InvTransAccountsForDownload", new object[] {
                        BranchID,
                        MaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Same two-long request as the call above, sent under the coupon-details download action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_InvTransactionCouponDetailsForDownload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_InvTransactionCouponDetailsForDownload(long BranchID, long MaxID) {
            object[] results = this.Invoke("Get_InvTransactionCouponDetailsForDownload", new object[] {
                        BranchID,
                        MaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Two longs, BranchID and MaxID, for the Details2 download action; the reply is cast to
        /// DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_InvTransactionDetails2ForDownload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_InvTransactionDetails2ForDownload(long BranchID, long MaxID) {
            object[] results = this.Invoke("Get_InvTransactionDetails2ForDownload", new object[] {
                        BranchID,
                        MaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Same request shape for the Details download action. Keep this name distinct from
        /// Details2, since a one-character change in the Invoke string reaches the other operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_InvTransactionDetailsForDownload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_InvTransactionDetailsForDownload(long BranchID, long MaxID) {
            object[] results = this.Invoke("Get_InvTransactionDetailsForDownload", new object[] {
                        BranchID,
                        MaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Master2 download: BranchID and MaxID go out, and a DataSet comes back at results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_InvTransactionMaster2ForDownload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_InvTransactionMaster2ForDownload(long BranchID, long MaxID) {
            object[] results = this.Invoke("Get_InvTransactionMaster2ForDownload", new object[] {
                        BranchID,
                        MaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Master3 download, the same shape as Master2 under its own action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_InvTransactionMaster3ForDownload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_InvTransactionMaster3ForDownload(long BranchID, long MaxID) {
            object[] results = this.Invoke("Get_InvTransactionMaster3ForDownload", new object[] {
                        BranchID,
                        MaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// EInvoice master download, again with BranchID and MaxID as longs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_InvTransactionMasterEInvoiceForDownload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_InvTransactionMasterEInvoiceForDownload(long BranchID, long MaxID) {
            object[] results = this.Invoke("Get_InvTransactionMasterEInvoiceForDownload", new object[] {
                        BranchID,
                        MaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Plain master download with the same two longs. The numbered variants above are separate
        /// operations with separate actions.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_InvTransactionMasterForDownload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_InvTransactionMasterForDownload(long BranchID, long MaxID) {
            object[] results = this.Invoke("Get_InvTransactionMasterForDownload", new object[] {
                        BranchID,
                        MaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// MoreDetails download, taking BranchID and MaxID and returning a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_InvTransactionMoreDetailsForDownload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_InvTransactionMoreDetailsForDownload(long BranchID, long MaxID) {
            object[] results = this.Invoke("Get_InvTransactionMoreDetailsForDownload", new object[] {
                        BranchID,
                        MaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Serial download, taking BranchID and MaxID; the DataSet is read from index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_InvTransactionSerialForDownload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_InvTransactionSerialForDownload(long BranchID, long MaxID) {
            object[] results = this.Invoke("Get_InvTransactionSerialForDownload", new object[] {
                        BranchID,
                        MaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// TaxableDetails download, the last of this run, with the same request and result shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_InvTransactionTaxableDetailsForDownload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_InvTransactionTaxableDetailsForDownload(long BranchID, long MaxID) {
            object[] results = this.Invoke("Get_InvTransactionTaxableDetailsForDownload", new object[] {
                        BranchID,
                        MaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Four arguments in a fixed order: BranchID as long, iFromID as int, toMaxID as long and
        /// LastModifiedDate as DateTime. iFromID is narrower than toMaxID, so a caller holding a
        /// long start id must narrow it. The date is written with an offset only when its Kind is
        /// Local or Utc.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ModifiedAccLedgers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_ModifiedAccLedgers(long BranchID, int iFromID, long toMaxID, System.DateTime LastModifiedDate) {
            // The argument order must match the signature exactly, since position decides which
            // element name each value is written under.
            object[] results = this.Invoke("Get_ModifiedAccLedgers", new object[] {
                        BranchID,
                        iFromID,
                        toMaxID,
                        LastModifiedDate});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Same four-part request as Get_ModifiedAccLedgers, under the parties action; the result
        /// is a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ModifiedParties", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_ModifiedParties(long BranchID, int iFromID, long toMaxID, System.DateTime LastModifiedDate) {
            object[] results = this.Invoke("Get_ModifiedParties", new object[] {
                        BranchID,
                        iFromID,
                        toMaxID,
                        LastModifiedDate});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Differs from the other Modified calls: BranchID is an int, and the second argument is an
        /// int named i, followed by intMaxID as a long and dtLastModifiedDate. Those parameter
        /// names become the element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ModifiedPrivilageCards", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_ModifiedPrivilageCards(int BranchID, int i, long intMaxID, System.DateTime dtLastModifiedDate) {
            object[] results = this.Invoke("Get_ModifiedPrivilageCards", new object[] {
                        BranchID,
                        i,
                        intMaxID,
                        dtLastModifiedDate});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Five arguments: the four of the Modified calls plus ProductDbChangeIds_lastid, a long
        /// sent as the fifth element of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ModifiedProductBatches_v8", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_ModifiedProductBatches_v8(long BranchID, int iFromID, long toMaxID, System.DateTime LastModifiedDate, long ProductDbChangeIds_lastid) {
            // The array needs all five values in signature order, because each slot is written
            // under the parameter name at the same position.
            object[] results = this.Invoke("Get_ModifiedProductBatches_v8", new object[] {
                        BranchID,
                        iFromID,
                        toMaxID,
                        LastModifiedDate,
                        ProductDbChangeIds_lastid});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Same four-part request as Get_ModifiedAccLedgers, here for product groups; the result is
        /// at index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ModifiedProductGroups", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_ModifiedProductGroups(long BranchID, int iFromID, long toMaxID, System.DateTime LastModifiedDate) {
            object[] results = this.Invoke("Get_ModifiedProductGroups", new object[] {
                        BranchID,
                        iFromID,
                        toMaxID,
                        LastModifiedDate});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Same five-part request as Get_ModifiedProductBatches_v8, under the products action. The
        /// _v8 suffix is part of the operation name and must stay in both the attribute and the
        /// Invoke string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ModifiedProducts_v8", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_ModifiedProducts_v8(long BranchID, int iFromID, long toMaxID, System.DateTime LastModifiedDate, long ProductDbChangeIds_lastid) {
            object[] results = this.Invoke("Get_ModifiedProducts_v8", new object[] {
                        BranchID,
                        iFromID,
                        toMaxID,
                        LastModifiedDate,
                        ProductDbChangeIds_lastid});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Sends BranchID and clientLastID as longs; the second element is named clientLastID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_PDCStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_PDCStatus(long BranchID, long clientLastID) {
            object[] results = this.Invoke("Get_PDCStatus", new object[] {
                        BranchID,
                        clientLastID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// BranchID and MaxAccountID as longs; returns a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Parties", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_Parties(long BranchID, long MaxAccountID) {
            object[] results = this.Invoke("Get_Parties", new object[] {
                        BranchID,
                        MaxAccountID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// BranchID and MaxAccountID as longs, returning a DataSet at results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_PriceCategory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_PriceCategory(long BranchID, long MaxAccountID) {
            object[] results = this.Invoke("Get_PriceCategory", new object[] {
                        BranchID,
                        MaxAccountID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// BranchID is an int here while lngLastMaxId is a long, so the two go out as xs:int and
        /// xs:long respectively.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_PrivilageCards", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_PrivilageCards(int BranchID, long lngLastMaxId) {
            object[] results = this.Invoke("Get_PrivilageCards", new object[] {
                        BranchID,
                        lngLastMaxId});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// BranchID and MaxAccountID as longs, for the barcode action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ProductBarcodes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_ProductBarcodes(long BranchID, long MaxAccountID) {
            object[] results = this.Invoke("Get_ProductBarcodes", new object[] {
                        BranchID,
                        MaxAccountID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// BranchID and clientLastID as longs; the DataSet result is read from index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ProductBatches", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_ProductBatches(long BranchID, long clientLastID) {
            object[] results = this.Invoke("Get_ProductBatches", new object[] {
                        BranchID,
                        clientLastID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Same BranchID and clientLastID pair as Get_ProductBatches, here for product groups.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ProductGroups", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_ProductGroups(long BranchID, long clientLastID) {
            object[] results = this.Invoke("Get_ProductGroups", new object[] {
                        BranchID,
                        clientLastID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// BranchID and MaxAccountID as longs, for multi prices; returns a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ProductMultiPrices", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_ProductMultiPrices(long BranchID, long MaxAccountID) {
            object[] results = this.Invoke("Get_ProductMultiPrices", new object[] {
                        BranchID,
                        MaxAccountID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// BranchID and MaxAccountID as longs, for product units.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ProductUnits", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_ProductUnits(long BranchID, long MaxAccountID) {
            object[] results = this.Invoke("Get_ProductUnits", new object[] {
                        BranchID,
                        MaxAccountID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// BranchID and MaxID as longs, for products. Compare Get_ModifiedProducts_v8, which needs
        /// five arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Products", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_Products(long BranchID, long MaxID) {
            object[] results = this.Invoke("Get_Products", new object[] {
                        BranchID,
                        MaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// BranchID and LocalId as longs; the result is at index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_SalesManRoute", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_SalesManRoute(long BranchID, long LocalId) {
            object[] results = this.Invoke("Get_SalesManRoute", new object[] {
                        BranchID,
                        LocalId});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// BranchID and MaxAccountID as longs, for sales routes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_SalesRoutes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_SalesRoutes(long BranchID, long MaxAccountID) {
            object[] results = this.Invoke("Get_SalesRoutes", new object[] {
                        BranchID,
                        MaxAccountID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Parameterless call returning a DateTime deserialized from xs:dateTime text. Its Kind
        /// depends on that text: a trailing Z gives Utc, an explicit offset gives a value converted
        /// to Local, and no zone gives Unspecified.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ServerTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime Get_ServerTime() {
            object[] results = this.Invoke("Get_ServerTime", new object[0]);
            // Unboxing to DateTime; the box holds a DateTime because the declared return type is
            // DateTime.
            return ((System.DateTime)(results[0]));
        }

        /// <summary>
        /// Service-transaction master download: BranchID and MaxID as longs, returning a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ServiceTransactionMasterForDownload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_ServiceTransactionMasterForDownload(long BranchID, long MaxID) {
            object[] results = this.Invoke("Get_ServiceTransactionMasterForDownload", new object[] {
                        BranchID,
                        MaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// BranchID and MaxAccountID as longs, for supplier products.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_SupplierProducts", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_SupplierProducts(long BranchID, long MaxAccountID) {
            object[] results = this.Invoke("Get_SupplierProducts", new object[] {
                        BranchID,
                        MaxAccountID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// BranchID and localMaxID as longs; the result is at index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_TransactionAcceptReject", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_TransactionAcceptReject(long BranchID, long localMaxID) {
            object[] results = this.Invoke("Get_TransactionAcceptReject", new object[] {
                        BranchID,
                        localMaxID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// A single long BranchID; the reply is a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_UpdateTransMasters", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_UpdateTransMasters(long BranchID) {
            object[] results = this.Invoke("Get_UpdateTransMasters", new object[] {
                        BranchID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// The second argument is an int sent under the element name arg1, as with
        /// Get_GridDesignDetails.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_UserRights", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_UserRights(long BranchID, int arg1) {
            object[] results = this.Invoke("Get_UserRights", new object[] {
                        BranchID,
                        arg1});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// BranchID and LocalId as longs, for users.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Users", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_Users(long BranchID, long LocalId) {
            object[] results = this.Invoke("Get_Users", new object[] {
                        BranchID,
                        LocalId});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// BranchID and LocalId as longs, for vehicles.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Vehicles", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_Vehicles(long BranchID, long LocalId) {
            object[] results = this.Invoke("Get_Vehicles", new object[] {
                        BranchID,
                        LocalId});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// BranchID and MaxAccountID as longs, for warehouses; the last of the DataSet-returning
        /// Get_ calls in this run.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Warehouses", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_Warehouses(long BranchID, long MaxAccountID) {
            object[] results = this.Invoke("Get_Warehouses", new object[] {
                        BranchID,
                        MaxAccountID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Uploads a DataSet and returns a bool. XmlSerializer writes a DataSet as its inline
        /// schema followed by a diffgram, so each row's state (Added, Modified or Deleted) travels
        /// with it. Calling AcceptChanges before sending marks every row Unchanged in that
        /// diffgram.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_AccGroups", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_AccGroups(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_AccGroups", new object[] {
                        ds});
            // The bool is unboxed from the reply. A SOAP fault never reaches this line, because
            // Invoke throws first.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Same DataSet-in, bool-out shape; the element is named ds after the parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_AccLedgers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_AccLedgers(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_AccLedgers", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Sends ds and returns the server's bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_BillwiseDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_BillwiseDetails(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_BillwiseDetails", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Sends ds for the billwise master and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_BillwiseMaster", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_BillwiseMaster(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_BillwiseMaster", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Sends ds for cost centres; the result is unboxed as bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_CostCentres", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_CostCentres(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_CostCentres", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Here the parameter is named ResultSet, so the request element is ResultSet rather than
        /// ds. Renaming it to match the others would change the wire format.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_EmpDesignation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_EmpDesignation(System.Data.DataSet ResultSet) {
            object[] results = this.Invoke("Insert_EmpDesignation", new object[] {
                        ResultSet});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Sends ds and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_Employees", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_Employees(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_Employees", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// The parameter is named ResultSet, so the element on the wire is ResultSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_FinancialYears", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_FinancialYears(System.Data.DataSet ResultSet) {
            object[] results = this.Invoke("Insert_FinancialYears", new object[] {
                        ResultSet});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Sends ds for group categories; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_GroupCategory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_GroupCategory(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_GroupCategory", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Sends ds under the service-transaction master action; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_InvServiceTransactionMaster", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_InvServiceTransactionMaster(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_InvServiceTransactionMaster", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Sends ds for transaction accounts; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_InvTransAccounts", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_InvTransAccounts(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_InvTransAccounts", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Coupon details upload: ds in, bool out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_InvTransactionCouponDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_InvTransactionCouponDetails(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_InvTransactionCouponDetails", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Details upload: ds in, bool out. It differs from Details2 below only by action name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_InvTransactionDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_InvTransactionDetails(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_InvTransactionDetails", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Details2 upload. The Invoke string must keep the trailing 2 to reach this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_InvTransactionDetails2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_InvTransactionDetails2(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_InvTransactionDetails2", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Master2 upload with ds; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_InvTransactionMaster2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_InvTransactionMaster2(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_InvTransactionMaster2", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Master3 upload with ds; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_InvTransactionMaster3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_InvTransactionMaster3(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_InvTransactionMaster3", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// EInvoice master upload with ds; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_InvTransactionMasterEInvoice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_InvTransactionMasterEInvoice(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_InvTransactionMasterEInvoice", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// MoreDetails upload with ds; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_InvTransactionMoreDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_InvTransactionMoreDetails(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_InvTransactionMoreDetails", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Serial upload with ds; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_InvTransactionSerial", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_InvTransactionSerial(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_InvTransactionSerial", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// TaxableDetails upload with ds; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_InvTransactionTaxableDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_InvTransactionTaxableDetails(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_InvTransactionTaxableDetails", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// PDC status upload with ds; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_PDCStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_PDCStatus(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_PDCStatus", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Parties upload with ds; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_Parties", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_Parties(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_Parties", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Price category upload with ds; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_PriceCategory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_PriceCategory(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_PriceCategory", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Privilege cards upload with ds. The action spells Privilege here while the Get_ calls
        /// above spell Privilage, and each spelling must stay exactly as it is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_PrivilegeCards", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_PrivilegeCards(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_PrivilegeCards", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// The parameter is named ResultSet, so the element is ResultSet; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_ProductBarcodes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_ProductBarcodes(System.Data.DataSet ResultSet) {
            object[] results = this.Invoke("Insert_ProductBarcodes", new object[] {
                        ResultSet});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// The operation name ends in Batchess with a double s. The attribute and the Invoke string
        /// both carry it and must match the service exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_ProductBatchess", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_ProductBatchess(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_ProductBatchess", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Product groups upload with ds; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_ProductGroups", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_ProductGroups(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_ProductGroups", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Product prices upload; the element is named ResultSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_ProductPrices", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_ProductPrices(System.Data.DataSet ResultSet) {
            object[] results = this.Invoke("Insert_ProductPrices", new object[] {
                        ResultSet});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Product units upload; the element is named ResultSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_ProductUnits", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_ProductUnits(System.Data.DataSet ResultSet) {
            object[] results = this.Invoke("Insert_ProductUnits", new object[] {
                        ResultSet});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Products upload with ds; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_Products", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_Products(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_Products", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Salesman route upload; the element is named ResultSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_SalesManRoute", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_SalesManRoute(System.Data.DataSet ResultSet) {
            object[] results = this.Invoke("Insert_SalesManRoute", new object[] {
                        ResultSet});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Sales route upload with the element named ResultSet. The action is the singular
        /// SalesRoute, while the fetch call is Get_SalesRoutes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_SalesRoute", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_SalesRoute(System.Data.DataSet ResultSet) {
            object[] results = this.Invoke("Insert_SalesRoute", new object[] {
                        ResultSet});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Sections upload with ds; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_Sections", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_Sections(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_Sections", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Supplier products upload; the element is named ResultSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_SupplierProducts", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_SupplierProducts(System.Data.DataSet ResultSet) {
            object[] results = this.Invoke("Insert_SupplierProducts", new object[] {
                        ResultSet});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Two arguments, the DataSet ds and a DeviceID string, written in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_TransactionAcceptReject", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_TransactionAcceptReject(System.Data.DataSet ds, string DeviceID) {
            object[] results = this.Invoke("Insert_TransactionAcceptReject", new object[] {
                        ds,
                        DeviceID});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Users upload with ds; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_Users", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_Users(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_Users", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Vehicle upload; the element is named ResultSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_Vehicle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_Vehicle(System.Data.DataSet ResultSet) {
            object[] results = this.Invoke("Insert_Vehicle", new object[] {
                        ResultSet});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Warehouses upload with ds; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_Warehouses", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_Warehouses(System.Data.DataSet ds) {
            object[] results = this.Invoke("Insert_Warehouses", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// A single long BranchID; returns a DataSet at results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoadLastProductModifiedDates", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LoadLastProductModifiedDates(long BranchID) {
            object[] results = this.Invoke("LoadLastProductModifiedDates", new object[] {
                        BranchID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Sends ds and then BranchID as a long. Unlike Update_ConvertedTransactions, this call
        /// carries the branch id beside the DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Update_ConvertedTransactionStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Update_ConvertedTransactionStatus(System.Data.DataSet ds, long BranchID) {
            object[] results = this.Invoke("Update_ConvertedTransactionStatus", new object[] {
                        ds,
                        BranchID});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// DataSet only; the bool reply is unboxed from index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Update_ConvertedTransactions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Update_ConvertedTransactions(System.Data.DataSet ds) {
            object[] results = this.Invoke("Update_ConvertedTransactions", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// DataSet only; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Update_UpdatedTransMasters", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Update_UpdatedTransMasters(System.Data.DataSet ds) {
            object[] results = this.Invoke("Update_UpdatedTransMasters", new object[] {
                        ds});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Sends ds and then BranchID, mirroring Update_ConvertedTransactionStatus; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Update_UpdatedTransMastersStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Update_UpdatedTransMastersStatus(System.Data.DataSet ds, long BranchID) {
            object[] results = this.Invoke("Update_UpdatedTransMastersStatus", new object[] {
                        ds,
                        BranchID});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Starts Get_Regserver without blocking and returns at once. InvokeAsync captures the
        /// current synchronization context, so a call started on a UI thread gets its completion
        /// callback on that thread. userState comes back untouched in the event args, letting a
        /// caller tell overlapping calls apart.
        /// </summary>
        public void Get_RegserverAsync(string ProductSerial, object userState) {
            // The callback delegate is built once and cached, so repeated calls reuse the same
            // SendOrPostCallback instead of allocating a new one each time.
            if ((this.Get_RegserverOperationCompleted == null)) {
                this.Get_RegserverOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_RegserverOperationCompleted);
            }
            // ProductSerial is the only argument. The result, error and cancel flag arrive later
            // at OnGet_RegserverOperationCompleted through the cached callback.
            this.InvokeAsync("Get_Regserver", new object[] {
                        ProductSerial}, this.Get_RegserverOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the async call finishes, on the context captured at the start. It turns the
        /// library's completion args into the typed Get_RegserverCompletedEventArgs and raises bre.
        /// </summary>
        private void OnGet_RegserverOperationCompleted(object arg) {
            // With no handler in bre the completion is dropped silently, any error included, since
            // nothing else reads it.
            if ((this.bre != null)) {
                // arg is the InvokeCompletedEventArgs that InvokeAsync posts, so the cast holds
                // for callbacks wired through Get_RegserverAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed in the constructor's order,
                // and the proxy itself is the sender.
                this.bre(this, new Get_RegserverCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Tells whether url points at a local server. It returns true only for a non-empty
        /// absolute url whose host is localhost in any letter case and whose port is 1024 or above.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty both count as no local service.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // new Uri throws UriFormatException for a relative or malformed url, so callers must
            // pass an absolute address.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Handler signature for a GetAllBranchProductStock completion: the sender plus a typed args
    /// object whose Result is the DataSet.
    /// </summary>
    public delegate void GetAllBranchProductStockCompletedEventHandler(object sender, GetAllBranchProductStockCompletedEventArgs e);

    public partial class GetAllBranchProductStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The raw results array from the finished call, stored as given; index 0 holds the return
        /// value.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in this assembly builds these args. exception, cancelled and
        /// userState go to AsyncCompletedEventArgs, which exposes them as Error, Cancelled and
        /// UserState.
        /// </summary>
        internal GetAllBranchProductStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Reading Result first calls RaiseExceptionIfNecessary. That throws
        /// TargetInvocationException wrapping Error when the call failed, and
        /// InvalidOperationException when it was cancelled; check Error and Cancelled first to
        /// avoid the throw.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reached only on success. This is a reference cast, so a null entry gives null.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler signature for GetPrivilageCardMaxID completions; its Result is a long.
    /// </summary>
    public delegate void GetPrivilageCardMaxIDCompletedEventHandler(object sender, GetPrivilageCardMaxIDCompletedEventArgs e);

    public partial class GetPrivilageCardMaxIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPrivilageCardMaxIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Result unboxes a long. On a failed or cancelled call the getter throws before unboxing,
        /// so results is never read then.
        /// </summary>
        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for GetSyncStatusCheckData completions; Result is a DataSet.
    /// </summary>
    public delegate void GetSyncStatusCheckDataCompletedEventHandler(object sender, GetSyncStatusCheckDataCompletedEventArgs e);

    public partial class GetSyncStatusCheckDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSyncStatusCheckDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for GetSyncSystemCode completions; Result is a string and can be null.
    /// </summary>
    public delegate void GetSyncSystemCodeCompletedEventHandler(object sender, GetSyncSystemCodeCompletedEventArgs e);

    public partial class GetSyncSystemCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSyncSystemCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bqu. GetTableList args return an XmlNode, not a DataSet.
    /// </summary>
    public delegate void GetTableListCompletedEventHandler(object sender, GetTableListCompletedEventArgs e);

    public partial class GetTableListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTableListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts results[0] to XmlNode, so the handler gets a raw XML node and has to read it
        /// itself.
        /// </summary>
        public System.Xml.XmlNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlNode)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bqv; its args return a string.
    /// </summary>
    public delegate void GetTimeZoneCompletedEventHandler(object sender, GetTimeZoneCompletedEventArgs e);

    public partial class GetTimeZoneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTimeZoneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bpm for Get_AccGroups completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_AccGroupsCompletedEventHandler(object sender, Get_AccGroupsCompletedEventArgs e);

    public partial class Get_AccGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_AccGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_AccLedgers completions; Result is a DataSet, the same type the synchronous
    /// Get_AccLedgers returns.
    /// </summary>
    public delegate void Get_AccLedgersCompletedEventHandler(object sender, Get_AccLedgersCompletedEventArgs e);

    public partial class Get_AccLedgersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_AccLedgersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_AccTransactionDetails completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_AccTransactionDetailsCompletedEventHandler(object sender, Get_AccTransactionDetailsCompletedEventArgs e);

    public partial class Get_AccTransactionDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_AccTransactionDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_AccTransactionMaster completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_AccTransactionMasterCompletedEventHandler(object sender, Get_AccTransactionMasterCompletedEventArgs e);

    public partial class Get_AccTransactionMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_AccTransactionMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bpk; Result is a DataSet.
    /// </summary>
    public delegate void Get_BillwiseDetailsCompletedEventHandler(object sender, Get_BillwiseDetailsCompletedEventArgs e);

    public partial class Get_BillwiseDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_BillwiseDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bpl. It is separate from bpk's type, though both args return a
    /// DataSet.
    /// </summary>
    public delegate void Get_BillwiseDetailsDownloadCompletedEventHandler(object sender, Get_BillwiseDetailsDownloadCompletedEventArgs e);

    public partial class Get_BillwiseDetailsDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_BillwiseDetailsDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bph; Result is a DataSet.
    /// </summary>
    public delegate void Get_BillwiseMasterCompletedEventHandler(object sender, Get_BillwiseMasterCompletedEventArgs e);

    public partial class Get_BillwiseMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_BillwiseMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bpi; Result is a DataSet, matching the synchronous
    /// Get_BillwiseMasterDownload.
    /// </summary>
    public delegate void Get_BillwiseMasterDownloadCompletedEventHandler(object sender, Get_BillwiseMasterDownloadCompletedEventArgs e);

    public partial class Get_BillwiseMasterDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_BillwiseMasterDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_BranchList completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_BranchListCompletedEventHandler(object sender, Get_BranchListCompletedEventArgs e);

    public partial class Get_BranchListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_BranchListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in brd for Get_Brands; Result is a DataSet.
    /// </summary>
    public delegate void Get_BrandsCompletedEventHandler(object sender, Get_BrandsCompletedEventArgs e);

    public partial class Get_BrandsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_BrandsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bri; Get_ConnectedDB args return a string.
    /// </summary>
    public delegate void Get_ConnectedDBCompletedEventHandler(object sender, Get_ConnectedDBCompletedEventArgs e);

    public partial class Get_ConnectedDBCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ConnectedDBCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bqn for Get_ConvertedTransactions; Result is a DataSet.
    /// </summary>
    public delegate void Get_ConvertedTransactionsCompletedEventHandler(object sender, Get_ConvertedTransactionsCompletedEventArgs e);

    public partial class Get_ConvertedTransactionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ConvertedTransactionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_CostCentres completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_CostCentresCompletedEventHandler(object sender, Get_CostCentresCompletedEventArgs e);

    public partial class Get_CostCentresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_CostCentresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bqo for Get_Counter; Result is a DataSet.
    /// </summary>
    public delegate void Get_CounterCompletedEventHandler(object sender, Get_CounterCompletedEventArgs e);

    public partial class Get_CounterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_CounterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_EmpDesignations completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_EmpDesignationsCompletedEventHandler(object sender, Get_EmpDesignationsCompletedEventArgs e);

    public partial class Get_EmpDesignationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_EmpDesignationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bor for Get_Employees; Result is a DataSet.
    /// </summary>
    public delegate void Get_EmployeesCompletedEventHandler(object sender, Get_EmployeesCompletedEventArgs e);

    public partial class Get_EmployeesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_EmployeesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bpe for Get_FinancialYears; Result is a DataSet.
    /// </summary>
    public delegate void Get_FinancialYearsCompletedEventHandler(object sender, Get_FinancialYearsCompletedEventArgs e);

    public partial class Get_FinancialYearsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_FinancialYearsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_GridDesignDetails completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_GridDesignDetailsCompletedEventHandler(object sender, Get_GridDesignDetailsCompletedEventArgs e);

    public partial class Get_GridDesignDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_GridDesignDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_GridDesignMaster completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_GridDesignMasterCompletedEventHandler(object sender, Get_GridDesignMasterCompletedEventArgs e);

    public partial class Get_GridDesignMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_GridDesignMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_GroupCategory completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_GroupCategoryCompletedEventHandler(object sender, Get_GroupCategoryCompletedEventArgs e);

    public partial class Get_GroupCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_GroupCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in btq for the trans-accounts download; Result is a DataSet.
    /// </summary>
    public delegate void Get_InvTransAccountsForDownloadCompletedEventHandler(object sender, Get_InvTransAccountsForDownloadCompletedEventArgs e);

    public partial class Get_InvTransAccountsForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_InvTransAccountsForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in btp for the coupon-details download; Result is a DataSet.
    /// </summary>
    public delegate void Get_InvTransactionCouponDetailsForDownloadCompletedEventHandler(object sender, Get_InvTransactionCouponDetailsForDownloadCompletedEventArgs e);

    public partial class Get_InvTransactionCouponDetailsForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_InvTransactionCouponDetailsForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in btu for the Details2 download; Result is a DataSet.
    /// </summary>
    public delegate void Get_InvTransactionDetails2ForDownloadCompletedEventHandler(object sender, Get_InvTransactionDetails2ForDownloadCompletedEventArgs e);

    public partial class Get_InvTransactionDetails2ForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_InvTransactionDetails2ForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bts for the Details download; Result is a DataSet.
    /// </summary>
    public delegate void Get_InvTransactionDetailsForDownloadCompletedEventHandler(object sender, Get_InvTransactionDetailsForDownloadCompletedEventArgs e);

    public partial class Get_InvTransactionDetailsForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_InvTransactionDetailsForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in btk for the Master2 download; Result is a DataSet.
    /// </summary>
    public delegate void Get_InvTransactionMaster2ForDownloadCompletedEventHandler(object sender, Get_InvTransactionMaster2ForDownloadCompletedEventArgs e);

    public partial class Get_InvTransactionMaster2ForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_InvTransactionMaster2ForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in btl for the Master3 download; Result is a DataSet.
    /// </summary>
    public delegate void Get_InvTransactionMaster3ForDownloadCompletedEventHandler(object sender, Get_InvTransactionMaster3ForDownloadCompletedEventArgs e);

    public partial class Get_InvTransactionMaster3ForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_InvTransactionMaster3ForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bti for Get_InvTransactionMaster, the name without the ForDownload
    /// suffix; Result is a DataSet.
    /// </summary>
    public delegate void Get_InvTransactionMasterCompletedEventHandler(object sender, Get_InvTransactionMasterCompletedEventArgs e);

    public partial class Get_InvTransactionMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_InvTransactionMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in btm for the EInvoice master download; Result is a DataSet.
    /// </summary>
    public delegate void Get_InvTransactionMasterEInvoiceForDownloadCompletedEventHandler(object sender, Get_InvTransactionMasterEInvoiceForDownloadCompletedEventArgs e);

    public partial class Get_InvTransactionMasterEInvoiceForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_InvTransactionMasterEInvoiceForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in btj for the plain master download; Result is a DataSet.
    /// </summary>
    public delegate void Get_InvTransactionMasterForDownloadCompletedEventHandler(object sender, Get_InvTransactionMasterForDownloadCompletedEventArgs e);

    public partial class Get_InvTransactionMasterForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_InvTransactionMasterForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in btt for the MoreDetails download; Result is a DataSet.
    /// </summary>
    public delegate void Get_InvTransactionMoreDetailsForDownloadCompletedEventHandler(object sender, Get_InvTransactionMoreDetailsForDownloadCompletedEventArgs e);

    public partial class Get_InvTransactionMoreDetailsForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_InvTransactionMoreDetailsForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in btv for the Serial download; Result is a DataSet.
    /// </summary>
    public delegate void Get_InvTransactionSerialForDownloadCompletedEventHandler(object sender, Get_InvTransactionSerialForDownloadCompletedEventArgs e);

    public partial class Get_InvTransactionSerialForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_InvTransactionSerialForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bto for the TaxableDetails download; Result is a DataSet.
    /// </summary>
    public delegate void Get_InvTransactionTaxableDetailsForDownloadCompletedEventHandler(object sender, Get_InvTransactionTaxableDetailsForDownloadCompletedEventArgs e);

    public partial class Get_InvTransactionTaxableDetailsForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_InvTransactionTaxableDetailsForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bqz for Get_MaxIDs. Result is a DataSet, unlike the long of
    /// Get_SQLCommandMaxIDs.
    /// </summary>
    public delegate void Get_MaxIDsCompletedEventHandler(object sender, Get_MaxIDsCompletedEventArgs e);

    public partial class Get_MaxIDsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_MaxIDsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_ModifiedAccLedgers completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_ModifiedAccLedgersCompletedEventHandler(object sender, Get_ModifiedAccLedgersCompletedEventArgs e);

    public partial class Get_ModifiedAccLedgersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ModifiedAccLedgersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_ModifiedParties completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_ModifiedPartiesCompletedEventHandler(object sender, Get_ModifiedPartiesCompletedEventArgs e);

    public partial class Get_ModifiedPartiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ModifiedPartiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in brf for Get_ModifiedPrivilageCards; Result is a DataSet.
    /// </summary>
    public delegate void Get_ModifiedPrivilageCardsCompletedEventHandler(object sender, Get_ModifiedPrivilageCardsCompletedEventArgs e);

    public partial class Get_ModifiedPrivilageCardsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ModifiedPrivilageCardsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_ModifiedProductBatches without the _v8 suffix. It is a different type from
    /// the _v8 handler below and not interchangeable with it.
    /// </summary>
    public delegate void Get_ModifiedProductBatchesCompletedEventHandler(object sender, Get_ModifiedProductBatchesCompletedEventArgs e);

    public partial class Get_ModifiedProductBatchesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ModifiedProductBatchesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_ModifiedProductBatches_v8 completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_ModifiedProductBatches_v8CompletedEventHandler(object sender, Get_ModifiedProductBatches_v8CompletedEventArgs e);

    public partial class Get_ModifiedProductBatches_v8CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ModifiedProductBatches_v8CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_ModifiedProductGroups completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_ModifiedProductGroupsCompletedEventHandler(object sender, Get_ModifiedProductGroupsCompletedEventArgs e);

    public partial class Get_ModifiedProductGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ModifiedProductGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_ModifiedProducts without the _v8 suffix; Result is a DataSet.
    /// </summary>
    public delegate void Get_ModifiedProductsCompletedEventHandler(object sender, Get_ModifiedProductsCompletedEventArgs e);

    public partial class Get_ModifiedProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ModifiedProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_ModifiedProducts_v8 completions, separate from the unsuffixed type above.
    /// </summary>
    public delegate void Get_ModifiedProducts_v8CompletedEventHandler(object sender, Get_ModifiedProducts_v8CompletedEventArgs e);

    public partial class Get_ModifiedProducts_v8CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ModifiedProducts_v8CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_NonActiveAccTransactionMaster completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_NonActiveAccTransactionMasterCompletedEventHandler(object sender, Get_NonActiveAccTransactionMasterCompletedEventArgs e);

    public partial class Get_NonActiveAccTransactionMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_NonActiveAccTransactionMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_NonActiveInvTransactionMaster completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_NonActiveInvTransactionMasterCompletedEventHandler(object sender, Get_NonActiveInvTransactionMasterCompletedEventArgs e);

    public partial class Get_NonActiveInvTransactionMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_NonActiveInvTransactionMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_PDCStatus completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_PDCStatusCompletedEventHandler(object sender, Get_PDCStatusCompletedEventArgs e);

    public partial class Get_PDCStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_PDCStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_Parties completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_PartiesCompletedEventHandler(object sender, Get_PartiesCompletedEventArgs e);

    public partial class Get_PartiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_PartiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bpa for Get_PriceCategory; Result is a DataSet.
    /// </summary>
    public delegate void Get_PriceCategoryCompletedEventHandler(object sender, Get_PriceCategoryCompletedEventArgs e);

    public partial class Get_PriceCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_PriceCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_PrivilageCards completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_PrivilageCardsCompletedEventHandler(object sender, Get_PrivilageCardsCompletedEventArgs e);

    public partial class Get_PrivilageCardsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_PrivilageCardsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bov for Get_ProductBarcodes; Result is a DataSet.
    /// </summary>
    public delegate void Get_ProductBarcodesCompletedEventHandler(object sender, Get_ProductBarcodesCompletedEventArgs e);

    public partial class Get_ProductBarcodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ProductBarcodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_ProductBatch, singular. It is a different type from the Get_ProductBatches
    /// handler that follows.
    /// </summary>
    public delegate void Get_ProductBatchCompletedEventHandler(object sender, Get_ProductBatchCompletedEventArgs e);

    public partial class Get_ProductBatchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ProductBatchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_ProductBatches completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_ProductBatchesCompletedEventHandler(object sender, Get_ProductBatchesCompletedEventArgs e);

    public partial class Get_ProductBatchesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ProductBatchesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_ProductCategory completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_ProductCategoryCompletedEventHandler(object sender, Get_ProductCategoryCompletedEventArgs e);

    public partial class Get_ProductCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ProductCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_ProductGroups completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_ProductGroupsCompletedEventHandler(object sender, Get_ProductGroupsCompletedEventArgs e);

    public partial class Get_ProductGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ProductGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bou for Get_ProductMultiPrices; Result is a DataSet.
    /// </summary>
    public delegate void Get_ProductMultiPricesCompletedEventHandler(object sender, Get_ProductMultiPricesCompletedEventArgs e);

    public partial class Get_ProductMultiPricesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ProductMultiPricesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bot for Get_ProductUnits; Result is a DataSet.
    /// </summary>
    public delegate void Get_ProductUnitsCompletedEventHandler(object sender, Get_ProductUnitsCompletedEventArgs e);

    public partial class Get_ProductUnitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ProductUnitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_Products completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_ProductsCompletedEventHandler(object sender, Get_ProductsCompletedEventArgs e);

    public partial class Get_ProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bre. OnGet_RegserverOperationCompleted builds its args and raises it.
    /// </summary>
    public delegate void Get_RegserverCompletedEventHandler(object sender, Get_RegserverCompletedEventArgs e);

    public partial class Get_RegserverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Called from OnGet_RegserverOperationCompleted with the four values taken from the
        /// library's InvokeCompletedEventArgs.
        /// </summary>
        internal Get_RegserverCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The DataSet that Get_Regserver produced. The getter throws instead when Error is set or
        /// Cancelled is true.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bra for Get_SQLCommandMaxIDs; Result is a long.
    /// </summary>
    public delegate void Get_SQLCommandMaxIDsCompletedEventHandler(object sender, Get_SQLCommandMaxIDsCompletedEventArgs e);

    public partial class Get_SQLCommandMaxIDsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_SQLCommandMaxIDsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Unboxes a long from results[0]; the box must hold a long exactly, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Get_SalesManRoute completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_SalesManRouteCompletedEventHandler(object sender, Get_SalesManRouteCompletedEventArgs e);

    public partial class Get_SalesManRouteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_SalesManRouteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_SalesRoutes completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_SalesRoutesCompletedEventHandler(object sender, Get_SalesRoutesCompletedEventArgs e);

    public partial class Get_SalesRoutesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_SalesRoutesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_Sections completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_SectionsCompletedEventHandler(object sender, Get_SectionsCompletedEventArgs e);

    public partial class Get_SectionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_SectionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_ServerTime completions; Result is a DateTime.
    /// </summary>
    public delegate void Get_ServerTimeCompletedEventHandler(object sender, Get_ServerTimeCompletedEventArgs e);

    public partial class Get_ServerTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ServerTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Unboxes the DateTime; its Kind is whatever deserialization gave it.
        /// </summary>
        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in btr for the service-transaction master download; Result is a DataSet.
    /// </summary>
    public delegate void Get_ServiceTransactionMasterForDownloadCompletedEventHandler(object sender, Get_ServiceTransactionMasterForDownloadCompletedEventArgs e);

    public partial class Get_ServiceTransactionMasterForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ServiceTransactionMasterForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_SupplierProducts completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_SupplierProductsCompletedEventHandler(object sender, Get_SupplierProductsCompletedEventArgs e);

    public partial class Get_SupplierProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_SupplierProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_TaxCategory completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_TaxCategoryCompletedEventHandler(object sender, Get_TaxCategoryCompletedEventArgs e);

    public partial class Get_TaxCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_TaxCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bua for Get_TransactionAcceptReject; Result is a DataSet.
    /// </summary>
    public delegate void Get_TransactionAcceptRejectCompletedEventHandler(object sender, Get_TransactionAcceptRejectCompletedEventArgs e);

    public partial class Get_TransactionAcceptRejectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_TransactionAcceptRejectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_UnitOfMeasures completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_UnitOfMeasuresCompletedEventHandler(object sender, Get_UnitOfMeasuresCompletedEventArgs e);

    public partial class Get_UnitOfMeasuresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_UnitOfMeasuresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_UpdateTransMasters completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_UpdateTransMastersCompletedEventHandler(object sender, Get_UpdateTransMastersCompletedEventArgs e);

    public partial class Get_UpdateTransMastersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_UpdateTransMastersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_UserRights completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_UserRightsCompletedEventHandler(object sender, Get_UserRightsCompletedEventArgs e);

    public partial class Get_UserRightsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_UserRightsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_Users completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_UsersCompletedEventHandler(object sender, Get_UsersCompletedEventArgs e);

    public partial class Get_UsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_UsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Get_Vehicles completions; Result is a DataSet.
    /// </summary>
    public delegate void Get_VehiclesCompletedEventHandler(object sender, Get_VehiclesCompletedEventArgs e);

    public partial class Get_VehiclesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_VehiclesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bpc for Get_Warehouses; Result is a DataSet.
    /// </summary>
    public delegate void Get_WarehousesCompletedEventHandler(object sender, Get_WarehousesCompletedEventArgs e);

    public partial class Get_WarehousesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_WarehousesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for Insert_AccGroups completions; Result is the server's bool.
    /// </summary>
    public delegate void Insert_AccGroupsCompletedEventHandler(object sender, Insert_AccGroupsCompletedEventArgs e);

    public partial class Insert_AccGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_AccGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Unboxes a bool. After an error the getter throws rather than returning false, so a
        /// handler cannot treat a failed call as a false result.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_AccLedgers completions; Result is a bool.
    /// </summary>
    public delegate void Insert_AccLedgersCompletedEventHandler(object sender, Insert_AccLedgersCompletedEventArgs e);

    public partial class Insert_AccLedgersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_AccLedgersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_AccTransactionDetails completions; Result is a bool.
    /// </summary>
    public delegate void Insert_AccTransactionDetailsCompletedEventHandler(object sender, Insert_AccTransactionDetailsCompletedEventArgs e);

    public partial class Insert_AccTransactionDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_AccTransactionDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_AccTransactionMaster completions; Result is a bool.
    /// </summary>
    public delegate void Insert_AccTransactionMasterCompletedEventHandler(object sender, Insert_AccTransactionMasterCompletedEventArgs e);

    public partial class Insert_AccTransactionMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_AccTransactionMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bpj for Insert_BillwiseDetails; Result is a bool.
    /// </summary>
    public delegate void Insert_BillwiseDetailsCompletedEventHandler(object sender, Insert_BillwiseDetailsCompletedEventArgs e);

    public partial class Insert_BillwiseDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_BillwiseDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bpg for Insert_BillwiseMaster; Result is a bool.
    /// </summary>
    public delegate void Insert_BillwiseMasterCompletedEventHandler(object sender, Insert_BillwiseMasterCompletedEventArgs e);

    public partial class Insert_BillwiseMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_BillwiseMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in brc for Insert_Brand; Result is a bool.
    /// </summary>
    public delegate void Insert_BrandCompletedEventHandler(object sender, Insert_BrandCompletedEventArgs e);

    public partial class Insert_BrandCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_BrandCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_CostCentres completions; Result is a bool.
    /// </summary>
    public delegate void Insert_CostCentresCompletedEventHandler(object sender, Insert_CostCentresCompletedEventArgs e);

    public partial class Insert_CostCentresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_CostCentresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bqp for Insert_Counter; Result is a bool.
    /// </summary>
    public delegate void Insert_CounterCompletedEventHandler(object sender, Insert_CounterCompletedEventArgs e);

    public partial class Insert_CounterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_CounterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_EmpDesignation completions; Result is a bool.
    /// </summary>
    public delegate void Insert_EmpDesignationCompletedEventHandler(object sender, Insert_EmpDesignationCompletedEventArgs e);

    public partial class Insert_EmpDesignationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_EmpDesignationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bos for Insert_Employees; Result is a bool.
    /// </summary>
    public delegate void Insert_EmployeesCompletedEventHandler(object sender, Insert_EmployeesCompletedEventArgs e);

    public partial class Insert_EmployeesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_EmployeesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bpf for Insert_FinancialYears; Result is a bool.
    /// </summary>
    public delegate void Insert_FinancialYearsCompletedEventHandler(object sender, Insert_FinancialYearsCompletedEventArgs e);

    public partial class Insert_FinancialYearsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_FinancialYearsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_GroupCategory completions; Result is a bool.
    /// </summary>
    public delegate void Insert_GroupCategoryCompletedEventHandler(object sender, Insert_GroupCategoryCompletedEventArgs e);

    public partial class Insert_GroupCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_GroupCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bth for Insert_InvServiceTransactionMaster; Result is a bool.
    /// </summary>
    public delegate void Insert_InvServiceTransactionMasterCompletedEventHandler(object sender, Insert_InvServiceTransactionMasterCompletedEventArgs e);

    public partial class Insert_InvServiceTransactionMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_InvServiceTransactionMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in btg for Insert_InvTransAccounts; Result is a bool.
    /// </summary>
    public delegate void Insert_InvTransAccountsCompletedEventHandler(object sender, Insert_InvTransAccountsCompletedEventArgs e);

    public partial class Insert_InvTransAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_InvTransAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in btf for Insert_InvTransactionCouponDetails; Result is a bool.
    /// </summary>
    public delegate void Insert_InvTransactionCouponDetailsCompletedEventHandler(object sender, Insert_InvTransactionCouponDetailsCompletedEventArgs e);

    public partial class Insert_InvTransactionCouponDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_InvTransactionCouponDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bty for Insert_InvTransactionDetails2; Result is a bool.
    /// </summary>
    public delegate void Insert_InvTransactionDetails2CompletedEventHandler(object sender, Insert_InvTransactionDetails2CompletedEventArgs e);

    public partial class Insert_InvTransactionDetails2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_InvTransactionDetails2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in btx for Insert_InvTransactionDetails; Result is a bool.
    /// </summary>
    public delegate void Insert_InvTransactionDetailsCompletedEventHandler(object sender, Insert_InvTransactionDetailsCompletedEventArgs e);

    public partial class Insert_InvTransactionDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_InvTransactionDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_InvTransactionMaster2 completions; Result is a bool.
    /// </summary>
    public delegate void Insert_InvTransactionMaster2CompletedEventHandler(object sender, Insert_InvTransactionMaster2CompletedEventArgs e);

    public partial class Insert_InvTransactionMaster2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_InvTransactionMaster2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_InvTransactionMaster3 completions; Result is a bool.
    /// </summary>
    public delegate void Insert_InvTransactionMaster3CompletedEventHandler(object sender, Insert_InvTransactionMaster3CompletedEventArgs e);

    public partial class Insert_InvTransactionMaster3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_InvTransactionMaster3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_InvTransactionMaster, without a number suffix; Result is a bool.
    /// </summary>
    public delegate void Insert_InvTransactionMasterCompletedEventHandler(object sender, Insert_InvTransactionMasterCompletedEventArgs e);

    public partial class Insert_InvTransactionMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_InvTransactionMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_InvTransactionMasterEInvoice completions; Result is a bool.
    /// </summary>
    public delegate void Insert_InvTransactionMasterEInvoiceCompletedEventHandler(object sender, Insert_InvTransactionMasterEInvoiceCompletedEventArgs e);

    public partial class Insert_InvTransactionMasterEInvoiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_InvTransactionMasterEInvoiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in btz for Insert_InvTransactionMoreDetails; Result is a bool.
    /// </summary>
    public delegate void Insert_InvTransactionMoreDetailsCompletedEventHandler(object sender, Insert_InvTransactionMoreDetailsCompletedEventArgs e);

    public partial class Insert_InvTransactionMoreDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_InvTransactionMoreDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in btw for Insert_InvTransactionSerial; Result is a bool.
    /// </summary>
    public delegate void Insert_InvTransactionSerialCompletedEventHandler(object sender, Insert_InvTransactionSerialCompletedEventArgs e);

    public partial class Insert_InvTransactionSerialCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_InvTransactionSerialCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_InvTransactionTaxableDetails completions; Result is a bool.
    /// </summary>
    public delegate void Insert_InvTransactionTaxableDetailsCompletedEventHandler(object sender, Insert_InvTransactionTaxableDetailsCompletedEventArgs e);

    public partial class Insert_InvTransactionTaxableDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_InvTransactionTaxableDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_PDCStatus completions; Result is a bool.
    /// </summary>
    public delegate void Insert_PDCStatusCompletedEventHandler(object sender, Insert_PDCStatusCompletedEventArgs e);

    public partial class Insert_PDCStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_PDCStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_Parties completions; Result is a bool.
    /// </summary>
    public delegate void Insert_PartiesCompletedEventHandler(object sender, Insert_PartiesCompletedEventArgs e);

    public partial class Insert_PartiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_PartiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bpb for Insert_PriceCategory; Result is a bool.
    /// </summary>
    public delegate void Insert_PriceCategoryCompletedEventHandler(object sender, Insert_PriceCategoryCompletedEventArgs e);

    public partial class Insert_PriceCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_PriceCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in brh for Insert_PrivilegeCards, spelled Privilege like its web method;
    /// Result is a bool.
    /// </summary>
    public delegate void Insert_PrivilegeCardsCompletedEventHandler(object sender, Insert_PrivilegeCardsCompletedEventArgs e);

    public partial class Insert_PrivilegeCardsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_PrivilegeCardsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in boz for Insert_ProductBarcodes; Result is a bool.
    /// </summary>
    public delegate void Insert_ProductBarcodesCompletedEventHandler(object sender, Insert_ProductBarcodesCompletedEventArgs e);

    public partial class Insert_ProductBarcodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_ProductBarcodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_ProductBatchess, with the double s carried through from the operation
    /// name; Result is a bool.
    /// </summary>
    public delegate void Insert_ProductBatchessCompletedEventHandler(object sender, Insert_ProductBatchessCompletedEventArgs e);

    public partial class Insert_ProductBatchessCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_ProductBatchessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_ProductCategory completions; Result is a bool.
    /// </summary>
    public delegate void Insert_ProductCategoryCompletedEventHandler(object sender, Insert_ProductCategoryCompletedEventArgs e);

    public partial class Insert_ProductCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_ProductCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_ProductGroups completions; Result is a bool.
    /// </summary>
    public delegate void Insert_ProductGroupsCompletedEventHandler(object sender, Insert_ProductGroupsCompletedEventArgs e);

    public partial class Insert_ProductGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_ProductGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in box for Insert_ProductPrices; Result is a bool.
    /// </summary>
    public delegate void Insert_ProductPricesCompletedEventHandler(object sender, Insert_ProductPricesCompletedEventArgs e);

    public partial class Insert_ProductPricesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_ProductPricesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bow for Insert_ProductUnits; Result is a bool.
    /// </summary>
    public delegate void Insert_ProductUnitsCompletedEventHandler(object sender, Insert_ProductUnitsCompletedEventArgs e);

    public partial class Insert_ProductUnitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_ProductUnitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in brg for Insert_Products; Result is a bool.
    /// </summary>
    public delegate void Insert_ProductsCompletedEventHandler(object sender, Insert_ProductsCompletedEventArgs e);

    public partial class Insert_ProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_ProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_SalesManRoute completions; Result is a bool.
    /// </summary>
    public delegate void Insert_SalesManRouteCompletedEventHandler(object sender, Insert_SalesManRouteCompletedEventArgs e);

    public partial class Insert_SalesManRouteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_SalesManRouteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_SalesRoute completions; Result is a bool.
    /// </summary>
    public delegate void Insert_SalesRouteCompletedEventHandler(object sender, Insert_SalesRouteCompletedEventArgs e);

    public partial class Insert_SalesRouteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_SalesRouteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_Sections completions; Result is a bool.
    /// </summary>
    public delegate void Insert_SectionsCompletedEventHandler(object sender, Insert_SectionsCompletedEventArgs e);

    public partial class Insert_SectionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_SectionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in boy for Insert_SupplierProducts; Result is a bool.
    /// </summary>
    public delegate void Insert_SupplierProductsCompletedEventHandler(object sender, Insert_SupplierProductsCompletedEventArgs e);

    public partial class Insert_SupplierProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_SupplierProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_TaxCategoryType completions; Result is a bool.
    /// </summary>
    public delegate void Insert_TaxCategoryTypeCompletedEventHandler(object sender, Insert_TaxCategoryTypeCompletedEventArgs e);

    public partial class Insert_TaxCategoryTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_TaxCategoryTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in boq for Insert_TransactionAcceptReject; Result is a bool.
    /// </summary>
    public delegate void Insert_TransactionAcceptRejectCompletedEventHandler(object sender, Insert_TransactionAcceptRejectCompletedEventArgs e);

    public partial class Insert_TransactionAcceptRejectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_TransactionAcceptRejectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_UnitOfMeasures completions; Result is a bool.
    /// </summary>
    public delegate void Insert_UnitOfMeasuresCompletedEventHandler(object sender, Insert_UnitOfMeasuresCompletedEventArgs e);

    public partial class Insert_UnitOfMeasuresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_UnitOfMeasuresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_Users completions; Result is a bool.
    /// </summary>
    public delegate void Insert_UsersCompletedEventHandler(object sender, Insert_UsersCompletedEventArgs e);

    public partial class Insert_UsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_UsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Insert_Vehicle completions; Result is a bool.
    /// </summary>
    public delegate void Insert_VehicleCompletedEventHandler(object sender, Insert_VehicleCompletedEventArgs e);

    public partial class Insert_VehicleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_VehicleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bpd for Insert_Warehouses; Result is a bool.
    /// </summary>
    public delegate void Insert_WarehousesCompletedEventHandler(object sender, Insert_WarehousesCompletedEventArgs e);

    public partial class Insert_WarehousesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Insert_WarehousesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bqx for IsServerConnected; Result is a bool.
    /// </summary>
    public delegate void IsServerConnectedCompletedEventHandler(object sender, IsServerConnectedCompletedEventArgs e);

    public partial class IsServerConnectedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsServerConnectedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A failed connection attempt reaches the handler as Error, not as false, so reading this
        /// getter then throws TargetInvocationException.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for LoadLastProductDbChangeIds completions; Result is a DataSet.
    /// </summary>
    public delegate void LoadLastProductDbChangeIdsCompletedEventHandler(object sender, LoadLastProductDbChangeIdsCompletedEventArgs e);

    public partial class LoadLastProductDbChangeIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LoadLastProductDbChangeIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for LoadLastProductModifiedDates completions; Result is a DataSet, as from the
    /// synchronous call.
    /// </summary>
    public delegate void LoadLastProductModifiedDatesCompletedEventHandler(object sender, LoadLastProductModifiedDatesCompletedEventArgs e);

    public partial class LoadLastProductModifiedDatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LoadLastProductModifiedDatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bqy for RefreshBranchData; Result is a bool.
    /// </summary>
    public delegate void RefreshBranchDataCompletedEventHandler(object sender, RefreshBranchDataCompletedEventArgs e);

    public partial class RefreshBranchDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RefreshBranchDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bqs for RefreshStocks; Result is a bool.
    /// </summary>
    public delegate void RefreshStocksCompletedEventHandler(object sender, RefreshStocksCompletedEventArgs e);

    public partial class RefreshStocksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RefreshStocksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in brb for SelectCommandsToBranch; Result is a DataSet.
    /// </summary>
    public delegate void SelectCommandsToBranchCompletedEventHandler(object sender, SelectCommandsToBranchCompletedEventArgs e);

    public partial class SelectCommandsToBranchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectCommandsToBranchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type stored in bqq for SelectProductByProductDescription; Result is a DataSet.
    /// </summary>
    public delegate void SelectProductByProductDescriptionCompletedEventHandler(object sender, SelectProductByProductDescriptionCompletedEventArgs e);

    public partial class SelectProductByProductDescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectProductByProductDescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for SetDownloadTime completions; Result is a string.
    /// </summary>
    public delegate void SetDownloadTimeCompletedEventHandler(object sender, SetDownloadTimeCompletedEventArgs e);

    public partial class SetDownloadTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetDownloadTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for SetUploadTime completions; Result is a string.
    /// </summary>
    public delegate void SetUploadTimeCompletedEventHandler(object sender, SetUploadTimeCompletedEventArgs e);

    public partial class SetUploadTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetUploadTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in brj for Test1; Result is typed only as object.
    /// </summary>
    public delegate void Test1CompletedEventHandler(object sender, Test1CompletedEventArgs e);

    public partial class Test1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Test1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The cast to object never fails, so a handler has to test the runtime type itself before
        /// using the value.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bqw for Test; Result is a string.
    /// </summary>
    public delegate void TestCompletedEventHandler(object sender, TestCompletedEventArgs e);

    public partial class TestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bqt for UpdateBillwiseAmount; Result is a bool.
    /// </summary>
    public delegate void UpdateBillwiseAmountCompletedEventHandler(object sender, UpdateBillwiseAmountCompletedEventArgs e);

    public partial class UpdateBillwiseAmountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateBillwiseAmountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bqr for UpdateLastVoucherNumbers; Result is a bool.
    /// </summary>
    public delegate void UpdateLastVoucherNumbersCompletedEventHandler(object sender, UpdateLastVoucherNumbersCompletedEventArgs e);

    public partial class UpdateLastVoucherNumbersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateLastVoucherNumbersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bql for Update_ConvertedTransactionStatus; Result is a bool.
    /// </summary>
    public delegate void Update_ConvertedTransactionStatusCompletedEventHandler(object sender, Update_ConvertedTransactionStatusCompletedEventArgs e);

    public partial class Update_ConvertedTransactionStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Update_ConvertedTransactionStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type stored in bqm for Update_ConvertedTransactions; Result is a bool.
    /// </summary>
    public delegate void Update_ConvertedTransactionsCompletedEventHandler(object sender, Update_ConvertedTransactionsCompletedEventArgs e);

    public partial class Update_ConvertedTransactionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Update_ConvertedTransactionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Update_NonActiveAccTransactionMaster completions; Result is a bool.
    /// </summary>
    public delegate void Update_NonActiveAccTransactionMasterCompletedEventHandler(object sender, Update_NonActiveAccTransactionMasterCompletedEventArgs e);

    public partial class Update_NonActiveAccTransactionMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Update_NonActiveAccTransactionMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Update_NonActiveInvTransactionMaster completions; Result is a bool.
    /// </summary>
    public delegate void Update_NonActiveInvTransactionMasterCompletedEventHandler(object sender, Update_NonActiveInvTransactionMasterCompletedEventArgs e);

    public partial class Update_NonActiveInvTransactionMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Update_NonActiveInvTransactionMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Update_UpdatedTransMasters completions; Result is a bool.
    /// </summary>
    public delegate void Update_UpdatedTransMastersCompletedEventHandler(object sender, Update_UpdatedTransMastersCompletedEventArgs e);

    public partial class Update_UpdatedTransMastersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Update_UpdatedTransMastersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for Update_UpdatedTransMastersStatus completions; Result is a bool, read through the
    /// same throw-on-error getter as every args class here.
    /// </summary>
    public delegate void Update_UpdatedTransMastersStatusCompletedEventHandler(object sender, Update_UpdatedTransMastersStatusCompletedEventArgs e);

    public partial class Update_UpdatedTransMastersStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Update_UpdatedTransMastersStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
}

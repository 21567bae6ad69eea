/*
 * Client-side SOAP operations that reset server data, register, remove and check devices, flag
 * transactions, and download product, ledger, brand and employee lists as DataSets. Each operation
 * follows one pattern. A blocking method calls Invoke and casts the first returned value. A short
 * Async overload forwards with a null userState. A full Async overload creates a
 * SendOrPostCallback on first use and passes the call to InvokeAsync. When a reply arrives, the
 * matching On...OperationCompleted method wraps the InvokeCompletedEventArgs in a typed
 * completed-args object and raises it through a handler field such as bjh. All operations share
 * the Url, timeout and credential settings inherited from SoapHttpClientProtocol, so changing them
 * affects every call here.
 */
namespace JalroNia.com.briterel.ppos3 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Convenience overload that passes a null userState. Without a distinct state object, a
        /// caller cannot tell overlapping UpdateClientInfo_New2 calls apart in the completion
        /// handler, and cannot target one of them with CancelAsync.
        /// </summary>
        public void UpdateClientInfo_New2Async(int MasterDBID, string ClientName, string Address1, string Address2, string Phone, string Mobile, string TIN, string Footer, bool PrintSI, bool PrintSR, bool PrintSO, bool PrintCollection, bool AutoSync, bool SendSMS, bool SendEmail, string Email, string EmailPswd, bool BlockPriceEdit, bool BlockItemDiscountEdit, bool BlockBillDiscEdit, bool BlockFreeEdit, bool BlockBelowMinSalesPrice, bool BlockAboveMaxPrice, bool RoundBillAmount, bool HideNonStockItems, bool BlockOnCreditLimit, double MaxPricePercentage, string TaxType, string CustomerSelectionMethod, bool MaintainKSAEnvoice, bool BlockDiscountOnCollections, bool BlockPartyCreation, bool TaxExclusive) {
            this.UpdateClientInfo_New2Async(MasterDBID, ClientName, Address1, Address2, Phone, Mobile, TIN, Footer, PrintSI, PrintSR, PrintSO, PrintCollection, AutoSync, SendSMS, SendEmail, Email, EmailPswd, BlockPriceEdit, BlockItemDiscountEdit, BlockBillDiscEdit, BlockFreeEdit, BlockBelowMinSalesPrice, BlockAboveMaxPrice, RoundBillAmount, HideNonStockItems, BlockOnCreditLimit, MaxPricePercentage, TaxType, CustomerSelectionMethod, MaintainKSAEnvoice, BlockDiscountOnCollections, BlockPartyCreation, TaxExclusive, null);
        }
        
        /// <summary>
        /// Starts the update without blocking and returns at once. The outcome, including any SOAP
        /// fault or network error, arrives only through OnUpdateClientInfo_New2OperationCompleted,
        /// never as an exception from this method. userState is handed back unchanged in the
        /// completed event args, so callers can match a reply to its request.
        /// </summary>
        public void UpdateClientInfo_New2Async(int MasterDBID, string ClientName, string Address1, string Address2, string Phone, string Mobile, string TIN, string Footer, bool PrintSI, bool PrintSR, bool PrintSO, bool PrintCollection, bool AutoSync, bool SendSMS, bool SendEmail, string Email, string EmailPswd, bool BlockPriceEdit, bool BlockItemDiscountEdit, bool BlockBillDiscEdit, bool BlockFreeEdit, bool BlockBelowMinSalesPrice, bool BlockAboveMaxPrice, bool RoundBillAmount, bool HideNonStockItems, bool BlockOnCreditLimit, double MaxPricePercentage, string TaxType, string CustomerSelectionMethod, bool MaintainKSAEnvoice, bool BlockDiscountOnCollections, bool BlockPartyCreation, bool TaxExclusive, object userState) {
            // The callback delegate is created on the first async call and cached in the field.
            // Later calls reuse the same instance instead of allocating a new delegate each time.
            if ((this.UpdateClientInfo_New2OperationCompleted == null)) {
                this.UpdateClientInfo_New2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateClientInfo_New2OperationCompleted);
            }
            // InvokeAsync looks up the SOAP method whose name VSb8aYHvXo returns and serializes
            // this array against that method's parameters by position. The 33 values must stay in
            // exactly this order. Swapping two values of the same type, such as PrintSI and
            // PrintSR, would still compile but send each value under the other element name. The
            // completion callback is posted through the synchronization context captured when the
            // call starts, so a UI caller gets its event on the UI thread.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1688884730), new object[] {
                        MasterDBID,
                        ClientName,
                        Address1,
                        Address2,
                        Phone,
                        Mobile,
                        TIN,
                        Footer,
                        PrintSI,
                        PrintSR,
                        PrintSO,
                        PrintCollection,
                        AutoSync,
                        SendSMS,
                        SendEmail,
                        Email,
                        EmailPswd,
                        BlockPriceEdit,
                        BlockItemDiscountEdit,
                        BlockBillDiscEdit,
                        BlockFreeEdit,
                        BlockBelowMinSalesPrice,
                        BlockAboveMaxPrice,
                        RoundBillAmount,
                        HideNonStockItems,
                        BlockOnCreditLimit,
                        MaxPricePercentage,
                        TaxType,
                        CustomerSelectionMethod,
                        MaintainKSAEnvoice,
                        BlockDiscountOnCollections,
                        BlockPartyCreation,
                        TaxExclusive}, this.UpdateClientInfo_New2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async update finishes, succeeds, fails or is cancelled. It converts the
        /// framework's generic completion data into the operation-specific
        /// UpdateClientInfo_New2CompletedEventArgs.
        /// </summary>
        private void OnUpdateClientInfo_New2OperationCompleted(object arg) {
            // If no handler is attached to bjh, the reply, including any error, is silently
            // dropped; nothing is logged or thrown.
            if ((this.bjh != null)) {
                // The callback signature only offers object, but InvokeAsync always passes an
                // InvokeCompletedEventArgs here, so this cast holds for callbacks the framework
                // raises.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. When Error is
                // set or Cancelled is true, Results holds no usable return value, and the handler
                // should check those two flags before reading any result.
                this.bjh(this, new UpdateClientInfo_New2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first argument becomes the SOAPAction header. Literal use with the Wrapped style
        /// means the two parameters are sent as child elements of one wrapper element in the given
        /// request namespace, and the reply is read from the matching wrapper in the response
        /// namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/ResetServerDatabase", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ResetServerDatabase(int MasterDBID, int BranchID) {
            // Invoke blocks the calling thread until the server replies or the inherited Timeout
            // expires. A SOAP fault surfaces as SoapException, and a transport failure surfaces as
            // WebException. Neither is caught here, so callers of ResetServerDatabase must handle
            // both.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1053887179), new object[] {
                        MasterDBID,
                        BranchID});
            // Invoke returns the return value at index 0 of results. The direct cast to int throws
            // InvalidCastException if the reply element cannot be read as int. What each integer
            // means is decided by the server.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same as the three-argument overload with a null userState, which leaves no per-call
        /// token for matching replies or selective cancellation.
        /// </summary>
        public void ResetServerDatabaseAsync(int MasterDBID, int BranchID) {
            this.ResetServerDatabaseAsync(MasterDBID, BranchID, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart of ResetServerDatabase. It sends the same two values in the
        /// same order, and its result arrives through OnResetServerDatabaseOperationCompleted.
        /// </summary>
        public void ResetServerDatabaseAsync(int MasterDBID, int BranchID, object userState) {
            if ((this.ResetServerDatabaseOperationCompleted == null)) {
                this.ResetServerDatabaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetServerDatabaseOperationCompleted);
            }
            // MasterDBID and BranchID must stay in this order because they are serialized
            // positionally against the named SOAP method's parameter list.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1624792012), new object[] {
                        MasterDBID,
                        BranchID}, this.ResetServerDatabaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the generic completion data in ResetServerDatabaseCompletedEventArgs and raises it
        /// through bji. With no handler attached, the reply is discarded.
        /// </summary>
        private void OnResetServerDatabaseOperationCompleted(object arg) {
            if ((this.bji != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bji(this, new ResetServerDatabaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same reset operation as ResetServerDatabase with an extra email parameter. It uses its
        /// own SOAPAction, so the server dispatches it separately.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/ResetServerDatabaseByEmail", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ResetServerDatabaseByEmail(int MasterDBID, int BranchID, string email) {
            // The email string is sent as given. A null string becomes an omitted or nil element
            // according to XmlSerializer rules, not an empty string.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424299755), new object[] {
                        MasterDBID,
                        BranchID,
                        email});
            // Throws InvalidCastException if the reply's return element is not an int, and
            // propagates any SoapException or WebException from Invoke.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with userState set to null.
        /// </summary>
        public void ResetServerDatabaseByEmailAsync(int MasterDBID, int BranchID, string email) {
            this.ResetServerDatabaseByEmailAsync(MasterDBID, BranchID, email, null);
        }
        
        /// <summary>
        /// Starts ResetServerDatabaseByEmail in the background. Errors surface only through the
        /// Error property of the event raised through bjj.
        /// </summary>
        public void ResetServerDatabaseByEmailAsync(int MasterDBID, int BranchID, string email, object userState) {
            if ((this.ResetServerDatabaseByEmailOperationCompleted == null)) {
                this.ResetServerDatabaseByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetServerDatabaseByEmailOperationCompleted);
            }
            // The argument order MasterDBID, BranchID, email must match the synchronous method's
            // parameters, or values go out under the wrong element names.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032358955), new object[] {
                        MasterDBID,
                        BranchID,
                        email}, this.ResetServerDatabaseByEmailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the reset-by-email outcome to bjj when a handler is attached. Otherwise the
        /// outcome is dropped.
        /// </summary>
        private void OnResetServerDatabaseByEmailOperationCompleted(object arg) {
            if ((this.bjj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bjj(this, new ResetServerDatabaseByEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like ResetServerDatabaseByEmail but also sends a list of table names, each string
        /// becoming one array item. Which tables exist and how unknown names are treated is decided
        /// by the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/ResetServerSelectedTablesByEmail", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ResetServerSelectedTablesByEmail(int MasterDBID, int BranchID, string[] tables, string email) {
            // The tables array is passed by reference into the parameter list, so the caller must
            // not change its contents until Invoke returns.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692481716), new object[] {
                        MasterDBID,
                        BranchID,
                        tables,
                        email});
            // Returns the int from results[0]. A fault or transport error throws before this line
            // is reached.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience form of the async call with no userState.
        /// </summary>
        public void ResetServerSelectedTablesByEmailAsync(int MasterDBID, int BranchID, string[] tables, string email) {
            this.ResetServerSelectedTablesByEmailAsync(MasterDBID, BranchID, tables, email, null);
        }
        
        /// <summary>
        /// With the async form the caller must not change the tables array until the completion
        /// event arrives, because serialization happens after this method returns.
        /// </summary>
        public void ResetServerSelectedTablesByEmailAsync(int MasterDBID, int BranchID, string[] tables, string email, object userState) {
            if ((this.ResetServerSelectedTablesByEmailOperationCompleted == null)) {
                this.ResetServerSelectedTablesByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetServerSelectedTablesByEmailOperationCompleted);
            }
            // Four values in positional order; tables and email must stay in third and fourth
            // place.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609628180), new object[] {
                        MasterDBID,
                        BranchID,
                        tables,
                        email}, this.ResetServerSelectedTablesByEmailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds ResetServerSelectedTablesByEmailCompletedEventArgs from the framework's result
        /// and raises it through bjk, if anyone is subscribed.
        /// </summary>
        private void OnResetServerSelectedTablesByEmailOperationCompleted(object arg) {
            if ((this.bjk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bjk(this, new ResetServerSelectedTablesByEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Registers a device with seven values. DeviceNameID, DeviceCode and the other strings are
        /// sent as strings, while BranchID and WarehouseiD are sent as integers.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/SaveClientDevices", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SaveClientDevices(int MasterDBID, string DeviceNameID, string DeviceCode, string DeviceDescription, string CashLedger, int BranchID, int WarehouseiD) {
            // The seven values must keep this order. CashLedger is a string here, unlike
            // SaveClientDevicesNew, which sends ledger IDs as integers as well.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600517572), new object[] {
                        MasterDBID,
                        DeviceNameID,
                        DeviceCode,
                        DeviceDescription,
                        CashLedger,
                        BranchID,
                        WarehouseiD});
            // Returns the server's integer result. A null reply element would make this unboxing
            // cast throw NullReferenceException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Two-way overload that supplies null for userState.
        /// </summary>
        public void SaveClientDevicesAsync(int MasterDBID, string DeviceNameID, string DeviceCode, string DeviceDescription, string CashLedger, int BranchID, int WarehouseiD) {
            this.SaveClientDevicesAsync(MasterDBID, DeviceNameID, DeviceCode, DeviceDescription, CashLedger, BranchID, WarehouseiD, null);
        }
        
        /// <summary>
        /// Asynchronous device registration. The caller learns the server's result only from the
        /// event raised through bjl.
        /// </summary>
        public void SaveClientDevicesAsync(int MasterDBID, string DeviceNameID, string DeviceCode, string DeviceDescription, string CashLedger, int BranchID, int WarehouseiD, object userState) {
            if ((this.SaveClientDevicesOperationCompleted == null)) {
                this.SaveClientDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveClientDevicesOperationCompleted);
            }
            // Argument order must match SaveClientDevices exactly; WarehouseiD is last.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254964848), new object[] {
                        MasterDBID,
                        DeviceNameID,
                        DeviceCode,
                        DeviceDescription,
                        CashLedger,
                        BranchID,
                        WarehouseiD}, this.SaveClientDevicesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the device-save result to bjl. Without a subscriber, the result and any error
        /// are lost.
        /// </summary>
        private void OnSaveClientDevicesOperationCompleted(object arg) {
            if ((this.bjl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bjl(this, new SaveClientDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extended device registration that adds integer CashLedgerID, BankLedgerID and
        /// CostCentreID after the same seven values that SaveClientDevices sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/SaveClientDevicesNew", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SaveClientDevicesNew(int MasterDBID, string DeviceNameID, string DeviceCode, string DeviceDescription, string CashLedger, int BranchID, int WarehouseiD, int CashLedgerID, int BankLedgerID, int CostCentreID) {
            // The ten values must stay in this order. The three added integers come last, so a
            // call that fills them in the wrong order would still compile yet assign the IDs to
            // the wrong ledgers on the server.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116363048), new object[] {
                        MasterDBID,
                        DeviceNameID,
                        DeviceCode,
                        DeviceDescription,
                        CashLedger,
                        BranchID,
                        WarehouseiD,
                        CashLedgerID,
                        BankLedgerID,
                        CostCentreID});
            // Unboxes the return value at index 0 as int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the full async overload.
        /// </summary>
        public void SaveClientDevicesNewAsync(int MasterDBID, string DeviceNameID, string DeviceCode, string DeviceDescription, string CashLedger, int BranchID, int WarehouseiD, int CashLedgerID, int BankLedgerID, int CostCentreID) {
            this.SaveClientDevicesNewAsync(MasterDBID, DeviceNameID, DeviceCode, DeviceDescription, CashLedger, BranchID, WarehouseiD, CashLedgerID, BankLedgerID, CostCentreID, null);
        }
        
        /// <summary>
        /// Background form of SaveClientDevicesNew. The completion callback is cached in
        /// SaveClientDevicesNewOperationCompleted after the first call.
        /// </summary>
        public void SaveClientDevicesNewAsync(int MasterDBID, string DeviceNameID, string DeviceCode, string DeviceDescription, string CashLedger, int BranchID, int WarehouseiD, int CashLedgerID, int BankLedgerID, int CostCentreID, object userState) {
            if ((this.SaveClientDevicesNewOperationCompleted == null)) {
                this.SaveClientDevicesNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveClientDevicesNewOperationCompleted);
            }
            // The same ten-value order as the synchronous call applies here.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418641973), new object[] {
                        MasterDBID,
                        DeviceNameID,
                        DeviceCode,
                        DeviceDescription,
                        CashLedger,
                        BranchID,
                        WarehouseiD,
                        CashLedgerID,
                        BankLedgerID,
                        CostCentreID}, this.SaveClientDevicesNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the result through bjm, wrapped as SaveClientDevicesNewCompletedEventArgs. The
        /// cast of arg relies on InvokeAsync supplying InvokeCompletedEventArgs.
        /// </summary>
        private void OnSaveClientDevicesNewOperationCompleted(object arg) {
            if ((this.bjm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bjm(this, new SaveClientDevicesNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes device route data for one MasterDBID and BranchID pair, and returns the server's
        /// integer answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/DeleteDevicesRoutes", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteDevicesRoutes(int MasterDBID, int BranchID) {
            // Invoke blocks until the reply arrives or Timeout elapses, then hands back the
            // deserialized values.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918679624), new object[] {
                        MasterDBID,
                        BranchID});
            // Returns the first value as int. This throws if the reply carries a different type.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// No-state overload; overlapping calls share a null userState.
        /// </summary>
        public void DeleteDevicesRoutesAsync(int MasterDBID, int BranchID) {
            this.DeleteDevicesRoutesAsync(MasterDBID, BranchID, null);
        }
        
        /// <summary>
        /// Asynchronous route deletion, completed through OnDeleteDevicesRoutesOperationCompleted.
        /// </summary>
        public void DeleteDevicesRoutesAsync(int MasterDBID, int BranchID, object userState) {
            if ((this.DeleteDevicesRoutesOperationCompleted == null)) {
                this.DeleteDevicesRoutesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDevicesRoutesOperationCompleted);
            }
            // The two values go out as MasterDBID then BranchID, matching the SOAP method's
            // parameters.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420581786), new object[] {
                        MasterDBID,
                        BranchID}, this.DeleteDevicesRoutesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bjn with the typed completion args, or does nothing if no handler is attached.
        /// </summary>
        private void OnDeleteDevicesRoutesOperationCompleted(object arg) {
            if ((this.bjn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bjn(this, new DeleteDevicesRoutesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes device employee data for a MasterDBID and BranchID pair, using the same
        /// two-integer request shape as DeleteDevicesRoutes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/DeleteDevicesEmployees", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteDevicesEmployees(int MasterDBID, int BranchID) {
            // Blocks the caller until the reply arrives, so calling this from a UI thread freezes
            // the UI for the duration of the request.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917395002), new object[] {
                        MasterDBID,
                        BranchID});
            // Returns the integer return value from index 0 of results.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteDevicesEmployeesAsync(int MasterDBID, int BranchID) {
            this.DeleteDevicesEmployeesAsync(MasterDBID, BranchID, null);
        }
        
        /// <summary>
        /// Background version of DeleteDevicesEmployees. The callback delegate is created only once
        /// per proxy instance.
        /// </summary>
        public void DeleteDevicesEmployeesAsync(int MasterDBID, int BranchID, object userState) {
            if ((this.DeleteDevicesEmployeesOperationCompleted == null)) {
                this.DeleteDevicesEmployeesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDevicesEmployeesOperationCompleted);
            }
            // MasterDBID and BranchID are serialized positionally against the named method.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600517696), new object[] {
                        MasterDBID,
                        BranchID}, this.DeleteDevicesEmployeesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Publishes the result through bjo as DeleteDevicesEmployeesCompletedEventArgs.
        /// </summary>
        private void OnDeleteDevicesEmployeesOperationCompleted(object arg) {
            if ((this.bjo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bjo(this, new DeleteDevicesEmployeesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes one device identified by DeviceNameID within a branch. DeviceNameID is a string,
        /// unlike the integer IDs used elsewhere.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/DeleteClientDevice", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteClientDevice(int MasterDBID, string DeviceNameID, int BranchID) {
            // The three values must keep the order MasterDBID, DeviceNameID, BranchID.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780738223), new object[] {
                        MasterDBID,
                        DeviceNameID,
                        BranchID});
            // Casts the first result to int; the meaning of the number is defined by the server.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null userState to the full overload.
        /// </summary>
        public void DeleteClientDeviceAsync(int MasterDBID, string DeviceNameID, int BranchID) {
            this.DeleteClientDeviceAsync(MasterDBID, DeviceNameID, BranchID, null);
        }
        
        /// <summary>
        /// Starts the device deletion without blocking, and reports back through bjp.
        /// </summary>
        public void DeleteClientDeviceAsync(int MasterDBID, string DeviceNameID, int BranchID, object userState) {
            if ((this.DeleteClientDeviceOperationCompleted == null)) {
                this.DeleteClientDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteClientDeviceOperationCompleted);
            }
            // Same three-value order as the synchronous DeleteClientDevice.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710327399), new object[] {
                        MasterDBID,
                        DeviceNameID,
                        BranchID}, this.DeleteClientDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// If bjp has a handler, it receives DeleteClientDeviceCompletedEventArgs built from the
        /// raw completion data.
        /// </summary>
        private void OnDeleteClientDeviceOperationCompleted(object arg) {
            if ((this.bjp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bjp(this, new DeleteClientDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the server about one device and receives a bool, not an int, so the reply is
        /// unboxed as bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/CheckDevicesStatus", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckDevicesStatus(int MasterDBID, string DeviceNameID, int BranchID) {
            // Takes the same inputs as DeleteClientDevice but a different SOAP action. Only the
            // method name passed to Invoke selects which operation the server runs.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000404456), new object[] {
                        MasterDBID,
                        DeviceNameID,
                        BranchID});
            // Unboxing results[0] as bool throws InvalidCastException if the reply is any other
            // type.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Overload with no userState.
        /// </summary>
        public void CheckDevicesStatusAsync(int MasterDBID, string DeviceNameID, int BranchID) {
            this.CheckDevicesStatusAsync(MasterDBID, DeviceNameID, BranchID, null);
        }
        
        /// <summary>
        /// Asynchronous status check whose bool result reaches callers only through the event
        /// raised through bjq.
        /// </summary>
        public void CheckDevicesStatusAsync(int MasterDBID, string DeviceNameID, int BranchID, object userState) {
            if ((this.CheckDevicesStatusOperationCompleted == null)) {
                this.CheckDevicesStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckDevicesStatusOperationCompleted);
            }
            // MasterDBID, DeviceNameID and BranchID are sent in this order.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956368560), new object[] {
                        MasterDBID,
                        DeviceNameID,
                        BranchID}, this.CheckDevicesStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the status-check completion to bjq, carrying Results, Error, Cancelled and
        /// UserState unchanged.
        /// </summary>
        private void OnCheckDevicesStatusOperationCompleted(object arg) {
            if ((this.bjq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bjq(this, new CheckDevicesStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a transaction master ID and a transaction type, both as strings, and returns the
        /// server's bool answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/UpdateTransactionsNotDownloaded", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateTransactionsNotDownloaded(int MasterDBID, string TransMasterID, string TransType) {
            // The request is serialized against the named method's three parameters in this order.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032359827), new object[] {
                        MasterDBID,
                        TransMasterID,
                        TransType});
            // Returns the bool at index 0; a fault or network error throws before this line runs.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state convenience overload.
        /// </summary>
        public void UpdateTransactionsNotDownloadedAsync(int MasterDBID, string TransMasterID, string TransType) {
            this.UpdateTransactionsNotDownloadedAsync(MasterDBID, TransMasterID, TransType, null);
        }
        
        /// <summary>
        /// Background form that reports through bjr. The cached callback field prevents a new
        /// delegate on each call.
        /// </summary>
        public void UpdateTransactionsNotDownloadedAsync(int MasterDBID, string TransMasterID, string TransType, object userState) {
            if ((this.UpdateTransactionsNotDownloadedOperationCompleted == null)) {
                this.UpdateTransactionsNotDownloadedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTransactionsNotDownloadedOperationCompleted);
            }
            // TransMasterID must come before TransType, since both are strings and swapping them
            // would not be caught by the compiler.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987435158), new object[] {
                        MasterDBID,
                        TransMasterID,
                        TransType}, this.UpdateTransactionsNotDownloadedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the transactions update result as
        /// UpdateTransactionsNotDownloadedCompletedEventArgs through bjr.
        /// </summary>
        private void OnUpdateTransactionsNotDownloadedOperationCompleted(object arg) {
            if ((this.bjr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bjr(this, new UpdateTransactionsNotDownloadedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Downloads product data for a branch as a DataSet. The tables and columns come from the
        /// server's reply, not from this code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetAllProducts", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllProducts(int MasterDBID, int BranchID) {
            // For large DataSets this call can run past the inherited Timeout, which then raises
            // WebException.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609270621), new object[] {
                        MasterDBID,
                        BranchID});
            // The reply is deserialized into a new DataSet. The cast fails only if the server
            // returns something other than a DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState along.
        /// </summary>
        public void GetAllProductsAsync(int MasterDBID, int BranchID) {
            this.GetAllProductsAsync(MasterDBID, BranchID, null);
        }
        
        /// <summary>
        /// Non-blocking product download. The DataSet is delivered in the event raised through bjs.
        /// </summary>
        public void GetAllProductsAsync(int MasterDBID, int BranchID, object userState) {
            if ((this.GetAllProductsOperationCompleted == null)) {
                this.GetAllProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllProductsOperationCompleted);
            }
            // MasterDBID and BranchID are sent positionally, as in the synchronous call.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650899727), new object[] {
                        MasterDBID,
                        BranchID}, this.GetAllProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the product download result and raises it through bjs when a handler exists.
        /// </summary>
        private void OnGetAllProductsOperationCompleted(object arg) {
            if ((this.bjs != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bjs(this, new GetAllProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Downloads ledger data for a branch as a DataSet, using the same request shape as
        /// GetAllProducts but its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetAllLedgers", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllLedgers(int MasterDBID, int BranchID) {
            // Blocks until the full DataSet has been received and deserialized.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347774487), new object[] {
                        MasterDBID,
                        BranchID});
            // Casts the deserialized return value to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void GetAllLedgersAsync(int MasterDBID, int BranchID) {
            this.GetAllLedgersAsync(MasterDBID, BranchID, null);
        }
        
        /// <summary>
        /// Asynchronous ledger download, completed through OnGetAllLedgersOperationCompleted.
        /// </summary>
        public void GetAllLedgersAsync(int MasterDBID, int BranchID, object userState) {
            if ((this.GetAllLedgersOperationCompleted == null)) {
                this.GetAllLedgersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllLedgersOperationCompleted);
            }
            // Sends MasterDBID then BranchID.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949680464), new object[] {
                        MasterDBID,
                        BranchID}, this.GetAllLedgersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bjt with GetAllLedgersCompletedEventArgs, or drops the reply if no handler is
        /// attached.
        /// </summary>
        private void OnGetAllLedgersOperationCompleted(object arg) {
            if ((this.bjt != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bjt(this, new GetAllLedgersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Downloads brand data for a branch as a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetAllBrands", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllBrands(int MasterDBID, int BranchID) {
            // The same two-integer request as the other GetAll operations; only the method name
            // picked by VSb8aYHvXo differs.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10070945), new object[] {
                        MasterDBID,
                        BranchID});
            // Returns the DataSet at index 0 of the deserialized results.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState null.
        /// </summary>
        public void GetAllBrandsAsync(int MasterDBID, int BranchID) {
            this.GetAllBrandsAsync(MasterDBID, BranchID, null);
        }
        
        /// <summary>
        /// Background brand download; the result arrives through bju.
        /// </summary>
        public void GetAllBrandsAsync(int MasterDBID, int BranchID, object userState) {
            if ((this.GetAllBrandsOperationCompleted == null)) {
                this.GetAllBrandsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllBrandsOperationCompleted);
            }
            // Arguments in the order the SOAP method declares them.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 242983407), new object[] {
                        MasterDBID,
                        BranchID}, this.GetAllBrandsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Publishes the brand download result as GetAllBrandsCompletedEventArgs through bju.
        /// </summary>
        private void OnGetAllBrandsOperationCompleted(object arg) {
            if ((this.bju != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bju(this, new GetAllBrandsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Downloads employee data for a branch as a DataSet, with the same blocking, cast and
        /// exception behaviour as the other GetAll methods.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetAllEmployee", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllEmployee(int MasterDBID, int BranchID) {
            // Invoke serializes the two integers into the wrapped request and waits for the reply.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032359487), new object[] {
                        MasterDBID,
                        BranchID});
            // Casts results[0] to DataSet for the caller.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the employee download asynchronously by delegating to the three-argument overload
        /// with a null userState.
        /// </summary>
        public void GetAllEmployeeAsync(int MasterDBID, int BranchID) {
            this.GetAllEmployeeAsync(MasterDBID, BranchID, null);
        }
    }
}

/*
 * Calls a group of SOAP web methods on a remote server, each offered as a blocking call and as an
 * event-based async pair. A blocking call packs its arguments, in signature order, into an object
 * array, passes it to Invoke with the web method's name, and casts element 0 of the reply to its
 * return type. An async overload creates one SendOrPostCallback per operation on first use and
 * hands the same array to InvokeAsync. When the call ends, the matching On...Completed method
 * wraps the results, error, cancel flag and userState in a typed event args object and raises it
 * through that operation's handler field, if one is set. Operations share only the base proxy's
 * settings and their own cached callbacks.
 */
namespace JalroNia.CloudSyncService {
    public partial class SyncToCloudService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// No subscriber means the outcome is dropped, including any error carried in
        /// invokeArgs.Error, because async failures are never thrown to the caller.
        /// </summary>
        private void OnUpdate_ConvertedTransactionsOperationCompleted(object arg) {
            // The handler field is read when the reply arrives, not when the call started, so a
            // handler attached while the call is in flight still gets the outcome, and one
            // detached before then does not.
            if ((this.bqm != null)) {
                // The argument is always the InvokeCompletedEventArgs built by InvokeAsync, so
                // this cast holds for every completion posted through this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged beside Results, and
                // nothing here inspects them, so the handler has to test Error and Cancelled
                // itself before it uses any returned value.
                this.bqm(this, new Update_ConvertedTransactionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The action URI and the request and response namespaces must match the service
        /// description exactly. With the wrapped literal style the server matches the request by
        /// these values and by the parameter names.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ConvertedTransactions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_ConvertedTransactions(long BranchID) {
            // Invoke blocks the calling thread until the reply arrives or the proxy's timeout runs
            // out, and a SOAP fault or a transport failure is thrown from this call as an
            // exception rather than returned.
            object[] results = this.Invoke("Get_ConvertedTransactions", new object[] {
                        BranchID});
            // The first element of the results array holds the return value. A DataSet cast lets a
            // null reply through, so callers must check for null before reading tables.
            return ((System.Data.DataSet)(results[0]));
        }

        public void Get_ConvertedTransactionsAsync(long BranchID) {
            this.Get_ConvertedTransactionsAsync(BranchID, null);
        }

        /// <summary>
        /// The completion delegate is created once and then reused, so every async call to this
        /// method shares one callback. Concurrent calls are told apart only by the userState they
        /// pass.
        /// </summary>
        public void Get_ConvertedTransactionsAsync(long BranchID, object userState) {
            if ((this.Get_ConvertedTransactionsOperationCompleted == null)) {
                this.Get_ConvertedTransactionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_ConvertedTransactionsOperationCompleted);
            }
            // InvokeAsync returns at once. The result arrives later through the completion
            // callback, posted on the synchronization context captured at this call, which is the
            // UI thread when called from a form.
            this.InvokeAsync("Get_ConvertedTransactions", new object[] {
                        BranchID}, this.Get_ConvertedTransactionsOperationCompleted, userState);
        }
        
        private void OnGet_ConvertedTransactionsOperationCompleted(object arg) {
            // An exception thrown by the handler in bqn is raised on the posted context, so it
            // surfaces there and not in the code that called Get_ConvertedTransactionsAsync.
            if ((this.bqn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bqn(this, new Get_ConvertedTransactionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Counter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_Counter(long BranchID, long MaxID) {
            // Both arguments go out in the order of the C# signature, each under its parameter
            // name: Get_Counter(7, 250) sends BranchID 7 and MaxID 250. Swapping them in this
            // array would send each value under the other name.
            object[] results = this.Invoke("Get_Counter", new object[] {
                        BranchID,
                        MaxID});
            // Element 0 is the only result because the web method declares no out or ref
            // parameters; if it had any, their values would follow in later elements of the array.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void Get_CounterAsync(long BranchID, long MaxID) {
            this.Get_CounterAsync(BranchID, MaxID, null);
        }
        
        public void Get_CounterAsync(long BranchID, long MaxID, object userState) {
            if ((this.Get_CounterOperationCompleted == null)) {
                // This callback belongs to Get_Counter alone. Each operation keeps its own
                // callback field, so a completion of one operation never reaches another
                // operation's handler.
                this.Get_CounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_CounterOperationCompleted);
            }
            // The array built here has the same two elements the blocking call sends, so the
            // request on the wire is identical whichever way the operation is started.
            this.InvokeAsync("Get_Counter", new object[] {
                        BranchID,
                        MaxID}, this.Get_CounterOperationCompleted, userState);
        }
        
        private void OnGet_CounterOperationCompleted(object arg) {
            // If bqo holds no handler when the reply lands, the DataSet in Results is discarded,
            // and getting it again takes a new call.
            if ((this.bqo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bqo(this, new Get_CounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_Counter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_Counter(System.Data.DataSet dsCounter) {
            // The whole DataSet, its schema and its rows, is serialized by the XML serializer into
            // the request body, so the request size and the time it takes grow with the number of
            // rows in dsCounter.
            object[] results = this.Invoke("Insert_Counter", new object[] {
                        dsCounter});
            return ((bool)(results[0]));
        }
        
        public void Insert_CounterAsync(System.Data.DataSet dsCounter) {
            this.Insert_CounterAsync(dsCounter, null);
        }
        
        public void Insert_CounterAsync(System.Data.DataSet dsCounter, object userState) {
            if ((this.Insert_CounterOperationCompleted == null)) {
                this.Insert_CounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsert_CounterOperationCompleted);
            }
            // The array holds the caller's own DataSet reference, not a copy, so dsCounter is the
            // very object the request is built from.
            this.InvokeAsync("Insert_Counter", new object[] {
                        dsCounter}, this.Insert_CounterOperationCompleted, userState);
        }
        
        private void OnInsert_CounterOperationCompleted(object arg) {
            if ((this.bqp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bqp(this, new Insert_CounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectProductByProductDescription", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectProductByProductDescription(string ProductDescription) {
            // ProductDescription is written as XML text, so characters such as & or < are escaped
            // on the way out and reach the server intact; the string is not trimmed or checked
            // here.
            object[] results = this.Invoke("SelectProductByProductDescription", new object[] {
                        ProductDescription});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void SelectProductByProductDescriptionAsync(string ProductDescription) {
            // Forwards with a null userState; the request itself is the same as the one the
            // two-argument form sends.
            this.SelectProductByProductDescriptionAsync(ProductDescription, null);
        }
        
        public void SelectProductByProductDescriptionAsync(string ProductDescription, object userState) {
            if ((this.SelectProductByProductDescriptionOperationCompleted == null)) {
                this.SelectProductByProductDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectProductByProductDescriptionOperationCompleted);
            }
            // The string is captured in the array now, and strings are immutable, so a later
            // assignment to the caller's variable does not change what is sent.
            this.InvokeAsync("SelectProductByProductDescription", new object[] {
                        ProductDescription}, this.SelectProductByProductDescriptionOperationCompleted, userState);
        }
        
        private void OnSelectProductByProductDescriptionOperationCompleted(object arg) {
            if ((this.bqq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bqq(this, new SelectProductByProductDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateLastVoucherNumbers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateLastVoucherNumbers(long BranchID, long FINANCIALYEARID) {
            // The element names on the wire come from the parameter names, so BranchID and
            // FINANCIALYEARID must keep this exact spelling and case. A renamed element would not
            // bind on a server that uses the wrapped style.
            object[] results = this.Invoke("UpdateLastVoucherNumbers", new object[] {
                        BranchID,
                        FINANCIALYEARID});
            return ((bool)(results[0]));
        }
        
        public void UpdateLastVoucherNumbersAsync(long BranchID, long FINANCIALYEARID) {
            this.UpdateLastVoucherNumbersAsync(BranchID, FINANCIALYEARID, null);
        }
        
        public void UpdateLastVoucherNumbersAsync(long BranchID, long FINANCIALYEARID, object userState) {
            if ((this.UpdateLastVoucherNumbersOperationCompleted == null)) {
                this.UpdateLastVoucherNumbersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLastVoucherNumbersOperationCompleted);
            }
            // Both longs are boxed into the array exactly as given, so no conversion happens
            // between the caller's values and what is sent.
            this.InvokeAsync("UpdateLastVoucherNumbers", new object[] {
                        BranchID,
                        FINANCIALYEARID}, this.UpdateLastVoucherNumbersOperationCompleted, userState);
        }
        
        private void OnUpdateLastVoucherNumbersOperationCompleted(object arg) {
            if ((this.bqr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bqr(this, new UpdateLastVoucherNumbersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RefreshStocks", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RefreshStocks(long BranchID, long FINANCIALYEARID) {
            // RefreshStocks takes the same two longs as UpdateLastVoucherNumbers, so only the
            // method name string tells the two requests apart. Invoke looks that string up among
            // this proxy's methods, so it must equal the C# method name.
            object[] results = this.Invoke("RefreshStocks", new object[] {
                        BranchID,
                        FINANCIALYEARID});
            return ((bool)(results[0]));
        }
        
        public void RefreshStocksAsync(long BranchID, long FINANCIALYEARID) {
            this.RefreshStocksAsync(BranchID, FINANCIALYEARID, null);
        }
        
        public void RefreshStocksAsync(long BranchID, long FINANCIALYEARID, object userState) {
            if ((this.RefreshStocksOperationCompleted == null)) {
                this.RefreshStocksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshStocksOperationCompleted);
            }
            this.InvokeAsync("RefreshStocks", new object[] {
                        BranchID,
                        FINANCIALYEARID}, this.RefreshStocksOperationCompleted, userState);
        }
        
        private void OnRefreshStocksOperationCompleted(object arg) {
            if ((this.bqs != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // RefreshStocks and UpdateLastVoucherNumbers complete through separate callbacks
                // and handler fields, so running both at once keeps their results apart.
                this.bqs(this, new RefreshStocksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The server's bool is unboxed directly from the reply, so a missing or nil return value
        /// throws here instead of being read as false. A false reply is only the server's own
        /// answer and says nothing about a transport failure, which throws.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateBillwiseAmount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateBillwiseAmount(long BranchID) {
            object[] results = this.Invoke("UpdateBillwiseAmount", new object[] {
                        BranchID});
            return ((bool)(results[0]));
        }
        
        public void UpdateBillwiseAmountAsync(long BranchID) {
            // A branch ID held as a long passes unchanged here; unlike GetTableList, no narrowing
            // is needed.
            this.UpdateBillwiseAmountAsync(BranchID, null);
        }
        
        public void UpdateBillwiseAmountAsync(long BranchID, object userState) {
            if ((this.UpdateBillwiseAmountOperationCompleted == null)) {
                this.UpdateBillwiseAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateBillwiseAmountOperationCompleted);
            }
            this.InvokeAsync("UpdateBillwiseAmount", new object[] {
                        BranchID}, this.UpdateBillwiseAmountOperationCompleted, userState);
        }
        
        private void OnUpdateBillwiseAmountOperationCompleted(object arg) {
            if ((this.bqt != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bqt(this, new UpdateBillwiseAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// BranchID is an int here while the other calls take a long. Callers holding a long branch
        /// ID must narrow it, and a value above int.MaxValue will not convert without overflow.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTableList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetTableList(int BranchID) {
            // The int BranchID is boxed as an int, so the request carries an int-typed element,
            // where the other calls send long elements.
            object[] results = this.Invoke("GetTableList", new object[] {
                        BranchID});
            // The reply is handed back as a raw XmlNode and not as a typed object, so the caller
            // must walk its elements itself; nothing here checks their shape.
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <summary>
        /// A long cast to int in an unchecked context wraps instead of failing: 3000000000 becomes
        /// -1294967296, and that number would be sent as the branch ID.
        /// </summary>
        public void GetTableListAsync(int BranchID) {
            this.GetTableListAsync(BranchID, null);
        }
        
        public void GetTableListAsync(int BranchID, object userState) {
            if ((this.GetTableListOperationCompleted == null)) {
                this.GetTableListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTableListOperationCompleted);
            }
            this.InvokeAsync("GetTableList", new object[] {
                        BranchID}, this.GetTableListOperationCompleted, userState);
        }
        
        private void OnGetTableListOperationCompleted(object arg) {
            if ((this.bqu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bqu(this, new GetTableListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetTimeZone takes no arguments, so an empty object array is sent as the parameter list.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTimeZone", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTimeZone() {
            object[] results = this.Invoke("GetTimeZone", new object[0]);
            // A string reply may be null if the server returns nil, and this cast does not reject
            // it.
            return ((string)(results[0]));
        }
        
        public void GetTimeZoneAsync() {
            this.GetTimeZoneAsync(null);
        }
        
        public void GetTimeZoneAsync(object userState) {
            if ((this.GetTimeZoneOperationCompleted == null)) {
                this.GetTimeZoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTimeZoneOperationCompleted);
            }
            this.InvokeAsync("GetTimeZone", new object[0], this.GetTimeZoneOperationCompleted, userState);
        }
        
        private void OnGetTimeZoneOperationCompleted(object arg) {
            if ((this.bqv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bqv(this, new GetTimeZoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Test", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Test() {
            object[] results = this.Invoke("Test", new object[0]);
            // The server's string reply is returned as it came; nothing here checks its content.
            return ((string)(results[0]));
        }
        
        public void TestAsync() {
            this.TestAsync(null);
        }
        
        public void TestAsync(object userState) {
            if ((this.TestOperationCompleted == null)) {
                this.TestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestOperationCompleted);
            }
            this.InvokeAsync("Test", new object[0], this.TestOperationCompleted, userState);
        }
        
        private void OnTestOperationCompleted(object arg) {
            if ((this.bqw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bqw(this, new TestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsServerConnected", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsServerConnected() {
            // An unreachable server makes Invoke throw rather than return false. A caller that
            // treats false as offline must also catch the exception to cover that case.
            object[] results = this.Invoke("IsServerConnected", new object[0]);
            return ((bool)(results[0]));
        }
        
        public void IsServerConnectedAsync() {
            this.IsServerConnectedAsync(null);
        }
        
        /// <summary>
        /// A connection check run asynchronously reports failure only through the completed event,
        /// so a form must subscribe before calling or the failure is lost.
        /// </summary>
        public void IsServerConnectedAsync(object userState) {
            if ((this.IsServerConnectedOperationCompleted == null)) {
                this.IsServerConnectedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsServerConnectedOperationCompleted);
            }
            this.InvokeAsync("IsServerConnected", new object[0], this.IsServerConnectedOperationCompleted, userState);
        }
        
        private void OnIsServerConnectedOperationCompleted(object arg) {
            // When the server cannot be reached, the failure arrives in Error on this path, so a
            // handler has to read Error before it trusts any bool in Results.
            if ((this.bqx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bqx(this, new IsServerConnectedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RefreshBranchData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RefreshBranchData(long BranchID) {
            // Invoke returns only once the server has sent its bool reply, so during a slow
            // refresh the calling thread, such as the UI thread, stays blocked the whole time.
            object[] results = this.Invoke("RefreshBranchData", new object[] {
                        BranchID});
            return ((bool)(results[0]));
        }
        
        public void RefreshBranchDataAsync(long BranchID) {
            this.RefreshBranchDataAsync(BranchID, null);
        }
        
        public void RefreshBranchDataAsync(long BranchID, object userState) {
            if ((this.RefreshBranchDataOperationCompleted == null)) {
                this.RefreshBranchDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshBranchDataOperationCompleted);
            }
            this.InvokeAsync("RefreshBranchData", new object[] {
                        BranchID}, this.RefreshBranchDataOperationCompleted, userState);
        }
        
        private void OnRefreshBranchDataOperationCompleted(object arg) {
            if ((this.bqy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bqy(this, new RefreshBranchDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_MaxIDs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_MaxIDs(long BranchID) {
            // The tables and columns of the returned DataSet come entirely from the server's
            // reply; this class declares no schema for it.
            object[] results = this.Invoke("Get_MaxIDs", new object[] {
                        BranchID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void Get_MaxIDsAsync(long BranchID) {
            this.Get_MaxIDsAsync(BranchID, null);
        }
        
        public void Get_MaxIDsAsync(long BranchID, object userState) {
            if ((this.Get_MaxIDsOperationCompleted == null)) {
                this.Get_MaxIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_MaxIDsOperationCompleted);
            }
            this.InvokeAsync("Get_MaxIDs", new object[] {
                        BranchID}, this.Get_MaxIDsOperationCompleted, userState);
        }
        
        private void OnGet_MaxIDsOperationCompleted(object arg) {
            if ((this.bqz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bqz(this, new Get_MaxIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_SQLCommandMaxIDs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long Get_SQLCommandMaxIDs(long ToBranchID) {
            // The argument is sent under the element name ToBranchID, not BranchID, because the
            // element name follows this method's parameter name.
            object[] results = this.Invoke("Get_SQLCommandMaxIDs", new object[] {
                        ToBranchID});
            return ((long)(results[0]));
        }
        
        public void Get_SQLCommandMaxIDsAsync(long ToBranchID) {
            this.Get_SQLCommandMaxIDsAsync(ToBranchID, null);
        }
        
        public void Get_SQLCommandMaxIDsAsync(long ToBranchID, object userState) {
            if ((this.Get_SQLCommandMaxIDsOperationCompleted == null)) {
                this.Get_SQLCommandMaxIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_SQLCommandMaxIDsOperationCompleted);
            }
            this.InvokeAsync("Get_SQLCommandMaxIDs", new object[] {
                        ToBranchID}, this.Get_SQLCommandMaxIDsOperationCompleted, userState);
        }
        
        private void OnGet_SQLCommandMaxIDsOperationCompleted(object arg) {
            if ((this.bra != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bra(this, new Get_SQLCommandMaxIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectCommandsToBranch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectCommandsToBranch(long ToBranchID, long MaxID) {
            // Takes the same pair of longs as Get_Counter and Get_Brands, but names the first one
            // ToBranchID; SelectCommandsToBranch(4, 90) sends ToBranchID 4 and MaxID 90.
            object[] results = this.Invoke("SelectCommandsToBranch", new object[] {
                        ToBranchID,
                        MaxID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void SelectCommandsToBranchAsync(long ToBranchID, long MaxID) {
            this.SelectCommandsToBranchAsync(ToBranchID, MaxID, null);
        }
        
        public void SelectCommandsToBranchAsync(long ToBranchID, long MaxID, object userState) {
            if ((this.SelectCommandsToBranchOperationCompleted == null)) {
                this.SelectCommandsToBranchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectCommandsToBranchOperationCompleted);
            }
            this.InvokeAsync("SelectCommandsToBranch", new object[] {
                        ToBranchID,
                        MaxID}, this.SelectCommandsToBranchOperationCompleted, userState);
        }
        
        private void OnSelectCommandsToBranchOperationCompleted(object arg) {
            if ((this.brb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.brb(this, new SelectCommandsToBranchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insert_Brand", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Insert_Brand(System.Data.DataSet dsBrand) {
            // dsBrand is sent the same way as dsCounter: serialized in full, with its schema, into
            // the request body.
            object[] results = this.Invoke("Insert_Brand", new object[] {
                        dsBrand});
            return ((bool)(results[0]));
        }
        
        public void Insert_BrandAsync(System.Data.DataSet dsBrand) {
            this.Insert_BrandAsync(dsBrand, null);
        }
        
        public void Insert_BrandAsync(System.Data.DataSet dsBrand, object userState) {
            if ((this.Insert_BrandOperationCompleted == null)) {
                this.Insert_BrandOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsert_BrandOperationCompleted);
            }
            this.InvokeAsync("Insert_Brand", new object[] {
                        dsBrand}, this.Insert_BrandOperationCompleted, userState);
        }
        
        private void OnInsert_BrandOperationCompleted(object arg) {
            if ((this.brc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.brc(this, new Insert_BrandCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Brands", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_Brands(long BranchID, long MaxID) {
            object[] results = this.Invoke("Get_Brands", new object[] {
                        BranchID,
                        MaxID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void Get_BrandsAsync(long BranchID, long MaxID) {
            this.Get_BrandsAsync(BranchID, MaxID, null);
        }
        
        public void Get_BrandsAsync(long BranchID, long MaxID, object userState) {
            if ((this.Get_BrandsOperationCompleted == null)) {
                this.Get_BrandsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_BrandsOperationCompleted);
            }
            this.InvokeAsync("Get_Brands", new object[] {
                        BranchID,
                        MaxID}, this.Get_BrandsOperationCompleted, userState);
        }
        
        private void OnGet_BrandsOperationCompleted(object arg) {
            // Each completion builds a fresh event args object from its own reply, so a handler
            // may keep the object after it returns without a later completion overwriting it.
            if ((this.brd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.brd(this, new Get_BrandsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Regserver", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_Regserver(string ProductSerial) {
            // Unlike the branch-keyed calls, this one sends only the ProductSerial string, so its
            // result depends on no branch ID.
            object[] results = this.Invoke("Get_Regserver", new object[] {
                        ProductSerial});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState, so completions started here cannot be told apart
        /// from each other.
        /// </summary>
        public void Get_RegserverAsync(string ProductSerial) {
            // Forwards to the two-argument overload, which creates the shared completion callback
            // on first use.
            this.Get_RegserverAsync(ProductSerial, null);
        }
    }
}

/*
 * Client-side proxy for a SOAP web service. It reads inventory transaction data and sends
 * master-data saves: ledgers, brands, connected databases, sales routes, employees, bill numbers,
 * users, units, prices and van stocks. Each operation has three entry points: a blocking method
 * that calls Invoke and unboxes results[0], and two Async overloads that start the same request
 * through InvokeAsync without waiting. Completion flows from the base class into a lazily created
 * SendOrPostCallback field, then into a private On...Completed method. That method wraps the
 * outcome in an event-args object and raises the matching handler field if one is attached. The
 * blocking and async paths share no state beyond these callback and handler fields and the base
 * protocol's own settings.
 */
namespace JalroNia.com.briterel.ppos3 {
    using JalroNia.Properties;
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion target for the SelectInvTransMaster_XML async request; it receives the base
        /// class's InvokeCompletedEventArgs boxed as object, and when no handler is attached to bmh
        /// the outcome is simply dropped.
        /// </summary>
        private void OnSelectInvTransMaster_XMLOperationCompleted(object arg) {
            // Testing bmh first means no event-args object is built when nobody listens; the cast
            // on the next line would throw InvalidCastException if arg were anything other than
            // InvokeCompletedEventArgs.
            if ((this.bmh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged, so a failed
                // request reaches the handler with Error set instead of as a thrown exception, and
                // the handler gets back the exact userState object given to the Async overload.
                this.bmh(this, new SelectInvTransMaster_XMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Invoke reads this attribute: the first string becomes the SOAPAction header. Literal use
        /// with Wrapped style puts each argument as a child element of one wrapper element in the
        /// request namespace. The action and both namespaces must match what the service expects,
        /// or it will not recognise the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.example/SelectInvTransDetails_XML", RequestNamespace="http://briterel.example/", ResponseNamespace="http://briterel.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode SelectInvTransDetails_XML(int MasterDBID, int BranchID) {
            // Invoke needs the name of a method in this class that carries a SOAP attribute; the
            // string returned by VSb8aYHvXo is used as that name. The object array must list the
            // arguments in the same order as the parameters: MasterDBID first, then BranchID.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111392208), new object[] {
                        MasterDBID,
                        BranchID});
            // results[0] holds the deserialized return element, here an XmlNode. A SOAP fault or
            // transport error makes Invoke throw, so this line only runs after a successful
            // response.
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <summary>
        /// Passing null as userState leaves the handler unable to tell overlapping calls apart. The
        /// base class tracks pending calls by userState, so a second call with the same state while
        /// one is still outstanding is rejected with an ArgumentException.
        /// </summary>
        public void SelectInvTransDetails_XMLAsync(int MasterDBID, int BranchID) {
            this.SelectInvTransDetails_XMLAsync(MasterDBID, BranchID, null);
        }
        
        /// <summary>
        /// Works with the base class's event-based async support. The synchronization context
        /// current when this method is called is captured, and the completion callback is posted
        /// back to it. The handler therefore runs on the starting context rather than on a worker
        /// thread.
        /// </summary>
        public void SelectInvTransDetails_XMLAsync(int MasterDBID, int BranchID, object userState) {
            // The callback delegate is built on the first async call only and stored for reuse, so
            // later calls skip the allocation.
            if ((this.SelectInvTransDetails_XMLOperationCompleted == null)) {
                this.SelectInvTransDetails_XMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectInvTransDetails_XMLOperationCompleted);
            }
            // InvokeAsync returns immediately. The request runs in the background, and
            // OnSelectInvTransDetails_XMLOperationCompleted later receives the outcome together
            // with userState. Like Invoke, it resolves its first argument to a method of this
            // class, so the value must name the blocking SelectInvTransDetails_XML method.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1801999074), new object[] {
                        MasterDBID,
                        BranchID}, this.SelectInvTransDetails_XMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same pattern as the master completion above, but it raises bmi with
        /// SelectInvTransDetails_XMLCompletedEventArgs so the handler can reach the returned
        /// XmlNode.
        /// </summary>
        private void OnSelectInvTransDetails_XMLOperationCompleted(object arg) {
            if ((this.bmi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmi(this, new SelectInvTransDetails_XMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The DataSet parameter is serialized by the XML serializer as an inline schema plus a
        /// diffgram. Its row states and pending changes travel in the request, and larger tables
        /// produce proportionally larger envelopes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.example/Save_AccLedger", RequestNamespace="http://briterel.example/", ResponseNamespace="http://briterel.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Save_AccLedger(System.Data.DataSet ds, int MasterDBID) {
            // The array order ds then MasterDBID mirrors the parameter list; swapping them would
            // put each value under the wrong element name.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558667072), new object[] {
                        ds,
                        MasterDBID});
            // Unboxing requires results[0] to be a boxed bool. What true or false means is decided
            // by the service, not here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards with a null userState, so at most one such untagged
        /// save can be outstanding at a time.
        /// </summary>
        public void Save_AccLedgerAsync(System.Data.DataSet ds, int MasterDBID) {
            this.Save_AccLedgerAsync(ds, MasterDBID, null);
        }
        
        /// <summary>
        /// The same DataSet reference is captured for the background request. Changing its tables
        /// before completion can alter what gets serialized, depending on when the base class
        /// writes the envelope.
        /// </summary>
        public void Save_AccLedgerAsync(System.Data.DataSet ds, int MasterDBID, object userState) {
            if ((this.Save_AccLedgerOperationCompleted == null)) {
                this.Save_AccLedgerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_AccLedgerOperationCompleted);
            }
            // The completion for this request goes to OnSave_AccLedgerOperationCompleted through
            // the Save_AccLedgerOperationCompleted field set just above.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120296336), new object[] {
                        ds,
                        MasterDBID}, this.Save_AccLedgerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bmj with Save_AccLedgerCompletedEventArgs when a handler is attached; otherwise
        /// the bool result and any error are discarded silently.
        /// </summary>
        private void OnSave_AccLedgerOperationCompleted(object arg) {
            if ((this.bmj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmj(this, new Save_AccLedgerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature as Save_AccLedger but a distinct SOAP action, so the service dispatches
        /// it as a separate operation; the client treats the two identically.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.example/Save_AccLedger_New", RequestNamespace="http://briterel.example/", ResponseNamespace="http://briterel.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Save_AccLedger_New(System.Data.DataSet ds, int MasterDBID) {
            // The computed method name must resolve to Save_AccLedger_New itself, not
            // Save_AccLedger, or Invoke would pick up the other method's SOAP action.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278523916), new object[] {
                        ds,
                        MasterDBID});
            return ((bool)(results[0]));
        }
        
        public void Save_AccLedger_NewAsync(System.Data.DataSet ds, int MasterDBID) {
            this.Save_AccLedger_NewAsync(ds, MasterDBID, null);
        }
        
        public void Save_AccLedger_NewAsync(System.Data.DataSet ds, int MasterDBID, object userState) {
            if ((this.Save_AccLedger_NewOperationCompleted == null)) {
                this.Save_AccLedger_NewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_AccLedger_NewOperationCompleted);
            }
            // Routes completion through Save_AccLedger_NewOperationCompleted, which the two lines
            // above create once.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954942571), new object[] {
                        ds,
                        MasterDBID}, this.Save_AccLedger_NewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to bmk; the handler must inspect Error before relying on the result, because a
        /// failed request still arrives here.
        /// </summary>
        private void OnSave_AccLedger_NewOperationCompleted(object arg) {
            if ((this.bmk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmk(this, new Save_AccLedger_NewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Brand saves follow the same DataSet-plus-MasterDBID shape and bool reply as the ledger
        /// saves.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.example/Save_Brand", RequestNamespace="http://briterel.example/", ResponseNamespace="http://briterel.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Save_Brand(System.Data.DataSet ds, int MasterDBID) {
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421895112), new object[] {
                        ds,
                        MasterDBID});
            // A false reply is a normal return value; only faults and transport failures surface
            // as exceptions from Invoke.
            return ((bool)(results[0]));
        }
        
        public void Save_BrandAsync(System.Data.DataSet ds, int MasterDBID) {
            this.Save_BrandAsync(ds, MasterDBID, null);
        }
        
        /// <summary>
        /// userState is both the tag handed back to bml's handler and the key the base class uses
        /// to find this call for cancellation.
        /// </summary>
        public void Save_BrandAsync(System.Data.DataSet ds, int MasterDBID, object userState) {
            if ((this.Save_BrandOperationCompleted == null)) {
                this.Save_BrandOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_BrandOperationCompleted);
            }
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710328323), new object[] {
                        ds,
                        MasterDBID}, this.Save_BrandOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bml for brand saves.
        /// </summary>
        private void OnSave_BrandOperationCompleted(object arg) {
            if ((this.bml != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bml(this, new Save_BrandCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends seven scalar values rather than a DataSet. Each one becomes its own element inside
        /// the wrapper, in the order given in the array below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.example/Save_ConnectedDBs", RequestNamespace="http://briterel.example/", ResponseNamespace="http://briterel.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Save_ConnectedDBs(int MasterDBID, int _BranchID, string server, string dbname, string username, string password, string Email) {
            // The array order must match the parameter list exactly: MasterDBID, _BranchID,
            // server, dbname, username, password, Email. A swap would send, for example, dbname
            // under the server element.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869673328), new object[] {
                        MasterDBID,
                        _BranchID,
                        server,
                        dbname,
                        username,
                        password,
                        Email});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all seven values plus a null userState to the full overload.
        /// </summary>
        public void Save_ConnectedDBsAsync(int MasterDBID, int _BranchID, string server, string dbname, string username, string password, string Email) {
            this.Save_ConnectedDBsAsync(MasterDBID, _BranchID, server, dbname, username, password, Email, null);
        }
        
        public void Save_ConnectedDBsAsync(int MasterDBID, int _BranchID, string server, string dbname, string username, string password, string Email, object userState) {
            if ((this.Save_ConnectedDBsOperationCompleted == null)) {
                this.Save_ConnectedDBsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_ConnectedDBsOperationCompleted);
            }
            // The same seven values, in the same order, go to the background request; completion
            // lands in OnSave_ConnectedDBsOperationCompleted.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192923563), new object[] {
                        MasterDBID,
                        _BranchID,
                        server,
                        dbname,
                        username,
                        password,
                        Email}, this.Save_ConnectedDBsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bmm with the bool outcome of the connected-database save.
        /// </summary>
        private void OnSave_ConnectedDBsOperationCompleted(object arg) {
            if ((this.bmm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmm(this, new Save_ConnectedDBsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataSet that the serializer rebuilds from the schema and diffgram in the
        /// response, so row states come back as the service wrote them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.example/Get_ConnectedDBs", RequestNamespace="http://briterel.example/", ResponseNamespace="http://briterel.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_ConnectedDBs(int MasterDBID, int _BranchID) {
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360174025), new object[] {
                        MasterDBID,
                        _BranchID});
            // The cast gives the caller the deserialized DataSet instance.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void Get_ConnectedDBsAsync(int MasterDBID, int _BranchID) {
            this.Get_ConnectedDBsAsync(MasterDBID, _BranchID, null);
        }
        
        public void Get_ConnectedDBsAsync(int MasterDBID, int _BranchID, object userState) {
            if ((this.Get_ConnectedDBsOperationCompleted == null)) {
                this.Get_ConnectedDBsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_ConnectedDBsOperationCompleted);
            }
            // InvokeAsync also resolves this computed name, which must name the blocking
            // Get_ConnectedDBs method; the reply comes back through bmn.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007350837), new object[] {
                        MasterDBID,
                        _BranchID}, this.Get_ConnectedDBsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bmn; the wrapped Results array holds the deserialized DataSet at index 0.
        /// </summary>
        private void OnGet_ConnectedDBsOperationCompleted(object arg) {
            if ((this.bmn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmn(this, new Get_ConnectedDBsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Route saves follow the common DataSet-plus-MasterDBID shape with a bool reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.example/Save_SalesRoutes", RequestNamespace="http://briterel.example/", ResponseNamespace="http://briterel.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Save_SalesRoutes(System.Data.DataSet ds, int MasterDBID) {
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130219610), new object[] {
                        ds,
                        MasterDBID});
            return ((bool)(results[0]));
        }
        
        public void Save_SalesRoutesAsync(System.Data.DataSet ds, int MasterDBID) {
            this.Save_SalesRoutesAsync(ds, MasterDBID, null);
        }
        
        public void Save_SalesRoutesAsync(System.Data.DataSet ds, int MasterDBID, object userState) {
            if ((this.Save_SalesRoutesOperationCompleted == null)) {
                this.Save_SalesRoutesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_SalesRoutesOperationCompleted);
            }
            // Starts the route save in the background, with Save_SalesRoutesOperationCompleted as
            // the callback.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22299127), new object[] {
                        ds,
                        MasterDBID}, this.Save_SalesRoutesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bmo for route saves.
        /// </summary>
        private void OnSave_SalesRoutesOperationCompleted(object arg) {
            if ((this.bmo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmo(this, new Save_SalesRoutesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a DateTime instead of a DataSet. The XML serializer writes it as xs:dateTime, and
        /// its Kind decides the suffix: a local value carries the machine's offset, a UTC value
        /// ends in Z, and an unspecified one has no zone.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.example/ResetDownloadStatusOfTransaction", RequestNamespace="http://briterel.example/", ResponseNamespace="http://briterel.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ResetDownloadStatusOfTransaction(int MasterDBID, System.DateTime TransDate) {
            // MasterDBID then TransDate, matching the parameter order.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258735472), new object[] {
                        MasterDBID,
                        TransDate});
            return ((bool)(results[0]));
        }
        
        public void ResetDownloadStatusOfTransactionAsync(int MasterDBID, System.DateTime TransDate) {
            this.ResetDownloadStatusOfTransactionAsync(MasterDBID, TransDate, null);
        }
        
        /// <summary>
        /// TransDate is captured as a value when the request starts, so later changes to the
        /// caller's variable do not affect it.
        /// </summary>
        public void ResetDownloadStatusOfTransactionAsync(int MasterDBID, System.DateTime TransDate, object userState) {
            if ((this.ResetDownloadStatusOfTransactionOperationCompleted == null)) {
                this.ResetDownloadStatusOfTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetDownloadStatusOfTransactionOperationCompleted);
            }
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279519863), new object[] {
                        MasterDBID,
                        TransDate}, this.ResetDownloadStatusOfTransactionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bmp with the bool outcome of the reset.
        /// </summary>
        private void OnResetDownloadStatusOfTransactionOperationCompleted(object arg) {
            if ((this.bmp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmp(this, new ResetDownloadStatusOfTransactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Employee saves use the same shape as the other DataSet saves.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.example/Save_Employee", RequestNamespace="http://briterel.example/", ResponseNamespace="http://briterel.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Save_Employee(System.Data.DataSet ds, int MasterDBID) {
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418641665), new object[] {
                        ds,
                        MasterDBID});
            return ((bool)(results[0]));
        }
        
        public void Save_EmployeeAsync(System.Data.DataSet ds, int MasterDBID) {
            this.Save_EmployeeAsync(ds, MasterDBID, null);
        }
        
        public void Save_EmployeeAsync(System.Data.DataSet ds, int MasterDBID, object userState) {
            if ((this.Save_EmployeeOperationCompleted == null)) {
                this.Save_EmployeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_EmployeeOperationCompleted);
            }
            // The background employee save reports through Save_EmployeeOperationCompleted, which
            // forwards to bmq.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603977022), new object[] {
                        ds,
                        MasterDBID}, this.Save_EmployeeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bmq for employee saves.
        /// </summary>
        private void OnSave_EmployeeOperationCompleted(object arg) {
            if ((this.bmq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmq(this, new Save_EmployeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// LastBillNo is a long, serialized as xs:long, while the IDs are int; the four strings
        /// follow in the order DeviceID, TransType, FormType, Prefix.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.example/UpdateBillNos", RequestNamespace="http://briterel.example/", ResponseNamespace="http://briterel.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateBillNos(long LastBillNo, int MasterDBID, int BranchID, string DeviceID, string TransType, string FormType, string Prefix) {
            // The seven-element array must keep LastBillNo first and Prefix last, matching the
            // signature, or the values land in the wrong elements.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1192816481), new object[] {
                        LastBillNo,
                        MasterDBID,
                        BranchID,
                        DeviceID,
                        TransType,
                        FormType,
                        Prefix});
            return ((bool)(results[0]));
        }
        
        public void UpdateBillNosAsync(long LastBillNo, int MasterDBID, int BranchID, string DeviceID, string TransType, string FormType, string Prefix) {
            this.UpdateBillNosAsync(LastBillNo, MasterDBID, BranchID, DeviceID, TransType, FormType, Prefix, null);
        }
        
        /// <summary>
        /// Same seven values as the blocking call, plus userState for tagging and cancellation.
        /// </summary>
        public void UpdateBillNosAsync(long LastBillNo, int MasterDBID, int BranchID, string DeviceID, string TransType, string FormType, string Prefix, object userState) {
            if ((this.UpdateBillNosOperationCompleted == null)) {
                this.UpdateBillNosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateBillNosOperationCompleted);
            }
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1801998424), new object[] {
                        LastBillNo,
                        MasterDBID,
                        BranchID,
                        DeviceID,
                        TransType,
                        FormType,
                        Prefix}, this.UpdateBillNosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bmr with the bool outcome of the bill-number update.
        /// </summary>
        private void OnUpdateBillNosOperationCompleted(object arg) {
            if ((this.bmr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmr(this, new UpdateBillNosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters as UpdateBillNos under a separate SOAP action, so the service can handle
        /// the two differently.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.example/UpdateBillNosNew", RequestNamespace="http://briterel.example/", ResponseNamespace="http://briterel.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateBillNosNew(long LastBillNo, int MasterDBID, int BranchID, string DeviceID, string TransType, string FormType, string Prefix) {
            // This name must resolve to UpdateBillNosNew itself, not UpdateBillNos, so that this
            // method's SOAP action is the one used.
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667533522), new object[] {
                        LastBillNo,
                        MasterDBID,
                        BranchID,
                        DeviceID,
                        TransType,
                        FormType,
                        Prefix});
            return ((bool)(results[0]));
        }
        
        public void UpdateBillNosNewAsync(long LastBillNo, int MasterDBID, int BranchID, string DeviceID, string TransType, string FormType, string Prefix) {
            this.UpdateBillNosNewAsync(LastBillNo, MasterDBID, BranchID, DeviceID, TransType, FormType, Prefix, null);
        }
        
        public void UpdateBillNosNewAsync(long LastBillNo, int MasterDBID, int BranchID, string DeviceID, string TransType, string FormType, string Prefix, object userState) {
            if ((this.UpdateBillNosNewOperationCompleted == null)) {
                this.UpdateBillNosNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateBillNosNewOperationCompleted);
            }
            // Completion goes to OnUpdateBillNosNewOperationCompleted and then to bms.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561057607), new object[] {
                        LastBillNo,
                        MasterDBID,
                        BranchID,
                        DeviceID,
                        TransType,
                        FormType,
                        Prefix}, this.UpdateBillNosNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bms for the newer bill-number update.
        /// </summary>
        private void OnUpdateBillNosNewOperationCompleted(object arg) {
            if ((this.bms != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bms(this, new UpdateBillNosNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// User saves follow the DataSet-plus-MasterDBID shape with a bool reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.example/Save_Users", RequestNamespace="http://briterel.example/", ResponseNamespace="http://briterel.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Save_Users(System.Data.DataSet ds, int MasterDBID) {
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058443799), new object[] {
                        ds,
                        MasterDBID});
            return ((bool)(results[0]));
        }
        
        public void Save_UsersAsync(System.Data.DataSet ds, int MasterDBID) {
            this.Save_UsersAsync(ds, MasterDBID, null);
        }
        
        public void Save_UsersAsync(System.Data.DataSet ds, int MasterDBID, object userState) {
            if ((this.Save_UsersOperationCompleted == null)) {
                this.Save_UsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_UsersOperationCompleted);
            }
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552761067), new object[] {
                        ds,
                        MasterDBID}, this.Save_UsersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bmt for user saves.
        /// </summary>
        private void OnSave_UsersOperationCompleted(object arg) {
            if ((this.bmt != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmt(this, new Save_UsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unit saves follow the same DataSet-plus-MasterDBID shape with a bool reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.example/Save_Units", RequestNamespace="http://briterel.example/", ResponseNamespace="http://briterel.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Save_Units(System.Data.DataSet ds, int MasterDBID) {
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1515113898), new object[] {
                        ds,
                        MasterDBID});
            return ((bool)(results[0]));
        }
        
        public void Save_UnitsAsync(System.Data.DataSet ds, int MasterDBID) {
            this.Save_UnitsAsync(ds, MasterDBID, null);
        }
        
        public void Save_UnitsAsync(System.Data.DataSet ds, int MasterDBID, object userState) {
            if ((this.Save_UnitsOperationCompleted == null)) {
                this.Save_UnitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_UnitsOperationCompleted);
            }
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987438436), new object[] {
                        ds,
                        MasterDBID}, this.Save_UnitsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bmu for unit saves.
        /// </summary>
        private void OnSave_UnitsOperationCompleted(object arg) {
            if ((this.bmu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmu(this, new Save_UnitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other saves in this class, the reply is a string. The caller receives
        /// whatever text the service returns instead of a success flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.example/Save_Prices", RequestNamespace="http://briterel.example/", ResponseNamespace="http://briterel.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Save_Prices(System.Data.DataSet ds, int MasterDBID) {
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016183539), new object[] {
                        ds,
                        MasterDBID});
            // The cast gives the caller the reply text as a string; its meaning is set by the
            // service.
            return ((string)(results[0]));
        }
        
        public void Save_PricesAsync(System.Data.DataSet ds, int MasterDBID) {
            this.Save_PricesAsync(ds, MasterDBID, null);
        }
        
        /// <summary>
        /// The string reply reaches bmv through Save_PricesCompletedEventArgs.
        /// </summary>
        public void Save_PricesAsync(System.Data.DataSet ds, int MasterDBID, object userState) {
            if ((this.Save_PricesOperationCompleted == null)) {
                this.Save_PricesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_PricesOperationCompleted);
            }
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249825686), new object[] {
                        ds,
                        MasterDBID}, this.Save_PricesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bmv; Results[0] holds the string reply.
        /// </summary>
        private void OnSave_PricesOperationCompleted(object arg) {
            if ((this.bmv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmv(this, new Save_PricesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Van stock saves follow the common DataSet-plus-MasterDBID shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.example/Save_VanStocks", RequestNamespace="http://briterel.example/", ResponseNamespace="http://briterel.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Save_VanStocks(System.Data.DataSet ds, int MasterDBID) {
            object[] results = this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442432260), new object[] {
                        ds,
                        MasterDBID});
            return ((bool)(results[0]));
        }
        
        public void Save_VanStocksAsync(System.Data.DataSet ds, int MasterDBID) {
            this.Save_VanStocksAsync(ds, MasterDBID, null);
        }
        
        public void Save_VanStocksAsync(System.Data.DataSet ds, int MasterDBID, object userState) {
            if ((this.Save_VanStocksOperationCompleted == null)) {
                this.Save_VanStocksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_VanStocksOperationCompleted);
            }
            // Starts the van stock save in the background; the outcome comes back through
            // Save_VanStocksOperationCompleted.
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1801998572), new object[] {
                        ds,
                        MasterDBID}, this.Save_VanStocksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bmw for van stock saves.
        /// </summary>
        private void OnSave_VanStocksOperationCompleted(object arg) {
            if ((this.bmw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmw(this, new Save_VanStocksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This method returns nothing, and MasterDBID is a long here rather than int, so it is
        /// serialized as xs:long.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.example/DeleteVanStocks", RequestNamespace="http://briterel.example/", ResponseNamespace="http://briterel.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteVanStocks(long MasterDBID) {
            // The result array is ignored; a fault or transport error thrown by Invoke is the only
            // sign of failure.
            this.Invoke(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118260947), new object[] {
                        MasterDBID});
        }
        
        public void DeleteVanStocksAsync(long MasterDBID) {
            this.DeleteVanStocksAsync(MasterDBID, null);
        }
        
        /// <summary>
        /// A single long argument plus userState; completion goes to
        /// OnDeleteVanStocksOperationCompleted.
        /// </summary>
        public void DeleteVanStocksAsync(long MasterDBID, object userState) {
            if ((this.DeleteVanStocksOperationCompleted == null)) {
                this.DeleteVanStocksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteVanStocksOperationCompleted);
            }
            this.InvokeAsync(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1053885949), new object[] {
                        MasterDBID}, this.DeleteVanStocksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bmx for the delete.
        /// </summary>
        private void OnDeleteVanStocksOperationCompleted(object arg) {
            if ((this.bmx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs are used because there is no return value to
                // carry: only Error, Cancelled and UserState are passed on.
                this.bmx(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

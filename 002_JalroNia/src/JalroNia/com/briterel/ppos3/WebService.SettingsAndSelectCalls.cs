/*
 * Wraps a set of remote SOAP operations on one web service as client-side calls, each offered in
 * two forms. The blocking form sends its arguments through Invoke and casts the first returned
 * element to DataSet or XmlNode. The event-based form is a pair of Async overloads that start the
 * same operation with InvokeAsync. Each async operation creates one SendOrPostCallback field per
 * instance on first use and reuses it for every later call. When a call finishes, its private
 * On...Completed method repackages the InvokeCompletedEventArgs into an operation-specific
 * event-args type and invokes the matching handler field, so a handler must be attached before the
 * reply arrives or the result is dropped.
 */
namespace JalroNia.com.briterel.ppos3 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for GetUnitsModified_New. InvokeAsync hands it an
        /// InvokeCompletedEventArgs typed as object, which is why the parameter is cast here rather
        /// than declared with its real type.
        /// </summary>
        private void OnGetUnitsModified_NewOperationCompleted(object arg) {
            // With no handler attached to blr, the reply, including any error, is discarded
            // without notice.
            if ((this.blr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged, so a failed
                // call shows up to the handler in Error rather than as a thrown exception.
                // Completion is posted through the context captured when the call started, so on a
                // UI thread the handler runs back on that thread.
                this.blr(this, new GetUnitsModified_NewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fixes the SOAPAction header, the namespaces of the request and response wrapper
        /// elements, and literal, wrapped encoding. Changing any of these changes what goes over
        /// the wire even if the C# signature stays the same.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetUnitsModifiedDS", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetUnitsModifiedDS(int MasterDBID, int BranchID, string MaxDbChangeID) {
            // Blocks the calling thread until the response arrives, with the string that BOs.KEY
            // returns as the method name. MaxDbChangeID travels as a string, so whatever text the
            // caller gives is sent unchanged.
            object[] results = this.Invoke(BOs.KEY("a246ef8c-9dd1-4312-a166-bc61c5575f0f"), new object[] {
                        MasterDBID,
                        BranchID,
                        MaxDbChangeID});
            // Invoke puts the return value at index 0. A null reply comes back as null, while a
            // reply of another type throws InvalidCastException here.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, which leaves the completion handler no token to tell
        /// overlapping GetUnitsModifiedDS calls apart.
        /// </summary>
        public void GetUnitsModifiedDSAsync(int MasterDBID, int BranchID, string MaxDbChangeID) {
            this.GetUnitsModifiedDSAsync(MasterDBID, BranchID, MaxDbChangeID, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is started; the DataSet arrives later through the handler
        /// in bls, via OnGetUnitsModifiedDSOperationCompleted.
        /// </summary>
        public void GetUnitsModifiedDSAsync(int MasterDBID, int BranchID, string MaxDbChangeID, object userState) {
            // The delegate is built once per proxy instance and then reused, so repeated async
            // calls do not allocate a new callback each time.
            if ((this.GetUnitsModifiedDSOperationCompleted == null)) {
                this.GetUnitsModifiedDSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUnitsModifiedDSOperationCompleted);
            }
            // Sends the same three arguments in the same order as the blocking call. userState is
            // handed back unchanged in the completion args' UserState.
            this.InvokeAsync(BOs.KEY("c9f07128-e2a2-47f1-bf8d-cdf9464b93a5"), new object[] {
                        MasterDBID,
                        BranchID,
                        MaxDbChangeID}, this.GetUnitsModifiedDSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the GetUnitsModifiedDS request finishes, whether it succeeded, failed or was
        /// cancelled. The Cancelled and Error values tell these outcomes apart.
        /// </summary>
        private void OnGetUnitsModifiedDSOperationCompleted(object arg) {
            if ((this.bls != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bls(this, new GetUnitsModifiedDSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same parameter list and DataSet return as GetUnitsModifiedDS but a different
        /// SOAPAction, so the server treats it as a separate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetUnitsModifiedDS_New", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetUnitsModifiedDS_New(int MasterDBID, int BranchID, string MaxDbChangeID) {
            // Synchronous: transport failures and SOAP faults surface as exceptions thrown from
            // Invoke rather than as a returned value.
            object[] results = this.Invoke(BOs.KEY("4eb36bd4-0f77-4ecd-ad10-4100cadfebda"), new object[] {
                        MasterDBID,
                        BranchID,
                        MaxDbChangeID});
            // Example: a response whose first element is a DataSet with two tables is returned as
            // that single DataSet; nothing further is unpacked here.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the four-argument overload with a null userState.
        /// </summary>
        public void GetUnitsModifiedDS_NewAsync(int MasterDBID, int BranchID, string MaxDbChangeID) {
            this.GetUnitsModifiedDS_NewAsync(MasterDBID, BranchID, MaxDbChangeID, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart of GetUnitsModifiedDS_New; the result reaches callers only
        /// through the handler in blt.
        /// </summary>
        public void GetUnitsModifiedDS_NewAsync(int MasterDBID, int BranchID, string MaxDbChangeID, object userState) {
            if ((this.GetUnitsModifiedDS_NewOperationCompleted == null)) {
                this.GetUnitsModifiedDS_NewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUnitsModifiedDS_NewOperationCompleted);
            }
            // Hands the lazily created callback to InvokeAsync so that
            // OnGetUnitsModifiedDS_NewOperationCompleted runs on completion.
            this.InvokeAsync(BOs.KEY("c65b0108-d6d3-4429-9751-fb29a2250828"), new object[] {
                        MasterDBID,
                        BranchID,
                        MaxDbChangeID}, this.GetUnitsModifiedDS_NewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion data in GetUnitsModifiedDS_NewCompletedEventArgs and raises
        /// blt, doing nothing when no handler is attached.
        /// </summary>
        private void OnGetUnitsModifiedDS_NewOperationCompleted(object arg) {
            if ((this.blt != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.blt(this, new GetUnitsModifiedDS_NewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the DataSet calls above, this operation returns its response as a raw XML node.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetLastTransactionofAllRoute", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetLastTransactionofAllRoute(int MasterDBID, int BranchID) {
            // Only two arguments are sent. Their positions in the array decide which parameter
            // element each value is written to, so MasterDBID must stay first.
            object[] results = this.Invoke(BOs.KEY("1916cd1c-fe99-41d7-8d66-4cda0c5f6d5e"), new object[] {
                        MasterDBID,
                        BranchID});
            // The caller receives an XmlNode and must navigate it; no schema or conversion is
            // applied here.
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes null for userState.
        /// </summary>
        public void GetLastTransactionofAllRouteAsync(int MasterDBID, int BranchID) {
            this.GetLastTransactionofAllRouteAsync(MasterDBID, BranchID, null);
        }
        
        /// <summary>
        /// Starts the two-argument call in the background; completion is reported through blu.
        /// </summary>
        public void GetLastTransactionofAllRouteAsync(int MasterDBID, int BranchID, object userState) {
            if ((this.GetLastTransactionofAllRouteOperationCompleted == null)) {
                this.GetLastTransactionofAllRouteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastTransactionofAllRouteOperationCompleted);
            }
            // userState rides along unchanged and comes back in UserState, so a handler can match
            // each reply to its request.
            this.InvokeAsync(BOs.KEY("6b13abb9-152e-4ea1-b986-1db648aa7dd6"), new object[] {
                        MasterDBID,
                        BranchID}, this.GetLastTransactionofAllRouteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when blu is null; otherwise the handler receives a
        /// GetLastTransactionofAllRouteCompletedEventArgs built from the four completion values.
        /// </summary>
        private void OnGetLastTransactionofAllRouteOperationCompleted(object arg) {
            if ((this.blu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.blu(this, new GetLastTransactionofAllRouteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one more integer than GetLastTransactionofAllRoute, RouteID, and likewise returns
        /// XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetLastTransactionofByRoute", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetLastTransactionofByRoute(int MasterDBID, int BranchID, int RouteID) {
            // RouteID is sent third, after MasterDBID and BranchID.
            object[] results = this.Invoke(BOs.KEY("bae556b8-ac5c-4465-890e-2b9fe8495c76"), new object[] {
                        MasterDBID,
                        BranchID,
                        RouteID});
            // Index 0 holds the return value. The cast is checked, so a result that is not an
            // XmlNode throws here.
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void GetLastTransactionofByRouteAsync(int MasterDBID, int BranchID, int RouteID) {
            this.GetLastTransactionofByRouteAsync(MasterDBID, BranchID, RouteID, null);
        }
        
        /// <summary>
        /// Event-based form. There is only one callback delegate per instance for this operation,
        /// but each call still gets its own completion notification.
        /// </summary>
        public void GetLastTransactionofByRouteAsync(int MasterDBID, int BranchID, int RouteID, object userState) {
            if ((this.GetLastTransactionofByRouteOperationCompleted == null)) {
                this.GetLastTransactionofByRouteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastTransactionofByRouteOperationCompleted);
            }
            // The callback field cannot be null here, because the check just above assigns it on
            // first use.
            this.InvokeAsync(BOs.KEY("b0dff47a-8247-4aa8-87e9-0bf632fed667"), new object[] {
                        MasterDBID,
                        BranchID,
                        RouteID}, this.GetLastTransactionofByRouteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion to blv, and is skipped entirely when no handler is attached.
        /// </summary>
        private void OnGetLastTransactionofByRouteOperationCompleted(object arg) {
            if ((this.blv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.blv(this, new GetLastTransactionofByRouteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single string, ProductSerial, instead of the integer identifiers used by most
        /// operations here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetSettings", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSettings(string ProductSerial) {
            // A one-element array: ProductSerial is the only value serialized into the request.
            object[] results = this.Invoke(BOs.KEY("93e35c82-d770-4d19-8da6-95059ab83df6"), new object[] {
                        ProductSerial});
            // Returns the DataSet the service sends back, or null if the response carries none.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void GetSettingsAsync(string ProductSerial) {
            this.GetSettingsAsync(ProductSerial, null);
        }
        
        /// <summary>
        /// Background form of GetSettings; its result surfaces through blw.
        /// </summary>
        public void GetSettingsAsync(string ProductSerial, object userState) {
            if ((this.GetSettingsOperationCompleted == null)) {
                this.GetSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSettingsOperationCompleted);
            }
            // The single ProductSerial argument is sent exactly as given.
            this.InvokeAsync(BOs.KEY("94556fee-ddc6-4120-a760-075f180843cf"), new object[] {
                        ProductSerial}, this.GetSettingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds GetSettingsCompletedEventArgs from the completion data and hands it to blw when a
        /// handler is attached.
        /// </summary>
        private void OnGetSettingsOperationCompleted(object arg) {
            if ((this.blw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.blw(this, new GetSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two string inputs, the serial and the email, serialized in the order listed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetSettingsBySerialandEmail", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSettingsBySerialandEmail(string ProductSerial, string Email) {
            // Email follows ProductSerial. Swapping them in the array would send each value under
            // the other parameter's element.
            object[] results = this.Invoke(BOs.KEY("b9df1f84-a690-4175-8283-0a282f6790b6"), new object[] {
                        ProductSerial,
                        Email});
            // Uses the same index-0 cast as the other DataSet calls.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the overload below.
        /// </summary>
        public void GetSettingsBySerialandEmailAsync(string ProductSerial, string Email) {
            this.GetSettingsBySerialandEmailAsync(ProductSerial, Email, null);
        }
        
        /// <summary>
        /// Non-blocking form; its completion reaches blx.
        /// </summary>
        public void GetSettingsBySerialandEmailAsync(string ProductSerial, string Email, object userState) {
            if ((this.GetSettingsBySerialandEmailOperationCompleted == null)) {
                this.GetSettingsBySerialandEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSettingsBySerialandEmailOperationCompleted);
            }
            // Starts the request and returns immediately. A failure of the remote call is
            // delivered later in the completion args' Error.
            this.InvokeAsync(BOs.KEY("cd0d3f24-fefc-43cd-80ef-9df1c8ad5de7"), new object[] {
                        ProductSerial,
                        Email}, this.GetSettingsBySerialandEmailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips notification when blx is null.
        /// </summary>
        private void OnGetSettingsBySerialandEmailOperationCompleted(object arg) {
            if ((this.blx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.blx(this, new GetSettingsBySerialandEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same signature and return type as GetSettings but is bound to the GetSettings2
        /// SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetSettings2", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSettings2(string ProductSerial) {
            // Blocking single-argument call.
            object[] results = this.Invoke(BOs.KEY("0d3f24fe-fcc4-3cd8-0ef9-df1c8ad5de7b"), new object[] {
                        ProductSerial});
            // Casts the result to DataSet; a null result is returned as null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Shorthand that passes a null userState.
        /// </summary>
        public void GetSettings2Async(string ProductSerial) {
            this.GetSettings2Async(ProductSerial, null);
        }
        
        /// <summary>
        /// Async form, reported through bly.
        /// </summary>
        public void GetSettings2Async(string ProductSerial, object userState) {
            if ((this.GetSettings2OperationCompleted == null)) {
                this.GetSettings2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSettings2OperationCompleted);
            }
            // Reuses the callback field stored on the first call.
            this.InvokeAsync(BOs.KEY("656ada2a-ac63-4dce-acd0-004e20f5ecc6"), new object[] {
                        ProductSerial}, this.GetSettings2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion to GetSettings2CompletedEventArgs and raises bly if it is set.
        /// </summary>
        private void OnGetSettings2OperationCompleted(object arg) {
            if ((this.bly != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bly(this, new GetSettings2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataSet selected by the same MasterDBID and BranchID pair used by most
        /// operations here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/SelectAccTransactions", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectAccTransactions(int MasterDBID, int BranchID) {
            // Blocking call: the thread waits for the full response.
            object[] results = this.Invoke(BOs.KEY("04f0b026-ab19-476d-a0b6-13cdb0facefe"), new object[] {
                        MasterDBID,
                        BranchID});
            // Index 0 of the result array holds the DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void SelectAccTransactionsAsync(int MasterDBID, int BranchID) {
            this.SelectAccTransactionsAsync(MasterDBID, BranchID, null);
        }
        
        /// <summary>
        /// Background version; the handler in blz receives the result.
        /// </summary>
        public void SelectAccTransactionsAsync(int MasterDBID, int BranchID, object userState) {
            if ((this.SelectAccTransactionsOperationCompleted == null)) {
                this.SelectAccTransactionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectAccTransactionsOperationCompleted);
            }
            // Sends the same two arguments as the synchronous form.
            this.InvokeAsync(BOs.KEY("15ed5c53-ef66-4bd3-9d4c-c0aa0cc2dca7"), new object[] {
                        MasterDBID,
                        BranchID}, this.SelectAccTransactionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// blz is raised only when it is not null. Cancelled is set if the call was cancelled
        /// before it finished.
        /// </summary>
        private void OnSelectAccTransactionsOperationCompleted(object arg) {
            if ((this.blz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.blz(this, new SelectAccTransactionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XML counterpart of SelectAccTransactions: same inputs, but the response is returned as
        /// an XmlNode instead of a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/SelectAccTransactions_XML", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode SelectAccTransactions_XML(int MasterDBID, int BranchID) {
            // Two integer arguments, with MasterDBID first.
            object[] results = this.Invoke(BOs.KEY("882105d0-8243-4fcc-838b-34b960e9eb26"), new object[] {
                        MasterDBID,
                        BranchID});
            // A response that is not an XmlNode fails this cast with InvalidCastException.
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void SelectAccTransactions_XMLAsync(int MasterDBID, int BranchID) {
            this.SelectAccTransactions_XMLAsync(MasterDBID, BranchID, null);
        }
        
        /// <summary>
        /// Event-based form; completion goes to bma.
        /// </summary>
        public void SelectAccTransactions_XMLAsync(int MasterDBID, int BranchID, object userState) {
            if ((this.SelectAccTransactions_XMLOperationCompleted == null)) {
                this.SelectAccTransactions_XMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectAccTransactions_XMLOperationCompleted);
            }
            // Passes the lazily created callback along with userState.
            this.InvokeAsync(BOs.KEY("5702c934-ef9d-4748-bf05-dbe219910020"), new object[] {
                        MasterDBID,
                        BranchID}, this.SelectAccTransactions_XMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion to bma; nothing happens without a handler.
        /// </summary>
        private void OnSelectAccTransactions_XMLOperationCompleted(object arg) {
            if ((this.bma != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bma(this, new SelectAccTransactions_XMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here with a long argument; VisitID sits between MasterDBID and
        /// BranchID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/SelectSalesmanRoutes", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectSalesmanRoutes(int MasterDBID, long VisitID, int BranchID) {
            // VisitID is a long, so values outside int range are sent intact. It goes second and
            // must stay there.
            object[] results = this.Invoke(BOs.KEY("cc844ee4-adfa-44c9-b9d9-9282806aa105"), new object[] {
                        MasterDBID,
                        VisitID,
                        BranchID});
            // Returns the DataSet at index 0.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes null for userState.
        /// </summary>
        public void SelectSalesmanRoutesAsync(int MasterDBID, long VisitID, int BranchID) {
            this.SelectSalesmanRoutesAsync(MasterDBID, VisitID, BranchID, null);
        }
        
        /// <summary>
        /// Async form with the same argument order; the result arrives via bmb.
        /// </summary>
        public void SelectSalesmanRoutesAsync(int MasterDBID, long VisitID, int BranchID, object userState) {
            if ((this.SelectSalesmanRoutesOperationCompleted == null)) {
                this.SelectSalesmanRoutesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectSalesmanRoutesOperationCompleted);
            }
            // userState is returned in the UserState of the completion args.
            this.InvokeAsync(BOs.KEY("18223d31-abbd-4572-8eb8-1f83d57688b4"), new object[] {
                        MasterDBID,
                        VisitID,
                        BranchID}, this.SelectSalesmanRoutesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in SelectSalesmanRoutesCompletedEventArgs for bmb.
        /// </summary>
        private void OnSelectSalesmanRoutesOperationCompleted(object arg) {
            if ((this.bmb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmb(this, new SelectSalesmanRoutesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same MasterDBID and BranchID inputs as SelectInvTransMaster below, but calls a
        /// different operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/SelectInvTransDetails", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectInvTransDetails(int MasterDBID, int BranchID) {
            // Synchronous request with two integer arguments.
            object[] results = this.Invoke(BOs.KEY("334ee5cf-ab19-440a-a7b6-13cdb0facefe"), new object[] {
                        MasterDBID,
                        BranchID});
            // Casts the first result to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void SelectInvTransDetailsAsync(int MasterDBID, int BranchID) {
            this.SelectInvTransDetailsAsync(MasterDBID, BranchID, null);
        }
        
        /// <summary>
        /// Completion is reported through bmc.
        /// </summary>
        public void SelectInvTransDetailsAsync(int MasterDBID, int BranchID, object userState) {
            if ((this.SelectInvTransDetailsOperationCompleted == null)) {
                this.SelectInvTransDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectInvTransDetailsOperationCompleted);
            }
            // Starts the request without waiting for the reply.
            this.InvokeAsync(BOs.KEY("35ed5c53-ef66-44bd-9d4c-c0aa0cc2dca7"), new object[] {
                        MasterDBID,
                        BranchID}, this.SelectInvTransDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no handler on bmc, the outcome is dropped.
        /// </summary>
        private void OnSelectInvTransDetailsOperationCompleted(object arg) {
            if ((this.bmc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmc(this, new SelectInvTransDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Selects by a single long identifier in place of BranchID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/SelectInvTransDetailsbyInvTransMasterID", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectInvTransDetailsbyInvTransMasterID(int MasterDBID, long InvTransactionMasterID) {
            // InvTransactionMasterID goes second, as a long.
            object[] results = this.Invoke(BOs.KEY("28bb1f84-a690-4475-8283-0a282f6790b6"), new object[] {
                        MasterDBID,
                        InvTransactionMasterID});
            // Returns the DataSet at index 0.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void SelectInvTransDetailsbyInvTransMasterIDAsync(int MasterDBID, long InvTransactionMasterID) {
            this.SelectInvTransDetailsbyInvTransMasterIDAsync(MasterDBID, InvTransactionMasterID, null);
        }
        
        /// <summary>
        /// Async form; bmd receives the outcome.
        /// </summary>
        public void SelectInvTransDetailsbyInvTransMasterIDAsync(int MasterDBID, long InvTransactionMasterID, object userState) {
            if ((this.SelectInvTransDetailsbyInvTransMasterIDOperationCompleted == null)) {
                this.SelectInvTransDetailsbyInvTransMasterIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectInvTransDetailsbyInvTransMasterIDOperationCompleted);
            }
            // Hands the cached callback to InvokeAsync.
            this.InvokeAsync(BOs.KEY("4facefea-1132-4414-ae35-4976464aa4a3"), new object[] {
                        MasterDBID,
                        InvTransactionMasterID}, this.SelectInvTransDetailsbyInvTransMasterIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds the typed args and raises bmd when a handler is attached.
        /// </summary>
        private void OnSelectInvTransDetailsbyInvTransMasterIDOperationCompleted(object arg) {
            if ((this.bmd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmd(this, new SelectInvTransDetailsbyInvTransMasterIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same two integer inputs and returns a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/SelectClientDevices", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectClientDevices(int MasterDBID, int BranchID) {
            // Blocking call with MasterDBID and BranchID.
            object[] results = this.Invoke(BOs.KEY("55854bfb-adda-4399-b8b7-a2488a13de55"), new object[] {
                        MasterDBID,
                        BranchID});
            // Casts results[0] to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void SelectClientDevicesAsync(int MasterDBID, int BranchID) {
            this.SelectClientDevicesAsync(MasterDBID, BranchID, null);
        }
        
        /// <summary>
        /// Async form; the outcome goes to bme.
        /// </summary>
        public void SelectClientDevicesAsync(int MasterDBID, int BranchID, object userState) {
            if ((this.SelectClientDevicesOperationCompleted == null)) {
                this.SelectClientDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectClientDevicesOperationCompleted);
            }
            // Uses the same argument order as the blocking form.
            this.InvokeAsync(BOs.KEY("ec49dda5-9c85-4b13-b773-fad150e5855c"), new object[] {
                        MasterDBID,
                        BranchID}, this.SelectClientDevicesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion to bme if it is set.
        /// </summary>
        private void OnSelectClientDevicesOperationCompleted(object arg) {
            if ((this.bme != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bme(this, new SelectClientDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataSet form; SelectInvTransMaster_XML below takes the same inputs but returns XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/SelectInvTransMaster", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectInvTransMaster(int MasterDBID, int BranchID) {
            // Synchronous call.
            object[] results = this.Invoke(BOs.KEY("aa44ee54-aaea-49c9-99d9-92828067a1c5"), new object[] {
                        MasterDBID,
                        BranchID});
            // Casts the first result to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void SelectInvTransMasterAsync(int MasterDBID, int BranchID) {
            this.SelectInvTransMasterAsync(MasterDBID, BranchID, null);
        }
        
        /// <summary>
        /// Async form; the outcome arrives via bmf.
        /// </summary>
        public void SelectInvTransMasterAsync(int MasterDBID, int BranchID, object userState) {
            if ((this.SelectInvTransMasterOperationCompleted == null)) {
                this.SelectInvTransMasterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectInvTransMasterOperationCompleted);
            }
            // Returns immediately after starting the request.
            this.InvokeAsync(BOs.KEY("1849f3db-b596-4315-acff-38a7fea5a493"), new object[] {
                        MasterDBID,
                        BranchID}, this.SelectInvTransMasterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bmf with SelectInvTransMasterCompletedEventArgs.
        /// </summary>
        private void OnSelectInvTransMasterOperationCompleted(object arg) {
            if ((this.bmf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmf(this, new SelectInvTransMasterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataSet selected by MasterDBID and BranchID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/SelectBillNos", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectBillNos(int MasterDBID, int BranchID) {
            // Blocking call.
            object[] results = this.Invoke(BOs.KEY("7ba09849-8fee-47d5-820c-bc44da95b330"), new object[] {
                        MasterDBID,
                        BranchID});
            // Casts the first result to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void SelectBillNosAsync(int MasterDBID, int BranchID) {
            this.SelectBillNosAsync(MasterDBID, BranchID, null);
        }
        
        /// <summary>
        /// Async form; the outcome goes to bmg.
        /// </summary>
        public void SelectBillNosAsync(int MasterDBID, int BranchID, object userState) {
            if ((this.SelectBillNosOperationCompleted == null)) {
                this.SelectBillNosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectBillNosOperationCompleted);
            }
            // Starts the request in the background.
            this.InvokeAsync(BOs.KEY("5c1a9280-fdfa-4131-8729-65c5edf43984"), new object[] {
                        MasterDBID,
                        BranchID}, this.SelectBillNosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bmg with the typed completion args.
        /// </summary>
        private void OnSelectBillNosOperationCompleted(object arg) {
            if ((this.bmg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmg(this, new SelectBillNosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XML variant that takes the same two integers as SelectInvTransMaster.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/SelectInvTransMaster_XML", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode SelectInvTransMaster_XML(int MasterDBID, int BranchID) {
            // Blocking call.
            object[] results = this.Invoke(BOs.KEY("7ff3b39e-3107-478f-8d24-8a7f37e616dd"), new object[] {
                        MasterDBID,
                        BranchID});
            // Casts the first result to XmlNode.
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void SelectInvTransMaster_XMLAsync(int MasterDBID, int BranchID) {
            this.SelectInvTransMaster_XMLAsync(MasterDBID, BranchID, null);
        }
        
        /// <summary>
        /// Async form, whose completion is routed through the callback that points at
        /// OnSelectInvTransMaster_XMLOperationCompleted.
        /// </summary>
        public void SelectInvTransMaster_XMLAsync(int MasterDBID, int BranchID, object userState) {
            if ((this.SelectInvTransMaster_XMLOperationCompleted == null)) {
                this.SelectInvTransMaster_XMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectInvTransMaster_XMLOperationCompleted);
            }
            // Passes that callback and userState to InvokeAsync and returns without waiting.
            this.InvokeAsync(BOs.KEY("9850c9d1-0a11-47c2-b213-71514fdfd4d2"), new object[] {
                        MasterDBID,
                        BranchID}, this.SelectInvTransMaster_XMLOperationCompleted, userState);
        }
    }
}

/*
 * Wraps server operations as SOAP calls, each exposed as a blocking method plus a pair of
 * event-style asynchronous overloads. A blocking method hands its arguments, in declaration order,
 * to the inherited Invoke under its own method name, then casts the first element of the reply
 * array to its return type. The Async overloads lazily create one cached SendOrPostCallback per
 * operation and pass it to InvokeAsync. When the reply arrives, that callback unpacks the
 * InvokeCompletedEventArgs into completion arguments and raises the matching delegate field (bmy,
 * bmz, bna and so on) only if a handler is attached.
 */
namespace JalroNia.com.briterel.ppos3 {
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The action URI and the request and response namespaces fix the SOAP envelope. Literal
        /// use with Wrapped style puts each argument inside one element named after the operation.
        /// The envelope is built from this attribute and the parameter names, so renaming a
        /// parameter changes the XML sent to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/DeleteVanStocksByDeviceID", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteVanStocksByDeviceID(long MasterDBID, string DeviceID) {
            // Invoke finds this method's metadata by the name string, so the string must match the
            // C# method name exactly. A server fault surfaces here as an exception, and because
            // the method is void any reply values are discarded. MasterDBID is a long in this
            // call, while the other operations in this class take an int.
            this.Invoke("DeleteVanStocksByDeviceID", new object[] {
                        MasterDBID,
                        DeviceID});
        }
        
        /// <summary>
        /// This overload only supplies a null userState, so completion handlers cannot tell its
        /// calls apart by state.
        /// </summary>
        public void DeleteVanStocksByDeviceIDAsync(long MasterDBID, string DeviceID) {
            this.DeleteVanStocksByDeviceIDAsync(MasterDBID, DeviceID, null);
        }
        
        /// <summary>
        /// userState is not sent to the server. It travels with the call and comes back as
        /// UserState in the completion arguments, which lets a caller match each reply to the
        /// request that caused it.
        /// </summary>
        public void DeleteVanStocksByDeviceIDAsync(long MasterDBID, string DeviceID, object userState) {
            // The callback is created on the first async call and reused after that, so every
            // DeleteVanStocksByDeviceID call shares one delegate instance that points at the
            // handler below.
            if ((this.DeleteVanStocksByDeviceIDOperationCompleted == null)) {
                this.DeleteVanStocksByDeviceIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteVanStocksByDeviceIDOperationCompleted);
            }
            // InvokeAsync returns at once. The result is delivered later through the cached
            // callback, on the synchronization context captured when the call started (for
            // example, the UI thread of a forms app).
            this.InvokeAsync("DeleteVanStocksByDeviceID", new object[] {
                        MasterDBID,
                        DeviceID}, this.DeleteVanStocksByDeviceIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs once per finished async call, whether the call succeeded, failed or
        /// was cancelled. If no handler is attached to bmy, the outcome, including any error, is
        /// silently dropped.
        /// </summary>
        private void OnDeleteVanStocksByDeviceIDOperationCompleted(object arg) {
            if ((this.bmy != null)) {
                // The framework always passes an InvokeCompletedEventArgs to this callback, so the
                // cast holds for callbacks registered through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so plain AsyncCompletedEventArgs carry only the
                // error, the cancelled flag and the caller's userState, with no result value.
                this.bmy(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The DataTable is serialized into the request body as XML. A DataTable without a
        /// TableName cannot be serialized, so the call throws before anything is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/UpdateMismatchInvTransDetails", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateMismatchInvTransDetails(System.Data.DataTable dt) {
            // A single-element argument array matches the single dt parameter. Adding a parameter
            // to the signature without adding it here would misalign the request.
            this.Invoke("UpdateMismatchInvTransDetails", new object[] {
                        dt});
        }
        
        /// <summary>
        /// This overload forwards with a null userState to the three-argument form below.
        /// </summary>
        public void UpdateMismatchInvTransDetailsAsync(System.Data.DataTable dt) {
            this.UpdateMismatchInvTransDetailsAsync(dt, null);
        }
        
        /// <summary>
        /// The table reference is captured in the argument array, and serialization happens when
        /// the request is written. Changing dt between this call and the send can therefore change
        /// what the server receives.
        /// </summary>
        public void UpdateMismatchInvTransDetailsAsync(System.Data.DataTable dt, object userState) {
            if ((this.UpdateMismatchInvTransDetailsOperationCompleted == null)) {
                this.UpdateMismatchInvTransDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMismatchInvTransDetailsOperationCompleted);
            }
            // As with the other async calls, this returns before the request finishes, and any
            // error arrives only through the completion handler.
            this.InvokeAsync("UpdateMismatchInvTransDetails", new object[] {
                        dt}, this.UpdateMismatchInvTransDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler re-wraps the framework's completion data for subscribers of bmz. No result
        /// is read, because this operation is void.
        /// </summary>
        private void OnUpdateMismatchInvTransDetailsOperationCompleted(object arg) {
            // If nothing is attached to bmz, this check stops the event from being raised, so a
            // failed update goes unnoticed.
            if ((this.bmz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bmz(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation and the other DataSet-plus-MasterDBID operations below share one shape.
        /// Each sends a whole DataSet with an int key and gets back a single boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/Save_DevicesRoutes", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Save_DevicesRoutes(System.Data.DataSet ds, int MasterDBID) {
            // The reply array holds the operation's return value at index 0. For a boolean
            // operation the array has exactly that one entry.
            object[] results = this.Invoke("Save_DevicesRoutes", new object[] {
                        ds,
                        MasterDBID});
            // The unboxing cast needs the reply's first element to be a bool. Any other type
            // throws InvalidCastException, and a null throws NullReferenceException.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState, so several concurrent calls look the same to the
        /// handler.
        /// </summary>
        public void Save_DevicesRoutesAsync(System.Data.DataSet ds, int MasterDBID) {
            this.Save_DevicesRoutesAsync(ds, MasterDBID, null);
        }
        
        /// <summary>
        /// The DataSet is passed by reference and serialized when the request is written, so
        /// callers should leave it unchanged until completion.
        /// </summary>
        public void Save_DevicesRoutesAsync(System.Data.DataSet ds, int MasterDBID, object userState) {
            // The delegate is built once per client instance. Later calls reuse it rather than
            // allocating a new callback each time.
            if ((this.Save_DevicesRoutesOperationCompleted == null)) {
                this.Save_DevicesRoutesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_DevicesRoutesOperationCompleted);
            }
            this.InvokeAsync("Save_DevicesRoutes", new object[] {
                        ds,
                        MasterDBID}, this.Save_DevicesRoutesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this handler passes invokeArgs.Results through, so
        /// subscribers of bna can read the boolean the server returned.
        /// </summary>
        private void OnSave_DevicesRoutesOperationCompleted(object arg) {
            if ((this.bna != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Save_DevicesRoutesCompletedEventArgs receives the whole Results array, and its
                // value comes from element 0 of that array.
                this.bna(this, new Save_DevicesRoutesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as Save_DevicesRoutes: a DataSet and an int key in, a boolean out,
        /// under a different action URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/Save_Devices", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Save_Devices(System.Data.DataSet ds, int MasterDBID) {
            // The operation name string selects both the SOAP action and the method metadata.
            // Copying this block for a new operation means changing the attribute, this string and
            // the method name together.
            object[] results = this.Invoke("Save_Devices", new object[] {
                        ds,
                        MasterDBID});
            // A false result is an ordinary reply, not an exception. Callers must check the return
            // value separately from catching faults.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This overload defaults userState to null.
        /// </summary>
        public void Save_DevicesAsync(System.Data.DataSet ds, int MasterDBID) {
            this.Save_DevicesAsync(ds, MasterDBID, null);
        }
        
        /// <summary>
        /// The arguments are ordered ds then MasterDBID, matching the blocking method's signature.
        /// </summary>
        public void Save_DevicesAsync(System.Data.DataSet ds, int MasterDBID, object userState) {
            // The null check means only the first async call creates the callback field, and every
            // later call reuses it.
            if ((this.Save_DevicesOperationCompleted == null)) {
                this.Save_DevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_DevicesOperationCompleted);
            }
            this.InvokeAsync("Save_Devices", new object[] {
                        ds,
                        MasterDBID}, this.Save_DevicesOperationCompleted, userState);
        }
        
        /// <summary>
        /// If bnb has no handler attached, the boolean reply and any error from this call are
        /// discarded.
        /// </summary>
        private void OnSave_DevicesOperationCompleted(object arg) {
            if ((this.bnb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments keep the raw Results array, so the server's boolean
                // stays reachable for the subscriber.
                this.bnb(this, new Save_DevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This follows the same DataSet, int key and boolean reply pattern as the other Save_
        /// operations in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/Save_DevicesEmployees", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Save_DevicesEmployees(System.Data.DataSet ds, int MasterDBID) {
            // The argument array order must follow the parameter order, with ds first and
            // MasterDBID second.
            object[] results = this.Invoke("Save_DevicesEmployees", new object[] {
                        ds,
                        MasterDBID});
            // The reply's first element is unboxed to bool. A reply of any other type throws here
            // rather than returning a default.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void Save_DevicesEmployeesAsync(System.Data.DataSet ds, int MasterDBID) {
            this.Save_DevicesEmployeesAsync(ds, MasterDBID, null);
        }
        
        /// <summary>
        /// The cached callback is shared by every Save_DevicesEmployees async call on this client
        /// instance.
        /// </summary>
        public void Save_DevicesEmployeesAsync(System.Data.DataSet ds, int MasterDBID, object userState) {
            if ((this.Save_DevicesEmployeesOperationCompleted == null)) {
                this.Save_DevicesEmployeesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_DevicesEmployeesOperationCompleted);
            }
            this.InvokeAsync("Save_DevicesEmployees", new object[] {
                        ds,
                        MasterDBID}, this.Save_DevicesEmployeesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler raises bnc with the results, error, cancelled flag and userState taken from
        /// the framework's arguments.
        /// </summary>
        private void OnSave_DevicesEmployeesOperationCompleted(object arg) {
            if ((this.bnc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array is passed on, and its value sits at index 0.
                this.bnc(this, new Save_DevicesEmployeesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only argument is the int key, so the request body contains just one child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/UpdateDownloadedStatus", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateDownloadedStatus(int MasterDBID) {
            // The argument array has one entry to match the single parameter.
            object[] results = this.Invoke("UpdateDownloadedStatus", new object[] {
                        MasterDBID});
            // The boolean the server returns is the first and only element of the reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void UpdateDownloadedStatusAsync(int MasterDBID) {
            this.UpdateDownloadedStatusAsync(MasterDBID, null);
        }
        
        /// <summary>
        /// The async form sends the same single-key request and takes its reply through the cached
        /// callback.
        /// </summary>
        public void UpdateDownloadedStatusAsync(int MasterDBID, object userState) {
            if ((this.UpdateDownloadedStatusOperationCompleted == null)) {
                this.UpdateDownloadedStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDownloadedStatusOperationCompleted);
            }
            this.InvokeAsync("UpdateDownloadedStatus", new object[] {
                        MasterDBID}, this.UpdateDownloadedStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers of bnd get the boolean through UpdateDownloadedStatusCompletedEventArgs.
        /// Nothing happens when no handler is attached.
        /// </summary>
        private void OnUpdateDownloadedStatusOperationCompleted(object arg) {
            if ((this.bnd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bnd(this, new UpdateDownloadedStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation sends two keys, an int and a long, and gets back a double.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/SelectInvTransactionTotal", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double SelectInvTransactionTotal(int MasterDBID, long invTransMasterID) {
            // MasterDBID is sent as an int and invTransMasterID as a long. The two types must
            // match the server's schema for the request to bind.
            object[] results = this.Invoke("SelectInvTransactionTotal", new object[] {
                        MasterDBID,
                        invTransMasterID});
            // The reply is unboxed as a double. If the server sends another numeric type, such as
            // a decimal, the cast throws InvalidCastException instead of converting.
            return ((double)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void SelectInvTransactionTotalAsync(int MasterDBID, long invTransMasterID) {
            this.SelectInvTransactionTotalAsync(MasterDBID, invTransMasterID, null);
        }
        
        /// <summary>
        /// The arguments are captured in declaration order, MasterDBID first and invTransMasterID
        /// second.
        /// </summary>
        public void SelectInvTransactionTotalAsync(int MasterDBID, long invTransMasterID, object userState) {
            if ((this.SelectInvTransactionTotalOperationCompleted == null)) {
                this.SelectInvTransactionTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectInvTransactionTotalOperationCompleted);
            }
            this.InvokeAsync("SelectInvTransactionTotal", new object[] {
                        MasterDBID,
                        invTransMasterID}, this.SelectInvTransactionTotalOperationCompleted, userState);
        }
        
        /// <summary>
        /// The double reply reaches subscribers of bne inside
        /// SelectInvTransactionTotalCompletedEventArgs, taken from the Results array.
        /// </summary>
        private void OnSelectInvTransactionTotalOperationCompleted(object arg) {
            if ((this.bne != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bne(this, new SelectInvTransactionTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation name, spelling included, is part of the SOAP action and the element name.
        /// It has to stay exactly as written to match the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/UpddateInvTransAllDetailsUpdated_false", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double UpddateInvTransAllDetailsUpdated_false(int MasterDBID, long invTransMasterID) {
            // The method name string passed to Invoke repeats that spelling. Correcting it in one
            // place but not the others breaks the metadata lookup.
            object[] results = this.Invoke("UpddateInvTransAllDetailsUpdated_false", new object[] {
                        MasterDBID,
                        invTransMasterID});
            // Although the name reads like an update, the reply is read and cast as a double from
            // element 0.
            return ((double)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void UpddateInvTransAllDetailsUpdated_falseAsync(int MasterDBID, long invTransMasterID) {
            this.UpddateInvTransAllDetailsUpdated_falseAsync(MasterDBID, invTransMasterID, null);
        }
        
        /// <summary>
        /// The async form reuses the two-key argument array and a lazily created callback, like the
        /// other operations.
        /// </summary>
        public void UpddateInvTransAllDetailsUpdated_falseAsync(int MasterDBID, long invTransMasterID, object userState) {
            if ((this.UpddateInvTransAllDetailsUpdated_falseOperationCompleted == null)) {
                this.UpddateInvTransAllDetailsUpdated_falseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpddateInvTransAllDetailsUpdated_falseOperationCompleted);
            }
            this.InvokeAsync("UpddateInvTransAllDetailsUpdated_false", new object[] {
                        MasterDBID,
                        invTransMasterID}, this.UpddateInvTransAllDetailsUpdated_falseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers of bnf get the double reply through typed completion arguments built from
        /// invokeArgs.Results.
        /// </summary>
        private void OnUpddateInvTransAllDetailsUpdated_falseOperationCompleted(object arg) {
            if ((this.bnf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bnf(this, new UpddateInvTransAllDetailsUpdated_falseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A DataTable and an int key go out, and a boolean comes back. The table must have a
        /// TableName to serialize.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/UpdateDownloadedStatusAccTransaction", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateDownloadedStatusAccTransaction(System.Data.DataTable dt, int MasterDBID) {
            // The arguments are ordered with dt first and MasterDBID second, matching the
            // signature. Swapping them would bind the wrong values on the server.
            object[] results = this.Invoke("UpdateDownloadedStatusAccTransaction", new object[] {
                        dt,
                        MasterDBID});
            // The reply's first element is unboxed to bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void UpdateDownloadedStatusAccTransactionAsync(System.Data.DataTable dt, int MasterDBID) {
            this.UpdateDownloadedStatusAccTransactionAsync(dt, MasterDBID, null);
        }
        
        /// <summary>
        /// The DataTable is serialized when the request is written, so it should stay unchanged
        /// until the completion callback runs.
        /// </summary>
        public void UpdateDownloadedStatusAccTransactionAsync(System.Data.DataTable dt, int MasterDBID, object userState) {
            if ((this.UpdateDownloadedStatusAccTransactionOperationCompleted == null)) {
                this.UpdateDownloadedStatusAccTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDownloadedStatusAccTransactionOperationCompleted);
            }
            this.InvokeAsync("UpdateDownloadedStatusAccTransaction", new object[] {
                        dt,
                        MasterDBID}, this.UpdateDownloadedStatusAccTransactionOperationCompleted, userState);
        }
        
        /// <summary>
        /// If no handler is attached to bng, the result of this call is lost.
        /// </summary>
        private void OnUpdateDownloadedStatusAccTransactionOperationCompleted(object arg) {
            if ((this.bng != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bng(this, new UpdateDownloadedStatusAccTransactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This mirrors UpdateDownloadedStatusAccTransaction with a different action. Only the
        /// operation name and the event field differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/UpdateDownloadedStatusInvTransaction", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateDownloadedStatusInvTransaction(System.Data.DataTable dt, int MasterDBID) {
            // This uses the same two-element argument layout, dt then MasterDBID.
            object[] results = this.Invoke("UpdateDownloadedStatusInvTransaction", new object[] {
                        dt,
                        MasterDBID});
            // The boolean reply is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void UpdateDownloadedStatusInvTransactionAsync(System.Data.DataTable dt, int MasterDBID) {
            this.UpdateDownloadedStatusInvTransactionAsync(dt, MasterDBID, null);
        }
        
        /// <summary>
        /// The callback field is separate from the other operation's, so each operation's replies
        /// go to its own handler.
        /// </summary>
        public void UpdateDownloadedStatusInvTransactionAsync(System.Data.DataTable dt, int MasterDBID, object userState) {
            if ((this.UpdateDownloadedStatusInvTransactionOperationCompleted == null)) {
                this.UpdateDownloadedStatusInvTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDownloadedStatusInvTransactionOperationCompleted);
            }
            this.InvokeAsync("UpdateDownloadedStatusInvTransaction", new object[] {
                        dt,
                        MasterDBID}, this.UpdateDownloadedStatusInvTransactionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers of bnh get the typed boolean result.
        /// </summary>
        private void OnUpdateDownloadedStatusInvTransactionOperationCompleted(object arg) {
            if ((this.bnh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bnh(this, new UpdateDownloadedStatusInvTransactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The product-related operations use the same shape as the Save_Devices family: a DataSet
        /// and an int key in, a boolean out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/Save_ProductGroup", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Save_ProductGroup(System.Data.DataSet ds, int MasterDBID) {
            // The argument array order follows the method's parameters.
            object[] results = this.Invoke("Save_ProductGroup", new object[] {
                        ds,
                        MasterDBID});
            // A reply whose first element is not a bool throws here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void Save_ProductGroupAsync(System.Data.DataSet ds, int MasterDBID) {
            this.Save_ProductGroupAsync(ds, MasterDBID, null);
        }
        
        /// <summary>
        /// The reference in ds is captured now and serialized when the request goes out.
        /// </summary>
        public void Save_ProductGroupAsync(System.Data.DataSet ds, int MasterDBID, object userState) {
            if ((this.Save_ProductGroupOperationCompleted == null)) {
                this.Save_ProductGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_ProductGroupOperationCompleted);
            }
            this.InvokeAsync("Save_ProductGroup", new object[] {
                        ds,
                        MasterDBID}, this.Save_ProductGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler raises bni with the typed arguments, and only when a handler is attached.
        /// </summary>
        private void OnSave_ProductGroupOperationCompleted(object arg) {
            if ((this.bni != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bni(this, new Save_ProductGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has the same request and reply shape as Save_ProductGroup and differs
        /// only in the action it targets.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/Save_Product", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Save_Product(System.Data.DataSet ds, int MasterDBID) {
            // The operation name string and the C# method name must stay identical for the
            // metadata lookup to succeed.
            object[] results = this.Invoke("Save_Product", new object[] {
                        ds,
                        MasterDBID});
            // The boolean result is read from the first reply element.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void Save_ProductAsync(System.Data.DataSet ds, int MasterDBID) {
            this.Save_ProductAsync(ds, MasterDBID, null);
        }
        
        /// <summary>
        /// As with the other operations, the completion callback is created once per client
        /// instance and then reused.
        /// </summary>
        public void Save_ProductAsync(System.Data.DataSet ds, int MasterDBID, object userState) {
            if ((this.Save_ProductOperationCompleted == null)) {
                this.Save_ProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_ProductOperationCompleted);
            }
            this.InvokeAsync("Save_Product", new object[] {
                        ds,
                        MasterDBID}, this.Save_ProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers of bnj get the boolean through Save_ProductCompletedEventArgs.
        /// </summary>
        private void OnSave_ProductOperationCompleted(object arg) {
            if ((this.bnj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bnj(this, new Save_ProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another DataSet-plus-key save, with the boolean reply read at index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/Save_LastTransactions", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Save_LastTransactions(System.Data.DataSet ds, int MasterDBID) {
            // The argument array holds ds then MasterDBID, in declaration order.
            object[] results = this.Invoke("Save_LastTransactions", new object[] {
                        ds,
                        MasterDBID});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void Save_LastTransactionsAsync(System.Data.DataSet ds, int MasterDBID) {
            this.Save_LastTransactionsAsync(ds, MasterDBID, null);
        }
        
        /// <summary>
        /// The callback field for this operation is set on the first async call.
        /// </summary>
        public void Save_LastTransactionsAsync(System.Data.DataSet ds, int MasterDBID, object userState) {
            if ((this.Save_LastTransactionsOperationCompleted == null)) {
                this.Save_LastTransactionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_LastTransactionsOperationCompleted);
            }
            this.InvokeAsync("Save_LastTransactions", new object[] {
                        ds,
                        MasterDBID}, this.Save_LastTransactionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// If bnk has no handler attached, the reply from this call is dropped.
        /// </summary>
        private void OnSave_LastTransactionsOperationCompleted(object arg) {
            if ((this.bnk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bnk(this, new Save_LastTransactionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fifteen scalar values go out, and the server returns a long. The DateTime is serialized
        /// as an XML dateTime, and the amounts as doubles.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/SaveAccTransactions", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long SaveAccTransactions(int MasterDBID, int BranchID, int AccTransID, long BillNo, string VrPrefix, string FormType, string DeviceID, int LedgerID, string TransType, System.DateTime TransDate, double Amount, double DiscAmt, int EmpID, string Narration, int UserID) {
            // Values are placed by position. Of the 15 entries, TransDate is at index 9, Amount at
            // 10 and DiscAmt at 11, so inserting a parameter means updating this array, the async
            // array and the signature together.
            object[] results = this.Invoke("SaveAccTransactions", new object[] {
                        MasterDBID,
                        BranchID,
                        AccTransID,
                        BillNo,
                        VrPrefix,
                        FormType,
                        DeviceID,
                        LedgerID,
                        TransType,
                        TransDate,
                        Amount,
                        DiscAmt,
                        EmpID,
                        Narration,
                        UserID});
            // The reply's first element is unboxed as a long. An int reply from the server would
            // throw InvalidCastException rather than widen.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// This forwards all 15 values unchanged and adds a null userState as the sixteenth
        /// argument.
        /// </summary>
        public void SaveAccTransactionsAsync(int MasterDBID, int BranchID, int AccTransID, long BillNo, string VrPrefix, string FormType, string DeviceID, int LedgerID, string TransType, System.DateTime TransDate, double Amount, double DiscAmt, int EmpID, string Narration, int UserID) {
            this.SaveAccTransactionsAsync(MasterDBID, BranchID, AccTransID, BillNo, VrPrefix, FormType, DeviceID, LedgerID, TransType, TransDate, Amount, DiscAmt, EmpID, Narration, UserID, null);
        }
        
        /// <summary>
        /// This overload has the same parameter list as the blocking method plus userState, which
        /// must remain the last parameter.
        /// </summary>
        public void SaveAccTransactionsAsync(int MasterDBID, int BranchID, int AccTransID, long BillNo, string VrPrefix, string FormType, string DeviceID, int LedgerID, string TransType, System.DateTime TransDate, double Amount, double DiscAmt, int EmpID, string Narration, int UserID, object userState) {
            if ((this.SaveAccTransactionsOperationCompleted == null)) {
                this.SaveAccTransactionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveAccTransactionsOperationCompleted);
            }
            // This array must list the same 15 values in the same order as the blocking call. A
            // mismatch here would send different data only on the async path.
            this.InvokeAsync("SaveAccTransactions", new object[] {
                        MasterDBID,
                        BranchID,
                        AccTransID,
                        BillNo,
                        VrPrefix,
                        FormType,
                        DeviceID,
                        LedgerID,
                        TransType,
                        TransDate,
                        Amount,
                        DiscAmt,
                        EmpID,
                        Narration,
                        UserID}, this.SaveAccTransactionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers of bnl read the long reply through SaveAccTransactionsCompletedEventArgs,
        /// built from the Results array.
        /// </summary>
        private void OnSaveAccTransactionsOperationCompleted(object arg) {
            if ((this.bnl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bnl(this, new SaveAccTransactionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Nineteen values go out, and a long comes back. The parameter order differs from
        /// SaveAccTransactions: here BillNo comes after EmpID rather than after AccTransID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/SaveInvTransactionsMaster", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long SaveInvTransactionsMaster(int MasterDBID, int BranchID, int InvTransID, string DeviceID, int LedgerID, string TransType, System.DateTime TransDate, double GrandTotal, double DiscAmt, int EmpID, long BillNo, string VrPrefix, string FormType, double TotalTax, double CashReceived, double BillDiscPerc, double BillDisc, int UserID, double BankAmt) {
            // The positions run MasterDBID at 0 through BankAmt at 18. For example, GrandTotal is
            // at 7, TotalTax at 13 and CashReceived at 14, so callers must pass each amount in its
            // own slot.
            object[] results = this.Invoke("SaveInvTransactionsMaster", new object[] {
                        MasterDBID,
                        BranchID,
                        InvTransID,
                        DeviceID,
                        LedgerID,
                        TransType,
                        TransDate,
                        GrandTotal,
                        DiscAmt,
                        EmpID,
                        BillNo,
                        VrPrefix,
                        FormType,
                        TotalTax,
                        CashReceived,
                        BillDiscPerc,
                        BillDisc,
                        UserID,
                        BankAmt});
            // The long reply is taken from the first element of the reply array.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// This forwards the 19 values and appends a null userState.
        /// </summary>
        public void SaveInvTransactionsMasterAsync(int MasterDBID, int BranchID, int InvTransID, string DeviceID, int LedgerID, string TransType, System.DateTime TransDate, double GrandTotal, double DiscAmt, int EmpID, long BillNo, string VrPrefix, string FormType, double TotalTax, double CashReceived, double BillDiscPerc, double BillDisc, int UserID, double BankAmt) {
            this.SaveInvTransactionsMasterAsync(MasterDBID, BranchID, InvTransID, DeviceID, LedgerID, TransType, TransDate, GrandTotal, DiscAmt, EmpID, BillNo, VrPrefix, FormType, TotalTax, CashReceived, BillDiscPerc, BillDisc, UserID, BankAmt, null);
        }
        
        /// <summary>
        /// The parameter list matches the blocking method, followed by userState.
        /// </summary>
        public void SaveInvTransactionsMasterAsync(int MasterDBID, int BranchID, int InvTransID, string DeviceID, int LedgerID, string TransType, System.DateTime TransDate, double GrandTotal, double DiscAmt, int EmpID, long BillNo, string VrPrefix, string FormType, double TotalTax, double CashReceived, double BillDiscPerc, double BillDisc, int UserID, double BankAmt, object userState) {
            // The completion callback is created on the first async call and cached in its own
            // field for this operation.
            if ((this.SaveInvTransactionsMasterOperationCompleted == null)) {
                this.SaveInvTransactionsMasterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveInvTransactionsMasterOperationCompleted);
            }
            // The 19 values must appear in exactly the blocking method's order. The cached
            // callback and userState follow as the last two arguments.
            this.InvokeAsync("SaveInvTransactionsMaster", new object[] {
                        MasterDBID,
                        BranchID,
                        InvTransID,
                        DeviceID,
                        LedgerID,
                        TransType,
                        TransDate,
                        GrandTotal,
                        DiscAmt,
                        EmpID,
                        BillNo,
                        VrPrefix,
                        FormType,
                        TotalTax,
                        CashReceived,
                        BillDiscPerc,
                        BillDisc,
                        UserID,
                        BankAmt}, this.SaveInvTransactionsMasterOperationCompleted, userState);
        }
    }
}

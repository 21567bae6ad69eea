/*
 * Builds a SOAP client for the endpoint in the appSettings key Ppos3WebServiceUrl and keeps its
 * default-credentials setting in step with where that endpoint points. The constructor, the Url
 * setter and the UseDefaultCredentials setter share the useDefaultCredentialsSetExplicitly flag.
 * Default credentials are switched on automatically only for a local file system endpoint, and are
 * switched off again when the Url moves away from one, unless a caller chose the setting. Each
 * Completed event keeps its handlers in a field of its own, updated through CombineHandler and
 * RemoveHandler without a lock, so concurrent subscriptions are not lost.
 */
namespace JalroNia.com.briterel.ppos3 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public WebService() {
            this.Url = System.Configuration.ConfigurationManager.AppSettings["Ppos3WebServiceUrl"];
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                // This must come after the assignment above it, because that assignment went
                // through the property setter, which marked the flag true. Resetting the flag here
                // records the credentials as automatic, so a later move to a remote Url can undo
                // them.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a remote endpoint the flag starts true, so the Url setter never changes the
                // credentials on its own.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Hides the base Url so that every assignment, the constructor's included, passes through
        /// the credentials check.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // Default credentials are dropped only when all three conditions hold: the current
                // Url is local, the setting was automatic, and the new Url is not local. For
                // example, a client built with a local path and then given a remote address stops
                // sending default credentials. Setting UseDefaultCredentials first keeps them.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // The base property is used so that this automatic change is not recorded as
                    // an explicit choice.
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // Any assignment from outside counts as explicit, which stops the Url setter from
                // changing the setting later, even if the value set is false.
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Reads the field, combines the new handler with that snapshot, and publishes the result
        /// only if the field still holds the snapshot. If another thread changed it in between,
        /// CompareExchange returns the newer value and the loop retries with it. A null field
        /// combines to just the new handler. T must be a delegate type, or the casts through object
        /// throw.
        /// </summary>
        private static void CombineHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T observed;
            do {
                observed = current;
                T combined = (T)(object)System.Delegate.Combine((System.Delegate)(object)observed, (System.Delegate)(object)value);
                current = System.Threading.Interlocked.CompareExchange(ref field, combined, observed);
            } while (current != observed);
        }
        
        /// <summary>
        /// Mirrors CombineHandler using Delegate.Remove. Removing a handler that is not present
        /// publishes the list unchanged, and removing the last one leaves the field null.
        /// </summary>
        private static void RemoveHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T observed;
            do {
                observed = current;
                T reduced = (T)(object)System.Delegate.Remove((System.Delegate)(object)observed, (System.Delegate)(object)value);
                current = System.Threading.Interlocked.CompareExchange(ref field, reduced, observed);
            } while (current != observed);
        }
        
        /// <summary>
        /// Each event adds to and removes from only its own field, so subscribing to one completion
        /// never affects another.
        /// </summary>
        public event GetVanStockCompletedEventHandler GetVanStockCompleted {
            add { CombineHandler(ref this.bjb, value); }
            remove { RemoveHandler(ref this.bjb, value); }
        }
        
        public event UpdateClientDevicesCompletedEventHandler UpdateClientDevicesCompleted {
            add { CombineHandler(ref this.bjc, value); }
            remove { RemoveHandler(ref this.bjc, value); }
        }
        
        public event UpdateAllDevicesCompletedEventHandler UpdateAllDevicesCompleted {
            add { CombineHandler(ref this.bjd, value); }
            remove { RemoveHandler(ref this.bjd, value); }
        }
        
        public event UpdateAllDevicesNewCompletedEventHandler UpdateAllDevicesNewCompleted {
            add { CombineHandler(ref this.bje, value); }
            remove { RemoveHandler(ref this.bje, value); }
        }
        
        public event UpdateClientInfoCompletedEventHandler UpdateClientInfoCompleted {
            add { CombineHandler(ref this.bjf, value); }
            remove { RemoveHandler(ref this.bjf, value); }
        }
        
        public event UpdateClientInfo_NewCompletedEventHandler UpdateClientInfo_NewCompleted {
            add { CombineHandler(ref this.bjg, value); }
            remove { RemoveHandler(ref this.bjg, value); }
        }
        
        public event UpdateClientInfo_New2CompletedEventHandler UpdateClientInfo_New2Completed {
            add { CombineHandler(ref this.bjh, value); }
            remove { RemoveHandler(ref this.bjh, value); }
        }
        
        public event ResetServerDatabaseCompletedEventHandler ResetServerDatabaseCompleted {
            add { CombineHandler(ref this.bji, value); }
            remove { RemoveHandler(ref this.bji, value); }
        }
        
        public event ResetServerDatabaseByEmailCompletedEventHandler ResetServerDatabaseByEmailCompleted {
            add { CombineHandler(ref this.bjj, value); }
            remove { RemoveHandler(ref this.bjj, value); }
        }
        
        public event ResetServerSelectedTablesByEmailCompletedEventHandler ResetServerSelectedTablesByEmailCompleted {
            add { CombineHandler(ref this.bjk, value); }
            remove { RemoveHandler(ref this.bjk, value); }
        }
        
        public event SaveClientDevicesCompletedEventHandler SaveClientDevicesCompleted {
            add { CombineHandler(ref this.bjl, value); }
            remove { RemoveHandler(ref this.bjl, value); }
        }
        
        public event SaveClientDevicesNewCompletedEventHandler SaveClientDevicesNewCompleted {
            add { CombineHandler(ref this.bjm, value); }
            remove { RemoveHandler(ref this.bjm, value); }
        }
        
        public event DeleteDevicesRoutesCompletedEventHandler DeleteDevicesRoutesCompleted {
            add { CombineHandler(ref this.bjn, value); }
            remove { RemoveHandler(ref this.bjn, value); }
        }
        
        public event DeleteDevicesEmployeesCompletedEventHandler DeleteDevicesEmployeesCompleted {
            add { CombineHandler(ref this.bjo, value); }
            remove { RemoveHandler(ref this.bjo, value); }
        }
        
        public event DeleteClientDeviceCompletedEventHandler DeleteClientDeviceCompleted {
            add { CombineHandler(ref this.bjp, value); }
            remove { RemoveHandler(ref this.bjp, value); }
        }
        
        public event CheckDevicesStatusCompletedEventHandler CheckDevicesStatusCompleted {
            add { CombineHandler(ref this.bjq, value); }
            remove { RemoveHandler(ref this.bjq, value); }
        }
        
        public event UpdateTransactionsNotDownloadedCompletedEventHandler UpdateTransactionsNotDownloadedCompleted {
            add { CombineHandler(ref this.bjr, value); }
            remove { RemoveHandler(ref this.bjr, value); }
        }
        
        public event GetAllProductsCompletedEventHandler GetAllProductsCompleted {
            add { CombineHandler(ref this.bjs, value); }
            remove { RemoveHandler(ref this.bjs, value); }
        }
        
        public event GetAllLedgersCompletedEventHandler GetAllLedgersCompleted {
            add { CombineHandler(ref this.bjt, value); }
            remove { RemoveHandler(ref this.bjt, value); }
        }
        
        public event GetAllBrandsCompletedEventHandler GetAllBrandsCompleted {
            add { CombineHandler(ref this.bju, value); }
            remove { RemoveHandler(ref this.bju, value); }
        }
        
        public event GetAllEmployeeCompletedEventHandler GetAllEmployeeCompleted {
            add { CombineHandler(ref this.bjv, value); }
            remove { RemoveHandler(ref this.bjv, value); }
        }
        
        public event GetAllRoutesCompletedEventHandler GetAllRoutesCompleted {
            add { CombineHandler(ref this.bjw, value); }
            remove { RemoveHandler(ref this.bjw, value); }
        }
        
        /// <summary>
        /// This repeats the pattern for the last event. A new Completed event needs its own field
        /// and the same add and remove pair.
        /// </summary>
        public event GetAllUsersCompletedEventHandler GetAllUsersCompleted {
            add { CombineHandler(ref this.bjx, value); }
            remove { RemoveHandler(ref this.bjx, value); }
        }
    }
}

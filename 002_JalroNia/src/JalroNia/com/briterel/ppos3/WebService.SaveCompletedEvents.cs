/*
 * Exposes completion events for the SOAP client's asynchronous calls, which save users, units,
 * prices, van stocks, devices, products and transactions, delete van stocks, update statuses and
 * fetch a transaction total. Each event has explicit accessors that keep its subscribers in its
 * own private delegate field, so a handler added to one event is never reached through another.
 * Subscribing combines a handler into that field and unsubscribing removes it, and invoking a
 * field runs its handlers in the order they were added.
 */
namespace JalroNia.com.briterel.ppos3 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        
        /// <remarks/>
        public event UpdateBillNosNewCompletedEventHandler UpdateBillNosNewCompleted
        {
            // Combining builds a new delegate instead of changing the old one; when the field is
            // null the handler alone becomes its value, and adding null leaves the field as it
            // was.
            add { bms += value; }
            // Removal drops the last matching occurrence from the invocation list; a handler never
            // added leaves the field unchanged, and removing the only handler sets the field back
            // to null.
            remove { bms -= value; }
        }
        
        /// <remarks/>
        public event Save_UsersCompletedEventHandler Save_UsersCompleted
        {
            // A handler subscribed twice is stored twice and runs twice each time the field is
            // invoked.
            add { bmt += value; }
            // One removal takes out only one copy of a handler that was added more than once.
            remove { bmt -= value; }
        }
        
        /// <remarks/>
        public event Save_UnitsCompletedEventHandler Save_UnitsCompleted
        {
            add { bmu += value; }
            remove { bmu -= value; }
        }
        
        /// <remarks/>
        public event Save_PricesCompletedEventHandler Save_PricesCompleted
        {
            add { bmv += value; }
            remove { bmv -= value; }
        }
        
        /// <remarks/>
        public event Save_VanStocksCompletedEventHandler Save_VanStocksCompleted
        {
            add { bmw += value; }
            remove { bmw -= value; }
        }
        
        /// <remarks/>
        public event DeleteVanStocksCompletedEventHandler DeleteVanStocksCompleted
        {
            add { bmx += value; }
            remove { bmx -= value; }
        }
        
        /// <remarks/>
        public event DeleteVanStocksByDeviceIDCompletedEventHandler DeleteVanStocksByDeviceIDCompleted
        {
            // This event keeps a different field from the plain delete-van-stocks event, so each
            // needs its own subscription.
            add { bmy += value; }
            remove { bmy -= value; }
        }
        
        /// <remarks/>
        public event UpdateMismatchInvTransDetailsCompletedEventHandler UpdateMismatchInvTransDetailsCompleted
        {
            add { bmz += value; }
            remove { bmz -= value; }
        }
        
        /// <remarks/>
        public event Save_DevicesRoutesCompletedEventHandler Save_DevicesRoutesCompleted
        {
            add { bna += value; }
            remove { bna -= value; }
        }
        
        /// <remarks/>
        public event Save_DevicesCompletedEventHandler Save_DevicesCompleted
        {
            // Devices, device routes and device employees each have a separate field, so
            // subscribing to one of these events does not cover the other two.
            add { bnb += value; }
            remove { bnb -= value; }
        }
        
        /// <remarks/>
        public event Save_DevicesEmployeesCompletedEventHandler Save_DevicesEmployeesCompleted
        {
            add { bnc += value; }
            remove { bnc -= value; }
        }
        
        /// <remarks/>
        public event UpdateDownloadedStatusCompletedEventHandler UpdateDownloadedStatusCompleted
        {
            add { bnd += value; }
            remove { bnd -= value; }
        }
        
        /// <remarks/>
        public event SelectInvTransactionTotalCompletedEventHandler SelectInvTransactionTotalCompleted
        {
            add { bne += value; }
            remove { bne -= value; }
        }
        
        /// <remarks/>
        public event UpddateInvTransAllDetailsUpdated_falseCompletedEventHandler UpddateInvTransAllDetailsUpdated_falseCompleted
        {
            add { bnf += value; }
            remove { bnf -= value; }
        }
        
        /// <remarks/>
        public event UpdateDownloadedStatusAccTransactionCompletedEventHandler UpdateDownloadedStatusAccTransactionCompleted
        {
            add { bng += value; }
            remove { bng -= value; }
        }
        
        /// <remarks/>
        public event UpdateDownloadedStatusInvTransactionCompletedEventHandler UpdateDownloadedStatusInvTransactionCompleted
        {
            // The account and inventory downloaded-status events, and the general
            // downloaded-status event, all keep separate fields.
            add { bnh += value; }
            remove { bnh -= value; }
        }
        
        /// <remarks/>
        public event Save_ProductGroupCompletedEventHandler Save_ProductGroupCompleted
        {
            add { bni += value; }
            remove { bni -= value; }
        }
        
        /// <remarks/>
        public event Save_ProductCompletedEventHandler Save_ProductCompleted
        {
            add { bnj += value; }
            remove { bnj -= value; }
        }
        
        /// <remarks/>
        public event Save_LastTransactionsCompletedEventHandler Save_LastTransactionsCompleted
        {
            add { bnk += value; }
            remove { bnk -= value; }
        }
        
        /// <remarks/>
        public event SaveAccTransactionsCompletedEventHandler SaveAccTransactionsCompleted
        {
            add { bnl += value; }
            remove { bnl -= value; }
        }
        
        /// <remarks/>
        public event SaveInvTransactionsMasterCompletedEventHandler SaveInvTransactionsMasterCompleted
        {
            add { bnn += value; }
            remove { bnn -= value; }
        }
        
        /// <remarks/>
        public event SaveInvTransactionsMasterNewCompletedEventHandler SaveInvTransactionsMasterNewCompleted
        {
            // The master and new-master save events keep separate fields, so a handler on one is
            // not called for the other.
            add { bnp += value; }
            remove { bnp -= value; }
        }
        
        /// <remarks/>
        public event SaveInvTransactionsDetailsCompletedEventHandler SaveInvTransactionsDetailsCompleted
        {
            add { bnq += value; }
            remove { bnq -= value; }
        }
        
        /// <remarks/>
        public event SaveVisitAreaCompletedEventHandler SaveVisitAreaCompleted
        {
            // The accessors only combine and remove delegates; they do not run handlers or check
            // the handler type beyond what the compiler enforces.
            add { bnr += value; }
            remove { bnr -= value; }
        }
    }
}

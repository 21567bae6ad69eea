/*
 * Declares twenty-one completion events on this SOAP client partial class, covering inventory
 * transaction inserts and downloads. Each event has explicit add and remove accessors that attach
 * or detach handlers on its own delegate field, running in sequence from beo through bfi. No two
 * events share a field, so subscribing to one never adds a handler to another. Warning 1591, the
 * missing XML comment warning for public members, is turned off for these declarations and turned
 * back on after the class closes.
 */
#pragma warning disable 1591

namespace JalroNia.SYNCSERVICE {
    public partial class SyncService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event Insert_InvTransactionMaster2CompletedEventHandler Insert_InvTransactionMaster2Completed {
            // The += combines the handler into beo's invocation list. Adding the same handler
            // twice leaves two entries, so it runs twice per raise and needs two removes to detach
            // fully.
            add { beo += value; }
            // The -= drops the last matching entry. Removing a handler that was never added leaves
            // beo unchanged. Removing the only handler sets beo back to null, so any code that
            // invokes beo must check for null before calling it.
            remove { beo -= value; }
        }
        
        /// <remarks/>
        public event Insert_InvTransactionMaster3CompletedEventHandler Insert_InvTransactionMaster3Completed {
            // This accessor pair works the same way but uses bep, so handlers for the 3 insert
            // stay separate from those for the 2 insert.
            add { bep += value; }
            remove { bep -= value; }
        }
        
        /// <remarks/>
        public event Insert_InvTransactionMasterEInvoiceCompletedEventHandler Insert_InvTransactionMasterEInvoiceCompleted {
            add { beq += value; }
            remove { beq -= value; }
        }
        
        /// <remarks/>
        public event Insert_InvTransactionTaxableDetailsCompletedEventHandler Insert_InvTransactionTaxableDetailsCompleted {
            add { ber += value; }
            remove { ber -= value; }
        }
        
        /// <remarks/>
        public event Insert_InvTransactionCouponDetailsCompletedEventHandler Insert_InvTransactionCouponDetailsCompleted {
            add { bes += value; }
            remove { bes -= value; }
        }
        
        /// <remarks/>
        public event Insert_InvTransAccountsCompletedEventHandler Insert_InvTransAccountsCompleted {
            // Since bet is touched only by these two accessors in this file, handlers added here
            // are not reached through any of the transaction master events above.
            add { bet += value; }
            remove { bet -= value; }
        }
        
        /// <remarks/>
        public event Insert_InvServiceTransactionMasterCompletedEventHandler Insert_InvServiceTransactionMasterCompleted {
            add { beu += value; }
            remove { beu -= value; }
        }

        /// <remarks/>
        public event Get_InvTransactionMasterCompletedEventHandler Get_InvTransactionMasterCompleted {
            // The Get events start here. From bev onward, each download event keeps its handlers
            // in the next field in declaration order, up to bfh.
            add { bev += value; }
            remove { bev -= value; }
        }
        
        /// <remarks/>
        public event Get_InvTransactionMasterForDownloadCompletedEventHandler Get_InvTransactionMasterForDownloadCompleted {
            add { bew += value; }
            remove { bew -= value; }
        }
        
        /// <remarks/>
        public event Get_InvTransactionMaster2ForDownloadCompletedEventHandler Get_InvTransactionMaster2ForDownloadCompleted {
            add { bex += value; }
            remove { bex -= value; }
        }
        
        /// <remarks/>
        public event Get_InvTransactionMaster3ForDownloadCompletedEventHandler Get_InvTransactionMaster3ForDownloadCompleted {
            add { bey += value; }
            remove { bey -= value; }
        }
        
        /// <remarks/>
        public event Get_InvTransactionMasterEInvoiceForDownloadCompletedEventHandler Get_InvTransactionMasterEInvoiceForDownloadCompleted {
            add { bez += value; }
            remove { bez -= value; }
        }
        
        /// <remarks/>
        public event Get_InvTransactionTaxableDetailsForDownloadCompletedEventHandler Get_InvTransactionTaxableDetailsForDownloadCompleted {
            add { bfa += value; }
            remove { bfa -= value; }
        }
        
        /// <remarks/>
        public event Get_InvTransactionCouponDetailsForDownloadCompletedEventHandler Get_InvTransactionCouponDetailsForDownloadCompleted {
            add { bfb += value; }
            remove { bfb -= value; }
        }
        
        /// <remarks/>
        public event Get_InvTransAccountsForDownloadCompletedEventHandler Get_InvTransAccountsForDownloadCompleted {
            add { bfc += value; }
            remove { bfc -= value; }
        }
        
        /// <remarks/>
        public event Get_ServiceTransactionMasterForDownloadCompletedEventHandler Get_ServiceTransactionMasterForDownloadCompleted {
            add { bfd += value; }
            remove { bfd -= value; }
        }
        
        /// <remarks/>
        public event Get_InvTransactionDetailsForDownloadCompletedEventHandler Get_InvTransactionDetailsForDownloadCompleted {
            // Details, more details and details 2 each get their own field (bfe, bff, bfg), so a
            // subscriber must attach to each download it needs separately.
            add { bfe += value; }
            remove { bfe -= value; }
        }
        
        /// <remarks/>
        public event Get_InvTransactionMoreDetailsForDownloadCompletedEventHandler Get_InvTransactionMoreDetailsForDownloadCompleted {
            add { bff += value; }
            remove { bff -= value; }
        }
        
        /// <remarks/>
        public event Get_InvTransactionDetails2ForDownloadCompletedEventHandler Get_InvTransactionDetails2ForDownloadCompleted {
            add { bfg += value; }
            remove { bfg -= value; }
        }
        
        /// <remarks/>
        public event Get_InvTransactionSerialForDownloadCompletedEventHandler Get_InvTransactionSerialForDownloadCompleted {
            add { bfh += value; }
            remove { bfh -= value; }
        }
        
        /// <remarks/>
        public event Insert_InvTransactionSerialCompletedEventHandler Insert_InvTransactionSerialCompleted {
            // This is the only insert event declared after the downloads. It uses bfi, the last
            // field in the sequence, and keeps the same add and remove rules as beo.
            add { bfi += value; }
            remove { bfi -= value; }
        }
    }
    
    #pragma warning restore 1591
}

/*
 * Provides the subscribable events of a SOAP HTTP client proxy class, one per transaction-related
 * web operation, each with an explicit add and remove accessor. Every accessor rewrites one
 * private delegate field by building a new invocation list with Delegate.Combine or
 * Delegate.Remove, then casting the result back to the event's own handler type. Each event owns a
 * distinct field, so a handler attached to one event is never stored in another event's list. The
 * accessors only attach and detach handlers, and callers may do this in any order and any number
 * of times.
 */
namespace JalroNia.CloudSyncService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    public partial class SyncToCloudService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The handler list for this event lives in btf. Because the accessors are explicit, btf
        /// holds the whole multicast chain, and subscribing through the event keyword changes
        /// nothing else.
        /// </summary>
        public event Insert_InvTransactionCouponDetailsCompletedEventHandler Insert_InvTransactionCouponDetailsCompleted {
            add {
                // Delegate.Combine never alters the existing list. It returns a new one that the
                // field is then pointed to. With btf null, adding handler A gives back A itself;
                // adding B after that gives the list A then B, and they are invoked in that order.
                this.btf = ((Insert_InvTransactionCouponDetailsCompletedEventHandler)(System.Delegate.Combine(this.btf, value)));
            }
            remove {
                // Delegate.Remove drops the last occurrence of the handler. Removing A from the
                // list A then B leaves B alone. Removing the only handler sets btf back to null.
                this.btf = ((Insert_InvTransactionCouponDetailsCompletedEventHandler)(System.Delegate.Remove(this.btf, value)));
            }
        }
        
        /// <summary>
        /// Kept in btg. Handlers attached here and on any other event stay separate, because each
        /// accessor pair touches only its own field.
        /// </summary>
        public event Insert_InvTransAccountsCompletedEventHandler Insert_InvTransAccountsCompleted {
            add {
                // Adding null is harmless: Combine(btg, null) returns btg unchanged.
                this.btg = ((Insert_InvTransAccountsCompletedEventHandler)(System.Delegate.Combine(this.btg, value)));
            }
            remove {
                // Removing a handler that was never added is not an error: Remove returns the list
                // unchanged, and btg keeps its current value.
                this.btg = ((Insert_InvTransAccountsCompletedEventHandler)(System.Delegate.Remove(this.btg, value)));
            }
        }
        
        /// <summary>
        /// Kept in bth. Adding the same handler twice stores it twice, so it is invoked twice. One
        /// remove then takes out only the later copy.
        /// </summary>
        public event Insert_InvServiceTransactionMasterCompletedEventHandler Insert_InvServiceTransactionMasterCompleted {
            add {
                // The cast back is needed because Combine is declared to return System.Delegate.
                // Both operands have this event's handler type, so the returned list has that type
                // too.
                this.bth = ((Insert_InvServiceTransactionMasterCompletedEventHandler)(System.Delegate.Combine(this.bth, value)));
            }
            remove {
                this.bth = ((Insert_InvServiceTransactionMasterCompletedEventHandler)(System.Delegate.Remove(this.bth, value)));
            }
        }
        
        /// <summary>
        /// Kept in bti. From here on the Get events follow the same combine-on-add and
        /// remove-on-remove rule, each with its own field.
        /// </summary>
        public event Get_InvTransactionMasterCompletedEventHandler Get_InvTransactionMasterCompleted {
            add {
                this.bti = ((Get_InvTransactionMasterCompletedEventHandler)(System.Delegate.Combine(this.bti, value)));
            }
            remove {
                this.bti = ((Get_InvTransactionMasterCompletedEventHandler)(System.Delegate.Remove(this.bti, value)));
            }
        }
        
        /// <summary>
        /// Kept in btj, apart from the list for the similarly named event below.
        /// </summary>
        public event Get_InvTransactionMasterForDownloadCompletedEventHandler Get_InvTransactionMasterForDownloadCompleted {
            add {
                this.btj = ((Get_InvTransactionMasterForDownloadCompletedEventHandler)(System.Delegate.Combine(this.btj, value)));
            }
            remove {
                this.btj = ((Get_InvTransactionMasterForDownloadCompletedEventHandler)(System.Delegate.Remove(this.btj, value)));
            }
        }
        
        /// <summary>
        /// Kept in btk. Its handler type differs from the one above, so handlers for the two cannot
        /// be mixed in one list.
        /// </summary>
        public event Get_InvTransactionMaster2ForDownloadCompletedEventHandler Get_InvTransactionMaster2ForDownloadCompleted {
            add {
                this.btk = ((Get_InvTransactionMaster2ForDownloadCompletedEventHandler)(System.Delegate.Combine(this.btk, value)));
            }
            remove {
                this.btk = ((Get_InvTransactionMaster2ForDownloadCompletedEventHandler)(System.Delegate.Remove(this.btk, value)));
            }
        }
        
        /// <summary>
        /// Kept in btl, a third distinct list beside btj and btk.
        /// </summary>
        public event Get_InvTransactionMaster3ForDownloadCompletedEventHandler Get_InvTransactionMaster3ForDownloadCompleted {
            add {
                this.btl = ((Get_InvTransactionMaster3ForDownloadCompletedEventHandler)(System.Delegate.Combine(this.btl, value)));
            }
            remove {
                this.btl = ((Get_InvTransactionMaster3ForDownloadCompletedEventHandler)(System.Delegate.Remove(this.btl, value)));
            }
        }
        
        /// <summary>
        /// Kept in btm.
        /// </summary>
        public event Get_InvTransactionMasterEInvoiceForDownloadCompletedEventHandler Get_InvTransactionMasterEInvoiceForDownloadCompleted {
            add {
                this.btm = ((Get_InvTransactionMasterEInvoiceForDownloadCompletedEventHandler)(System.Delegate.Combine(this.btm, value)));
            }
            remove {
                this.btm = ((Get_InvTransactionMasterEInvoiceForDownloadCompletedEventHandler)(System.Delegate.Remove(this.btm, value)));
            }
        }
        
        /// <summary>
        /// Kept in bto. The field naming does not follow the alphabet at this point, so find a
        /// field from its accessor and not from its position in the sequence.
        /// </summary>
        public event Get_InvTransactionTaxableDetailsForDownloadCompletedEventHandler Get_InvTransactionTaxableDetailsForDownloadCompleted {
            add {
                this.bto = ((Get_InvTransactionTaxableDetailsForDownloadCompletedEventHandler)(System.Delegate.Combine(this.bto, value)));
            }
            remove {
                this.bto = ((Get_InvTransactionTaxableDetailsForDownloadCompletedEventHandler)(System.Delegate.Remove(this.bto, value)));
            }
        }
        
        /// <summary>
        /// Kept in btp.
        /// </summary>
        public event Get_InvTransactionCouponDetailsForDownloadCompletedEventHandler Get_InvTransactionCouponDetailsForDownloadCompleted {
            add {
                this.btp = ((Get_InvTransactionCouponDetailsForDownloadCompletedEventHandler)(System.Delegate.Combine(this.btp, value)));
            }
            remove {
                this.btp = ((Get_InvTransactionCouponDetailsForDownloadCompletedEventHandler)(System.Delegate.Remove(this.btp, value)));
            }
        }
        
        /// <summary>
        /// Kept in btq, apart from the list that the Insert_InvTransAccountsCompleted event keeps
        /// in btg.
        /// </summary>
        public event Get_InvTransAccountsForDownloadCompletedEventHandler Get_InvTransAccountsForDownloadCompleted {
            add {
                this.btq = ((Get_InvTransAccountsForDownloadCompletedEventHandler)(System.Delegate.Combine(this.btq, value)));
            }
            remove {
                this.btq = ((Get_InvTransAccountsForDownloadCompletedEventHandler)(System.Delegate.Remove(this.btq, value)));
            }
        }
        
        /// <summary>
        /// Kept in btr.
        /// </summary>
        public event Get_ServiceTransactionMasterForDownloadCompletedEventHandler Get_ServiceTransactionMasterForDownloadCompleted {
            add {
                this.btr = ((Get_ServiceTransactionMasterForDownloadCompletedEventHandler)(System.Delegate.Combine(this.btr, value)));
            }
            remove {
                this.btr = ((Get_ServiceTransactionMasterForDownloadCompletedEventHandler)(System.Delegate.Remove(this.btr, value)));
            }
        }
        
        /// <summary>
        /// Kept in bts.
        /// </summary>
        public event Get_InvTransactionDetailsForDownloadCompletedEventHandler Get_InvTransactionDetailsForDownloadCompleted {
            add {
                this.bts = ((Get_InvTransactionDetailsForDownloadCompletedEventHandler)(System.Delegate.Combine(this.bts, value)));
            }
            remove {
                this.bts = ((Get_InvTransactionDetailsForDownloadCompletedEventHandler)(System.Delegate.Remove(this.bts, value)));
            }
        }
        
        /// <summary>
        /// Kept in btt.
        /// </summary>
        public event Get_InvTransactionMoreDetailsForDownloadCompletedEventHandler Get_InvTransactionMoreDetailsForDownloadCompleted {
            add {
                this.btt = ((Get_InvTransactionMoreDetailsForDownloadCompletedEventHandler)(System.Delegate.Combine(this.btt, value)));
            }
            remove {
                this.btt = ((Get_InvTransactionMoreDetailsForDownloadCompletedEventHandler)(System.Delegate.Remove(this.btt, value)));
            }
        }
        
        /// <summary>
        /// Kept in btu, apart from the Details list in bts.
        /// </summary>
        public event Get_InvTransactionDetails2ForDownloadCompletedEventHandler Get_InvTransactionDetails2ForDownloadCompleted {
            add {
                this.btu = ((Get_InvTransactionDetails2ForDownloadCompletedEventHandler)(System.Delegate.Combine(this.btu, value)));
            }
            remove {
                this.btu = ((Get_InvTransactionDetails2ForDownloadCompletedEventHandler)(System.Delegate.Remove(this.btu, value)));
            }
        }
        
        /// <summary>
        /// Kept in btv, apart from the Insert serial list that follows.
        /// </summary>
        public event Get_InvTransactionSerialForDownloadCompletedEventHandler Get_InvTransactionSerialForDownloadCompleted {
            add {
                this.btv = ((Get_InvTransactionSerialForDownloadCompletedEventHandler)(System.Delegate.Combine(this.btv, value)));
            }
            remove {
                this.btv = ((Get_InvTransactionSerialForDownloadCompletedEventHandler)(System.Delegate.Remove(this.btv, value)));
            }
        }
        
        /// <summary>
        /// Kept in btw. From here on the Insert events use the same accessor pattern as the first
        /// two Insert events.
        /// </summary>
        public event Insert_InvTransactionSerialCompletedEventHandler Insert_InvTransactionSerialCompleted {
            add {
                this.btw = ((Insert_InvTransactionSerialCompletedEventHandler)(System.Delegate.Combine(this.btw, value)));
            }
            remove {
                this.btw = ((Insert_InvTransactionSerialCompletedEventHandler)(System.Delegate.Remove(this.btw, value)));
            }
        }
        
        /// <summary>
        /// Kept in btx.
        /// </summary>
        public event Insert_InvTransactionDetailsCompletedEventHandler Insert_InvTransactionDetailsCompleted {
            add {
                this.btx = ((Insert_InvTransactionDetailsCompletedEventHandler)(System.Delegate.Combine(this.btx, value)));
            }
            remove {
                this.btx = ((Insert_InvTransactionDetailsCompletedEventHandler)(System.Delegate.Remove(this.btx, value)));
            }
        }
        
        /// <summary>
        /// Kept in bty.
        /// </summary>
        public event Insert_InvTransactionDetails2CompletedEventHandler Insert_InvTransactionDetails2Completed {
            add {
                this.bty = ((Insert_InvTransactionDetails2CompletedEventHandler)(System.Delegate.Combine(this.bty, value)));
            }
            remove {
                this.bty = ((Insert_InvTransactionDetails2CompletedEventHandler)(System.Delegate.Remove(this.bty, value)));
            }
        }
        
        /// <summary>
        /// Kept in btz.
        /// </summary>
        public event Insert_InvTransactionMoreDetailsCompletedEventHandler Insert_InvTransactionMoreDetailsCompleted {
            add {
                this.btz = ((Insert_InvTransactionMoreDetailsCompletedEventHandler)(System.Delegate.Combine(this.btz, value)));
            }
            remove {
                this.btz = ((Insert_InvTransactionMoreDetailsCompletedEventHandler)(System.Delegate.Remove(this.btz, value)));
            }
        }
        
        /// <summary>
        /// Kept in bua. This is the last event in the class, and its accessors behave exactly like
        /// the others.
        /// </summary>
        public event Get_TransactionAcceptRejectCompletedEventHandler Get_TransactionAcceptRejectCompleted {
            add {
                // If every handler has been removed earlier, bua is null and this add makes the
                // new handler the whole list.
                this.bua = ((Get_TransactionAcceptRejectCompletedEventHandler)(System.Delegate.Combine(this.bua, value)));
            }
            remove {
                // If this removes the last remaining handler, bua becomes null again.
                this.bua = ((Get_TransactionAcceptRejectCompletedEventHandler)(System.Delegate.Remove(this.bua, value)));
            }
        }
    }
}

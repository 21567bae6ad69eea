/*
 * Declares, in one part of the partial SyncService class (a SoapHttpClientProtocol-based web
 * service client), a completion event for each of 24 service operation names, each backed by a
 * private delegate field of its own handler type. The events are written with explicit add and
 * remove accessors. These accessors change their field only through Delegate.Combine and
 * Delegate.Remove. Outside code can therefore subscribe and unsubscribe, but cannot replace or
 * clear a handler list directly. Every part of the partial class shares these private fields.
 */
namespace JalroNia.SYNCSERVICE {
    public partial class SyncService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing store for the Get_ModifiedPrivilageCardsCompleted event; like every field here
        /// it starts as null and stays null until a handler is added, so code that reads any of
        /// these fields must allow for null.
        /// </summary>
        private Get_ModifiedPrivilageCardsCompletedEventHandler Get_ModifiedPrivilageCardsCompletedEvent;
        
        /// <summary>
        /// The field names add an Event suffix so they differ from the public event names; outside
        /// the class only the accessors below can reach them.
        /// </summary>
        private Insert_ProductsCompletedEventHandler Insert_ProductsCompletedEvent;
        
        private Insert_PrivilegeCardsCompletedEventHandler Insert_PrivilegeCardsCompletedEvent;
        
        private Get_ConnectedDBCompletedEventHandler Get_ConnectedDBCompletedEvent;
        
        private Test1CompletedEventHandler Test1CompletedEvent;
        
        private Get_ServerTimeCompletedEventHandler Get_ServerTimeCompletedEvent;
        
        private GetPrivilageCardMaxIDCompletedEventHandler GetPrivilageCardMaxIDCompletedEvent;
        
        private GetSyncSystemCodeCompletedEventHandler GetSyncSystemCodeCompletedEvent;
        
        private Get_BranchListCompletedEventHandler Get_BranchListCompletedEvent;
        
        private LoadLastProductDbChangeIdsCompletedEventHandler LoadLastProductDbChangeIdsCompletedEvent;
        
        private LoadLastProductModifiedDatesCompletedEventHandler LoadLastProductModifiedDatesCompletedEvent;
        
        private GetSyncStatusCheckDataCompletedEventHandler GetSyncStatusCheckDataCompletedEvent;
        
        private GetAllBranchProductStockCompletedEventHandler GetAllBranchProductStockCompletedEvent;
        
        private Get_ProductsCompletedEventHandler Get_ProductsCompletedEvent;
        
        private Get_PrivilageCardsCompletedEventHandler Get_PrivilageCardsCompletedEvent;
        
        private Get_ProductBatchCompletedEventHandler Get_ProductBatchCompletedEvent;
        
        private Get_ModifiedProductsCompletedEventHandler Get_ModifiedProductsCompletedEvent;
        
        private Get_ModifiedProducts_v8CompletedEventHandler Get_ModifiedProducts_v8CompletedEvent;
        
        private Get_ModifiedProductBatchesCompletedEventHandler Get_ModifiedProductBatchesCompletedEvent;
        
        private Get_ModifiedProductBatches_v8CompletedEventHandler Get_ModifiedProductBatches_v8CompletedEvent;
        
        private Get_ModifiedPartiesCompletedEventHandler Get_ModifiedPartiesCompletedEvent;
        
        private Get_ModifiedAccLedgersCompletedEventHandler Get_ModifiedAccLedgersCompletedEvent;
        
        private Insert_ProductBatchessCompletedEventHandler Insert_ProductBatchessCompletedEvent;
        
        private Get_ProductBatchesCompletedEventHandler Get_ProductBatchesCompletedEvent;
        
        /// <summary>
        /// The add and remove pairs below all follow one shape, so a change to how subscriptions
        /// are stored has to be repeated in all 24 events to keep them consistent.
        /// </summary>
        public event Get_ModifiedPrivilageCardsCompletedEventHandler Get_ModifiedPrivilageCardsCompleted {
            add {
                // When the field is null, Delegate.Combine returns the new handler itself; when it
                // already holds handlers, Combine builds a new multicast delegate with the new one
                // appended last.
                this.Get_ModifiedPrivilageCardsCompletedEvent = ((Get_ModifiedPrivilageCardsCompletedEventHandler)(global::System.Delegate.Combine(this.Get_ModifiedPrivilageCardsCompletedEvent, value)));
            }
            remove {
                // Delegate.Remove returns the list without the given handler; when that handler
                // was the only one, the result is null and the field returns to its initial empty
                // state.
                this.Get_ModifiedPrivilageCardsCompletedEvent = ((Get_ModifiedPrivilageCardsCompletedEventHandler)(global::System.Delegate.Remove(this.Get_ModifiedPrivilageCardsCompletedEvent, value)));
            }
        }
        
        public event Insert_ProductsCompletedEventHandler Insert_ProductsCompleted {
            add {
                // Adding the same handler twice puts it in the invocation list twice, so it would
                // run twice per invocation; nothing here filters duplicates.
                this.Insert_ProductsCompletedEvent = ((Insert_ProductsCompletedEventHandler)(global::System.Delegate.Combine(this.Insert_ProductsCompletedEvent, value)));
            }
            remove {
                // Remove takes out only the last matching entry: a list of A, B, A with A removed
                // becomes A, B, so one removal per earlier add is needed to drop a handler fully.
                this.Insert_ProductsCompletedEvent = ((Insert_ProductsCompletedEventHandler)(global::System.Delegate.Remove(this.Insert_ProductsCompletedEvent, value)));
            }
        }
        
        public event Insert_PrivilegeCardsCompletedEventHandler Insert_PrivilegeCardsCompleted {
            add {
                this.Insert_PrivilegeCardsCompletedEvent = ((Insert_PrivilegeCardsCompletedEventHandler)(global::System.Delegate.Combine(this.Insert_PrivilegeCardsCompletedEvent, value)));
            }
            remove {
                // Removing a handler that was never added, or removing from a null field, leaves
                // the field as it was and throws nothing.
                this.Insert_PrivilegeCardsCompletedEvent = ((Insert_PrivilegeCardsCompletedEventHandler)(global::System.Delegate.Remove(this.Insert_PrivilegeCardsCompletedEvent, value)));
            }
        }
        
        public event Get_ConnectedDBCompletedEventHandler Get_ConnectedDBCompleted {
            add {
                // If value is null, Combine returns the current list unchanged, so subscribing
                // null has no effect.
                this.Get_ConnectedDBCompletedEvent = ((Get_ConnectedDBCompletedEventHandler)(global::System.Delegate.Combine(this.Get_ConnectedDBCompletedEvent, value)));
            }
            remove {
                // A match for removal needs a delegate equal in target and method to one that was
                // added; a lambda written again at another place is a different method and will
                // not match.
                this.Get_ConnectedDBCompletedEvent = ((Get_ConnectedDBCompletedEventHandler)(global::System.Delegate.Remove(this.Get_ConnectedDBCompletedEvent, value)));
            }
        }
        
        public event Test1CompletedEventHandler Test1Completed {
            add {
                // Delegates are immutable, so Combine produces a new object that is then stored; a
                // copy of the field read before this line still holds the old list.
                this.Test1CompletedEvent = ((Test1CompletedEventHandler)(global::System.Delegate.Combine(this.Test1CompletedEvent, value)));
            }
            remove {
                this.Test1CompletedEvent = ((Test1CompletedEventHandler)(global::System.Delegate.Remove(this.Test1CompletedEvent, value)));
            }
        }
        
        public event Get_ServerTimeCompletedEventHandler Get_ServerTimeCompleted {
            add {
                // Handlers in the combined delegate run in the order they were added, so the
                // earliest subscriber to Get_ServerTimeCompleted is invoked first.
                this.Get_ServerTimeCompletedEvent = ((Get_ServerTimeCompletedEventHandler)(global::System.Delegate.Combine(this.Get_ServerTimeCompletedEvent, value)));
            }
            remove {
                this.Get_ServerTimeCompletedEvent = ((Get_ServerTimeCompletedEventHandler)(global::System.Delegate.Remove(this.Get_ServerTimeCompletedEvent, value)));
            }
        }
        
        public event GetPrivilageCardMaxIDCompletedEventHandler GetPrivilageCardMaxIDCompleted {
            add {
                // Combine and Remove are declared to return System.Delegate, so each result is
                // cast back to the field's own handler type before it is stored; a null result
                // casts to null without error.
                this.GetPrivilageCardMaxIDCompletedEvent = ((GetPrivilageCardMaxIDCompletedEventHandler)(global::System.Delegate.Combine(this.GetPrivilageCardMaxIDCompletedEvent, value)));
            }
            remove {
                this.GetPrivilageCardMaxIDCompletedEvent = ((GetPrivilageCardMaxIDCompletedEventHandler)(global::System.Delegate.Remove(this.GetPrivilageCardMaxIDCompletedEvent, value)));
            }
        }
        
        public event GetSyncSystemCodeCompletedEventHandler GetSyncSystemCodeCompleted {
            add {
                // The global:: prefix makes System resolve to the root namespace, even if a
                // namespace or type named System exists inside JalroNia.
                this.GetSyncSystemCodeCompletedEvent = ((GetSyncSystemCodeCompletedEventHandler)(global::System.Delegate.Combine(this.GetSyncSystemCodeCompletedEvent, value)));
            }
            remove {
                this.GetSyncSystemCodeCompletedEvent = ((GetSyncSystemCodeCompletedEventHandler)(global::System.Delegate.Remove(this.GetSyncSystemCodeCompletedEvent, value)));
            }
        }
        
        public event Get_BranchListCompletedEventHandler Get_BranchListCompleted {
            add {
                this.Get_BranchListCompletedEvent = ((Get_BranchListCompletedEventHandler)(global::System.Delegate.Combine(this.Get_BranchListCompletedEvent, value)));
            }
            remove {
                this.Get_BranchListCompletedEvent = ((Get_BranchListCompletedEventHandler)(global::System.Delegate.Remove(this.Get_BranchListCompletedEvent, value)));
            }
        }
        
        public event LoadLastProductDbChangeIdsCompletedEventHandler LoadLastProductDbChangeIdsCompleted {
            add {
                // Because value is typed as the same handler type as the field, Combine always
                // joins delegates of one type here, so the type mismatch check inside Combine
                // never fails.
                this.LoadLastProductDbChangeIdsCompletedEvent = ((LoadLastProductDbChangeIdsCompletedEventHandler)(global::System.Delegate.Combine(this.LoadLastProductDbChangeIdsCompletedEvent, value)));
            }
            remove {
                this.LoadLastProductDbChangeIdsCompletedEvent = ((LoadLastProductDbChangeIdsCompletedEventHandler)(global::System.Delegate.Remove(this.LoadLastProductDbChangeIdsCompletedEvent, value)));
            }
        }
        
        public event LoadLastProductModifiedDatesCompletedEventHandler LoadLastProductModifiedDatesCompleted {
            add {
                this.LoadLastProductModifiedDatesCompletedEvent = ((LoadLastProductModifiedDatesCompletedEventHandler)(global::System.Delegate.Combine(this.LoadLastProductModifiedDatesCompletedEvent, value)));
            }
            remove {
                this.LoadLastProductModifiedDatesCompletedEvent = ((LoadLastProductModifiedDatesCompletedEventHandler)(global::System.Delegate.Remove(this.LoadLastProductModifiedDatesCompletedEvent, value)));
            }
        }
        
        public event GetSyncStatusCheckDataCompletedEventHandler GetSyncStatusCheckDataCompleted {
            add {
                this.GetSyncStatusCheckDataCompletedEvent = ((GetSyncStatusCheckDataCompletedEventHandler)(global::System.Delegate.Combine(this.GetSyncStatusCheckDataCompletedEvent, value)));
            }
            remove {
                // Each remove is a read of the field, a Remove call and a write back; the
                // assignment replaces the whole list with the returned one.
                this.GetSyncStatusCheckDataCompletedEvent = ((GetSyncStatusCheckDataCompletedEventHandler)(global::System.Delegate.Remove(this.GetSyncStatusCheckDataCompletedEvent, value)));
            }
        }
        
        public event GetAllBranchProductStockCompletedEventHandler GetAllBranchProductStockCompleted {
            add {
                // GetAllBranchProductStockCompleted uses the same append-on-add rule; a handler
                // added here sits after all handlers already subscribed.
                this.GetAllBranchProductStockCompletedEvent = ((GetAllBranchProductStockCompletedEventHandler)(global::System.Delegate.Combine(this.GetAllBranchProductStockCompletedEvent, value)));
            }
            remove {
                this.GetAllBranchProductStockCompletedEvent = ((GetAllBranchProductStockCompletedEventHandler)(global::System.Delegate.Remove(this.GetAllBranchProductStockCompletedEvent, value)));
            }
        }
        
        public event Get_ProductsCompletedEventHandler Get_ProductsCompleted {
            add {
                this.Get_ProductsCompletedEvent = ((Get_ProductsCompletedEventHandler)(global::System.Delegate.Combine(this.Get_ProductsCompletedEvent, value)));
            }
            remove {
                this.Get_ProductsCompletedEvent = ((Get_ProductsCompletedEventHandler)(global::System.Delegate.Remove(this.Get_ProductsCompletedEvent, value)));
            }
        }
        
        public event Get_PrivilageCardsCompletedEventHandler Get_PrivilageCardsCompleted {
            add {
                // A null field here means no subscribers to Get_PrivilageCardsCompleted; one
                // subscriber is stored as that single delegate, not as a one-entry list.
                this.Get_PrivilageCardsCompletedEvent = ((Get_PrivilageCardsCompletedEventHandler)(global::System.Delegate.Combine(this.Get_PrivilageCardsCompletedEvent, value)));
            }
            remove {
                this.Get_PrivilageCardsCompletedEvent = ((Get_PrivilageCardsCompletedEventHandler)(global::System.Delegate.Remove(this.Get_PrivilageCardsCompletedEvent, value)));
            }
        }
        
        public event Get_ProductBatchCompletedEventHandler Get_ProductBatchCompleted {
            add {
                this.Get_ProductBatchCompletedEvent = ((Get_ProductBatchCompletedEventHandler)(global::System.Delegate.Combine(this.Get_ProductBatchCompletedEvent, value)));
            }
            remove {
                this.Get_ProductBatchCompletedEvent = ((Get_ProductBatchCompletedEventHandler)(global::System.Delegate.Remove(this.Get_ProductBatchCompletedEvent, value)));
            }
        }
        
        public event Get_ModifiedProductsCompletedEventHandler Get_ModifiedProductsCompleted {
            add {
                // Get_ModifiedProductsCompleted and Get_ModifiedProducts_v8Completed have separate
                // fields and handler types, so a handler on one is never run by the other.
                this.Get_ModifiedProductsCompletedEvent = ((Get_ModifiedProductsCompletedEventHandler)(global::System.Delegate.Combine(this.Get_ModifiedProductsCompletedEvent, value)));
            }
            remove {
                this.Get_ModifiedProductsCompletedEvent = ((Get_ModifiedProductsCompletedEventHandler)(global::System.Delegate.Remove(this.Get_ModifiedProductsCompletedEvent, value)));
            }
        }
        
        public event Get_ModifiedProducts_v8CompletedEventHandler Get_ModifiedProducts_v8Completed {
            add {
                this.Get_ModifiedProducts_v8CompletedEvent = ((Get_ModifiedProducts_v8CompletedEventHandler)(global::System.Delegate.Combine(this.Get_ModifiedProducts_v8CompletedEvent, value)));
            }
            remove {
                this.Get_ModifiedProducts_v8CompletedEvent = ((Get_ModifiedProducts_v8CompletedEventHandler)(global::System.Delegate.Remove(this.Get_ModifiedProducts_v8CompletedEvent, value)));
            }
        }
        
        public event Get_ModifiedProductBatchesCompletedEventHandler Get_ModifiedProductBatchesCompleted {
            add {
                this.Get_ModifiedProductBatchesCompletedEvent = ((Get_ModifiedProductBatchesCompletedEventHandler)(global::System.Delegate.Combine(this.Get_ModifiedProductBatchesCompletedEvent, value)));
            }
            remove {
                this.Get_ModifiedProductBatchesCompletedEvent = ((Get_ModifiedProductBatchesCompletedEventHandler)(global::System.Delegate.Remove(this.Get_ModifiedProductBatchesCompletedEvent, value)));
            }
        }
        
        public event Get_ModifiedProductBatches_v8CompletedEventHandler Get_ModifiedProductBatches_v8Completed {
            add {
                // Get_ModifiedProductBatches_v8Completed keeps its own list, apart from
                // Get_ModifiedProductBatchesCompleted above; each needs its own subscription.
                this.Get_ModifiedProductBatches_v8CompletedEvent = ((Get_ModifiedProductBatches_v8CompletedEventHandler)(global::System.Delegate.Combine(this.Get_ModifiedProductBatches_v8CompletedEvent, value)));
            }
            remove {
                this.Get_ModifiedProductBatches_v8CompletedEvent = ((Get_ModifiedProductBatches_v8CompletedEventHandler)(global::System.Delegate.Remove(this.Get_ModifiedProductBatches_v8CompletedEvent, value)));
            }
        }
        
        public event Get_ModifiedPartiesCompletedEventHandler Get_ModifiedPartiesCompleted {
            add {
                this.Get_ModifiedPartiesCompletedEvent = ((Get_ModifiedPartiesCompletedEventHandler)(global::System.Delegate.Combine(this.Get_ModifiedPartiesCompletedEvent, value)));
            }
            remove {
                this.Get_ModifiedPartiesCompletedEvent = ((Get_ModifiedPartiesCompletedEventHandler)(global::System.Delegate.Remove(this.Get_ModifiedPartiesCompletedEvent, value)));
            }
        }
        
        public event Get_ModifiedAccLedgersCompletedEventHandler Get_ModifiedAccLedgersCompleted {
            add {
                // Get_ModifiedAccLedgersCompleted follows the same rules: append on add,
                // last-match removal, null when empty.
                this.Get_ModifiedAccLedgersCompletedEvent = ((Get_ModifiedAccLedgersCompletedEventHandler)(global::System.Delegate.Combine(this.Get_ModifiedAccLedgersCompletedEvent, value)));
            }
            remove {
                this.Get_ModifiedAccLedgersCompletedEvent = ((Get_ModifiedAccLedgersCompletedEventHandler)(global::System.Delegate.Remove(this.Get_ModifiedAccLedgersCompletedEvent, value)));
            }
        }
        
        public event Insert_ProductBatchessCompletedEventHandler Insert_ProductBatchessCompleted {
            add {
                // The event name Insert_ProductBatchessCompleted keeps its doubled s; subscribers
                // must use this exact name.
                this.Insert_ProductBatchessCompletedEvent = ((Insert_ProductBatchessCompletedEventHandler)(global::System.Delegate.Combine(this.Insert_ProductBatchessCompletedEvent, value)));
            }
            remove {
                this.Insert_ProductBatchessCompletedEvent = ((Insert_ProductBatchessCompletedEventHandler)(global::System.Delegate.Remove(this.Insert_ProductBatchessCompletedEvent, value)));
            }
        }
        
        public event Get_ProductBatchesCompletedEventHandler Get_ProductBatchesCompleted {
            add {
                // Get_ProductBatchesCompleted is a different event from Get_ProductBatchCompleted,
                // with a different field and handler type; a handler on one is never run by the
                // other.
                this.Get_ProductBatchesCompletedEvent = ((Get_ProductBatchesCompletedEventHandler)(global::System.Delegate.Combine(this.Get_ProductBatchesCompletedEvent, value)));
            }
            remove {
                // Once every handler has been removed, this field is null again, the same state it
                // had before the first add.
                this.Get_ProductBatchesCompletedEvent = ((Get_ProductBatchesCompletedEventHandler)(global::System.Delegate.Remove(this.Get_ProductBatchesCompletedEvent, value)));
            }
        }
    }
}

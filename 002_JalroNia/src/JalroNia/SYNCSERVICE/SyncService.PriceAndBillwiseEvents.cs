/*
 * Declares 24 public events on the SyncService SOAP client proxy, a partial class deriving from
 * SoapHttpClientProtocol. They cover inventory transactions, transaction accept/reject, employees,
 * product units, prices and barcodes, price categories, warehouses, financial years, and billwise
 * master and details. Each event keeps its subscriber list in its own private delegate field, bfj
 * through bgg, and has explicit add and remove accessors that update that field without a lock.
 * Each accessor reads the field, builds a new list with Delegate.Combine or Delegate.Remove, and
 * publishes it with Interlocked.CompareExchange only if no other thread changed the field
 * meanwhile; otherwise it retries. The accessors only maintain these lists and never invoke them.
 */
namespace JalroNia.SYNCSERVICE {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class SyncService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Subscribers to this event live in bfj, and both accessors swap in a whole new delegate
        /// rather than editing one in place. Delegates are immutable, so a thread that has already
        /// copied bfj keeps a list that no concurrent add or remove can alter under it.
        /// </summary>
        public event Insert_InvTransactionDetailsCompletedEventHandler Insert_InvTransactionDetailsCompleted {
            add {
                // One direct read of bfj seeds the loop. Every later pass takes its snapshot from
                // the value CompareExchange hands back, so the field is not re-read separately.
                Insert_InvTransactionDetailsCompletedEventHandler Insert_InvTransactionDetailsCompleted2 = this.bfj;
                Insert_InvTransactionDetailsCompletedEventHandler Insert_InvTransactionDetailsCompleted3;
                // The snapshot is kept so the exit test can tell whether bfj still held exactly
                // the list the new one was built from.
                do {
                    Insert_InvTransactionDetailsCompleted3 = Insert_InvTransactionDetailsCompleted2;
                    // Combine appends value after the current handlers in a new delegate.
                    // CompareExchange stores that into bfj only if bfj still equals the snapshot,
                    // and returns what bfj held either way. Trace: bfj holds A and this thread
                    // adds B. The snapshot is A, A+B is stored and A comes back, which equals the
                    // snapshot, so the loop ends after one pass.
                    Insert_InvTransactionDetailsCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_InvTransactionDetailsCompletedEventHandler>(ref this.bfj, ((Insert_InvTransactionDetailsCompletedEventHandler)(System.Delegate.Combine(Insert_InvTransactionDetailsCompleted3, value))), Insert_InvTransactionDetailsCompleted2);
                } while ((Insert_InvTransactionDetailsCompleted2 != Insert_InvTransactionDetailsCompleted3));
            }
            // Unsubscribing uses the same read, rebuild and exchange cycle as adding. An add and a
            // remove racing on bfj therefore cannot lose each other's change, because whichever
            // exchange fails rebuilds from the other's result.
            remove {
                Insert_InvTransactionDetailsCompletedEventHandler Insert_InvTransactionDetailsCompleted2 = this.bfj;
                Insert_InvTransactionDetailsCompletedEventHandler Insert_InvTransactionDetailsCompleted3;
                do {
                    Insert_InvTransactionDetailsCompleted3 = Insert_InvTransactionDetailsCompleted2;
                    // Delegate.Remove deletes the last occurrence of value from the snapshot.
                    // Trace: bfj holds A+B+A and A is removed, giving A+B; the first A stays and
                    // still runs.
                    Insert_InvTransactionDetailsCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_InvTransactionDetailsCompletedEventHandler>(ref this.bfj, ((Insert_InvTransactionDetailsCompletedEventHandler)(System.Delegate.Remove(Insert_InvTransactionDetailsCompleted3, value))), Insert_InvTransactionDetailsCompleted2);
                } while ((Insert_InvTransactionDetailsCompleted2 != Insert_InvTransactionDetailsCompleted3));
            }
        }

        /// <summary>
        /// bfk holds this event's subscribers and is changed only through this compare-and-swap
        /// pattern. A plain assignment to bfk elsewhere would not take part in the retry and could
        /// drop a subscription made at the same moment.
        /// </summary>
        public event Insert_InvTransactionDetails2CompletedEventHandler Insert_InvTransactionDetails2Completed {
            add {
                Insert_InvTransactionDetails2CompletedEventHandler Insert_InvTransactionDetails2CompletedEvent2 = this.bfk;
                Insert_InvTransactionDetails2CompletedEventHandler Insert_InvTransactionDetails2CompletedEvent3;
                do {
                    Insert_InvTransactionDetails2CompletedEvent3 = Insert_InvTransactionDetails2CompletedEvent2;
                    // Subscribing null is harmless. Combine(snapshot, null) returns the snapshot
                    // itself, CompareExchange writes back the same instance, and the loop exits
                    // after one pass with the list unchanged.
                    Insert_InvTransactionDetails2CompletedEvent2 = System.Threading.Interlocked.CompareExchange<Insert_InvTransactionDetails2CompletedEventHandler>(ref this.bfk, ((Insert_InvTransactionDetails2CompletedEventHandler)(System.Delegate.Combine(Insert_InvTransactionDetails2CompletedEvent3, value))), Insert_InvTransactionDetails2CompletedEvent2);
                } while ((Insert_InvTransactionDetails2CompletedEvent2 != Insert_InvTransactionDetails2CompletedEvent3));
            }
            remove {
                Insert_InvTransactionDetails2CompletedEventHandler Insert_InvTransactionDetails2CompletedEvent2 = this.bfk;
                Insert_InvTransactionDetails2CompletedEventHandler Insert_InvTransactionDetails2CompletedEvent3;
                do {
                    Insert_InvTransactionDetails2CompletedEvent3 = Insert_InvTransactionDetails2CompletedEvent2;
                    // Removing a handler that was never added is not an error. Remove returns the
                    // snapshot unchanged, the exchange succeeds, and bfk keeps its old list.
                    Insert_InvTransactionDetails2CompletedEvent2 = System.Threading.Interlocked.CompareExchange<Insert_InvTransactionDetails2CompletedEventHandler>(ref this.bfk, ((Insert_InvTransactionDetails2CompletedEventHandler)(System.Delegate.Remove(Insert_InvTransactionDetails2CompletedEvent3, value))), Insert_InvTransactionDetails2CompletedEvent2);
                } while ((Insert_InvTransactionDetails2CompletedEvent2 != Insert_InvTransactionDetails2CompletedEvent3));
            }
        }

        /// <summary>
        /// bfl backs this event with the same lock-free add and remove.
        /// </summary>
        public event Insert_InvTransactionMoreDetailsCompletedEventHandler Insert_InvTransactionMoreDetailsCompleted {
            add {
                Insert_InvTransactionMoreDetailsCompletedEventHandler Insert_InvTransactionMoreDetailsCompletedEv2 = this.bfl;
                Insert_InvTransactionMoreDetailsCompletedEventHandler Insert_InvTransactionMoreDetailsCompletedEv3;
                do {
                    Insert_InvTransactionMoreDetailsCompletedEv3 = Insert_InvTransactionMoreDetailsCompletedEv2;
                    // Combine does not check for duplicates. Adding the same handler H twice
                    // leaves bfl as H+H, and H runs twice each time the list is invoked.
                    Insert_InvTransactionMoreDetailsCompletedEv2 = System.Threading.Interlocked.CompareExchange<Insert_InvTransactionMoreDetailsCompletedEventHandler>(ref this.bfl, ((Insert_InvTransactionMoreDetailsCompletedEventHandler)(System.Delegate.Combine(Insert_InvTransactionMoreDetailsCompletedEv3, value))), Insert_InvTransactionMoreDetailsCompletedEv2);
                } while ((Insert_InvTransactionMoreDetailsCompletedEv2 != Insert_InvTransactionMoreDetailsCompletedEv3));
            }
            remove {
                Insert_InvTransactionMoreDetailsCompletedEventHandler Insert_InvTransactionMoreDetailsCompletedEv2 = this.bfl;
                Insert_InvTransactionMoreDetailsCompletedEventHandler Insert_InvTransactionMoreDetailsCompletedEv3;
                do {
                    Insert_InvTransactionMoreDetailsCompletedEv3 = Insert_InvTransactionMoreDetailsCompletedEv2;
                    // Each removal takes away one copy only. With bfl holding H+H, one remove of H
                    // leaves H, and a second leaves bfl null.
                    Insert_InvTransactionMoreDetailsCompletedEv2 = System.Threading.Interlocked.CompareExchange<Insert_InvTransactionMoreDetailsCompletedEventHandler>(ref this.bfl, ((Insert_InvTransactionMoreDetailsCompletedEventHandler)(System.Delegate.Remove(Insert_InvTransactionMoreDetailsCompletedEv3, value))), Insert_InvTransactionMoreDetailsCompletedEv2);
                } while ((Insert_InvTransactionMoreDetailsCompletedEv2 != Insert_InvTransactionMoreDetailsCompletedEv3));
            }
        }

        /// <summary>
        /// bfm holds this event's handlers.
        /// </summary>
        public event Get_TransactionAcceptRejectCompletedEventHandler Get_TransactionAcceptRejectCompleted {
            add {
                Get_TransactionAcceptRejectCompletedEventHandler Get_TransactionAcceptRejectCompleted2 = this.bfm;
                Get_TransactionAcceptRejectCompletedEventHandler Get_TransactionAcceptRejectCompleted3;
                do {
                    Get_TransactionAcceptRejectCompleted3 = Get_TransactionAcceptRejectCompleted2;
                    // Under contention: bfm holds A while thread 1 adds B and thread 2 adds C. If
                    // thread 2's exchange lands first, bfm becomes A+C. Thread 1's exchange then
                    // finds A+C instead of A, writes nothing and gets A+C back. It repeats with
                    // snapshot A+C and stores A+C+B, so both handlers end up subscribed.
                    Get_TransactionAcceptRejectCompleted2 = System.Threading.Interlocked.CompareExchange<Get_TransactionAcceptRejectCompletedEventHandler>(ref this.bfm, ((Get_TransactionAcceptRejectCompletedEventHandler)(System.Delegate.Combine(Get_TransactionAcceptRejectCompleted3, value))), Get_TransactionAcceptRejectCompleted2);
                } while ((Get_TransactionAcceptRejectCompleted2 != Get_TransactionAcceptRejectCompleted3));
            }
            remove {
                Get_TransactionAcceptRejectCompletedEventHandler Get_TransactionAcceptRejectCompleted2 = this.bfm;
                Get_TransactionAcceptRejectCompletedEventHandler Get_TransactionAcceptRejectCompleted3;
                do {
                    Get_TransactionAcceptRejectCompleted3 = Get_TransactionAcceptRejectCompleted2;
                    // When the removed handler is the only one, Remove returns null. bfm then
                    // becomes null rather than an empty delegate, and anything that later reads
                    // bfm has to allow for that.
                    Get_TransactionAcceptRejectCompleted2 = System.Threading.Interlocked.CompareExchange<Get_TransactionAcceptRejectCompletedEventHandler>(ref this.bfm, ((Get_TransactionAcceptRejectCompletedEventHandler)(System.Delegate.Remove(Get_TransactionAcceptRejectCompleted3, value))), Get_TransactionAcceptRejectCompleted2);
                } while ((Get_TransactionAcceptRejectCompleted2 != Get_TransactionAcceptRejectCompleted3));
            }
        }

        /// <summary>
        /// bfn backs this event; the accessors here only maintain it.
        /// </summary>
        public event Insert_TransactionAcceptRejectCompletedEventHandler Insert_TransactionAcceptRejectCompleted {
            add {
                // The field is copied into a local before anything is built, so Combine works on
                // one fixed list even if another thread writes bfn meanwhile. Reading this.bfn
                // again inside the Combine call would let the built list and the expected value
                // come from different versions.
                Insert_TransactionAcceptRejectCompletedEventHandler Insert_TransactionAcceptRejectCompleted2 = this.bfn;
                Insert_TransactionAcceptRejectCompletedEventHandler Insert_TransactionAcceptRejectCompleted3;
                do {
                    Insert_TransactionAcceptRejectCompleted3 = Insert_TransactionAcceptRejectCompleted2;
                    // The cast is required because Delegate.Combine returns the base Delegate
                    // type. It holds because both operands are
                    // Insert_TransactionAcceptRejectCompletedEventHandler instances or null.
                    Insert_TransactionAcceptRejectCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_TransactionAcceptRejectCompletedEventHandler>(ref this.bfn, ((Insert_TransactionAcceptRejectCompletedEventHandler)(System.Delegate.Combine(Insert_TransactionAcceptRejectCompleted3, value))), Insert_TransactionAcceptRejectCompleted2);
                } while ((Insert_TransactionAcceptRejectCompleted2 != Insert_TransactionAcceptRejectCompleted3));
            }
            remove {
                Insert_TransactionAcceptRejectCompletedEventHandler Insert_TransactionAcceptRejectCompleted2 = this.bfn;
                Insert_TransactionAcceptRejectCompletedEventHandler Insert_TransactionAcceptRejectCompleted3;
                do {
                    Insert_TransactionAcceptRejectCompleted3 = Insert_TransactionAcceptRejectCompleted2;
                    Insert_TransactionAcceptRejectCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_TransactionAcceptRejectCompletedEventHandler>(ref this.bfn, ((Insert_TransactionAcceptRejectCompletedEventHandler)(System.Delegate.Remove(Insert_TransactionAcceptRejectCompleted3, value))), Insert_TransactionAcceptRejectCompleted2);
                } while ((Insert_TransactionAcceptRejectCompleted2 != Insert_TransactionAcceptRejectCompleted3));
            }
        }

        /// <summary>
        /// bfo holds the handlers for this event.
        /// </summary>
        public event Get_EmployeesCompletedEventHandler Get_EmployeesCompleted {
            add {
                Get_EmployeesCompletedEventHandler Get_EmployeesCompleted2 = this.bfo;
                Get_EmployeesCompletedEventHandler Get_EmployeesCompleted3;
                do {
                    Get_EmployeesCompleted3 = Get_EmployeesCompleted2;
                    // For the first subscriber bfo is null, and Combine(null, value) returns value
                    // itself. The handler instance is therefore stored directly, with no multicast
                    // delegate built around it.
                    Get_EmployeesCompleted2 = System.Threading.Interlocked.CompareExchange<Get_EmployeesCompletedEventHandler>(ref this.bfo, ((Get_EmployeesCompletedEventHandler)(System.Delegate.Combine(Get_EmployeesCompleted3, value))), Get_EmployeesCompleted2);
                } while ((Get_EmployeesCompleted2 != Get_EmployeesCompleted3));
            }
            remove {
                Get_EmployeesCompletedEventHandler Get_EmployeesCompleted2 = this.bfo;
                Get_EmployeesCompletedEventHandler Get_EmployeesCompleted3;
                do {
                    Get_EmployeesCompleted3 = Get_EmployeesCompleted2;
                    // The remove loop uses the same exit test as add. It stops once the value
                    // CompareExchange found equals the snapshot, meaning the exchange went
                    // through; otherwise it retries from the returned value.
                    Get_EmployeesCompleted2 = System.Threading.Interlocked.CompareExchange<Get_EmployeesCompletedEventHandler>(ref this.bfo, ((Get_EmployeesCompletedEventHandler)(System.Delegate.Remove(Get_EmployeesCompleted3, value))), Get_EmployeesCompleted2);
                } while ((Get_EmployeesCompleted2 != Get_EmployeesCompleted3));
            }
        }

        /// <summary>
        /// bfp backs this event. Neither accessor takes a lock, so subscribing cannot block on, or
        /// deadlock with, code that locks on this proxy instance.
        /// </summary>
        public event Insert_EmployeesCompletedEventHandler Insert_EmployeesCompleted {
            add {
                Insert_EmployeesCompletedEventHandler Insert_EmployeesCompleted2 = this.bfp;
                Insert_EmployeesCompletedEventHandler Insert_EmployeesCompleted3;
                do {
                    Insert_EmployeesCompleted3 = Insert_EmployeesCompleted2;
                    // A pass that loses the race costs only the discarded Combine result. Each
                    // retry happens because another thread's change to bfp succeeded, so some
                    // thread always makes progress.
                    Insert_EmployeesCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_EmployeesCompletedEventHandler>(ref this.bfp, ((Insert_EmployeesCompletedEventHandler)(System.Delegate.Combine(Insert_EmployeesCompleted3, value))), Insert_EmployeesCompleted2);
                } while ((Insert_EmployeesCompleted2 != Insert_EmployeesCompleted3));
            }
            remove {
                Insert_EmployeesCompletedEventHandler Insert_EmployeesCompleted2 = this.bfp;
                Insert_EmployeesCompletedEventHandler Insert_EmployeesCompleted3;
                do {
                    Insert_EmployeesCompleted3 = Insert_EmployeesCompleted2;
                    // If value is itself a multicast delegate, Remove takes it out only where its
                    // handlers appear together and in the same order. With bfp holding A+B+C,
                    // removing B+C leaves A, while removing A+C leaves all three.
                    Insert_EmployeesCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_EmployeesCompletedEventHandler>(ref this.bfp, ((Insert_EmployeesCompletedEventHandler)(System.Delegate.Remove(Insert_EmployeesCompleted3, value))), Insert_EmployeesCompleted2);
                } while ((Insert_EmployeesCompleted2 != Insert_EmployeesCompleted3));
            }
        }

        /// <summary>
        /// bfq backs this event.
        /// </summary>
        public event Get_ProductUnitsCompletedEventHandler Get_ProductUnitsCompleted {
            add {
                Get_ProductUnitsCompletedEventHandler Get_ProductUnitsCompleted2 = this.bfq;
                Get_ProductUnitsCompletedEventHandler Get_ProductUnitsCompleted3;
                do {
                    Get_ProductUnitsCompleted3 = Get_ProductUnitsCompleted2;
                    // Handlers are appended in subscription order, and a multicast delegate calls
                    // them in that order. After adding A then B, an invocation of bfq runs A
                    // before B.
                    Get_ProductUnitsCompleted2 = System.Threading.Interlocked.CompareExchange<Get_ProductUnitsCompletedEventHandler>(ref this.bfq, ((Get_ProductUnitsCompletedEventHandler)(System.Delegate.Combine(Get_ProductUnitsCompleted3, value))), Get_ProductUnitsCompleted2);
                } while ((Get_ProductUnitsCompleted2 != Get_ProductUnitsCompleted3));
            }
            remove {
                Get_ProductUnitsCompletedEventHandler Get_ProductUnitsCompleted2 = this.bfq;
                Get_ProductUnitsCompletedEventHandler Get_ProductUnitsCompleted3;
                do {
                    Get_ProductUnitsCompleted3 = Get_ProductUnitsCompleted2;
                    // Removal keeps the relative order of the remaining handlers: with A+B+C in
                    // bfq, removing B leaves A+C.
                    Get_ProductUnitsCompleted2 = System.Threading.Interlocked.CompareExchange<Get_ProductUnitsCompletedEventHandler>(ref this.bfq, ((Get_ProductUnitsCompletedEventHandler)(System.Delegate.Remove(Get_ProductUnitsCompleted3, value))), Get_ProductUnitsCompleted2);
                } while ((Get_ProductUnitsCompleted2 != Get_ProductUnitsCompleted3));
            }
        }

        /// <summary>
        /// bfr backs this event.
        /// </summary>
        public event Get_ProductMultiPricesCompletedEventHandler Get_ProductMultiPricesCompleted {
            add {
                Get_ProductMultiPricesCompletedEventHandler Get_ProductMultiPricesCompleted2 = this.bfr;
                Get_ProductMultiPricesCompletedEventHandler Get_ProductMultiPricesCompleted3;
                do {
                    Get_ProductMultiPricesCompleted3 = Get_ProductMultiPricesCompleted2;
                    // A failed CompareExchange leaves bfr untouched, so a list built from a stale
                    // snapshot is never published. Only a list derived from the value actually in
                    // the field can be stored.
                    Get_ProductMultiPricesCompleted2 = System.Threading.Interlocked.CompareExchange<Get_ProductMultiPricesCompletedEventHandler>(ref this.bfr, ((Get_ProductMultiPricesCompletedEventHandler)(System.Delegate.Combine(Get_ProductMultiPricesCompleted3, value))), Get_ProductMultiPricesCompleted2);
                } while ((Get_ProductMultiPricesCompleted2 != Get_ProductMultiPricesCompleted3));
            }
            remove {
                Get_ProductMultiPricesCompletedEventHandler Get_ProductMultiPricesCompleted2 = this.bfr;
                Get_ProductMultiPricesCompletedEventHandler Get_ProductMultiPricesCompleted3;
                do {
                    Get_ProductMultiPricesCompleted3 = Get_ProductMultiPricesCompleted2;
                    // When Remove takes something out it builds a separate delegate and leaves the
                    // snapshot instance as it was. A thread that read bfr earlier can therefore
                    // still invoke its copy while this removal proceeds.
                    Get_ProductMultiPricesCompleted2 = System.Threading.Interlocked.CompareExchange<Get_ProductMultiPricesCompletedEventHandler>(ref this.bfr, ((Get_ProductMultiPricesCompletedEventHandler)(System.Delegate.Remove(Get_ProductMultiPricesCompleted3, value))), Get_ProductMultiPricesCompleted2);
                } while ((Get_ProductMultiPricesCompleted2 != Get_ProductMultiPricesCompleted3));
            }
        }

        /// <summary>
        /// bfs backs this event.
        /// </summary>
        public event Get_ProductBarcodesCompletedEventHandler Get_ProductBarcodesCompleted {
            add {
                Get_ProductBarcodesCompletedEventHandler Get_ProductBarcodesCompleted2 = this.bfs;
                Get_ProductBarcodesCompletedEventHandler Get_ProductBarcodesCompleted3;
                do {
                    Get_ProductBarcodesCompleted3 = Get_ProductBarcodesCompleted2;
                    // The add finishes only after this thread's own exchange succeeds, so the
                    // handler is in bfs by the time the accessor returns. Other threads may change
                    // the list afterward, but only a remove of this handler takes it out again.
                    Get_ProductBarcodesCompleted2 = System.Threading.Interlocked.CompareExchange<Get_ProductBarcodesCompletedEventHandler>(ref this.bfs, ((Get_ProductBarcodesCompletedEventHandler)(System.Delegate.Combine(Get_ProductBarcodesCompleted3, value))), Get_ProductBarcodesCompleted2);
                } while ((Get_ProductBarcodesCompleted2 != Get_ProductBarcodesCompleted3));
            }
            remove {
                Get_ProductBarcodesCompletedEventHandler Get_ProductBarcodesCompleted2 = this.bfs;
                Get_ProductBarcodesCompletedEventHandler Get_ProductBarcodesCompleted3;
                do {
                    Get_ProductBarcodesCompleted3 = Get_ProductBarcodesCompleted2;
                    // Only the field changes here. A copy of bfs taken before this exchange still
                    // contains the removed handler, so that copy can run it once more after the
                    // remove returns.
                    Get_ProductBarcodesCompleted2 = System.Threading.Interlocked.CompareExchange<Get_ProductBarcodesCompletedEventHandler>(ref this.bfs, ((Get_ProductBarcodesCompletedEventHandler)(System.Delegate.Remove(Get_ProductBarcodesCompleted3, value))), Get_ProductBarcodesCompleted2);
                } while ((Get_ProductBarcodesCompleted2 != Get_ProductBarcodesCompleted3));
            }
        }

        /// <summary>
        /// bft backs this event.
        /// </summary>
        public event Insert_ProductUnitsCompletedEventHandler Insert_ProductUnitsCompleted {
            add {
                Insert_ProductUnitsCompletedEventHandler Insert_ProductUnitsCompleted2 = this.bft;
                Insert_ProductUnitsCompletedEventHandler Insert_ProductUnitsCompleted3;
                do {
                    Insert_ProductUnitsCompleted3 = Insert_ProductUnitsCompleted2;
                    // With value null and bft null, Combine(null, null) returns null. The exchange
                    // writes null over null and the loop ends with nothing subscribed.
                    Insert_ProductUnitsCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_ProductUnitsCompletedEventHandler>(ref this.bft, ((Insert_ProductUnitsCompletedEventHandler)(System.Delegate.Combine(Insert_ProductUnitsCompleted3, value))), Insert_ProductUnitsCompleted2);
                } while ((Insert_ProductUnitsCompleted2 != Insert_ProductUnitsCompleted3));
            }
            remove {
                Insert_ProductUnitsCompletedEventHandler Insert_ProductUnitsCompleted2 = this.bft;
                Insert_ProductUnitsCompletedEventHandler Insert_ProductUnitsCompleted3;
                do {
                    Insert_ProductUnitsCompleted3 = Insert_ProductUnitsCompleted2;
                    // Delegate.Remove with a null value returns the snapshot unchanged, so
                    // unsubscribing null leaves bft as it was.
                    Insert_ProductUnitsCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_ProductUnitsCompletedEventHandler>(ref this.bft, ((Insert_ProductUnitsCompletedEventHandler)(System.Delegate.Remove(Insert_ProductUnitsCompleted3, value))), Insert_ProductUnitsCompleted2);
                } while ((Insert_ProductUnitsCompleted2 != Insert_ProductUnitsCompleted3));
            }
        }

        /// <summary>
        /// bfu backs this event.
        /// </summary>
        public event Insert_ProductPricesCompletedEventHandler Insert_ProductPricesCompleted {
            add {
                Insert_ProductPricesCompletedEventHandler Insert_ProductPricesCompleted2 = this.bfu;
                Insert_ProductPricesCompletedEventHandler Insert_ProductPricesCompleted3;
                do {
                    Insert_ProductPricesCompleted3 = Insert_ProductPricesCompleted2;
                    // The same handler can be subscribed here and to other events of this class.
                    // Each event has its own field, so adding to bfu does not touch any other
                    // list.
                    Insert_ProductPricesCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_ProductPricesCompletedEventHandler>(ref this.bfu, ((Insert_ProductPricesCompletedEventHandler)(System.Delegate.Combine(Insert_ProductPricesCompleted3, value))), Insert_ProductPricesCompleted2);
                } while ((Insert_ProductPricesCompleted2 != Insert_ProductPricesCompleted3));
            }
            remove {
                Insert_ProductPricesCompletedEventHandler Insert_ProductPricesCompleted2 = this.bfu;
                Insert_ProductPricesCompletedEventHandler Insert_ProductPricesCompleted3;
                do {
                    Insert_ProductPricesCompleted3 = Insert_ProductPricesCompleted2;
                    // If another thread adds to bfu between the snapshot and the exchange, the
                    // exchange fails and the removal is redone on the larger list. The other
                    // thread's handler is kept.
                    Insert_ProductPricesCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_ProductPricesCompletedEventHandler>(ref this.bfu, ((Insert_ProductPricesCompletedEventHandler)(System.Delegate.Remove(Insert_ProductPricesCompleted3, value))), Insert_ProductPricesCompleted2);
                } while ((Insert_ProductPricesCompleted2 != Insert_ProductPricesCompleted3));
            }
        }

        /// <summary>
        /// bfv backs this event.
        /// </summary>
        public event Insert_ProductBarcodesCompletedEventHandler Insert_ProductBarcodesCompleted {
            add {
                Insert_ProductBarcodesCompletedEventHandler Insert_ProductBarcodesCompleted2 = this.bfv;
                Insert_ProductBarcodesCompletedEventHandler Insert_ProductBarcodesCompleted3;
                do {
                    Insert_ProductBarcodesCompleted3 = Insert_ProductBarcodesCompleted2;
                    // Retry on add: bfv holds A+B, and another thread removes A just before this
                    // exchange. CompareExchange returns B instead of A+B, so the next pass
                    // combines B with value.
                    Insert_ProductBarcodesCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_ProductBarcodesCompletedEventHandler>(ref this.bfv, ((Insert_ProductBarcodesCompletedEventHandler)(System.Delegate.Combine(Insert_ProductBarcodesCompleted3, value))), Insert_ProductBarcodesCompleted2);
                } while ((Insert_ProductBarcodesCompleted2 != Insert_ProductBarcodesCompleted3));
            }
            remove {
                Insert_ProductBarcodesCompletedEventHandler Insert_ProductBarcodesCompleted2 = this.bfv;
                Insert_ProductBarcodesCompletedEventHandler Insert_ProductBarcodesCompleted3;
                do {
                    Insert_ProductBarcodesCompleted3 = Insert_ProductBarcodesCompleted2;
                    // Remove matches handlers by delegate equality, meaning the same target object
                    // and the same method, not the same instance. A handler newly created from the
                    // same method on the same object still removes the earlier subscription.
                    Insert_ProductBarcodesCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_ProductBarcodesCompletedEventHandler>(ref this.bfv, ((Insert_ProductBarcodesCompletedEventHandler)(System.Delegate.Remove(Insert_ProductBarcodesCompleted3, value))), Insert_ProductBarcodesCompleted2);
                } while ((Insert_ProductBarcodesCompleted2 != Insert_ProductBarcodesCompleted3));
            }
        }

        /// <summary>
        /// bfw backs this event.
        /// </summary>
        public event Get_PriceCategoryCompletedEventHandler Get_PriceCategoryCompleted {
            add {
                Get_PriceCategoryCompletedEventHandler Get_PriceCategoryCompleted2 = this.bfw;
                Get_PriceCategoryCompletedEventHandler Get_PriceCategoryCompleted3;
                do {
                    Get_PriceCategoryCompleted3 = Get_PriceCategoryCompleted2;
                    // Adds from different threads may interleave freely, and bfw ends up
                    // containing every handler added. The order between two concurrent adds
                    // depends on which exchange lands first.
                    Get_PriceCategoryCompleted2 = System.Threading.Interlocked.CompareExchange<Get_PriceCategoryCompletedEventHandler>(ref this.bfw, ((Get_PriceCategoryCompletedEventHandler)(System.Delegate.Combine(Get_PriceCategoryCompleted3, value))), Get_PriceCategoryCompleted2);
                } while ((Get_PriceCategoryCompleted2 != Get_PriceCategoryCompleted3));
            }
            remove {
                Get_PriceCategoryCompletedEventHandler Get_PriceCategoryCompleted2 = this.bfw;
                Get_PriceCategoryCompletedEventHandler Get_PriceCategoryCompleted3;
                do {
                    Get_PriceCategoryCompleted3 = Get_PriceCategoryCompleted2;
                    // An add and a remove of the same handler on two threads are settled by
                    // exchange order. If the add lands first, the remove takes the handler out. If
                    // the remove lands first, it finds nothing, and the add then leaves the
                    // handler subscribed.
                    Get_PriceCategoryCompleted2 = System.Threading.Interlocked.CompareExchange<Get_PriceCategoryCompletedEventHandler>(ref this.bfw, ((Get_PriceCategoryCompletedEventHandler)(System.Delegate.Remove(Get_PriceCategoryCompleted3, value))), Get_PriceCategoryCompleted2);
                } while ((Get_PriceCategoryCompleted2 != Get_PriceCategoryCompleted3));
            }
        }

        /// <summary>
        /// bfx backs this event.
        /// </summary>
        public event Insert_PriceCategoryCompletedEventHandler Insert_PriceCategoryCompleted {
            add {
                Insert_PriceCategoryCompletedEventHandler Insert_PriceCategoryCompleted2 = this.bfx;
                Insert_PriceCategoryCompletedEventHandler Insert_PriceCategoryCompleted3;
                do {
                    Insert_PriceCategoryCompleted3 = Insert_PriceCategoryCompleted2;
                    // Delegate.Combine throws when its operands are of different delegate types.
                    // Here both are Insert_PriceCategoryCompletedEventHandler or null, so that
                    // case cannot arise.
                    Insert_PriceCategoryCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_PriceCategoryCompletedEventHandler>(ref this.bfx, ((Insert_PriceCategoryCompletedEventHandler)(System.Delegate.Combine(Insert_PriceCategoryCompleted3, value))), Insert_PriceCategoryCompleted2);
                } while ((Insert_PriceCategoryCompleted2 != Insert_PriceCategoryCompleted3));
            }
            remove {
                Insert_PriceCategoryCompletedEventHandler Insert_PriceCategoryCompleted2 = this.bfx;
                Insert_PriceCategoryCompletedEventHandler Insert_PriceCategoryCompleted3;
                do {
                    Insert_PriceCategoryCompleted3 = Insert_PriceCategoryCompleted2;
                    // After a successful removal, CompareExchange returns the snapshot itself, the
                    // exit test holds, and the list just built is the one now in bfx.
                    Insert_PriceCategoryCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_PriceCategoryCompletedEventHandler>(ref this.bfx, ((Insert_PriceCategoryCompletedEventHandler)(System.Delegate.Remove(Insert_PriceCategoryCompleted3, value))), Insert_PriceCategoryCompleted2);
                } while ((Insert_PriceCategoryCompleted2 != Insert_PriceCategoryCompleted3));
            }
        }

        /// <summary>
        /// bfy backs this event.
        /// </summary>
        public event Get_WarehousesCompletedEventHandler Get_WarehousesCompleted {
            add {
                Get_WarehousesCompletedEventHandler Get_WarehousesCompleted2 = this.bfy;
                Get_WarehousesCompletedEventHandler Get_WarehousesCompleted3;
                do {
                    Get_WarehousesCompleted3 = Get_WarehousesCompleted2;
                    // Nothing here checks value. Any handler of this type stays in bfy until
                    // removed, and because a delegate refers to its target object, that object
                    // stays reachable as long as the list does.
                    Get_WarehousesCompleted2 = System.Threading.Interlocked.CompareExchange<Get_WarehousesCompletedEventHandler>(ref this.bfy, ((Get_WarehousesCompletedEventHandler)(System.Delegate.Combine(Get_WarehousesCompleted3, value))), Get_WarehousesCompleted2);
                } while ((Get_WarehousesCompleted2 != Get_WarehousesCompleted3));
            }
            remove {
                Get_WarehousesCompletedEventHandler Get_WarehousesCompleted2 = this.bfy;
                Get_WarehousesCompletedEventHandler Get_WarehousesCompleted3;
                do {
                    Get_WarehousesCompleted3 = Get_WarehousesCompleted2;
                    // Unsubscribing is the only way this code releases that reference. Removing
                    // with an equal delegate is enough; the original instance is not needed.
                    Get_WarehousesCompleted2 = System.Threading.Interlocked.CompareExchange<Get_WarehousesCompletedEventHandler>(ref this.bfy, ((Get_WarehousesCompletedEventHandler)(System.Delegate.Remove(Get_WarehousesCompleted3, value))), Get_WarehousesCompleted2);
                } while ((Get_WarehousesCompleted2 != Get_WarehousesCompleted3));
            }
        }

        /// <summary>
        /// bfz backs this event.
        /// </summary>
        public event Insert_WarehousesCompletedEventHandler Insert_WarehousesCompleted {
            add {
                Insert_WarehousesCompletedEventHandler Insert_WarehousesCompleted2 = this.bfz;
                Insert_WarehousesCompletedEventHandler Insert_WarehousesCompleted3;
                do {
                    Insert_WarehousesCompleted3 = Insert_WarehousesCompleted2;
                    // When no other thread is adding or removing, the loop runs once. Each extra
                    // pass corresponds to one change to bfz that landed between this thread's
                    // snapshot and its exchange.
                    Insert_WarehousesCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_WarehousesCompletedEventHandler>(ref this.bfz, ((Insert_WarehousesCompletedEventHandler)(System.Delegate.Combine(Insert_WarehousesCompleted3, value))), Insert_WarehousesCompleted2);
                } while ((Insert_WarehousesCompleted2 != Insert_WarehousesCompleted3));
            }
            remove {
                Insert_WarehousesCompletedEventHandler Insert_WarehousesCompleted2 = this.bfz;
                Insert_WarehousesCompletedEventHandler Insert_WarehousesCompleted3;
                do {
                    Insert_WarehousesCompleted3 = Insert_WarehousesCompleted2;
                    // Two removes racing for the same single copy: the first to exchange takes it
                    // out. The second rebuilds from a list without it, Remove finds nothing, and
                    // bfz stays as the first remover left it.
                    Insert_WarehousesCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_WarehousesCompletedEventHandler>(ref this.bfz, ((Insert_WarehousesCompletedEventHandler)(System.Delegate.Remove(Insert_WarehousesCompleted3, value))), Insert_WarehousesCompleted2);
                } while ((Insert_WarehousesCompleted2 != Insert_WarehousesCompleted3));
            }
        }

        /// <summary>
        /// bga backs this event.
        /// </summary>
        public event Get_FinancialYearsCompletedEventHandler Get_FinancialYearsCompleted {
            add {
                Get_FinancialYearsCompletedEventHandler Get_FinancialYearsCompleted2 = this.bga;
                Get_FinancialYearsCompletedEventHandler Get_FinancialYearsCompleted3;
                do {
                    Get_FinancialYearsCompleted3 = Get_FinancialYearsCompleted2;
                    // Trace for a third subscriber: bga holds H1+H2 and value is H3. Combine gives
                    // H1+H2+H3, which is stored if bga still holds H1+H2.
                    Get_FinancialYearsCompleted2 = System.Threading.Interlocked.CompareExchange<Get_FinancialYearsCompletedEventHandler>(ref this.bga, ((Get_FinancialYearsCompletedEventHandler)(System.Delegate.Combine(Get_FinancialYearsCompleted3, value))), Get_FinancialYearsCompleted2);
                } while ((Get_FinancialYearsCompleted2 != Get_FinancialYearsCompleted3));
            }
            remove {
                Get_FinancialYearsCompletedEventHandler Get_FinancialYearsCompleted2 = this.bga;
                Get_FinancialYearsCompletedEventHandler Get_FinancialYearsCompleted3;
                do {
                    Get_FinancialYearsCompleted3 = Get_FinancialYearsCompleted2;
                    // Trace: bga holds H1+H2+H3 and H2 is removed, building H1+H3. If the exchange
                    // instead finds H1+H2+H3+H4, added by another thread, the next pass builds
                    // H1+H3+H4.
                    Get_FinancialYearsCompleted2 = System.Threading.Interlocked.CompareExchange<Get_FinancialYearsCompletedEventHandler>(ref this.bga, ((Get_FinancialYearsCompletedEventHandler)(System.Delegate.Remove(Get_FinancialYearsCompleted3, value))), Get_FinancialYearsCompleted2);
                } while ((Get_FinancialYearsCompleted2 != Get_FinancialYearsCompleted3));
            }
        }

        /// <summary>
        /// bgb backs this event.
        /// </summary>
        public event Insert_FinancialYearsCompletedEventHandler Insert_FinancialYearsCompleted {
            add {
                Insert_FinancialYearsCompletedEventHandler Insert_FinancialYearsCompleted2 = this.bgb;
                Insert_FinancialYearsCompletedEventHandler Insert_FinancialYearsCompleted3;
                do {
                    Insert_FinancialYearsCompleted3 = Insert_FinancialYearsCompleted2;
                    // A handler may subscribe another while it is running from a copy of bgb. The
                    // new handler lands in bgb but is not called by that copy.
                    Insert_FinancialYearsCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_FinancialYearsCompletedEventHandler>(ref this.bgb, ((Insert_FinancialYearsCompletedEventHandler)(System.Delegate.Combine(Insert_FinancialYearsCompleted3, value))), Insert_FinancialYearsCompleted2);
                } while ((Insert_FinancialYearsCompleted2 != Insert_FinancialYearsCompleted3));
            }
            remove {
                Insert_FinancialYearsCompletedEventHandler Insert_FinancialYearsCompleted2 = this.bgb;
                Insert_FinancialYearsCompletedEventHandler Insert_FinancialYearsCompleted3;
                do {
                    Insert_FinancialYearsCompleted3 = Insert_FinancialYearsCompleted2;
                    // A handler that removes itself while running from a copy of bgb leaves that
                    // copy intact; the change affects only later reads of bgb.
                    Insert_FinancialYearsCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_FinancialYearsCompletedEventHandler>(ref this.bgb, ((Insert_FinancialYearsCompletedEventHandler)(System.Delegate.Remove(Insert_FinancialYearsCompleted3, value))), Insert_FinancialYearsCompleted2);
                } while ((Insert_FinancialYearsCompleted2 != Insert_FinancialYearsCompleted3));
            }
        }

        /// <summary>
        /// bgc backs this event.
        /// </summary>
        public event Insert_BillwiseMasterCompletedEventHandler Insert_BillwiseMasterCompleted {
            add {
                Insert_BillwiseMasterCompletedEventHandler Insert_BillwiseMasterCompleted2 = this.bgc;
                Insert_BillwiseMasterCompletedEventHandler Insert_BillwiseMasterCompleted3;
                do {
                    Insert_BillwiseMasterCompleted3 = Insert_BillwiseMasterCompleted2;
                    // The list held by bgc when the exchange succeeds is exactly the one value was
                    // appended to, so no handler another thread added in between is lost.
                    Insert_BillwiseMasterCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_BillwiseMasterCompletedEventHandler>(ref this.bgc, ((Insert_BillwiseMasterCompletedEventHandler)(System.Delegate.Combine(Insert_BillwiseMasterCompleted3, value))), Insert_BillwiseMasterCompleted2);
                } while ((Insert_BillwiseMasterCompleted2 != Insert_BillwiseMasterCompleted3));
            }
            remove {
                Insert_BillwiseMasterCompletedEventHandler Insert_BillwiseMasterCompleted2 = this.bgc;
                Insert_BillwiseMasterCompletedEventHandler Insert_BillwiseMasterCompleted3;
                do {
                    Insert_BillwiseMasterCompleted3 = Insert_BillwiseMasterCompleted2;
                    // Remove builds its result only from the snapshot. The handler removed is
                    // therefore the last occurrence in the list as it stood when the exchange
                    // succeeded.
                    Insert_BillwiseMasterCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_BillwiseMasterCompletedEventHandler>(ref this.bgc, ((Insert_BillwiseMasterCompletedEventHandler)(System.Delegate.Remove(Insert_BillwiseMasterCompleted3, value))), Insert_BillwiseMasterCompleted2);
                } while ((Insert_BillwiseMasterCompleted2 != Insert_BillwiseMasterCompleted3));
            }
        }

        /// <summary>
        /// bgd backs this event.
        /// </summary>
        public event Get_BillwiseMasterCompletedEventHandler Get_BillwiseMasterCompleted {
            add {
                Get_BillwiseMasterCompletedEventHandler Get_BillwiseMasterCompleted2 = this.bgd;
                Get_BillwiseMasterCompletedEventHandler Get_BillwiseMasterCompleted3;
                do {
                    Get_BillwiseMasterCompleted3 = Get_BillwiseMasterCompleted2;
                    // bgd is null and two threads each add a handler. One thread stores its
                    // handler alone. The other's exchange finds that handler instead of null and
                    // retries, storing the first handler followed by its own.
                    Get_BillwiseMasterCompleted2 = System.Threading.Interlocked.CompareExchange<Get_BillwiseMasterCompletedEventHandler>(ref this.bgd, ((Get_BillwiseMasterCompletedEventHandler)(System.Delegate.Combine(Get_BillwiseMasterCompleted3, value))), Get_BillwiseMasterCompleted2);
                } while ((Get_BillwiseMasterCompleted2 != Get_BillwiseMasterCompleted3));
            }
            remove {
                Get_BillwiseMasterCompletedEventHandler Get_BillwiseMasterCompleted2 = this.bgd;
                Get_BillwiseMasterCompletedEventHandler Get_BillwiseMasterCompleted3;
                do {
                    Get_BillwiseMasterCompleted3 = Get_BillwiseMasterCompleted2;
                    // Unsubscribing from an empty bgd: the snapshot is null, Remove(null, value)
                    // returns null, null is exchanged for null, and the loop ends at once.
                    Get_BillwiseMasterCompleted2 = System.Threading.Interlocked.CompareExchange<Get_BillwiseMasterCompletedEventHandler>(ref this.bgd, ((Get_BillwiseMasterCompletedEventHandler)(System.Delegate.Remove(Get_BillwiseMasterCompleted3, value))), Get_BillwiseMasterCompleted2);
                } while ((Get_BillwiseMasterCompleted2 != Get_BillwiseMasterCompleted3));
            }
        }

        /// <summary>
        /// bge backs this event.
        /// </summary>
        public event Get_BillwiseMasterDownloadCompletedEventHandler Get_BillwiseMasterDownloadCompleted {
            add {
                Get_BillwiseMasterDownloadCompletedEventHandler Get_BillwiseMasterDownloadCompleted2 = this.bge;
                Get_BillwiseMasterDownloadCompletedEventHandler Get_BillwiseMasterDownloadCompleted3;
                do {
                    Get_BillwiseMasterDownloadCompleted3 = Get_BillwiseMasterDownloadCompleted2;
                    // After the first pass the loop sees bge only through CompareExchange, which
                    // acts as a full memory fence. Each retry therefore starts from the current
                    // value rather than a stale cached one.
                    Get_BillwiseMasterDownloadCompleted2 = System.Threading.Interlocked.CompareExchange<Get_BillwiseMasterDownloadCompletedEventHandler>(ref this.bge, ((Get_BillwiseMasterDownloadCompletedEventHandler)(System.Delegate.Combine(Get_BillwiseMasterDownloadCompleted3, value))), Get_BillwiseMasterDownloadCompleted2);
                } while ((Get_BillwiseMasterDownloadCompleted2 != Get_BillwiseMasterDownloadCompleted3));
            }
            remove {
                Get_BillwiseMasterDownloadCompletedEventHandler Get_BillwiseMasterDownloadCompleted2 = this.bge;
                Get_BillwiseMasterDownloadCompletedEventHandler Get_BillwiseMasterDownloadCompleted3;
                do {
                    Get_BillwiseMasterDownloadCompleted3 = Get_BillwiseMasterDownloadCompleted2;
                    // A handler bound to one object and the same method bound to another object
                    // are different entries. Remove takes out only the one whose target matches
                    // value.
                    Get_BillwiseMasterDownloadCompleted2 = System.Threading.Interlocked.CompareExchange<Get_BillwiseMasterDownloadCompletedEventHandler>(ref this.bge, ((Get_BillwiseMasterDownloadCompletedEventHandler)(System.Delegate.Remove(Get_BillwiseMasterDownloadCompleted3, value))), Get_BillwiseMasterDownloadCompleted2);
                } while ((Get_BillwiseMasterDownloadCompleted2 != Get_BillwiseMasterDownloadCompleted3));
            }
        }

        /// <summary>
        /// bgf backs this event.
        /// </summary>
        public event Insert_BillwiseDetailsCompletedEventHandler Insert_BillwiseDetailsCompleted {
            add {
                Insert_BillwiseDetailsCompletedEventHandler Insert_BillwiseDetailsCompleted2 = this.bgf;
                Insert_BillwiseDetailsCompletedEventHandler Insert_BillwiseDetailsCompleted3;
                do {
                    Insert_BillwiseDetailsCompleted3 = Insert_BillwiseDetailsCompleted2;
                    // If bgf is null, the first add stores value alone, and each later add appends
                    // after the handlers already there.
                    Insert_BillwiseDetailsCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_BillwiseDetailsCompletedEventHandler>(ref this.bgf, ((Insert_BillwiseDetailsCompletedEventHandler)(System.Delegate.Combine(Insert_BillwiseDetailsCompleted3, value))), Insert_BillwiseDetailsCompleted2);
                } while ((Insert_BillwiseDetailsCompleted2 != Insert_BillwiseDetailsCompleted3));
            }
            remove {
                Insert_BillwiseDetailsCompletedEventHandler Insert_BillwiseDetailsCompleted2 = this.bgf;
                Insert_BillwiseDetailsCompletedEventHandler Insert_BillwiseDetailsCompleted3;
                do {
                    Insert_BillwiseDetailsCompleted3 = Insert_BillwiseDetailsCompleted2;
                    // Unsubscribing one of two handlers leaves one: for H1+H2 minus H1, bgf ends
                    // up holding H2 alone.
                    Insert_BillwiseDetailsCompleted2 = System.Threading.Interlocked.CompareExchange<Insert_BillwiseDetailsCompletedEventHandler>(ref this.bgf, ((Insert_BillwiseDetailsCompletedEventHandler)(System.Delegate.Remove(Insert_BillwiseDetailsCompleted3, value))), Insert_BillwiseDetailsCompleted2);
                } while ((Insert_BillwiseDetailsCompleted2 != Insert_BillwiseDetailsCompleted3));
            }
        }

        /// <summary>
        /// bgg backs this event.
        /// </summary>
        public event Get_BillwiseDetailsCompletedEventHandler Get_BillwiseDetailsCompleted {
            add {
                Get_BillwiseDetailsCompletedEventHandler Get_BillwiseDetailsCompleted2 = this.bgg;
                Get_BillwiseDetailsCompletedEventHandler Get_BillwiseDetailsCompleted3;
                do {
                    Get_BillwiseDetailsCompleted3 = Get_BillwiseDetailsCompleted2;
                    // Each event has its own field, so a retry in this loop can only be caused by
                    // another change to bgg, never by activity on the other twenty-three events'
                    // fields.
                    Get_BillwiseDetailsCompleted2 = System.Threading.Interlocked.CompareExchange<Get_BillwiseDetailsCompletedEventHandler>(ref this.bgg, ((Get_BillwiseDetailsCompletedEventHandler)(System.Delegate.Combine(Get_BillwiseDetailsCompleted3, value))), Get_BillwiseDetailsCompleted2);
                } while ((Get_BillwiseDetailsCompleted2 != Get_BillwiseDetailsCompleted3));
            }
            remove {
                Get_BillwiseDetailsCompletedEventHandler Get_BillwiseDetailsCompleted2 = this.bgg;
                Get_BillwiseDetailsCompletedEventHandler Get_BillwiseDetailsCompleted3;
                do {
                    Get_BillwiseDetailsCompleted3 = Get_BillwiseDetailsCompleted2;
                    // The remove returns as soon as its exchange succeeds. It does not wait for a
                    // handler from bgg that another thread may be running at that moment to
                    // finish.
                    Get_BillwiseDetailsCompleted2 = System.Threading.Interlocked.CompareExchange<Get_BillwiseDetailsCompletedEventHandler>(ref this.bgg, ((Get_BillwiseDetailsCompletedEventHandler)(System.Delegate.Remove(Get_BillwiseDetailsCompleted3, value))), Get_BillwiseDetailsCompleted2);
                } while ((Get_BillwiseDetailsCompleted2 != Get_BillwiseDetailsCompleted3));
            }
        }
    }
}

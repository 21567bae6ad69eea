/*
 * Declares twenty-three public events on the partial SOAP client class WebService, each kept in
 * its own private delegate field and given explicit add and remove accessors. Every accessor takes
 * one snapshot of its field and builds a new invocation list from it with Delegate.Combine or
 * Delegate.Remove. It then publishes that list with Interlocked.CompareExchange, retrying until no
 * other thread has changed the field between the read and the write. Subscriptions made from
 * several threads therefore never overwrite one another, and no lock is taken. No state is shared
 * between the events: each accessor pair touches only its own field, and nothing here requires
 * subscribing or unsubscribing in any particular order.
 */
namespace JalroNia.com.briterel.ppos3 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribers attach with += and detach with -=, and both go through the accessors below,
        /// so bkw is only ever replaced as a whole delegate, never edited in place. Delegates are
        /// immutable, so any copy of bkw taken before a removal still holds the old list and can
        /// still reach the removed handler.
        /// </summary>
        public event GetAccLedgersModifedCompletedEventHandler GetAccLedgersModifedCompleted {
            add {
                // The field is read once, before the loop. Later rounds reuse the value that
                // CompareExchange hands back instead of reading bkw again. A stale first read
                // costs only one extra round.
                GetAccLedgersModifedCompletedEventHandler current = this.bkw;
                GetAccLedgersModifedCompletedEventHandler expected;
                do {
                    expected = current;
                    // Combine returns a new delegate and leaves expected untouched. With no
                    // handlers yet, expected is null and the result is just value. With A and B
                    // present, adding C gives the list A, B, C. If value is null, expected comes
                    // back unchanged and the exchange succeeds as a no-op.
                    GetAccLedgersModifedCompletedEventHandler updated = (GetAccLedgersModifedCompletedEventHandler)System.Delegate.Combine(expected, value);
                    // CompareExchange stores updated only if bkw still holds expected, and it
                    // returns whatever bkw held at that moment. If another thread subscribed in
                    // between, the returned value differs from expected, so the loop retries with
                    // that newer list and neither subscription is lost.
                    current = System.Threading.Interlocked.CompareExchange<GetAccLedgersModifedCompletedEventHandler>(ref this.bkw, updated, expected);
                }while ((object) current != (object) expected);
            }
            // Removal uses the same read, rebuild and compare-and-swap loop as add, so a
            // concurrent add and remove on bkw cannot undo each other.
            remove {
                GetAccLedgersModifedCompletedEventHandler current = this.bkw;
                GetAccLedgersModifedCompletedEventHandler expected;
                do {
                    expected = current;
                    // Remove drops the last occurrence of value. If value was subscribed twice,
                    // one -= leaves one copy behind. If value is absent, Remove returns expected
                    // itself, so the exchange succeeds at once and nothing changes. Removing the
                    // only handler gives null.
                    GetAccLedgersModifedCompletedEventHandler updated = (GetAccLedgersModifedCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetAccLedgersModifedCompletedEventHandler>(ref this.bkw, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern, over its own field bkx. Handlers on this event never share a
        /// list with the other events here.
        /// </summary>
        public event GetAccLedgersModifedDSCompletedEventHandler GetAccLedgersModifedDSCompleted {
            add {
                GetAccLedgersModifedDSCompletedEventHandler current = this.bkx;
                GetAccLedgersModifedDSCompletedEventHandler expected;
                do {
                    expected = current;
                    // Worked race: threads 1 and 2 both read bkx as handler A. Thread 1's exchange
                    // lands first and stores A+B. Thread 2's exchange then finds A+B instead of A
                    // and returns it, and its next round combines A+B with C, leaving A+B+C.
                    GetAccLedgersModifedDSCompletedEventHandler updated = (GetAccLedgersModifedDSCompletedEventHandler)System.Delegate.Combine(expected, value);
                    // The loop test casts both sides to object so that it compares references.
                    // Delegate equality compares invocation lists, so a different but equal list
                    // stored by another thread could end the loop even though this exchange never
                    // happened.
                    current = System.Threading.Interlocked.CompareExchange<GetAccLedgersModifedDSCompletedEventHandler>(ref this.bkx, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetAccLedgersModifedDSCompletedEventHandler current = this.bkx;
                GetAccLedgersModifedDSCompletedEventHandler expected;
                do {
                    expected = current;
                    // Worked race for removal: bkx holds A+B+C, one thread removes A while another
                    // removes C. Whichever exchange fails retries against the winner's list, so
                    // both removals land and only B remains.
                    GetAccLedgersModifedDSCompletedEventHandler updated = (GetAccLedgersModifedDSCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetAccLedgersModifedDSCompletedEventHandler>(ref this.bkx, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by bky. Its accessors follow the same retry loop, each round rebuilding updated
        /// from the newest snapshot.
        /// </summary>
        public event GetAccLedgersModifedDS_NewCompletedEventHandler GetAccLedgersModifedDS_NewCompleted {
            add {
                GetAccLedgersModifedDS_NewCompletedEventHandler current = this.bky;
                GetAccLedgersModifedDS_NewCompletedEventHandler expected;
                do {
                    expected = current;
                    // updated must be recomputed inside the loop. A list built once outside it
                    // would be published on a retry from stale data and would drop the other
                    // thread's change.
                    GetAccLedgersModifedDS_NewCompletedEventHandler updated = (GetAccLedgersModifedDS_NewCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetAccLedgersModifedDS_NewCompletedEventHandler>(ref this.bky, updated, expected);
                }while ((object) current != (object) expected);
            }
            // An empty subscriber list is stored as null, not as an empty delegate. After the last
            // handler is removed, bky is null and the next add starts again from null.
            remove {
                GetAccLedgersModifedDS_NewCompletedEventHandler current = this.bky;
                GetAccLedgersModifedDS_NewCompletedEventHandler expected;
                do {
                    expected = current;
                    // Remove(null, value) returns null, so detaching from an event with no
                    // subscribers swaps null for null and exits on the first round.
                    GetAccLedgersModifedDS_NewCompletedEventHandler updated = (GetAccLedgersModifedDS_NewCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetAccLedgersModifedDS_NewCompletedEventHandler>(ref this.bky, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by bkz. No other event's field is touched, so editing one event's accessors has
        /// no effect on the others.
        /// </summary>
        public event GetBrandsCompletedEventHandler GetBrandsCompleted {
            add {
                GetBrandsCompletedEventHandler current = this.bkz;
                GetBrandsCompletedEventHandler expected;
                do {
                    expected = current;
                    // The cast is needed because Combine is declared to return Delegate. Both
                    // operands are GetBrandsCompletedEventHandler, so the combined object has that
                    // type and the cast cannot fail.
                    GetBrandsCompletedEventHandler updated = (GetBrandsCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetBrandsCompletedEventHandler>(ref this.bkz, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetBrandsCompletedEventHandler current = this.bkz;
                GetBrandsCompletedEventHandler expected;
                do {
                    expected = current;
                    // Remove matches by delegate equality: same target object and same method. A
                    // fresh delegate built from the same method on the same object therefore
                    // detaches an earlier subscription.
                    GetBrandsCompletedEventHandler updated = (GetBrandsCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetBrandsCompletedEventHandler>(ref this.bkz, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by bla. Under no contention the loop runs once: read, combine, and an exchange
        /// whose return value equals the snapshot.
        /// </summary>
        public event GetBrandsDSCompletedEventHandler GetBrandsDSCompleted {
            add {
                GetBrandsDSCompletedEventHandler current = this.bla;
                GetBrandsDSCompletedEventHandler expected;
                do {
                    expected = current;
                    // Combine keeps subscription order, so the handlers sit in the list in the
                    // order they were added. When adds race, the order is the order in which their
                    // exchanges succeeded.
                    GetBrandsDSCompletedEventHandler updated = (GetBrandsDSCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetBrandsDSCompletedEventHandler>(ref this.bla, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetBrandsDSCompletedEventHandler current = this.bla;
                GetBrandsDSCompletedEventHandler expected;
                do {
                    expected = current;
                    // Removing the middle of three handlers A, B, C leaves A, C in their original
                    // order. The other entries are carried over into the new list, not rearranged.
                    GetBrandsDSCompletedEventHandler updated = (GetBrandsDSCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetBrandsDSCompletedEventHandler>(ref this.bla, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by blb. Each failed round means some other thread did change blb, so the threads
        /// as a whole always make progress even when this one loops again.
        /// </summary>
        public event GetSalesShiftForDownloadCompletedEventHandler GetSalesShiftForDownloadCompleted {
            add {
                GetSalesShiftForDownloadCompletedEventHandler current = this.blb;
                GetSalesShiftForDownloadCompletedEventHandler expected;
                do {
                    expected = current;
                    // If value is itself a multicast delegate, for example X+Y, every entry is
                    // appended: A combined with X+Y gives A, X, Y.
                    GetSalesShiftForDownloadCompletedEventHandler updated = (GetSalesShiftForDownloadCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetSalesShiftForDownloadCompletedEventHandler>(ref this.blb, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetSalesShiftForDownloadCompletedEventHandler current = this.blb;
                GetSalesShiftForDownloadCompletedEventHandler expected;
                do {
                    expected = current;
                    // For a multicast value, Remove takes out the last place where its whole list
                    // appears as a contiguous run. From A, X, Y, removing X+Y leaves A. If the run
                    // is not found, the list stays as it is.
                    GetSalesShiftForDownloadCompletedEventHandler updated = (GetSalesShiftForDownloadCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetSalesShiftForDownloadCompletedEventHandler>(ref this.blb, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by blc. Replacing either accessor with a plain read-modify-assign of blc would
        /// let two simultaneous subscribers both read the same list, and one of them would be lost.
        /// </summary>
        public event GetDeviceTransactionReportViewCompletedEventHandler GetDeviceTransactionReportViewCompleted {
            add {
                GetDeviceTransactionReportViewCompletedEventHandler current = this.blc;
                GetDeviceTransactionReportViewCompletedEventHandler expected;
                do {
                    expected = current;
                    // Adding the same handler twice puts it in the list twice, so it runs twice
                    // per invocation until -= has been applied twice.
                    GetDeviceTransactionReportViewCompletedEventHandler updated = (GetDeviceTransactionReportViewCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetDeviceTransactionReportViewCompletedEventHandler>(ref this.blc, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetDeviceTransactionReportViewCompletedEventHandler current = this.blc;
                GetDeviceTransactionReportViewCompletedEventHandler expected;
                do {
                    expected = current;
                    GetDeviceTransactionReportViewCompletedEventHandler updated = (GetDeviceTransactionReportViewCompletedEventHandler)System.Delegate.Remove(expected, value);
                    // When updated is the same reference as expected (value absent or null), the
                    // exchange writes back the identical object, which is harmless and ends the
                    // loop.
                    current = System.Threading.Interlocked.CompareExchange<GetDeviceTransactionReportViewCompletedEventHandler>(ref this.blc, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by bld. Add and remove use the same field and the same success test, so a handler
        /// added on one thread can be removed on another without any extra locking.
        /// </summary>
        public event GetDeviceInvTransactionDetailsViewCompletedEventHandler GetDeviceInvTransactionDetailsViewCompleted {
            add {
                GetDeviceInvTransactionDetailsViewCompletedEventHandler current = this.bld;
                GetDeviceInvTransactionDetailsViewCompletedEventHandler expected;
                do {
                    expected = current;
                    // Combine sees only expected, never bld itself, so the list it builds reflects
                    // exactly the snapshot that the exchange below checks.
                    GetDeviceInvTransactionDetailsViewCompletedEventHandler updated = (GetDeviceInvTransactionDetailsViewCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetDeviceInvTransactionDetailsViewCompletedEventHandler>(ref this.bld, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetDeviceInvTransactionDetailsViewCompletedEventHandler current = this.bld;
                GetDeviceInvTransactionDetailsViewCompletedEventHandler expected;
                do {
                    expected = current;
                    // A handler can be removed while another thread is invoking an earlier copy of
                    // bld. That copy is unaffected, because Remove builds a new list.
                    GetDeviceInvTransactionDetailsViewCompletedEventHandler updated = (GetDeviceInvTransactionDetailsViewCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetDeviceInvTransactionDetailsViewCompletedEventHandler>(ref this.bld, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by ble. No lock on the instance is taken, so subscribing here never waits on
        /// subscriptions to the other events.
        /// </summary>
        public event GetEmployeesCompletedEventHandler GetEmployeesCompleted {
            add {
                GetEmployeesCompletedEventHandler current = this.ble;
                GetEmployeesCompletedEventHandler expected;
                do {
                    expected = current;
                    // Combine(expected, value) keeps expected's entries first. Reversing the
                    // arguments would put new subscribers ahead of existing ones.
                    GetEmployeesCompletedEventHandler updated = (GetEmployeesCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetEmployeesCompletedEventHandler>(ref this.ble, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetEmployeesCompletedEventHandler current = this.ble;
                GetEmployeesCompletedEventHandler expected;
                do {
                    expected = current;
                    // After several handlers are added and removed in any interleaving, ble ends
                    // up as the combined effect of all of those operations, each applied exactly
                    // once.
                    GetEmployeesCompletedEventHandler updated = (GetEmployeesCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetEmployeesCompletedEventHandler>(ref this.ble, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by blf; same compare-and-swap loop.
        /// </summary>
        public event GetEmployeesDSCompletedEventHandler GetEmployeesDSCompleted {
            add {
                GetEmployeesDSCompletedEventHandler current = this.blf;
                GetEmployeesDSCompletedEventHandler expected;
                do {
                    expected = current;
                    // Passing the same handler to += while it is already present does not replace
                    // it but appends a second entry, per Combine's behaviour.
                    GetEmployeesDSCompletedEventHandler updated = (GetEmployeesDSCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetEmployeesDSCompletedEventHandler>(ref this.blf, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetEmployeesDSCompletedEventHandler current = this.blf;
                GetEmployeesDSCompletedEventHandler expected;
                do {
                    expected = current;
                    // Removing a handler that was added twice removes only its later entry, so the
                    // earlier position in the order is kept.
                    GetEmployeesDSCompletedEventHandler updated = (GetEmployeesDSCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetEmployeesDSCompletedEventHandler>(ref this.blf, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by blg.
        /// </summary>
        public event GetProductsCompletedEventHandler GetProductsCompleted {
            add {
                GetProductsCompletedEventHandler current = this.blg;
                GetProductsCompletedEventHandler expected;
                do {
                    expected = current;
                    // With blg null and value H, Combine returns H itself, so the field then
                    // refers to the caller's delegate object directly rather than to a copy.
                    GetProductsCompletedEventHandler updated = (GetProductsCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProductsCompletedEventHandler>(ref this.blg, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetProductsCompletedEventHandler current = this.blg;
                GetProductsCompletedEventHandler expected;
                do {
                    expected = current;
                    // If blg holds exactly the delegate being removed, Remove returns null and the
                    // event is left with no subscribers.
                    GetProductsCompletedEventHandler updated = (GetProductsCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProductsCompletedEventHandler>(ref this.blg, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by blh; add and remove follow the same snapshot and exchange steps as the events
        /// above.
        /// </summary>
        public event GetProductForDeviceIDCompletedEventHandler GetProductForDeviceIDCompleted {
            add {
                GetProductForDeviceIDCompletedEventHandler current = this.blh;
                GetProductForDeviceIDCompletedEventHandler expected;
                do {
                    expected = current;
                    GetProductForDeviceIDCompletedEventHandler updated = (GetProductForDeviceIDCompletedEventHandler)System.Delegate.Combine(expected, value);
                    // The generic CompareExchange overload keeps the field strongly typed, so no
                    // cast is needed on the value it returns.
                    current = System.Threading.Interlocked.CompareExchange<GetProductForDeviceIDCompletedEventHandler>(ref this.blh, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetProductForDeviceIDCompletedEventHandler current = this.blh;
                GetProductForDeviceIDCompletedEventHandler expected;
                do {
                    expected = current;
                    GetProductForDeviceIDCompletedEventHandler updated = (GetProductForDeviceIDCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProductForDeviceIDCompletedEventHandler>(ref this.blh, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by bli.
        /// </summary>
        public event GetProductsModifiedCompletedEventHandler GetProductsModifiedCompleted {
            add {
                GetProductsModifiedCompletedEventHandler current = this.bli;
                GetProductsModifiedCompletedEventHandler expected;
                do {
                    expected = current;
                    // Two threads adding the same handler at once each succeed in turn, leaving
                    // two entries, since each retry combines with the list that already holds the
                    // other's copy.
                    GetProductsModifiedCompletedEventHandler updated = (GetProductsModifiedCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProductsModifiedCompletedEventHandler>(ref this.bli, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetProductsModifiedCompletedEventHandler current = this.bli;
                GetProductsModifiedCompletedEventHandler expected;
                do {
                    expected = current;
                    GetProductsModifiedCompletedEventHandler updated = (GetProductsModifiedCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProductsModifiedCompletedEventHandler>(ref this.bli, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by blj.
        /// </summary>
        public event GetProductsModifiedDSCompletedEventHandler GetProductsModifiedDSCompleted {
            add {
                GetProductsModifiedDSCompletedEventHandler current = this.blj;
                GetProductsModifiedDSCompletedEventHandler expected;
                do {
                    expected = current;
                    GetProductsModifiedDSCompletedEventHandler updated = (GetProductsModifiedDSCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProductsModifiedDSCompletedEventHandler>(ref this.blj, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetProductsModifiedDSCompletedEventHandler current = this.blj;
                GetProductsModifiedDSCompletedEventHandler expected;
                do {
                    expected = current;
                    // Remove never throws for an absent handler, so an unbalanced -= on blj is
                    // silently ignored.
                    GetProductsModifiedDSCompletedEventHandler updated = (GetProductsModifiedDSCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProductsModifiedDSCompletedEventHandler>(ref this.blj, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by blk; same accessors as the events above.
        /// </summary>
        public event GetProductsModifiedDS_NewCompletedEventHandler GetProductsModifiedDS_NewCompleted {
            add {
                GetProductsModifiedDS_NewCompletedEventHandler current = this.blk;
                GetProductsModifiedDS_NewCompletedEventHandler expected;
                do {
                    expected = current;
                    // A retry recombines value with the newer list, so one += adds value once even
                    // after several failed rounds.
                    GetProductsModifiedDS_NewCompletedEventHandler updated = (GetProductsModifiedDS_NewCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProductsModifiedDS_NewCompletedEventHandler>(ref this.blk, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetProductsModifiedDS_NewCompletedEventHandler current = this.blk;
                GetProductsModifiedDS_NewCompletedEventHandler expected;
                do {
                    expected = current;
                    GetProductsModifiedDS_NewCompletedEventHandler updated = (GetProductsModifiedDS_NewCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProductsModifiedDS_NewCompletedEventHandler>(ref this.blk, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by bll.
        /// </summary>
        public event GetClientDevicesCompletedEventHandler GetClientDevicesCompleted {
            add {
                GetClientDevicesCompletedEventHandler current = this.bll;
                GetClientDevicesCompletedEventHandler expected;
                do {
                    expected = current;
                    GetClientDevicesCompletedEventHandler updated = (GetClientDevicesCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetClientDevicesCompletedEventHandler>(ref this.bll, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetClientDevicesCompletedEventHandler current = this.bll;
                GetClientDevicesCompletedEventHandler expected;
                do {
                    expected = current;
                    // Concurrent -= of the same handler by two threads, when it appears once,
                    // removes it once: the second thread retries on the new list, finds no match
                    // and writes it back unchanged.
                    GetClientDevicesCompletedEventHandler updated = (GetClientDevicesCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetClientDevicesCompletedEventHandler>(ref this.bll, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by blm.
        /// </summary>
        public event GetSalesRouteCompletedEventHandler GetSalesRouteCompleted {
            add {
                GetSalesRouteCompletedEventHandler current = this.blm;
                GetSalesRouteCompletedEventHandler expected;
                do {
                    expected = current;
                    // Each round builds a fresh delegate, so a failed round leaves behind only an
                    // unused object and never a half-updated field.
                    GetSalesRouteCompletedEventHandler updated = (GetSalesRouteCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetSalesRouteCompletedEventHandler>(ref this.blm, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetSalesRouteCompletedEventHandler current = this.blm;
                GetSalesRouteCompletedEventHandler expected;
                do {
                    expected = current;
                    GetSalesRouteCompletedEventHandler updated = (GetSalesRouteCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetSalesRouteCompletedEventHandler>(ref this.blm, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by bln.
        /// </summary>
        public event GetUnitsCompletedEventHandler GetUnitsCompleted {
            add {
                GetUnitsCompletedEventHandler current = this.bln;
                GetUnitsCompletedEventHandler expected;
                do {
                    expected = current;
                    GetUnitsCompletedEventHandler updated = (GetUnitsCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetUnitsCompletedEventHandler>(ref this.bln, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetUnitsCompletedEventHandler current = this.bln;
                GetUnitsCompletedEventHandler expected;
                do {
                    expected = current;
                    // The list before and after removal are distinct objects, so code comparing
                    // references can tell whether a removal actually changed bln.
                    GetUnitsCompletedEventHandler updated = (GetUnitsCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetUnitsCompletedEventHandler>(ref this.bln, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by blo.
        /// </summary>
        public event GetPricesCompletedEventHandler GetPricesCompleted {
            add {
                GetPricesCompletedEventHandler current = this.blo;
                GetPricesCompletedEventHandler expected;
                do {
                    expected = current;
                    GetPricesCompletedEventHandler updated = (GetPricesCompletedEventHandler)System.Delegate.Combine(expected, value);
                    // The exchange is a single atomic step on blo, so other threads see either the
                    // old list or the new one, never a mix.
                    current = System.Threading.Interlocked.CompareExchange<GetPricesCompletedEventHandler>(ref this.blo, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetPricesCompletedEventHandler current = this.blo;
                GetPricesCompletedEventHandler expected;
                do {
                    expected = current;
                    GetPricesCompletedEventHandler updated = (GetPricesCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetPricesCompletedEventHandler>(ref this.blo, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by blp.
        /// </summary>
        public event GetPricesDSCompletedEventHandler GetPricesDSCompleted {
            add {
                GetPricesDSCompletedEventHandler current = this.blp;
                GetPricesDSCompletedEventHandler expected;
                do {
                    expected = current;
                    GetPricesDSCompletedEventHandler updated = (GetPricesDSCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetPricesDSCompletedEventHandler>(ref this.blp, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetPricesDSCompletedEventHandler current = this.blp;
                GetPricesDSCompletedEventHandler expected;
                do {
                    expected = current;
                    // With handlers A, B, A, removing A gives A, B: only the later A is dropped.
                    GetPricesDSCompletedEventHandler updated = (GetPricesDSCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetPricesDSCompletedEventHandler>(ref this.blp, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by blq.
        /// </summary>
        public event GetUnitsModifiedCompletedEventHandler GetUnitsModifiedCompleted {
            add {
                GetUnitsModifiedCompletedEventHandler current = this.blq;
                GetUnitsModifiedCompletedEventHandler expected;
                do {
                    expected = current;
                    // A null value leaves blq as it was, so subscribing null has no effect on the
                    // event.
                    GetUnitsModifiedCompletedEventHandler updated = (GetUnitsModifiedCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetUnitsModifiedCompletedEventHandler>(ref this.blq, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetUnitsModifiedCompletedEventHandler current = this.blq;
                GetUnitsModifiedCompletedEventHandler expected;
                do {
                    expected = current;
                    GetUnitsModifiedCompletedEventHandler updated = (GetUnitsModifiedCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetUnitsModifiedCompletedEventHandler>(ref this.blq, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by blr.
        /// </summary>
        public event GetUnitsModified_NewCompletedEventHandler GetUnitsModified_NewCompleted {
            add {
                GetUnitsModified_NewCompletedEventHandler current = this.blr;
                GetUnitsModified_NewCompletedEventHandler expected;
                do {
                    expected = current;
                    GetUnitsModified_NewCompletedEventHandler updated = (GetUnitsModified_NewCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetUnitsModified_NewCompletedEventHandler>(ref this.blr, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetUnitsModified_NewCompletedEventHandler current = this.blr;
                GetUnitsModified_NewCompletedEventHandler expected;
                do {
                    expected = current;
                    // Removing the last of several handlers keeps the others as a smaller list
                    // rather than null, because null appears only when nothing is left.
                    GetUnitsModified_NewCompletedEventHandler updated = (GetUnitsModified_NewCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetUnitsModified_NewCompletedEventHandler>(ref this.blr, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by bls.
        /// </summary>
        public event GetUnitsModifiedDSCompletedEventHandler GetUnitsModifiedDSCompleted {
            add {
                GetUnitsModifiedDSCompletedEventHandler current = this.bls;
                GetUnitsModifiedDSCompletedEventHandler expected;
                do {
                    expected = current;
                    GetUnitsModifiedDSCompletedEventHandler updated = (GetUnitsModifiedDSCompletedEventHandler)System.Delegate.Combine(expected, value);
                    // Retries continue only while other threads keep replacing bls between this
                    // thread's read and its exchange.
                    current = System.Threading.Interlocked.CompareExchange<GetUnitsModifiedDSCompletedEventHandler>(ref this.bls, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetUnitsModifiedDSCompletedEventHandler current = this.bls;
                GetUnitsModifiedDSCompletedEventHandler expected;
                do {
                    expected = current;
                    GetUnitsModifiedDSCompletedEventHandler updated = (GetUnitsModifiedDSCompletedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetUnitsModifiedDSCompletedEventHandler>(ref this.bls, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
        
        /// <summary>
        /// Backed by blt, the last of the fields used here; its accessors match the others.
        /// </summary>
        public event GetUnitsModifiedDS_NewCompletedEventHandler GetUnitsModifiedDS_NewCompleted {
            add {
                GetUnitsModifiedDS_NewCompletedEventHandler current = this.blt;
                GetUnitsModifiedDS_NewCompletedEventHandler expected;
                do {
                    expected = current;
                    GetUnitsModifiedDS_NewCompletedEventHandler updated = (GetUnitsModifiedDS_NewCompletedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<GetUnitsModifiedDS_NewCompletedEventHandler>(ref this.blt, updated, expected);
                }while ((object) current != (object) expected);
            }
            remove {
                GetUnitsModifiedDS_NewCompletedEventHandler current = this.blt;
                GetUnitsModifiedDS_NewCompletedEventHandler expected;
                do {
                    expected = current;
                    GetUnitsModifiedDS_NewCompletedEventHandler updated = (GetUnitsModifiedDS_NewCompletedEventHandler)System.Delegate.Remove(expected, value);
                    // The loop exits only after the list built from its snapshot has been stored
                    // in blt, or after confirming that no change was needed.
                    current = System.Threading.Interlocked.CompareExchange<GetUnitsModifiedDS_NewCompletedEventHandler>(ref this.blt, updated, expected);
                }while ((object) current != (object) expected);
            }
        }
    }
}

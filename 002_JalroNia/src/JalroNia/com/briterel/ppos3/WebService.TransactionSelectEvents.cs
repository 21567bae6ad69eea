/*
 * Exposes twenty-four public events on the WebService class. Each event has its own handler
 * delegate type and its own private field, blu through bmr, which holds the current chain of
 * subscribers. Every add and remove accessor follows one pattern: it reads the field once, builds
 * a new chain with Delegate.Combine or Delegate.Remove, and publishes that chain with
 * Interlocked.CompareExchange. If another thread changed the field in between, the accessor
 * retries. Delegates are immutable, so each change installs a whole new invocation list instead of
 * editing the old one, and no accessor takes a lock.
 */
namespace JalroNia.com.briterel.ppos3 {
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribers to this event live in the field blu. The accessors below never assign blu
        /// directly, only through a compare-and-swap, so a concurrent subscription by another
        /// thread causes a retry here rather than being overwritten.
        /// </summary>
        public event GetLastTransactionofAllRouteCompletedEventHandler GetLastTransactionofAllRouteCompleted {
            // Adding appends value to the end of the invocation list, so handlers run in the order
            // their swaps succeeded. Adding the same handler twice puts it in the list twice, and
            // it is then called twice each time the chain is invoked.
            add {
                // The field is read once into a local. All further work uses this snapshot, and
                // blu is touched again only by the CompareExchange that checks whether the
                // snapshot is still current.
                GetLastTransactionofAllRouteCompletedEventHandler GetLastTransactionofAllRouteCompletedl = this.blu;
                GetLastTransactionofAllRouteCompletedEventHandler GetLastTransactionofAllRouteCompleted2;
                // Each pass is one attempt. With no contention it runs exactly once, and it
                // repeats only when another thread replaced blu between this thread's read and its
                // swap.
                do {
                    // On the first pass this is the initial read. After a failed swap it is the
                    // value the other thread installed, so the retry builds on that thread's
                    // change instead of discarding it.
                    GetLastTransactionofAllRouteCompleted2 = GetLastTransactionofAllRouteCompletedl;
                    // Combine returns a new delegate and leaves the snapshot untouched. With an
                    // empty event (null snapshot) and handler A it returns A itself, and with a
                    // null value it returns the snapshot, so subscribing null adds nothing. The
                    // cast is needed because Combine is typed as returning Delegate.
                    GetLastTransactionofAllRouteCompletedEventHandler updatedGetLastTransactionofAllRoute = ((GetLastTransactionofAllRouteCompletedEventHandler)(System.Delegate.Combine(GetLastTransactionofAllRouteCompleted2, value)));
                    // CompareExchange writes the new chain only if blu still holds the snapshot,
                    // and in either case it returns what blu held just before the call. Example:
                    // the snapshot is [A], but another thread stored [A,B] first. The call writes
                    // nothing and returns [A,B], the loop condition sees a difference, and the
                    // next pass combines [A,B] with C and stores [A,B,C].
                    GetLastTransactionofAllRouteCompletedl = System.Threading.Interlocked.CompareExchange(ref this.blu, updatedGetLastTransactionofAllRoute, GetLastTransactionofAllRouteCompleted2);
                } while ((GetLastTransactionofAllRouteCompletedl != GetLastTransactionofAllRouteCompleted2));
            }
            // Removal mirrors the add loop but uses Delegate.Remove. Unsubscribing a handler that
            // was never added is not an error; it leaves the list as it was.
            remove {
                GetLastTransactionofAllRouteCompletedEventHandler GetLastTransactionofAllRouteCompletedl = this.blu;
                GetLastTransactionofAllRouteCompletedEventHandler GetLastTransactionofAllRouteCompleted2;
                do {
                    GetLastTransactionofAllRouteCompleted2 = GetLastTransactionofAllRouteCompletedl;
                    // Delegate.Remove deletes the last occurrence of value's invocation list. For
                    // example, [A,B,A] minus A gives [A,B], and removing the only handler from [A]
                    // gives null, which returns the event to its empty state. If value is not
                    // found, the result is the snapshot itself.
                    GetLastTransactionofAllRouteCompletedEventHandler updatedGetLastTransactionofAllRoute = ((GetLastTransactionofAllRouteCompletedEventHandler)(System.Delegate.Remove(GetLastTransactionofAllRouteCompleted2, value)));
                    // As in add, a lost race makes CompareExchange return the other thread's list,
                    // and the removal is then recomputed against that list rather than the
                    // outdated snapshot. This way, a handler added concurrently by another thread
                    // is not dropped.
                    GetLastTransactionofAllRouteCompletedl = System.Threading.Interlocked.CompareExchange(ref this.blu, updatedGetLastTransactionofAllRoute, GetLastTransactionofAllRouteCompleted2);
                } while ((GetLastTransactionofAllRouteCompletedl != GetLastTransactionofAllRouteCompleted2));
            }
        }
        
        /// <summary>
        /// Same lock-free subscription scheme as the event above, but the list lives in blv.
        /// Contention on one event therefore never forces a retry on another.
        /// </summary>
        public event GetLastTransactionofByRouteCompletedEventHandler GetLastTransactionofByRouteCompleted {
            add {
                GetLastTransactionofByRouteCompletedEventHandler GetLastTransactionofByRouteCompletedl = this.blv;
                GetLastTransactionofByRouteCompletedEventHandler GetLastTransactionofByRouteCompleted2;
                do {
                    GetLastTransactionofByRouteCompleted2 = GetLastTransactionofByRouteCompletedl;
                    // Combining a multicast value such as [B,C] into a snapshot [A] appends both
                    // handlers at once, giving [A,B,C] in a single swap.
                    GetLastTransactionofByRouteCompletedEventHandler updatedGetLastTransactionofByRoute = ((GetLastTransactionofByRouteCompletedEventHandler)(System.Delegate.Combine(GetLastTransactionofByRouteCompleted2, value)));
                    GetLastTransactionofByRouteCompletedl = System.Threading.Interlocked.CompareExchange(ref this.blv, updatedGetLastTransactionofByRoute, GetLastTransactionofByRouteCompleted2);
                } while ((GetLastTransactionofByRouteCompletedl != GetLastTransactionofByRouteCompleted2));
            }
            remove {
                GetLastTransactionofByRouteCompletedEventHandler GetLastTransactionofByRouteCompletedl = this.blv;
                GetLastTransactionofByRouteCompletedEventHandler GetLastTransactionofByRouteCompleted2;
                do {
                    GetLastTransactionofByRouteCompleted2 = GetLastTransactionofByRouteCompletedl;
                    // Removing that same [B,C] later from [A,B,C,D] gives [A,D], because Remove
                    // looks for the whole list as a contiguous run. Removing [C,B] instead finds
                    // no match and leaves the list unchanged.
                    GetLastTransactionofByRouteCompletedEventHandler updatedGetLastTransactionofByRoute = ((GetLastTransactionofByRouteCompletedEventHandler)(System.Delegate.Remove(GetLastTransactionofByRouteCompleted2, value)));
                    GetLastTransactionofByRouteCompletedl = System.Threading.Interlocked.CompareExchange(ref this.blv, updatedGetLastTransactionofByRoute, GetLastTransactionofByRouteCompleted2);
                } while ((GetLastTransactionofByRouteCompletedl != GetLastTransactionofByRouteCompleted2));
            }
        }
        
        /// <summary>
        /// Subscribers are stored in blw. A null value in the field means there are no subscribers,
        /// and both Combine and Remove treat a null snapshot as an empty list.
        /// </summary>
        public event GetSettingsCompletedEventHandler GetSettingsCompleted {
            add {
                GetSettingsCompletedEventHandler GetSettingsCompletedl = this.blw;
                GetSettingsCompletedEventHandler GetSettingsCompleted2;
                do {
                    GetSettingsCompleted2 = GetSettingsCompletedl;
                    // Each pass builds a fresh delegate instead of mutating the existing one. Any
                    // code holding the old chain still sees exactly the handlers it read, even if
                    // this add completes while that chain is being invoked.
                    GetSettingsCompletedEventHandler updatedGetSettingsCompleted = ((GetSettingsCompletedEventHandler)(System.Delegate.Combine(GetSettingsCompleted2, value)));
                    GetSettingsCompletedl = System.Threading.Interlocked.CompareExchange(ref this.blw, updatedGetSettingsCompleted, GetSettingsCompleted2);
                } while ((GetSettingsCompletedl != GetSettingsCompleted2));
            }
            remove {
                GetSettingsCompletedEventHandler GetSettingsCompletedl = this.blw;
                GetSettingsCompletedEventHandler GetSettingsCompleted2;
                do {
                    GetSettingsCompleted2 = GetSettingsCompletedl;
                    // Unsubscribing with a different delegate instance that wraps the same method
                    // and target still matches, because Remove compares entries by delegate
                    // equality, not by reference.
                    GetSettingsCompletedEventHandler updatedGetSettingsCompleted = ((GetSettingsCompletedEventHandler)(System.Delegate.Remove(GetSettingsCompleted2, value)));
                    GetSettingsCompletedl = System.Threading.Interlocked.CompareExchange(ref this.blw, updatedGetSettingsCompleted, GetSettingsCompleted2);
                } while ((GetSettingsCompletedl != GetSettingsCompleted2));
            }
        }
        
        /// <summary>
        /// Backed by blx. The local names differ slightly from the event name, but both accessors
        /// still only read, combine or remove, and swap this one field.
        /// </summary>
        public event GetSettingsBySerialandEmailCompletedEventHandler GetSettingsBySerialandEmailCompleted {
            add {
                GetSettingsBySerialandEmailCompletedEventHandler GetSettingsBySerialandEmailComplete = this.blx;
                GetSettingsBySerialandEmailCompletedEventHandler GetSettingsBySerialandEmailCompleted2;
                do {
                    GetSettingsBySerialandEmailCompleted2 = GetSettingsBySerialandEmailComplete;
                    // The new chain is computed before the swap and discarded if the swap fails,
                    // after which the retry creates another one. A heavily contended add may
                    // therefore allocate several delegates before one is published.
                    GetSettingsBySerialandEmailCompletedEventHandler updatedGetSettingsBySerialandEmailCo = ((GetSettingsBySerialandEmailCompletedEventHandler)(System.Delegate.Combine(GetSettingsBySerialandEmailCompleted2, value)));
                    GetSettingsBySerialandEmailComplete = System.Threading.Interlocked.CompareExchange(ref this.blx, updatedGetSettingsBySerialandEmailCo, GetSettingsBySerialandEmailCompleted2);
                } while ((GetSettingsBySerialandEmailComplete != GetSettingsBySerialandEmailCompleted2));
            }
            remove {
                GetSettingsBySerialandEmailCompletedEventHandler GetSettingsBySerialandEmailComplete = this.blx;
                GetSettingsBySerialandEmailCompletedEventHandler GetSettingsBySerialandEmailCompleted2;
                do {
                    GetSettingsBySerialandEmailCompleted2 = GetSettingsBySerialandEmailComplete;
                    GetSettingsBySerialandEmailCompletedEventHandler updatedGetSettingsBySerialandEmailCo = ((GetSettingsBySerialandEmailCompletedEventHandler)(System.Delegate.Remove(GetSettingsBySerialandEmailCompleted2, value)));
                    // On a successful swap the returned value equals the snapshot, which is
                    // exactly the condition that ends the loop. The loop has no other exit.
                    GetSettingsBySerialandEmailComplete = System.Threading.Interlocked.CompareExchange(ref this.blx, updatedGetSettingsBySerialandEmailCo, GetSettingsBySerialandEmailCompleted2);
                } while ((GetSettingsBySerialandEmailComplete != GetSettingsBySerialandEmailCompleted2));
            }
        }
        
        /// <summary>
        /// Kept in bly and handled the same way. No lock is held at any point, so these accessors
        /// never block each other; they can only retry.
        /// </summary>
        public event GetSettings2CompletedEventHandler GetSettings2Completed {
            add {
                GetSettings2CompletedEventHandler GetSettings2Completedl = this.bly;
                GetSettings2CompletedEventHandler GetSettings2Completed2;
                do {
                    GetSettings2Completed2 = GetSettings2Completedl;
                    // Example: the event holds [A] and B is being added, so this builds [A,B]. If
                    // another thread removes A before the swap, bly becomes null and the swap
                    // fails. The next pass then combines null with B and stores just B.
                    GetSettings2CompletedEventHandler updatedGetSettings2Completed = ((GetSettings2CompletedEventHandler)(System.Delegate.Combine(GetSettings2Completed2, value)));
                    GetSettings2Completedl = System.Threading.Interlocked.CompareExchange(ref this.bly, updatedGetSettings2Completed, GetSettings2Completed2);
                } while ((GetSettings2Completedl != GetSettings2Completed2));
            }
            remove {
                GetSettings2CompletedEventHandler GetSettings2Completedl = this.bly;
                GetSettings2CompletedEventHandler GetSettings2Completed2;
                do {
                    GetSettings2Completed2 = GetSettings2Completedl;
                    // Removing B from [A,B] leaves the single delegate A rather than a one-item
                    // multicast list. Either form is invoked the same way.
                    GetSettings2CompletedEventHandler updatedGetSettings2Completed = ((GetSettings2CompletedEventHandler)(System.Delegate.Remove(GetSettings2Completed2, value)));
                    GetSettings2Completedl = System.Threading.Interlocked.CompareExchange(ref this.bly, updatedGetSettings2Completed, GetSettings2Completed2);
                } while ((GetSettings2Completedl != GetSettings2Completed2));
            }
        }
        
        /// <summary>
        /// Subscriber list in blz. Add and remove both go through the CompareExchange retry loop,
        /// so a subscription and an unsubscription racing each other both take effect, one after
        /// the other.
        /// </summary>
        public event SelectAccTransactionsCompletedEventHandler SelectAccTransactionsCompleted {
            add {
                SelectAccTransactionsCompletedEventHandler SelectAccTransactionsCompletedl = this.blz;
                SelectAccTransactionsCompletedEventHandler SelectAccTransactionsCompleted2;
                do {
                    SelectAccTransactionsCompleted2 = SelectAccTransactionsCompletedl;
                    // A handler that is already present is not rejected. [A] plus A gives [A,A],
                    // and one later removal of A brings it back to [A].
                    SelectAccTransactionsCompletedEventHandler updatedSelectAccTransactionsCompleted = ((SelectAccTransactionsCompletedEventHandler)(System.Delegate.Combine(SelectAccTransactionsCompleted2, value)));
                    SelectAccTransactionsCompletedl = System.Threading.Interlocked.CompareExchange(ref this.blz, updatedSelectAccTransactionsCompleted, SelectAccTransactionsCompleted2);
                } while ((SelectAccTransactionsCompletedl != SelectAccTransactionsCompleted2));
            }
            remove {
                SelectAccTransactionsCompletedEventHandler SelectAccTransactionsCompletedl = this.blz;
                SelectAccTransactionsCompletedEventHandler SelectAccTransactionsCompleted2;
                do {
                    SelectAccTransactionsCompleted2 = SelectAccTransactionsCompletedl;
                    // Removing from an already empty event (a null snapshot) makes Remove return
                    // null. The swap then stores null over null, so the loop ends after one pass
                    // with nothing changed.
                    SelectAccTransactionsCompletedEventHandler updatedSelectAccTransactionsCompleted = ((SelectAccTransactionsCompletedEventHandler)(System.Delegate.Remove(SelectAccTransactionsCompleted2, value)));
                    SelectAccTransactionsCompletedl = System.Threading.Interlocked.CompareExchange(ref this.blz, updatedSelectAccTransactionsCompleted, SelectAccTransactionsCompleted2);
                } while ((SelectAccTransactionsCompletedl != SelectAccTransactionsCompleted2));
            }
        }
        
        /// <summary>
        /// Same pattern over the field bma. This event and the one above keep separate lists, so
        /// subscribing to one does not subscribe to the other.
        /// </summary>
        public event SelectAccTransactions_XMLCompletedEventHandler SelectAccTransactions_XMLCompleted {
            add {
                SelectAccTransactions_XMLCompletedEventHandler SelectAccTransactions_XMLCompletedl = this.bma;
                SelectAccTransactions_XMLCompletedEventHandler SelectAccTransactions_XMLCompleted2;
                do {
                    SelectAccTransactions_XMLCompleted2 = SelectAccTransactions_XMLCompletedl;
                    // The comparand passed to CompareExchange is the snapshot, not a fresh read of
                    // bma. That is what makes a change by another thread, between the read and the
                    // swap, show up as a failed swap.
                    SelectAccTransactions_XMLCompletedEventHandler updatedSelectAccTransactions_XMLComplet = ((SelectAccTransactions_XMLCompletedEventHandler)(System.Delegate.Combine(SelectAccTransactions_XMLCompleted2, value)));
                    SelectAccTransactions_XMLCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bma, updatedSelectAccTransactions_XMLComplet, SelectAccTransactions_XMLCompleted2);
                } while ((SelectAccTransactions_XMLCompletedl != SelectAccTransactions_XMLCompleted2));
            }
            remove {
                SelectAccTransactions_XMLCompletedEventHandler SelectAccTransactions_XMLCompletedl = this.bma;
                SelectAccTransactions_XMLCompletedEventHandler SelectAccTransactions_XMLCompleted2;
                do {
                    SelectAccTransactions_XMLCompleted2 = SelectAccTransactions_XMLCompletedl;
                    // Remove returns a new list without touching the snapshot, so if the swap
                    // fails, the discarded result has no effect on bma.
                    SelectAccTransactions_XMLCompletedEventHandler updatedSelectAccTransactions_XMLComplet = ((SelectAccTransactions_XMLCompletedEventHandler)(System.Delegate.Remove(SelectAccTransactions_XMLCompleted2, value)));
                    SelectAccTransactions_XMLCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bma, updatedSelectAccTransactions_XMLComplet, SelectAccTransactions_XMLCompleted2);
                } while ((SelectAccTransactions_XMLCompletedl != SelectAccTransactions_XMLCompleted2));
            }
        }
        
        /// <summary>
        /// Subscribers held in bmb, managed by the same compare-and-swap loops as every other event
        /// in this class.
        /// </summary>
        public event SelectSalesmanRoutesCompletedEventHandler SelectSalesmanRoutesCompleted {
            add {
                SelectSalesmanRoutesCompletedEventHandler SelectSalesmanRoutesCompletedl = this.bmb;
                SelectSalesmanRoutesCompletedEventHandler SelectSalesmanRoutesCompleted2;
                do {
                    SelectSalesmanRoutesCompleted2 = SelectSalesmanRoutesCompletedl;
                    // The stored order follows the order in which swaps succeed, not the order in
                    // which threads entered add. If two threads add B and C to [A] at the same
                    // time, the final list is either [A,B,C] or [A,C,B].
                    SelectSalesmanRoutesCompletedEventHandler updatedSelectSalesmanRoutesCompleted = ((SelectSalesmanRoutesCompletedEventHandler)(System.Delegate.Combine(SelectSalesmanRoutesCompleted2, value)));
                    SelectSalesmanRoutesCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmb, updatedSelectSalesmanRoutesCompleted, SelectSalesmanRoutesCompleted2);
                } while ((SelectSalesmanRoutesCompletedl != SelectSalesmanRoutesCompleted2));
            }
            remove {
                SelectSalesmanRoutesCompletedEventHandler SelectSalesmanRoutesCompletedl = this.bmb;
                SelectSalesmanRoutesCompletedEventHandler SelectSalesmanRoutesCompleted2;
                do {
                    SelectSalesmanRoutesCompleted2 = SelectSalesmanRoutesCompletedl;
                    // When the same handler appears twice, as in [A,B,A], each removal of A takes
                    // the later copy first. The first removal yields [A,B] and a second yields
                    // [B].
                    SelectSalesmanRoutesCompletedEventHandler updatedSelectSalesmanRoutesCompleted = ((SelectSalesmanRoutesCompletedEventHandler)(System.Delegate.Remove(SelectSalesmanRoutesCompleted2, value)));
                    SelectSalesmanRoutesCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmb, updatedSelectSalesmanRoutesCompleted, SelectSalesmanRoutesCompleted2);
                } while ((SelectSalesmanRoutesCompletedl != SelectSalesmanRoutesCompleted2));
            }
        }
        
        /// <summary>
        /// Handler chain held in bmc and updated only through the retry loops below.
        /// </summary>
        public event SelectInvTransDetailsCompletedEventHandler SelectInvTransDetailsCompleted {
            add {
                SelectInvTransDetailsCompletedEventHandler SelectInvTransDetailsCompletedl = this.bmc;
                SelectInvTransDetailsCompletedEventHandler SelectInvTransDetailsCompleted2;
                do {
                    SelectInvTransDetailsCompleted2 = SelectInvTransDetailsCompletedl;
                    // Combine returns null only when both the snapshot and value are null. In that
                    // case the swap stores null over null and the loop ends at once.
                    SelectInvTransDetailsCompletedEventHandler updatedSelectInvTransDetailsCompleted = ((SelectInvTransDetailsCompletedEventHandler)(System.Delegate.Combine(SelectInvTransDetailsCompleted2, value)));
                    SelectInvTransDetailsCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmc, updatedSelectInvTransDetailsCompleted, SelectInvTransDetailsCompleted2);
                } while ((SelectInvTransDetailsCompletedl != SelectInvTransDetailsCompleted2));
            }
            remove {
                SelectInvTransDetailsCompletedEventHandler SelectInvTransDetailsCompletedl = this.bmc;
                SelectInvTransDetailsCompletedEventHandler SelectInvTransDetailsCompleted2;
                do {
                    SelectInvTransDetailsCompleted2 = SelectInvTransDetailsCompletedl;
                    // The cast back to this handler type holds because Remove only returns null,
                    // the snapshot, or a delegate built from the snapshot's own entries.
                    SelectInvTransDetailsCompletedEventHandler updatedSelectInvTransDetailsCompleted = ((SelectInvTransDetailsCompletedEventHandler)(System.Delegate.Remove(SelectInvTransDetailsCompleted2, value)));
                    SelectInvTransDetailsCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmc, updatedSelectInvTransDetailsCompleted, SelectInvTransDetailsCompleted2);
                } while ((SelectInvTransDetailsCompletedl != SelectInvTransDetailsCompleted2));
            }
        }
        
        /// <summary>
        /// Backed by bmd. Apart from the delegate type and the field, both accessors match those of
        /// the other events, so any change to the pattern has to be repeated in every accessor
        /// pair.
        /// </summary>
        public event SelectInvTransDetailsbyInvTransMasterIDCompletedEventHandler SelectInvTransDetailsbyInvTransMasterIDCompleted {
            add {
                SelectInvTransDetailsbyInvTransMasterIDCompletedEventHandler SelectInvTransDetailsbyInvTransMasterIDCompleteed = this.bmd;
                SelectInvTransDetailsbyInvTransMasterIDCompletedEventHandler SelectInvTransDetailsbyInvTransMasterIDCompleted2;
                do {
                    SelectInvTransDetailsbyInvTransMasterIDCompleted2 = SelectInvTransDetailsbyInvTransMasterIDCompleteed;
                    // The loop condition compares the returned value with the snapshot. On the
                    // success path they are the same delegate, so the check is false and the add
                    // finishes.
                    SelectInvTransDetailsbyInvTransMasterIDCompletedEventHandler updatedSelectInvTransDetailsbyInvTransMasterID = ((SelectInvTransDetailsbyInvTransMasterIDCompletedEventHandler)(System.Delegate.Combine(SelectInvTransDetailsbyInvTransMasterIDCompleted2, value)));
                    SelectInvTransDetailsbyInvTransMasterIDCompleteed = System.Threading.Interlocked.CompareExchange(ref this.bmd, updatedSelectInvTransDetailsbyInvTransMasterID, SelectInvTransDetailsbyInvTransMasterIDCompleted2);
                } while ((SelectInvTransDetailsbyInvTransMasterIDCompleteed != SelectInvTransDetailsbyInvTransMasterIDCompleted2));
            }
            remove {
                SelectInvTransDetailsbyInvTransMasterIDCompletedEventHandler SelectInvTransDetailsbyInvTransMasterIDCompleteed = this.bmd;
                SelectInvTransDetailsbyInvTransMasterIDCompletedEventHandler SelectInvTransDetailsbyInvTransMasterIDCompleted2;
                do {
                    SelectInvTransDetailsbyInvTransMasterIDCompleted2 = SelectInvTransDetailsbyInvTransMasterIDCompleteed;
                    // Unsubscribing does not wait for or cancel an invocation already in progress
                    // on the old list. A handler removed here can still be called once by code
                    // that read bmd before the swap.
                    SelectInvTransDetailsbyInvTransMasterIDCompletedEventHandler updatedSelectInvTransDetailsbyInvTransMasterID = ((SelectInvTransDetailsbyInvTransMasterIDCompletedEventHandler)(System.Delegate.Remove(SelectInvTransDetailsbyInvTransMasterIDCompleted2, value)));
                    SelectInvTransDetailsbyInvTransMasterIDCompleteed = System.Threading.Interlocked.CompareExchange(ref this.bmd, updatedSelectInvTransDetailsbyInvTransMasterID, SelectInvTransDetailsbyInvTransMasterIDCompleted2);
                } while ((SelectInvTransDetailsbyInvTransMasterIDCompleteed != SelectInvTransDetailsbyInvTransMasterIDCompleted2));
            }
        }
        
        /// <summary>
        /// Subscriber chain kept in bme.
        /// </summary>
        public event SelectClientDevicesCompletedEventHandler SelectClientDevicesCompleted {
            add {
                SelectClientDevicesCompletedEventHandler SelectClientDevicesCompletedl = this.bme;
                SelectClientDevicesCompletedEventHandler SelectClientDevicesCompleted2;
                do {
                    SelectClientDevicesCompleted2 = SelectClientDevicesCompletedl;
                    // With two handlers [A,B] and a third handler C, the new list [A,B,C] is a
                    // separate object and [A,B] is not modified. That is what lets the swap test
                    // whether bme still holds the snapshot.
                    SelectClientDevicesCompletedEventHandler updatedSelectClientDevicesCompleted = ((SelectClientDevicesCompletedEventHandler)(System.Delegate.Combine(SelectClientDevicesCompleted2, value)));
                    SelectClientDevicesCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bme, updatedSelectClientDevicesCompleted, SelectClientDevicesCompleted2);
                } while ((SelectClientDevicesCompletedl != SelectClientDevicesCompleted2));
            }
            remove {
                SelectClientDevicesCompletedEventHandler SelectClientDevicesCompletedl = this.bme;
                SelectClientDevicesCompletedEventHandler SelectClientDevicesCompleted2;
                do {
                    SelectClientDevicesCompleted2 = SelectClientDevicesCompletedl;
                    // Remove with a null value returns the snapshot unchanged, so unsubscribing
                    // null is a no-op that still performs one swap.
                    SelectClientDevicesCompletedEventHandler updatedSelectClientDevicesCompleted = ((SelectClientDevicesCompletedEventHandler)(System.Delegate.Remove(SelectClientDevicesCompleted2, value)));
                    SelectClientDevicesCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bme, updatedSelectClientDevicesCompleted, SelectClientDevicesCompleted2);
                } while ((SelectClientDevicesCompletedl != SelectClientDevicesCompleted2));
            }
        }
        
        /// <summary>
        /// Handlers stored in bmf.
        /// </summary>
        public event SelectInvTransMasterCompletedEventHandler SelectInvTransMasterCompleted {
            add {
                SelectInvTransMasterCompletedEventHandler SelectInvTransMasterCompletedl = this.bmf;
                SelectInvTransMasterCompletedEventHandler SelectInvTransMasterCompleted2;
                do {
                    SelectInvTransMasterCompleted2 = SelectInvTransMasterCompletedl;
                    // The read at the top is a plain field read, so the first attempt may start
                    // from a slightly old value. That only costs a failed swap and a retry,
                    // because CompareExchange itself reads the current value atomically.
                    SelectInvTransMasterCompletedEventHandler updatedSelectInvTransMasterCompleted = ((SelectInvTransMasterCompletedEventHandler)(System.Delegate.Combine(SelectInvTransMasterCompleted2, value)));
                    SelectInvTransMasterCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmf, updatedSelectInvTransMasterCompleted, SelectInvTransMasterCompleted2);
                } while ((SelectInvTransMasterCompletedl != SelectInvTransMasterCompleted2));
            }
            remove {
                SelectInvTransMasterCompletedEventHandler SelectInvTransMasterCompletedl = this.bmf;
                SelectInvTransMasterCompletedEventHandler SelectInvTransMasterCompleted2;
                do {
                    SelectInvTransMasterCompleted2 = SelectInvTransMasterCompletedl;
                    // Example of a retried removal: the snapshot is [A,B], but another thread adds
                    // C first, so bmf holds [A,B,C]. The swap fails and returns [A,B,C], the next
                    // pass removes B to get [A,C], and that is stored, so C stays subscribed.
                    SelectInvTransMasterCompletedEventHandler updatedSelectInvTransMasterCompleted = ((SelectInvTransMasterCompletedEventHandler)(System.Delegate.Remove(SelectInvTransMasterCompleted2, value)));
                    SelectInvTransMasterCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmf, updatedSelectInvTransMasterCompleted, SelectInvTransMasterCompleted2);
                } while ((SelectInvTransMasterCompletedl != SelectInvTransMasterCompleted2));
            }
        }
        
        /// <summary>
        /// List of subscribers kept in bmg.
        /// </summary>
        public event SelectBillNosCompletedEventHandler SelectBillNosCompleted {
            add {
                SelectBillNosCompletedEventHandler SelectBillNosCompletedl = this.bmg;
                SelectBillNosCompletedEventHandler SelectBillNosCompleted2;
                do {
                    SelectBillNosCompleted2 = SelectBillNosCompletedl;
                    // Each attempt creates at most one new delegate plus one atomic operation.
                    // When the snapshot is null, no new delegate is made, because value itself is
                    // stored.
                    SelectBillNosCompletedEventHandler updatedSelectBillNosCompleted = ((SelectBillNosCompletedEventHandler)(System.Delegate.Combine(SelectBillNosCompleted2, value)));
                    SelectBillNosCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmg, updatedSelectBillNosCompleted, SelectBillNosCompleted2);
                } while ((SelectBillNosCompletedl != SelectBillNosCompleted2));
            }
            remove {
                SelectBillNosCompletedEventHandler SelectBillNosCompletedl = this.bmg;
                SelectBillNosCompletedEventHandler SelectBillNosCompleted2;
                do {
                    SelectBillNosCompleted2 = SelectBillNosCompletedl;
                    // A successful removal that empties the list stores null in bmg, the same
                    // state as an event with no subscribers.
                    SelectBillNosCompletedEventHandler updatedSelectBillNosCompleted = ((SelectBillNosCompletedEventHandler)(System.Delegate.Remove(SelectBillNosCompleted2, value)));
                    SelectBillNosCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmg, updatedSelectBillNosCompleted, SelectBillNosCompleted2);
                } while ((SelectBillNosCompletedl != SelectBillNosCompleted2));
            }
        }
        
        /// <summary>
        /// Handler chain in bmh.
        /// </summary>
        public event SelectInvTransMaster_XMLCompletedEventHandler SelectInvTransMaster_XMLCompleted {
            add {
                SelectInvTransMaster_XMLCompletedEventHandler SelectInvTransMaster_XMLCompletedl = this.bmh;
                SelectInvTransMaster_XMLCompletedEventHandler SelectInvTransMaster_XMLCompleted2;
                do {
                    SelectInvTransMaster_XMLCompleted2 = SelectInvTransMaster_XMLCompletedl;
                    // No handler is invoked here. The add accessor only changes which handlers are
                    // in bmh, and calling them is left to whatever code reads the field.
                    SelectInvTransMaster_XMLCompletedEventHandler updatedSelectInvTransMaster_XMLComplete = ((SelectInvTransMaster_XMLCompletedEventHandler)(System.Delegate.Combine(SelectInvTransMaster_XMLCompleted2, value)));
                    SelectInvTransMaster_XMLCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmh, updatedSelectInvTransMaster_XMLComplete, SelectInvTransMaster_XMLCompleted2);
                } while ((SelectInvTransMaster_XMLCompletedl != SelectInvTransMaster_XMLCompleted2));
            }
            remove {
                SelectInvTransMaster_XMLCompletedEventHandler SelectInvTransMaster_XMLCompletedl = this.bmh;
                SelectInvTransMaster_XMLCompletedEventHandler SelectInvTransMaster_XMLCompleted2;
                do {
                    SelectInvTransMaster_XMLCompleted2 = SelectInvTransMaster_XMLCompletedl;
                    // If two threads remove the only handler A from [A] at once, the first swap
                    // stores null. The second swap fails, recomputes Remove(null, A) as null,
                    // stores null over null and ends, so the double removal is harmless.
                    SelectInvTransMaster_XMLCompletedEventHandler updatedSelectInvTransMaster_XMLComplete = ((SelectInvTransMaster_XMLCompletedEventHandler)(System.Delegate.Remove(SelectInvTransMaster_XMLCompleted2, value)));
                    SelectInvTransMaster_XMLCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmh, updatedSelectInvTransMaster_XMLComplete, SelectInvTransMaster_XMLCompleted2);
                } while ((SelectInvTransMaster_XMLCompletedl != SelectInvTransMaster_XMLCompleted2));
            }
        }
        
        /// <summary>
        /// Subscribers in bmi.
        /// </summary>
        public event SelectInvTransDetails_XMLCompletedEventHandler SelectInvTransDetails_XMLCompleted {
            add {
                SelectInvTransDetails_XMLCompletedEventHandler SelectInvTransDetails_XMLCompletedl = this.bmi;
                SelectInvTransDetails_XMLCompletedEventHandler SelectInvTransDetails_XMLCompleted2;
                do {
                    SelectInvTransDetails_XMLCompleted2 = SelectInvTransDetails_XMLCompletedl;
                    // Each evaluation of a lambda expression creates its own delegate. To
                    // unsubscribe later, the caller must keep that instance or one equal to it, or
                    // the Remove below will find nothing.
                    SelectInvTransDetails_XMLCompletedEventHandler updatedSelectInvTransDetails_XMLComplet = ((SelectInvTransDetails_XMLCompletedEventHandler)(System.Delegate.Combine(SelectInvTransDetails_XMLCompleted2, value)));
                    SelectInvTransDetails_XMLCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmi, updatedSelectInvTransDetails_XMLComplet, SelectInvTransDetails_XMLCompleted2);
                } while ((SelectInvTransDetails_XMLCompletedl != SelectInvTransDetails_XMLCompleted2));
            }
            remove {
                SelectInvTransDetails_XMLCompletedEventHandler SelectInvTransDetails_XMLCompletedl = this.bmi;
                SelectInvTransDetails_XMLCompletedEventHandler SelectInvTransDetails_XMLCompleted2;
                do {
                    SelectInvTransDetails_XMLCompleted2 = SelectInvTransDetails_XMLCompletedl;
                    // Every retry means some other thread wrote bmi in between. The loop ends as
                    // soon as no other write lands between this thread's read and its swap.
                    SelectInvTransDetails_XMLCompletedEventHandler updatedSelectInvTransDetails_XMLComplet = ((SelectInvTransDetails_XMLCompletedEventHandler)(System.Delegate.Remove(SelectInvTransDetails_XMLCompleted2, value)));
                    SelectInvTransDetails_XMLCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmi, updatedSelectInvTransDetails_XMLComplet, SelectInvTransDetails_XMLCompleted2);
                } while ((SelectInvTransDetails_XMLCompletedl != SelectInvTransDetails_XMLCompleted2));
            }
        }
        
        /// <summary>
        /// Handler chain in bmj, updated only by the compare-and-swap loops below.
        /// </summary>
        public event Save_AccLedgerCompletedEventHandler Save_AccLedgerCompleted {
            add {
                Save_AccLedgerCompletedEventHandler Save_AccLedgerCompletedl = this.bmj;
                Save_AccLedgerCompletedEventHandler Save_AccLedgerCompleted2;
                do {
                    Save_AccLedgerCompleted2 = Save_AccLedgerCompletedl;
                    // The value is added after the handlers already in bmj, and earlier
                    // subscribers keep their positions.
                    Save_AccLedgerCompletedEventHandler updatedSave_AccLedgerCompleted = ((Save_AccLedgerCompletedEventHandler)(System.Delegate.Combine(Save_AccLedgerCompleted2, value)));
                    Save_AccLedgerCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmj, updatedSave_AccLedgerCompleted, Save_AccLedgerCompleted2);
                } while ((Save_AccLedgerCompletedl != Save_AccLedgerCompleted2));
            }
            remove {
                Save_AccLedgerCompletedEventHandler Save_AccLedgerCompletedl = this.bmj;
                Save_AccLedgerCompletedEventHandler Save_AccLedgerCompleted2;
                do {
                    Save_AccLedgerCompleted2 = Save_AccLedgerCompletedl;
                    // Removal keeps the relative order of the handlers that remain, so [A,B,C]
                    // minus B gives [A,C].
                    Save_AccLedgerCompletedEventHandler updatedSave_AccLedgerCompleted = ((Save_AccLedgerCompletedEventHandler)(System.Delegate.Remove(Save_AccLedgerCompleted2, value)));
                    Save_AccLedgerCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmj, updatedSave_AccLedgerCompleted, Save_AccLedgerCompleted2);
                } while ((Save_AccLedgerCompletedl != Save_AccLedgerCompleted2));
            }
        }
        
        /// <summary>
        /// Backed by bmk. This list is kept apart from the one in bmj, so the two events never
        /// share or contend for handlers.
        /// </summary>
        public event Save_AccLedger_NewCompletedEventHandler Save_AccLedger_NewCompleted {
            add {
                Save_AccLedger_NewCompletedEventHandler Save_AccLedger_NewCompletedl = this.bmk;
                Save_AccLedger_NewCompletedEventHandler Save_AccLedger_NewCompleted2;
                do {
                    Save_AccLedger_NewCompleted2 = Save_AccLedger_NewCompletedl;
                    // Combining and publishing happen here as one checked swap. Without that
                    // check, a separate read and write could lose a handler that another thread
                    // added in between.
                    Save_AccLedger_NewCompletedEventHandler updatedSave_AccLedger_NewCompleted = ((Save_AccLedger_NewCompletedEventHandler)(System.Delegate.Combine(Save_AccLedger_NewCompleted2, value)));
                    Save_AccLedger_NewCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmk, updatedSave_AccLedger_NewCompleted, Save_AccLedger_NewCompleted2);
                } while ((Save_AccLedger_NewCompletedl != Save_AccLedger_NewCompleted2));
            }
            remove {
                Save_AccLedger_NewCompletedEventHandler Save_AccLedger_NewCompletedl = this.bmk;
                Save_AccLedger_NewCompletedEventHandler Save_AccLedger_NewCompleted2;
                do {
                    Save_AccLedger_NewCompleted2 = Save_AccLedger_NewCompletedl;
                    // For a missing handler, Remove's result is the snapshot itself. The
                    // CompareExchange then succeeds by writing back the same reference, and the
                    // loop exits.
                    Save_AccLedger_NewCompletedEventHandler updatedSave_AccLedger_NewCompleted = ((Save_AccLedger_NewCompletedEventHandler)(System.Delegate.Remove(Save_AccLedger_NewCompleted2, value)));
                    Save_AccLedger_NewCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmk, updatedSave_AccLedger_NewCompleted, Save_AccLedger_NewCompleted2);
                } while ((Save_AccLedger_NewCompletedl != Save_AccLedger_NewCompleted2));
            }
        }
        
        /// <summary>
        /// Subscribers held in bml.
        /// </summary>
        public event Save_BrandCompletedEventHandler Save_BrandCompleted {
            add {
                Save_BrandCompletedEventHandler Save_BrandCompletedl = this.bml;
                Save_BrandCompletedEventHandler Save_BrandCompleted2;
                do {
                    Save_BrandCompleted2 = Save_BrandCompletedl;
                    // Example: with bml null and handler A, Combine yields A, the swap returns
                    // null, which matches the null snapshot, and the loop ends after one pass with
                    // A stored.
                    Save_BrandCompletedEventHandler updatedSave_BrandCompleted = ((Save_BrandCompletedEventHandler)(System.Delegate.Combine(Save_BrandCompleted2, value)));
                    Save_BrandCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bml, updatedSave_BrandCompleted, Save_BrandCompleted2);
                } while ((Save_BrandCompletedl != Save_BrandCompleted2));
            }
            remove {
                Save_BrandCompletedEventHandler Save_BrandCompletedl = this.bml;
                Save_BrandCompletedEventHandler Save_BrandCompleted2;
                do {
                    Save_BrandCompleted2 = Save_BrandCompletedl;
                    // Removing A from [A] yields null, so bml returns to having no subscribers. A
                    // later add starts again from a null snapshot.
                    Save_BrandCompletedEventHandler updatedSave_BrandCompleted = ((Save_BrandCompletedEventHandler)(System.Delegate.Remove(Save_BrandCompleted2, value)));
                    Save_BrandCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bml, updatedSave_BrandCompleted, Save_BrandCompleted2);
                } while ((Save_BrandCompletedl != Save_BrandCompleted2));
            }
        }
        
        /// <summary>
        /// Chain of handlers in bmm.
        /// </summary>
        public event Save_ConnectedDBsCompletedEventHandler Save_ConnectedDBsCompleted {
            add {
                Save_ConnectedDBsCompletedEventHandler Save_ConnectedDBsCompletedl = this.bmm;
                Save_ConnectedDBsCompletedEventHandler Save_ConnectedDBsCompleted2;
                do {
                    Save_ConnectedDBsCompleted2 = Save_ConnectedDBsCompletedl;
                    // Subscribing while another thread is unsubscribing from the same event simply
                    // serialises the two: whichever swap lands second is recomputed from the first
                    // one's result.
                    Save_ConnectedDBsCompletedEventHandler updatedSave_ConnectedDBsCompleted = ((Save_ConnectedDBsCompletedEventHandler)(System.Delegate.Combine(Save_ConnectedDBsCompleted2, value)));
                    Save_ConnectedDBsCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmm, updatedSave_ConnectedDBsCompleted, Save_ConnectedDBsCompleted2);
                } while ((Save_ConnectedDBsCompletedl != Save_ConnectedDBsCompleted2));
            }
            remove {
                Save_ConnectedDBsCompletedEventHandler Save_ConnectedDBsCompletedl = this.bmm;
                Save_ConnectedDBsCompletedEventHandler Save_ConnectedDBsCompleted2;
                do {
                    Save_ConnectedDBsCompleted2 = Save_ConnectedDBsCompletedl;
                    // Unsubscribing one of two equal entries removes only the later one. Repeated
                    // removal is needed to drop every copy.
                    Save_ConnectedDBsCompletedEventHandler updatedSave_ConnectedDBsCompleted = ((Save_ConnectedDBsCompletedEventHandler)(System.Delegate.Remove(Save_ConnectedDBsCompleted2, value)));
                    Save_ConnectedDBsCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmm, updatedSave_ConnectedDBsCompleted, Save_ConnectedDBsCompleted2);
                } while ((Save_ConnectedDBsCompletedl != Save_ConnectedDBsCompleted2));
            }
        }
        
        /// <summary>
        /// Subscribers in bmn.
        /// </summary>
        public event Get_ConnectedDBsCompletedEventHandler Get_ConnectedDBsCompleted {
            add {
                Get_ConnectedDBsCompletedEventHandler Get_ConnectedDBsCompletedl = this.bmn;
                Get_ConnectedDBsCompletedEventHandler Get_ConnectedDBsCompleted2;
                do {
                    Get_ConnectedDBsCompleted2 = Get_ConnectedDBsCompletedl;
                    // value is appended after whatever the snapshot already holds. Example: the
                    // snapshot [A,B] plus a multicast [C,D] gives [A,B,C,D].
                    Get_ConnectedDBsCompletedEventHandler updatedGet_ConnectedDBsCompleted = ((Get_ConnectedDBsCompletedEventHandler)(System.Delegate.Combine(Get_ConnectedDBsCompleted2, value)));
                    Get_ConnectedDBsCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmn, updatedGet_ConnectedDBsCompleted, Get_ConnectedDBsCompleted2);
                } while ((Get_ConnectedDBsCompletedl != Get_ConnectedDBsCompleted2));
            }
            remove {
                Get_ConnectedDBsCompletedEventHandler Get_ConnectedDBsCompletedl = this.bmn;
                Get_ConnectedDBsCompletedEventHandler Get_ConnectedDBsCompleted2;
                do {
                    Get_ConnectedDBsCompleted2 = Get_ConnectedDBsCompletedl;
                    // Removing the contiguous run [B,C] from [A,B,C,D] gives [A,D], while removing
                    // [A,C] finds no contiguous match and changes nothing.
                    Get_ConnectedDBsCompletedEventHandler updatedGet_ConnectedDBsCompleted = ((Get_ConnectedDBsCompletedEventHandler)(System.Delegate.Remove(Get_ConnectedDBsCompleted2, value)));
                    Get_ConnectedDBsCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmn, updatedGet_ConnectedDBsCompleted, Get_ConnectedDBsCompleted2);
                } while ((Get_ConnectedDBsCompletedl != Get_ConnectedDBsCompleted2));
            }
        }
        
        /// <summary>
        /// Subscriber chain stored in bmo.
        /// </summary>
        public event Save_SalesRoutesCompletedEventHandler Save_SalesRoutesCompleted {
            add {
                Save_SalesRoutesCompletedEventHandler Save_SalesRoutesCompletedl = this.bmo;
                Save_SalesRoutesCompletedEventHandler Save_SalesRoutesCompleted2;
                do {
                    Save_SalesRoutesCompleted2 = Save_SalesRoutesCompletedl;
                    // The retry loop has no upper bound on passes. It keeps going only while other
                    // threads keep writing bmo between this thread's read and swap.
                    Save_SalesRoutesCompletedEventHandler updatedSave_SalesRoutesCompleted = ((Save_SalesRoutesCompletedEventHandler)(System.Delegate.Combine(Save_SalesRoutesCompleted2, value)));
                    Save_SalesRoutesCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmo, updatedSave_SalesRoutesCompleted, Save_SalesRoutesCompleted2);
                } while ((Save_SalesRoutesCompletedl != Save_SalesRoutesCompleted2));
            }
            remove {
                Save_SalesRoutesCompletedEventHandler Save_SalesRoutesCompletedl = this.bmo;
                Save_SalesRoutesCompletedEventHandler Save_SalesRoutesCompleted2;
                do {
                    Save_SalesRoutesCompleted2 = Save_SalesRoutesCompletedl;
                    // A failed swap during removal discards the computed list, re-reads through
                    // the returned value, and removes value again from the newer chain.
                    Save_SalesRoutesCompletedEventHandler updatedSave_SalesRoutesCompleted = ((Save_SalesRoutesCompletedEventHandler)(System.Delegate.Remove(Save_SalesRoutesCompleted2, value)));
                    Save_SalesRoutesCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmo, updatedSave_SalesRoutesCompleted, Save_SalesRoutesCompleted2);
                } while ((Save_SalesRoutesCompletedl != Save_SalesRoutesCompleted2));
            }
        }
        
        /// <summary>
        /// Handlers kept in bmp. These locals use their own names, but they follow the same
        /// snapshot, compute and swap steps as the other events.
        /// </summary>
        public event ResetDownloadStatusOfTransactionCompletedEventHandler ResetDownloadStatusOfTransactionCompleted {
            add {
                ResetDownloadStatusOfTransactionCompletedEventHandler ResetDownloadStatusOfTransacteted = this.bmp;
                ResetDownloadStatusOfTransactionCompletedEventHandler ResetDownloadStatusOfTransactionComplete;
                do {
                    ResetDownloadStatusOfTransactionComplete = ResetDownloadStatusOfTransacteted;
                    // Combining never reorders existing handlers. Example: [A,B] plus C yields
                    // [A,B,C], and A is still called first.
                    ResetDownloadStatusOfTransactionCompletedEventHandler updatedResetDownloadStatusOfTransa = ((ResetDownloadStatusOfTransactionCompletedEventHandler)(System.Delegate.Combine(ResetDownloadStatusOfTransactionComplete, value)));
                    ResetDownloadStatusOfTransacteted = System.Threading.Interlocked.CompareExchange(ref this.bmp, updatedResetDownloadStatusOfTransa, ResetDownloadStatusOfTransactionComplete);
                } while ((ResetDownloadStatusOfTransacteted != ResetDownloadStatusOfTransactionComplete));
            }
            remove {
                ResetDownloadStatusOfTransactionCompletedEventHandler ResetDownloadStatusOfTransacteted = this.bmp;
                ResetDownloadStatusOfTransactionCompletedEventHandler ResetDownloadStatusOfTransactionComplete;
                do {
                    ResetDownloadStatusOfTransactionComplete = ResetDownloadStatusOfTransacteted;
                    // Removing the only remaining handler leaves bmp null, the same value as an
                    // event that has no subscribers.
                    ResetDownloadStatusOfTransactionCompletedEventHandler updatedResetDownloadStatusOfTransa = ((ResetDownloadStatusOfTransactionCompletedEventHandler)(System.Delegate.Remove(ResetDownloadStatusOfTransactionComplete, value)));
                    ResetDownloadStatusOfTransacteted = System.Threading.Interlocked.CompareExchange(ref this.bmp, updatedResetDownloadStatusOfTransa, ResetDownloadStatusOfTransactionComplete);
                } while ((ResetDownloadStatusOfTransacteted != ResetDownloadStatusOfTransactionComplete));
            }
        }
        
        /// <summary>
        /// Subscriber list in bmq.
        /// </summary>
        public event Save_EmployeeCompletedEventHandler Save_EmployeeCompleted {
            add {
                Save_EmployeeCompletedEventHandler Save_EmployeeCompletedl = this.bmq;
                Save_EmployeeCompletedEventHandler Save_EmployeeCompleted2;
                do {
                    Save_EmployeeCompleted2 = Save_EmployeeCompletedl;
                    // If the snapshot was null, the result is value itself and no new multicast
                    // delegate is created.
                    Save_EmployeeCompletedEventHandler updatedSave_EmployeeCompleted = ((Save_EmployeeCompletedEventHandler)(System.Delegate.Combine(Save_EmployeeCompleted2, value)));
                    Save_EmployeeCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmq, updatedSave_EmployeeCompleted, Save_EmployeeCompleted2);
                } while ((Save_EmployeeCompletedl != Save_EmployeeCompleted2));
            }
            remove {
                Save_EmployeeCompletedEventHandler Save_EmployeeCompletedl = this.bmq;
                Save_EmployeeCompletedEventHandler Save_EmployeeCompleted2;
                do {
                    Save_EmployeeCompleted2 = Save_EmployeeCompletedl;
                    // A handler added twice and removed once stays subscribed once. Example: [A,A]
                    // minus A gives [A].
                    Save_EmployeeCompletedEventHandler updatedSave_EmployeeCompleted = ((Save_EmployeeCompletedEventHandler)(System.Delegate.Remove(Save_EmployeeCompleted2, value)));
                    Save_EmployeeCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmq, updatedSave_EmployeeCompleted, Save_EmployeeCompleted2);
                } while ((Save_EmployeeCompletedl != Save_EmployeeCompleted2));
            }
        }
        
        /// <summary>
        /// Subscribers in bmr, the last of the event fields in this class. Each field is reached
        /// only through its own event's accessors.
        /// </summary>
        public event UpdateBillNosCompletedEventHandler UpdateBillNosCompleted {
            add {
                UpdateBillNosCompletedEventHandler UpdateBillNosCompletedl = this.bmr;
                UpdateBillNosCompletedEventHandler UpdateBillNosCompleted2;
                do {
                    UpdateBillNosCompleted2 = UpdateBillNosCompletedl;
                    // A swap that succeeds installs this exact delegate object. From then on, any
                    // code reading bmr sees the new handler appended at the end.
                    UpdateBillNosCompletedEventHandler updatedUpdateBillNosCompleted = ((UpdateBillNosCompletedEventHandler)(System.Delegate.Combine(UpdateBillNosCompleted2, value)));
                    UpdateBillNosCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmr, updatedUpdateBillNosCompleted, UpdateBillNosCompleted2);
                } while ((UpdateBillNosCompletedl != UpdateBillNosCompleted2));
            }
            remove {
                UpdateBillNosCompletedEventHandler UpdateBillNosCompletedl = this.bmr;
                UpdateBillNosCompletedEventHandler UpdateBillNosCompleted2;
                do {
                    UpdateBillNosCompleted2 = UpdateBillNosCompletedl;
                    // When value is absent, Remove returns bmr's current chain unchanged, and the
                    // swap writes that same chain back before the loop exits.
                    UpdateBillNosCompletedEventHandler updatedUpdateBillNosCompleted = ((UpdateBillNosCompletedEventHandler)(System.Delegate.Remove(UpdateBillNosCompleted2, value)));
                    UpdateBillNosCompletedl = System.Threading.Interlocked.CompareExchange(ref this.bmr, updatedUpdateBillNosCompleted, UpdateBillNosCompleted2);
                } while ((UpdateBillNosCompletedl != UpdateBillNosCompleted2));
            }
        }
    }
}

/*
 * Declares 24 public events on the partial WebService class, which derives from
 * SoapHttpClientProtocol, each with explicit add and remove accessors. Each event keeps all its
 * subscribers as one combined delegate in its own field, bjy through bkv. Every accessor updates
 * that field with a lock-free loop: read a snapshot, build a new delegate from it, and swap it in
 * only if the field still holds that snapshot. Delegates are immutable, so a subscribe or
 * unsubscribe never edits a list in place. Two threads changing the same event at once both end up
 * applied, because the loser of the swap retries on the winner's result. Nothing here invokes the
 * handlers; the accessors only maintain the fields.
 */
using System;
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace JalroNia.com.briterel.ppos3 {
  #region Protocols

  public partial class WebService
    : SoapHttpClientProtocol {
    /// <summary>
    /// Subscribers to GetAllDevicesCompleted live in bjy as a single delegate, null when there are
    /// none. Both accessors change bjy only through the compare-and-swap loop below, so any reader
    /// of bjy sees either the complete old invocation list or the complete new one, never a
    /// half-built one.
    /// </summary>
    public event GetAllDevicesCompletedEventHandler GetAllDevicesCompleted {
      // Adding handler B when bjy holds A: the snapshot is A, Combine builds A+B, and
      // CompareExchange finds A still in bjy, stores A+B and returns A. That equals the snapshot,
      // so the loop runs once and exits.
      add {
        // First snapshot of the field. Another thread may replace bjy right after this read; the
        // compare-and-swap below detects that and forces another pass instead of overwriting the
        // other thread's change.
        var getAllDevicesCompletedEventHandler = bjy;
        // Holds the exact reference the swap expects to find in bjy. The loop's exit test compares
        // against it by reference, not by delegate equality.
        GetAllDevicesCompletedEventHandler getAllDevicesCompletedEventHandler2;
        do {
          // On a retry this takes the value CompareExchange just returned, so each pass rebuilds
          // from the newest list rather than the stale first read.
          getAllDevicesCompletedEventHandler2 = getAllDevicesCompletedEventHandler;
          // Delegate.Combine returns a new delegate and leaves the snapshot untouched. If the
          // snapshot is null the result is value itself; if value is null the result is the
          // snapshot unchanged, and the swap then writes back the same reference.
          var value2 = (GetAllDevicesCompletedEventHandler)Delegate.Combine(getAllDevicesCompletedEventHandler2, value);
          // CompareExchange stores value2 in bjy only if bjy still reference-equals the snapshot,
          // and always returns what it found. Contended case: snapshot A, but another thread
          // stored A+C first; the call returns A+C, nothing is written, and the next pass combines
          // onto A+C to give A+C+B.
          getAllDevicesCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bjy, value2, getAllDevicesCompletedEventHandler2);
        }
        while (getAllDevicesCompletedEventHandler != getAllDevicesCompletedEventHandler2);
      }
      // Removal uses the same loop. Delegate.Remove takes out the last occurrence of value's
      // invocation list. If value is not subscribed, the result is the snapshot itself. If the
      // last handler is removed, the result is null, so bjy goes back to the empty state.
      remove {
        // Snapshot of the current subscribers. It may be null, and Delegate.Remove on a null
        // source returns null without throwing.
        var getAllDevicesCompletedEventHandler = bjy;
        GetAllDevicesCompletedEventHandler getAllDevicesCompletedEventHandler2;
        do {
          getAllDevicesCompletedEventHandler2 = getAllDevicesCompletedEventHandler;
          // Example: bjy holds A+B+A and A is removed. Remove drops the trailing A and returns
          // A+B, so a handler subscribed twice needs two removals before it stops being called.
          var value2 = (GetAllDevicesCompletedEventHandler)Delegate.Remove(getAllDevicesCompletedEventHandler2, value);
          // Unsubscribing a handler that was never added still performs one swap: the snapshot
          // goes back into bjy, CompareExchange returns that same reference, and the loop ends
          // after one pass.
          getAllDevicesCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bjy, value2, getAllDevicesCompletedEventHandler2);
        }
        while (getAllDevicesCompletedEventHandler != getAllDevicesCompletedEventHandler2);
      }
    }

    /// <summary>
    /// GetPendingRequestsCompleted follows the same pattern with its subscribers in bjz.
    /// Subscribing the same handler twice stores it twice, and it is then called twice per
    /// invocation of bjz.
    /// </summary>
    public event GetPendingRequestsCompletedEventHandler GetPendingRequestsCompleted {
      // Each pass builds a fresh combined delegate from the latest snapshot. A failed swap throws
      // that delegate away, so a retry never carries a half-applied change.
      add {
        var getPendingRequestsCompletedEventHandler = bjz;
        GetPendingRequestsCompletedEventHandler getPendingRequestsCompletedEventHandler2;
        do {
          getPendingRequestsCompletedEventHandler2 = getPendingRequestsCompletedEventHandler;
          var value2 = (GetPendingRequestsCompletedEventHandler)Delegate.Combine(getPendingRequestsCompletedEventHandler2, value);
          // The new handler is appended after the existing ones, so invocation order follows
          // subscription order. For bjz = A, adding B stores A+B and A runs first.
          getPendingRequestsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bjz, value2, getPendingRequestsCompletedEventHandler2);
        }
        while (getPendingRequestsCompletedEventHandler != getPendingRequestsCompletedEventHandler2);
      }
      // Removing from bjz when it holds only the given handler makes Delegate.Remove return null,
      // so the event returns to having no subscribers.
      remove {
        var getPendingRequestsCompletedEventHandler = bjz;
        GetPendingRequestsCompletedEventHandler getPendingRequestsCompletedEventHandler2;
        do {
          getPendingRequestsCompletedEventHandler2 = getPendingRequestsCompletedEventHandler;
          var value2 = (GetPendingRequestsCompletedEventHandler)Delegate.Remove(getPendingRequestsCompletedEventHandler2, value);
          // If another thread subscribed in the meantime, this swap fails and the removal is
          // redone on the newer list, so that thread's handler is kept.
          getPendingRequestsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bjz, value2, getPendingRequestsCompletedEventHandler2);
        }
        while (getPendingRequestsCompletedEventHandler != getPendingRequestsCompletedEventHandler2);
      }
    }

    /// <summary>
    /// UpdateDBRequestCompleted keeps its subscribers in bka. Like every event here, it has no lock
    /// object; correctness rests only on the reference swap of bka.
    /// </summary>
    public event UpdateDBRequestCompletedEventHandler UpdateDBRequestCompleted {
      // A null value leaves bka as it was: Combine returns the snapshot, and the swap writes that
      // same reference back.
      add {
        var updateDBRequestCompletedEventHandler = bka;
        UpdateDBRequestCompletedEventHandler updateDBRequestCompletedEventHandler2;
        do {
          updateDBRequestCompletedEventHandler2 = updateDBRequestCompletedEventHandler;
          var value2 = (UpdateDBRequestCompletedEventHandler)Delegate.Combine(updateDBRequestCompletedEventHandler2, value);
          // Exit test: a returned value equal to the snapshot means bka was unchanged at swap time
          // and now holds value2. Any other returned value means nothing was written and the loop
          // goes round again.
          updateDBRequestCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bka, value2, updateDBRequestCompletedEventHandler2);
        }
        while (updateDBRequestCompletedEventHandler != updateDBRequestCompletedEventHandler2);
      }
      // Removal from bka. A multicast value such as B+C is taken out only where B+C appears as a
      // contiguous run at the end-most position. If B and C were subscribed apart, the list is
      // returned unchanged.
      remove {
        var updateDBRequestCompletedEventHandler = bka;
        UpdateDBRequestCompletedEventHandler updateDBRequestCompletedEventHandler2;
        do {
          updateDBRequestCompletedEventHandler2 = updateDBRequestCompletedEventHandler;
          var value2 = (UpdateDBRequestCompletedEventHandler)Delegate.Remove(updateDBRequestCompletedEventHandler2, value);
          updateDBRequestCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bka, value2, updateDBRequestCompletedEventHandler2);
        }
        while (updateDBRequestCompletedEventHandler != updateDBRequestCompletedEventHandler2);
      }
    }

    /// <summary>
    /// SaveLedgerCompleted keeps its subscribers in bkb with the same snapshot, build and swap
    /// sequence.
    /// </summary>
    public event SaveLedgerCompletedEventHandler SaveLedgerCompleted {
      // Trace with empty bkb: the snapshot is null, Combine(null, H) yields H, and CompareExchange
      // stores H if bkb is still null.
      add {
        var saveLedgerCompletedEventHandler = bkb;
        SaveLedgerCompletedEventHandler saveLedgerCompletedEventHandler2;
        do {
          saveLedgerCompletedEventHandler2 = saveLedgerCompletedEventHandler;
          var value2 = (SaveLedgerCompletedEventHandler)Delegate.Combine(saveLedgerCompletedEventHandler2, value);
          saveLedgerCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkb, value2, saveLedgerCompletedEventHandler2);
        }
        while (saveLedgerCompletedEventHandler != saveLedgerCompletedEventHandler2);
      }
      // Unsubscribing from bkb never throws for a handler that is absent; the list simply stays as
      // it was.
      remove {
        var saveLedgerCompletedEventHandler = bkb;
        SaveLedgerCompletedEventHandler saveLedgerCompletedEventHandler2;
        do {
          saveLedgerCompletedEventHandler2 = saveLedgerCompletedEventHandler;
          var value2 = (SaveLedgerCompletedEventHandler)Delegate.Remove(saveLedgerCompletedEventHandler2, value);
          // A swap that fails here leaves bkb exactly as the other thread wrote it. The next pass
          // removes value from that newer list.
          saveLedgerCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkb, value2, saveLedgerCompletedEventHandler2);
        }
        while (saveLedgerCompletedEventHandler != saveLedgerCompletedEventHandler2);
      }
    }

    /// <summary>
    /// GetMasterDBIDCompleted keeps its subscribers in bkc. As with the other fields, the only
    /// writes to bkc in this file are the CompareExchange calls in these two accessors.
    /// </summary>
    public event GetMasterDBIDCompletedEventHandler GetMasterDBIDCompleted {
      // Adding to bkc can loop several times under heavy contention. It ends once a pass sees bkc
      // unchanged between its read and its swap.
      add {
        var getMasterDBIDCompletedEventHandler = bkc;
        GetMasterDBIDCompletedEventHandler getMasterDBIDCompletedEventHandler2;
        do {
          getMasterDBIDCompletedEventHandler2 = getMasterDBIDCompletedEventHandler;
          var value2 = (GetMasterDBIDCompletedEventHandler)Delegate.Combine(getMasterDBIDCompletedEventHandler2, value);
          getMasterDBIDCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkc, value2, getMasterDBIDCompletedEventHandler2);
        }
        while (getMasterDBIDCompletedEventHandler != getMasterDBIDCompletedEventHandler2);
      }
      // Removal from bkc mirrors the add, with Delegate.Remove in place of Delegate.Combine.
      remove {
        var getMasterDBIDCompletedEventHandler = bkc;
        GetMasterDBIDCompletedEventHandler getMasterDBIDCompletedEventHandler2;
        do {
          getMasterDBIDCompletedEventHandler2 = getMasterDBIDCompletedEventHandler;
          var value2 = (GetMasterDBIDCompletedEventHandler)Delegate.Remove(getMasterDBIDCompletedEventHandler2, value);
          getMasterDBIDCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkc, value2, getMasterDBIDCompletedEventHandler2);
        }
        while (getMasterDBIDCompletedEventHandler != getMasterDBIDCompletedEventHandler2);
      }
    }

    /// <summary>
    /// GetDevicesCountCompleted keeps its subscribers in bkd. It is a separate event and field from
    /// GetDevicesCount_NewCompleted further down, so handlers on one are not called for the other.
    /// </summary>
    public event GetDevicesCountCompletedEventHandler GetDevicesCountCompleted {
      // Subscribing to bkd: snapshot, combine, then swap only if bkd is still the snapshot.
      add {
        var getDevicesCountCompletedEventHandler = bkd;
        GetDevicesCountCompletedEventHandler getDevicesCountCompletedEventHandler2;
        do {
          getDevicesCountCompletedEventHandler2 = getDevicesCountCompletedEventHandler;
          var value2 = (GetDevicesCountCompletedEventHandler)Delegate.Combine(getDevicesCountCompletedEventHandler2, value);
          getDevicesCountCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkd, value2, getDevicesCountCompletedEventHandler2);
        }
        while (getDevicesCountCompletedEventHandler != getDevicesCountCompletedEventHandler2);
      }
      // Removing from bkd: if the handler was added twice, one removal leaves one copy in place.
      remove {
        var getDevicesCountCompletedEventHandler = bkd;
        GetDevicesCountCompletedEventHandler getDevicesCountCompletedEventHandler2;
        do {
          getDevicesCountCompletedEventHandler2 = getDevicesCountCompletedEventHandler;
          var value2 = (GetDevicesCountCompletedEventHandler)Delegate.Remove(getDevicesCountCompletedEventHandler2, value);
          getDevicesCountCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkd, value2, getDevicesCountCompletedEventHandler2);
        }
        while (getDevicesCountCompletedEventHandler != getDevicesCountCompletedEventHandler2);
      }
    }

    /// <summary>
    /// GetClientDeviceForComboCompleted keeps its subscribers in bke under the same lock-free add
    /// and remove scheme.
    /// </summary>
    public event GetClientDeviceForComboCompletedEventHandler GetClientDeviceForComboCompleted {
      // Each add to bke produces a new delegate object. Code that captured the old bke value still
      // holds the old list and is not affected.
      add {
        var getClientDeviceForComboCompletedEventHandler = bke;
        GetClientDeviceForComboCompletedEventHandler getClientDeviceForComboCompletedEventHandler2;
        do {
          getClientDeviceForComboCompletedEventHandler2 = getClientDeviceForComboCompletedEventHandler;
          var value2 = (GetClientDeviceForComboCompletedEventHandler)Delegate.Combine(getClientDeviceForComboCompletedEventHandler2, value);
          getClientDeviceForComboCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bke, value2, getClientDeviceForComboCompletedEventHandler2);
        }
        while (getClientDeviceForComboCompletedEventHandler != getClientDeviceForComboCompletedEventHandler2);
      }
      // Removal from bke. A snapshot of null stays null, so the swap writes null back and the loop
      // exits.
      remove {
        var getClientDeviceForComboCompletedEventHandler = bke;
        GetClientDeviceForComboCompletedEventHandler getClientDeviceForComboCompletedEventHandler2;
        do {
          getClientDeviceForComboCompletedEventHandler2 = getClientDeviceForComboCompletedEventHandler;
          var value2 = (GetClientDeviceForComboCompletedEventHandler)Delegate.Remove(getClientDeviceForComboCompletedEventHandler2, value);
          getClientDeviceForComboCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bke, value2, getClientDeviceForComboCompletedEventHandler2);
        }
        while (getClientDeviceForComboCompletedEventHandler != getClientDeviceForComboCompletedEventHandler2);
      }
    }

    /// <summary>
    /// GetClientDeviceDetailsByIDCompleted keeps its subscribers in bkf.
    /// </summary>
    public event GetClientDeviceDetailsByIDCompletedEventHandler GetClientDeviceDetailsByIDCompleted {
      // The cast is needed because Delegate.Combine returns the base Delegate type. The operands
      // are both of this handler type, so the result is too.
      add {
        var getClientDeviceDetailsByIDCompletedEventHandler = bkf;
        GetClientDeviceDetailsByIDCompletedEventHandler getClientDeviceDetailsByIDCompletedEventHandler2;
        do {
          getClientDeviceDetailsByIDCompletedEventHandler2 = getClientDeviceDetailsByIDCompletedEventHandler;
          var value2 = (GetClientDeviceDetailsByIDCompletedEventHandler)Delegate.Combine(getClientDeviceDetailsByIDCompletedEventHandler2, value);
          getClientDeviceDetailsByIDCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkf, value2, getClientDeviceDetailsByIDCompletedEventHandler2);
        }
        while (getClientDeviceDetailsByIDCompletedEventHandler != getClientDeviceDetailsByIDCompletedEventHandler2);
      }
      // The cast after Delegate.Remove likewise restores the handler type. A null result, meaning
      // no subscribers remain, casts to null without error.
      remove {
        var getClientDeviceDetailsByIDCompletedEventHandler = bkf;
        GetClientDeviceDetailsByIDCompletedEventHandler getClientDeviceDetailsByIDCompletedEventHandler2;
        do {
          getClientDeviceDetailsByIDCompletedEventHandler2 = getClientDeviceDetailsByIDCompletedEventHandler;
          var value2 = (GetClientDeviceDetailsByIDCompletedEventHandler)Delegate.Remove(getClientDeviceDetailsByIDCompletedEventHandler2, value);
          getClientDeviceDetailsByIDCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkf, value2, getClientDeviceDetailsByIDCompletedEventHandler2);
        }
        while (getClientDeviceDetailsByIDCompletedEventHandler != getClientDeviceDetailsByIDCompletedEventHandler2);
      }
    }

    /// <summary>
    /// SavePriceCategoryCompleted keeps its subscribers in bkg.
    /// </summary>
    public event SavePriceCategoryCompletedEventHandler SavePriceCategoryCompleted {
      // Concurrent adds to bkg from two threads, A and B, both survive: whichever swap loses
      // rebuilds on the winner's result, giving A+B or B+A depending on which swap won.
      add {
        var savePriceCategoryCompletedEventHandler = bkg;
        SavePriceCategoryCompletedEventHandler savePriceCategoryCompletedEventHandler2;
        do {
          savePriceCategoryCompletedEventHandler2 = savePriceCategoryCompletedEventHandler;
          var value2 = (SavePriceCategoryCompletedEventHandler)Delegate.Combine(savePriceCategoryCompletedEventHandler2, value);
          savePriceCategoryCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkg, value2, savePriceCategoryCompletedEventHandler2);
        }
        while (savePriceCategoryCompletedEventHandler != savePriceCategoryCompletedEventHandler2);
      }
      // Removal from bkg follows the same retry rule. Its result depends only on the bkg value
      // present at the successful swap.
      remove {
        var savePriceCategoryCompletedEventHandler = bkg;
        SavePriceCategoryCompletedEventHandler savePriceCategoryCompletedEventHandler2;
        do {
          savePriceCategoryCompletedEventHandler2 = savePriceCategoryCompletedEventHandler;
          var value2 = (SavePriceCategoryCompletedEventHandler)Delegate.Remove(savePriceCategoryCompletedEventHandler2, value);
          savePriceCategoryCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkg, value2, savePriceCategoryCompletedEventHandler2);
        }
        while (savePriceCategoryCompletedEventHandler != savePriceCategoryCompletedEventHandler2);
      }
    }

    /// <summary>
    /// GetPriceCategoryDSCompleted keeps its subscribers in bkh.
    /// </summary>
    public event GetPriceCategoryDSCompletedEventHandler GetPriceCategoryDSCompleted {
      // Adding to bkh never blocks; a thread that loses the race just recomputes and tries again.
      add {
        var getPriceCategoryDSCompletedEventHandler = bkh;
        GetPriceCategoryDSCompletedEventHandler getPriceCategoryDSCompletedEventHandler2;
        do {
          getPriceCategoryDSCompletedEventHandler2 = getPriceCategoryDSCompletedEventHandler;
          var value2 = (GetPriceCategoryDSCompletedEventHandler)Delegate.Combine(getPriceCategoryDSCompletedEventHandler2, value);
          getPriceCategoryDSCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkh, value2, getPriceCategoryDSCompletedEventHandler2);
        }
        while (getPriceCategoryDSCompletedEventHandler != getPriceCategoryDSCompletedEventHandler2);
      }
      // Removing from bkh takes out the end-most matching occurrence only, so earlier duplicate
      // subscriptions stay.
      remove {
        var getPriceCategoryDSCompletedEventHandler = bkh;
        GetPriceCategoryDSCompletedEventHandler getPriceCategoryDSCompletedEventHandler2;
        do {
          getPriceCategoryDSCompletedEventHandler2 = getPriceCategoryDSCompletedEventHandler;
          var value2 = (GetPriceCategoryDSCompletedEventHandler)Delegate.Remove(getPriceCategoryDSCompletedEventHandler2, value);
          getPriceCategoryDSCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkh, value2, getPriceCategoryDSCompletedEventHandler2);
        }
        while (getPriceCategoryDSCompletedEventHandler != getPriceCategoryDSCompletedEventHandler2);
      }
    }

    /// <summary>
    /// DeleteDevicesRoutes_NewCompleted keeps its subscribers in bki.
    /// </summary>
    public event DeleteDevicesRoutes_NewCompletedEventHandler DeleteDevicesRoutes_NewCompleted {
      // Snapshot, combine and conditional swap on bki, repeated until the swap finds the snapshot.
      add {
        var deleteDevicesRoutes_NewCompletedEventHandler = bki;
        DeleteDevicesRoutes_NewCompletedEventHandler deleteDevicesRoutes_NewCompletedEventHandler2;
        do {
          deleteDevicesRoutes_NewCompletedEventHandler2 = deleteDevicesRoutes_NewCompletedEventHandler;
          var value2 = (DeleteDevicesRoutes_NewCompletedEventHandler)Delegate.Combine(deleteDevicesRoutes_NewCompletedEventHandler2, value);
          deleteDevicesRoutes_NewCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bki, value2, deleteDevicesRoutes_NewCompletedEventHandler2);
        }
        while (deleteDevicesRoutes_NewCompletedEventHandler != deleteDevicesRoutes_NewCompletedEventHandler2);
      }
      // Removal from bki. An empty result is stored as null, not as an empty delegate.
      remove {
        var deleteDevicesRoutes_NewCompletedEventHandler = bki;
        DeleteDevicesRoutes_NewCompletedEventHandler deleteDevicesRoutes_NewCompletedEventHandler2;
        do {
          deleteDevicesRoutes_NewCompletedEventHandler2 = deleteDevicesRoutes_NewCompletedEventHandler;
          var value2 = (DeleteDevicesRoutes_NewCompletedEventHandler)Delegate.Remove(deleteDevicesRoutes_NewCompletedEventHandler2, value);
          deleteDevicesRoutes_NewCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bki, value2, deleteDevicesRoutes_NewCompletedEventHandler2);
        }
        while (deleteDevicesRoutes_NewCompletedEventHandler != deleteDevicesRoutes_NewCompletedEventHandler2);
      }
    }

    /// <summary>
    /// Save_DevicesRoutes_NewCompleted keeps its subscribers in bkj.
    /// </summary>
    public event Save_DevicesRoutes_NewCompletedEventHandler Save_DevicesRoutes_NewCompleted {
      // Adding to bkj appends value at the end of the invocation list.
      add {
        var save_DevicesRoutes_NewCompletedEventHandler = bkj;
        Save_DevicesRoutes_NewCompletedEventHandler save_DevicesRoutes_NewCompletedEventHandler2;
        do {
          save_DevicesRoutes_NewCompletedEventHandler2 = save_DevicesRoutes_NewCompletedEventHandler;
          var value2 = (Save_DevicesRoutes_NewCompletedEventHandler)Delegate.Combine(save_DevicesRoutes_NewCompletedEventHandler2, value);
          save_DevicesRoutes_NewCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkj, value2, save_DevicesRoutes_NewCompletedEventHandler2);
        }
        while (save_DevicesRoutes_NewCompletedEventHandler != save_DevicesRoutes_NewCompletedEventHandler2);
      }
      // Removing from bkj leaves the order of the remaining handlers unchanged.
      remove {
        var save_DevicesRoutes_NewCompletedEventHandler = bkj;
        Save_DevicesRoutes_NewCompletedEventHandler save_DevicesRoutes_NewCompletedEventHandler2;
        do {
          save_DevicesRoutes_NewCompletedEventHandler2 = save_DevicesRoutes_NewCompletedEventHandler;
          var value2 = (Save_DevicesRoutes_NewCompletedEventHandler)Delegate.Remove(save_DevicesRoutes_NewCompletedEventHandler2, value);
          save_DevicesRoutes_NewCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkj, value2, save_DevicesRoutes_NewCompletedEventHandler2);
        }
        while (save_DevicesRoutes_NewCompletedEventHandler != save_DevicesRoutes_NewCompletedEventHandler2);
      }
    }

    /// <summary>
    /// DeleteDevicesEmployees_NewCompleted keeps its subscribers in bkk.
    /// </summary>
    public event DeleteDevicesEmployees_NewCompletedEventHandler DeleteDevicesEmployees_NewCompleted {
      // Subscribing to bkk uses the same compare-and-swap loop as every event in this class.
      add {
        var deleteDevicesEmployees_NewCompletedEventHandler = bkk;
        DeleteDevicesEmployees_NewCompletedEventHandler deleteDevicesEmployees_NewCompletedEventHandler2;
        do {
          deleteDevicesEmployees_NewCompletedEventHandler2 = deleteDevicesEmployees_NewCompletedEventHandler;
          var value2 = (DeleteDevicesEmployees_NewCompletedEventHandler)Delegate.Combine(deleteDevicesEmployees_NewCompletedEventHandler2, value);
          deleteDevicesEmployees_NewCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkk, value2, deleteDevicesEmployees_NewCompletedEventHandler2);
        }
        while (deleteDevicesEmployees_NewCompletedEventHandler != deleteDevicesEmployees_NewCompletedEventHandler2);
      }
      // Unsubscribing from bkk: a handler that is not present leaves bkk's reference unchanged.
      remove {
        var deleteDevicesEmployees_NewCompletedEventHandler = bkk;
        DeleteDevicesEmployees_NewCompletedEventHandler deleteDevicesEmployees_NewCompletedEventHandler2;
        do {
          deleteDevicesEmployees_NewCompletedEventHandler2 = deleteDevicesEmployees_NewCompletedEventHandler;
          var value2 = (DeleteDevicesEmployees_NewCompletedEventHandler)Delegate.Remove(deleteDevicesEmployees_NewCompletedEventHandler2, value);
          deleteDevicesEmployees_NewCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkk, value2, deleteDevicesEmployees_NewCompletedEventHandler2);
        }
        while (deleteDevicesEmployees_NewCompletedEventHandler != deleteDevicesEmployees_NewCompletedEventHandler2);
      }
    }

    /// <summary>
    /// Save_DevicesEmployees_NewCompleted keeps its subscribers in bkl.
    /// </summary>
    public event Save_DevicesEmployees_NewCompletedEventHandler Save_DevicesEmployees_NewCompleted {
      // Adding to bkl: a pass whose swap fails discards its built delegate and starts over from
      // the returned value.
      add {
        var save_DevicesEmployees_NewCompletedEventHandler = bkl;
        Save_DevicesEmployees_NewCompletedEventHandler save_DevicesEmployees_NewCompletedEventHandler2;
        do {
          save_DevicesEmployees_NewCompletedEventHandler2 = save_DevicesEmployees_NewCompletedEventHandler;
          var value2 = (Save_DevicesEmployees_NewCompletedEventHandler)Delegate.Combine(save_DevicesEmployees_NewCompletedEventHandler2, value);
          save_DevicesEmployees_NewCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkl, value2, save_DevicesEmployees_NewCompletedEventHandler2);
        }
        while (save_DevicesEmployees_NewCompletedEventHandler != save_DevicesEmployees_NewCompletedEventHandler2);
      }
      // Removing from bkl retries in the same way, so a concurrent subscription is not lost.
      remove {
        var save_DevicesEmployees_NewCompletedEventHandler = bkl;
        Save_DevicesEmployees_NewCompletedEventHandler save_DevicesEmployees_NewCompletedEventHandler2;
        do {
          save_DevicesEmployees_NewCompletedEventHandler2 = save_DevicesEmployees_NewCompletedEventHandler;
          var value2 = (Save_DevicesEmployees_NewCompletedEventHandler)Delegate.Remove(save_DevicesEmployees_NewCompletedEventHandler2, value);
          save_DevicesEmployees_NewCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkl, value2, save_DevicesEmployees_NewCompletedEventHandler2);
        }
        while (save_DevicesEmployees_NewCompletedEventHandler != save_DevicesEmployees_NewCompletedEventHandler2);
      }
    }

    /// <summary>
    /// GetWarehouseIDByDeviceIDCompleted keeps its subscribers in bkm.
    /// </summary>
    public event GetWarehouseIDByDeviceIDCompletedEventHandler GetWarehouseIDByDeviceIDCompleted {
      // Add to bkm. Trace for bkm = A and value = B: A+B is stored when the swap finds A.
      add {
        var getWarehouseIDByDeviceIDCompletedEventHandler = bkm;
        GetWarehouseIDByDeviceIDCompletedEventHandler getWarehouseIDByDeviceIDCompletedEventHandler2;
        do {
          getWarehouseIDByDeviceIDCompletedEventHandler2 = getWarehouseIDByDeviceIDCompletedEventHandler;
          var value2 = (GetWarehouseIDByDeviceIDCompletedEventHandler)Delegate.Combine(getWarehouseIDByDeviceIDCompletedEventHandler2, value);
          getWarehouseIDByDeviceIDCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkm, value2, getWarehouseIDByDeviceIDCompletedEventHandler2);
        }
        while (getWarehouseIDByDeviceIDCompletedEventHandler != getWarehouseIDByDeviceIDCompletedEventHandler2);
      }
      // Remove from bkm. For bkm = A+B and value = B, the result is A.
      remove {
        var getWarehouseIDByDeviceIDCompletedEventHandler = bkm;
        GetWarehouseIDByDeviceIDCompletedEventHandler getWarehouseIDByDeviceIDCompletedEventHandler2;
        do {
          getWarehouseIDByDeviceIDCompletedEventHandler2 = getWarehouseIDByDeviceIDCompletedEventHandler;
          var value2 = (GetWarehouseIDByDeviceIDCompletedEventHandler)Delegate.Remove(getWarehouseIDByDeviceIDCompletedEventHandler2, value);
          getWarehouseIDByDeviceIDCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkm, value2, getWarehouseIDByDeviceIDCompletedEventHandler2);
        }
        while (getWarehouseIDByDeviceIDCompletedEventHandler != getWarehouseIDByDeviceIDCompletedEventHandler2);
      }
    }

    /// <summary>
    /// Save_VanStocks_NewCompleted keeps its subscribers in bkn. It is separate from
    /// GetVanStock_NewCompleted, which uses bkq.
    /// </summary>
    public event Save_VanStocks_NewCompletedEventHandler Save_VanStocks_NewCompleted {
      // Adding to bkn combines value onto the latest snapshot until the swap succeeds.
      add {
        var save_VanStocks_NewCompletedEventHandler = bkn;
        Save_VanStocks_NewCompletedEventHandler save_VanStocks_NewCompletedEventHandler2;
        do {
          save_VanStocks_NewCompletedEventHandler2 = save_VanStocks_NewCompletedEventHandler;
          var value2 = (Save_VanStocks_NewCompletedEventHandler)Delegate.Combine(save_VanStocks_NewCompletedEventHandler2, value);
          save_VanStocks_NewCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkn, value2, save_VanStocks_NewCompletedEventHandler2);
        }
        while (save_VanStocks_NewCompletedEventHandler != save_VanStocks_NewCompletedEventHandler2);
      }
      // Removing from bkn. If only value was subscribed, bkn becomes null.
      remove {
        var save_VanStocks_NewCompletedEventHandler = bkn;
        Save_VanStocks_NewCompletedEventHandler save_VanStocks_NewCompletedEventHandler2;
        do {
          save_VanStocks_NewCompletedEventHandler2 = save_VanStocks_NewCompletedEventHandler;
          var value2 = (Save_VanStocks_NewCompletedEventHandler)Delegate.Remove(save_VanStocks_NewCompletedEventHandler2, value);
          save_VanStocks_NewCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkn, value2, save_VanStocks_NewCompletedEventHandler2);
        }
        while (save_VanStocks_NewCompletedEventHandler != save_VanStocks_NewCompletedEventHandler2);
      }
    }

    /// <summary>
    /// GetLastSalesRateMaxChangeIDCompleted keeps its subscribers in bko.
    /// </summary>
    public event GetLastSalesRateMaxChangeIDCompletedEventHandler GetLastSalesRateMaxChangeIDCompleted {
      // Add to bko via the lock-free loop. A null value is a no-op write of the same reference.
      add {
        var getLastSalesRateMaxChangeIDCompletedEventHandler = bko;
        GetLastSalesRateMaxChangeIDCompletedEventHandler getLastSalesRateMaxChangeIDCompletedEventHandler2;
        do {
          getLastSalesRateMaxChangeIDCompletedEventHandler2 = getLastSalesRateMaxChangeIDCompletedEventHandler;
          var value2 = (GetLastSalesRateMaxChangeIDCompletedEventHandler)Delegate.Combine(getLastSalesRateMaxChangeIDCompletedEventHandler2, value);
          getLastSalesRateMaxChangeIDCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bko, value2, getLastSalesRateMaxChangeIDCompletedEventHandler2);
        }
        while (getLastSalesRateMaxChangeIDCompletedEventHandler != getLastSalesRateMaxChangeIDCompletedEventHandler2);
      }
      // Remove from bko via the same loop.
      remove {
        var getLastSalesRateMaxChangeIDCompletedEventHandler = bko;
        GetLastSalesRateMaxChangeIDCompletedEventHandler getLastSalesRateMaxChangeIDCompletedEventHandler2;
        do {
          getLastSalesRateMaxChangeIDCompletedEventHandler2 = getLastSalesRateMaxChangeIDCompletedEventHandler;
          var value2 = (GetLastSalesRateMaxChangeIDCompletedEventHandler)Delegate.Remove(getLastSalesRateMaxChangeIDCompletedEventHandler2, value);
          getLastSalesRateMaxChangeIDCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bko, value2, getLastSalesRateMaxChangeIDCompletedEventHandler2);
        }
        while (getLastSalesRateMaxChangeIDCompletedEventHandler != getLastSalesRateMaxChangeIDCompletedEventHandler2);
      }
    }

    /// <summary>
    /// Save_LastSalesRateCompleted keeps its subscribers in bkp.
    /// </summary>
    public event Save_LastSalesRateCompletedEventHandler Save_LastSalesRateCompleted {
      // Adding to bkp: duplicates are allowed and kept in order.
      add {
        var save_LastSalesRateCompletedEventHandler = bkp;
        Save_LastSalesRateCompletedEventHandler save_LastSalesRateCompletedEventHandler2;
        do {
          save_LastSalesRateCompletedEventHandler2 = save_LastSalesRateCompletedEventHandler;
          var value2 = (Save_LastSalesRateCompletedEventHandler)Delegate.Combine(save_LastSalesRateCompletedEventHandler2, value);
          save_LastSalesRateCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkp, value2, save_LastSalesRateCompletedEventHandler2);
        }
        while (save_LastSalesRateCompletedEventHandler != save_LastSalesRateCompletedEventHandler2);
      }
      // Removing from bkp drops one occurrence per call.
      remove {
        var save_LastSalesRateCompletedEventHandler = bkp;
        Save_LastSalesRateCompletedEventHandler save_LastSalesRateCompletedEventHandler2;
        do {
          save_LastSalesRateCompletedEventHandler2 = save_LastSalesRateCompletedEventHandler;
          var value2 = (Save_LastSalesRateCompletedEventHandler)Delegate.Remove(save_LastSalesRateCompletedEventHandler2, value);
          save_LastSalesRateCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkp, value2, save_LastSalesRateCompletedEventHandler2);
        }
        while (save_LastSalesRateCompletedEventHandler != save_LastSalesRateCompletedEventHandler2);
      }
    }

    /// <summary>
    /// GetVanStock_NewCompleted keeps its subscribers in bkq.
    /// </summary>
    public event GetVanStock_NewCompletedEventHandler GetVanStock_NewCompleted {
      // Subscribing to bkq. Readers of bkq never see a partly built list, because only finished
      // delegates are swapped in.
      add {
        var getVanStock_NewCompletedEventHandler = bkq;
        GetVanStock_NewCompletedEventHandler getVanStock_NewCompletedEventHandler2;
        do {
          getVanStock_NewCompletedEventHandler2 = getVanStock_NewCompletedEventHandler;
          var value2 = (GetVanStock_NewCompletedEventHandler)Delegate.Combine(getVanStock_NewCompletedEventHandler2, value);
          getVanStock_NewCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkq, value2, getVanStock_NewCompletedEventHandler2);
        }
        while (getVanStock_NewCompletedEventHandler != getVanStock_NewCompletedEventHandler2);
      }
      // Unsubscribing from bkq with the same retry rule.
      remove {
        var getVanStock_NewCompletedEventHandler = bkq;
        GetVanStock_NewCompletedEventHandler getVanStock_NewCompletedEventHandler2;
        do {
          getVanStock_NewCompletedEventHandler2 = getVanStock_NewCompletedEventHandler;
          var value2 = (GetVanStock_NewCompletedEventHandler)Delegate.Remove(getVanStock_NewCompletedEventHandler2, value);
          getVanStock_NewCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkq, value2, getVanStock_NewCompletedEventHandler2);
        }
        while (getVanStock_NewCompletedEventHandler != getVanStock_NewCompletedEventHandler2);
      }
    }

    /// <summary>
    /// GetDevicesCount_NewCompleted keeps its subscribers in bkr, apart from bkd, which serves
    /// GetDevicesCountCompleted.
    /// </summary>
    public event GetDevicesCount_NewCompletedEventHandler GetDevicesCount_NewCompleted {
      // Add to bkr: snapshot, combine, conditional swap, retry on mismatch.
      add {
        var getDevicesCount_NewCompletedEventHandler = bkr;
        GetDevicesCount_NewCompletedEventHandler getDevicesCount_NewCompletedEventHandler2;
        do {
          getDevicesCount_NewCompletedEventHandler2 = getDevicesCount_NewCompletedEventHandler;
          var value2 = (GetDevicesCount_NewCompletedEventHandler)Delegate.Combine(getDevicesCount_NewCompletedEventHandler2, value);
          getDevicesCount_NewCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkr, value2, getDevicesCount_NewCompletedEventHandler2);
        }
        while (getDevicesCount_NewCompletedEventHandler != getDevicesCount_NewCompletedEventHandler2);
      }
      // Remove from bkr: snapshot, remove, conditional swap, retry on mismatch.
      remove {
        var getDevicesCount_NewCompletedEventHandler = bkr;
        GetDevicesCount_NewCompletedEventHandler getDevicesCount_NewCompletedEventHandler2;
        do {
          getDevicesCount_NewCompletedEventHandler2 = getDevicesCount_NewCompletedEventHandler;
          var value2 = (GetDevicesCount_NewCompletedEventHandler)Delegate.Remove(getDevicesCount_NewCompletedEventHandler2, value);
          getDevicesCount_NewCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkr, value2, getDevicesCount_NewCompletedEventHandler2);
        }
        while (getDevicesCount_NewCompletedEventHandler != getDevicesCount_NewCompletedEventHandler2);
      }
    }

    /// <summary>
    /// GetUsersCompleted keeps its subscribers in bks. It is separate from GetUsersDTCompleted,
    /// which uses bkt.
    /// </summary>
    public event GetUsersCompletedEventHandler GetUsersCompleted {
      // Adding to bks appends the handler after any existing ones.
      add {
        var getUsersCompletedEventHandler = bks;
        GetUsersCompletedEventHandler getUsersCompletedEventHandler2;
        do {
          getUsersCompletedEventHandler2 = getUsersCompletedEventHandler;
          var value2 = (GetUsersCompletedEventHandler)Delegate.Combine(getUsersCompletedEventHandler2, value);
          getUsersCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bks, value2, getUsersCompletedEventHandler2);
        }
        while (getUsersCompletedEventHandler != getUsersCompletedEventHandler2);
      }
      // Removing from bks returns it to null once no handlers remain.
      remove {
        var getUsersCompletedEventHandler = bks;
        GetUsersCompletedEventHandler getUsersCompletedEventHandler2;
        do {
          getUsersCompletedEventHandler2 = getUsersCompletedEventHandler;
          var value2 = (GetUsersCompletedEventHandler)Delegate.Remove(getUsersCompletedEventHandler2, value);
          getUsersCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bks, value2, getUsersCompletedEventHandler2);
        }
        while (getUsersCompletedEventHandler != getUsersCompletedEventHandler2);
      }
    }

    /// <summary>
    /// GetUsersDTCompleted keeps its subscribers in bkt.
    /// </summary>
    public event GetUsersDTCompletedEventHandler GetUsersDTCompleted {
      // Subscribing to bkt with the compare-and-swap loop.
      add {
        var getUsersDTCompletedEventHandler = bkt;
        GetUsersDTCompletedEventHandler getUsersDTCompletedEventHandler2;
        do {
          getUsersDTCompletedEventHandler2 = getUsersDTCompletedEventHandler;
          var value2 = (GetUsersDTCompletedEventHandler)Delegate.Combine(getUsersDTCompletedEventHandler2, value);
          getUsersDTCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkt, value2, getUsersDTCompletedEventHandler2);
        }
        while (getUsersDTCompletedEventHandler != getUsersDTCompletedEventHandler2);
      }
      // Unsubscribing from bkt. An absent handler leaves bkt unchanged.
      remove {
        var getUsersDTCompletedEventHandler = bkt;
        GetUsersDTCompletedEventHandler getUsersDTCompletedEventHandler2;
        do {
          getUsersDTCompletedEventHandler2 = getUsersDTCompletedEventHandler;
          var value2 = (GetUsersDTCompletedEventHandler)Delegate.Remove(getUsersDTCompletedEventHandler2, value);
          getUsersDTCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkt, value2, getUsersDTCompletedEventHandler2);
        }
        while (getUsersDTCompletedEventHandler != getUsersDTCompletedEventHandler2);
      }
    }

    /// <summary>
    /// GetClientDeviceCodeCompleted keeps its subscribers in bku.
    /// </summary>
    public event GetClientDeviceCodeCompletedEventHandler GetClientDeviceCodeCompleted {
      // Adding to bku. Under contention the loop rebuilds on the other thread's result, so neither
      // subscription is lost.
      add {
        var getClientDeviceCodeCompletedEventHandler = bku;
        GetClientDeviceCodeCompletedEventHandler getClientDeviceCodeCompletedEventHandler2;
        do {
          getClientDeviceCodeCompletedEventHandler2 = getClientDeviceCodeCompletedEventHandler;
          var value2 = (GetClientDeviceCodeCompletedEventHandler)Delegate.Combine(getClientDeviceCodeCompletedEventHandler2, value);
          getClientDeviceCodeCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bku, value2, getClientDeviceCodeCompletedEventHandler2);
        }
        while (getClientDeviceCodeCompletedEventHandler != getClientDeviceCodeCompletedEventHandler2);
      }
      // Removing from bku, taking out the last occurrence of value.
      remove {
        var getClientDeviceCodeCompletedEventHandler = bku;
        GetClientDeviceCodeCompletedEventHandler getClientDeviceCodeCompletedEventHandler2;
        do {
          getClientDeviceCodeCompletedEventHandler2 = getClientDeviceCodeCompletedEventHandler;
          var value2 = (GetClientDeviceCodeCompletedEventHandler)Delegate.Remove(getClientDeviceCodeCompletedEventHandler2, value);
          getClientDeviceCodeCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bku, value2, getClientDeviceCodeCompletedEventHandler2);
        }
        while (getClientDeviceCodeCompletedEventHandler != getClientDeviceCodeCompletedEventHandler2);
      }
    }

    /// <summary>
    /// GetAccLedgersCompleted keeps its subscribers in bkv, the last of the 24 per-event fields
    /// updated this way.
    /// </summary>
    public event GetAccLedgersCompletedEventHandler GetAccLedgersCompleted {
      // Add to bkv, with the same semantics as every other add accessor in this class.
      add {
        var getAccLedgersCompletedEventHandler = bkv;
        GetAccLedgersCompletedEventHandler getAccLedgersCompletedEventHandler2;
        do {
          getAccLedgersCompletedEventHandler2 = getAccLedgersCompletedEventHandler;
          var value2 = (GetAccLedgersCompletedEventHandler)Delegate.Combine(getAccLedgersCompletedEventHandler2, value);
          getAccLedgersCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkv, value2, getAccLedgersCompletedEventHandler2);
        }
        while (getAccLedgersCompletedEventHandler != getAccLedgersCompletedEventHandler2);
      }
      // Remove from bkv. This accessor ends the class part; all 24 events share one identical
      // accessor shape, differing only in delegate type and field.
      remove {
        var getAccLedgersCompletedEventHandler = bkv;
        GetAccLedgersCompletedEventHandler getAccLedgersCompletedEventHandler2;
        do {
          getAccLedgersCompletedEventHandler2 = getAccLedgersCompletedEventHandler;
          var value2 = (GetAccLedgersCompletedEventHandler)Delegate.Remove(getAccLedgersCompletedEventHandler2, value);
          getAccLedgersCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref bkv, value2, getAccLedgersCompletedEventHandler2);
        }
        while (getAccLedgersCompletedEventHandler != getAccLedgersCompletedEventHandler2);
      }
    }
  }

  #endregion Protocols
}

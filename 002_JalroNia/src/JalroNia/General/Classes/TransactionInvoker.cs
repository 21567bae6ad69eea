/*
 * Opens the data-entry window for one accounting or inventory voucher inside the application's
 * main MDI window. A caller creates a TransactionInvoker, fills in its public fields and then
 * calls ShowTransactionForm; nothing is returned, and the only visible effect is the new child
 * window. The method first compares the object's financial year with the one the application is
 * running in. It then uses one of two parallel switch tables on VoucherType, one for the global
 * screen set and one for the other set. Each case passes the caller's fields, together with fixed
 * strings, to the constructor of the chosen form.
 */
using ZenbeVia;
using JalroNia.Accounts.Transactions;
using JalroNia.Inventory.Transactions;
using static ZenbeVia.Settings;


namespace JalroNia.General.Classes
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Holds the identity of one voucher in public fields so that other screens can ask for it to
    /// be opened. The fields have no validation; ShowTransactionForm reads them as they are at the
    /// moment it is called.
    /// </summary>
    public class TransactionInvoker
    {
        /// <summary>
        /// Voucher series prefix. Every form constructor call below receives it. In the
        /// SalesInvoices cases that have a nonzero TransactionMasterID, it is also compared with
        /// MainSettings.CashSalesVoucherPrefix to choose the cash-invoice variant.
        /// </summary>
        public string VoucherPrefix;
        /// <summary>
        /// Switch key that picks the screen. Matching is exact and case-sensitive, so a null or
        /// unrecognised value opens nothing. Every constructor except Production's also receives it
        /// as its first argument.
        /// </summary>
        public string VoucherType;
        /// <summary>
        /// Sub-type of the voucher. It decides the screen and the right checked for
        /// PurchaseInvoices, PurchaseReturn, SalesInvoices and SalesReturns, and is passed through
        /// unchanged for most other types. Several cases ignore it and pass a literal or an empty
        /// string instead.
        /// </summary>
        public string VoucherForm;
        /// <summary>
        /// Number of the voucher to open. It is 0 unless the caller sets it. It is not passed when
        /// SalesInvoices or SalesReturns has a nonzero TransactionMasterID, because
        /// TransactionMasterID takes its place in those calls.
        /// </summary>
        public long VoucherNumber;
        /// <summary>
        /// Year the voucher belongs to. ShowTransactionForm opens nothing unless this equals
        /// General.FINANCIALYEARID at the time of the call.
        /// </summary>
        public long FinancialYearID;
        /// <summary>
        /// Only the SalesInvoices and SalesReturns cases read this. When it is nonzero, it replaces
        /// VoucherNumber in the constructor call and the trailing flag changes from true to false.
        /// </summary>
        public long TransactionMasterID;

        /// <summary>
        /// Starts the object in the current financial year with no master ID, so a caller that sets
        /// only the voucher fields passes the year check and takes the VoucherNumber path.
        /// </summary>
        public TransactionInvoker()
        {
            // Copies the global year at construction time. If General.FINANCIALYEARID changes
            // before ShowTransactionForm runs, the two values no longer match and the call opens
            // nothing.
            FinancialYearID = General.FINANCIALYEARID;
            // Zero selects the VoucherNumber path in the SalesInvoices and SalesReturns cases.
            TransactionMasterID = 0;
        }




        /// <summary>
        /// Opens at most one MDI child of General.objFrmMain. It picks the screen set by
        /// General.IS_APP_GLOBAL, the screen by VoucherType and sometimes VoucherForm, and guards
        /// most paths with ZenbeVia.UserRights.HasShowRight. When a check fails, or the type has no case,
        /// the method returns without a message. Each call builds a new form, so calling twice
        /// opens two windows.
        /// </summary>
        public void ShowTransactionForm()
        {
            // Year gate. For example, if the current global year is 5 and a caller sets
            // FinancialYearID to 4 to reach an older voucher, the method returns here before any
            // right is checked and no window appears.
            if (FinancialYearID != General.FINANCIALYEARID)
                return;


            #region new
            // The flag is read on every call, so the screen set follows its current value. The
            // branch below covers every VoucherType handled by the second branch and adds more,
            // such as StockTransfer, SalesReceipt, DebitNote, CreditNote and StockTransferOut.
            if (General.IS_APP_GLOBAL)
            {
                // A VoucherType that matches no label, including null, leaves the switch without
                // opening a window.
                switch (VoucherType)
                {
                    // Purchase invoices split three ways by VoucherForm. Each sub-type checks a
                    // right of the same name and passes that name as both the fourth and the fifth
                    // constructor argument.
                    case "PurchaseInvoices":
                        {
                            if (VoucherForm == "Purchase Invoices")
                            {
                                if (ZenbeVia.UserRights.HasShowRight("Purchase Invoices"))
                                {
                                    frmPurchaseInvoicesGlobal frm = new frmPurchaseInvoicesGlobal(VoucherType, VoucherPrefix, VoucherForm, "Purchase Invoices", "Purchase Invoices", VoucherNumber);
                                    frm.MdiParent = General.objFrmMain;
                                    frm.Show();
                                }
                            }
                            else if (VoucherForm == "Purchase Tax Invoice")
                            {
                                if (ZenbeVia.UserRights.HasShowRight("Purchase Tax Invoice"))
                                {
                                    frmPurchaseInvoicesGlobal frm = new frmPurchaseInvoicesGlobal(VoucherType, VoucherPrefix, VoucherForm, "Purchase Tax Invoice", "Purchase Tax Invoice", VoucherNumber);
                                    frm.MdiParent = General.objFrmMain;
                                    frm.Show();
                                }
                            }
                            else
                            {
                                // Any VoucherForm other than the two exact strings above lands
                                // here, including null or an empty string, and opens the
                                // bill-of-supply variant under its own right.
                                if (ZenbeVia.UserRights.HasShowRight("Purchase Bill of Supply"))
                                {
                                    frmPurchaseInvoicesGlobal frm = new frmPurchaseInvoicesGlobal(VoucherType, VoucherPrefix, VoucherForm, "Purchase Bill of Supply", "Purchase Bill of Supply", VoucherNumber);
                                    frm.MdiParent = General.objFrmMain;
                                    frm.Show();
                                }
                            }
                            break;
                        }
                    case "PurchaseEstimate":
                        {
                            // The right checked is the VoucherType itself. The fourth argument is
                            // the "...To..." form of the name, which is the same pattern most
                            // single-screen cases below follow.
                            if (ZenbeVia.UserRights.HasShowRight("PurchaseEstimate"))
                            {
                                frmPurchaseEstimatesGlobal frm = new frmPurchaseEstimatesGlobal(VoucherType, VoucherPrefix, VoucherForm, "PurchaseEstimateToPurchaseEstimate", "PurchaseEstimate", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    // No right is checked for sales estimates in this branch. The fourth argument
                    // is VoucherType itself rather than a "...To..." literal.
                    case "SalesEstimate":
                        {
                            frmSalesEstimateGlobal frm = new frmSalesEstimateGlobal(VoucherType, VoucherPrefix, VoucherForm, VoucherType, "SalesEstimate", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }

                    case "PurchaseReturn":
                        {
                            // Only the exact string "PurchaseReturnToPurchaseReturn" selects this
                            // path. Any other VoucherForm value falls to the plain PurchaseReturn
                            // right and argument below.
                            if (VoucherForm == "PurchaseReturnToPurchaseReturn")
                            {
                                if (ZenbeVia.UserRights.HasShowRight("PurchaseReturnToPurchaseReturn"))
                                {
                                    frmPurchaseReturnGlobal frm = new frmPurchaseReturnGlobal(VoucherType, VoucherPrefix, VoucherForm, "PurchaseReturnToPurchaseReturn", "PurchaseReturn", VoucherNumber);
                                    frm.MdiParent = General.objFrmMain;
                                    frm.Show();
                                }
                            }
                            else
                            {
                                if (ZenbeVia.UserRights.HasShowRight("PurchaseReturn"))
                                {
                                    frmPurchaseReturnGlobal frm = new frmPurchaseReturnGlobal(VoucherType, VoucherPrefix, VoucherForm, "PurchaseReturn", "PurchaseReturn", VoucherNumber);
                                    frm.MdiParent = General.objFrmMain;
                                    frm.Show();
                                }
                            }
                            break;
                        }

                    // Delivery returns open the sales-returns form with "DeliveryReturn" as the
                    // fifth argument and a trailing true. No right is checked, and this type has
                    // no case in the non-global branch.
                    case "DeliveryReturn":
                        {
                            frmSalesReturnsGlobal frm = new frmSalesReturnsGlobal(VoucherType, VoucherPrefix, VoucherForm, VoucherType, "DeliveryReturn", VoucherNumber, true);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    // No right is checked here. Unlike the non-global case, which passes
                    // "SalesQuotationToSalesQuotation", the fourth argument is VoucherType.
                    case "SalesQuotation":
                        {
                            frmSalesQuotationGlobal frm = new frmSalesQuotationGlobal(VoucherType, VoucherPrefix, VoucherForm, VoucherType, "SalesQuotation", VoucherNumber, true);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    // The same frmStockTransaction class serves several VoucherTypes in this
                    // branch. The fifth argument tells them apart, and here it is "StockTransfer".
                    case "StockTransfer":
                        {
                            frmStockTransaction frm = new frmStockTransaction(VoucherType, VoucherPrefix, VoucherForm, VoucherType, "StockTransfer", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    // The VoucherType carries "JW", but the fifth argument passed to the form is
                    // "ManufacturingReceiptIssue" without it. Changing one does not change the
                    // other.
                    case "ManufacturingJWReceiptIssue":
                        {
                            frmStockTransaction frm = new frmStockTransaction(VoucherType, VoucherPrefix, VoucherForm, VoucherType, "ManufacturingReceiptIssue", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "Production":
                        {
                            // Production is the one form that receives only the prefix and the
                            // number. VoucherType and VoucherForm do not reach it, and no right is
                            // checked in either branch.
                            Production.frmProduction frm = new Production.frmProduction(VoucherPrefix, VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    // Opens the shared stock-transaction form with "MISReceiptIssue" as its fifth
                    // argument and no rights check.
                    case "MISReceiptIssue":
                        {
                            frmStockTransaction frm = new frmStockTransaction(VoucherType, VoucherPrefix, VoucherForm, VoucherType, "MISReceiptIssue", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "SalesReceipt":
                        {
                            // The third argument is the literal "SalesReceiptToSalesReceipt"
                            // rather than VoucherForm, so the caller's VoucherForm has no effect
                            // for this type.
                            frmSalesOrderGlobal frm = new frmSalesOrderGlobal(VoucherType, VoucherPrefix, "SalesReceiptToSalesReceipt", "SalesReceiptToSalesReceipt", "SalesReceipt", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "ManufacturingJobWork":
                        {
                            // Reuses the purchase-order transit form for job work. Fixed strings
                            // fill both form slots, so VoucherForm is ignored, and the call ends
                            // with a trailing true.
                            frmPurchaseOrderTransitGLOBAL frm = new frmPurchaseOrderTransitGLOBAL(VoucherType, VoucherPrefix, "ManufacturingOrderForJobWorkOutToManufacturingOrderForJobWork", "ManufacturingOrderForJobWorkOutToManufacturingOrderForJobWork", "ManufacturingOrderForJobWorkOut", VoucherNumber, true);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "PurchaseReceipt":
                        {
                            // Purchase receipts open the global purchase-order form. As with
                            // SalesReceipt, a literal replaces VoucherForm in the third slot.
                            frmPurchaseOrdersGlobal frm = new frmPurchaseOrdersGlobal(VoucherType, VoucherPrefix, "PurchaseReceiptToPurchaseReceipt", "PurchaseReceiptToPurchaseReceipt", "PurchaseReceipt", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }

                    case "StockTransferIn":
                        {
                            // This constructor takes five arguments with no VoucherForm slot, so
                            // the fourth value is the fixed "StockTransferIn" name.
                            frmVANItemLoadRequestGlobal frm = new frmVANItemLoadRequestGlobal(VoucherType, VoucherPrefix, "StockTransferInToStockTransferIn", "StockTransferIn", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }


                    case "PaymentBank":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("PaymentBank"))
                            {
                                // In this case the fourth argument is "PaymentBank" and the
                                // "...To..." string comes fifth, which is the reverse of the order
                                // used by most neighbouring cases. The trailing "Bank" or "Cash"
                                // argument differs from case to case.
                                FrmAccTransactionBank frm = new FrmAccTransactionBank(VoucherType, VoucherPrefix, VoucherForm, "PaymentBank", "InterBranchPaymentBankToPaymentBank", "Bank", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "PaymentCash":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("PaymentCash"))
                            {
                                // Cash payments use the same bank-transaction form as bank
                                // payments. They differ by the strings passed and by the last
                                // argument, "Cash".
                                FrmAccTransactionBank frm = new FrmAccTransactionBank(VoucherType, VoucherPrefix, VoucherForm, "PaymentCashToPaymentCash", "Payment", "Cash", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "DebitNote":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("DebitNote"))
                            {
                                // Unlike the other accounting cases in this branch, which open
                                // FrmAccTransactionBank, debit notes open frmAccTransaction. The
                                // fourth argument is a fixed literal passed through unchanged, and
                                // this type has no case in the non-global branch.
                                frmAccTransaction frm = new frmAccTransaction(VoucherType, VoucherPrefix, VoucherForm, "D135De69fbe590B19bF1", "Favourite2", "Cash", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "CreditNote":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("CreditNote"))
                            {
                                // Credit notes mirror debit notes. They use the same form class
                                // and the same fifth argument, with their own literal and "Bank"
                                // as the last argument.
                                frmAccTransaction frm = new frmAccTransaction(VoucherType, VoucherPrefix, VoucherForm, "F1e7Bfc99383D7F5Ffdb", "Favourite2", "Bank", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "InterBranchPayment":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("InterBranchPayment"))
                            {
                                // This case exists only in the global branch. When IS_APP_GLOBAL
                                // is false, an InterBranchPayment request opens nothing.
                                FrmAccTransactionBank frm = new FrmAccTransactionBank(VoucherType, VoucherPrefix, VoucherForm, "InterBranchPaymentToInterBranchPayment", "InterBranchPayment", "Bank", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "InterBranchReceipt":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("InterBranchReceipt"))
                            {
                                // Also global-only. This call ends with "Cash", while
                                // InterBranchPayment ends with "Bank".
                                FrmAccTransactionBank frm = new FrmAccTransactionBank(VoucherType, VoucherPrefix, VoucherForm, "InterBranchReceiptToInterBranchReceipt", "InterBranchReceipt", "Cash", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "ReceiptCash":
                        {
                            // Cash receipts are guarded by the "Receipts" right rather than a
                            // right named after this type, in both branches.
                            if (ZenbeVia.UserRights.HasShowRight("Receipts"))
                            {
                                FrmAccTransactionBank frm = new FrmAccTransactionBank(VoucherType, VoucherPrefix, VoucherForm, "Receipts", "ReceiptCashToReceiptCash", "Cash", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "ReceiptBank":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("ReceiptBank"))
                            {
                                // Bank receipts check their own right and pass "Receipts" as the
                                // fifth argument.
                                FrmAccTransactionBank frm = new FrmAccTransactionBank(VoucherType, VoucherPrefix, VoucherForm, "ReceiptBank", "Receipts", "Bank", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "Payment":
                        {
                            // No right is checked for Payment, Receipts or Contra in either
                            // branch. Any caller reaching this point with one of these types opens
                            // the window.
                            FrmAccTransactionBank frm = new FrmAccTransactionBank(VoucherType, VoucherPrefix, VoucherForm, "PaymentToPayment", "Payment", "Bank", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "Receipts":
                        {
                            FrmAccTransactionBank frm = new FrmAccTransactionBank(VoucherType, VoucherPrefix, VoucherForm, "ReceiptsToReceipts", "Receipts", "Cash", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "Contra":
                        {
                            // Contra vouchers reuse the bank-transaction form with "Bank" as the
                            // account kind and no rights check.
                            FrmAccTransactionBank frm = new FrmAccTransactionBank(VoucherType, VoucherPrefix, VoucherForm, "ContraToContra", "Contra", "Bank", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "Journal":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("Journal"))
                            {
                                // Journal and Bank below pass identical constructor arguments.
                                // They differ only in the name of the right checked.
                                FrmAccTransactionBank frm = new FrmAccTransactionBank(VoucherType, VoucherPrefix, VoucherForm, "Journal", "Favourite2", "Bank", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "Bank":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("Bank"))
                            {
                                // Opens the same screen as Journal, with the same arguments, but
                                // is guarded by the "Bank" right.
                                FrmAccTransactionBank frm = new FrmAccTransactionBank(VoucherType, VoucherPrefix, VoucherForm, "Journal", "Favourite2", "Bank", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "TaxOnExpenses":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("TaxOnExpenses"))
                            {
                                // The form class is written with its namespace prefix, and the
                                // same call appears in the non-global branch. The tax-on-expenses
                                // screen is the same in both screen sets.
                                Accounts.Transactions.frmTaxOnExpensesTransaction frm = new Accounts.Transactions.frmTaxOnExpensesTransaction(VoucherType, VoucherPrefix, VoucherForm, "TaxOnExpensesToTaxOnExpenses", "TaxOnExpenses", "Bank", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "PurchaseOrder":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("PurchaseOrder"))
                            {
                                // Purchase orders open the global purchase-order form that
                                // PurchaseReceipt also uses, but here VoucherForm is passed
                                // through and a right is checked.
                                frmPurchaseOrdersGlobal frm = new frmPurchaseOrdersGlobal(VoucherType, VoucherPrefix, VoucherForm, "PurchaseOrderToPurchaseOrder", "PurchaseOrder", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "StockTransferOut":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("StockTransferOut"))
                            {
                                // This branch-transfer form takes a trailing false.
                                // StockTransferOut has no case when IS_APP_GLOBAL is false.
                                frmStockTransferToBranch frm = new frmStockTransferToBranch(VoucherType, VoucherPrefix, VoucherForm, "StockTransferOutToStockTransferOut", "StockTransferOut", VoucherNumber, false);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }

                    case "StockTransferOutSE":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("StockTransferOutSE"))
                            {
                                // The "SE" variant uses its own form class and right but otherwise
                                // follows the same argument pattern as StockTransferOut.
                                frmStockTransferToBranchSE frm = new frmStockTransferToBranchSE(VoucherType, VoucherPrefix, VoucherForm, "StockTransferOutSEToStockTransferOutSE", "StockTransferOutSE", VoucherNumber, false);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "PurchaseReturnInfo":
                        {
                            // Purchase return info reuses the global purchase-return form with no
                            // rights check. The fifth argument, "PurchaseReturnInfo", tells it
                            // apart from an ordinary return.
                            frmPurchaseReturnGlobal frm = new frmPurchaseReturnGlobal(VoucherType, VoucherPrefix, VoucherForm, "PurchaseReturnInfoToPurchaseReturnInfo", "PurchaseReturnInfo", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "DeliveryChallanPurchase":
                        {
                            // In this branch the right checked is
                            // "PurchaseReturnToDeliveryChallanIn". The non-global case for the
                            // same VoucherType checks "DeliveryChallanPurchase" instead.
                            if (ZenbeVia.UserRights.HasShowRight("PurchaseReturnToDeliveryChallanIn"))
                            {
                                frmGoodsDeliveryGlobal frm = new frmGoodsDeliveryGlobal(VoucherType, VoucherPrefix, VoucherForm, "PurchaseReturnToDeliveryChallanIn", "DeliveryChallanPurchase", VoucherNumber, true);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "SalesInvoices":
                        {
                            // A zero master ID means the voucher is addressed by VoucherNumber
                            // with a trailing true. A nonzero one switches every call below to
                            // TransactionMasterID with a trailing false.
                            if (TransactionMasterID == 0)
                            {
                                // With no master ID, each sub-type passes its own name as both the
                                // fourth and the fifth argument. Any VoucherForm other than the
                                // two exact strings falls to the bill-of-supply path.
                                if (VoucherForm == "Sales Invoices")
                                {
                                    if (ZenbeVia.UserRights.HasShowRight("Sales Invoices"))
                                    {
                                        frmSalesinvoicesGlobal frm = new frmSalesinvoicesGlobal(VoucherType, VoucherPrefix, VoucherForm, "Sales Invoices", "Sales Invoices", VoucherNumber, true);
                                        frm.MdiParent = General.objFrmMain;
                                        frm.Show();
                                    }
                                }
                                else if (VoucherForm == "Sales Tax Invoice")
                                {
                                    if (ZenbeVia.UserRights.HasShowRight("Sales Tax Invoice"))
                                    {
                                        frmSalesinvoicesGlobal frm = new frmSalesinvoicesGlobal(VoucherType, VoucherPrefix, VoucherForm, "Sales Tax Invoice", "Sales Tax Invoice", VoucherNumber, true);
                                        frm.MdiParent = General.objFrmMain;
                                        frm.Show();
                                    }
                                }
                                else
                                {
                                    if (ZenbeVia.UserRights.HasShowRight("Sales Bill of Supply"))
                                    {
                                        frmSalesinvoicesGlobal frm = new frmSalesinvoicesGlobal(VoucherType, VoucherPrefix, VoucherForm, "Sales Bill of Supply", "Sales Bill of Supply", VoucherNumber, true);
                                        frm.MdiParent = General.objFrmMain;
                                        frm.Show();
                                    }
                                }

                            }
                            else
                            {

                                // With a master ID, the fifth argument stays the sub-type name,
                                // but the fourth is chosen differently. This path derives it from
                                // the cash-sales settings, and the two paths below use "Sales
                                // Invoices".
                                if (VoucherForm == "Sales Invoices")
                                {
                                    if (ZenbeVia.UserRights.HasShowRight("Sales Invoices"))
                                    {
                                        frmSalesinvoicesGlobal frm;

                                        bool cashSale = false;
                                        string VoucherFormReplaceToUse = "Sales Invoices";
                                        // Three outcomes. If the separate cash prefix setting is
                                        // on and VoucherPrefix equals CashSalesVoucherPrefix, the
                                        // value is "Cash Invoices". If the setting is on but the
                                        // prefixes differ, it remains "Sales Invoices". If the
                                        // setting is off, it becomes "Sales Tax Invoice" whatever
                                        // the prefix.
                                        if (MainSettings.MaintainSeperatePrefixforCashSales)
                                        {
                                            // The comparison is an exact string equality. For
                                            // example, with the setting on and both prefixes set
                                            // to the same string P, the fourth argument becomes
                                            // "Cash Invoices"; a prefix differing only in case
                                            // does not match.
                                            if (MainSettings.CashSalesVoucherPrefix == VoucherPrefix)
                                            {
                                                cashSale = true;
                                                VoucherFormReplaceToUse = "Cash Invoices";
                                            }
                                        }
                                        else
                                        {
                                            VoucherFormReplaceToUse = "Sales Tax Invoice";
                                        }

                                        // The fourth argument carries the value chosen above, and
                                        // TransactionMasterID replaces VoucherNumber.
                                        frm = new frmSalesinvoicesGlobal(VoucherType, VoucherPrefix, VoucherForm, VoucherFormReplaceToUse, "Sales Invoices", TransactionMasterID, false);
                                        frm.MdiParent = General.objFrmMain;
                                        frm.Show();
                                    }
                                }
                                else if (VoucherForm == "Sales Tax Invoice")
                                {
                                    if (ZenbeVia.UserRights.HasShowRight("Sales Tax Invoice"))
                                    {
                                        // For an existing tax invoice, the fourth argument is
                                        // "Sales Invoices" while the fifth keeps "Sales Tax
                                        // Invoice".
                                        frmSalesinvoicesGlobal frm = new frmSalesinvoicesGlobal(VoucherType, VoucherPrefix, VoucherForm, "Sales Invoices", "Sales Tax Invoice", TransactionMasterID, false);
                                        frm.MdiParent = General.objFrmMain;
                                        frm.Show();
                                    }
                                }
                                else
                                {
                                    if (ZenbeVia.UserRights.HasShowRight("Sales Bill of Supply"))
                                    {
                                        // An existing bill of supply is still checked against the
                                        // "Sales Bill of Supply" right, but both form arguments
                                        // are "Sales Invoices".
                                        frmSalesinvoicesGlobal frm = new frmSalesinvoicesGlobal(VoucherType, VoucherPrefix, VoucherForm, "Sales Invoices", "Sales Invoices", TransactionMasterID, false);
                                        frm.MdiParent = General.objFrmMain;
                                        frm.Show();
                                    }
                                }



                            }
                            break;
                        }



                    case "SalesReturns":
                        {
                            // The form is built before any right is checked, so its constructor
                            // runs even when the user lacks the right; in that case it is neither
                            // parented nor shown.
                            frmSalesReturnsGlobal frm;
                            // As with SalesInvoices, a zero master ID passes VoucherNumber with
                            // true, and a nonzero one passes TransactionMasterID with false. Both
                            // calls use "Sales Returns" for the two form arguments.
                            if (TransactionMasterID == 0)
                            {
                                frm = new frmSalesReturnsGlobal(VoucherType, VoucherPrefix, VoucherForm, "Sales Returns", "Sales Returns", VoucherNumber, true);
                            }
                            else
                            {
                                frm = new frmSalesReturnsGlobal(VoucherType, VoucherPrefix, VoucherForm, "Sales Returns", "Sales Returns", TransactionMasterID, false);
                            }
                            // VoucherForm selects only which right to check. Both outcomes show
                            // the same already-built form.
                            if (VoucherForm == "Sale Return")
                            {
                                if (ZenbeVia.UserRights.HasShowRight("Sale Return"))
                                {
                                    frm.MdiParent = General.objFrmMain;
                                    frm.Show();
                                }
                            }
                            else
                            {
                                if (ZenbeVia.UserRights.HasShowRight("Sales Returns"))
                                {
                                    frm.MdiParent = General.objFrmMain;
                                    frm.Show();
                                }
                            }
                            break;
                        }

                    case "SalesOrder":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("SalesOrder"))
                            {
                                // Sales orders and delivery challans below share the global
                                // sales-order form. The fourth argument, "SalesOrderToSalesOrder"
                                // or "SalesOrderToDeliveryChallan", tells them apart.
                                frmSalesOrderGlobal frm = new frmSalesOrderGlobal(VoucherType, VoucherPrefix, VoucherForm, "SalesOrderToSalesOrder", "SalesOrder", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "DeliveryChallan":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("DeliveryChallan"))
                            {
                                // Delivery challans are checked against their own right and use
                                // the "SalesOrderToDeliveryChallan" literal.
                                frmSalesOrderGlobal frm = new frmSalesOrderGlobal(VoucherType, VoucherPrefix, VoucherForm, "SalesOrderToDeliveryChallan", "DeliveryChallan", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }

                    case "ServiceInvoice":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("ServiceInvoice"))
                            {
                                // Service invoices use a dedicated global form and follow the
                                // usual right-named-after-type pattern.
                                frmServiceInvoiceGlobal frm = new frmServiceInvoiceGlobal(VoucherType, VoucherPrefix, VoucherForm, "ServiceInvoiceToServiceInvoice", "ServiceInvoice", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "Substitute":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("Substitute"))
                            {
                                // The third argument is an empty string, so VoucherForm is
                                // ignored. The same call, form class included, appears in the
                                // non-global branch.
                                frmSubstitute frm = new frmSubstitute(VoucherType, VoucherPrefix, "", "SubstituteToSubstitute", "Substitute", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "FYStockTransfer":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("FYStockTransfer"))
                            {
                                // Year-end stock transfers open the global goods-receipt-note form
                                // with an empty VoucherForm slot.
                                frmGoodsReceiptNoteGlobal frm = new frmGoodsReceiptNoteGlobal(VoucherType, VoucherPrefix, "", "FYStockTransferToFYStockTransfer", "FYStockTransfer", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "DeliveryReturnFY":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("DeliveryReturnFY"))
                            {
                                // The FY and GE delivery-return cases differ only in the right
                                // checked and in the literals. Both pass an empty VoucherForm and
                                // a trailing true.
                                frmDeliveryReturnGlobal frm = new frmDeliveryReturnGlobal(VoucherType, VoucherPrefix, "", "DeliveryReturnFYToDeliveryReturnFY", "DeliveryReturnFY", VoucherNumber, true);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "DeliveryReturnGE":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("DeliveryReturnGE"))
                            {
                                frmDeliveryReturnGlobal frm = new frmDeliveryReturnGlobal(VoucherType, VoucherPrefix, "", "DeliveryReturnGEToDeliveryReturnGE", "DeliveryReturnGE", VoucherNumber, true);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "BranchTransfer":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("BranchTransfer"))
                            {
                                // The branch-transfer form class is the same in both screen sets.
                                // BranchTransfer and BranchTransferFY differ only by the right
                                // checked and the literals.
                                frmBranchTransfer frm = new frmBranchTransfer(VoucherType, VoucherPrefix, VoucherForm, "BranchTransferToBranchTransfer", "BranchTransfer", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "BranchTransferFY":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("BranchTransferFY"))
                            {
                                frmBranchTransfer frm = new frmBranchTransfer(VoucherType, VoucherPrefix, VoucherForm, "BranchTransferFYToBranchTransferFY", "BranchTransferFY", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "OpeningStockFY":
                        {
                            // Opening stock for the year is shown with no rights check.
                            frmOpeningStockGlobal frm = new frmOpeningStockGlobal(VoucherType, VoucherPrefix, VoucherForm, "OpeningStockFYToOpeningStockFY", "OpeningStockFY", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "StockTransferFY":
                        {
                            // From this case through ManufacturingJWReceiptIssueGE, the same
                            // frmStockTransaction calls appear in both branches with no rights
                            // check. Only the "...To..." and type literals change.
                            frmStockTransaction frm = new frmStockTransaction(VoucherType, VoucherPrefix, VoucherForm, "StockTransferFYToStockTransferFY", "StockTransferFY", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "StockTransferGE":
                        {
                            frmStockTransaction frm = new frmStockTransaction(VoucherType, VoucherPrefix, VoucherForm, "StockTransferGEToStockTransferGE", "StockTransferGE", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "ManufacturingJWReceiptIssueFY":
                        {
                            frmStockTransaction frm = new frmStockTransaction(VoucherType, VoucherPrefix, VoucherForm, "ManufacturingReceiptIssueFYToManufacturingReceiptIssueFY", "ManufacturingReceiptIssueFY", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "ManufacturingJWReceiptIssueGE":
                        {
                            // The VoucherType contains "JW", but the literals passed use
                            // "ManufacturingReceiptIssueGE" without it.
                            frmStockTransaction frm = new frmStockTransaction(VoucherType, VoucherPrefix, VoucherForm, "ManufacturingReceiptIssueGEToManufacturingReceiptIssueGE", "ManufacturingReceiptIssueGE", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    // "Sales" is matched on purpose and does nothing, the same as an unknown type,
                    // so no window opens.
                    case "Sales":
                        {
                            break;
                        }
                }
            }
            else
            {


                // Non-global screen set. It handles a subset of the types above, and types such as
                // StockTransfer, DebitNote, CreditNote, InterBranchPayment, SalesReceipt and
                // StockTransferOut match nothing here and open no window.
                switch (VoucherType)
                {
                    // Same three-way VoucherForm split and rights as the global case. Here it
                    // opens frmPurchaseInvoice instead of frmPurchaseInvoicesGlobal.
                    case "PurchaseInvoices":
                        {
                            if (VoucherForm == "Purchase Invoices")
                            {
                                if (ZenbeVia.UserRights.HasShowRight("Purchase Invoices"))
                                {
                                    frmPurchaseInvoice frm = new frmPurchaseInvoice(VoucherType, VoucherPrefix, VoucherForm, "Purchase Invoices", "Purchase Invoices", VoucherNumber);
                                    frm.MdiParent = General.objFrmMain;
                                    frm.Show();
                                }
                            }
                            else if (VoucherForm == "Purchase Tax Invoice")
                            {
                                if (ZenbeVia.UserRights.HasShowRight("Purchase Tax Invoice"))
                                {
                                    frmPurchaseInvoice frm = new frmPurchaseInvoice(VoucherType, VoucherPrefix, VoucherForm, "Purchase Tax Invoice", "Purchase Tax Invoice", VoucherNumber);
                                    frm.MdiParent = General.objFrmMain;
                                    frm.Show();
                                }
                            }
                            else
                            {
                                if (ZenbeVia.UserRights.HasShowRight("Purchase Bill of Supply"))
                                {
                                    frmPurchaseInvoice frm = new frmPurchaseInvoice(VoucherType, VoucherPrefix, VoucherForm, "Purchase Bill of Supply", "Purchase Bill of Supply", VoucherNumber);
                                    frm.MdiParent = General.objFrmMain;
                                    frm.Show();
                                }
                            }
                            break;
                        }
                    case "PurchaseEstimate":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("PurchaseEstimate"))
                            {
                                // Follows the global PurchaseEstimate case argument for argument
                                // but uses frmPurchaseEstimates.
                                frmPurchaseEstimates frm = new frmPurchaseEstimates(VoucherType, VoucherPrefix, VoucherForm, "PurchaseEstimateToPurchaseEstimate", "PurchaseEstimate", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "PurchaseOrder":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("PurchaseOrder"))
                            {
                                // The non-global purchase order form takes the same arguments as
                                // its global counterpart.
                                frmPurchaseOrders frm = new frmPurchaseOrders(VoucherType, VoucherPrefix, VoucherForm, "PurchaseOrderToPurchaseOrder", "PurchaseOrder", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }

                    case "PurchaseReturn":
                        {
                            // Same exact-string test as the global branch. Anything other than
                            // "PurchaseReturnToPurchaseReturn" falls to the plain PurchaseReturn
                            // right.
                            if (VoucherForm == "PurchaseReturnToPurchaseReturn")
                            {
                                if (ZenbeVia.UserRights.HasShowRight("PurchaseReturnToPurchaseReturn"))
                                {
                                    frmPurchaseReturn frm = new frmPurchaseReturn(VoucherType, VoucherPrefix, VoucherForm, "PurchaseReturnToPurchaseReturn", "PurchaseReturn", VoucherNumber);
                                    frm.MdiParent = General.objFrmMain;
                                    frm.Show();
                                }
                            }
                            else
                            {
                                if (ZenbeVia.UserRights.HasShowRight("PurchaseReturn"))
                                {
                                    frmPurchaseReturn frm = new frmPurchaseReturn(VoucherType, VoucherPrefix, VoucherForm, "PurchaseReturn", "PurchaseReturn", VoucherNumber);
                                    frm.MdiParent = General.objFrmMain;
                                    frm.Show();
                                }
                            }
                            break;
                        }
                    case "DeliveryChallanPurchase":
                        {
                            // Here the right checked is "DeliveryChallanPurchase", while the
                            // fourth argument stays "PurchaseReturnToDeliveryChallanIn", as in the
                            // global case.
                            if (ZenbeVia.UserRights.HasShowRight("DeliveryChallanPurchase"))
                            {
                                frmGoodsDelivery frm = new frmGoodsDelivery(VoucherType, VoucherPrefix, VoucherForm, "PurchaseReturnToDeliveryChallanIn", "DeliveryChallanPurchase", VoucherNumber, true);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }

                    case "SalesEstimate":
                        {
                            // Unlike the global case, the fourth argument here is the
                            // "SalesEstimateToSalesEstimate" literal rather than VoucherType. As
                            // there, no right is checked.
                            frmSalesEstimates1 frm = new frmSalesEstimates1(VoucherType, VoucherPrefix, VoucherForm, "SalesEstimateToSalesEstimate", "SalesEstimate", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    // Same structure as the global SalesInvoices case, using frmSalesInvoices,
                    // with one difference in the right checked for a new bill of supply.
                    case "SalesInvoices":
                        {
                            if (TransactionMasterID == 0)
                            {


                                if (VoucherForm == "Sales Invoices")
                                {
                                    if (ZenbeVia.UserRights.HasShowRight("Sales Invoices"))
                                    {
                                        frmSalesInvoices frm = new frmSalesInvoices(VoucherType, VoucherPrefix, VoucherForm, "Sales Invoices", "Sales Invoices", VoucherNumber, true);
                                        frm.MdiParent = General.objFrmMain;
                                        frm.Show();
                                    }
                                }
                                else if (VoucherForm == "Sales Tax Invoice")
                                {
                                    if (ZenbeVia.UserRights.HasShowRight("Sales Tax Invoice"))
                                    {
                                        frmSalesInvoices frm = new frmSalesInvoices(VoucherType, VoucherPrefix, VoucherForm, "Sales Tax Invoice", "Sales Tax Invoice", VoucherNumber, true);
                                        frm.MdiParent = General.objFrmMain;
                                        frm.Show();
                                    }
                                }
                                else
                                {
                                    // A new bill of supply in this branch is checked against
                                    // "SalesInvoices", written without a space. An existing one,
                                    // and both paths in the global branch, check "Sales Bill of
                                    // Supply".
                                    if (ZenbeVia.UserRights.HasShowRight("SalesInvoices"))
                                    {
                                        frmSalesInvoices frm = new frmSalesInvoices(VoucherType, VoucherPrefix, VoucherForm, "Sales Bill of Supply", "Sales Bill of Supply", VoucherNumber, true);
                                        frm.MdiParent = General.objFrmMain;
                                        frm.Show();
                                    }
                                }
                            }
                            else
                            {

                                // Existing-record path. The fourth argument comes from the
                                // cash-sales settings exactly as in the global branch, and
                                // TransactionMasterID replaces VoucherNumber.
                                if (VoucherForm == "Sales Invoices")
                                {
                                    if (ZenbeVia.UserRights.HasShowRight("Sales Invoices"))
                                    {
                                        frmSalesInvoices frm;

                                        bool cashSale = false;
                                        string VoucherFormReplaceToUse = "Sales Invoices";
                                        // Setting on with a matching prefix gives "Cash Invoices".
                                        // Setting on with a different prefix keeps "Sales
                                        // Invoices". Setting off gives "Sales Tax Invoice".
                                        if (MainSettings.MaintainSeperatePrefixforCashSales)
                                        {
                                            if (MainSettings.CashSalesVoucherPrefix == VoucherPrefix)
                                            {
                                                cashSale = true;
                                                VoucherFormReplaceToUse = "Cash Invoices";
                                            }
                                        }
                                        else
                                        {
                                            VoucherFormReplaceToUse = "Sales Tax Invoice";
                                        }

                                        frm = new frmSalesInvoices(VoucherType, VoucherPrefix, VoucherForm, VoucherFormReplaceToUse, "Sales Invoices", TransactionMasterID, false);
                                        frm.MdiParent = General.objFrmMain;
                                        frm.Show();
                                    }
                                }
                                else if (VoucherForm == "Sales Tax Invoice")
                                {
                                    if (ZenbeVia.UserRights.HasShowRight("Sales Tax Invoice"))
                                    {
                                        // An existing tax invoice passes "Sales Invoices" fourth
                                        // and "Sales Tax Invoice" fifth, matching the global
                                        // branch.
                                        frmSalesInvoices frm = new frmSalesInvoices(VoucherType, VoucherPrefix, VoucherForm, "Sales Invoices", "Sales Tax Invoice", TransactionMasterID, false);
                                        frm.MdiParent = General.objFrmMain;
                                        frm.Show();
                                    }
                                }
                                else
                                {
                                    if (ZenbeVia.UserRights.HasShowRight("Sales Bill of Supply"))
                                    {
                                        frmSalesInvoices frm = new frmSalesInvoices(VoucherType, VoucherPrefix, VoucherForm, "Sales Invoices", "Sales Invoices", TransactionMasterID, false);
                                        frm.MdiParent = General.objFrmMain;
                                        frm.Show();
                                    }
                                }



                            }
                            break;
                        }
                    case "SalesReturns":
                        {
                            // The return form is again constructed before the right is checked.
                            // Only the Show step depends on the right.
                            frmSalesReturns frm;
                            if (TransactionMasterID == 0)
                            {
                                frm = new frmSalesReturns(VoucherType, VoucherPrefix, VoucherForm, "Sales Returns", "Sales Returns", VoucherNumber, true);
                            }
                            else
                            {
                                frm = new frmSalesReturns(VoucherType, VoucherPrefix, VoucherForm, "Sales Returns", "Sales Returns", TransactionMasterID, false);
                            }
                            if (VoucherForm == "Sale Return")
                            {
                                if (ZenbeVia.UserRights.HasShowRight("Sale Return"))
                                {
                                    frm.MdiParent = General.objFrmMain;
                                    frm.Show();
                                }
                            }
                            else
                            {
                                if (ZenbeVia.UserRights.HasShowRight("Sales Returns"))
                                {
                                    frm.MdiParent = General.objFrmMain;
                                    frm.Show();
                                }
                            }
                            break;
                        }

                    case "SalesOrder":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("SalesOrder"))
                            {
                                // The sales-order form serves both SalesOrder and DeliveryChallan.
                                // The "...To..." fourth argument picks which one.
                                frmSalesOrder frm = new frmSalesOrder(VoucherType, VoucherPrefix, VoucherForm, "SalesOrderToSalesOrder", "SalesOrder", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "DeliveryChallan":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("DeliveryChallan"))
                            {
                                frmSalesOrder frm = new frmSalesOrder(VoucherType, VoucherPrefix, VoucherForm, "SalesOrderToDeliveryChallan", "DeliveryChallan", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }

                    case "ServiceInvoice":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("ServiceInvoice"))
                            {
                                // Same arguments and right as the global ServiceInvoice case, with
                                // the non-global form class.
                                frmServiceInvoice frm = new frmServiceInvoice(VoucherType, VoucherPrefix, VoucherForm, "ServiceInvoiceToServiceInvoice", "ServiceInvoice", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "Substitute":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("Substitute"))
                            {
                                // Identical to the global Substitute case. VoucherForm is replaced
                                // by an empty string.
                                frmSubstitute frm = new frmSubstitute(VoucherType, VoucherPrefix, "", "SubstituteToSubstitute", "Substitute", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "FYStockTransfer":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("FYStockTransfer"))
                            {
                                // Uses frmGoodsReceiptNote with an empty VoucherForm slot.
                                // Otherwise it matches the global FYStockTransfer case.
                                frmGoodsReceiptNote frm = new frmGoodsReceiptNote(VoucherType, VoucherPrefix, "", "FYStockTransferToFYStockTransfer", "FYStockTransfer", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "DeliveryReturnFY":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("DeliveryReturnFY"))
                            {
                                // The FY and GE variants below share frmDeliveryReturn and differ
                                // only in the right and literals.
                                frmDeliveryReturn frm = new frmDeliveryReturn(VoucherType, VoucherPrefix, "", "DeliveryReturnFYToDeliveryReturnFY", "DeliveryReturnFY", VoucherNumber, true);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "DeliveryReturnGE":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("DeliveryReturnGE"))
                            {
                                frmDeliveryReturn frm = new frmDeliveryReturn(VoucherType, VoucherPrefix, "", "DeliveryReturnGEToDeliveryReturnGE", "DeliveryReturnGE", VoucherNumber, true);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "SalesQuotation":
                        {
                            // Sales quotations are shown without a rights check. This branch
                            // passes the "SalesQuotationToSalesQuotation" literal where the global
                            // branch passes VoucherType.
                            frmSalesQuotation frm = new frmSalesQuotation(VoucherType, VoucherPrefix, VoucherForm, "SalesQuotationToSalesQuotation", "SalesQuotation", VoucherNumber, true);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "BranchTransfer":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("BranchTransfer"))
                            {
                                // Same form class and arguments as the global BranchTransfer case.
                                frmBranchTransfer frm = new frmBranchTransfer(VoucherType, VoucherPrefix, VoucherForm, "BranchTransferToBranchTransfer", "BranchTransfer", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "BranchTransferFY":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("BranchTransferFY"))
                            {
                                frmBranchTransfer frm = new frmBranchTransfer(VoucherType, VoucherPrefix, VoucherForm, "BranchTransferFYToBranchTransferFY", "BranchTransferFY", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "OpeningStockFY":
                        {
                            // Opening stock uses frmOpeningStock here and is shown without a
                            // rights check.
                            frmOpeningStock frm = new frmOpeningStock(VoucherType, VoucherPrefix, VoucherForm, "OpeningStockFYToOpeningStockFY", "OpeningStockFY", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "StockTransferFY":
                        {
                            // These four stock cases repeat the global calls exactly, including
                            // the frmStockTransaction class.
                            frmStockTransaction frm = new frmStockTransaction(VoucherType, VoucherPrefix, VoucherForm, "StockTransferFYToStockTransferFY", "StockTransferFY", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "StockTransferGE":
                        {
                            frmStockTransaction frm = new frmStockTransaction(VoucherType, VoucherPrefix, VoucherForm, "StockTransferGEToStockTransferGE", "StockTransferGE", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "ManufacturingJWReceiptIssueFY":
                        {
                            frmStockTransaction frm = new frmStockTransaction(VoucherType, VoucherPrefix, VoucherForm, "ManufacturingReceiptIssueFYToManufacturingReceiptIssueFY", "ManufacturingReceiptIssueFY", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "ManufacturingJWReceiptIssueGE":
                        {
                            frmStockTransaction frm = new frmStockTransaction(VoucherType, VoucherPrefix, VoucherForm, "ManufacturingReceiptIssueGEToManufacturingReceiptIssueGE", "ManufacturingReceiptIssueGE", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "Sales":
                        {
                            // Matched on purpose and opens nothing, as in the global branch.
                            break;
                        }
                    case "Production":
                        {
                            // Same call as the global Production case. Only the prefix and number
                            // are passed, and no right is checked.
                            Production.frmProduction frm = new Production.frmProduction(VoucherPrefix, VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "PaymentBank":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("PaymentBank"))
                            {
                                // The accounting cases in this branch open frmAccTransaction where
                                // the global branch opens FrmAccTransactionBank. The string
                                // arguments are the same, including this case's reversed order of
                                // the fourth and fifth literals.
                                frmAccTransaction frm = new frmAccTransaction(VoucherType, VoucherPrefix, VoucherForm, "PaymentBank", "InterBranchPaymentBankToPaymentBank", "Bank", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "Bank":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("Bank"))
                            {
                                // Identical arguments to Journal below. Only the right name,
                                // "Bank", differs.
                                frmAccTransaction frm = new frmAccTransaction(VoucherType, VoucherPrefix, VoucherForm, "Journal", "Favourite2", "Bank", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }

                    case "PaymentCash":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("PaymentCash"))
                            {
                                // Cash payment with "Cash" as the last argument and its own right.
                                frmAccTransaction frm = new frmAccTransaction(VoucherType, VoucherPrefix, VoucherForm, "PaymentCashToPaymentCash", "Payment", "Cash", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "ReceiptBank":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("ReceiptBank"))
                            {
                                // Bank receipt, checked against "ReceiptBank", with "Receipts" as
                                // the fifth argument.
                                frmAccTransaction frm = new frmAccTransaction(VoucherType, VoucherPrefix, VoucherForm, "ReceiptBank", "Receipts", "Bank", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "ReceiptCash":
                        {
                            // As in the global branch, cash receipts check the "Receipts" right
                            // rather than a "ReceiptCash" right.
                            if (ZenbeVia.UserRights.HasShowRight("Receipts"))
                            {
                                frmAccTransaction frm = new frmAccTransaction(VoucherType, VoucherPrefix, VoucherForm, "Receipts", "ReceiptCashToReceiptCash", "Cash", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "Payment":
                        {
                            // Payment, Receipts and Contra are shown with no rights check in this
                            // branch as well.
                            frmAccTransaction frm = new frmAccTransaction(VoucherType, VoucherPrefix, VoucherForm, "PaymentToPayment", "Payment", "Bank", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "Receipts":
                        {
                            frmAccTransaction frm = new frmAccTransaction(VoucherType, VoucherPrefix, VoucherForm, "ReceiptsToReceipts", "Receipts", "Cash", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "Contra":
                        {
                            // Contra uses the accounting form with "Bank" as the last argument.
                            frmAccTransaction frm = new frmAccTransaction(VoucherType, VoucherPrefix, VoucherForm, "ContraToContra", "Contra", "Bank", VoucherNumber);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                            break;
                        }
                    case "Journal":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("Journal"))
                            {
                                // Same arguments as the Bank case above. Only the right differs.
                                frmAccTransaction frm = new frmAccTransaction(VoucherType, VoucherPrefix, VoucherForm, "Journal", "Favourite2", "Bank", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                    case "TaxOnExpenses":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("TaxOnExpenses"))
                            {
                                // Same class and arguments as in the global branch. A VoucherType
                                // not matched by this case or any earlier one leaves the switch
                                // and the method ends without opening a window.
                                Accounts.Transactions.frmTaxOnExpensesTransaction frm = new Accounts.Transactions.frmTaxOnExpensesTransaction(VoucherType, VoucherPrefix, VoucherForm, "TaxOnExpensesToTaxOnExpenses", "TaxOnExpenses", "Bank", VoucherNumber);
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            break;
                        }
                }
            }
            #endregion



        }
    }
}

/*
 * Turns a short code typed into the main window's shortcut box into an action when Enter is
 * pressed. The text is upper-cased and matched against fixed codes in one switch. Each case either
 * calls an existing click handler of this form with null arguments, or builds a form and shows it
 * as an MDI child, a free window or a modal dialog. Most cases first check user rights, user type,
 * branch, database type, version, settings or installed addons, all read from shared static state.
 * After the switch the box is cleared, and any unknown code opens the temporary stock transfer
 * panel.
 */
using ZenbeVia;
using JalroNia.Accounts.GridviewReports;
using JalroNia.General;
using JalroNia.HR.Transactions;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports.Charts;
using JalroNia.Inventory.Reports.DevExpressReports;
using JalroNia.Inventory.Reports.GridviewReports;
using JalroNia.Inventory.Transactions;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Automation;
using System.Windows.Forms;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        #region ControlEvents
        /// <summary>
        /// Handlers called from this method receive null for both sender and event arguments. Any
        /// handler wired to a case here must therefore not read either argument, or it will throw a
        /// NullReferenceException.
        /// </summary>
        private void txtShortCut_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is acted on; every other key passes through untouched, so the user can
            // keep typing the code.
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled and suppressing the key press stops the Enter from
                // reaching the text box as a character or from further key processing once the
                // code is acted on.
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Matching uses the upper-cased text exactly, with no trimming. Typing al3 reaches
                // AL3, but " AL3" with a leading space matches no case and falls to default. Codes
                // are whole strings, so O10 never runs the O case.
                switch (txtShortCut.Text.ToUpper())
                {
                    // G runs a full sync: download first, then upload. Each last-sync time is
                    // updated only when its own call returns true.
                    case "G":
                        // The sync codes only run on a database whose BRANCHID is not 1 and that
                        // is not the sync server database. Anywhere else these keys do nothing
                        // except clear the box.
                        if (ZenbeVia.General.BRANCHID != 1 && !ZenbeVia.General.IsSyncServerDB)
                        {
                            if(new SyncFramework(true, true).Download()) SetLastSyncDownloadedTime();
                            if (new SyncFramework(true).Upload()) SetLastSyncUploadTime();
                            // The message appears after both calls whatever they returned. Only
                            // the stored last-sync times depend on each call's result.
                            ZenbeVia.General.ShowMessageBox("SYNC COMPLETED", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }


                        break;
                    // H performs only the download half of G, under the same branch guard.
                    case "H":
                        if (ZenbeVia.General.BRANCHID != 1 && !ZenbeVia.General.IsSyncServerDB)
                        {
                            if (new SyncFramework(true, true).Download()) SetLastSyncDownloadedTime();
                            ZenbeVia.General.ShowMessageBox("SYNC COMPLETED", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                       
                        break;
                    // J performs only the upload half of G, under the same branch guard.
                    case "J":
                        if (ZenbeVia.General.BRANCHID != 1 && !ZenbeVia.General.IsSyncServerDB)
                        {
                            if (new SyncFramework(true).Upload()) SetLastSyncUploadTime();
                            ZenbeVia.General.ShowMessageBox("SYNC COMPLETED", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                       
                        break;
                    // K opens the sync analysis window under the same branch guard, as a free
                    // window rather than an MDI child.
                    case "K":
                        if (ZenbeVia.General.BRANCHID != 1 && !ZenbeVia.General.IsSyncServerDB)
                        {
                            new frmSyncAnalysis().Show();
                        }
                        break;
                    // SCC runs the all-branches refresh handler only when the PARALLEL addon is
                    // installed. A new Addons instance is created for each such check in this
                    // switch.
                    case "SCC":
                        if (new Addons().IsAddonInstalled(AddonType.PARALLEL))
                        {
                            MnuRefreshAllBranches_Click(null, null);
                        }
                        break;
                    // F opens the advance options by reusing that menu item's own click handler.
                    case "F":
                        advanceOptionsToolStripMenuItem_Click(null, null);
                        break;
                    case "E":
                        new frmStockAgingReportDialog().Show();
                        break;
                    case "T":
                        // ShowDialog is modal, so this handler waits until the dialog closes
                        // before the box is cleared after the switch.
                        new Inventory.Masters.frmOptics_details().ShowDialog();
                        break;
                    case "M":
                        new Accounts.DevExpressReports.frmCustomeReport().ShowDialog();
                        break;
                    // W needs two conditions. SMS sending must be enabled in the main settings,
                    // and then either DBID_VALUE must be the DatabaseType tested here or the
                    // CUSTOM addon must be installed.
                    case "W":
                        if (ZenbeVia.Settings.MainSettings.SendSMS)
                        {
                            if (ZenbeVia.General.DBID_VALUE == DatabaseType.EMS || new Addons().IsAddonInstalled(AddonType.CUSTOM))
                            {
                                new General.frmGroupSMS().Show();
                            }
                        }
                        break;
                    // O10 is gated on the Visible property of the matching menu item, so it only
                    // acts where that menu entry is visible.
                    case "O10":
                        if (mnubranchInventoryRequestPendingReportToolStripMenuItem.Visible)
                        {
                            mnubranchInventoryRequestPendingReportToolStripMenuItem_Click(null, null);
                        }
                        break;
                    case "O11":
                        // O11 opens the item popup selection modally and does nothing with its
                        // result.
                        new Inventory.Masters.frmItemPopupSelection().ShowDialog();
                        break;
                    // Forms given MdiParent = this open inside the main window as MDI children.
                    // Forms shown without it, as in several cases below, open as separate
                    // top-level windows.
                    case "O":
                        frmItemListSearch fiiii = new frmItemListSearch();
                        fiiii.MdiParent = this;
                        fiiii.Show();
                        break;
                    case "O12":
                        frmSalesSummarySearch fi = new frmSalesSummarySearch();
                        fi.MdiParent = this;
                        fi.Show();
                        break;
                    case "O17":
                        frmVANItemLoadRequest gga;
                        // For the two excluded VersionCode values no form is created, and the box
                        // is only cleared.
                        if (VersionCode != VersionType.DRAVAZO_KSA && VersionCode != VersionType.Quadatec_NIGERIA)
                        {
                            gga = new frmVANItemLoadRequest();
                            gga.MdiParent = this;
                            gga.Show();
                        }
                        txtShortCut.Text = "";
                        break;
                    // O18 is one of the few codes that reports why nothing opened, showing a
                    // message when the PDT addon is missing.
                    case "O18":
                        if (new Addons().IsAddonInstalled(AddonType.PDT))
                        {
                            frmPDTTransactionsGlobal ffg = new frmPDTTransactionsGlobal();
                            ffg.MdiParent = this;
                            ffg.Show();
                        }
                        else
                        {
                            ZenbeVia.General.ShowMessageBox("PDT Addon not installed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        txtShortCut.Text = "";
                        break;
                    case "O19":
                        frmStockAdjusterVarienceReport ghj = new frmStockAdjusterVarienceReport();
                        ghj.MdiParent = this;
                        ghj.Show();
                        break;
                    case "O20":
                        frmMonthwiseReport fiii = new frmMonthwiseReport();
                        fiii.MdiParent = this;
                        fiii.Show();
                        break;
                    case "O21":
                        TESTRPT dgd = new TESTRPT();
                        dgd.MdiParent = this;
                        dgd.Show();
                        break;
                    // D5 opens the same custom report form type as M, but non-modally and without
                    // an MDI parent.
                    case "D5":
                        Accounts.DevExpressReports.frmCustomeReport fi12 = new Accounts.DevExpressReports.frmCustomeReport(); 
                        fi12.Show();
                        txtShortCut.Text = "";
                        break;
                    // D6 opens the receipts form directly with no condition, while HA2 opens the
                    // same form type only for one DatabaseType.
                    case "D6":
                        frmSalesReceiptsGarrirel fsn = new frmSalesReceiptsGarrirel();
                        fsn.Show();
                        break;
                    // F3 opens the sales receipt amount form. When sales counters and shift
                    // maintenance are both on, it first requires an open counter shift.
                    case "F3":
                        if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.IsMaintainshift)
                        {
                            // A COUNTERSHIFTID of 0 is treated as no open shift: the user is told
                            // to start one, and the counter shift form is shown modally.
                            if (ZenbeVia.General.COUNTERSHIFTID == 0)
                            {
                                ZenbeVia.General.ShowMessageBox("Please start sales counter shift.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                frmCounterShift fc = new frmCounterShift();
                                fc.ShowDialog();
                                // Returning here skips the clear after the switch, so F3 stays in
                                // the box. The receipt form is not opened even if a shift was just
                                // started; pressing Enter again reruns the check against the new
                                // shift id.
                                return;
                            }
                        }
                        frmRecieptSalesAmount fra = new frmRecieptSalesAmount();
                        fra.Show();
                        txtShortCut.Text = "";
                        break;
                    case "F4":
                        frmProductMaster form = new frmProductMaster();
                        form.MdiParent = this;
                        form.Show();
                        break;
                    case "F5":
                        // F5 reuses the advanced master view in its ItemListWithCurrentStock mode,
                        // with its own caption and zeros for the two trailing arguments.
                        frmMasterViewAdvanced fmv = new frmMasterViewAdvanced(GeneralMasterDisplayType.ItemListWithCurrentStock, "Item List With Stock", 0, 0);
                        fmv.MdiParent = this;
                        fmv.Show();
                        break;
                    case "F6":
                        frmCustomerPriceList fic = new frmCustomerPriceList();
                        fic.MdiParent = this;
                        fic.Show();
                        break;
                    case "F7":
                        frmSalesManWiseSalesAndCollectionReport fid = new frmSalesManWiseSalesAndCollectionReport();
                        fid.MdiParent = this;
                        fid.Show();
                        break;
                    case "F8":
                        new frmPeriodClosing().ShowDialog();
                        break;
                    // F9 checks the posting report right. Without that right nothing opens and the
                    // box is simply cleared.
                    case "F9":
                        if (UserRights.HasShowRight(FormCaptions.INVENTORY_SUMMARY_POSTING_REPORT))
                        {
                            frmInventorySummaryForPosting fir = new frmInventorySummaryForPosting();
                            fir.MdiParent = this;
                            fir.Show();
                        }
                        txtShortCut.Text = "";
                        break;
                    case "F11":
                        new frmCommandsToBranch().Show();
                        break;
                    case "F12":
                        new frmPendingOrderList().ShowDialog();
                        break;
                    case "F14":
                        // F14 shows the IsRDPConnection flag converted with ToString, so the
                        // message reads True or False.
                        ZenbeVia.General.ShowMessageBox(ZenbeVia.General.IsRDPConnection.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case "F15":
                        // F15 and F16 use the opposite guard to the sync codes. They only act when
                        // BRANCHID is 1 and that database is also the sync server database.
                        if (ZenbeVia.General.BRANCHID == 1 && ZenbeVia.General.IsSyncServerDB)
                        {
                            new frmBTOModify().ShowDialog();
                        }
                        break;
                    case "F16":
                        if (ZenbeVia.General.BRANCHID == 1 && ZenbeVia.General.IsSyncServerDB)
                        {
                            new frmSwitchPurchaseFromOtherBranchToMain().ShowDialog();
                        }
                        break;



                    // F1 and F2 clear the box only inside their right check, but the clear after
                    // the switch empties it in either case.
                    case "F1":
                        if (UserRights.HasShowRight(FormCaptions.INVENTORY_STOCK_STATUS_REPORT))
                        {
                            mnuInventoryStatusReport_Click(null, null);
                            txtShortCut.Text = "";
                        }

                        break;
                    case "F2":
                        if (UserRights.HasShowRight(FormCaptions.MAKE_ONLINE_PAYMENTS))
                        {
                            MnuTOEPayments_Click(null, null);
                            txtShortCut.Text = "";
                        }
                        break;

                    // VKL2 opens the warehouse delivery confirmation as an MDI child with no
                    // condition, while VKL5 requires the warehouse delivery report right.
                    case "VKL2":
                        frmWarehouseDeliveryConfirmation gdss = new frmWarehouseDeliveryConfirmation();
                        gdss.MdiParent = this;
                        gdss.Show();
                        txtShortCut.Text = "";
                        break;
                    case "VKL5":
                        if (UserRights.HasShowRight(FormCaptions.WAREHOUSE_DELIVERY_REPORT))
                        {
                            frmWarehouseDeliveryReport gdssas = new frmWarehouseDeliveryReport();
                            gdssas.MdiParent = this;
                            gdssas.Show();
                            txtShortCut.Text = "";
                        }
                        break;


                    // 11 and 12 call the sales booking and sales view handlers directly, with no
                    // condition in this switch.
                    case "11":
                        salesBookingToolStripMenuItem_Click(null, null);
                        break;
                    case "12":
                        salesViewToolStripMenuItem_Click(null, null);
                        break;
                    case "AL3":
                        // AL3 and AL4 are gated on the Sales button's visibility rather than on a
                        // UserRights check.
                        if (btnSales.Visible) tsSalesInv_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL4":
                        if (btnSales.Visible) mnuSalesCash_Click(null, null);
                        txtShortCut.Text = "";
                        break;

                    case "AL5":
                        // From AL5 on, most codes follow one pattern: check the matching
                        // FormCaptions right, call the handler the menu item itself uses, then
                        // clear the box. A user without the right gets no message; the typed code
                        // just disappears.
                        if (UserRights.HasShowRight(FormCaptions.PAYMENT)) cashPaymentsToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL6":
                        if (UserRights.HasShowRight(FormCaptions.RECEIPT)) mnuCashRcpt_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL7":
                        if (UserRights.HasShowRight(FormCaptions.BALANCE_SHEET))
                            ShowBalanceSheet(FormCaptions.BALANCE_SHEET);
                        txtShortCut.Text = "";
                        break;
                    case "AL8":
                        // AL8 and AL9 only act when BRANCHID is 0. They check the ordinary balance
                        // sheet right but pass the company-wise or branch-wise caption to the same
                        // ShowBalanceSheet call. On any other branch the inner clear is skipped,
                        // yet the clear after the switch still empties the box.
                        if (ZenbeVia.General.BRANCHID == 0)
                        {
                            if (UserRights.HasShowRight(FormCaptions.BALANCE_SHEET))
                                ShowBalanceSheet(FormCaptions.BALANCE_SHEET_COMPANY_WISE);
                            txtShortCut.Text = "";
                        }
                        break;
                    case "AL9":
                        if (ZenbeVia.General.BRANCHID == 0)
                        {
                            if (UserRights.HasShowRight(FormCaptions.BALANCE_SHEET))
                                ShowBalanceSheet(FormCaptions.BALANCE_SHEET_BRANCH_WISE);
                            txtShortCut.Text = "";
                        }
                        break;
                    case "AL10":
                        // AL10 to AL12 call their summary report handlers with no condition in
                        // this switch.
                        dailySammaryReportDSRToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL11":
                        consolidateSummaryReportToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL12":
                        dailySummaryReportDSR2ToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL13":
                        if (UserRights.HasShowRight(FormCaptions.BANK_PAYMENT_CONTRA)) bankPaymentContraToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL14":
                        if (UserRights.HasShowRight(FormCaptions.BANK_RECEIPT_CONTRA)) bankRecieptContraToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL15":
                        if (UserRights.HasShowRight(FormCaptions.OPENING_BALANCE)) mnuOpeningBalance_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL16":
                        if (UserRights.HasShowRight(FormCaptions.JOURNAL)) journalEntryToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;

                    case "AL17":
                        if (UserRights.HasShowRight(FormCaptions.MULTIJOURNAL)) mnumultiJournalEntry_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL18":
                        if (UserRights.HasShowRight(FormCaptions.CREDIT_NOTE)) creditNoteToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL19":
                        if (UserRights.HasShowRight(FormCaptions.DEBIT_NOTE)) debitNoteToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL20":
                        // AL20 and AL21 call the Ledger and Cash Book button handlers rather than
                        // menu item handlers.
                        if (UserRights.HasShowRight(FormCaptions.LEDGER_UTILITY)) btnLedger_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL21":
                        if (UserRights.HasShowRight(FormCaptions.CASHBOOK_UTILITY)) btnCashBook_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL22":
                        if (UserRights.HasShowRight(FormCaptions.DAYBOOK)) dayBookToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL23":
                        if (UserRights.HasShowRight(FormCaptions.PAYMENTS_REPORT)) paymentsReportToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL24":
                        if (UserRights.HasShowRight(FormCaptions.COLLECTION_REPORT)) collectionReportToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL25":
                        if (UserRights.HasShowRight(FormCaptions.CASH_FLOW_STATEMENT)) MnuCashFlow_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL26":
                        if (UserRights.HasShowRight(FormCaptions.EXPENCE_REPORT)) expenseReportToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL27":
                        if (UserRights.HasShowRight(FormCaptions.INCOME_REPORT)) incomeReportToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;

                    case "AL28":
                        if (UserRights.HasShowRight(FormCaptions.TRAILBALANCE_REPORT)) trailBalanceToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AL29":
                        // AL29 builds the cost centre profit and loss form here instead of calling
                        // a handler, and attaches it as an MDI child.
                        if (UserRights.HasShowRight(FormCaptions.PROFIT_LOSS_BY_CC)) { frmProfitAndLossByCostCentre fpl = new frmProfitAndLossByCostCentre(); fpl.MdiParent = this; fpl.Show(); }
                        txtShortCut.Text = "";
                        break;
                    case "AL30":
                        if (UserRights.HasShowRight(FormCaptions.PROFIT_LOSS_ACCOUNT)) ShowProfitLoss(FormCaptions.PROFIT_LOSS_ACCOUNT);
                        txtShortCut.Text = "";
                        break;
                    case "AL31":
                        // AL31 follows the AL8 pattern. It needs BRANCHID 0 and checks the plain
                        // profit and loss right, but passes the company-wise caption to
                        // ShowProfitLoss.
                        if (ZenbeVia.General.BRANCHID == 0)
                        {
                            if (UserRights.HasShowRight(FormCaptions.PROFIT_LOSS_ACCOUNT)) ShowProfitLoss(FormCaptions.PROFIT_LOSS_ACCOUNT_COMPANY_WISE);
                            txtShortCut.Text = "";
                        }
                        break;

                    case "BE1":
                        // BE1 and BE2 compare USERTYPECODE against the literal codes SUP and ADM,
                        // so only those two user types can open these login forms. The same test
                        // guards T7 and 38P.
                        if (ZenbeVia.General.USERTYPECODE == "SUP" || ZenbeVia.General.USERTYPECODE == "ADM")
                        {
                            new PelneTo.frmLogin().Show();
                        }
                        txtShortCut.Text = "";
                        break;
                        case "BE2":
                        if (ZenbeVia.General.USERTYPECODE == "SUP" || ZenbeVia.General.USERTYPECODE == "ADM")
                        {
                            new GarteFen.frmLogin().Show();
                        }
                        txtShortCut.Text = "";
                        break;
                        case "21":
                        // 21 calls the purchase button handler without any condition.
                        btnPurchase_Click_1(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "22":
                        // 22 is gated on the Visible property of the purchase return menu item.
                        if (MnuPurchaseReturn.Visible) btnPurchaseRetrn_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AQ4":
                        // AQ4, AQ5, 24, 28 and AS5 combine their rights check with the same two
                        // VersionCode exclusions used by O17. If either check fails, the handler
                        // is not called.
                        if (UserRights.HasShowRight(FormCaptions.GOODSRECEIPT) && VersionCode != VersionType.DRAVAZO_KSA && VersionCode != VersionType.Quadatec_NIGERIA) mnuGoodsReceipts_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AQ5":
                        if (UserRights.HasShowRight(FormCaptions.GOODSRECEIPTRETURN) && VersionCode != VersionType.DRAVAZO_KSA && VersionCode != VersionType.Quadatec_NIGERIA) mnuGoodsReceiptReturn_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "23":
                        if (UserRights.HasShowRight(FormCaptions.PURCHASE_ESTIMATE)) purchaseEstimateToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "24":
                        if (UserRights.HasShowRight(FormCaptions.PURCHASE_ORDER) && VersionCode != VersionType.DRAVAZO_KSA && VersionCode != VersionType.Quadatec_NIGERIA) purchaseOrderToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AS1":
                        if (UserRights.HasShowRight(FormCaptions.STOCK_TRANSFER)) MnuStockTransfer_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AS2":
                        if (btnSalesReturn.Visible) btnSalesReturn_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AS3":
                        // AS3 builds the purchase return form itself, passing the PURCHASERETURN
                        // caption, an empty second argument, TYPE_GDPR, the PurchaseReturn tax
                        // type and the BillCharge sub code.
                        frmPurchaseReturn fi132 = new frmPurchaseReturn(FormCaptions.PURCHASERETURN, "", ZenbeVia.General.TYPE_GDPR, TaxType.PurchaseReturn, SubCode.BillCharge);
                        fi132.MdiParent = this;
                        fi132.Show();
                        txtShortCut.Text = "";
                        break;

                    case "AS6":
                        if (UserRights.HasShowRight(FormCaptions.SALES_CREDITNOTE)) mnuSalesReturnCN_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "29":
                        // 29 calls the ShowServiceReturn helper of this form rather than a click
                        // handler.
                        if (UserRights.HasShowRight(FormCaptions.SERVICE_RETURN)) ShowServiceReturn();
                        txtShortCut.Text = "";
                        break;
                    case "25":
                        if (UserRights.HasShowRight(FormCaptions.SALES_ORDER)) salesOrderToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "26":
                        if (UserRights.HasShowRight(FormCaptions.INVENTORY_REQUEST)) mnuGoodsRequest_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "27":
                        if (UserRights.HasShowRight(FormCaptions.SALES_ESTIMATE)) salesEstimateToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;

                    case "28":
                        if (UserRights.HasShowRight(FormCaptions.SALES_QUOTATION) && VersionCode != VersionType.DRAVAZO_KSA && VersionCode != VersionType.Quadatec_NIGERIA) salesQuatationToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AS4":
                        if (UserRights.HasShowRight(FormCaptions.DELIVERY_RETURN_NOTE)) mnuGoodsDeliveryReturn_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AS5":
                        if (UserRights.HasShowRight(FormCaptions.DELIVERY_NOTE) && VersionCode != VersionType.DRAVAZO_KSA && VersionCode != VersionType.Quadatec_NIGERIA) mnuGoodsDelivery_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AT3":
                        if (UserRights.HasShowRight(FormCaptions.OPENING_STOCK)) MnuOpeningStock_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AT4":
                        if (UserRights.HasShowRight(FormCaptions.DAMAGED_STOCK)) MnuDamageEntry_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AU3":
                        if (UserRights.HasShowRight(FormCaptions.EXCESS_ADD_STOCK)) MnuExcessAddStock_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AU4":
                        if (UserRights.HasShowRight(FormCaptions.SHORTAGELESS_STOCK_REMOVAL_VOUCHER)) MnuShortagelessStock_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "30":
                        if (UserRights.HasShowRight(FormCaptions.STOCK_ADJUSTMENT)) MnuStockAdjuster_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "31":
                        if (UserRights.HasShowRight(FormCaptions.ITEM_LIST)) productListToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AU2":
                        if (UserRights.HasShowRight(FormCaptions.CURRENT_STOCK)) btnStock_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AU8":
                        // The object initializer sets ReportType to the stock removal caption
                        // before ShowDialog runs, so the dialog already has it when it opens.
                        if (UserRights.HasShowRight(FormCaptions.STOCK_REMOVAL_REP)) new frmStockReportDialogue() { ReportType = FormCaptions.STOCK_REMOVAL_REP }.ShowDialog();
                        txtShortCut.Text = "";
                        break;

                    case "32":
                        if (UserRights.HasShowRight(FormCaptions.SALES_SUMMARY)) salesSummaryToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "33":
                        if (UserRights.HasShowRight(FormCaptions.SALES_REGISTER)) salesRegisterToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "34":
                        if (UserRights.HasShowRight(FormCaptions.SALES_CREDITNOTE_SUMMARY)) salesReturnSummaryToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "35":
                        if (UserRights.HasShowRight(FormCaptions.SALES_CREDITNOTE_REGISTER)) salesReturnRegisterToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AV3":
                        if (UserRights.HasShowRight(FormCaptions.ORDER_SUMMARY)) orderSummaryToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AV4":
                        if (UserRights.HasShowRight(FormCaptions.SALES_ESTIMATE_SUMMARY)) salesEstimateSummaryToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AV5":
                        if (UserRights.HasShowRight(FormCaptions.SALES_QUOTATIONS_SUMMARY)) salesQuotationSummaryToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AV9":
                        // AV9 and AW9 both check TAX_REPORTS but call two different handlers,
                        // taxReportsToolStripMenuItem_Click and
                        // taxReportsToolStripMenuItem1_Click.
                        if (UserRights.HasShowRight(FormCaptions.TAX_REPORTS)) taxReportsToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "36":
                        if (UserRights.HasShowRight(FormCaptions.PURCHASE_SUMMARY)) purchaseSummaryToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "37":
                        if (UserRights.HasShowRight(FormCaptions.PURCHASE_REGISTER)) purchaseRegisterToolStripMenuItem1_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "38":
                        if (UserRights.HasShowRight(FormCaptions.RETURNINWARD_SUMMERY)) purchaseReturnToolStripMenuItem1_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AW5":
                        if (UserRights.HasShowRight(FormCaptions.RETURNINWARD_REGISTER)) puToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AW7":
                        if (UserRights.HasShowRight(FormCaptions.PURCHASE_ORDER_SUMMARY)) purchaseOrderSummaryToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AW8":
                        if (UserRights.HasShowRight(FormCaptions.PURCHASE_ESTIMATE_SUMMARY)) purchaseEstimateSummaryToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AW9":
                        if (UserRights.HasShowRight(FormCaptions.TAX_REPORTS)) taxReportsToolStripMenuItem1_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AW10":
                        if (UserRights.HasShowRight(FormCaptions.PRIVILAGE_CARD_REPORT)) MnuPrivilageCardRpt_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AW11":
                        if (UserRights.HasShowRight(FormCaptions.POST_DATED_CHEQUES_REPORT)) MnuPostDatedChequesRpt_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AW12":
                        if (UserRights.HasShowRight(FormCaptions.TRANSACTION_HISTORY)) MnuTransactionHistory_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "T1":
                        if (UserRights.HasShowRight(FormCaptions.PARTY_SUMMARY)) MnuPartySummary_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "T2":
                        if (UserRights.HasShowRight(FormCaptions.RECEIVABLE_AGING_REPORT)) accountReceivableAginReportToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "T3":
                        if (UserRights.HasShowRight(FormCaptions.PAYABLE_AGING_REPORT)) mnuAPAgingReportMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "T4":
                        // T4 opens the summary report dialog with VoucherType set to SERVICE. The
                        // property is set before Show, so it is in place when the form's Load
                        // event runs.
                        frmSummaryReportDialog fsd = new frmSummaryReportDialog(true);
                        fsd.VoucherType = VoucherType.SERVICE;
                        fsd.MdiParent = this;
                        fsd.Show();
                        break;
                    case "T5":
                        if (UserRights.HasShowRight(FormCaptions.LEAVE_ENTRY)) MnuLeaveEntry_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "T6":
                        // T6 clears the box before calling the service transaction handler. The
                        // order has no effect, since the box is cleared again after the switch.
                        txtShortCut.Text = "";
                        mnuServiceTransaction_Click(null, null);
                        break;
                    case "T7":
                        if (ZenbeVia.General.USERTYPECODE == "SUP" || ZenbeVia.General.USERTYPECODE == "ADM")
                        {
                            // The range runs from the software date, with its time stripped by
                            // .Date, to the machine's current date from DateTime.Today. For
                            // example, a software date of the 10th and a machine date of the 12th
                            // give the 10th to the 12th. If the software date is later than today,
                            // the start falls after the end.
                            frmAllBranchSalesReport f = new frmAllBranchSalesReport(ZenbeVia.General.SoftwareDate.Date, System.DateTime.Today);
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    case "T8":
                        // T8 opens the product description report as a free window, with no
                        // condition.
                        new frmProductDescriptionReport().Show();
                        break;
                    case "AN7":
                        // AN7 and AN9 open branch transfer out and in through their menu handlers,
                        // while AO3 and AO4 pass the request captions to the BTO and BTI helpers.
                        if (UserRights.HasShowRight(FormCaptions.BRANCHTRANSFER_OUT)) branchTransferOutToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AN9":
                        if (UserRights.HasShowRight(FormCaptions.BRANCHTRANSFER_IN)) branchTransferInToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "AO3":
                        if (UserRights.HasShowRight(FormCaptions.BTO_REQUEST)) ShowBTOTransactions(FormCaptions.BTO_REQUEST);
                        txtShortCut.Text = "";
                        break;
                    case "AO4":
                        if (UserRights.HasShowRight(FormCaptions.BTI_REQUEST)) ShowBTITransactions(FormCaptions.BTI_REQUEST);
                        txtShortCut.Text = "";
                        break;
                    case "AO5":
                        // AO5 and P call the barcode print and headers and footers handlers with
                        // no condition.
                        MnuBarcodePrint_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "P":
                        MnuHeadersAndFooters_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case "38P":
                        if (ZenbeVia.General.USERTYPECODE == "SUP" || ZenbeVia.General.USERTYPECODE == "ADM")
                            ShowGenerealMaster(MasterTableType.PRODUCTGROUP, FormCaptions.PRODUCTGROUP, 0, 0);
                        txtShortCut.Text = "";
                        break;
                    case "HA1":
                        // HA1 checks the right by the literal name STAFF FOOD rather than a
                        // FormCaptions constant, and is blocked on both soft bill versions.
                        if (UserRights.HasShowRight("STAFF FOOD") && !ZenbeVia.General.ISSOFTBILLVERSION && !ZenbeVia.General.ISSOFTBILLPLUSVERSION)
                        {
                            frmStaffFood fis = new frmStaffFood("STAFF FOOD", "", string.Empty, TaxType.SalesReceipt, SubCode.BillCharge);
                            // The form is built first so that its Name can be passed to
                            // ActivateIfOpened. The new instance is shown only when that call
                            // returns false; otherwise it is dropped unshown. HA2, A5 and A6 use
                            // the same pattern.
                            if (!ActivateIfOpened(fis.Name))
                            {
                                fis.Show(); 
                            }
                        }
                        break;
                    case "HA2":
                        if (UserRights.HasShowRight(FormCaptions.CASHCOLLECTION))
                        {
                            // HA2 chooses its receipts form by database type. One DatabaseType
                            // gets its own form. Every other type gets frmSalesReceiptsNew only
                            // when the NEW_COLLECTION_REPORT addon is installed, and without that
                            // addon nothing opens.
                            if (ZenbeVia.General.DBID_VALUE == DatabaseType.Garrirel)
                            {
                                frmSalesReceiptsGarrirel f = new frmSalesReceiptsGarrirel();
                                if (!ActivateIfOpened(f.Name))
                                {
                                    f.Show();
                                }
                            }
                            else
                            {
                                if (new Addons().IsAddonInstalled(AddonType.NEW_COLLECTION_REPORT))
                                {
                                    frmSalesReceiptsNew f = new frmSalesReceiptsNew();
                                    if (!ActivateIfOpened(f.Name))
                                    {
                                        f.Show();
                                    }
                                }
                            }
                        }
                        break;
                    case "HA3":
                        frmHoldItems fih = new frmHoldItems();
                        fih.MdiParent = this;
                        fih.Show();
                        txtShortCut.Text = "";
                        break;
                    case "HA4":
                        frmSubstituteItems fii = new frmSubstituteItems();
                        fii.MdiParent = this;
                        fii.Show();
                        break;
                    case "HA5":
                        // HA5 reruns the min and max stock reminder load on demand.
                        LoadMinAndMaxStockReminder();
                        break;
                    case "HA6":
                        frmImportEmployeePunches fip = new frmImportEmployeePunches();
                        fip.MdiParent = this;
                        fip.Show();
                        break;
                    case "HA7":
                        // HA7 opens a temp stock transfer entry form with the TEMP_STOCK_TRANSFER
                        // caption and the TempStockTransfer tax type.
                        frmTempStockTransfer fiio = new frmTempStockTransfer(FormCaptions.TEMP_STOCK_TRANSFER, "", string.Empty, TaxType.TempStockTransfer);
                        fiio.MdiParent = this;
                        fiio.Show();
                        break;
                    case "HA8":
                        if (UserRights.HasShowRight(FormCaptions.JOB_TRACKING))
                        {
                            frmJobTracking fi1 = new frmJobTracking();
                            fi1.MdiParent = this;
                            fi1.Show();
                        }
                        break;
                    case "HA9":
                        // HA9 only acts when user messages are enabled. It sets IsMinmizeMsg to
                        // false, shows the message panel and moves focus to cbMsgUsersTo.
                        if (ZenbeVia.Settings.MainSettings.ShowUserMessages)
                        {
                            IsMinmizeMsg = false;
                            pnlUserMessages.Visible = true;
                            cbMsgUsersTo.Focus();
                        }
                        break;
                    case "HA10":
                        // Any exception from building or showing the chart dialog is caught and
                        // discarded, so a failure leaves no window and no message. HA11 does the
                        // same for the dashboard.
                        try
                        {
                            frmChartViewDialog fci = new frmChartViewDialog();
                            fci.VoucherType = VoucherType.CHART;
                            fci.MdiParent = this;
                            fci.Show();
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    case "HA11":
                        try
                        {
                        frmDashboard fci = new frmDashboard();
                        fci.MdiParent = this;
                        fci.Show();
                        }
                        catch (Exception)
                        {
                        }
                    
                        break;
                    case "HA12":
                        // HA12 uses the fully qualified name to pick the payment report type from
                        // the Accounts.DevExpressReports namespace.
                        JalroNia.Accounts.DevExpressReports.frmPaymentReport fci1 = new JalroNia.Accounts.DevExpressReports.frmPaymentReport();
                        fci1.MdiParent = this;
                        fci1.Show();
                        break;
                    case "RR":
                        // RR loads the warehouse alert for one DatabaseType only. A1 to A6 below
                        // are likewise each tied to a single DatabaseType and do nothing on any
                        // other.
                        if (ZenbeVia.General.DBID_VALUE == DatabaseType.EMS)
                        {
                            LoadWarehouseAlert();
                        }
                        break;
                    case "A1":
                        if (ZenbeVia.General.DBID_VALUE == DatabaseType.Replanning)
                        {
                            frmDeliveryConfirmation fi1 = new frmDeliveryConfirmation();
                            fi1.Show();
                        }
                        break;
                    case "A2":
                        if (ZenbeVia.General.DBID_VALUE == DatabaseType.Garbevan)
                        {
                            JobTrackDisplayReport f = new JobTrackDisplayReport();
                            f.Show();
                        }
                        break;
                    case "A3":
                        if (ZenbeVia.General.DBID_VALUE == DatabaseType.Garbevan)
                        {
                            frmDailyClosingReport f = new frmDailyClosingReport();
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    case "A4":
                        if (ZenbeVia.General.DBID_VALUE == DatabaseType.Garbevan)
                        {
                            frmSalesDiscount fis = new frmSalesDiscount(FormCaptions.SALES, "", string.Empty, TaxType.SalesDiscount, SubCode.BillCharge);
                            fis.MdiParent = this;
                            fis.Show();
                        }
                        break;
                    case "A5":
                        if (ZenbeVia.General.DBID_VALUE == DatabaseType.EMS)
                        {
                            frmStockAlert_Group f = new frmStockAlert_Group();
                            // A5 and A6 open the stock alert group form, A6 through the
                            // constructor overload that takes true. The MDI parent is attached
                            // only when ActivateIfOpened returns false and the new instance will
                            // actually be shown.
                            if (!ActivateIfOpened(f.Name))
                            {
                                f.MdiParent = this;
                                f.Show();
                            }
                        }
                        break;
                    case "A6":
                        if (ZenbeVia.General.DBID_VALUE == DatabaseType.ERB)
                        {
                            frmStockAlert_Group f = new frmStockAlert_Group(true);
                            if (!ActivateIfOpened(f.Name))
                            {
                                f.MdiParent = this;
                                f.Show();
                            }
                        }
                        break;
                    default:
                        // Any code with no case, including an empty box, ends here. Pressing Enter
                        // on an empty box or typing XYZ both run the initiated stock transfer
                        // timer handler once right away, then show the temp stock transfer panel
                        // and its button.
                        tmrInitiatedStockTransfer_Tick(null, null);
                        pnlTempStockTransfer.Visible = true;
                        btnTempStockTransfer.Visible = true;
                        break;
                }
                // This clear runs after every case that reaches break, which is every path except
                // F3's early return.
                txtShortCut.Text = "";
            }
        }
        #endregion
    }
}

/*
 * Handles the main window's toolbar buttons and menu items. Each one builds a report dialog or
 * transaction form, sets a voucher-type code or mode on it, makes this window its MDI parent and
 * shows it. Many handlers first pass the new form's Name to ActivateIfOpened and show the new
 * instance only when that returns false, so those screens stay single-instance; the others open a
 * fresh copy on every click. frmMain_Shown starts background threads, enables the sync and
 * cloud-backup menus from settings, and raises subscription and trial-expiry notices. The payment
 * and collection reports choose a grid or DevExpress variant from MainSettings.ReportMode.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using JalroNia.Accounts.GridviewReports;
using JalroNia.Inventory.Reports.GridviewReports;
using JalroNia.Inventory.Transactions;
using JalroNia.Inventory.Masters;
using JalroNia.HR.Transactions;
using JalroNia.Dashboard;
using JalroNia.General;
using JalroNia.General.Classes;

namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Buttons
        #region Masters
        /// <summary>
        /// Opens the all-branch cash book with opening balances shown, as of today. It ignores
        /// sender and e, so cashBookToolStripMenuItem_Click can call it with nulls. It sets no
        /// MdiParent, so the cash book opens as its own top-level window.
        /// </summary>
        private void btnCashBook_Click_1(object sender, EventArgs e)
        {
            object[,] lstMoreInfo;
            DataSet DSTemp = new DataSet();
            frmCashBookAllBranch frm = new frmCashBookAllBranch();
            frm.FromDate = ZenbeVia.General.SoftwareDate.Date;
            // This assignment comes after the SoftwareDate one, so FromDate ends up as the start
            // of the financial period.
            frm.FromDate = ZenbeVia.General.FINANCIALPERIODFROM;
            frm.AsOndate = DateTime.Today.Date;
            frm.ShowOpeningBal = true;
            frm.Show();
        }
        private void btnStock_Click(object sender, EventArgs e)
        {
            // Shown without an MdiParent and without an ActivateIfOpened check, so each click
            // opens another free-standing stock dialog.
            frmStockReportDialogue frm = new frmStockReportDialogue();
            frm.Show();
        }
        #endregion

        #endregion
        #region PrivateFunctions

        /// <summary>
        /// Only clears the flag. The effect depends on whatever code reads
        /// enableFormLevelDoubleBuffering.
        /// </summary>
        private void TurnOffFormLevelDoubleBuffering()
        {
            enableFormLevelDoubleBuffering = false;
        }
        private void frmMain_Shown(object sender, EventArgs e)
        {

            // Start() is called with no argument, so GetAMCDetailsFromServer receives null as its
            // parameter. Neither thread is joined, so the rest of this handler carries on at once.
            Thread t1 = new Thread(new ParameterizedThreadStart(GetAMCDetailsFromServer));
            t1.Start();
            Thread t2 = new Thread(new ThreadStart(ZenbeVia.General.GetHelpLineNumbers));
            t2.Start();
            DrawHelpLineNumbers();
            Addons ADDON = new Addons();
            // The sync menu and backgroundWorker1 come into play only when the "Centralized Cards"
            // addon is installed and this PC is the sync PC. Without both, the worker is never
            // started here.
            if (ADDON.IsAddonInstalled("Centralized Cards"))
            {
                if (ZenbeVia.General.IsSyncPC())
                {
                    mnuSyncCentralizedCards.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            // The starting value of 100 is replaced at once by the server-side count. The notice
            // path below is taken only when fewer than 15 days remain.
            int remainingDaysBeforeSubscriptionEnd = 100;
            remainingDaysBeforeSubscriptionEnd = ZenbeVia.General.GetSubscriptionRemainingDays();
            if (remainingDaysBeforeSubscriptionEnd < 15)
            {
                string subscriptionPlan = ZenbeVia.General.GetSubscriptionPlan();
                // On the "Starter" plan the notice appears only on days of the month divisible by
                // 14, which are the 14th and the 28th. With 10 days left, a start on the 28th
                // shows the dialog, while a start on the 15th does not. Every other plan shows the
                // dialog at each start while under 15 days remain.
                if (subscriptionPlan == "Starter")
                {
                    if (DateTime.Today.Day % 14 == 0)
                    {
                        // Both plan branches show the modal dialog only for a registered, non-demo
                        // copy. Unregistered copies are handled by the trial check further down.
                        if (ZenbeVia.General.IsRegistredVersion && !ZenbeVia.General.IsDemoVersion)
                        {
                            new frmSubscriptionInfo().ShowDialog();
                        }



                    }
                }
                else
                {
                    if (ZenbeVia.General.IsRegistredVersion && !ZenbeVia.General.IsDemoVersion)
                    {
                        new frmSubscriptionInfo().ShowDialog();
                    }
                }
            }
            // The cloud backup menu is only ever made visible here and is never hidden. For a
            // non-cloud database it keeps its designer visibility.
            if (ZenbeVia.General.IS_CLOUD_DB)
                mnuCloudDbBackup.Visible = true;

            // The trial warning applies only to unregistered copies that carry a trial serial.
            if (!ZenbeVia.General.IsRegistredVersion)
            {
                TrialSerial TS = new TrialSerial();
                if (TS.Trial_Serial != "")
                {
                    // Both bounds are strict, so the warning fires only when expiry is 1 to 4 days
                    // ahead. With today the 10th, an expiry on the 12th warns, while expiry on the
                    // 10th or the 15th does not. MessageBoxOptions.DefaultDesktopOnly shows it on
                    // the default desktop.
                    if (TS.ExpireOn > DateTime.Today.Date && TS.ExpireOn < DateTime.Today.Date.AddDays(5))
                    {
                        ZenbeVia.General.ShowMessageBox("Your Free version will expire on " + TS.ExpireOn.ToString("dd-MMM-yyyy") + ", kindly upgrade to registered version to avail benefits", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
        }
        private void InitializeThread()
        {
            // The sync-server check runs first, and only then is the IsSyncServerDB flag read.
            ZenbeVia.General.IsSyncServerDatabase();
            bool isServerInSyncMode = ZenbeVia.General.IsSyncServerDB;
        }
        private void LoadFirstItem()
        {
        }
        #endregion


        private void addToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The form is built before the check because its Name is what ActivateIfOpened matches
            // on. When that call returns true, this new instance is dropped without being shown.
            Inventory.Masters.TaxCategory formToOpen = new TaxCategory();


                if (!ActivateIfOpened(formToOpen.Name, ""))
                {
                    formToOpen.MdiParent = this;
                    formToOpen.Show();
                }
            
        }

        private void salesViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // There is no ActivateIfOpened check, so repeated clicks stack several sales views
            // inside this window.
            Inventory.Transactions.frmSalesView formToOpen = new frmSalesView();
                formToOpen.MdiParent = this;
                    formToOpen.Show();
        }

        private void trailBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTrailBalanceDlg formToOpen = new frmTrailBalanceDlg();


                if (!ActivateIfOpened(formToOpen.Name, ""))
                {
                    formToOpen.MdiParent = this;
                    formToOpen.Show();
                }
            
        }

        private void salesEstimateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The constructor arguments fix the estimate mode, passing "SE" in two positions and
            // empty strings elsewhere. Unlike the other estimate entries, it has no rights check
            // and no single-instance check.
            frmSalesEstimateGlobal formToOpen = new frmSalesEstimateGlobal("SE", "", "", "SE", "");

                    formToOpen.MdiParent = this;
                    formToOpen.Show();
            
        }

        private void employeeTimeManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HR.Transactions.frmTimeManagement formToOpen = new frmTimeManagement();


                if (!ActivateIfOpened(formToOpen.Name, ""))
                {
                    formToOpen.MdiParent = this;
                    formToOpen.Show();
                }
            
        }

        private void salesSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same summary dialog serves each summary menu below, and those handlers differ
            // only in the VoucherType code. Passing false to the constructor is common to all
            // five.
            frmSummaryReportDialog f = new frmSummaryReportDialog(false);
            f.VoucherType = "SI";
            f.MdiParent = this;
            f.WindowState = FormWindowState.Normal;
            f.Show();
        }

        private void purchaseSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog f = new frmSummaryReportDialog(false);
            f.VoucherType = "PI";
            f.MdiParent = this;
            f.WindowState = FormWindowState.Normal;
            f.Show();
        }

        private void salesReturnSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog f = new frmSummaryReportDialog(false);
            f.VoucherType = "SR";
            f.MdiParent = this;
            f.WindowState = FormWindowState.Normal;
            f.Show();
        }

        private void orderSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog f = new frmSummaryReportDialog(false);
            f.VoucherType = "SO";
            f.MdiParent = this;
            f.WindowState = FormWindowState.Normal;
            f.Show();
        }

        private void purchaseReturnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog f = new frmSummaryReportDialog(false);
            f.VoucherType = "PR";
            f.MdiParent = this;
            f.WindowState = FormWindowState.Normal;
            f.Show();
        }

        private void partyWiseSalesReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The party-wise dialog is switched between its modes by VoucherType alone, "SI" here
            // and "PI" in the next handler.
            frmPartyWiseSummaryReportDialog f = new frmPartyWiseSummaryReportDialog();
            f.VoucherType = "SI";
            f.MdiParent = this;
            f.WindowState = FormWindowState.Normal;
            f.Show();
        }

        private void partyWisePurchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPartyWiseSummaryReportDialog f = new frmPartyWiseSummaryReportDialog();
            f.VoucherType = "PI";
            f.MdiParent = this;
            f.WindowState = FormWindowState.Normal;
            f.Show();
        }

        private void purchaseEstimateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Access is given by the form's show right or by user type "ADMIN" or "ADMINISTRATOR".
            // For anyone else the click does nothing and shows no message.
            if (ZenbeVia.UserRights.HasShowRight("frmPurchaseEstimateGlobal") || ZenbeVia.General.USERTYPECODE == "ADMIN" || ZenbeVia.General.USERTYPECODE == "ADMINISTRATOR")
            {
                // The selector is only constructed, and no Show call follows here. Whatever it
                // displays, using this as its parent and the given title, happens inside its
                // constructor.
                frmVoucherSelector vs = new frmVoucherSelector("frmPurchaseEstimateGlobal", this, "Purchase Estimate");
            }
        }

        private void taxReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This tax report dialog and the one in the next handler are identical apart from
            // VoucherType.
            frmTaxReportDialog f = new frmTaxReportDialog();
            f.VoucherType = "SI";
            f.MdiParent = this;
            f.WindowState = FormWindowState.Normal;
            f.Show();
        }

        private void taxReportsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmTaxReportDialog f = new frmTaxReportDialog();
            f.VoucherType = "PI";
            f.MdiParent = this;
            f.WindowState = FormWindowState.Normal;
            f.Show();
        }

        private void salesReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No MdiParent is set, so when no sales receipt form is already open, a new one
            // appears as a separate top-level window rather than inside this MDI window.
            Inventory.Transactions.frmSalesReceipt formToOpen = new frmSalesReceipt();


                if (!ActivateIfOpened(formToOpen.Name, ""))
                {
                    formToOpen.Show();
                }
            
        }

        private void salesRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Register dialogs are not single-instance, so each click adds another. The four
            // register handlers differ only in VoucherType.
            frmInventoryRegisterReportDialog f = new frmInventoryRegisterReportDialog();
            f.VoucherType = "SI";
            f.MdiParent = this;
            f.Show();
        }

        private void salesReturnRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmInventoryRegisterReportDialog f = new frmInventoryRegisterReportDialog();
            f.VoucherType = "SR";
            f.MdiParent = this;
            f.Show();
        }

        private void purchaseRegisterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmInventoryRegisterReportDialog f = new frmInventoryRegisterReportDialog();
            f.VoucherType = "PI";
            f.MdiParent = this;
            f.Show();
        }

        private void puToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmInventoryRegisterReportDialog f = new frmInventoryRegisterReportDialog();
            f.VoucherType = "PR";
            f.MdiParent = this;
            f.Show();
        }

        private void linkedServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLinkedServer f = new frmLinkedServer();
            // The linked-server screen is kept to one instance inside this window.
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.MdiParent = this;
                f.Show();
            }
        }

        private void salesQuatationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Global builds go through the voucher selector with the "Quote" title. Other builds
            // open the quotation form directly with fixed "SD" and "ALL" arguments, without any
            // single-instance check.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                frmVoucherSelector vs = new frmVoucherSelector("frmSalesQuotation", this, "Quote");
            }
            else
            {
                frmSalesQuotation f = new frmSalesQuotation("SD", "", "", "SD", "ALL");
                f.MdiParent = this;
                f.Show();
            }
        }

        private void btnSalesReceipt_Click(object sender, EventArgs e)
        {
            // Same path as salesReceiptToolStripMenuItem_Click: single instance, with no MDI
            // parent.
            Inventory.Transactions.frmSalesReceipt formToOpen = new frmSalesReceipt();


            if (!ActivateIfOpened(formToOpen.Name, ""))
            {
                formToOpen.Show();
            }

        }

        private void productListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPriceListDialog frm = new frmPriceListDialog();

            // MdiParent is assigned before the check, so even an instance that is never shown has
            // already been given this parent.
            frm.MdiParent = this;
            if (!ActivateIfOpened(frm.Name, "")) frm.Show();

            return;
        }

        private void accountPayableToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // One outstanding report form covers both sides, and its constructor code picks the
            // side: "PS" here and "RE" for receivables below. Both share one form Name, so while
            // either is open, the other menu entry activates that one instead of opening a new
            // window.
            frmOutstandingReport frm = new frmOutstandingReport("PS");
            frm.MdiParent = this;
            if (!ActivateIfOpened(frm.Name, "")) frm.Show();

            return;
        }

        private void accountReceivableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmOutstandingReport frm = new frmOutstandingReport("RE");


            frm.MdiParent = this;
            if (!ActivateIfOpened(frm.Name, "")) frm.Show();

            return;
        }

        private void MnuVouchers_Click(object sender, EventArgs e)
        {
            // The account master is opened in its voucher mode by the "FMVOUCH" code. The
            // remaining arguments are empty or zero.
            showAccountMaster("FMVOUCH", "", 0, 0);
        }

        private void stockLedgerReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmStockLedgerDialog frm = new frmStockLedgerDialog();

            frm.MdiParent = this;
            if (!ActivateIfOpened(frm.Name, "")) frm.Show();

            return;
        }
        private void btnSalesReturn_Click(object sender, EventArgs e)
        {
            // MaintainTaxes chooses the argument for ShowSalesReturnTaxInvoice, "SRET" when taxes
            // are maintained and an empty string otherwise. Both branches return right after the
            // call.
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                ShowSalesReturnTaxInvoice("SRET");
                return;
            }
            else
            {
                ShowSalesReturnTaxInvoice("");

                return;
            }

        }

        private void commandsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened without an ActivateIfOpened check, so several SQL command windows can be open
            // at once.
            frmSqlCommands frm = new frmSqlCommands();

            frm.MdiParent = this;

            frm.Show();

            return;
        }

        private void salesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Here the voucher code goes into the constructor rather than a property. The
            // item-wise handlers that follow differ only in this code, covering SI, SR, PI, PR,
            // SO, PO, SQ, SE and PE.
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog("SI");
            f.MdiParent = this;
            f.Show();
        }

        private void salesReturnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog("SR");
            f.MdiParent = this;
            f.Show();
        }

        private void purchaseToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog("PI");
            f.MdiParent = this;
            f.Show();
        }

        private void purchaseReturnToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog("PR");
            f.MdiParent = this;
            f.Show();
        }

        private void salesOrderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog("SO");
            f.MdiParent = this;
            f.Show();
        }

        private void purchaseOrderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog("PO");
            f.MdiParent = this;
            f.Show();
        }

        private void salesQuataionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog("SQ");
            f.MdiParent = this;
            f.Show();
        }

        private void salesEstimateToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog("SE");
            f.MdiParent = this;
            f.Show();
        }

        private void purchaseEstimateToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog("PE");
            f.MdiParent = this;
            f.Show();
        }

        private void cashBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the toolbar handler, which ignores both arguments, so the menu and the button
            // open the same cash book.
            btnCashBook_Click_1(null, null);
        }

        private void dayBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDayBook frm = new frmDayBook();

            // The parent comes from ZenbeVia.General.objFrmMain rather than from this, and it is
            // set only when a new day book is actually shown.
            if (!ActivateIfOpened(frm.Name, "")) { frm.MdiParent = ZenbeVia.General.objFrmMain; frm.Show();} ;

            return;
        }

        private void paymentsReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The comparison is an ordinal, case-sensitive string match. Only the exact value
            // "GRIDVIEW" gives the grid version, while "Gridview", an empty value or any other
            // mode opens the DevExpress version.
            if (ZenbeVia.Settings.MainSettings.ReportMode == "GRIDVIEW")
            {
                Accounts.GridviewReports.frmPaymentReport f = new Accounts.GridviewReports.frmPaymentReport();
                f.MdiParent = this;
                f.Show();
            }
            else
            {

                Accounts.DevExpressReports.frmPaymentReport f = new Accounts.DevExpressReports.frmPaymentReport();
                f.MdiParent = this;
                f.Show();
            }
        }

        private void collectionReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same ReportMode switch as the payments report, with frmCollectionReport as
            // the non-grid counterpart of frmReceiptReport.
            if (ZenbeVia.Settings.MainSettings.ReportMode == "GRIDVIEW")
            {
                frmReceiptReport f = new frmReceiptReport();
                f.MdiParent = this;
                f.Show();
            }
            else
            {
                Accounts.DevExpressReports.frmCollectionReport f = new Accounts.DevExpressReports.frmCollectionReport();
                f.MdiParent = this;
                f.Show();
            }
        }

        private void transactionReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Always opens a new instance, with no report-mode switch and no single-instance
            // check.
            frmTransactionReport f = new frmTransactionReport();
            f.MdiParent = this;
            f.Show();
        }

        private void salesSummaryToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            // Dashboard summaries take VoucherType as a property after construction. The five
            // handlers that follow vary only in that code.
            frmDashboardSummary f = new frmDashboardSummary();
            f.VoucherType = "SI";
            f.MdiParent = this;
            f.Show();
        }

        private void salesReturnSummaryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmDashboardSummary f = new frmDashboardSummary();
            f.VoucherType = "SR";
            f.MdiParent = this;
            f.Show();
        }

        private void salesOrderToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmDashboardSummary f = new frmDashboardSummary();
            f.VoucherType = "SO";
            f.MdiParent = this;
            f.Show();
        }

        private void purchaseToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmDashboardSummary f = new frmDashboardSummary();
            f.VoucherType = "PI";
            f.MdiParent = this;
            f.Show();
        }

        private void purhcaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDashboardSummary f = new frmDashboardSummary();
            f.VoucherType = "PR";
            f.MdiParent = this;
            f.Show();
        }

        private void salesToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The item-wise dashboard is set up the same way as the summaries, here for the "SI"
            // code only.
            frmDashboardItemWiseReport f = new frmDashboardItemWiseReport();
            f.VoucherType = "SI";
            f.MdiParent = this;
            f.Show();
        }
    }
}

/*
 * Menu and button handlers for the main MDI window. Most master-data items pass a voucher-type
 * constant, a name key and two numbers to one of three shared helpers: showAccountMaster,
 * ShowInventoryMaster or showHRMaster. Report and transaction items create a form, set its type
 * through a property or the constructor, and either attach it as an MDI child and show it or open
 * it modally. btnSync_Click runs a download and then an upload through SyncFramework, using the
 * shared SYNCSTATUS string as a busy guard. SelectBTOBTINotification loops forever, refreshing the
 * shared dsBTI_BTO data set every 100 seconds.
 */
using System;
using System.ComponentModel;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Microsoft.AspNetCore.StaticFiles;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using WpfSecondDisplay;
using static ZenbeVia.General;
using Container = System.ComponentModel.Container;
using Control = System.Windows.Forms.Control;
using Form = System.Windows.Forms.Form;
using Panel = System.Windows.Forms.Panel;
using JalroNia.Accounts.GridviewReports;
using JalroNia.Accounts;
using JalroNia.Accounts.Transactions;
using JalroNia.General;
using JalroNia.HR;
using JalroNia.HR.GridViewReports;
using JalroNia.HR.Transactions;
using JalroNia.Inventory.Reports.GridviewReports;
using JalroNia.Inventory.Transactions;
using JalroNia.Inventory;
using JalroNia.Inventory.Masters;
using Action = System.Action;
using System.Net.WebSockets;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using System.Net.Http;
using System.Management;
using System.Web.UI;
using System.Runtime.Remoting;
using static ZenbeVia.Settings;


namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        private void MnuPrivilageCards_Click(object sender, EventArgs e)
        {
            // Account masters go through showAccountMaster; this one passes zero for both numeric
            // arguments.
            showAccountMaster(AM_MEMBER_CARDS_MASTER, "PRIVILAGE_CARD_MASTER", 0, 0);
        }

        private void MnuProducts_Click(object sender, EventArgs e)
        {
            // Each inventory master goes through ShowInventoryMaster with its own constant and
            // name key. The first number differs per master (800, 675, 575 and so on) or is zero,
            // and the second is always zero here.
            ShowInventoryMaster(IC_INVENTORY_MASTER, "PRODUCT_MASTER", 0, 0);
        }

        private void MnuProductGroups_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster(IC_PRODUCT_GROUPS, "PRODUCT_GROUP_MASTER", 800, 0);
        }

        private void MnuProductCategory_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster(IC_PRODUCT_CATEGORIES, "PRODUCT_CATEGORY_MASTER", 675, 0);
        }

        private void MnuBrands_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster(IC_BRANDS, "BRAND_MASTER", 575, 0);
        }

        private void MnuPriceCategory_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster(IC_PRICE_CATEGORIES, "PRICE_CATEGORY_MASTER", 550, 0);
        }

        private void MnuUnitofMesures_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster(IC_UNITS, "UNIT_MASTER", 800, 0);
        }

        private void MnuVehicles_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster(IC_VECHILES, "VEHICLE_MASTER", 0, 0);
        }

        private void MnuWareHouse_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster(IC_WAREHOUSES, "WAREHOUSE_MASTER", 700, 0);
        }

        private void MnuTaxCategory_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster(IC_TAX_CATEGORIES, "TAX_CATEGORY_MASTER", 0, 0);
        }

        private void MnuSalesRoute_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster(IC_SALES_ROUTES, "SALES_ROUTE_MASTER", 600, 0);
        }
        private void benefitsAndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // HR masters go through showHRMaster the same way: a constant, a name key and two
            // numbers, with the second always zero in these calls.
            showHRMaster(HR_BENEFITS_EMPLOYEE_MASTER, "BENEFITS_EMPLOYEE_MASTER", 390, 0);
        }
        private void employeeDesignationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showHRMaster(HR_DESIGNATIONS, "DESIGNATION_MASTER", 660, 0);
        }
        private void MnuLeaveType_Click(object sender, EventArgs e)
        {
            showHRMaster(HR_LEAVE_TYPES, "LEAVE_TYPE_MASTER", 600, 0);
        }
        private void EmployeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showHRMaster(HR_EMPLOYEES, "EMPLOYEE_MASTER", 0, 0);

        }
        private void MnuJobWroks_Click(object sender, EventArgs e)
        {
            showHRMaster(HR_JOB_WORKS, "JOB_WORK_MASTER", 0, 0);
        }
        private void MnuBranchTransferOutRpt_Click(object sender, EventArgs e)
        {
            frmBranchTransferDlg fdlg = new frmBranchTransferDlg();

            // Both date pickers are preset to the date part of SoftwareDate, so the default range
            // is that single day, e.g. from and to are both the same date.
            fdlg.dtpFrom.Value = ZenbeVia.General.SoftwareDate.Date;
            fdlg.dtpTo.Value = ZenbeVia.General.SoftwareDate.Date;
            // VType is the only thing that differs between the transfer-out and transfer-in report
            // items; both use the same dialog class.
            fdlg.VType = IC_BRANCH_TRANSFER_OUT;
            // ShowDialog is modal, so this handler does not return until the dialog closes, unlike
            // the MDI children opened with Show.
            fdlg.ShowDialog();
        }
        private void MnuBranchTransferINRpt_Click(object sender, EventArgs e)
        {
            frmBranchTransferDlg fdlg = new frmBranchTransferDlg();

            fdlg.dtpFrom.Value = ZenbeVia.General.SoftwareDate.Date;
            fdlg.dtpTo.Value = ZenbeVia.General.SoftwareDate.Date;
            fdlg.VType = IC_BRANCH_TRANSFER_IN;
            fdlg.ShowDialog();
        }

        private void MnuIncentiveProcess_Click(object sender, EventArgs e)
        {
            frmSalesmanIncentiveProcess frm = new frmSalesmanIncentiveProcess();
            // Setting MdiParent before Show places the form inside this main window instead of as
            // a separate top-level window; the same order is used by every MDI child opened in
            // this file.
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuServiceTransaction_Click(object sender, EventArgs e)
        {
            frmServiceTransaction frm = new frmServiceTransaction();
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuStockAdjuster_Click(object sender, EventArgs e)
        {
            frmStockAdjusters frm = new frmStockAdjusters();
            frm.MdiParent = this;
            frm.Show();
        }

        private void salesEstimateSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The summary dialog is built with false each time, and VoucherType picks the
            // transaction type it reports on; the estimate, quotation, order and substitute items
            // differ only in that constant.
            frmSummaryReportDialog frm = new frmSummaryReportDialog(false);
            frm.VoucherType = IC_SALES_ESTIMATE;
            frm.MdiParent = this;
            frm.Show();
        }

        private void salesQuotationSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog frm = new frmSummaryReportDialog(false);
            frm.VoucherType = IC_SALES_QUOTATION;
            frm.MdiParent = this;
            frm.Show();
        }

        private void purchaseEstimateSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog frm = new frmSummaryReportDialog(false);
            frm.VoucherType = IC_PURCHASE_ESTIMATE;
            frm.MdiParent = this;
            frm.Show();
        }

        private void purchaseOrderSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog frm = new frmSummaryReportDialog(false);
            frm.VoucherType = IC_PURCHASE_ORDER;
            frm.MdiParent = this;
            frm.Show();
        }

        private void offerProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void daysFromLastTransToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void customerVisitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmNoOfCustomerVisits frm = new frmNoOfCustomerVisits();
            frm.MdiParent = this;
            frm.Show();
        }

        private void substituteReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog frm = new frmSummaryReportDialog(false);
            frm.VoucherType = IC_SUBSTITUTES;
            frm.MdiParent = this;
            frm.Show();
        }

        private void transactionSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog frm = new frmSummaryReportDialog(false);
            // Passes an empty voucher type here instead of a specific constant.
            frm.VoucherType = "";
            frm.MdiParent = this;
            frm.Show();
        }

        private void inventoryRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmInventoryRegisterReportDialog frm = new frmInventoryRegisterReportDialog();
            frm.VoucherType = "";
            frm.MdiParent = this;
            frm.Show();
        }

        private void openingStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opening stock receives its type through the constructor rather than through a
            // VoucherType property.
            frmStockJournalDialog frm = new frmStockJournalDialog(IC_OPENING_STOCK);
            frm.MdiParent = this;
            frm.Show();
        }

        private void salesSalesReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item-wise dialog is scoped to sales returns by the constant passed to its
            // constructor.
            frmItemwiseInventoryTransactionDialog frm = new frmItemwiseInventoryTransactionDialog(IC_SALES_RETURN);
            frm.MdiParent = this;
            frm.Show();
        }

        private void btnSync_Click(object sender, EventArgs e)
        {
            // Returns without any message when IsSyncServerDB is set, so nothing below runs.
            if (IsSyncServerDB)
            {
                return;
            }

            // A branch ID of 1 also exits silently before the busy check.
            if (BRANCHID == 1)
            {
                return;
            }

            // Any non-empty SYNCSTATUS counts as a sync in progress; the user is told to wait and
            // nothing is started.
            if (SYNCSTATUS != "")
            {
                ShowMessageBox("Data Downloading/Uploading in progress. Please wait until it get completed..", "", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
                return;
            }
            // The status is set before the connection test so that a second click during the
            // transfer hits the busy check. Every exit path below must clear it again, or later
            // sync clicks will always report "in progress".
            SYNCSTATUS = "Downloading..";
            // GridDesignSynched is reset at the start of every sync attempt, even when the server
            // then turns out to be unreachable.
            GridDesignSynched = false;
            SyncFramework sync = new SyncFramework();
            // Download and upload run only when the server reports a connection; otherwise the
            // else branch only refreshes and reports the failure.
            if (sync.IsServerConnected)
            {
                //1. Check server timezone and local timezone infomation match or not
                if (!sync.IsServerTimeZoneEqual())
                {
                    // A separate SyncFramework instance is created only to read the server's zone
                    // name for the message.
                    ShowMessageBox("The Servers Time Zone is changed to " + new SyncFramework().GetServerTimeZone(), "", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
                    SYNCSTATUS = "";
                    return;
                }

                string msg = "";
                sync.ShowProgressWindow = true;
                // The download result only chooses the message. On true the last download time is
                // stored, and on false the text says there was nothing to download.
                if (sync.Download())
                {
                    SetLastSyncDownloadedTime();
                    msg = "Data Downloaded Successfully\n";
                }
                else
                {
                    msg = "There is no data to Download\n";
                }
                sync.ShowProgressWindow = true;
                // The upload runs whatever the download returned. The message accumulates, e.g.
                // both succeeding gives "Data Downloaded Successfully\nData Uploaded
                // Successfully".
                if (sync.Upload())
                {
                    SetLastSyncUploadTime();
                    msg += "Data Uploaded Successfully";
                }
                else
                {
                    msg += "There is no data to Upload\n";
                }
                // The refresh handler is called directly with null arguments before the connected
                // flag is set to true.
                refreshToolStripMenuItem_Click(null, null);
                SYNCSERVERCONNECTED = true;
                // Calling the timer handler directly runs its work once at this point, without
                // waiting for the timer's next tick.
                tmrBTO_Tick(null, null);
                // The combined download and upload message is shown in a modal summary window.
                new frmSyncAnalysis(msg).ShowDialog();
            }
            else
            {
                // The unreachable path also refreshes, but records the server as not connected.
                refreshToolStripMenuItem_Click(null, null);
                SYNCSERVERCONNECTED = false;

                ShowMessageBox("The Server could not be connected. Please try again later..", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            // Cleared after both branches, so the guard is released whether or not the server was
            // reached.
            SYNCSTATUS = "";
        }
        private void agingReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened without an account group here, while the receivable and payable items pass
            // AM_SUNDRY_DEBTORS or AM_SUNDRY_CREDITORS to the same dialog.
            frmARAPAgingReportDialoge frm = new frmARAPAgingReportDialoge();
            frm.MdiParent = this;
            frm.Show();
        }
        private void fOCRegisterReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFOCDialog frm = new frmFOCDialog();
            frm.MdiParent = this;
            // VoucherType is set after MdiParent but before Show, so the dialog has its type
            // before it is displayed.
            frm.VoucherType = IC_FOC;
            frm.Show();
        }

        private void totalVisitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmNoOfCustomerVisits frm = new frmNoOfCustomerVisits();
            frm.MdiParent = this;
            frm.Show();
        }

        private void lastVisitDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmNoOfDaysFromLastTrans frm = new frmNoOfDaysFromLastTrans();
            frm.MdiParent = this;
            frm.Show();
        }

        private void inventoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmInvDiscountDialog frm = new frmInvDiscountDialog();
            frm.MdiParent = this;
            frm.Show();
        }

        private void collectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCollectionDiscountDialog frm = new frmCollectionDiscountDialog();
            frm.MdiParent = this;
            frm.Show();
        }

        private void employeeDocumentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmployeeDocuments frm = new frmEmployeeDocuments();
            frm.MdiParent = this;
            frm.Show();
        }

        private void daywiseSammaryWithProfitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDaywiseSummaryProfitDialog frm = new frmDaywiseSummaryProfitDialog();
            frm.MdiParent = this;
            frm.Show();
        }

        private void bankFlowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCashFlowMonthWiseViewRpt frm = new frmCashFlowMonthWiseViewRpt();
            frm.MdiParent = this;
            // The month-wise cash flow view is given AM_BANK_PAYMENT through its Type property for
            // the bank flow item.
            frm.Type = AM_BANK_PAYMENT;
            frm.Show();
        }

        private void dayCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDayClose frm = new frmDayClose();
            frm.MdiParent = this;
            frm.Show();
        }

        private void txtShortCut_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void accountReceivableAginReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmARAPAgingReportDialoge frm = new frmARAPAgingReportDialoge(AM_SUNDRY_DEBTORS);
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuAPAgingReportMenuItem_Click(object sender, EventArgs e)
        {
            frmARAPAgingReportDialoge frm = new frmARAPAgingReportDialoge(AM_SUNDRY_CREDITORS);
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuCostCenter_Click(object sender, EventArgs e)
        {
            // The cost center master is the only account master here that passes 500 for both
            // numeric arguments.
            showAccountMaster(AM_COST_CENTER, "COST_CENTER_MASTER", 500, 500);
        }

        private void itemsUsedForServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmItemsUsedForServiceDialog frm = new frmItemsUsedForServiceDialog();
            frm.MdiParent = this;
            frm.Show();
        }
        private void purchaseImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Purchase import reuses the purchase invoice form with IC_PURCHASE_INVOICE and an
            // empty second argument. The party ledger, tax and sales ledger defaults are taken
            // from DailyTransactionSettings at the moment of the click.
            frmPurchaseInvoice frm = new frmPurchaseInvoice(IC_PURCHASE_INVOICE, "", DailyTransactionSettings.DefaultPartyLedgerForPurchaseImport,
                DailyTransactionSettings.DefaultTaxForPurchaseImport, DailyTransactionSettings.DefaultSalesLedgerForPurchaseImport);
            frm.MdiParent = this;
            frm.Show();
        }
        private void MnuBankReconcillation_Click(object sender, EventArgs e)
        {
            frmBankReconciliation frm = new frmBankReconciliation();
            frm.MdiParent = this;
            frm.Show();
        }
        private void mnuGenralMaster_Click(object sender, EventArgs e)
        {
            frmInvMasters frm = new frmInvMasters();
            frm.MdiParent = this;
            frm.Show();
        }

        private void label7_Click(object sender, EventArgs e)
        {
            // Clicking this label hides the branch-transfer notification panel; nothing here shows
            // it again.
            pnlBTO.Visible = false;
        }

        /// <summary>
        /// The loop never exits, so this method never returns; on the UI thread it would freeze the
        /// window, and it only suits a dedicated thread. Each pass replaces the dsBTI_BTO reference
        /// instead of changing the existing data set.
        /// </summary>
        private void SelectBTOBTINotification()
        {
            while (true)
            {
                // When synchronization is off, a query whose WHERE 1=2 can never match returns the
                // BranchTransferOut columns with no rows. dsBTI_BTO stays valid but empty.
                if (!MainSettings.MaintainSynchronization)
                {
                    dsBTI_BTO = DB.ExecuteQuery_SP(@"Select *from BranchTransferOut where 1=2");
                }
                else if (MainSettings.MaintainSynchronization || MainSettings.ShowBTINotification)
                {
                    // Parameters are rows of name and value pairs; the current BRANCHID is passed
                    // as @pnBranchId to the PrcBTIBTOSelect procedure.
                    object[,] arrParam =
                        {
                        {"@pnBranchId",BRANCHID}
                        };

                    dsBTI_BTO = DB.ExecuteQuery_SP(@"PrcBTIBTOSelect", arrParam);
                }
                // The pause comes after the query, so the first refresh happens immediately and
                // later ones follow every 100000 ms, which is 100 seconds.
                Thread.Sleep(Convert.ToInt32(100000));
            }
        }
    }
}

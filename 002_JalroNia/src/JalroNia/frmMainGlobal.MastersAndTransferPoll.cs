/*
 * Opens the main window's menu targets, which are master lists, reports, transactions and dialogs,
 * by building each form and showing it either as a child of this MDI window or as a modal dialog.
 * Master lists go through the helpers showAccountMaster, ShowInventoryMaster and showHRMaster,
 * which take a master name, a column name and two numbers that are passed on unchanged. Report
 * forms are told which voucher type to cover by a GUID string, set either through a property or
 * through the constructor. The sync button runs a download and then an upload through
 * SyncFramework, guarded by the shared ZenbeVia.General.SYNCSTATUS flag. A separate polling loop
 * refills dsBTI_BTO with branch transfer notifications.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;

namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the latest branch transfer notification result. SelectBTOBTINotification replaces
        /// the whole reference on each poll rather than filling it in place, so a reader should
        /// copy the reference once and work from that copy.
        /// </summary>
        private System.Data.DataSet dsBTI_BTO;
        /// <summary>
        /// Public panel for branch transfer notifications; label7_Click only hides it and does not
        /// touch dsBTI_BTO.
        /// </summary>
        public ZenbeVia.Windows.Forms.Panel pnlBTO;

        /// <summary>
        /// Opens the Customer master view as a maximized MDI child, keyed on the Code column; the
        /// numbers 810 and 450 are passed to the constructor as they stand.
        /// </summary>
        private void customersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception while building or showing the form is caught and dropped, so a failure
            // leaves no window open and shows no message.
            try
            {
                JalroNia.Accounts.Masters.frmMasterViewAdvancedGlobal objFrmMarsterViewAdv = new JalroNia.Accounts.Masters.frmMasterViewAdvancedGlobal("Customer", "Code", "Customer", 810, 450);
                objFrmMarsterViewAdv.MdiParent = this;
                objFrmMarsterViewAdv.WindowState = FormWindowState.Maximized;
                objFrmMarsterViewAdv.Show();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Same path as the customer handler, but for Supplier on the Name column, with 793 in
        /// place of 810.
        /// </summary>
        private void MnuSuppliers_Click(object sender, EventArgs e)
        {
            try
            {
                JalroNia.Accounts.Masters.frmMasterViewAdvancedGlobal objFrmMarsterViewAdv = new JalroNia.Accounts.Masters.frmMasterViewAdvancedGlobal("Supplier", "Name", "Supplier", 793, 450);
                objFrmMarsterViewAdv.MdiParent = this;
                objFrmMarsterViewAdv.WindowState = FormWindowState.Maximized;
                objFrmMarsterViewAdv.Show();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// The odd master name FMUPI is passed as it stands to the account master helper, with the
        /// Code column.
        /// </summary>
        private void MnuPrivilageCards_Click(object sender, EventArgs e)
        {
            showAccountMaster("FMUPI", "Code", 0, 0);
        }

        /// <summary>
        /// The inventory master handlers below differ only in the master name, the column and the
        /// first number, which ShowInventoryMaster receives unchanged.
        /// </summary>
        private void MnuProducts_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("Product", "Description", 0, 0);
        }

        private void MnuProductGroups_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("ProductGroup", "Name", 800, 0);
        }

        private void MnuProductCategory_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("ProductCategory", "Name", 675, 0);
        }

        private void MnuBrands_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("Brand", "Name", 575, 0);
        }

        private void MnuPriceCategory_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("PriceCategory", "Name", 550, 0);
        }

        private void MnuUnitofMesures_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("UnitofMeasure", "Name", 800, 0);
        }

        private void MnuVehicles_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("Vehicle", "PlateNo", 0, 0);
        }

        private void MnuWareHouse_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("WareHouse", "Name", 700, 0);
        }

        private void MnuTaxCategory_Click(object sender, EventArgs e)
        {
            // The IS_APP_GLOBAL setting chooses between two masters: TaxCategory when it is true,
            // and TaxType otherwise.
            if (ZenbeVia.General.IS_APP_GLOBAL == true)
            {
                ShowInventoryMaster("TaxCategory", "Name", 0, 0);
            }
            else
            {
                ShowInventoryMaster("TaxType", "Name", 0, 0);
            }
        }

        private void MnuSalesRoute_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("SalesRoute", "Name", 600, 0);

        }

        /// <summary>
        /// The HR master handlers pass a master name, a column and a number to showHRMaster in the
        /// same way; LeaveType alone uses the Type column.
        /// </summary>
        private void benefitsAndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showHRMaster("Benefits", "Name", 390, 0);
        }

        private void employeeDesignationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showHRMaster("EmployeeDesignation", "Name", 660, 0);
        }

        private void MnuLeaveType_Click(object sender, EventArgs e)
        {
            showHRMaster("LeaveType", "Type", 600, 0);
        }

        private void EmployeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showHRMaster("Employee", "Name", 0, 0);
        }

        private void MnuJobWroks_Click(object sender, EventArgs e)
        {
            showHRMaster("JobWork", "Name", 0, 0);
        }

        /// <summary>
        /// Opened with ShowDialog and not as an MDI child, because WinForms does not allow a form
        /// with MdiParent set to be shown modally. Both date pickers start on the application's
        /// SoftwareDate, not the system clock, so the default range covers one day.
        /// </summary>
        private void MnuBranchTransferOutRpt_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmBranchTransferDlg objfrmBranchTransferDlg = new JalroNia.Inventory.Reports.GridviewReports.frmBranchTransferDlg();
            objfrmBranchTransferDlg.dtpFrom.Value = ZenbeVia.General.SoftwareDate.Date;
            objfrmBranchTransferDlg.dtpTo.Value = ZenbeVia.General.SoftwareDate.Date;
            // The VType string is the only thing that separates this report from the Branch
            // Transfer In handler below.
            objfrmBranchTransferDlg.VType = "Branch Transfer Out";
            objfrmBranchTransferDlg.ShowDialog();
        }

        private void MnuBranchTransferINRpt_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmBranchTransferDlg objfrmBranchTransferDlg = new JalroNia.Inventory.Reports.GridviewReports.frmBranchTransferDlg();
            objfrmBranchTransferDlg.dtpFrom.Value = ZenbeVia.General.SoftwareDate.Date;
            objfrmBranchTransferDlg.dtpTo.Value = ZenbeVia.General.SoftwareDate.Date;
            objfrmBranchTransferDlg.VType = "Branch Transfer In";
            objfrmBranchTransferDlg.ShowDialog();
        }

        /// <summary>
        /// The handlers from here on mostly build a form, set this window as its MdiParent and call
        /// Show. The user can keep working in other windows, and each click opens a new instance.
        /// </summary>
        private void MnuIncentiveProcess_Click(object sender, EventArgs e)
        {
            JalroNia.HR.Transactions.frmSalesmanIncentiveProcess objfrmSalesmanIncentiveProcess = new JalroNia.HR.Transactions.frmSalesmanIncentiveProcess();
            objfrmSalesmanIncentiveProcess.MdiParent = this;
            objfrmSalesmanIncentiveProcess.Show();
        }

        private void mnuServiceTransaction_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmServiceTransaction objfrmServiceTransaction = new JalroNia.Inventory.Transactions.frmServiceTransaction();
            objfrmServiceTransaction.MdiParent = this;
            objfrmServiceTransaction.Show();
        }

        private void MnuStockAdjuster_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmStockAdjusters objfrmStockAdjusters = new JalroNia.Inventory.Transactions.frmStockAdjusters();
            objfrmStockAdjusters.MdiParent = this;
            objfrmStockAdjusters.Show();
        }

        private void salesEstimateSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Summary dialogs open in the Normal window state, unlike the maximized master views.
            // The constructor argument false is the same for every summary handler here.
            JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog objfrmSummaryReportDialog = new JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            // Each summary handler differs only in this VoucherType GUID string, which picks the
            // vouchers the dialog reports on.
            objfrmSummaryReportDialog.VoucherType = "{70AFEAA3-A947-4F0D-8FF3-C5B32CD7AB7F}";
            objfrmSummaryReportDialog.MdiParent = this;
            objfrmSummaryReportDialog.WindowState = FormWindowState.Normal;
            objfrmSummaryReportDialog.Show();
        }

        private void salesQuotationSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog objfrmSummaryReportDialog = new JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            objfrmSummaryReportDialog.VoucherType = "{385E3E74-A26E-4FBC-A5A6-C1B25A41E3DC}";
            objfrmSummaryReportDialog.MdiParent = this;
            objfrmSummaryReportDialog.WindowState = FormWindowState.Normal;
            objfrmSummaryReportDialog.Show();
        }

        private void purchaseEstimateSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The VoucherType assignment shares a line with the constructor call, but it still
            // runs before Show, as it does in the other handlers.
            JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog objfrmSummaryReportDialog = new JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog(false); objfrmSummaryReportDialog.VoucherType = "{8C5E00FB-9395-44CD-A996-4121886B38D8}";
            objfrmSummaryReportDialog.MdiParent = this;
            objfrmSummaryReportDialog.WindowState = FormWindowState.Normal;
            objfrmSummaryReportDialog.Show();
        }

        private void purchaseOrderSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog objfrmSummaryReportDialog = new JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            objfrmSummaryReportDialog.VoucherType = "{9459D2BF-F5FE-4556-80CA-FB972A9F089E}";
            objfrmSummaryReportDialog.MdiParent = this;
            objfrmSummaryReportDialog.WindowState = FormWindowState.Normal;
            objfrmSummaryReportDialog.Show();
        }

        private void offerProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void daysFromLastTransToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens the same customer visits form that totalVisitsToolStripMenuItem_Click opens.
        /// </summary>
        private void customerVisitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmNoOfCustomerVisits objfrmNoOfCustomerVisits = new JalroNia.Inventory.Reports.GridviewReports.frmNoOfCustomerVisits();
            objfrmNoOfCustomerVisits.MdiParent = this;
            objfrmNoOfCustomerVisits.Show();
        }

        private void substituteReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog objfrmSummaryReportDialo = new JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            objfrmSummaryReportDialo.VoucherType = "{06B44E0A-0271-4233-A0B3-3C0863DFB95D}";
            objfrmSummaryReportDialo.MdiParent = this;
            objfrmSummaryReportDialo.WindowState = FormWindowState.Normal;
            objfrmSummaryReportDialo.Show();
        }

        private void transactionSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog objfrmSummaryReportDialo = new JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            // Unlike the voucher-specific summaries above, no voucher GUID is given here.
            objfrmSummaryReportDialo.VoucherType = "";
            objfrmSummaryReportDialo.MdiParent = this;
            objfrmSummaryReportDialo.WindowState = FormWindowState.Normal;
            objfrmSummaryReportDialo.Show();
        }

        private void inventoryRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A separate register dialog that follows the same VoucherType, MdiParent and
            // Normal-state pattern as the summary dialogs.
            JalroNia.Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog objfrmInventoryRegisterReportDialog = new JalroNia.Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog();
            objfrmInventoryRegisterReportDialog.VoucherType = "";
            objfrmInventoryRegisterReportDialog.MdiParent = this;
            objfrmInventoryRegisterReportDialog.WindowState = FormWindowState.Normal;
            objfrmInventoryRegisterReportDialog.Show();
        }

        private void openingStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The voucher type GUID goes in through the constructor here, not through a property,
            // so it is fixed before the dialog's own setup code runs.
            JalroNia.Inventory.Reports.GridviewReports.frmStockJournalDialog objDialog = new JalroNia.Inventory.Reports.GridviewReports.frmStockJournalDialog("{D10E30EA-F470-445B-A8A7-1F48F65BF4C2}");
            objDialog.MdiParent = this;
            objDialog.Show();
        }

        private void salesSalesReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The itemwise transaction dialog is also given its voucher GUID through the
            // constructor.
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog objDialog = new JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("{48D1FEF4-BEFD-47A7-8CC8-14FA12CE186C}");
            objDialog.MdiParent = this;
            objDialog.Show();
        }
        #region SyncCode
        /// <summary>
        /// Runs a two-way sync: a download and then an upload, reported together in one result
        /// dialog. It does nothing on a sync server database, and also when BRANCHID is 1.
        /// </summary>
        private void btnSync_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IsSyncServerDB) return;
            if (ZenbeVia.General.BRANCHID == 1)
                return;

            // A non-empty SYNCSTATUS marks a sync in progress, so a second click during a sync
            // only shows a message and returns.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Already in Sync Process", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // From this point on, every exit path resets SYNCSTATUS to the empty string, as the
            // time zone branch and the last line do. Any new return added after here must do the
            // same, or every later click will report that a sync is already running.
            ZenbeVia.General.SYNCSTATUS = "TRUE";

            // Cleared before syncing starts, whatever the outcome turns out to be.
            ZenbeVia.General.GridDesignSynched = false;

            ZenbeVia.SyncFramework objSyncFramework = new ZenbeVia.SyncFramework();
            if (objSyncFramework.IsServerConnected)
            {
                // The sync stops before any data moves if the server's time zone differs from the
                // local one. The server's zone is read through a fresh SyncFramework instance so
                // it can be shown in the message.
                if (!objSyncFramework.IsServerTimeZoneEqual())
                {
                    ZenbeVia.General.ShowMessageBox("Server TimeZone is different\nServer TimeZone is " + new ZenbeVia.SyncFramework().GetServerTimeZone(), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    ZenbeVia.General.SYNCSTATUS = "";
                    return;
                }

                // Collects one line per step for the result dialog. For example, a good download
                // followed by a failed upload gives "Download Successfull\nUpload Failed\n".
                string SyncAnalysisMessage = "";

                objSyncFramework.ShowProgressWindow = true;
                // The download runs first and the upload always follows it, even when the download
                // fails. The last-download time is stamped only after a successful download.
                if (objSyncFramework.Download())
                {
                    SetLastSyncDownloadedTime();
                    // Plain assignment works here because the message is still empty at this
                    // point, which gives the same result as appending.
                    SyncAnalysisMessage = "Download Successfull\n";
                }
                else
                {
                    SyncAnalysisMessage += "Download Failed\n";
                }
                // Set again before the upload, so the upload gets a progress window whatever state
                // Download left the flag in.
                objSyncFramework.ShowProgressWindow = true;
                if (objSyncFramework.Upload())
                {
                    // The last-upload time is stamped only when the upload succeeds, so a failed
                    // upload leaves the previous time in place.
                    SetLastSyncUploadTime();
                    SyncAnalysisMessage += "Upload Successfull\n";
                }
                else
                {
                    SyncAnalysisMessage += "Upload Failed\n";
                }
                // The refresh runs first. SYNCSERVERCONNECTED is set before the BTO tick handler
                // is called directly, so that handler sees the connected state without waiting for
                // its timer.
                refreshToolStripMenuItem_Click(null, null);
                ZenbeVia.General.SYNCSERVERCONNECTED = true;
                tmrBTO_Tick(null, null);
                // The analysis dialog is modal, so SYNCSTATUS is cleared only after the user
                // closes it. Clicks made while it is open are turned away.
                new JalroNia.General.frmSyncAnalysis(SyncAnalysisMessage).ShowDialog();
            }
            else
            {
                // When the server cannot be reached, the view is still refreshed and
                // SYNCSERVERCONNECTED is set to false before the message is shown.
                refreshToolStripMenuItem_Click(null, null);
                ZenbeVia.General.SYNCSERVERCONNECTED = false;
                ZenbeVia.General.ShowMessageBox("Server Not Connected", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
            ZenbeVia.General.SYNCSTATUS = "";
        }
        #endregion
        private void agingReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The constructor is called with no argument here. The receivable and payable aging
            // handlers below pass "A/c Receivable" or "A/c Payable" to the same form.
            JalroNia.Accounts.GridviewReports.frmARAPAgingReportDialoge objfrmAgingReportDialog = new JalroNia.Accounts.GridviewReports.frmARAPAgingReportDialoge();
            objfrmAgingReportDialog.MdiParent = this;
            objfrmAgingReportDialog.Show();
        }

        private void fOCRegisterReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmFOCDialog objfrmFOCDialog = new JalroNia.Inventory.Reports.GridviewReports.frmFOCDialog();
            objfrmFOCDialog.MdiParent = this;
            // The FOC dialog's voucher GUID is set through a property after MdiParent and before
            // Show.
            objfrmFOCDialog.VoucherType = "{C1CDAAFF-C517-4CC0-ABB4-27360B8B9D3A}";
            objfrmFOCDialog.Show();
        }

        /// <summary>
        /// Builds a new instance of the same form as customerVisitsToolStripMenuItem_Click, so the
        /// two menu items behave the same.
        /// </summary>
        private void totalVisitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmNoOfCustomerVisits objfrmNoOfCustomerVisits = new JalroNia.Inventory.Reports.GridviewReports.frmNoOfCustomerVisits();
            objfrmNoOfCustomerVisits.MdiParent = this;
            objfrmNoOfCustomerVisits.Show();
        }

        private void lastVisitDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the days-from-last-transaction report as an MDI child.
            JalroNia.Inventory.Reports.GridviewReports.frmNoOfDaysFromLastTrans objfrmNoOfDaysFromLastTrans = new JalroNia.Inventory.Reports.GridviewReports.frmNoOfDaysFromLastTrans();
            objfrmNoOfDaysFromLastTrans.MdiParent = this;
            objfrmNoOfDaysFromLastTrans.Show();
        }

        private void inventoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmInvDiscountDialog objfrmInvDiscountDialog = new JalroNia.Inventory.Reports.GridviewReports.frmInvDiscountDialog();
            objfrmInvDiscountDialog.MdiParent = this;
            objfrmInvDiscountDialog.Show();
        }

        private void collectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmCollectionDiscountDialog objfrmCollectionDiscountDialog = new JalroNia.Inventory.Reports.GridviewReports.frmCollectionDiscountDialog();
            objfrmCollectionDiscountDialog.MdiParent = this;
            objfrmCollectionDiscountDialog.Show();
        }

        private void employeeDocumentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.HR.GridViewReports.frmEmployeeDocuments objfrmEmployeeDocuments = new JalroNia.HR.GridViewReports.frmEmployeeDocuments();
            objfrmEmployeeDocuments.MdiParent = this;
            objfrmEmployeeDocuments.Show();
        }

        private void daywiseSammaryWithProfitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmDaywiseSummaryProfitDialog objfrmDaywiseSummaryProfitDialog = new JalroNia.Inventory.Reports.GridviewReports.frmDaywiseSummaryProfitDialog();
            objfrmDaywiseSummaryProfitDialog.MdiParent = this;
            objfrmDaywiseSummaryProfitDialog.Show();
        }

        private void bankFlowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same month-wise cash flow form can show other flows; which one is chosen by the
            // Type string set below, before Show.
            JalroNia.Accounts.GridviewReports.frmCashFlowMonthWiseViewRpt objfrmCashFlowMonthWiseViewRpt = new JalroNia.Accounts.GridviewReports.frmCashFlowMonthWiseViewRpt();
            objfrmCashFlowMonthWiseViewRpt.MdiParent = this;
            // "BankFlow" sets the month-wise cash flow report to show bank flow.
            objfrmCashFlowMonthWiseViewRpt.Type = "BankFlow";
            objfrmCashFlowMonthWiseViewRpt.Show();
        }

        private void dayCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Day close opens as an ordinary MDI child, not as a modal dialog.
            JalroNia.General.frmDayClose objfrmDayClose = new JalroNia.General.frmDayClose();
            objfrmDayClose.MdiParent = this;
            objfrmDayClose.Show();
        }

        private void txtShortCut_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void accountReceivableAginReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same aging form as agingReportToolStripMenuItem_Click, with the string
            // argument choosing the receivable side.
            JalroNia.Accounts.GridviewReports.frmARAPAgingReportDialoge objfrmARAPAgingReportDialoge = new JalroNia.Accounts.GridviewReports.frmARAPAgingReportDialoge("A/c Receivable");
            objfrmARAPAgingReportDialoge.MdiParent = this;
            objfrmARAPAgingReportDialoge.Show();
        }

        private void mnuAPAgingReportMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmARAPAgingReportDialoge objfrmARAPAgingReportDialoge = new JalroNia.Accounts.GridviewReports.frmARAPAgingReportDialoge("A/c Payable");
            objfrmARAPAgingReportDialoge.MdiParent = this;
            objfrmARAPAgingReportDialoge.Show();
        }

        private void MnuCostCenter_Click(object sender, EventArgs e)
        {
            // The cost center master goes through the account master helper with the name FMCST,
            // the Name column, and 500 for both numbers.
            showAccountMaster("FMCST", "Name", 500, 500);
        }

        private void itemsUsedForServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemsUsedForServiceDialog objfrmItems = new JalroNia.Inventory.Reports.GridviewReports.frmItemsUsedForServiceDialog();
            objfrmItems.MdiParent = this;
            objfrmItems.Show();
        }

        private void purchaseImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IS_APP_GLOBAL chooses which purchase invoice form opens and with which first and
            // third GUIDs. The second argument is an empty string, and the last two GUIDs are the
            // same in both branches.
            if (ZenbeVia.General.IS_APP_GLOBAL == true)
            {
                JalroNia.Inventory.Transactions.frmPurchaseInvoicesGlobal objfrmPurInvoice = new JalroNia.Inventory.Transactions.frmPurchaseInvoicesGlobal("A7D15C8A-7246-405B-9FC7-AC8C44AB8AE4", "", "8C46BD02-96A4-46D8-BC3C-21CAD09F44B7", "A8D85691-69AF-413E-8EBA-C3E3430D5354", "3C598B9F-BAA8-450F-B57C-12A4FEE09ADC");
                objfrmPurInvoice.MdiParent = this;
                objfrmPurInvoice.Show();
            }
            else
            {
                JalroNia.Inventory.Transactions.frmPurchaseInvoice objfrmPurInvoice = new JalroNia.Inventory.Transactions.frmPurchaseInvoice("0C8C33E1-119A-48BC-92D7-83C6134F8855", "", "2753A683-BE9E-4130-9FEA-6B78F48E403D", "A8D85691-69AF-413E-8EBA-C3E3430D5354", "3C598B9F-BAA8-450F-B57C-12A4FEE09ADC");
                objfrmPurInvoice.MdiParent = this;
                objfrmPurInvoice.Show();
            }
        }

        private void MnuBankReconcillation_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Transactions.frmBankReconciliation objfrmBankReconciliation = new JalroNia.Accounts.Transactions.frmBankReconciliation();
            objfrmBankReconciliation.MdiParent = this;
            objfrmBankReconciliation.Show();
        }

        private void mnuGenralMaster_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmInvMasters objfrmMasterGeneral = new JalroNia.Inventory.Masters.frmInvMasters();
            objfrmMasterGeneral.MdiParent = this;
            objfrmMasterGeneral.Show();
        }


        private void label7_Click(object sender, EventArgs e)
        {
            // Only hides the panel. The polling loop keeps refreshing dsBTI_BTO whether or not the
            // panel is visible.
            pnlBTO.Visible = false;
        }
        /// <summary>
        /// Loops forever and never returns, because the loop is while (true) with a sleep inside,
        /// so it must run on a thread other than the UI thread. The first query runs as soon as the
        /// method starts.
        /// </summary>
        private void SelectBTOBTINotification()
        {
            while (true)
            {
                // When MaintainSynchronization is off, the pending-notification procedure runs
                // with no parameters. Otherwise the branch notification procedure runs, filtered
                // by this branch's BRANCHID.
                if (!ZenbeVia.Settings.MainSettings.MaintainSynchronization)
                {
                    dsBTI_BTO = ZenbeVia.DB.ExecuteQuery_SP("SP_BTI_OTIPENDINGNOTIFICATIONS_S");
                }
                else if (ZenbeVia.Settings.MainSettings.MaintainSynchronization || ZenbeVia.Settings.MainSettings.ShowBTINotification)
                {
                    // ExecuteQuery_SP takes parameters as rows of name and value; this call uses
                    // one row.
                    object[,] objParameters = { { "BRANCHID", ZenbeVia.General.BRANCHID } };
                    dsBTI_BTO = ZenbeVia.DB.ExecuteQuery_SP("SP_BTI_BTO_NOTIFICATIONS_Select", objParameters);
                }
                // 90000 + 10000 gives a sleep of 100000 ms, so queries run 100 seconds apart, plus
                // however long each query takes.
                System.Threading.Thread.Sleep(Convert.ToInt32(90000 + 10000));
            }
        }
    }
}

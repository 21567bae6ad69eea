/*
 * Handles the menu, button, label and timer events of the main MDI window. Most handlers build a
 * transaction, master or report form, make this window its MDI parent and show it. Several forms
 * are shared between handlers and are told apart only by the title, type or voucher arguments
 * given to their constructors, or by a property set before Show. The password handler logs a user
 * into a branch, writes the chosen branch and user into the static ZenbeVia.General values, then
 * reloads settings and menus in a fixed order. A timer handler polls a stored procedure for stock
 * transfers and shows or hides an alert panel with the result, and a button reruns the same poll
 * on demand.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZenbeVia;
using Microsoft;
using ZenleTo;

using System.ServiceProcess;
using Newtonsoft.Json;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the return form in delivery-return mode. The same frmDeliveryReturn class also
        /// serves receipt returns below, and only the title and the voucher type code passed last
        /// tell the two apart: CREDIT_NOTE here, DEBIT_NOTE there.
        /// </summary>
        private void mnuGoodsDeliveryReturn_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmDeliveryReturn frmDelivery = new Inventory.Transactions.frmDeliveryReturn("GOODS DELIVERY RETURN", "", "", "1", VoucherTypeCode.CREDIT_NOTE);
            frmDelivery.MdiParent = this;
            frmDelivery.Show();
        }

        /// <summary>
        /// A new goods receipt note window is built on every click, and nothing checks for one that
        /// is already open, so repeated clicks give several windows.
        /// </summary>
        private void mnuGoodsReceipts_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmGoodsReceiptNote frmDelivery = new Inventory.Transactions.frmGoodsReceiptNote("GOODS RECEIPT NOTE", "", "", "1", "1");
            frmDelivery.MdiParent = this;
            frmDelivery.Show();
        }

        private void mnuGoodsReceiptReturn_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmDeliveryReturn objGoodsReceiptNote = new Inventory.Transactions.frmDeliveryReturn("GOODS RECEIPT NOTE RETURN", "", "", "1",VoucherTypeCode.DEBIT_NOTE);
            objGoodsReceiptNote.MdiParent = this;
            objGoodsReceiptNote.Show();
        }

        /// <summary>
        /// These four handlers open the same item-wise transaction dialog and differ only in the
        /// title string. That string is the only value the dialog receives to separate delivery,
        /// delivery return, receipt and receipt return.
        /// </summary>
        private void goodsDeliveryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog itwmonth = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("GOODS DELIVERY");
            itwmonth.MdiParent = this;
            itwmonth.Show();
        }
        private void goodsDeliveryReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog itwmonth = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("GOODS DELIVERY RETURN");
            itwmonth.MdiParent = this;
            itwmonth.Show();
        }

        private void goodsReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog itwmonth = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("GOODS RECEIPT");
            itwmonth.MdiParent = this;
            itwmonth.Show();
        }

        private void goodsRecieptReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog itwmonth = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("GOODS RECEIPT RETURN");
            itwmonth.MdiParent = this;
            itwmonth.Show();
        }

        /// <summary>
        /// Fast-moving and unsold product lists share frmUnsoldProductsDialog. The Type string,
        /// "FASTMOVING" or "UNSOLD", is set before Show so the dialog already has its mode when it
        /// first appears.
        /// </summary>
        private void fastMovingProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmUnsoldProductsDialog frmunsold = new Inventory.Reports.GridviewReports.frmUnsoldProductsDialog();
            frmunsold.MdiParent = this;
            frmunsold.Type = "FASTMOVING";
            frmunsold.Show();
        }

        private void unsoldProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmUnsoldProductsDialog frmunsold = new Inventory.Reports.GridviewReports.frmUnsoldProductsDialog();
            frmunsold.MdiParent = this;
            frmunsold.Type = "UNSOLD";
            frmunsold.Show();
        }

        private void lPOReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmLPOReportDialog frmunsold = new Inventory.Reports.GridviewReports.frmLPOReportDialog();
            frmunsold.MdiParent = this;
            frmunsold.Show();
        }

        /// <summary>
        /// ShowInventoryMaster receives a caption, a second name and a number, all passed through
        /// unchanged. The same helper opens group categories and sections further down with their
        /// own values.
        /// </summary>
        private void schemesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("Schemes", "Schemes", 700);
        }

        private void schemeSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }


        private void mnuAuthorisation_Click(object sender, EventArgs e)
        {
            General.frmAuthorization frmAuth = new General.frmAuthorization();
            frmAuth.MdiParent =this;
            frmAuth.Show();
        }

        private void counterSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            General.frmCounterSetting objCounterSetting = new JalroNia.General.frmCounterSetting();
            objCounterSetting.MdiParent = this;
            objCounterSetting.Show();
        }

        /// <summary>
        /// AsOnDate is set to DateTime.Today, today with a zero time part, before the report is
        /// shown, so the report opens for the current day.
        /// </summary>
        private void counterReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmCounterReport objCounterReport = new Inventory.Reports.GridviewReports.frmCounterReport();
            objCounterReport.MdiParent = this;
            objCounterReport.AsOnDate = DateTime.Today;
            objCounterReport.Show();
        }
        /// <summary>
        /// Opens the General counter shift form, which is a different class from the counter shift
        /// report dialog opened from the accounts reports menu further down.
        /// </summary>
        private void btnCounterShift_Click(object sender, EventArgs e)
        {
            General.frmCounterShift objCounterShift = new JalroNia.General.frmCounterShift();
            objCounterShift.MdiParent = this;
            objCounterShift.Show();
        }

        private void btnExportPendingBTO_Click(object sender, EventArgs e)
        {

        }

        private void MnuPostDatedChequesRpt_Click(object sender, System.EventArgs e)
        {
            Accounts.GridviewReports.frmPDCDialoge obj = new Accounts.GridviewReports.frmPDCDialoge();
            obj.MdiParent = this;
            obj.Show();
        }
        private void dgvPendingBTO_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void MnuEmployeeDetails_Click(object sender, System.EventArgs e)
        {
            HR.GridViewReports.frmEmployeeDetailsDialog obj = new HR.GridViewReports.frmEmployeeDetailsDialog();
            obj.MdiParent = this;
            obj.Show();

        }

        private void MnuSalarySlip_Click(object sender, System.EventArgs e)
        {
            HR.GridViewReports.frmSalarySlipDialog obj = new HR.GridViewReports.frmSalarySlipDialog();
            obj.MdiParent = this;
            obj.Show();
        }

        private void MnuSalaryReport_Click(object sender, EventArgs e)
        {
            HR.GridViewReports.frmSalaryReportDialog obj = new HR.GridViewReports.frmSalaryReportDialog();
            obj.MdiParent = this;
            obj.Show();
        }

        private void mnuGroupBalanceReport_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmGroupBalanceDialog rpt = new Accounts.GridviewReports.frmGroupBalanceDialog();
            rpt.MdiParent = this;
            rpt.Show();
        }

        private void mnuExpiryReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmExpiryReportDialog rpt = new Inventory.Reports.GridviewReports.frmExpiryReportDialog();
            rpt.MdiParent = this;
            rpt.Show();
        }

        private void mnuGroupwiseSalesSummaryReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmGroupwiseSalesReportDialog rpt = new Inventory.Reports.GridviewReports.frmGroupwiseSalesReportDialog();
            rpt.MdiParent = this;
            rpt.Show();
        }

        private void mnuCounterShiftReport_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmCounterShiftDialog obj = new Accounts.GridviewReports.frmCounterShiftDialog();
            obj.MdiParent = this;
            obj.Show();
        }

        private void frmMain_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unlike the other handlers, this one sets no MdiParent, so the pending request report
        /// opens as a separate top-level window outside the main window.
        /// </summary>
        private void mnubranchInventoryRequestPendingReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmBranchInventoryPendingOrderRequest obj = new Inventory.Reports.GridviewReports.frmBranchInventoryPendingOrderRequest();
            obj.Show();
        }

        private void mnuCustomerwisePriceList_Click(object sender, EventArgs e)
        {
        }

        private void salesmanWiseSalesAndCollectionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmSalesManWiseSalesAndCollectionReport obj = new Inventory.Reports.GridviewReports.frmSalesManWiseSalesAndCollectionReport();
            obj.MdiParent = this;
            obj.Show();
        }

        /// <summary>
        /// The form is built first so that its Name can be passed to ActivateIfOpened. When that
        /// call returns true, this new instance is never shown.
        /// </summary>
        private void periodwiseAccountReceivableReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmPeriodwiseARReport obj = new Accounts.GridviewReports.frmPeriodwiseARReport();
            obj.MdiParent = this;
            if (! ActivateIfOpened(obj.Name, ""))
                obj.Show();
        }

        private void nonInvoicedGoodsDeliveryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmNonInvoicedGoodsDelivery obj = new Inventory.Reports.GridviewReports.frmNonInvoicedGoodsDelivery();
            obj.MdiParent = this;
            obj.Show();
        }

        /// <summary>
        /// Logs in the user named in cbUsers with the typed password and, on success, moves the
        /// application to the branch chosen in cbBranch. It writes the branch and the user into the
        /// static ZenbeVia.General values and then rebuilds menus and settings. The password box is
        /// cleared at the end of both the success path and the failure path.
        /// </summary>
        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            ValraTo.Masters.Users user = new ValraTo.Masters.Users();
            user.UserName = cbUsers.Text;
            user.Passwd = txtPassword.Text;

            // loginUser is given the string "ERP5" together with the name and password set on the
            // Users object just above. Only a true result leads to the branch switch.
            if (user.loginUser("ERP5"))
            {
                // The selected branch is compared with BRANCHID as it stands at this point, after
                // loginUser has run, and Convert.ToInt64 turns a null selection into 0. For
                // example, selecting branch 3 while BRANCHID holds 5 clears the user name, sets
                // BRANCHID to 0, shows the message and returns before anything else is stored.
                if (Convert.ToInt64(cbBranch.SelectedValue) != ZenbeVia.General.BRANCHID)
                {
                    cbUsers.Text = "";
                    ZenbeVia.General.BRANCHID = 0;
                    ZenbeVia.General.ShowMessageBox("The selected user not authorised for the selce branch..!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                // BRANCHID is written before getGeneralValues and SetupAllBranch run, so any of
                // those calls that reads it sees the new branch id. BRANCHNAME is written only
                // after the window title has been set.
                ZenbeVia.General.BRANCHID = Convert.ToInt64(cbBranch.SelectedValue);
                
                this.btnBranchSet.Enabled = false;
                ZenbeVia.General.getGeneralValues();
                Text = "Going surplus (ERP5) Branch - " + cbBranch.Text;
                ZenbeVia.General.BRANCHNAME = cbBranch.Text;
                SetupAllBranch();
                // The user id is the selected value with "0" in front of its text. For example,
                // a selected value of 25 gives 25. If nothing is selected, the ?. yields null
                // and the text is just "0", so USERID becomes 0.
                ZenbeVia.General.USERID = Convert.ToInt64("0"+cbUsers.SelectedValue?.ToString());
                // USERID is stored before the user list is reloaded and the menus are shown.
                // btnSetUser is enabled here and disabled again after LoadAllSettings, so it ends
                // up disabled once the handler finishes.
                LoadComboUsers();               
                this.btnSetUser.Enabled = true;
                ShowMenu();

            // Settings are loaded only after the branch and user ids are in place. The branch
            // panel is then hidden and btnBranchShow_Click is called directly with a null sender
            // and null arguments, so that handler must not rely on either.
            ZenbeVia.Settings.LoadAllSettings();
                this.btnSetUser.Enabled = false;        
                this.pnlBranch.Visible = false;
                this.btnBranchShow_Click(null, null);
            }
            else
            {
                // On failure, focus goes back to the user box and the password is cleared, while
                // no branch or user value is changed.
                ZenbeVia.General.ShowMessageBox("Invalid User Name or Password..! Please check your Username & Password..!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbUsers.Focus();
                txtPassword.Text = "";
            }
            txtPassword.Text = "";
 
        }

        private void bookingSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Booking summary reuses the general summary dialog, with false passed to its
            // constructor and VoucherType set to "SALESORDER" before it is shown.
            Inventory.Reports.GridviewReports.frmSummaryReportDialog bookingsummarydlg = new Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            bookingsummarydlg.VoucherType = "SALESORDER";
            bookingsummarydlg.MdiParent = this;
            bookingsummarydlg.Show();
        }

        private void salesBookingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmSalesBooking objSalesBooking = new Inventory.Transactions.frmSalesBooking("SalesBooking","","","1","4");
            objSalesBooking.MdiParent = this;
            objSalesBooking.Show();
        }

        private void MnuAccountStatement_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicking the branch label only adds one to BranchClickCount; the count is not checked
        /// here.
        /// </summary>
        private void lblSelectBranch_Click(object sender, EventArgs e)
        {
            BranchClickCount++;
        }

        private void MnucustomerSupplierLedger_Click(object sender, EventArgs e)
        {
            Accounts.Masters.frmCustsuppledger refRPTFT = new Accounts.Masters.frmCustsuppledger();
            refRPTFT.MdiParent = this;
            refRPTFT.Show();
        }

        private void mnuBankStatement_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmBankStatmentDlg stmtDlg = new JalroNia.Accounts.GridviewReports.frmBankStatmentDlg();
            stmtDlg.MdiParent = this;
            stmtDlg.Show();
        }

        private void MnuAccountPayableReport_Click(object sender, EventArgs e)
        {
        }

        private void fundFlowToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This handler and the next open the same pending sales order dialog, so either menu item
        /// gives the same window. The _1 handler after them opens a separate pending reports form
        /// instead.
        /// </summary>
        private void MnupendingOrderReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmPendingSalesOrderReportDialog obj = new Inventory.Reports.GridviewReports.frmPendingSalesOrderReportDialog();
            obj.MdiParent = this;
            obj.Show();
        }

        private void StmnupendingOrderReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmPendingSalesOrderReportDialog obj = new Inventory.Reports.GridviewReports.frmPendingSalesOrderReportDialog();
            obj.MdiParent = this;
            obj.Show();
        }

        private void StmnupendingOrderReportToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Inventory.Reports.DevExpressReports.frmPendingReports obj = new Inventory.Reports.DevExpressReports.frmPendingReports();
            obj.MdiParent = this;
            obj.Show();
        }

        private void MnuGroupCategory_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("Grouping Categories", "Group Category",800);
        }

        private void MnuSections_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("Sections", "Mall Sections", 800);
        }

        /// <summary>
        /// VoucherType "NETSALES_SUMMARY" is set before Show so the net sales dialog opens in that
        /// mode.
        /// </summary>
        private void mnuNetSalesReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmNetSaleRptDialog saleReports = new Inventory.Reports.GridviewReports.frmNetSaleRptDialog();
            saleReports.VoucherType = "NETSALES_SUMMARY";
            saleReports.MdiParent = this;
            saleReports.Show();
        }

        private void mnuGenerateLPO_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmGenerateLPO objGenerateLPO = new JalroNia.Inventory.Transactions.frmGenerateLPO();
            objGenerateLPO.MdiParent = this;
            objGenerateLPO.Show();
        }

        private void mnuDiscountScheme_Click(object sender, EventArgs e)
        {
            Inventory.Masters.frmSchemeSettings objSchemeSetting = new JalroNia.Inventory.Masters.frmSchemeSettings();
            objSchemeSetting.MdiParent = this;
            objSchemeSetting.Show();
        }

        private void mnuSpecialSchemes_Click(object sender, EventArgs e)
        {
            Inventory.Masters.frmSpecialPriceScheme objSchemeSetting = new JalroNia.Inventory.Masters.frmSpecialPriceScheme();
            objSchemeSetting.MdiParent = this;
            objSchemeSetting.Show();
        }

        /// <summary>
        /// The tax type passed to the sales invoice form is an empty string unless the main
        /// settings say taxes are maintained, in which case it is "INPUTVATVOUCHER". The setting is
        /// read on each click, so a change takes effect for the next window opened.
        /// </summary>
        private void mnuSalesCash_Click(object sender, EventArgs e)
        {
            string TaxType = "";
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                TaxType = "INPUTVATVOUCHER";
            }
            Inventory.Transactions.frmSalesInvoices objFrmSalesInvoices = new Inventory.Transactions.frmSalesInvoices("Sales", "", TaxType, "", "1");
            objFrmSalesInvoices.MdiParent = this;
            objFrmSalesInvoices.Show();            
        }

        private void btnPnlStockAlertClose_Click(object sender, EventArgs e)
        {
            pnlMinAndMaxStockAlert.Visible = false;
        }

        /// <summary>
        /// Opens the minimum stock list only when the count label does not read exactly "0", so an
        /// empty label text still opens it. Any exception raised while building or showing the list
        /// is caught and not reported to the user.
        /// </summary>
        private void lblMinStock_Click(object sender, EventArgs e)
        {
            try
            {
                if (lblMinStock.Text != "0")
                {
                    Inventory.Reports.GridviewReports.frmMinimumAndMaximumStockList minAndMaxStk = new Inventory.Reports.GridviewReports.frmMinimumAndMaximumStockList("MinStock");
                    // With the purchaser box ticked, the selected purchaser id is passed on; with
                    // it unticked, PurchaserID is -1. A ticked box with no selection converts null
                    // to 0, not -1.
                    if (this.chkPurchaser.Checked)
                    {
                        minAndMaxStk.PurchaserID = Convert.ToInt32(this.cbPurchaser.SelectedValue);
                    }
                    else
                    {
                        minAndMaxStk.PurchaserID = -1;
                    }
                    // The new form's Name is passed to ActivateIfOpened. When that returns true,
                    // the new instance is not made an MDI child or shown; only its stockType is
                    // set and getReport is called on it.
                    if (ActivateIfOpened(minAndMaxStk.Name, ""))
                    {
                        minAndMaxStk.stockType = "MinStock";
                        minAndMaxStk.getReport();
                    }
                    else
                    {
                        minAndMaxStk.MdiParent = this;
                        minAndMaxStk.Show();
                    }
                }
            }
            catch (Exception e1)
            {

            }
        }

        /// <summary>
        /// The maximum stock list opens under the same "0" text check, but without the purchaser
        /// filter or the ActivateIfOpened check used for minimum stock, so each click builds and
        /// shows a new window. Exceptions are caught without a message.
        /// </summary>
        private void lblMaxStock_Click(object sender, EventArgs e)
        {
            try
            {
                if (lblMaxStock.Text != "0")
                {
                    Inventory.Reports.GridviewReports.frmMinimumAndMaximumStockList minAndMaxStk = new Inventory.Reports.GridviewReports.frmMinimumAndMaximumStockList("MaxStock");
                    minAndMaxStk.MdiParent = this;
                    minAndMaxStk.Show();
                }
            }
            catch (Exception draw)
            {
                
            }
        }

        private void mnuPunchDetails_Click(object sender, EventArgs e)
        {
            HR.GridViewReports.frmPunchReportDialog obj = new HR.GridViewReports.frmPunchReportDialog();
            obj.MdiParent = this;
            obj.Show();
        }

        private void mnuSalesReturnCN_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmSalesReturns fSalesInvoice = new Inventory.Transactions.frmSalesReturns("SalesReturn", "", "RETURN", "1", "SALESRETURN");
            fSalesInvoice.MdiParent = this;
            fSalesInvoice.Show();
        }

        private void stockListToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void mnuPromotionalsalesReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmPromotionalSalesRprtDialog obj = new Inventory.Reports.GridviewReports.frmPromotionalSalesRprtDialog();
            obj.MdiParent = this;
            obj.Show();
        }

        private void mnuBrandwiseSalesReport_Click(object sender, EventArgs e)
        {
            // ReportMode is matched exactly and case-sensitively against "STL" to pick the grid
            // view version of the value-based grouping report. Any other value, null included,
            // opens the class of the same name from the other reports namespace.
            if (ZenbeVia.Settings.MainSettings.ReportMode == "STL")
            {
                Inventory.Reports.GridviewReports.frmGroupingSalesSummaryReportValueBased obj = new Inventory.Reports.GridviewReports.frmGroupingSalesSummaryReportValueBased();
                obj.MdiParent = this;
                obj.Show();
            }
            else
            {
                Inventory.Reports.DevExpressReports.frmGroupingSalesSummaryReportValueBased obj2 = new Inventory.Reports.DevExpressReports.frmGroupingSalesSummaryReportValueBased();
                obj2.MdiParent = this;
                obj2.Show();
            }
            
        }

        /// <summary>
        /// The quantity-based grouping report always comes from the other reports namespace, with
        /// no ReportMode check like the one in the value-based handler above.
        /// </summary>
        private void mnuBrandwiseItemwisesalesReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.DevExpressReports.frmGroupingSalesSummaryReportQtyBased obj = new Inventory.Reports.DevExpressReports.frmGroupingSalesSummaryReportQtyBased();
            obj.MdiParent = this;
            obj.Show();
        }

        private void mnuHourlyWageTransaction_Click(object sender, EventArgs e)
        {
            HR.Transactions.frmHourlySalaryProcessing obj = new HR.Transactions.frmHourlySalaryProcessing();
            obj.MdiParent = this;
            obj.Show();
        }

        private void btnCloseTempStockTransfer_Click(object sender, EventArgs e)
        {
            this.pnlTempStockTransfer.Visible = false;
        }

        /// <summary>
        /// Polls for stock transfers still in transit and lists them in an alert panel. Nothing
        /// runs unless the user type code is one of three fixed codes or the admin code and the
        /// inventory setting for the transit alert is on. Otherwise the panel and the button keep
        /// whatever visibility they already had.
        /// </summary>
        private void tmrInitiatedStockTransfer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (ZenbeVia.General.USERTYPECODE == "118" ||
                    ZenbeVia.General.USERTYPECODE == "443" ||
                     ZenbeVia.General.USERTYPECODE == "999"
                    || ZenbeVia.General.USERTYPECODE == ZenbeVia.General.USERTYPE_ADMIN)
                {
                    if (ZenbeVia.Settings.InventorySettings.ShowTransitModeStockTransferAlert == true)
                    {
                        // The branch and employee ids from the static General values are the
                        // stored procedure's two parameters, so the list follows whichever branch
                        // and employee are current at each tick.
                        object[,] values = new object[,]{{"@BRANCHID",ZenbeVia.General.BRANCHID},
                    {"@EMPLOYEEID",ZenbeVia.General.EMPLOYEEID}
                    };
                        // The result is kept in the form field ds_STT, replacing the data set from
                        // the previous tick.
                        ds_STT = ZenbeVia.DB.ExecuteQuery_SP("spr_GetStockTransferTransitlist", values);

                        // Rows in the first table make both the button and the panel visible and
                        // rebind the grid. An empty result, or no tables at all, hides both, so
                        // the alert disappears by itself once nothing is pending.
                        if (ds_STT.Tables.Count > 0 && ds_STT.Tables[0].Rows.Count > 0)
                        {
                            this.btnTempStockTransfer.Visible = true;
                            this.pnlTempStockTransfer.Visible = true;
                            this.dgvTempStockTransfer.DataSource = ds_STT.Tables[0];
                            // The result set has to contain columns named INVOICEID, INVOICE
                            // NUMBER and DATE, because these are looked up by name.
                            this.dgvTempStockTransfer.Columns["INVOICEID"].Visible = false;
                            this.dgvTempStockTransfer.Columns["INVOICE NUMBER"].Width = 50;
                            this.dgvTempStockTransfer.Columns["DATE"].Width = 30;
                            // Every column, the three above included, is made read-only so the
                            // alert grid cannot be edited.
                            foreach (DataGridViewColumn item in this.dgvTempStockTransfer.Columns)
                            {
                                item.ReadOnly = true;
                            }
                        }
                        else
                        {
                            this.pnlTempStockTransfer.Visible = false;
                            this.btnTempStockTransfer.Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

  
            }
         
        }

        /// <summary>
        /// Runs the same poll as the timer at once, passing null arguments that the tick code never
        /// reads. It then shows the panel even when the poll hid it or was skipped because of the
        /// user type or the setting.
        /// </summary>
        private void btnTempStockTransfer_Click(object sender, EventArgs e)
        {
            tmrInitiatedStockTransfer_Tick(null, null);
            pnlTempStockTransfer.Visible = true;
        }
    }
}

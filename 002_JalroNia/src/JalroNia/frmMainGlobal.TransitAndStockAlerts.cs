/*
 * Partial of the main MDI form that holds its menu handlers, the branch and user switch, the
 * minimum and maximum stock alert panel, the transit-mode stock transfer alert, and user-to-user
 * messages. Most menu handlers build a new report, master or transaction form on each click and
 * attach it as an MDI child. Branch and user switching writes the static session values in
 * ZenbeVia.General (BRANCHID, USERID, BRANCHNAME), which later handlers read back together with
 * USERTYPECODE and EMPLOYEEID. The transfer alert is filled by a timer tick that keeps its result
 * in ds_STT, and the panel button and grid double-click call the same tick again to refresh it.
 * Many handlers catch and drop every exception, so a failed query or a missing grid column leaves
 * the screen as it was and shows no message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;
using ZenbeVia;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Menu Events
        /// <summary>
        /// A new dialog is created on each click, so clicking the menu twice opens two separate MDI
        /// child windows rather than reusing the first.
        /// </summary>
        private void mnuGroupwiseSalesSummaryReport_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmGroupwiseSalesReportDialog frm = new Inventory.Reports.GridviewReports.frmGroupwiseSalesReportDialog();
            frm.MdiParent = this;
            frm.Show();
        }
        private void mnuCounterShiftReport_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmCounterShiftDialog frm = new Accounts.GridviewReports.frmCounterShiftDialog();
            frm.MdiParent = this;
            frm.Show(); 
        }
        private void frmMain_Activated(object sender, EventArgs e)
        {
        }

        #endregion
        private void mnubranchInventoryRequestPendingReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike its neighbours this form gets no MdiParent, so it opens as a separate
            // top-level window outside the main MDI area.
            Inventory.Reports.GridviewReports.frmBranchInventoryPendingOrderRequest form = new Inventory.Reports.GridviewReports.frmBranchInventoryPendingOrderRequest();
            form.Show();
        }
        private void mnuCustomerwisePriceList_Click(object sender, EventArgs e)
        {

        }
        private void salesmanWiseSalesAndCollectionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmSalesManWiseSalesAndCollectionReport frm = new Inventory.Reports.GridviewReports.frmSalesManWiseSalesAndCollectionReport();
            frm.MdiParent = this;
            frm.Show();
        }
        private void periodwiseAccountReceivableReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmPeriodwiseARReport dialog = new JalroNia.Accounts.GridviewReports.frmPeriodwiseARReport();
            dialog.MdiParent = this;
            // ActivateIfOpened is given the new dialog's Name; when it reports an open form with
            // that name, the fresh instance is dropped and never shown, so only one copy of this
            // report stays open.
            if (!ActivateIfOpened(dialog.Name, "")) dialog.Show();
        }
        private void nonInvoicedGoodsDeliveryReportToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmNonInvoicedGoodsDelivery dialog = new Inventory.Reports.GridviewReports.frmNonInvoicedGoodsDelivery();
            dialog.MdiParent = this;
            dialog.Show();
        }
        private void btnSetPassword_Click(object sender, System.EventArgs e)
        {
            // Checks the typed user name and password with loginUser("I"), and on success switches
            // the session to the branch picked in cbBranch.
            ValraTo.Masters.Users objUser = new ValraTo.Masters.Users();
            objUser.UserName = cbUsers.Text;
            objUser.Passwd = txtPassword.Text;
            if (objUser.loginUser("I"))
            {
                // The switch goes on only when the picked branch equals the current BRANCHID; any
                // other choice clears the user, resets BRANCHID to 0 and returns, which also skips
                // the password clear at the end of the method.
                if (Convert.ToInt64(cbBranch.SelectedValue) == ZenbeVia.General.BRANCHID)
                {
                    
                }
                else
                {
                    cbUsers.Text = "";
                    ZenbeVia.General.BRANCHID = 0;
                    ZenbeVia.General.ShowMessageBox("All Branch Access Permission not Available", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }
                // The order matters: BRANCHID is set before getGeneralValues, SetupAllBranch and
                // LoadAllSettings run, so those later calls read the values of the newly chosen
                // branch.
                ZenbeVia.General.BRANCHID = Convert.ToInt64(cbBranch.SelectedValue);
                btnBranchSet.Enabled = false;
                ZenbeVia.General.getGeneralValues();
                this.Text = "Briterel ERP" + " (Branch: " + cbBranch.Text;
                ZenbeVia.General.BRANCHNAME = cbBranch.Text;
                SetupAllBranch();
                // The "0" prefix turns a null SelectedValue into "0" and so into 0, while a value
                // such as 15 becomes "015" and parses to 15. USERID is read here, before
                // LoadComboUsers refills the combo.
                ZenbeVia.General.USERID = Convert.ToInt64("0" + cbUsers.SelectedValue?.ToString());
                LoadComboUsers();
                // btnSetUser is enabled here and then disabled again a few lines below, once
                // ShowMenu and LoadAllSettings have run, so it ends up disabled.
                this.btnSetUser.Enabled = true;
                ShowMenu();
                ZenbeVia.Settings.LoadAllSettings();
                btnSetUser.Enabled = false;
                pnlBranch.Visible = false;
                // Called directly with null sender and args to run the same steps as a click on
                // the branch button.
                btnBranchShow_Click(null, null);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Check Authentication", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                cbUsers.Focus();
                txtPassword.Text = "";
            }
            // Runs after both the success and the failure path, so a password is never left in the
            // box after an attempt.
            txtPassword.Text = "";
        }
        #region Reports
        private void bookingSummaryToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog frm = new Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            // VoucherType is a comma-separated list of voucher types handed to the dialog, here
            // invoices and bookings.
            frm.VoucherType = "INVOICE,BOOKING";
            frm.MdiParent = this;
            frm.Show();
        }
        private void salesBookingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmSalesBooking frm = new Inventory.Transactions.frmSalesBooking("SALESBOOKING", "", "", "BOOKING", "PAY");
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuAccountStatement_Click(object sender, EventArgs e)
        {
        }
        
        private void lblSelectBranch_Click(object sender, EventArgs e)
        {
            // Each click on the label adds one to BranchClickCount.
            BranchClickCount++;
        }
        #endregion
        private void MnucustomerSupplierLedger_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Masters.frmCustsuppledger frm = new Accounts.Masters.frmCustsuppledger();
            frm.MdiParent = this;
            frm.Show();
        }
        private void mnuBankStatement_Click(object sender, EventArgs e)
        { 
            JalroNia.Accounts.GridviewReports.frmBankStatmentDlg dialog = new Accounts.GridviewReports.frmBankStatmentDlg();
            dialog.MdiParent = this;
            dialog.Show();
        }
        private void MnuAccountPayableReport_Click(object sender, EventArgs e)
        {

        }
        private void fundFlowToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }        
        private void MnupendingOrderReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmPendingSalesOrderReportDialog dialog = new Inventory.Reports.GridviewReports.frmPendingSalesOrderReportDialog();
            dialog.MdiParent = this;
            dialog.Show();
        }       
        private void StmnupendingOrderReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmPendingSalesOrderReportDialog dialog = new Inventory.Reports.GridviewReports.frmPendingSalesOrderReportDialog();
            dialog.MdiParent = this;
            dialog.Show();
        }
        private void StmnupendingOrderReportToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.DevExpressReports.frmPendingReports dialog = new Inventory.Reports.DevExpressReports.frmPendingReports();
            dialog.MdiParent = this;
            dialog.Show();
        }
        private void MnuGroupCategory_Click(object sender, EventArgs e)
        {
            // Both master screens open through ShowInventoryMaster with a title, a form name and
            // the numbers 800 and 0.
            ShowInventoryMaster("Grouping Categories", "frmProductGroupCategories", 800, 0);
        }
        private void MnuSections_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("Sections", "frmSections", 800, 0);
        }
        private void mnuNetSalesReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmNetSaleRptDialog dialog = new Inventory.Reports.GridviewReports.frmNetSaleRptDialog();
            // Net sales are built from two voucher types, sales returns and invoices, given as one
            // comma-separated string.
            dialog.VoucherType = "SALE_RETURN,INVOICE";
            dialog.MdiParent = this;
            dialog.Show();
        }
        private void mnuGenerateLPO_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                Inventory.Transactions.frmGenerateLPO frm = new Inventory.Transactions.frmGenerateLPO();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                Inventory.Transactions.frmGenerateLPO frm = new Inventory.Transactions.frmGenerateLPO();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mnuDiscountScheme_Click(object sender, EventArgs e)
        {
            // IS_APP_GLOBAL chooses between the Global and the plain variant of the scheme
            // settings screen; the special schemes handler below makes the same choice.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                JalroNia.Inventory.Masters.frmSchemeSettingsGlobal frm = new Inventory.Masters.frmSchemeSettingsGlobal();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                JalroNia.Inventory.Masters.frmSchemeSettings frm = new Inventory.Masters.frmSchemeSettings();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mnuSpecialSchemes_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                JalroNia.Inventory.Masters.frmSpecialPriceSchemeGlobal frm = new Inventory.Masters.frmSpecialPriceSchemeGlobal();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                JalroNia.Inventory.Masters.frmSpecialPriceScheme frm = new Inventory.Masters.frmSpecialPriceScheme();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mnuSalesCash_Click(object sender, EventArgs e)
        {
            string inputs = "";
            // When taxes are maintained, the cash invoice form gets the "CASHONLY" input;
            // otherwise it gets an empty string.
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)                
            {
                inputs = "CASHONLY";
            }
            Inventory.Transactions.frmSalesInvoices frm = new Inventory.Transactions.frmSalesInvoices("CASH", "", inputs, "INVOICE", "RECEIPT");
            frm.MdiParent = this;
            frm.Show(); 
        }

        private void btnPnlStockAlertClose_Click(object sender, EventArgs e)
        {
            this.pnlMinAndMaxStockAlert.Visible = false; 
        }

        private void lblMinStock_Click(object sender, EventArgs e)
        {
            try
            {
                // A label text of "0" means there are no items below minimum stock, so nothing
                // opens.
                if (this.lblMinStock.Text != "0")
                {
                    Inventory.Reports.GridviewReports.frmMinimumAndMaximumStockList dialog = new JalroNia.Inventory.Reports.GridviewReports.frmMinimumAndMaximumStockList("MinStock");
                    if (chkPurchaser.Checked)
                    {
                        // A checked purchaser box limits the list to the purchaser picked in
                        // cbPurchaser; -1 is passed when the box is unchecked.
                        dialog.PurchaserID = Convert.ToInt32(cbPurchaser.SelectedValue);
                    }
                    else { dialog.PurchaserID = -1; }
                    // When a list with the same Name is already open it is activated, and
                    // stockType and getReport are set on the new instance, which is not shown;
                    // otherwise the new list opens as an MDI child.
                    if (ActivateIfOpened(dialog.Name, ""))
                    {
                        dialog.stockType = "MinStock";
                        dialog.getReport();
                    }
                    else
                    {
                        dialog.MdiParent = this;
                        dialog.Show();
                    }
                }
            }
            catch (Exception)            
            { }
        }

        private void lblMaxStock_Click(object sender, EventArgs e)
        {
            try
            {
                // Same zero-count guard as the minimum label, but the maximum list is opened with
                // no purchaser filter and without checking for an open copy.
                if (this.lblMaxStock.Text != "0")
                {
                    Inventory.Reports.GridviewReports.frmMinimumAndMaximumStockList dialog = new JalroNia.Inventory.Reports.GridviewReports.frmMinimumAndMaximumStockList("MaxStock");
                    dialog.MdiParent = this;
                    dialog.Show();
                }
            }
            catch (Exception)
            { }
        }

        private void mnuPunchDetails_Click(object sender, EventArgs e)
        {
            JalroNia.HR.GridViewReports.frmPunchReportDialog frm = new HR.GridViewReports.frmPunchReportDialog();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuSalesReturnCN_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmSalesReturns frm = new Inventory.Transactions.frmSalesReturns("SALESRETURN", "", "INVOICE", "SALE_RETURN", "REFUND");
            frm.MdiParent = this;
            frm.Show();
        }

        private void stockListToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void mnuPromotionalsalesReport_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmPromotionalSalesRprtDialog frm = new Inventory.Reports.GridviewReports.frmPromotionalSalesRprtDialog();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuBrandwiseSalesReport_Click(object sender, EventArgs e)
        {
            // ReportMode "DEV" opens the class from the GridviewReports namespace; any other value
            // opens the class with the same name from DevExpressReports.
            if (ZenbeVia.Settings.MainSettings.ReportMode=="DEV")
            { 
                Inventory.Reports.GridviewReports.frmGroupingSalesSummaryReportValueBased frm = new Inventory.Reports.GridviewReports.frmGroupingSalesSummaryReportValueBased();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            { 
                Inventory.Reports.DevExpressReports.frmGroupingSalesSummaryReportValueBased frm = new Inventory.Reports.DevExpressReports.frmGroupingSalesSummaryReportValueBased();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mnuBrandwiseItemwisesalesReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.DevExpressReports.frmGroupingSalesSummaryReportQtyBased frm = new Inventory.Reports.DevExpressReports.frmGroupingSalesSummaryReportQtyBased();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuHourlyWageTransaction_Click(object sender, EventArgs e)
        {
            JalroNia.HR.Transactions.frmHourlySalaryProcessing frm = new HR.Transactions.frmHourlySalaryProcessing();
            frm.MdiParent = this;
            frm.Show();
        }

        private void btnCloseTempStockTransfer_Click(object sender, EventArgs e)
        {
            pnlTempStockTransfer.Visible = false;
        }

        private void tmrInitiatedStockTransfer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Only users whose USERTYPECODE is SY, ST, SD or EU are polled; for everyone else,
                // and when the alert setting is off, the panel and button keep whatever state they
                // had.
                if (ZenbeVia.General.USERTYPECODE == "SY" || ZenbeVia.General.USERTYPECODE == "ST" || ZenbeVia.General.USERTYPECODE == "SD" || ZenbeVia.General.USERTYPECODE == "EU")
                {
                    if (ZenbeVia.Settings.InventorySettings.ShowTransitModeStockTransferAlert)
                    {
                        object[,] inputs = { { "BRANCHID", ZenbeVia.General.BRANCHID }, { "EMPLOYEEID", ZenbeVia.General.EMPLOYEEID } };
                        // The stored procedure gets the current branch and employee; its result is
                        // kept in the form-level ds_STT and its first table feeds the grid.
                        ds_STT = ZenbeVia.DB.ExecuteQuery_SP("[Sales_BookingsFetchForTransitModeStockTransfer]", inputs);
                        // Both checks are needed: a result with no tables or with an empty first
                        // table counts as nothing pending and hides the panel and its button.
                        if (ds_STT.Tables.Count > 0 && ds_STT.Tables[0].Rows.Count > 0)
                        {
                            btnTempStockTransfer.Visible = true;
                            pnlTempStockTransfer.Visible = true;
                            dgvTempStockTransfer.DataSource = ds_STT.Tables[0];
                            // voucherID is hidden but stays in the data source, because the
                            // double-click handler reads it from the current row. The grid needs
                            // the columns voucherID, Voucher# and Total, or this throws and the
                            // catch drops it.
                            dgvTempStockTransfer.Columns["voucherID"].Visible = false;
                            dgvTempStockTransfer.Columns["Voucher#"].Width = 50;
                            dgvTempStockTransfer.Columns["Total"].Width = 30;
                            foreach (DataGridViewColumn c in dgvTempStockTransfer.Columns)
                            {
                                // Every column is set read-only, so rows can only be opened by
                                // double-clicking, not edited.
                                c.ReadOnly = true;
                            }
                        }
                        else
                        {
                            pnlTempStockTransfer.Visible = false;
                            btnTempStockTransfer.Visible = false;
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        private void btnTempStockTransfer_Click(object sender, EventArgs e)
        {
            // Refreshes the list first; the panel is then forced visible even when the refresh
            // found no rows and hid it, so the user sees an empty or earlier grid.
            tmrInitiatedStockTransfer_Tick(null, null);
            pnlTempStockTransfer.Visible = true;
        }

        private void dgvTempStockTransfer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which must not open a transfer.
            if (e.RowIndex < 0 || dgvTempStockTransfer.CurrentRow == null)
                return;

            // The voucher number is passed twice, once as text and once parsed to a number.
            // voucherID and Voucher# are parsed with a "0" prefix, so an empty cell becomes 0;
            // text such as "A12" would throw here, since this handler has no catch.
            Inventory.Transactions.frmTempStockTransfer st
                    = new Inventory.Transactions.frmTempStockTransfer("TEMPSTOCKTRANSFER",
                                            dgvTempStockTransfer.CurrentRow.Cells["Voucher#"].FormattedValue.ToString(),
                                            "", "STOCKTRANSFER_ACK", "STOCKTRANSFER",
                                            Convert.ToInt64("0" + dgvTempStockTransfer.CurrentRow.Cells["voucherID"].FormattedValue.ToString()),
                                            Convert.ToInt64("0" + dgvTempStockTransfer.CurrentRow.Cells["Voucher#"].FormattedValue.ToString()));
            // The user action is logged before the dialog opens, so the log entry exists even if
            // the user cancels.
            ZenbeVia.General.SaveUserActions("Temp Stock Transfer Bill No: " + dgvTempStockTransfer.CurrentRow.Cells["Voucher#"].FormattedValue.ToString(), "STOCKTRANSFER_ACK", this.FormCode, "");
            // ShowDialog blocks until the transfer form closes; the tick that follows then reloads
            // the list, so it shows the state after any change made in that form.
            st.ShowDialog();
            tmrInitiatedStockTransfer_Tick(null, null);       
        }

        private void mnuJobTrackReport_Click(object sender, EventArgs e)
        {
        }

        private void mnuCreditPurchaseSummary_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmCrediPurchaseSummDialouge frm = new Inventory.Reports.GridviewReports.frmCrediPurchaseSummDialouge(false);
            frm.VoucherType = "PURCHASE_ORDER,PURCHASE";
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuSIMonthWiseSummary_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmMonthWiseSummaryDialouge frm = new Inventory.Reports.GridviewReports.frmMonthWiseSummaryDialouge(false);
            frm.VoucherType = "INVOICE,BOOKING";
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuSearchInvoice_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmSearchInvoices frm = new Inventory.Reports.GridviewReports.frmSearchInvoices();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuEmployeeProduct_Click(object sender, EventArgs e)
        {
            Inventory.Masters.frmPurchaserAndProductGroups objEmpProduct = new Inventory.Masters.frmPurchaserAndProductGroups();
            objEmpProduct.MdiParent = this;
            objEmpProduct.Show();
        }

        private void mnuHoldItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmHoldItems objHoldItems = new Inventory.Masters.frmHoldItems();
            objHoldItems.MdiParent = this;
            objHoldItems.Show();
        }

        private void mnuSubstituteItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmSubstituteItems objSubstituteItems = new Inventory.Masters.frmSubstituteItems();
            objSubstituteItems.MdiParent = this;
            objSubstituteItems.Show();
        }

        private void stockAlertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadMinAndMaxStockReminder();
        }

        private void chkPurchaser_CheckedChanged(object sender, EventArgs e)
        {
            // The purchaser combo is usable only while the filter box is checked, matching the
            // check made in lblMinStock_Click.
            if (chkPurchaser.Checked)
            {
                cbPurchaser.Enabled = true;
            }
            else
            {
                cbPurchaser.Enabled = false;
            }
        }

        private void cbPurchaser_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Changing the purchaser reloads the stock reminder automatically only when
                // DBID_VALUE equals this one literal database code; for any other database it does
                // nothing.
                if (ZenbeVia.General.DBID_VALUE=="TALREVOAFD")
                {
                    LoadMinAndMaxStockReminder();
                }
            }
            catch (Exception)
            { }
        }

        private void txtUserMessage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return)
            {
                // Enter moves focus to the send button instead of sending, so a second Enter on
                // the focused button sends the message.
                btnSendMessage.Focus();
            }
        }
     
        private void btnSendMessage_Click(object sender, EventArgs e)
        {
            try
            {
                // Sender, recipient and branch come from the session statics and the recipient
                // combo; Convert.ToInt32 maps a null SelectedValue to 0.
                object[,] inputs = {
                { "BRANCHID", ZenbeVia.General.BRANCHID },
                { "FromUser", ZenbeVia.General.USERID },
                { "ToUser", Convert.ToInt32(cbMsgUsersTo.SelectedValue ) },
                { "UserMessage", txtUserMessage.Text }
                };
                // ExecuteScalar_SP is expected to return the new message id. A null result becomes
                // 0 and adds nothing, while a DBNull throws and is dropped by the catch.
                long id = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("INSERT_USERMESAGE_SP", inputs));
                if (id > 0)
                {
                    int rowidx = 0;
                    // FirstFreeRow gives the grid row that receives the sent message; it is filled
                    // cell by cell, and the blue text marks the row as a message this user sent.
                    rowidx = dgvUserMessages.FirstFreeRow;
                    dgvUserMessages.Rows[rowidx].Cells["colUser"].Value = cbMsgUsersTo.Text;
                    dgvUserMessages.Rows[rowidx].Cells["colMessage"].Value = txtUserMessage.Text;
                    dgvUserMessages.Rows[rowidx].Cells["colTime"].Value = DateTime.Now;
                    dgvUserMessages.Rows[rowidx].DefaultCellStyle.ForeColor = Color.Blue;
                    // Focus goes back to the recipient combo and the text box is cleared only
                    // after a successful insert, so a failed send keeps the typed message.
                    cbMsgUsersTo.Focus();
                    cbMsgUsersTo.Select();
                    this.txtUserMessage.Text = "";
                }
            }
            catch (Exception) { }
        }
    }
}

/*
 * Event handlers for the main MDI window cover several areas: a temporary stock transfer grid,
 * menu items that open child forms, a panel for messages between users, a startup timer that
 * unlocks the menus, closing with an optional backup, and a software date change with subscription
 * checks. Most menu handlers build a form, set this window as its MdiParent and show it, while the
 * invoice menus go through ShowSalesInvoice and similar helpers with a voucher type constant. The
 * message panel shares the IsMinmizeMsg flag between the minimize button and the message timer.
 * Closing shares ClosingClicked and the global BACKUP_ON_CLOSE_DONE flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.CodeDom.Compiler;
using System.IO;
using DevExpress.XtraReports.UI;
using Microsoft.Win32;
using System.ServiceProcess;
using Microsoft.SqlServer.Management.Smo;
using ZenbeVia;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        #region Temp Stock

        /// <summary>
        /// Opens the selected pending transfer in a modal dialog, then refreshes the transfer alert
        /// once the dialog closes.
        /// </summary>
        private void dgvTempStockTransfer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, and CurrentRow is null when the grid has
            // no rows; both cases do nothing.
            if (e.RowIndex < 0 || dgvTempStockTransfer.CurrentRow == null)
                return;
            // The last two arguments join the STOCK_TEMP_RECEIVE prefix and the cell text as
            // strings before Convert.ToInt64 parses the result, so a prefix "1" and an ItemId of
            // "25" give 125, not 26; any text that is not a number throws FormatException here.
            JalroNia.Inventory.Transactions.frmTempStockTransfer frm = new JalroNia.Inventory.Transactions.frmTempStockTransfer(Invoices.TEMP_JOURNAL2, dgvTempStockTransfer.CurrentRow.Cells["Temp Number"].FormattedValue.ToString(), "", Invoices.TEMP_JOURNAL2, Invoices.INWARD, Convert.ToInt64(Invoices.STOCK_TEMP_RECEIVE + dgvTempStockTransfer.CurrentRow.Cells["ItemId"].FormattedValue.ToString()), Convert.ToInt64(Invoices.STOCK_TEMP_RECEIVE + dgvTempStockTransfer.CurrentRow.Cells["RaisedAt"].FormattedValue.ToString()));
            // The view is logged before the dialog opens, so it is recorded even if the user
            // closes the dialog at once.
            ZenbeVia.General.SaveUserActions("Stock Temp View-" + dgvTempStockTransfer.CurrentRow.Cells["ItemId"].FormattedValue.ToString(), "View", this.FormCode, "");
            // ShowDialog blocks, so the refresh on the next line runs only after the user has
            // finished with the transfer.
            frm.ShowDialog();
            // The tick handler is called directly with null sender and args, so it must not rely
            // on either.
            tmrInitiatedStockTransfer_Tick(null, null);
        }

        #endregion

        #region New Menus
        private void mnuJobTrackReport_Click(object sender, EventArgs e)
        {
        }

        private void mnuCreditPurchaseSummary_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmCrediPurchaseSummDialouge frm = new JalroNia.Inventory.Reports.GridviewReports.frmCrediPurchaseSummDialouge(false);
            // VoucherType is set after construction and before Show, so the dialog reads it as it
            // loads.
            frm.VoucherType = Invoices.CREDIT_PURCHASE_INVOICE;
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuSIMonthWiseSummary_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmMonthWiseSummaryDialouge frm = new JalroNia.Inventory.Reports.GridviewReports.frmMonthWiseSummaryDialouge(false);
            frm.VoucherType = Invoices.CREDIT_SALES_INVOICE;
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuSearchInvoice_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmSearchInvoices frm = new JalroNia.Inventory.Reports.GridviewReports.frmSearchInvoices();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuEmployeeProduct_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmPurchaserAndProductGroups frm = new JalroNia.Inventory.Masters.frmPurchaserAndProductGroups();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuHoldItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmHoldItems frm = new JalroNia.Inventory.Masters.frmHoldItems();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuSubstituteItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmSubstituteItems frm = new JalroNia.Inventory.Masters.frmSubstituteItems();
            frm.MdiParent = this;
            frm.Show();
        }

        private void stockAlertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Calling this from the menu shows the min/max stock reminder on demand, without the
            // DBID_VALUE check that the timer and purchaser combo apply.
            LoadMinAndMaxStockReminder();
        }

        #endregion

        private void chkPurchaser_CheckedChanged(object sender, EventArgs e)
        {
            // The purchaser combo is usable only while its checkbox is ticked.
            if (chkPurchaser.Checked)
                cbPurchaser.Enabled = true;
            else
                cbPurchaser.Enabled = false;
        }

        private void cbPurchaser_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The reminder reloads only when DBID_VALUE is exactly this string; for any other
                // database a purchaser change does nothing here.
                if (ZenbeVia.General.DBID_VALUE == "3103")
                {
                    LoadMinAndMaxStockReminder();
                }
            }
            catch (Exception Ex)
            {
            }
        }

        #region Messages

        private void txtUserMessage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter only moves focus to the send button; the message is sent when that button
                // is pressed.
                btnSendMessage.Focus();
            }
        }

        private void btnSendMessage_Click(object sender, EventArgs e)
        {
            try
            {
                // The sender is the session user, and the recipient comes from the combo's
                // SelectedValue; Convert.ToInt32 of a null SelectedValue gives 0.
                object[,] InParameters = new object[,]{
                                                        {"@BranchId", ZenbeVia.General.BRANCHID},
                                                        {"UserFrom", ZenbeVia.General.USERID},
                                                        {"UserTo", Convert.ToInt32(cbMsgUsersTo.SelectedValue)},
                                                        {"Message", this.txtUserMessage.Text}
                                                      };

                // The stored procedure returns the new message id as a scalar, and only a positive
                // id counts as success.
                long MsgID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP(ZenbeVia.General.USP_MESSAGE_INSERT, InParameters));

                if (MsgID > 0)
                {
                    // On success the sent message is written straight into the grid instead of
                    // reloading from the database.
                    int CurRow = 0;

                    // The new row goes at the index the grid reports as FirstFreeRow.
                    CurRow = Convert.ToInt32(this.dgvUserMessages.FirstFreeRow);

                    dgvUserMessages.Rows[CurRow].Cells["User"].Value = (object)this.cbMsgUsersTo.Text;
                    dgvUserMessages.Rows[CurRow].Cells["Message"].Value = (object)this.txtUserMessage.Text;
                    dgvUserMessages.Rows[CurRow].Cells["Time"].Value = (object)DateTime.Now;
                    // Blue marks messages sent by this user, the same colouring that
                    // LoadUserMessages applies to rows whose UserId is the current user.
                    dgvUserMessages.Rows[CurRow].DefaultCellStyle.ForeColor = Color.Blue;
                    cbMsgUsersTo.Focus();
                    cbMsgUsersTo.Select();
                    // The text box is cleared last because the grid row above copies its text.
                    txtUserMessage.Text = "";
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Fetches the messages for the current user and branch, binds the first result table,
        /// hides the UserId column and colours the user's own messages blue. An empty result leaves
        /// the grid as it was, so old messages stay visible.
        /// </summary>
        private void LoadUserMessages()
        {
            try
            {
                object[,] InParameters = new object[,]{
                                                      {"@UserId", ZenbeVia.General.USERID},
                                                      {"@BranchId", ZenbeVia.General.BRANCHID}
                                             };

                DataSet dsData = new DataSet();

                dsData = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.General.USP_MESSAGE_SELECT, InParameters);

                if (dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
                {
                    // The grid is cleared before rebinding, so rows added by btnSendMessage_Click
                    // are replaced by the database copy.
                    dgvUserMessages.ClearGridView();
                    dgvUserMessages.DataSource = (object)dsData.Tables[0];

                    dgvUserMessages.Columns["UserId"].Visible = false;
                    dgvUserMessages.Columns["User"].Width = 60;
                    dgvUserMessages.Columns["Message"].Width = 180;
                    dgvUserMessages.Columns["Time"].Width = 120;
                    for (int i = 0; i < dgvUserMessages.FirstFreeRow; i++)
                    {
                        // A DBNull UserId makes Convert.ToInt64 throw InvalidCastException; the
                        // outer catch then stops colouring for the remaining rows.
                        if (Convert.ToInt64(this.dgvUserMessages.Rows[i].Cells["UserId"].Value) == ZenbeVia.General.USERID)
                        {
                            this.dgvUserMessages.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
            }
        }

        private void cbMsgUsersTo_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Together with txtUserMessage_KeyDown, Enter moves focus from recipient to
                // message to the send button.
                if (e.KeyCode == Keys.Return)
                {
                    this.txtUserMessage.Focus();
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Runs on each tick: a file named NoUserMessages.txt in the current working directory
        /// turns the feature off, and so does the ShowUserMessages setting.
        /// </summary>
        private void tmrUserMessages_Tick(object sender, EventArgs e)
        {
            if (!File.Exists("NoUserMessages.txt"))
            {
                if (ZenbeVia.Settings.MainSettings.ShowUserMessages)
                {
                    btnShowUsrMsg.Visible = true;

                    // After the user minimizes the panel, ticks only keep the show button visible
                    // and no longer reopen or reload the panel.
                    if (!IsMinmizeMsg)
                    {
                        cbMsgUsersTo.Refresh();
                        pnlUserMessages.Visible = true;
                        // Each tick that reopens the panel also moves focus to the recipient combo
                        // and reloads the messages.
                        this.cbMsgUsersTo.Focus();
                        LoadUserMessages();
                    }
                }
            }
        }

        private void btnMsgMinimize_Click(object sender, EventArgs e)
        {
            // Sets the flag that tmrUserMessages_Tick checks, so the timer stops reopening the
            // panel.
            pnlUserMessages.Visible = false;
            IsMinmizeMsg = true;
        }

        private void btnShowUsrMsg_Click(object sender, EventArgs e)
        {
            // Reopens the panel and reloads messages without clearing IsMinmizeMsg, so the timer
            // still leaves the panel alone.
            pnlUserMessages.Visible = true;
            LoadUserMessages();
        }

        #endregion

        private void mnuJobTrack_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmJobTracking frm = new JalroNia.Inventory.Transactions.frmJobTracking();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuCashConterTender_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmCashCounterTender frm = new JalroNia.Inventory.Transactions.frmCashCounterTender();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuStckTransferTransit_Click(object sender, EventArgs e)
        {
            // The four-argument constructor opens the transfer form for a new entry with an empty
            // number, non-modal, unlike the double-click path on the grid.
            JalroNia.Inventory.Transactions.frmTempStockTransfer frm = new JalroNia.Inventory.Transactions.frmTempStockTransfer(Invoices.TEMP_JOURNAL2, "", Invoices.STOCK_TAKING_TEMP, Invoices.INVENTORY_JOURNAL);
            frm.MdiParent = this;
            frm.Show();
        }

        private void btnDashboard_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.Charts.frmChartView frmView = new JalroNia.Inventory.Reports.Charts.frmChartView();
            // Both ends of the range are the software date, so the dashboard opens on a single day
            // of credit sales.
            frmView.FromDate = ZenbeVia.General.SoftwareDate;
            frmView.ToDate = ZenbeVia.General.SoftwareDate;
            frmView.VoucherType = Invoices.CREDIT_SALES_INVOICE;
            // Users whose type code is not exactly "ADMINISTRATOR" see only their own branch; for
            // administrators BranchID is -1, and SalesManID is -1 for every user.
            if (ZenbeVia.General.USERTYPECODE != "ADMINISTRATOR")
                frmView.BranchID = ZenbeVia.General.BRANCHID;
            else
                frmView.BranchID = -1;
            frmView.SalesManID = -1;
            frmView.Show();
        }

        private void mnuPartyMonthWiseSummary_Click(object sender, EventArgs e)
        {
            // The same report form is opened with the credit purchase type by
            // monthWisePartySummaryToolStripMenuItem_Click; only the voucher type differs.
            JalroNia.Inventory.Reports.DevExpressReports.frmGroupingPartySalesSummaryReportValueBased frm = new JalroNia.Inventory.Reports.DevExpressReports.frmGroupingPartySalesSummaryReportValueBased(Invoices.CREDIT_SALES_INVOICE);
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuMonthWiseLedgerSummary_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmMonthWiseLedgerSummary frm = new JalroNia.Accounts.GridviewReports.frmMonthWiseLedgerSummary();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuBranchTransferSummary_Click(object sender, EventArgs e)
        {
            // mnuBranchTransferInSummary_Click opens this form with the credit purchase type,
            // giving the inward view.
            JalroNia.Inventory.Reports.GridviewReports.frmBranchTransferSummaryReport frm = new JalroNia.Inventory.Reports.GridviewReports.frmBranchTransferSummaryReport(Invoices.CREDIT_SALES_INVOICE);
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuBranchTransferInSummary_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmBranchTransferSummaryReport frm = new JalroNia.Inventory.Reports.GridviewReports.frmBranchTransferSummaryReport(Invoices.CREDIT_PURCHASE_INVOICE);
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuOnlinePaidservice_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmOnlinePaidService frm = new JalroNia.General.frmOnlinePaidService();
            frm.MdiParent = this;
            frm.Show();
        }

        private void monthWisePartySummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.DevExpressReports.frmGroupingPartySalesSummaryReportValueBased frm = new JalroNia.Inventory.Reports.DevExpressReports.frmGroupingPartySalesSummaryReportValueBased(Invoices.CREDIT_PURCHASE_INVOICE);
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuVatSalesInvoice_Click(object sender, EventArgs e)
        {
            // Opens the form when the user has the show right, or the type code matches
            // USERTYPE_ADMIN or the literal "ADMINISTRATOR"; otherwise nothing happens and no
            // message is shown.
            if ((ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALES_INVOICE_FROM_MENU) || ZenbeVia.General.USERTYPECODE == ZenbeVia.General.USERTYPE_ADMIN) || ZenbeVia.General.USERTYPECODE == "ADMINISTRATOR")
                ShowSalesInvoice(Invoices.UAE_VATCREDIT_SALES_INVOICE);
        }

        private void mnuVatPurchaseInvoice_Click(object sender, EventArgs e)
        {
            if ((ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PURCHASE_INVOICE_FROM_MENU) || ZenbeVia.General.USERTYPECODE == ZenbeVia.General.USERTYPE_ADMIN) || ZenbeVia.General.USERTYPECODE == "ADMINISTRATOR")
                ShowPurchaseInvoice(Invoices.UAE_VAT_CREDIT_PURCHASE_INVOICE);
        }

        private void btnPurchase_ButtonClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the menu and status strips disabled until startup data is ready, and retries on
        /// each tick. iCnt counts unmet conditions; the only one is popup item search being on
        /// while DT_Active_Items has no rows. For example, with popup search on, 0 rows and branch
        /// 2, iCnt is 1 and the strips stay disabled; with branch 0, iCnt is forced to 0.
        /// </summary>
        private void tmrLoad_Tick(object sender, EventArgs e)
        {
            bool IsValid = false;
            int iCnt = 0;

            if (ZenbeVia.MultiLang.dtLang != null || ZenbeVia.MultiLang.dtLangFromDB != null)
            {

            }
            else
            {
            }
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
            {
                if (ZenbeVia.General.DT_Active_Items.Rows.Count == 0)
                    iCnt++;
            }
            if (ZenbeVia.General.BRANCHID == 0)
                iCnt = 0;
            if (iCnt == 0)
            {
                // Stopping the timer here makes the unlock happen once.
                tmrLoad.Enabled = false;
                menuStrip.Enabled = true;
                statusStrip.Enabled = true;
            }
        }

        private void progressPanel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// With IsForce_Close set, no prompt is shown and closing goes ahead. Otherwise the user
        /// must confirm; a No, or any closing event after ClosingClicked is already true, takes the
        /// else branch and cancels the close.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!ZenbeVia.General.IsForce_Close)
            {
                if (ClosingClicked == false && ZenbeVia.General.ShowMessageBox("Do you want to close the Application ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    // The backup question is asked only when the backup method is exactly
                    // "Event/Exiting" and no close-time backup has been handled yet in this
                    // session.
                    if (ZenbeVia.Settings.MainSettings.backupMethods == "Event/Exiting" && ZenbeVia.General.BACKUP_ON_CLOSE_DONE == false)
                    {
                        // The flag is set before asking, so even a No answer prevents a second
                        // backup prompt.
                        ZenbeVia.General.BACKUP_ON_CLOSE_DONE = true;
                        if (ZenbeVia.General.ShowMessageBox("Do You want to Take Backup ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            // Only a local database is backed up; for a cloud database a Yes does
                            // nothing.
                            if (!ZenbeVia.General.IS_CLOUD_DB)
                            {
                                DoDBBackups(true);
                            }
                            else
                            {
                            }
                        }
                    }
                    ClosingClicked = true;
                    // Disposing here closes the form's resources during the closing event, after
                    // ClosingClicked is set.
                    Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void mnuOnlyJobtarck_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmJobTrackReportDialogue frm = new JalroNia.Inventory.Reports.GridviewReports.frmJobTrackReportDialogue();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuOnlyDelivery_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmInvoiceDeliveryReport frm = new JalroNia.Inventory.Reports.GridviewReports.frmInvoiceDeliveryReport();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuSalesReturnVAT_Click(object sender, EventArgs e)
        {
            if ((ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALES_RETURN_INVOICE_FROM_MENU) || ZenbeVia.General.USERTYPECODE == ZenbeVia.General.USERTYPE_ADMIN) || ZenbeVia.General.USERTYPECODE == "ADMINISTRATOR")
                ShowSalesReturnTaxInvoice(Invoices.SALES_RETURN_VAT);
        }

        private void mnuPurchaseReturnVAT_Click(object sender, EventArgs e)
        {
            ShowPurchaseReturnInvoice(Invoices.PURCHASE_RETURN_VAT);
        }

        private void dateChangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IsDemoVersion)
            {
                // For demo copies, the days from software date to expiry are rounded to an int and
                // must lie between 0 and 30. Expiry 10 days before the software date gives -10,
                // and expiry 45 days after gives 45; both disable the strips and quit.
                if (Convert.ToInt32(Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(ZenbeVia.General.SoftwareDate).TotalDays) < 0 || Convert.ToInt32(Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(ZenbeVia.General.SoftwareDate).TotalDays) > 30)
                {
                    menuStrip.Enabled = statusStrip.Enabled = false;
                    ZenbeVia.General.ShowMessageBox("Subscription expired. Please contact BriterelErp to renew the subscription.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    btnQuit_Click_1(null, null);
                }
            }
            JalroNia.General.frmDateChange frm = new JalroNia.General.frmDateChange();
            frm.ShowDialog();
            // After the dialog, if the subscription ended more than 5 days before the chosen date,
            // the date is reset to today. An end 10 days earlier resets it, and an end 3 days
            // earlier keeps the chosen date.
            if (ZenbeVia.General.SUBSCRIPTION_VALID_UNITIL < ZenbeVia.General.SoftwareDate.AddDays(-5))
            {
                ZenbeVia.General.SoftwareDate = DateTime.Today.Date;

                ZenbeVia.General.ShowMessageBox("Software Date Changed to system date because the current Date is past Subscription End date.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void mnuStockTransferToBranch_Click(object sender, EventArgs e)
        {
            // Branch transfers reuse the sales and purchase invoice forms, and the voucher type
            // tells them which one to use.
            ShowSalesInvoice(Invoices.BRANCH_STOCK_TRANSFER_INVOICE);
        }

        private void mnuStockTransferFromBranch_Click(object sender, EventArgs e)
        {
            ShowPurchaseInvoice(Invoices.BRANCH_STOCK_TRANSFER_PURCHASE_INVOICE);
        }

        private void tmrMinAndMaxStockAlert_Tick(object sender, EventArgs e)
        {
            // The periodic reminder uses the same exact DBID_VALUE check as
            // cbPurchaser_SelectedIndexChanged.
            if (ZenbeVia.General.DBID_VALUE == "3103")
            {
                LoadMinAndMaxStockReminder();
            }
        }

        #region Import Punches
        private void mnuImportPunchDetails_Click(object sender, EventArgs e)
        {
            JalroNia.HR.Transactions.frmImportEmployeePunches frm = new JalroNia.HR.Transactions.frmImportEmployeePunches();
            frm.MdiParent = this;
            frm.Show();
        }
        #endregion


        private void btnCashTender_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALES_RECEIPT_FROM_MENU))
            {
                // A new instance is built so its Name can be used to look for an open copy; if one
                // is open it is activated and the new instance is never shown.
                JalroNia.Inventory.Transactions.frmSalesReceiptsGarrirel frm = new JalroNia.Inventory.Transactions.frmSalesReceiptsGarrirel();
                if (!ActivateIfOpened(frm.Name, ""))
                {
                    frm.Show();
                }
            }
        }

        private void mnuStockTransitAlert_Click(object sender, EventArgs e)
        {
            // Runs the same transfer alert refresh as the timer, on demand.
            tmrInitiatedStockTransfer_Tick(null, null);
        }

        private void mnuSalesTaxReport_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmMonthlyVATSalesStatement frm = new JalroNia.Inventory.Reports.GridviewReports.frmMonthlyVATSalesStatement();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuNonJobAssignedInvoices_Click(object sender, EventArgs e)
        {
            // The report gets an empty voucher type unless the MaintainTaxes setting is on.
            string VoucherType = "";
            if ((bool)ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                VoucherType = Invoices.UAE_VATCREDIT_SALES_INVOICE;
            }
            JalroNia.Inventory.Reports.GridviewReports.frmNonJobAssignedInvoiceReport frm = new JalroNia.Inventory.Reports.GridviewReports.frmNonJobAssignedInvoiceReport(VoucherType);
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuVATReturnForm_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.VATReturnForm frm = new JalroNia.Inventory.Reports.GridviewReports.VATReturnForm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuPurchaseTaxRtnReport_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmMonthlyVATPurchaseStatement frm = new JalroNia.Inventory.Reports.GridviewReports.frmMonthlyVATPurchaseStatement();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuWarehouseStockAlert_Click(object sender, EventArgs e)
        {
            LoadWarehouseAlert();
        }

        private void mnuStockTransferTransit_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmStockJournalDialog frmDailouge = new JalroNia.Inventory.Reports.GridviewReports.frmStockJournalDialog(Invoices.TEMP_JOURNAL2);
            frmDailouge.MdiParent = this;
            frmDailouge.Show();
        }

        private void mnuWarehouseAndEmployees_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmWarehousesAndEmployees frm = new JalroNia.Inventory.Masters.frmWarehousesAndEmployees();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuUsersAndLedgers_Click(object sender, EventArgs e)
        {
            showAccountMaster("FRM_USER_Accounts", "", 500, 500);
        }
    }
}

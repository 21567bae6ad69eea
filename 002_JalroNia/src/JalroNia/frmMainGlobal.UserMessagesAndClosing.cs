/*
 * Adds to the main MDI window a user message panel, the startup and shutdown handling, and many
 * menu and button handlers that open transaction, report and settings windows. A repeating timer
 * calls a stored procedure for the current user and branch and fills the message grid. A minimize
 * flag, shared with the panel buttons, decides whether later ticks keep reopening that panel. A
 * load timer keeps the menu and status strips disabled until the item cache is ready, and the
 * closing handler asks for logout confirmation, may run a one-time database backup, and disposes
 * the form. Most other handlers create a child form, make this window its MDI parent and show it,
 * and some of them first check user-right codes or settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Masters;
using JalroNia.Accounts.Transactions;
using JalroNia.General;
using JalroNia.HR.Masters;
using JalroNia.HR.Transactions;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports;
using JalroNia.Inventory.Reports.DevExpressReports;
using JalroNia.Inventory.Reports.GridviewReports;
using JalroNia.Inventory.Transactions;

namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills dgvUserMessages from the message stored procedure for the logged-in user and
        /// branch. The grid is cleared and rebound only when the first result table has at least
        /// one row, so an empty result leaves the previous messages on screen. The result set must
        /// contain USERID, From, Message, Time and USERID1 columns. Any exception, such as a
        /// missing column or a failed query, ends the method with nothing shown, and a failure
        /// partway through can leave the grid half formatted.
        /// </summary>
        void LoadUserMessages()
        {
            try
            {
                // Parameter names and values are passed as name/value pairs in a two-dimensional
                // array, one row per stored procedure parameter.
                Object[,] procArgs = { { "@USERID", ZenbeVia.General.USERID }, { "@BranchId", ZenbeVia.General.BRANCHID } };
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = DB.ExecuteQuery_SP("sp_disp_user_messages_GLOBAL", procArgs);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvUserMessages.ClearGridView();
                        dgvUserMessages.DataSource = ds.Tables[0];
                        dgvUserMessages.Columns["USERID"].Visible = false;
                        dgvUserMessages.Columns["From"].Width = 60;
                        dgvUserMessages.Columns["Message"].Width = 180;
                        dgvUserMessages.Columns["Time"].Width = 120;
                        // Walks the filled rows up to FirstFreeRow and colours blue every row
                        // whose USERID1 equals the current user. For example, with USERID 12, a
                        // row whose USERID1 holds 12 turns blue and a row holding 7 keeps the
                        // default colour. Convert.ToInt64 throws on a non-numeric cell, and the
                        // catch below then stops the loop.
                        for (int i = 0; i < dgvUserMessages.FirstFreeRow; i++)
                        {
                            if (Convert.ToInt64(dgvUserMessages.Rows[i].Cells["USERID1"].Value) == ZenbeVia.General.USERID)
                            {
                                dgvUserMessages.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Pressing Enter in the recipient box moves focus to the message text box, so the user can
        /// pick a recipient and start typing without the mouse.
        /// </summary>
        private void cbMsgUsersTo_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    txtUserMessage.Focus();
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Polls for messages on each tick. Nothing happens while a file named OfflineSync.txt
        /// exists in the process working directory, because the relative path is resolved there.
        /// When ShowUserMessages is on, the show button is made visible. Unless the panel was
        /// minimized, the panel is reopened, focus goes to the recipient box and the messages are
        /// reloaded. That can take focus away from whatever the user is typing elsewhere.
        /// </summary>
        private void tmrUserMessages_Tick(object sender, EventArgs e)
        {
            if (!System.IO.File.Exists("OfflineSync.txt"))
            {
                if (Settings.MainSettings.ShowUserMessages == true)
                {
                    btnShowUsrMsg.Visible = true;
                    if (IsMinmizeMsg == false)
                    {
                        cbMsgUsersTo.Refresh();
                        pnlUserMessages.Visible = true;
                        cbMsgUsersTo.Focus();
                        LoadUserMessages();
                    }
                }
            }
        }
        /// <summary>
        /// Hides the panel and sets IsMinmizeMsg so that later timer ticks stop reopening and
        /// refreshing it.
        /// </summary>
        private void btnMsgMinimize_Click(object sender, EventArgs e)
        {
            pnlUserMessages.Visible = false;
            IsMinmizeMsg = true;

        }
        /// <summary>
        /// Reopens the panel and loads messages once. IsMinmizeMsg is left true, so after this the
        /// timer still will not refresh the panel; only further clicks here reload it.
        /// </summary>
        private void btnShowUsrMsg_Click(object sender, EventArgs e)
        {
            pnlUserMessages.Visible = true;
            LoadUserMessages();
        }
        private void mnuJobTrack_Click(object sender, EventArgs e)
        {
            frmJobTracking obj_frmJobTracking = new frmJobTracking();
            obj_frmJobTracking.MdiParent = this;
            obj_frmJobTracking.Show();
        }
        private void mnuCashConterTender_Click(object sender, EventArgs e)
        {
            frmCashCounterTender obj_frmCashCounterTender = new frmCashCounterTender();
            obj_frmCashCounterTender.MdiParent = this;
            obj_frmCashCounterTender.Show();
        }
        private void mnuStckTransferTransit_Click(object sender, EventArgs e)
        {
            frmTempStockTransfer frmStockTransferToBranch = new frmTempStockTransfer("700", "", "7305", "STOCK TRANSFER TO BRANCH");
            frmStockTransferToBranch.MdiParent = this;
            frmStockTransferToBranch.Show();
        }
        /// <summary>
        /// Opens the chart view for a single day, the current software date, over sales invoices.
        /// Users whose USERTYPECODE is "4.3" get BranchID -1 instead of their own branch, and every
        /// user gets SalesManID -1. The form is shown without an MDI parent, unlike most windows
        /// opened from this menu.
        /// </summary>
        private void btnDashboard_Click(object sender, EventArgs e)
        {
            Inventory.Reports.Charts.frmChartView frmChartView = new Inventory.Reports.Charts.frmChartView();
            frmChartView.FromDate = ZenbeVia.General.SoftwareDate;
            frmChartView.ToDate = ZenbeVia.General.SoftwareDate;
            frmChartView.VoucherType = "SALES INVOICE";
            if (ZenbeVia.General.USERTYPECODE != "4.3")
            {
                frmChartView.BranchID = ZenbeVia.General.BRANCHID;
            }
            else
            {
                frmChartView.BranchID = -1;
            }
            frmChartView.SalesManID = -1;
            frmChartView.Show();
        }
        private void mnuPartyMonthWiseSummary_Click(object sender, EventArgs e)
        {
            Inventory.Reports.DevExpressReports.frmGroupingPartySalesSummaryReportValueBased obj_DX = new Inventory.Reports.DevExpressReports.frmGroupingPartySalesSummaryReportValueBased("SALES INVOICE");
            obj_DX.MdiParent = this;
            obj_DX.Show();
        }
        private void MnuMonthWiseLedgerSummary_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmMonthWiseLedgerSummary frm = new Accounts.GridviewReports.frmMonthWiseLedgerSummary();
            frm.MdiParent = this;
            frm.Show();
        }
        #region Stock Transfer [BT/NT/IS]
        private void mnuBranchTransferSummary_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmBranchTransferSummaryReport frm = new Inventory.Reports.GridviewReports.frmBranchTransferSummaryReport("STOCK TRANSFER TO BRANCH");
            frm.MdiParent = this;
            frm.Show();
        }
        private void mnuBranchTransferInSummary_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmBranchTransferSummaryReport frm = new Inventory.Reports.GridviewReports.frmBranchTransferSummaryReport("STOCK TRANSFER FROM BRANCH");
            frm.MdiParent = this;
            frm.Show();
        }
        #endregion
        private void mnuOnlinePaidservice_Click(object sender, EventArgs e)
        {
            General.frmOnlinePaidService frm = new General.frmOnlinePaidService();
            frm.MdiParent = this;
            frm.Show();
        }
        private void monthWisePartySummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.DevExpressReports.frmGroupingPartySalesSummaryReportValueBased obj_DX = new Inventory.Reports.DevExpressReports.frmGroupingPartySalesSummaryReportValueBased("SALES RETURN");
            obj_DX.MdiParent = this;
            obj_DX.Show();
        }
        /// <summary>
        /// Opens the VAT sales invoice when the user has show right "4.1.1". User types "4.1" and
        /// "4.3" pass without that right. If none of these holds, the click does nothing and shows
        /// no message.
        /// </summary>
        private void mnuVatSalesInvoice_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("4.1.1") || ZenbeVia.General.USERTYPECODE == "4.1" || ZenbeVia.General.USERTYPECODE == "4.3")
            {
                ShowSalesInvoice(Invoices.UAE_VATCREDIT_SALES_INVOICE);
            }                       
        }
        /// <summary>
        /// Same gate as the VAT sales invoice, but with right code "4.1.2", and it opens the VAT
        /// purchase invoice.
        /// </summary>
        private void mnuVatPurchaseInvoice_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("4.1.2") || ZenbeVia.General.USERTYPECODE == "4.1" || ZenbeVia.General.USERTYPECODE == "4.3")
            {
                ShowPurchaseInvoice(Invoices.UAE_VAT_CREDIT_PURCHASE_INVOICE);
            }                       
        }

        #region BT [BRANCH TRANSFER OUT/IN]
        private void btnPurchase_ButtonClick(object sender, EventArgs e)
        { }
        #endregion
        
        /// <summary>
        /// Runs repeatedly after startup and keeps the menu and status strips disabled until
        /// loading is finished. cnt counts pending work. It becomes 1 only when popup item search
        /// is enabled and the cached active-item table is still empty. A BRANCHID of 0 resets cnt
        /// to 0, so in that case the strips are enabled even without items. Once cnt is 0 the timer
        /// switches itself off, so the strips are enabled exactly once.
        /// </summary>
        private void tmrLoad_Tick(object sender, EventArgs e)
        {
            bool statusMft = false;
            int cnt = 0;

            if (MultiLang.dtLang == null && MultiLang.dtLangFromDB == null)
            { }
            else
            {
            }

            if (Settings.InventorySettings.UsePopupWindowForItemSearch == true)
            {
                if (ZenbeVia.General.DT_Active_Items.Rows.Count == 0)
                { cnt++; }
            }

            if (ZenbeVia.General.BRANCHID == 0)
                cnt = 0;

            if (cnt == 0)
            {
                tmrLoad.Enabled = false;
                menuStrip.Enabled = true;
                statusStrip.Enabled = true;
            }
        }
        private void progressPanel1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Confirms logout before the main window closes. When IsForce_Close is true the handler
        /// does nothing and the close goes ahead with no prompt. The two branches differ only in
        /// the product name shown in the prompts, chosen by PRODUCTVERSION.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ZenbeVia.General.IsForce_Close == false)
            {
                if (ZenbeVia.General.PRODUCTVERSION == "RALNETEC")
                {
                    // The prompt appears only while ClosingClicked is false. Once it is true, the
                    // && fails at once and the else branch cancels any later close request on this
                    // form. Answering No also cancels the close.
                    if (!ClosingClicked && ZenbeVia.General.ShowMessageBox("User U5C15 This will LOGOUT [u5HA'S ERP] from your Computer. Are you to continue?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                    {
                        // The backup offer needs the BACKUP_ON_CLOSE method and no earlier offer
                        // in this run. The done flag is set before asking, so answering No still
                        // counts as done and the question is not repeated.
                        if (Settings.MainSettings.backupMethods == "BACKUP_ON_CLOSE" && ZenbeVia.General.BACKUP_ON_CLOSE_DONE == false)
                        {
                            ZenbeVia.General.BACKUP_ON_CLOSE_DONE = true;
                            if (ZenbeVia.General.ShowMessageBox("This will backup RALNETEC ERP SOFT Server Database. Continue?", "Server backup", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                // The local backup routine runs only for a non-cloud database. A
                                // cloud database gets no backup here even when the user answers
                                // Yes.
                                if (ZenbeVia.General.IS_CLOUD_DB == false)
                                {
                                    DoDBBackups(true);
                                }
                                else
                                {
                                }
                            }
                        }
                        // ClosingClicked is set before Dispose so any further close events skip
                        // the prompt.
                        ClosingClicked = true;
                        Dispose(true);
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    if (!ClosingClicked && ZenbeVia.General.ShowMessageBox("User U5C15 This will LOGOUT [BriterelERP] from your Computer. Are you to continue?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                    {
                        // Same one-time backup offer as in the branch above, with the other
                        // product name in its prompt.
                        if (Settings.MainSettings.backupMethods == "BACKUP_ON_CLOSE" && ZenbeVia.General.BACKUP_ON_CLOSE_DONE == false)
                        {
                            ZenbeVia.General.BACKUP_ON_CLOSE_DONE = true;
                            if (ZenbeVia.General.ShowMessageBox("This will backup BriterelERP Server Database. Continue?", "Server backup", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                if (ZenbeVia.General.IS_CLOUD_DB == false)
                                {
                                    DoDBBackups(true);
                                }
                                else
                                {
                                }
                            }
                        }
                        // Marks the close as confirmed before disposing, as in the other branch.
                        ClosingClicked = true;
                        Dispose(true);
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
        private void mnuOnlyJobtarck_Click(object sender, EventArgs e)
        {
            frmJobTrackReportDialogue frmJobTrackReporting = new frmJobTrackReportDialogue();
            frmJobTrackReporting.MdiParent = this;
            frmJobTrackReporting.WindowState = FormWindowState.Normal;
            frmJobTrackReporting.Show();
        }
        private void mnuOnlyDelivery_Click(object sender, EventArgs e)
        {
            frmInvoiceDeliveryReport frmInvoiceDeliveryReport = new frmInvoiceDeliveryReport();
            frmInvoiceDeliveryReport.MdiParent = this;
            frmInvoiceDeliveryReport.Show();
        }
        /// <summary>
        /// Opens the VAT sales return when the user has right "4.2.1" or is user type "4.1" or
        /// "4.3".
        /// </summary>
        private void mnuSalesReturnVAT_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("4.2.1") || ZenbeVia.General.USERTYPECODE == "4.1" || ZenbeVia.General.USERTYPECODE == "4.3")
            {
                ShowSalesReturnTaxInvoice(Invoices.SALES_RETURN_VAT);
            }
        }
        /// <summary>
        /// Gated by right "4.2.2" or user type "4.1" or "4.3". The voucher selector receives this
        /// form as an object argument, and nothing after its constructor runs here.
        /// </summary>
        private void mnuPurchaseReturnVAT_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("4.2.2") || ZenbeVia.General.USERTYPECODE == "4.1" || ZenbeVia.General.USERTYPECODE == "4.3")
            {
                frmVoucherSelector d = new frmVoucherSelector("PURCHASE RETURN TAX INVOICE", (object)this, "PURCHASE RETURN");
            }
        }
        /// <summary>
        /// If this is a demo version, the date change is blocked when the number of days from the
        /// software date to the demo expiry date is below 0 or above 30. Convert.ToInt32 rounds the
        /// fractional day count before the comparison. For example, expiry on the 25th with
        /// software date on the 10th gives 15 and is allowed, while 31 or -1 is refused and the
        /// quit handler is called.
        /// </summary>
        private void dateChangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IsDemoVersion)
            {
                if (Convert.ToInt32(Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(ZenbeVia.General.SoftwareDate).TotalDays) < 0 || Convert.ToInt32(Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(ZenbeVia.General.SoftwareDate).TotalDays) > 30)
                {
                    menuStrip.Enabled = statusStrip.Enabled = false;
                    ZenbeVia.General.ShowMessageBox("Sorry your Demo Version has been expired. Please purchase.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    btnQuit_Click_1(null, null);
                }
            }
            // The date change dialog is modal, so the subscription check below sees the date the
            // user just picked.
            new General.frmDateChange().ShowDialog();            
            // After the change, if the subscription ended more than five days before the new
            // software date, the date is reset to today's system date. For example, with a
            // software date of the 20th, a subscription ending on the 14th falls before the 15th
            // and triggers the reset, while one ending on the 15th does not.
            if (ZenbeVia.General.SUBSCRIPTION_VALID_UNITIL < ZenbeVia.General.SoftwareDate.AddDays(-5))
            {
                ZenbeVia.General.SoftwareDate = DateTime.Today.Date;
                ZenbeVia.General.ShowMessageBox("Your subscription Will Be Expire In 5-Days", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// The autoSyncSIandPI_BT setting chooses between two ways of recording an outgoing branch
        /// transfer: the dedicated transfer form, or the sales-invoice-based branch transfer
        /// screen.
        /// </summary>
        private void mnuStockTransferToBranch_Click(object sender, EventArgs e)
        {
            if( Settings.InventorySettings.autoSyncSIandPI_BT)
            {
                Inventory.Transactions.frmStockTransferToBranch frmStockTransferToBranch = new Inventory.Transactions.frmStockTransferToBranch("STOCK TRANSFER TO BRANCH", "", "7324", "BT(15)", "BRANCH TRANSFER OUT");
                frmStockTransferToBranch.MdiParent = this;
                frmStockTransferToBranch.Show();
            }
            else
            {
                ShowSalesInvoiceBT(Invoices.BRANCH_STOCK_TRANSFER_INVOICE);
            }
        }
        private void mnuStockTransferFromBranch_Click(object sender, EventArgs e)
        {
            ShowPurchaseInvoiceBT(Invoices.BRANCH_STOCK_TRANSFER_PURCHASE_INVOICE);
        }
      
        /// <summary>
        /// Reloads the min and max stock reminder only when DBID_VALUE is "703". For any other
        /// database the timer ticks have no effect.
        /// </summary>
        private void tmrMinAndMaxStockAlert_Tick(object sender, EventArgs e)
        {
            if (ZenbeVia.General.DBID_VALUE == "703")
            {
                LoadMinAndMaxStockReminder();
            }
        }
        private void mnuImportPunchDetails_Click(object sender, EventArgs e)
        {
            frmImportEmployeePunches frmImport = new frmImportEmployeePunches();
            frmImport.MdiParent = this;
            frmImport.Show();
        }
        /// <summary>
        /// Needs show right "4.7". ActivateIfOpened is checked by form name; when it returns false,
        /// the newly built form is shown, without an MDI parent. Otherwise the new instance is
        /// simply never shown.
        /// </summary>
        private void btnCashTender_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("4.7"))
            {
                frmSalesReceiptsGarrirel obj_frmSalesReceiptsGarrirel = new frmSalesReceiptsGarrirel();
                if (ActivateIfOpened(obj_frmSalesReceiptsGarrirel.Name, "") == false)
                {
                    obj_frmSalesReceiptsGarrirel.Show();
                }
            }
        }
        /// <summary>
        /// Runs the transit-alert timer handler right away, passing null sender and args, so the
        /// check happens without waiting for the next tick.
        /// </summary>
        private void mnuStockTransitAlert_Click(object sender, EventArgs e)
        {
            tmrInitiatedStockTransfer_Tick(null, null);
        }
        private void mnuSalesTaxReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmMonthlyVATSalesStatement frmMonthlyVATSalesStatement = new Inventory.Reports.GridviewReports.frmMonthlyVATSalesStatement();
            frmMonthlyVATSalesStatement.MdiParent = this;
            frmMonthlyVATSalesStatement.Show();
        }
        /// <summary>
        /// Passes "GST" as the tax name only when MaintainTaxes is on; otherwise the report
        /// receives an empty string.
        /// </summary>
        private void mnuNonJobAssignedInvoices_Click(object sender, EventArgs e)
        {
            string taxName = "";
            if (Settings.MainSettings.MaintainTaxes == true)
            {
                taxName = "GST";
            }
            Inventory.Reports.GridviewReports.frmNonJobAssignedInvoiceReport frmNonJobAssignedInvoiceReport = new Inventory.Reports.GridviewReports.frmNonJobAssignedInvoiceReport(taxName);
            frmNonJobAssignedInvoiceReport.MdiParent = this;
            frmNonJobAssignedInvoiceReport.Show();
        }
        private void mnuVATReturnForm_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.VATReturnForm frmVATReturnForm = new Inventory.Reports.GridviewReports.VATReturnForm();
            frmVATReturnForm.MdiParent = this;
            frmVATReturnForm.Show();
        }
        private void mnuPurchaseTaxRtnReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmMonthlyVATPurchaseStatement frmMonthlyVATPurchaseStatement = new Inventory.Reports.GridviewReports.frmMonthlyVATPurchaseStatement();
            frmMonthlyVATPurchaseStatement.MdiParent = this;
            frmMonthlyVATPurchaseStatement.Show();
        }
        /// <summary>
        /// Loads the warehouse alert when the menu item is clicked, without waiting for any timer.
        /// </summary>
        private void mnuWarehouseStockAlert_Click(object sender, EventArgs e)
        {
            LoadWarehouseAlert();
        }
        private void mnuStockTransferTransit_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmStockJournalDialog frm = new Inventory.Reports.GridviewReports.frmStockJournalDialog("STOCK TRANSFER TO BRANCH");
            frm.MdiParent = this;
            frm.Show();
        }
 
        private void mnuWarehouseAndEmployees_Click(object sender, EventArgs e)
        {
            Inventory.Masters.frmWarehousesAndEmployees frmMapEmployees = new frmWarehousesAndEmployees();
            frmMapEmployees.MdiParent = this;
            frmMapEmployees.Show();
        }

        /// <summary>
        /// Opens the account master screen with the fixed arguments this menu item needs.
        /// </summary>
        private void mnuUsersAndLedgers_Click(object sender, EventArgs e)
        {
            showAccountMaster("FMULG", "0", 500, 500);
        }
        private void mnuVATReturnFormArabic_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.VATReturnFormArabic frmVATReturnFormArabic = new Inventory.Reports.GridviewReports.VATReturnFormArabic();
            frmVATReturnFormArabic.MdiParent = this;
            frmVATReturnFormArabic.Show();
        }
        /// <summary>
        /// Starts the external updater and ends this process. A three-line request file, holding 0,
        /// an empty line and the directory name, is written to the working directory and closed
        /// before the updater starts, so the updater can read it. IsForce_Close is set so the
        /// closing handler, which only prompts while that flag is false, would not ask for
        /// confirmation. Environment.Exit then ends the process at once. If any step throws, for
        /// example because the updater executable is missing, the exception is caught and the
        /// application keeps running.
        /// </summary>
        private void mnuUpdateBriterelERP_Click(object sender, EventArgs e)
        {
            try
            {
                string DirectoryPath = "BriterelERP";
                string AppUpdaterPath = "";
                Int32 reqbranchnostart = 0;
                System.IO.StreamWriter strWrteCheckName = new System.IO.StreamWriter("BriterelERPUpdate.txt");
                strWrteCheckName.WriteLine(reqbranchnostart);
                strWrteCheckName.WriteLine("");
                strWrteCheckName.WriteLine(DirectoryPath);
                strWrteCheckName.Close();
                System.Diagnostics.Process.Start(@"BriterelERPUpdater.exe");
                ZenbeVia.General.IsForce_Close = true;
                Environment.Exit(0);
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// IS_APP_GLOBAL chooses the form class for purchase order transit. The global variant gets
        /// "7323" as its third argument, and the other variant gets an empty string there. Both
        /// receive the same voucher type, prefix and title.
        /// </summary>
        private void mnuPurchaseOrderTransit_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                Inventory.Transactions.frmPurchaseOrderTransitGLOBAL frmPurchaseOrderTransit = new Inventory.Transactions.frmPurchaseOrderTransitGLOBAL("PURCHASE ORDER", "", "7323", "PT(1)", "PURCHASE ORDER TRANSIT");
                frmPurchaseOrderTransit.MdiParent = this;
                frmPurchaseOrderTransit.Show();
            }
            else
            {
                Inventory.Transactions.frmPurchaseOrderTransit frmPurchaseOrderTransit = new Inventory.Transactions.frmPurchaseOrderTransit("PURCHASE ORDER", "", "", "PT(1)", "PURCHASE ORDER TRANSIT");
                frmPurchaseOrderTransit.MdiParent = this;
                frmPurchaseOrderTransit.Show();
            }
        }
        private void mnuDialyClosingReport_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmDailyClosingReport frmDailyClosingReport = new Accounts.GridviewReports.frmDailyClosingReport();
            frmDailyClosingReport.MdiParent = this;
            frmDailyClosingReport.Show();
        }
        private void mnuPrintDetails_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmInvoicePrintReport frmInvoicePrintReport = new Inventory.Reports.GridviewReports.frmInvoicePrintReport();
            frmInvoicePrintReport.MdiParent = this;
            frmInvoicePrintReport.Show();
        }
        private void mnuPurchaseOrderTransitReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmPurchaseOrderTransitDialogue frmPurchaseOrderTransitDialogue = new Inventory.Reports.GridviewReports.frmPurchaseOrderTransitDialogue();
            frmPurchaseOrderTransitDialogue.MdiParent = this;
            frmPurchaseOrderTransitDialogue.Show();
        }
    }
}

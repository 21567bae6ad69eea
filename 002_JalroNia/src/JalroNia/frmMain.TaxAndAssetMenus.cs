/*
 * Event handlers for the main MDI window's menus, buttons, labels and pending-transaction grids.
 * Most of them build a form, set this window as its MdiParent so it opens as a child inside the
 * main window, and call Show, which returns at once. A few call ShowDialog instead, which blocks
 * until the form closes. The pending and rejected grid handlers read the current row to open one
 * stored transaction in a set mode, log the opening through SaveUserActions, and then refresh the
 * pending lists once the dialog closes. The update handler writes a small text file, starts an
 * external updater and ends this process.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        #region Reports

        #region Print   

        /// <summary>
        /// Opens the Arabic VAT return form as an MDI child of this window, with no access check.
        /// </summary>
        private void mnuVATReturnFormArabic_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.VATReturnFormArabic frmInvoiceReports = 
                new Inventory.Reports.GridviewReports.VATReturnFormArabic();
            frmInvoiceReports.MdiParent = this;
            frmInvoiceReports.Show();
        }
        
        /// <summary>
        /// Hands control to the external updater. It writes a three-line file (type 0, the startup
        /// folder, an empty file name), starts AutoUpdate.exe and terminates this process.
        /// </summary>
        private void mnuUpdateBriterelERP_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = "";

                int type = 0;

                // The path is relative, so the file is created in the process's current working
                // directory. That folder need not be Application.StartupPath.
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter("Briterel_ERP_Update.txt");
                // The three WriteLine calls set the file's layout of one value per line in this
                // order. Adding, removing or reordering them changes what the file holds.
                streamWriter.WriteLine(type.ToString());
                streamWriter.WriteLine(Application.StartupPath);
                streamWriter.WriteLine(fileName);
                // Close flushes and releases the file before the updater starts, so the file is
                // complete on disk when AutoUpdate.exe runs.
                streamWriter.Close();

                System.Diagnostics.Process.Start("AutoUpdate.exe ");
                // The force-close flag is set before Environment.Exit(0). Exit ends the process
                // with code 0, and no statement after it in this handler runs.
                ZenbeVia.General.IsForce_Close = true;
                Environment.Exit(0);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Opens the purchase-order-transit form with its transit type constant, two empty strings,
        /// and the names of the type and number fields.
        /// </summary>
        private void mnuPurchaseOrderTransit_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmPurchaseOrderTransit frmPurchaseOrderTransit = new Inventory.Transactions.frmPurchaseOrderTransit( 
                Inventory.Transactions.frmPurchaseOrderTransit.PUR_TYPE_PO_TRANSIT,"","",
                "PUR_PO_TRANSIT_TYPE", "PUR_PO_TRANSIT_NO");
            frmPurchaseOrderTransit.MdiParent = this;
            frmPurchaseOrderTransit.Show();
        }
        private void mnuDialyClosingReport_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmDailyClosingReport frmVoucherListingReport = 
                new Accounts.GridviewReports.frmDailyClosingReport();
            frmVoucherListingReport.MdiParent = this;
            frmVoucherListingReport.Show();
        }
        private void mnuPrintDetails_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmInvoicePrintReport frmPrintDetailsReport =
                new Inventory.Reports.GridviewReports.frmInvoicePrintReport();
            frmPrintDetailsReport.MdiParent = this;
            frmPrintDetailsReport.Show();
        }
        private void mnuPurchaseOrderTransitReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmPurchaseOrderTransitDialogue frmPurchaseOrderTransitDlg = 
                new Inventory.Reports.GridviewReports.frmPurchaseOrderTransitDialogue();
            frmPurchaseOrderTransitDlg.MdiParent = this;
            frmPurchaseOrderTransitDlg.Show();
        }
        private void addressLabelDesignToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddressLabelDesigner designLabel = new AddressLabelDesigner();
            designLabel.MdiParent = this;
            designLabel.Show();
        }

        #endregion

        #region Inventory

        /// <summary>
        /// Nothing opens and no message appears unless the user has the "Sales-Service Invoice"
        /// show right or one of the two listed user type codes.
        /// </summary>
        private void mnuServiceInvoice_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("Sales-Service Invoice") || ZenbeVia.General.USERTYPECODE == "001" ||
                ZenbeVia.General.USERTYPECODE == "002")
            {
                Inventory.Transactions.frmServiceInvoice frmServiceInvoice = new Inventory.Transactions.frmServiceInvoice(
                Inventory.Transactions.frmServiceInvoice.SERVICE_INVOICE, "", 
                "SER_INVOICE_TYPE", "SER_INVOICE_NO", "SER_STATUS");
                frmServiceInvoice.MdiParent = this;
                frmServiceInvoice.Show();
            }
        }

        #region Multiple Voucher Entry

        private void mnumultiJournalEntry_Click(object sender, EventArgs e)
        {
            // The selector is created without being stored in a variable. This window is passed to
            // it as an argument, together with the account voucher type field name and two empty
            // strings.
            new General.frmVoucherSelector("ACC_VOUCHER_TYPE", this, "", "");
        }
        /// <summary>
        /// The purchase return voucher type depends on the MaintainTaxes setting. When it is on,
        /// the VAT purchase return type is passed; when it is off, an empty string is passed.
        /// </summary>
        private void btnPurchaseRetrn_Click(object sender, EventArgs e)
        {
            if (Settings.MainSettings.MaintainTaxes)
            {
                ShowPurchaseReturnInvoice(VoucherTypes.PURCHASERETURNINVOICEWITHVAT);
            }
            else
            {
                ShowPurchaseReturnInvoice("");
            }
        }
        private void mnuTemplateDesign_Click(object sender, EventArgs e)
        {
            try
            {
                // The form that is actually shown gets no MdiParent, so it opens as a separate
                // top-level window titled "Template Designer". If construction or Show throws, the
                // catch takes it and nothing opens.
                Accounts.DevExpressReports.frmCustomeReport frmReport = new Accounts.DevExpressReports.frmCustomeReport();
                Accounts.DevExpressReports.frmCustomeReport droptemp = new Accounts.DevExpressReports.frmCustomeReport();
                droptemp.Text = "Template Designer";
                droptemp.Show();
            }
            catch (Exception ex)
            {
            }
        }
       
        #endregion

        #endregion

        #endregion

        #region Transactions

        /// <summary>
        /// Calls the cash-sales menu handler with null sender and null arguments, so the button and
        /// the menu item run the same code.
        /// </summary>
        private void btnCashSales_Click(object sender, EventArgs e)
        {
            mnuSalesCash_Click(null, null);
        }

        #endregion

        #region Coupon & Voucher

        private void mnuCouponSalesReports_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.DevExpressReports.frmCouponTransactionReport frmCouponRpt =
                        new Inventory.Reports.DevExpressReports.frmCouponTransactionReport();
            frmCouponRpt.MdiParent = this;
            frmCouponRpt.Show();
        }
        private void label8_Click(object sender, EventArgs e)
        {
            
        }

        #endregion

        #region Storage

        private void mnuItemLoadRequest_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmVANItemLoadRequest frmItemLoadRequestReport = 
                                    new Inventory.Transactions.frmVANItemLoadRequest();
            frmItemLoadRequestReport.MdiParent = this;
            frmItemLoadRequestReport.Show();
        }

        private void mnuStockCountTransactions_Click(object sender, EventArgs e)
        {
            // Opens the stock transaction form with the SRK_TYPE_TR_IN type constant, an empty
            // string, and the type and lot field names.
            Inventory.Transactions.frmStockTransaction frmStockCountTranasactionReport =
                new Inventory.Transactions.frmStockTransaction(Inventory.Transactions.frmStockTransaction.SRK_TYPE_TR_IN,
                                                                     "", "SRK_TRANS_TYPE", "SRK_TRANS_LOT"
                                                                     );
            frmStockCountTranasactionReport.MdiParent = this;
            frmStockCountTranasactionReport.Show();
        }

        #endregion

        #region Purchase Order

        /// <summary>
        /// The purchase quotation reuses the purchase-orders form. It passes the quote type
        /// constant and the quote's own invoice type and number field constants, so no new form
        /// class is needed.
        /// </summary>
        private void MnuPurchaseQuotation_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmPurchaseOrders frmPurchaseOrders =
                new Inventory.Transactions.frmPurchaseOrders(
                    Inventory.Transactions.frmPurchaseOrders.PUR_QOUTE_TYPE,
                    "", "", Inventory.Transactions.frmPurchaseOrders.PUR_QOUTE_INVOICE_TYPE_FIELD,
                    Inventory.Transactions.frmPurchaseOrders.PUR_QOUTE_INVOICE_NO_FIELD);
            frmPurchaseOrders.MdiParent = this;
            frmPurchaseOrders.Show();
        }
        
        #endregion

        #region Request For Quotation

        /// <summary>
        /// Request for quotation opens the sales order form with the same type and field arguments
        /// that the goods-request handler passes, but this handler has no rights check.
        /// </summary>
        private void mnuRequestForQuotation_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmSalesOrder frmSalesOrder = new Inventory.Transactions.frmSalesOrder(
                Inventory.Transactions.frmSalesOrder.SALES_ORDER_TYPE,
                "", "", "SALES_ORDER_TYPE", "SALES_ORDER_INVOICE_NO");
            frmSalesOrder.MdiParent = this;
            frmSalesOrder.Show();
        }

        private void mnuInventoryStatusReport_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.DevExpressReports.frmInventoryStatusReport frmStatus =
                new Inventory.Reports.DevExpressReports.frmInventoryStatusReport();
            frmStatus.MdiParent = this;
            frmStatus.Show();
        }

        #endregion

        #region Tax On Expenses

        #region Income Expenses

        /// <summary>
        /// The tax-on-expenses handlers share one form class and the same "ACC_TOE_TYPE",
        /// "ACC_TOE_NO" and "ACC_MAIN_LEDGER_CODE" names. They differ only in the voucher type
        /// constant and the fifth argument. Cash and bank payment pass "ACC_PAYMENT_TYPE" there.
        /// </summary>
        private void MnuTOECashPayment_Click(object sender, EventArgs e)
        {
            Accounts.Transactions.frmTaxOnExpensesTransaction frmCashVAT_Transaction = new Accounts.Transactions.frmTaxOnExpensesTransaction(
                Accounts.Transactions.frmTaxOnExpensesTransaction.TOE_CASH_PAYMENT_VOUCHER_TYPE, "", "ACC_TOE_TYPE", "ACC_TOE_NO",
                "ACC_PAYMENT_TYPE", "ACC_MAIN_LEDGER_CODE");
            frmCashVAT_Transaction.MdiParent = this;
            frmCashVAT_Transaction.Show();
        }
        private void MnuTOEDebitNote_Click(object sender, EventArgs e)
        {
            Accounts.Transactions.frmTaxOnExpensesTransaction frmDebitNoteVAT_Transaction = new Accounts.Transactions.frmTaxOnExpensesTransaction(
                Accounts.Transactions.frmTaxOnExpensesTransaction.TOE_DEBIT_NOTE_TYPE, "", "ACC_TOE_TYPE", "ACC_TOE_NO",
                "ACC_DEBIT_NOTE_TYPE", "ACC_MAIN_LEDGER_CODE");
            frmDebitNoteVAT_Transaction.MdiParent = this;
            frmDebitNoteVAT_Transaction.Show();
        }
        private void MnuTOECreditNote_Click(object sender, EventArgs e)
        {
            // The credit note passes an empty string where the other tax-on-expenses handlers pass
            // a type field name.
            Accounts.Transactions.frmTaxOnExpensesTransaction frmCreditNoteVAT_Transaction = new Accounts.Transactions.frmTaxOnExpensesTransaction(
                Accounts.Transactions.frmTaxOnExpensesTransaction.TOE_CREDIT_NOTE_TYPE, "", "ACC_TOE_TYPE", "ACC_TOE_NO",
                "", "ACC_MAIN_LEDGER_CODE");
            frmCreditNoteVAT_Transaction.MdiParent = this;
            frmCreditNoteVAT_Transaction.Show();
        }
        private void MnuTOEBankPayment_Click(object sender, EventArgs e)
        {
            Accounts.Transactions.frmTaxOnExpensesTransaction frmBankVAT_Transaction = new Accounts.Transactions.frmTaxOnExpensesTransaction(
            Accounts.Transactions.frmTaxOnExpensesTransaction.TOE_BANK_PAYMENT_VOUCHER_TYPE, "", "ACC_TOE_TYPE", "ACC_TOE_NO",
            "ACC_PAYMENT_TYPE", "ACC_MAIN_LEDGER_CODE");
            frmBankVAT_Transaction.MdiParent = this;
            frmBankVAT_Transaction.Show();
        }
        private void MnuTOEExpenses_Click(object sender, EventArgs e)
        {

        }
        private void MnuTOEIncome_Click(object sender, EventArgs e)
        {

        }
        private void MnuTOEPayments_Click(object sender, EventArgs e)
        {
            // The payment variant uses the PAYMENT_TYPE constant and passes "PAYMENT_TYPE" as the
            // fifth argument.
            Accounts.Transactions.frmTaxOnExpensesTransaction frmPAYMENT_TRANS = new Accounts.Transactions.frmTaxOnExpensesTransaction(
                Accounts.Transactions.frmTaxOnExpensesTransaction.PAYMENT_TYPE, "", "ACC_TOE_TYPE", "ACC_TOE_NO",
                "PAYMENT_TYPE", "ACC_MAIN_LEDGER_CODE");
            frmPAYMENT_TRANS.MdiParent = this;
            frmPAYMENT_TRANS.Show();
        }

        #endregion

        #endregion

        #region FAM

        private void MnuFAM_Click(object sender, EventArgs e)
        {

        }

        #region Masters

        /// <summary>
        /// The generic advanced master view is configured by two strings: the master key and the
        /// caption resource key. Asset types, asset departments and the asset register all use it
        /// this way, with both trailing integers set to 0.
        /// </summary>
        private void MnuAssetTypes_Click(object sender, EventArgs e)
        {
            JalroNia.FAM.Masters.frmMasterViewAdvanced frm = new FAM.Masters.frmMasterViewAdvanced("FAM_ASSET_TYPE", "Fam_Asset_Types_Dlg_Caption_Manage_Title", 0, 0);

            frm.MdiParent = this;
            frm.Show();
        }
        private void MnuAssetDepartment_Click(object sender, EventArgs e)
        {
            JalroNia.FAM.Masters.frmMasterViewAdvanced frm = new FAM.Masters.frmMasterViewAdvanced("FAM_DEPT", "Fam_Dept_Dlg_Caption_Manage_Title", 0, 0);
     
            frm.MdiParent = this;
            frm.Show();
        }

        #endregion

        #region Trans

        private void MnuFixedAssetRegister_Click(object sender, EventArgs e)
        {
            JalroNia.FAM.Masters.frmMasterViewAdvanced frm = new FAM.Masters.frmMasterViewAdvanced("FAM_ASSET_REGISTER_NO", "Fam_Asset_Register_Manage_Title", 0, 0);
     
            frm.MdiParent = this;
            frm.Show();
        }
        /// <summary>
        /// Depreciation processing and depreciation reports each open their own FAM form as MDI
        /// children.
        /// </summary>
        private void MnuDepreciationProcessing_Click(object sender, EventArgs e)
        {
            JalroNia.FAM.Transactions.frmDepreciationProcessing frmview = new FAM.Transactions.frmDepreciationProcessing();
            frmview.MdiParent = this;
            frmview.Show();
        }
        #endregion

        #region Reports

        private void MnuDepreciationReports_Click(object sender, EventArgs e)
        {
            JalroNia.FAM.Reports.frmDepreciationReport frmview = new FAM.Reports.frmDepreciationReport();
            frmview.MdiParent = this;
            frmview.Show();
            
        }

        #endregion

        #endregion

        #region Reports

        #region Accounts

        #region Income Expense Statement

        private void MnIncomeExpenseStatement_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmIncomeExpenseStatementDlg frmIncomeExpenseStatementDlg = new Accounts.GridviewReports.frmIncomeExpenseStatementDlg();
            frmIncomeExpenseStatementDlg.MdiParent = this;
            frmIncomeExpenseStatementDlg.Show();
        }

        #endregion

        #endregion

        #region Inventory

        private void MnuPurchaseVATtransactionSummaryReport_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmVATTransactionSummaryReportDialog frmVATTransactionSummaryReport =
                 new Inventory.Reports.GridviewReports.frmVATTransactionSummaryReportDialog();
            frmVATTransactionSummaryReport.MdiParent = this;
            frmVATTransactionSummaryReport.Show();
        }
        #endregion

        #endregion

        #region Utilities

        /// <summary>
        /// The completion message appears only if DownloadFromServer returns without throwing. If
        /// it throws, the catch takes the exception and the user sees nothing.
        /// </summary>
        private void MnuUpdateLanguageDictionary_Click(object sender, EventArgs e)
        {
            try
            {
                MultiLang.DownloadFromServer();
                // MessageBoxOptions.DefaultDesktopOnly shows the box on the default desktop, not
                // as a child of this window.
                ZenbeVia.General.ShowMessageBox(" Update Completed", "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Same download as the menu item, but with no message and no catch. Any exception from
        /// DownloadFromServer propagates to whoever calls this method.
        /// </summary>
        private void BackGroundUpdateLanguageDictionary()
        {
            MultiLang.DownloadFromServer();
        }

        /// <summary>
        /// Opens the customs tax entry form with ShowDialog and no MdiParent, so it is modal and
        /// blocks this handler until it closes.
        /// </summary>
        private void MnuCustomesTaxEntry_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmCustomesTaxEntry frmCustomesTaxEntry = new
                    Inventory.Transactions.frmCustomesTaxEntry();
            frmCustomesTaxEntry.ShowDialog();
        }

        private void MnuListedProductPrices_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmListedProductPrices frmListProductPrices =
                    new Inventory.Masters.frmListedProductPrices();
            frmListProductPrices.MdiParent = this;
            frmListProductPrices.Show();
        }

        #region Pending Transactions

        private void ChkPendingST_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the clicked pending sales order for acceptance. The invoice number and the
        /// location code come from the current row's formatted cells.
        /// </summary>
        private void DgvPendingSO_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The location argument is built by string concatenation before parsing. For example,
            // a prefix "7" and a location code "03" give the string "703", and Convert.ToInt64
            // turns it into 703. A code with non-digit characters makes Convert.ToInt64 throw
            // FormatException.
            Inventory.Transactions.frmSalesOrder frmSalesOrder = new Inventory.Transactions.frmSalesOrder(
               Inventory.Transactions.frmSalesOrder.SALES_ORDER_TYPE, dgvPendingSO.CurrentRow.Cells["SORD_INVOICE_NO"].FormattedValue.ToString(), "",
               "SALES_ORDER_TYPE", "SALES_ORDER_INVOICE_NO", Convert.ToInt64(Constants.ORDER_LOCATION_NO + dgvPendingSO.CurrentRow.Cells["SORD_LOCATION_CODE"].FormattedValue.ToString()));

            // The mode is set before ShowDialog, so the form is already in acceptance mode when
            // the user sees it.
            frmSalesOrder.SetISOAcceptMode();

            // The action is logged before the dialog opens, with the fixed status text "Approved".
            // The log entry is written even if the user then closes the form without acting.
            ZenbeVia.General.SaveUserActions(Constants.OPENING_TRANSACTION + " " + dgvPendingSO.CurrentRow.Cells["SORD_INVOICE_NO"].FormattedValue.ToString(),
                        "#  Status : Approved", FormCode, "");

            frmSalesOrder.ShowDialog();

            // Runs only after the modal dialog closes. It reloads the pending lists so they show
            // the result of whatever was done in the dialog.
            ShowPendingBTOAndOtherTrans();
        }
        private void DgvPendingST_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives RowIndex -1. This check skips that case and
            // the case where no row is current, so the cell reads below have a row to read.
            if (e.RowIndex < 0 || dgvPendingST.CurrentRow == null)
                return;
            // The transaction type read from the row is passed as the first, third and fourth
            // arguments, and the number and location come from the same row.
            string type = dgvPendingST.CurrentRow.Cells["STK_TRANS_TYPE"].FormattedValue.ToString();
            Inventory.Transactions.frmStockTransaction frmStockTransaction = new Inventory.Transactions.frmStockTransaction(
                type, dgvPendingST.CurrentRow.Cells["STK_TRANS_NO"].FormattedValue.ToString(), type, type, "TRANS_BY_APPLICATION",
                Convert.ToInt64(Constants.STOCK_TRANS_NO + dgvPendingST.CurrentRow.Cells["STK_LOCATION_CODE"].FormattedValue.ToString()));

            // Approve/reject mode is set before the dialog is shown. The log entry that follows
            // uses the transaction type as its status text.
            frmStockTransaction.SetApproveRejectMode();

            ZenbeVia.General.SaveUserActions(Constants.OPENING_TRANSACTION + " " + dgvPendingST.CurrentRow.Cells["STK_TRANS_TYPE"].FormattedValue.ToString(),
                        "#  Status : " + type, FormCode, "");

            frmStockTransaction.ShowDialog();

            // Refreshes the pending lists after the approve/reject dialog closes, so entries that
            // were just handled are updated.
            ShowPendingBTOAndOtherTrans();
        }
        /// <summary>
        /// Kitchens and tables are opened through ShowInventoryMaster, each with its own master key
        /// and caption resource key and with 0, 0 as the last two arguments.
        /// </summary>
        private void Mnu_kitchens_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("KTL_INVENTORY", "Kitchen_Dlg_Caption_Manage_Title", 0, 0);
        }
        private void Mnu_tables_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("TBL_INVENTORY", "Tables_Dlg_Caption_Manage_Title", 0, 0);
        }
        private void MnuproductDescription_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmProductDescription frmProductDesc =
                   new Inventory.Masters.frmProductDescription();
            frmProductDesc.MdiParent = this;
            frmProductDesc.Show();
        }

        #endregion

        /// <summary>
        /// Clicking the activation-details label fetches the AMC details from the server, passing
        /// true.
        /// </summary>
        private void lblProductActivationDetails_Click(object sender, EventArgs e)
        {
            GetAMCDetailsFromServer(true);
        }
        
        #region master

        private void mnuChartOfAccounts_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Masters.frmChartOfAccounts frmChartOfAccounts =
                new Accounts.Masters.frmChartOfAccounts();
            frmChartOfAccounts.MdiParent = this;
            frmChartOfAccounts.Show();
        }
        #endregion

        /// <summary>
        /// Follows the pending-stock handler step by step: the same row guard, the same constructor
        /// arguments, logging and refresh. The difference is that the form opens in view-rejected
        /// mode.
        /// </summary>
        private void dgvRejectedSt_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || dgvRejectedSt.CurrentRow == null)
                return;

            string type = dgvRejectedSt.CurrentRow.Cells["STK_TRANS_TYPE"].FormattedValue.ToString();
            Inventory.Transactions.frmStockTransaction frmStockTransaction = new Inventory.Transactions.frmStockTransaction(
                type, dgvRejectedSt.CurrentRow.Cells["STK_TRANS_NO"].FormattedValue.ToString(), type, type, "TRANS_BY_APPLICATION",
                Convert.ToInt64(Constants.STOCK_TRANS_NO + dgvRejectedSt.CurrentRow.Cells["STK_LOCATION_CODE"].FormattedValue.ToString()));

            frmStockTransaction.SetViewRejectedTransMode();
            ZenbeVia.General.SaveUserActions(Constants.OPENING_TRANSACTION + " " + dgvRejectedSt.CurrentRow.Cells["STK_TRANS_TYPE"].FormattedValue.ToString(),
                        "#  Status : " + type, FormCode, "");

            frmStockTransaction.ShowDialog();

            ShowPendingBTOAndOtherTrans();
        }

        /// <summary>
        /// Opens the same sales order form as request-for-quotation. The form opens only if the
        /// user has the "SO Transactions" show right or one of the two listed user type codes;
        /// otherwise nothing happens.
        /// </summary>
        private void mnuGoodsRequest_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("SO Transactions") || ZenbeVia.General.USERTYPECODE == "001" ||
            ZenbeVia.General.USERTYPECODE == "002")
            {

                JalroNia.Inventory.Transactions.frmSalesOrder frmGoodReq = new Inventory.Transactions.frmSalesOrder(
                Inventory.Transactions.frmSalesOrder.SALES_ORDER_TYPE,
                "", "", "SALES_ORDER_TYPE", "SALES_ORDER_INVOICE_NO");
                frmGoodReq.MdiParent = this;
                frmGoodReq.Show();
            }
        }

        /// <summary>
        /// Opens the item-wise inventory transaction dialog filtered to the kitchen order voucher
        /// type.
        /// </summary>
        private void mnuItemwiseGoodsRequestReport_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog frmInvDialog =
            new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog(VoucherTypes.KITCHENORDER);
            frmInvDialog.MdiParent = this;
            frmInvDialog.Show();

        }
    }
}
#endregion

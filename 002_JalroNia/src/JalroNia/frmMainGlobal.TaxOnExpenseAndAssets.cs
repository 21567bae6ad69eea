/*
 * Holds the main window's menu, button, label and grid handlers. Most handlers build a form, make
 * it an MDI child of this window and show it; a few choose the form or voucher type from a global
 * flag, the tax setting or the user's rights. The four tax-on-expenses handlers that open a form
 * all use one transaction form; they differ only in the counter voucher type and in how the
 * account combo and text box are limited. The pending and rejected grid handlers open a stock or
 * sales transaction modally, log the action through SaveUserActions, and then reload the pending
 * lists with ShowPendingBTOAndOtherTrans once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;

using Microsoft.Win32;

using ZenbeVia;
using ZenbeVia.Windows.Forms;

using DevExpress.XtraGrid.Views;
using System.Management;

using JalroNia.Accounts.Reports;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Repository;
using System.ServiceProcess;
using System.Net.Http;

using DevExpress.XtraGrid.Columns;


using JalroNia.Inventory.Transactions;

namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void addressLabelDesignToolStripMenuItem_Click(
            object sender,
            EventArgs e)
        {
            var newForm = new AddressLabelDesigner();
            // Setting MdiParent before Show makes the designer open as a child window inside the
            // main form rather than as its own top-level window; most handlers below repeat this
            // pattern.
            newForm.MdiParent = this;
            newForm.Show();
        }

        private void mnuServiceInvoice_Click(object sender, EventArgs e)
        {
            // The service invoice form gets SERVICE_INVOICE both as its own type and as the
            // counter voucher type, and its combo shows service charge ledgers only.
            var newForm = new Inventory.Transactions.frmServiceInvoiceGlobal(
                VoucherTypes.SERVICE_INVOICE, "",
                ZenbeVia.Controls.BriterelComboBox.Modes.ShowServiceChargesOnly,
                VoucherTypes.SERVICE_INVOICE,
                ZenbeVia.Controls.BriterelTextBox.Modes.BriterelTextboxMode);
            newForm.MdiParent = this;
            newForm.Show();
        }

        private void mnumultiJournalEntry_Click(object sender, EventArgs e)
        {
            // Multi-journal entry reuses the bank transaction form with the JOURNAL voucher type,
            // with the combo limited to bank and cash accounts.
            var newForm = new Accounts.Transactions.FrmAccTransactionBank(
                VoucherTypes.JOURNAL, "" , "",
                VoucherTypes.JOURNAL,
                ZenbeVia.Controls.BriterelComboBox.Modes.ShowBankAndCashOnly,
                ZenbeVia.Controls.BriterelTextBox.Modes.BriterelTextboxMode);
            newForm.MdiParent = this;
            newForm.Show();
        }

        private void btnPurchaseRetrn_Click(object sender, EventArgs e)
        {
            // When taxes are maintained, the VAT purchase return voucher type is used; otherwise
            // an empty voucher type string is passed.
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
                ShowPurchaseReturnInvoice(VoucherTypes.PURCHASERETURNINVOICEWITHVAT);
            else
                ShowPurchaseReturnInvoice("");
        }



        private void mnuTemplateDesign_Click(object sender, EventArgs e)
        {
            // Any exception from building or showing the designer is swallowed, so a failure
            // leaves the user with no window and no message.
            try
            {
                JalroNia.Accounts.DevExpressReports.frmCustomeReport reportForm = new
                    Accounts.DevExpressReports.frmCustomeReport();
                JalroNia.Accounts.DevExpressReports.frmCustomeReport objNewForm =
                    new JalroNia.Accounts.DevExpressReports.frmCustomeReport();
                // No MdiParent is set, so the report designer opens as a separate top-level
                // window.
                objNewForm.Text = "Report Designer";
                objNewForm.Show();
            }
            catch (Exception)
            {
            }
        }

        private void btnCashSales_Click(object sender, EventArgs e)
        {
            // The toolbar button passes null sender and args to the cash sales menu handler, so
            // the button and the menu item open the same screen.
            mnuSalesCash_Click(null, null);
        }


        private void mnuCouponSalesReports_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.DevExpressReports.frmCouponTransactionReport objNewForm =
                   new JalroNia.Inventory.Reports.DevExpressReports.frmCouponTransactionReport();
            objNewForm.MdiParent = this;
            objNewForm.Show();
        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void mnuItemLoadRequest_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmVANItemLoadRequestGlobal objNewForm =
                   new JalroNia.Inventory.Transactions.frmVANItemLoadRequestGlobal();
            objNewForm.MdiParent = this;
            objNewForm.Show();
        }

        private void mnuStockCountTransactions_Click(object sender, EventArgs e)
        {
            // Stock count reuses the stock transaction form with STOCKIN as both voucher types and
            // a combo that shows all customers.
            JalroNia.Inventory.Transactions.frmStockTransaction objNewForm =
                   new JalroNia.Inventory.Transactions.frmStockTransaction(VoucherTypes.STOCKIN,
                        "", VoucherTypes.STOCKIN,
                        ZenbeVia.Controls.BriterelComboBox.Modes.ShowAllCustomers);
            objNewForm.MdiParent = this;
            objNewForm.Show();
        }

        private void MnuPurchaseQuotation_Click(object sender, EventArgs e)
        {
            // The selector instance is not stored and no Show call follows here; the main form and
            // the caption are passed in for the selector to use.
            new General.frmVoucherSelector(VoucherTypes.PURCHASE_REQUEST, this, "Purchase Request");
        }

        private void mnuRequestForQuotation_Click(object sender, EventArgs e)
        {

            // Global mode opens the global sales order form, which takes a second combo mode.
            // Otherwise the older form is opened with two empty strings. Both use the
            // request-for-quotation voucher type and sales-type ledgers.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                Inventory.Transactions.frmSalesOrderGlobal objNewForm =
                new Inventory.Transactions.frmSalesOrderGlobal(VoucherTypes.RequestForQuotation,
                    "", ZenbeVia.Controls.BriterelComboBox.Modes.ShowSalesTypeLedgersOnly,
                    VoucherTypes.RequestForQuotation,
                    ZenbeVia.Controls.BriterelComboBox.Modes.ShowSalesTypeLedgersOnly);
                objNewForm.MdiParent = this;
                objNewForm.Show();
            }
            else
            {
                frmSalesOrder objNewForm = new frmSalesOrder(VoucherTypes.RequestForQuotation,
                    "", "",
                    VoucherTypes.RequestForQuotation,
                    ZenbeVia.Controls.BriterelComboBox.Modes.ShowSalesTypeLedgersOnly);
                objNewForm.MdiParent = this;
                objNewForm.Show();
            }

        }




        private void mnuInventoryStatusReport_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.DevExpressReports.frmInventoryStatusReport objNewForm =
                   new JalroNia.Inventory.Reports.DevExpressReports.frmInventoryStatusReport();
            objNewForm.MdiParent = this;
            objNewForm.Show();
        }
        private void MnuTOECashPayment_Click(object sender, EventArgs e)
        {
            // Each tax-on-expenses form opened below uses PAYMENT_TAX_ON_EXPENSES as its own type
            // and a customer-only party combo. The third argument sets the counter voucher, here a
            // cash payment. The account combo shows cash accounts only, and the text box is
            // read-only.
            var newForm = new Accounts.Transactions.frmTaxOnExpensesTransaction(VoucherTypes.PAYMENT_TAX_ON_EXPENSES,
                "", VoucherTypes.CASHPAYMENT,
                ZenbeVia.Controls.BriterelComboBox.Modes.ShowCashOnly,
                ZenbeVia.Controls.BriterelTextBox.Modes.ReadOnlyMode,
                ZenbeVia.Controls.BriterelComboBox.Modes.ShowPartyCustomersOnly);
            newForm.MdiParent = this;
            newForm.Show();
        }

        private void MnuTOEDebitNote_Click(object sender, EventArgs e)
        {
            // A debit note offers every account except cash and keeps the text box editable.
            var newForm = new Accounts.Transactions.frmTaxOnExpensesTransaction(VoucherTypes.PAYMENT_TAX_ON_EXPENSES,
                        "", VoucherTypes.DEBITNOTE,
                        ZenbeVia.Controls.BriterelComboBox.Modes.ShowAllNotCash,
                        ZenbeVia.Controls.BriterelTextBox.Modes.BriterelTextboxMode,
                        ZenbeVia.Controls.BriterelComboBox.Modes.ShowPartyCustomersOnly);
            newForm.MdiParent = this;
            newForm.Show();
        }

        private void MnuTOECreditNote_Click(object sender, EventArgs e)
        {
            // A credit note passes an empty string where the other handlers pass a combo mode, so
            // no account filter mode is named.
            var newForm = new Accounts.Transactions.frmTaxOnExpensesTransaction(VoucherTypes.PAYMENT_TAX_ON_EXPENSES,
                        "", VoucherTypes.CREDITNOTE,
                        "",
                        ZenbeVia.Controls.BriterelTextBox.Modes.BriterelTextboxMode,
                        ZenbeVia.Controls.BriterelComboBox.Modes.ShowPartyCustomersOnly);
            newForm.MdiParent = this;
            newForm.Show();
        }

        private void MnuTOEBankPayment_Click(object sender, EventArgs e)
        {
            // A bank payment is the cash payment setup with the account combo limited to bank
            // accounts; the text box stays read-only.
            var newForm = new Accounts.Transactions.frmTaxOnExpensesTransaction(VoucherTypes.PAYMENT_TAX_ON_EXPENSES,
                "", VoucherTypes.BANKPAYMENT,
                ZenbeVia.Controls.BriterelComboBox.Modes.ShowBankOnly,
                ZenbeVia.Controls.BriterelTextBox.Modes.ReadOnlyMode,
                ZenbeVia.Controls.BriterelComboBox.Modes.ShowPartyCustomersOnly);
            newForm.MdiParent = this;
            newForm.Show();
        }

        private void MnuTOEExpenses_Click(object sender, EventArgs e)
        {
        }
        private void MnuTOEIncome_Click(object sender, EventArgs e)
        {
        }

        private void MnuTOEPayments_Click(object sender, EventArgs e)
        {
            // A general payment passes an empty counter voucher type, and its combo shows payment
            // accounts only.
            var newForm = new Accounts.Transactions.frmTaxOnExpensesTransaction(VoucherTypes.PAYMENT_TAX_ON_EXPENSES,
                "", "",
                ZenbeVia.Controls.BriterelComboBox.Modes.ShowPaymentsOnly,
                ZenbeVia.Controls.BriterelTextBox.Modes.BriterelTextboxMode,
                ZenbeVia.Controls.BriterelComboBox.Modes.ShowPartyCustomersOnly);

            newForm.MdiParent = this;
            newForm.Show();
        }

        private void MnuFAM_Click(object sender, EventArgs e)
        {

        }

        private void MnuAssetTypes_Click(object sender, EventArgs e)
        {
            // The asset type list opens in the FAM master view, keyed by the entity constant and
            // the master's entity name; both numeric arguments are zero.
            JalroNia.FAM.Masters.frmMasterViewAdvanced objNewForm = new FAM.Masters.frmMasterViewAdvanced(
                ZenbeVia.EntityNames.AssetType, ZenbeVia.Masters.AssetType.EntityName, 0, 0);

            objNewForm.MdiParent = this;
            objNewForm.Show();
        }

        private void MnuAssetDepartment_Click(object sender, EventArgs e)
        {
            JalroNia.FAM.Masters.frmMasterViewAdvanced objNewForm = new FAM.Masters.frmMasterViewAdvanced(
                ZenbeVia.EntityNames.AssetDepartment, ZenbeVia.Masters.AssetDepartment.EntityName, 0, 0);

            objNewForm.MdiParent = this;
            objNewForm.Show();
        }

        private void MnuFixedAssetRegister_Click(object sender, EventArgs e)
        {
            // The asset register uses the literal caption "Asset Register" where the other master
            // views pass an entity name constant.
            JalroNia.FAM.Masters.frmMasterViewAdvanced objNewForm = new FAM.Masters.frmMasterViewAdvanced(
                ZenbeVia.EntityNames.AssetMaster, "Asset Register", 0, 0);

            objNewForm.MdiParent = this;
            objNewForm.Show();
        }

        private void MnuDepreciationProcessing_Click(object sender, EventArgs e)
        {
            FAM.Transactions.frmDepreciationProcessing objNewForm = new FAM.Transactions.frmDepreciationProcessing();
            objNewForm.MdiParent = this;
            objNewForm.Show();
        }

        private void MnuDepreciationReports_Click(object sender, EventArgs e)
        {
            FAM.Reports.frmDepreciationReport objNewForm = new FAM.Reports.frmDepreciationReport();
            objNewForm.MdiParent = this;
            objNewForm.Show();
        }

        private void MnIncomeExpenseStatement_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmIncomeExpenseStatementDlg objNewForm = new Accounts.GridviewReports.frmIncomeExpenseStatementDlg();
            objNewForm.MdiParent = this;
            objNewForm.Show();
        }

        private void MnuPurchaseVATtransactionSummaryReport_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmVATTransactionSummaryReportDialog objNewForm =
              new JalroNia.Inventory.Reports.GridviewReports.frmVATTransactionSummaryReportDialog();
            objNewForm.MdiParent = this;
            // WindowState is set to Normal before Show, so the dialog does not take on a maximized
            // state.
            objNewForm.WindowState = FormWindowState.Normal;
            objNewForm.Show();
        }

        private void MnuUpdateLanguageDictionary_Click(object sender, EventArgs e)
        {
            // The download runs on the UI thread, so the window blocks until it finishes. The
            // confirmation uses DefaultDesktopOnly. Any exception is swallowed, so a failed
            // download shows neither the success message nor an error.
            try
            {
                ZenbeVia.MultiLang.DownloadFromServer();
                ZenbeVia.General.ShowMessageBox("Language Dictionary Updated..", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Performs the same download as the menu handler, but shows no message and has no catch,
        /// so any exception reaches the caller.
        /// </summary>
        private void BackGroundUpdateLanguageDictionary()
        {
            ZenbeVia.MultiLang.DownloadFromServer();
        }

        private void MnuCustomesTaxEntry_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmCustomesTaxEntry objNewForm = new Inventory.Transactions.frmCustomesTaxEntry();
            // ShowDialog opens the customs tax entry modally with no MdiParent, and this handler
            // does not return until that form closes.
            objNewForm.ShowDialog();
        }

        private void MnuListedProductPrices_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmListedProductPrices objNewForm =
                    new JalroNia.Inventory.Masters.frmListedProductPrices();
            objNewForm.MdiParent = this;
            objNewForm.Show();
        }


        private void ChkPendingST_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void DgvPendingSO_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens the selected pending sales order as a modal dialog. The voucher key is built
            // by putting "0" in front of the row's VchNo and parsing the result as a long, so a
            // VchNo of "1045" stays 1045 and an empty one gives 0. A VchNo that is not numeric
            // makes Convert.ToInt64 throw.
            Inventory.Transactions.frmSalesOrder objNewForm =
               new Inventory.Transactions.frmSalesOrder(VoucherTypes.POS,
                   dgvPendingSO.CurrentRow.Cells["Code"].FormattedValue.ToString(), "",
                   VoucherTypes.POS,
                   ZenbeVia.Controls.BriterelComboBox.Modes.ReadOnlyMode,
                   Convert.ToInt64("0" + dgvPendingSO.CurrentRow.Cells["VchNo"].FormattedValue.ToString()));
            // The accept mode has to be set before ShowDialog, because the dialog is modal and
            // this method waits on it.
            objNewForm.SetISOAcceptMode();
            // Logs the view with the raw VchNo text, under the POS voucher type and this form's
            // code.
            ZenbeVia.General.SaveUserActions("View ISO : " + dgvPendingSO.CurrentRow.Cells["VchNo"].FormattedValue.ToString(), VoucherTypes.POS, FormCode, "");
            objNewForm.ShowDialog();
            // Runs only after the dialog closes, so the pending lists are reloaded and pick up
            // anything accepted in it.
            ShowPendingBTOAndOtherTrans();
        }

        private void DgvPendingST_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a header cell gives a RowIndex of -1, and a grid with no current row gives
            // null; both cases return before any cell is read.
            if (e.RowIndex < 0 || dgvPendingST.CurrentRow == null)
                return;
            string strSTCode = dgvPendingST.CurrentRow.Cells["Code"].FormattedValue.ToString();

            // The row's Code is passed as the form's voucher type and again as two more arguments.
            // The voucher key is the text of STOCKIN followed by the VchNo digits. Convert.ToInt64
            // throws if the joined text is not numeric or does not fit in a long.
            Inventory.Transactions.frmStockTransaction objNewForm =
                new Inventory.Transactions.frmStockTransaction(strSTCode,
                    dgvPendingST.CurrentRow.Cells["Type"].FormattedValue.ToString(), strSTCode, strSTCode,
                    ZenbeVia.Controls.BriterelComboBox.Modes.ShowAllNotCash,
                    Convert.ToInt64(VoucherTypes.STOCKIN + dgvPendingST.CurrentRow.Cells["VchNo"].FormattedValue.ToString()));
            // Approve/reject mode is set before the modal dialog opens.
            objNewForm.SetApproveRejectMode();
            // The log action is the same joined voucher-type-and-number text, and the Code value
            // is recorded after "Machine : ".
            ZenbeVia.General.SaveUserActions(VoucherTypes.STOCKIN + dgvPendingST.CurrentRow.Cells["VchNo"].FormattedValue.ToString(),
                                        "Machine : " + strSTCode, FormCode, "");
            objNewForm.ShowDialog();
            // Once the dialog closes, the pending and rejected lists are reloaded so any approval
            // or rejection shows up.
            ShowPendingBTOAndOtherTrans();
        }

        private void Mnu_kitchens_Click(object sender, EventArgs e)
        {
            // The kitchens menu opens the inventory store master list, with zero for both numeric
            // arguments.
            ShowInventoryMaster(ZenbeVia.EntityNames.StoreMaster, ZenbeVia.Masters.StoreMaster.EntityName,
                0, 0);
        }

        private void Mnu_tables_Click(object sender, EventArgs e)
        {
            // The tables menu opens the group master under its KOT item entity name.
            ShowInventoryMaster(ZenbeVia.EntityNames.GroupMaster, ZenbeVia.Masters.GroupMaster.EntityNameKOTItemMaster,
                0, 0);
        }

        private void MnuproductDescription_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmProductDescription objNewForm =
                    new JalroNia.Inventory.Masters.frmProductDescription();
            objNewForm.MdiParent = this;
            objNewForm.Show();
        }

        private void lblProductActivationDetails_Click(object sender, EventArgs e)
        {
            // Clicking the activation label asks for the AMC details from the server, passing
            // true.
            GetAMCDetailsFromServer(true);
        }

        private void mnuChartOfAccounts_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Masters.frmChartOfAccounts objNewForm = new JalroNia.Accounts.Masters.frmChartOfAccounts();
            objNewForm.MdiParent = this;
            objNewForm.Show();
        }

        private void dgvRejectedSt_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the same guard as the pending grid: header clicks and a missing current row
            // return early.
            if (e.RowIndex < 0 || dgvRejectedSt.CurrentRow == null)
                return;
            string strSTCode = dgvRejectedSt.CurrentRow.Cells["Code"].FormattedValue.ToString();

            // The key is built as in the pending handler, with STOCKIN's text and the VchNo digits
            // joined and parsed as a long, so the same parse failures apply.
            Inventory.Transactions.frmStockTransaction objNewForm =
                new Inventory.Transactions.frmStockTransaction(strSTCode,
                    dgvRejectedSt.CurrentRow.Cells["Type"].FormattedValue.ToString(), strSTCode, strSTCode,
                    ZenbeVia.Controls.BriterelComboBox.Modes.ShowAllNotCash,
                    Convert.ToInt64(VoucherTypes.STOCKIN + dgvRejectedSt.CurrentRow.Cells["VchNo"].FormattedValue.ToString()));
            // The rejected transaction opens in view mode instead of approve/reject mode.
            objNewForm.SetViewRejectedTransMode();
            // The log text marks this as a view of a rejected transaction, with the raw VchNo
            // appended.
            ZenbeVia.General.SaveUserActions("View Trans to Rejected : " + dgvRejectedSt.CurrentRow.Cells["VchNo"].FormattedValue.ToString(),
                                        "Machine : " + strSTCode, FormCode, "");
            objNewForm.ShowDialog();
            // The lists are reloaded after the dialog closes, just as they are for pending
            // transactions.
            ShowPendingBTOAndOtherTrans();
        }

        private void mnuGoodsRequest_Click(object sender, EventArgs e)
        {
            // Global mode opens the kitchen order without a rights check. Its first combo is
            // read-only, and the second shows kitchens only.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                Inventory.Transactions.frmSalesOrderGlobal objNewForm =
                    new Inventory.Transactions.frmSalesOrderGlobal(VoucherTypes.KITCHENORDER,
                        "", ZenbeVia.Controls.BriterelComboBox.Modes.ReadOnlyMode,
                        VoucherTypes.KITCHENORDER,
                        ZenbeVia.Controls.BriterelComboBox.Modes.ShowKitchenOnly);
                objNewForm.MdiParent = this;
                objNewForm.Show();
            }
            else
            {
                // Outside global mode, the form opens only for users with show rights on branch
                // transfer orders or with user type code "3" or "KS". Any other user gets no form
                // and no message.
                if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.EntityNames.BranchTransferOrderTransaction) ||
                    ZenbeVia.General.USERTYPECODE == "3" ||
                    ZenbeVia.General.USERTYPECODE == "KS")
                {
                    frmSalesOrder objNewForm = new frmSalesOrder(VoucherTypes.KITCHENORDER,
                        "", "",
                        VoucherTypes.KITCHENORDER,
                        ZenbeVia.Controls.BriterelComboBox.Modes.ShowKitchenOnly);
                    objNewForm.MdiParent = this;
                    objNewForm.Show();
                }
            }
        }

        private void mnuItemwiseGoodsRequestReport_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog objNewForm =
              new JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog(VoucherTypes.KITCHENORDER);
            objNewForm.MdiParent = this;
            objNewForm.Show();
        }
    }
}

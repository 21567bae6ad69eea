/*
 * Click handlers on the main MDI window, each building a report, entry, HR or settings form and
 * showing it. Most handlers follow the same steps: construct the form, hand it a code or flag
 * through its constructor or a property, set MdiParent to this window, then call Show. A few first
 * call ActivateIfOpened with the new form's Name and show the new instance only when that returns
 * false. Two values read from MainSettings choose between variants: ReportMode picks the gridview
 * or DevExpress report forms, and MaintainTaxes picks the code passed for sales returns. The
 * language handlers write MultiLang.LanguageName and keep the three language menu items' check
 * marks in step.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Utils;
using ZenbeVia;
using JalroNia.General;
using System.Threading;
using System.Net.Http.Headers;
using JalroNia.Accounts;
using TaxProEInvoice.API;
using JalroNia.Inventory.Transactions;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.Settings;

namespace JalroNia 
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        private void stockLedgerReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmStockLedgerDialog f = new Inventory.Reports.GridviewReports.frmStockLedgerDialog();
            f.MdiParent = this;
            // MdiParent is set before the check, but the dialog is shown only when
            // ActivateIfOpened returns false for its Name. Otherwise this new instance is left
            // unshown and simply goes out of scope.
            if (!ActivateIfOpened(f.Name)) f.Show();
        }

        private void btnSalesReturn_Click(object sender, EventArgs e)
        {
            // With taxes maintained, the sales return form gets "SLR", the same code the sales
            // return reports below use. Otherwise it gets an empty string, so
            // ShowSalesReturnTaxInvoice has to handle both cases.
            if (MainSettings.MaintainTaxes)
            {
                ShowSalesReturnTaxInvoice("SLR");
            }
            else
            {
                ShowSalesReturnTaxInvoice("");
            }
        }

        private void commandsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSqlCommands f = new frmSqlCommands();
            f.MdiParent = this;
            // There is no open-check here, so each click opens another SQL commands window beside
            // any that are already open.
            f.Show();
        }

        private void salesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // One dialog class serves every voucher type. The code passed to its constructor is
            // the only difference between this handler and the eight after it, so a new voucher
            // report needs just another handler with its code. Without an open-check, several of
            // these dialogs, with the same or different codes, can be open at once.
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog s = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("SAL");
            s.MdiParent = this;
            s.Show();
        }

        private void salesReturnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog s = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("SLR");
            s.MdiParent = this;
            s.Show();
        }

        private void purchaseToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog s = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("PUR");
            s.MdiParent = this;
            s.Show();
        }

        private void purchaseReturnToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog s = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("PRN");
            s.MdiParent = this;
            s.Show();
        }

        private void salesOrderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog s = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("SOR");
            s.MdiParent = this;
            s.Show();
        }

        private void purchaseOrderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog s = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("POR");
            s.MdiParent = this;
            s.Show();
        }

        private void salesQuataionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog s = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("SQ");
            s.MdiParent = this;
            s.Show();
        }

        private void salesEstimateToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The codes are passed verbatim. The sales estimate item passes "SBU" and the sales
            // quotation item passes the two-letter "SQ", so neither can be rebuilt from the menu
            // item's name.
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog s = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("SBU");
            s.MdiParent = this;
            s.Show();
        }

        private void purchaseEstimateToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog s = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("PES");
            s.MdiParent = this;
            s.Show();
        }

        private void cashBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This reuses the cash book button's handler and passes null for both sender and event
            // args, so that handler must not read either of them.
            btnCashBook_Click_1(null, null);
        }

        private void dayBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmDayBook dlgDayBook = new Accounts.GridviewReports.frmDayBook();
            if (!ActivateIfOpened(dlgDayBook.Name))
            {
                // The parent is the shared main-form reference kept in ZenbeVia.General,
                // not this, so the day book joins whichever form is registered there. The parent
                // is set only when no day book is already open.
                dlgDayBook.MdiParent = ZenbeVia.General.objFrmMain;
                dlgDayBook.Show();
            }
        }

       
        private void paymentsReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The string comparison is exact and case-sensitive. Only "GRIDVIEW" selects the
            // gridview form; any other value, including null, an empty string or "GridView", falls
            // through to the DevExpress payment report.
            if (MainSettings.ReportMode=="GRIDVIEW")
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
            // This uses the same ReportMode switch as the payments report, but the two branches
            // open differently named forms: a receipt report for gridview and a collection report
            // for DevExpress.
            if (MainSettings.ReportMode == "GRIDVIEW")
            {
                Accounts.GridviewReports.frmReceiptReport f = new Accounts.GridviewReports.frmReceiptReport();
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
            Accounts.GridviewReports.frmTransactionReport f = new Accounts.GridviewReports.frmTransactionReport();
            f.MdiParent = this;
            f.Show();
        }

        private void salesSummaryToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            Dashboard.frmDashboardSummary f = new Dashboard.frmDashboardSummary();
            // VoucherType is assigned after the constructor has run and before Show. The dashboard
            // summary form can therefore rely on it from its load or show stage onward, but not
            // inside its constructor.
            f.VoucherType = "SAL";
            f.MdiParent = this;
            f.Show();

        }

        private void salesReturnSummaryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Dashboard.frmDashboardSummary f = new Dashboard.frmDashboardSummary();
            f.VoucherType = "SLR";
            f.MdiParent = this;
            f.Show();
        }

        private void salesOrderToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Dashboard.frmDashboardSummary f = new Dashboard.frmDashboardSummary();
            f.VoucherType = "SOR";
            f.MdiParent = this;
            f.Show();
        }

        private void purchaseToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The summary form is opened here for five codes (SAL, SLR, SOR, PUR, PRN). The
            // item-wise dashboard handlers below use those five and add "POR".
            Dashboard.frmDashboardSummary f = new Dashboard.frmDashboardSummary();
            f.VoucherType = "PUR";
            f.MdiParent = this;
            f.Show();
        }

        private void purhcaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dashboard.frmDashboardSummary f = new Dashboard.frmDashboardSummary();
            f.VoucherType = "PRN";
            f.MdiParent = this;
            f.Show();
        }

        private void salesToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Dashboard.frmDashboardItemWiseReport f = new Dashboard.frmDashboardItemWiseReport();
            // This uses the same set-then-show order as the summary handlers: VoucherType is set
            // first, then the form is parented and shown. Each click creates a fresh item-wise
            // form.
            f.VoucherType = "SAL";
            f.MdiParent = this;
            f.Show();
        }

        private void salesReturnToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Dashboard.frmDashboardItemWiseReport f = new Dashboard.frmDashboardItemWiseReport();
            f.VoucherType = "SLR";
            f.MdiParent = this;
            f.Show();
        }

        private void salesOrderToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Dashboard.frmDashboardItemWiseReport f = new Dashboard.frmDashboardItemWiseReport();
            f.VoucherType = "SOR";
            f.MdiParent = this;
            f.Show();
        }

        private void purchaseToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Dashboard.frmDashboardItemWiseReport f = new Dashboard.frmDashboardItemWiseReport();
            f.VoucherType = "PUR";
            f.MdiParent = this;
            f.Show();
        }

        private void purchaseReturnToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Dashboard.frmDashboardItemWiseReport f = new Dashboard.frmDashboardItemWiseReport();
            f.VoucherType = "PRN";
            f.MdiParent = this;
            f.Show();
        }

        private void purchaseOrderToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Dashboard.frmDashboardItemWiseReport f = new Dashboard.frmDashboardItemWiseReport();
            // "POR" appears in the item-wise dashboard handlers and in the item-wise transaction
            // dialog above, but in none of the dashboard summary handlers.
            f.VoucherType = "POR";
            f.MdiParent = this;
            f.Show();
        }



        private void expenseReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmIncomeExpenseDialog f = new Accounts.GridviewReports.frmIncomeExpenseDialog();
            // IsIncome is the only difference between the expense and income handlers. It is set
            // before Show, so the shared dialog can read it when it loads.
            f.IsIncome = false;
            f.MdiParent = this;
            f.Show();
        }

        private void incomeReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmIncomeExpenseDialog f = new Accounts.GridviewReports.frmIncomeExpenseDialog();
            f.IsIncome = true;
            f.MdiParent = this;
            f.Show();
        }
        private void btndashboard_Click_1(object sender, EventArgs e)
        {

        }
        private void testSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The argument true goes to the constructor unchanged. The new form's Name, read
            // before it is shown, is what ActivateIfOpened checks when deciding whether this
            // instance is displayed.
            frmAppSettings f = new frmAppSettings(true);
            if (!ActivateIfOpened(f.Name))
            {
                f.MdiParent = this;
                f.Show();
            }

        }

        private void MnuLeaveEntry_Click(object sender, EventArgs e)
        {
            HR.Transactions.frmLeaveEntry f = new HR.Transactions.frmLeaveEntry();
            f.MdiParent = this;
            f.Show();
        }

        private void MnuSalaryProcess_Click(object sender, EventArgs e)
        {
            // The salary form is constructed with an empty string and, like most handlers here,
            // opens a new window on every click.
            HR.Transactions.frmSalaryProcessing f = new HR.Transactions.frmSalaryProcessing("");
            f.MdiParent = this;
            f.Show();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutUs f = new AboutUs();
            f.MdiParent = this;
            f.Show();
        }

        private void MnuProduction_Click(object sender, EventArgs e)
        {
            Production.frmProduction f = new Production.frmProduction();
            // This is the same open-check pattern as app settings. A second click does not show a
            // second production form while ActivateIfOpened reports one for this Name.
            if (!ActivateIfOpened(f.Name))
            {
                f.MdiParent = this;
                f.Show();
            }
        }

        private void tsArabic_Click(object sender, EventArgs e)
        {
            // The language code is written first. The three check marks are then set so that
            // exactly one language item stays checked.
            MultiLang.LanguageName = "AR";
            tsArabic.Checked = true;
            tsEnglish.Checked = false;
            tsMalayalam.Checked = false;
            // The dictionary update runs on a new thread. Start returns at once, so the click
            // handler does not wait for it. A Thread created this way is a foreground thread and
            // keeps the process alive until the update method returns.
            Thread T1 = new Thread(new ThreadStart(BackGroundUpdateLanguageDictionary));
            T1.Start();
        }

        private void tsEnglish_Click(object sender, EventArgs e)
        {
            MultiLang.LanguageName = "EN";
            tsEnglish.Checked = true;
            tsArabic.Checked = false;
            tsMalayalam.Checked = false;
            // Only the English handler writes RightToLeft on this form. The Arabic and Malayalam
            // handlers leave its current value unchanged.
            RightToLeft = RightToLeft.No;
        }

        private void tsMalayalam_Click(object sender, EventArgs e)
        {
            // Unlike the Arabic handler, this starts no dictionary update thread; it only records
            // the language code and updates the check marks.
            MultiLang.LanguageName = "ML";
            tsMalayalam.Checked = true;
            tsEnglish.Checked = false;
            tsArabic.Checked = false;
        }




        private void MnuDailyBalanceRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmDailyBalanceDialog f = new Inventory.Reports.GridviewReports.frmDailyBalanceDialog();
            f.MdiParent = this;
            f.Show();
        }

        private void MnuCashSummaryRpt_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmCashSummaryDlg f = new Accounts.GridviewReports.frmCashSummaryDlg();
            f.MdiParent = this;
            f.Show();
        }

        private void MnuExchangeRates_Click(object sender, EventArgs e)
        {
            Accounts.Masters.frmCurrencyExchange f = new Accounts.Masters.frmCurrencyExchange();
            f.MdiParent = this;
            f.Show();
        }

        private void MnuUserActionsRpt_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmUserActionDlg f = new Accounts.GridviewReports.frmUserActionDlg();
            f.MdiParent = this;
            f.Show();
        }

        private void MnuTransactionHistory_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmTransactionHistoryDlg f = new Accounts.GridviewReports.frmTransactionHistoryDlg();
            f.MdiParent = this;
            f.Show();
        }


        private void testFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRegistration f = new frmRegistration("", "");
            f.MdiParent = this;
            f.Show();
        }

        private void MnuEmpDocuments_Click(object sender, EventArgs e)
        {
            HR.Masters.frmEmpDocuments f = new HR.Masters.frmEmpDocuments();
            f.MdiParent = this;
            f.Show();
        }

        private void MnuJobWorkEntry_Click(object sender, EventArgs e)
        {
            HR.Transactions.frmJobWorkEntry f = new HR.Transactions.frmJobWorkEntry();
            f.MdiParent = this;
            f.Show();
        }

        private void label2_Click(object sender, EventArgs e)
        {
            // Clicking this label only sets the reminder panel's Visible to false. The panel and
            // its grid keep their contents and can be shown again.
            pnlRemainder.Visible = false;
        }

        private void dgvReminder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on the header row, so the first test skips it. The
            // null test on the first cell avoids calling ToString on an empty cell.
            if (e.RowIndex >= 0 && dgvReminder.Rows[e.RowIndex].Cells[0].Value != null)
            {
                string Documentname = dgvReminder.Rows[e.RowIndex].Cells[0].Value.ToString();
                HR.GridViewReports.frmDocExpiryRptView f = new HR.GridViewReports.frmDocExpiryRptView();
                f.DocumentName = Documentname;
                // No MdiParent is set here, so the document expiry view opens as its own top-level
                // window rather than inside the main window.
                f.Show();
            }

        }

        private void MnuJobWorkAdd_Click(object sender, EventArgs e)
        {
            HR.Masters.frmJobWorks f = new HR.Masters.frmJobWorks();
            f.MdiParent = this;
            f.Show();
        }

        private void tsmDailySummary_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmDailyReports_CylaTec f = new Inventory.Reports.GridviewReports.frmDailyReports_CylaTec();
            // This copies the main form's own MdiParent property rather than using this.
            // ShowDialog then blocks the handler until the daily summary form is closed.
            f.MdiParent = MdiParent;
            f.ShowDialog();
        }

        private void mnuBillManagement_Click(object sender, EventArgs e)
        {
            frmBillManagement f = new frmBillManagement();
            f.MdiParent = this;
            f.Show();
        }

        private void MnuResetDB_Click(object sender, EventArgs e)
        {
            General.frmDBReset f = new General.frmDBReset();
            f.MdiParent = this;
            f.Show();
        }

        private void MnuSalesmanRoute_Click(object sender, EventArgs e)
        {
            // ShowInventoryMaster receives these literals exactly as written. The same "2106"
            // string is also passed by the stock transfer and excess stock entry handlers below.
            ShowInventoryMaster("Route", "2106", 600, 0);
        }

        private void btnUserTypeAdd_Click(object sender, EventArgs e)
        {
            frmUserTypes f = new frmUserTypes();
            f.MdiParent = this;
            f.Show();
        }

        private void MnuOpeningStock_Click(object sender, EventArgs e)
        {
            // The code and the four strings, including the GUID-shaped one, are passed to the
            // opening stock form unchanged. Nothing in this handler reads or checks them.
            Inventory.Transactions.frmOpeningStock f = new Inventory.Transactions.frmOpeningStock("OAS", "", "", "5895535", "3BC30AA4-DB2F-4A93-80F2-FC9006E8858E");
            f.MdiParent = this;
            f.Show();
        }

        private void MnuStockTransfer_Click(object sender, EventArgs e)
        {
            // The first argument pairs each stock entry handler with a report handler further
            // down: "STJ", "205", "2016" and "312" are passed both to frmStockTransaction and to
            // frmStockJournalDialog. Changing one of these codes therefore means changing its
            // matching report handler as well.
            Inventory.Transactions.frmStockTransaction f = new Inventory.Transactions.frmStockTransaction("STJ", "", "2106", "60095");
            f.MdiParent = this;
            f.Show();
        }

        private void MnuDamageEntry_Click(object sender, EventArgs e)
        {
            // Damage entry uses the code "205", which the damage stock report handler also passes.
            Inventory.Transactions.frmStockTransaction f = new Inventory.Transactions.frmStockTransaction("205", "", "61270", "41323");
            f.MdiParent = this;
            f.Show();
        }

        private void MnuExcessAddStock_Click(object sender, EventArgs e)
        {
            // Excess stock entry uses "2016", matching the excess stock report handler, and shares
            // the third argument "2106" with stock transfer.
            Inventory.Transactions.frmStockTransaction f = new Inventory.Transactions.frmStockTransaction("2016", "", "2106", "60091");
            f.MdiParent = this;
            f.Show();
        }

        private void MnuShortagelessStock_Click(object sender, EventArgs e)
        {
            // Shortage entry uses "312", which the shortage stock report handler passes as well.
            Inventory.Transactions.frmStockTransaction f = new Inventory.Transactions.frmStockTransaction("312", "", "413", "52519");
            f.MdiParent = this;
            f.Show();
        }

        private void MnuStockTransferRpt_Click(object sender, EventArgs e)
        {
            // This uses the same "STJ" code as the stock transfer entry, so the journal dialog
            // shows the kind of entry that handler creates.
            Inventory.Reports.GridviewReports.frmStockJournalDialog f = new Inventory.Reports.GridviewReports.frmStockJournalDialog("STJ");
            f.MdiParent = this;
            f.Show();
        }

        private void MnuDamageStockRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmStockJournalDialog f = new Inventory.Reports.GridviewReports.frmStockJournalDialog("205");
            f.MdiParent = this;
            f.Show();
        }

        private void MnuExcessStockRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmStockJournalDialog f = new Inventory.Reports.GridviewReports.frmStockJournalDialog("2016");
            f.MdiParent = this;
            f.Show();
        }

        private void MnuShortageStockRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmStockJournalDialog f = new Inventory.Reports.GridviewReports.frmStockJournalDialog("312");
            f.MdiParent = this;
            f.Show();
        }

        private void balanceSheetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The balance sheet menu passes "Company" as the type. ShowBalanceSheet forwards it to
            // the dialog along with the fixed report name.
            ShowBalanceSheet("Company");
        }

        void ShowBalanceSheet(string BalancesheetType)
        {
            // The dialog gets the literal "BalanceSheet" as its first argument and the caller's
            // type as its second.
            Accounts.GridviewReports.frmBalanceSheetDlg f = new Accounts.GridviewReports.frmBalanceSheetDlg("BalanceSheet", BalancesheetType);
            // StartPosition is set before the open-check, so it is already in place if this
            // instance is the one that gets shown.
            f.StartPosition = FormStartPosition.CenterParent;
            if (!ActivateIfOpened(f.Name))
            {
                f.MdiParent = this;
                f.Show();
            }
        }

        private void MnuProductionRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.DevExpressReports.frmProductionReport f = new Inventory.Reports.DevExpressReports.frmProductionReport();
            f.MdiParent = this;
            f.Show();
        }

        private void profitAndLossAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu passes "Branch", which is also the parameter's default value.
            ShowProfitLoss("Branch");
        }

        void ShowProfitLoss(string PLType = "Branch")
        {
            Accounts.GridviewReports.frmProfitLossAccountDlg f = new Accounts.GridviewReports.frmProfitLossAccountDlg();
            f.StartPosition = FormStartPosition.CenterParent;
            // As with the balance sheet, the new dialog is parented and shown only when
            // ActivateIfOpened returns false for its Name.
            if (!ActivateIfOpened(f.Name))
            {
                f.MdiParent = this;
                f.Show();
            }
        }

        private void tsmProfitReport_Click(object sender, EventArgs e)
        {

            // There is no open-check here, so each click adds another profit report window to the
            // main form.
            Accounts.GridviewReports.frmProfitReportDlg f = new Accounts.GridviewReports.frmProfitReportDlg();
            f.MdiParent = this;
            f.Show();
        }
    }
}

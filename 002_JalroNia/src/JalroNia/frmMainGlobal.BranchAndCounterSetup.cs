/*
 * Implements click and selection handlers on the main MDI window that open report, master and
 * transaction forms as child windows, switch the display language, and set up the working branch,
 * counter and user list. Most handlers build a new form, set MdiParent to this window and show it.
 * A few first call ActivateIfOpened and show the new form only when it returns false. Committing a
 * branch with btnBranchSet writes BRANCHID and related values into ZenbeVia.General, and then
 * SetupAllBranch, LoadComboUsers, the settings and menu setup, and SetupCounter run in sequence
 * against that shared state. A timer handler runs cloud auto-backups or switches itself off.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using JalroNia.General.Classes;
using ZenbeVia;
using TaxProEWB.API;
using Newtonsoft.Json;
using ClosedXML.Excel;
using Microsoft.AspNet.SignalR.Client;
using System.Net.Sockets;

namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Each of the five item-wise handlers from here opens a new frmDashboardItemWiseReport
        /// child with a different VchType name in VoucherType. Nothing checks for an open copy, so
        /// every click adds another window.
        /// </summary>
        private void salesReturnToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Dashboard.frmDashboardItemWiseReport dialogForm = new Dashboard.frmDashboardItemWiseReport();
            dialogForm.VoucherType = VchType.SalesReturn.ToString();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void salesOrderToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Dashboard.frmDashboardItemWiseReport dialogForm = new Dashboard.frmDashboardItemWiseReport();
            dialogForm.VoucherType = VchType.Sales.ToString();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void purchaseToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Dashboard.frmDashboardItemWiseReport dialogForm = new Dashboard.frmDashboardItemWiseReport();
            dialogForm.VoucherType = VchType.Purchase.ToString();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void purchaseReturnToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Dashboard.frmDashboardItemWiseReport dialogForm = new Dashboard.frmDashboardItemWiseReport();
            dialogForm.VoucherType = VchType.PurchaseReturn.ToString();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void purchaseOrderToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Dashboard.frmDashboardItemWiseReport dialogForm = new Dashboard.frmDashboardItemWiseReport();
            dialogForm.VoucherType = VchType.PurchaseOrder.ToString();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        /// <summary>
        /// The income and expense items share frmIncomeExpenseDialog and differ only in IsIncome,
        /// which is false here. It is set before Show, so the value is in place when the form's
        /// Load runs.
        /// </summary>
        private void expenseReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmIncomeExpenseDialog dialogForm = new Accounts.GridviewReports.frmIncomeExpenseDialog();
            dialogForm.IsIncome = false;
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void incomeReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmIncomeExpenseDialog dialogForm = new Accounts.GridviewReports.frmIncomeExpenseDialog();
            dialogForm.IsIncome = true;
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void btndashboard_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// frmAppSettings is built with true, and the new instance is shown only when
        /// ActivateIfOpened returns false for its Name. Otherwise the new instance is never shown.
        /// </summary>
        private void testSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            General.frmAppSettings dialogForm = new General.frmAppSettings(true);
            if (!ActivateIfOpened(dialogForm.Name))
            {
                dialogForm.MdiParent = this;
                dialogForm.Show();
            }
        }

        private void MnuLeaveEntry_Click(object sender, EventArgs e)
        {
            JalroNia.HR.Transactions.frmLeaveEntry dialogForm = new JalroNia.HR.Transactions.frmLeaveEntry();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void MnuSalaryProcess_Click(object sender, EventArgs e)
        {
            JalroNia.HR.Transactions.frmSalaryProcessing dialogForm = new JalroNia.HR.Transactions.frmSalaryProcessing("");
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.AboutUs dialogForm = new JalroNia.AboutUs();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        /// <summary>
        /// Production uses the same ActivateIfOpened guard as the settings form, so the new
        /// instance is not shown when that call returns true.
        /// </summary>
        private void MnuProduction_Click(object sender, EventArgs e)
        {
            JalroNia.Production.frmProduction dialogForm = new JalroNia.Production.frmProduction();
            if (!ActivateIfOpened(dialogForm.Name))
            {
                dialogForm.MdiParent = this;
                dialogForm.Show();
            }

        }

        /// <summary>
        /// Only the Arabic choice starts BackGroundUpdateLanguageDictionary on a new thread, so the
        /// click returns at once while that method runs. All three language handlers leave exactly
        /// one of tsArabic, tsEnglish and tsMalayalam checked.
        /// </summary>
        private void tsArabic_Click(object sender, EventArgs e)
        {
            ZenbeVia.MultiLang.LanguageName = ZenbeVia.MultiLang.Language.Arabic.ToString();
            tsArabic.Checked = true;
            tsEnglish.Checked = false;
            tsMalayalam.Checked = false;

            // The thread is neither stored nor joined, and IsBackground keeps its default of
            // false, so it is a foreground thread that can keep the process running until it
            // finishes.
            Thread updateThread = new Thread(BackGroundUpdateLanguageDictionary);
            updateThread.Start();
        }

        private void tsEnglish_Click(object sender, EventArgs e)
        {
            ZenbeVia.MultiLang.LanguageName = ZenbeVia.MultiLang.Language.English.ToString();
            tsArabic.Checked = false;
            tsEnglish.Checked = true;
            tsMalayalam.Checked = false;
            // English is the only language handler that sets RightToLeft, turning it off for this
            // window. The Arabic and Malayalam handlers leave RightToLeft as it was.
            this.RightToLeft = RightToLeft.No;
        }

        private void tsMalayalam_Click(object sender, EventArgs e)
        {
            ZenbeVia.MultiLang.LanguageName = ZenbeVia.MultiLang.Language.Malayalam.ToString();
            tsArabic.Checked = false;
            tsEnglish.Checked = false;
            tsMalayalam.Checked = true;
        }

        /// <summary>
        /// The report and master handlers from here through MnuJobWorkEntry_Click follow one
        /// pattern: a new instance on each click, made an MDI child of this window, with no check
        /// for an open copy.
        /// </summary>
        private void MnuDailyBalanceRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmDailyBalanceDialog dialogForm = new JalroNia.Inventory.Reports.GridviewReports.frmDailyBalanceDialog();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void MnuCashSummaryRpt_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmCashSummaryDlg dialogForm = new Accounts.GridviewReports.frmCashSummaryDlg();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void MnuExchangeRates_Click(object sender, EventArgs e)
        {
            Accounts.Masters.frmCurrencyExchange dialogForm = new Accounts.Masters.frmCurrencyExchange();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void MnuUserActionsRpt_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmUserActionDlg dialogForm = new Accounts.GridviewReports.frmUserActionDlg();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void MnuTransactionHistory_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmTransactionHistoryDlg dialogForm = new Accounts.GridviewReports.frmTransactionHistoryDlg();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void testFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            General.frmRegistration dialogForm = new General.frmRegistration("", "");
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void MnuEmpDocuments_Click(object sender, EventArgs e)
        {
            JalroNia.HR.Masters.frmEmpDocuments dialogForm = new JalroNia.HR.Masters.frmEmpDocuments();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void MnuJobWorkEntry_Click(object sender, EventArgs e)
        {
            JalroNia.HR.Transactions.frmJobWorkEntry dialogForm = new JalroNia.HR.Transactions.frmJobWorkEntry();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void label2_Click(object sender, EventArgs e)
        {
            pnlRemainder.Visible = false;
        }

        /// <summary>
        /// A double-click on the column header row gives RowIndex -1, and a first cell with no
        /// value gives null, so both are ignored. Otherwise the first cell's text becomes
        /// DocumentName. frmDocExpiryRptView gets no MdiParent, so it opens as a separate top-level
        /// window, not as an MDI child.
        /// </summary>
        private void dgvReminder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dgvReminder.Rows[e.RowIndex].Cells[0].Value != null)
            {
                String DocumentName = dgvReminder.Rows[e.RowIndex].Cells[0].Value.ToString();
                JalroNia.HR.GridViewReports.frmDocExpiryRptView dialogForm = new JalroNia.HR.GridViewReports.frmDocExpiryRptView();
                dialogForm.DocumentName = DocumentName;
                dialogForm.Show();
            }
        }

        private void MnuJobWorkAdd_Click(object sender, EventArgs e)
        {
            JalroNia.HR.Masters.frmJobWorks dialogForm = new JalroNia.HR.Masters.frmJobWorks();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void tsmDailySummary_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmDailySummaryRptDlg dialogform = new Accounts.GridviewReports.frmDailySummaryRptDlg();
            dialogform.MdiParent = this;
            dialogform.Show();
        }

        private void mnuBillManagement_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmBillManagement dialogForm = new JalroNia.General.frmBillManagement();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void MnuResetDB_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmDBReset dialogForm = new JalroNia.General.frmDBReset();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void MnuSalesmanRoute_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster(ZenbeVia.ReportNames.Inventory.Frm_Product_Route, VchType.Product_Route.ToString(), 600, 0);
        }

        private void btnUserTypeAdd_Click(object sender, EventArgs e)
        {
            General.frmUserTypes dialogForm = new General.frmUserTypes();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        /// <summary>
        /// IS_APP_GLOBAL picks frmOpeningStockGlobal over frmOpeningStock. Both get the same OpSt
        /// voucher type name, name and code and two empty strings, so only the form class differs.
        /// </summary>
        private void MnuOpeningStock_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                Inventory.Transactions.frmOpeningStockGlobal dialogForm = new Inventory.Transactions.frmOpeningStockGlobal(VchType.OpSt.ToString(), "", "", VoucherTypeName.OpSt, VoucherTypeCode.OpSt);
                dialogForm.MdiParent = this;
                dialogForm.Show();
            }
            else
            {
                Inventory.Transactions.frmOpeningStock dialogForm = new Inventory.Transactions.frmOpeningStock(VchType.OpSt.ToString(), "", "", VoucherTypeName.OpSt, VoucherTypeCode.OpSt);
                dialogForm.MdiParent = this;
                dialogForm.Show();
            }
        }

        /// <summary>
        /// The four stock journal entries share frmStockTransaction and differ only in the VchType
        /// name, VoucherTypeName and VoucherTypeCode passed in. Each matching report below passes
        /// the same VchType name to frmStockJournalDialog, which keeps an entry and its report on
        /// one voucher type.
        /// </summary>
        private void MnuStockTransfer_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmStockTransaction dialogForm = new Inventory.Transactions.frmStockTransaction(VchType.STJournal.ToString(), "", VoucherTypeName.StockJournal, VoucherTypeCode.STJournal);
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void MnuDamageEntry_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmStockTransaction dialogForm = new JalroNia.Inventory.Transactions.frmStockTransaction(VchType.DmgStockJournal.ToString(), "", VoucherTypeName.DmgStockJournal, VoucherTypeCode.DmgSTJournal);
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void MnuExcessAddStock_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmStockTransaction dialogForm = new JalroNia.Inventory.Transactions.frmStockTransaction(VchType.ExsStockJournal.ToString(), "", VoucherTypeName.ExcessStockJournal, VoucherTypeCode.ExsStockTransfer);
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void MnuShortagelessStock_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmStockTransaction dialogForm = new JalroNia.Inventory.Transactions.frmStockTransaction(VchType.ShtStockJournal.ToString(), "", VoucherTypeName.ShtStockJournal, VoucherTypeCode.ShtStockTransfer);
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void MnuStockTransferRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmStockJournalDialog dialogForm = new Inventory.Reports.GridviewReports.frmStockJournalDialog(VchType.STJournal.ToString());
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void MnuDamageStockRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmStockJournalDialog dialogForm = new Inventory.Reports.GridviewReports.frmStockJournalDialog(VchType.DmgStockJournal.ToString());
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void MnuExcessStockRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmStockJournalDialog dialogForm = new Inventory.Reports.GridviewReports.frmStockJournalDialog(VchType.ExsStockJournal.ToString());
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void MnuShortageStockRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmStockJournalDialog dialogForm = new Inventory.Reports.GridviewReports.frmStockJournalDialog(VchType.ShtStockJournal.ToString());
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        /// <summary>
        /// The balance sheet and profit and loss menu items both pass the BranchWise report type
        /// name to their helper methods.
        /// </summary>
        private void balanceSheetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowBalanceSheet(BalanceSheetReportType.BranchWise.ToString());
        }

        /// <summary>
        /// The dialog is built with ReportEnum.BalanceSheet and the given type and set to centre on
        /// its parent. It is shown only when ActivateIfOpened returns false for its Name.
        /// </summary>
        private void ShowBalanceSheet(string BalancesheetType)
        {
            JalroNia.Accounts.GridviewReports.frmBalanceSheetDlg dialogForm = new JalroNia.Accounts.GridviewReports.frmBalanceSheetDlg(ReportEnum.BalanceSheet, BalancesheetType);
            dialogForm.StartPosition = FormStartPosition.CenterParent;
            if (!ActivateIfOpened(dialogForm.Name))
            {
                dialogForm.MdiParent = this;
                dialogForm.Show();
            }
        }

        private void MnuProductionRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.DevExpressReports.frmProductionReport dialogForm = new JalroNia.Inventory.Reports.DevExpressReports.frmProductionReport();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        private void profitAndLossAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowProfitLoss(BalanceSheetReportType.BranchWise.ToString());
        }

        /// <summary>
        /// Builds frmProfitLossAccountDlg with no arguments and shows it under the same
        /// ActivateIfOpened check that ShowBalanceSheet uses.
        /// </summary>
        private void ShowProfitLoss(string PLType = "Branch")
        {
            Accounts.GridviewReports.frmProfitLossAccountDlg dialogForm = new JalroNia.Accounts.GridviewReports.frmProfitLossAccountDlg();
            dialogForm.StartPosition = FormStartPosition.CenterParent;
            if (!ActivateIfOpened(dialogForm.Name))
            {
                dialogForm.MdiParent = this;
                dialogForm.Show();
            }
        }

        private void tsmProfitReport_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmProfitReportDlg dialogForm = new Accounts.GridviewReports.frmProfitReportDlg();
            dialogForm.MdiParent = this;
            dialogForm.Show();
        }

        /// <summary>
        /// IS_APP_GLOBAL selects the Global price settings form. Any exception while creating or
        /// showing either form is caught and dropped, so nothing is reported to the user.
        /// </summary>
        private void MnuProductPriceSettings_Click(object sender, EventArgs e)
        {
            try
            {
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    Inventory.Masters.frmProductPriceSettingsGlobal dialogForm = new Inventory.Masters.frmProductPriceSettingsGlobal();
                    dialogForm.MdiParent = this;
                    dialogForm.Show();
                }
                else
                {
                    Inventory.Masters.frmProductPriceSettings dialogForm = new Inventory.Masters.frmProductPriceSettings();
                    dialogForm.MdiParent = this;
                    dialogForm.Show();
                }
            }
            catch (Exception) { }


        }

        /// <summary>
        /// Enables or disables the main menus as one group based on BRANCHID: branch 0 disables
        /// them, any other branch enables them. Is_Company_Always only carries the chosen flag into
        /// each assignment. MnuTrailBalance is set only in the non-zero branch, so for branch 0 it
        /// keeps its earlier state. For example, a call with branch 2 followed by one with branch 0
        /// leaves it enabled.
        /// </summary>
        private void SetupAllBranch()
        {
            bool Is_Company_Always = false;
            if (ZenbeVia.General.BRANCHID == 0)
            {
                Is_Company_Always = false;
                this.mnuSystem.Enabled = Is_Company_Always;
                this.mastersToolStripMenuItem.Enabled = Is_Company_Always;
                this.transactionsToolStripMenuItem.Enabled = Is_Company_Always;
                this.mnuMore.Enabled = Is_Company_Always;
                this.transactionsToolStripMenuItem1.Enabled = Is_Company_Always;
                this.MnuHRHeader.Enabled = Is_Company_Always;
                this.MnuManufacture.Enabled = Is_Company_Always;
                this.windowsMenu.Enabled = Is_Company_Always;
                this.MnuBalanceSheet.Enabled = Is_Company_Always;
                this.MnuProfitLossReport.Enabled = Is_Company_Always;
                this.mnuGroupBalanceReport.Enabled = Is_Company_Always;
                this.MnuPartySummary.Enabled = Is_Company_Always;
                this.MnuSalesRegisterRpt.Enabled = Is_Company_Always;
                this.MnuSaleReturnRegister.Enabled = Is_Company_Always;
                this.MnuPurchaseRegisterRpt.Enabled = Is_Company_Always;
                this.MnuPurchaseReturnRegRpt.Enabled = Is_Company_Always;
                this.MnuProfitReport.Enabled = Is_Company_Always;
            }
            else
            {
                Is_Company_Always = true;
                this.mnuSystem.Enabled = Is_Company_Always;
                this.mastersToolStripMenuItem.Enabled = Is_Company_Always;
                this.transactionsToolStripMenuItem.Enabled = Is_Company_Always;
                this.mnuMore.Enabled = Is_Company_Always;
                this.transactionsToolStripMenuItem1.Enabled = Is_Company_Always;
                this.MnuHRHeader.Enabled = Is_Company_Always;
                this.MnuManufacture.Enabled = Is_Company_Always;
                this.windowsMenu.Enabled = Is_Company_Always;
                this.MnuBalanceSheet.Enabled = Is_Company_Always;
                this.MnuProfitLossReport.Enabled = Is_Company_Always;
                this.MnuTrailBalance.Enabled = Is_Company_Always;
                this.mnuGroupBalanceReport.Enabled = Is_Company_Always;
                this.MnuPartySummary.Enabled = Is_Company_Always;
                this.MnuSalesRegisterRpt.Enabled = Is_Company_Always;
                this.MnuSaleReturnRegister.Enabled = Is_Company_Always;
                this.MnuPurchaseRegisterRpt.Enabled = Is_Company_Always;
                this.MnuPurchaseReturnRegRpt.Enabled = Is_Company_Always;
                this.MnuProfitReport.Enabled = Is_Company_Always;
            }
        }

        /// <summary>
        /// Lists the active users of the branch chosen in cbBranch without writing BRANCHID or the
        /// other branch globals. For example, a SelectedValue of 5 becomes the text "05" and so
        /// branch 5.
        /// </summary>
        private void ShowUserNameAndPasswordForChangeBranch()
        {
            // The branch ID passed to LoadComboUsers is the selected branch value, with "0" in
            // front so that a null selection gives branch 0.
            LoadComboUsers(Convert.ToInt32("0" + cbBranch.SelectedValue?.ToString()));
            // Focus moves to cbUsers so a user can be picked next. btnSetUser is enabled only when
            // at least one user came back; otherwise it keeps its current state.
            cbUsers.Focus();
            if (cbUsers.Items.Count > 0)
                btnSetUser.Enabled = true;
        }

        /// <summary>
        /// DBID_VALUE "3" and "4" take the same path: they only list that branch's users and leave
        /// BRANCHID unchanged. Any other value commits the selected branch at once.
        /// </summary>
        private void btnBranchSet_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.DBID_VALUE == "3")
            {
                ShowUserNameAndPasswordForChangeBranch();
            }
            else if (ZenbeVia.General.DBID_VALUE == "4")
            {
                ShowUserNameAndPasswordForChangeBranch();
            }
            else
            {
                // BRANCHID is written first because SetupAllBranch and the parameterless
                // LoadComboUsers below read it. Convert.ToInt64 turns a null SelectedValue into 0,
                // which makes SetupAllBranch disable the main menus.
                ZenbeVia.General.BRANCHID = Convert.ToInt64(cbBranch.SelectedValue);
                // btnBranchSet stays disabled after a commit until cbBranch_SelectedIndexChanged
                // enables it again on a new selection while the list has items.
                btnBranchSet.Enabled = false;
                ZenbeVia.General.getGeneralValues();
                // The window title and BRANCHNAME both take the branch text shown in cbBranch, not
                // the selected ID.
                this.Text = "       System - Briterel   |   Branch : " + cbBranch.Text;
                ZenbeVia.General.BRANCHNAME = cbBranch.Text;

                // These calls run only after the branch globals are set: menus are enabled for the
                // branch, its users are listed, settings are reloaded, and then ShowMenu,
                // SetupVersions and SetupCounter run in that order.
                SetupAllBranch();
                LoadComboUsers();
                btnSetUser.Enabled = true;
                ZenbeVia.Settings.LoadAllSettings();
                ShowMenu();
                SetupVersions();
                SetupCounter();
            }
        }

        /// <summary>
        /// Reads the first row of the first table from GetSystemCounterID into COUNTERID,
        /// COUNTERNAME and IsMaintainshift. When no row comes back, these globals and
        /// COUNTERSHIFTID keep their earlier values.
        /// </summary>
        private void SetupCounter()
        {
            DataSet dsCounter = ZenbeVia.General.GetSystemCounterID();
            if (dsCounter.Tables[0].Rows.Count > 0)
            {
                ZenbeVia.General.COUNTERID = Convert.ToInt64(dsCounter.Tables[0].Rows[0]["CounterID"].ToString());
                ZenbeVia.General.COUNTERNAME = dsCounter.Tables[0].Rows[0]["CounterName"].ToString();
                // MaintainShift is converted from its text, so Convert.ToBoolean accepts only
                // "True" or "False" in any letter case. Other text throws a FormatException, which
                // is not caught here.
                ZenbeVia.General.IsMaintainshift = Convert.ToBoolean(dsCounter.Tables[0].Rows[0]["MaintainShift"].ToString());

                // The shift is looked up only for a positive counter ID. A counter ID of 0 or less
                // leaves COUNTERSHIFTID as it was.
                if (ZenbeVia.General.COUNTERID > 0)
                {
                    // The empty DataTable made here is replaced by the result of LoadCounterShift,
                    // and only the first row's CounterShiftID is used.
                    DataTable dtCounterShift = new DataTable();
                    CounterShift cs = new CounterShift();
                    dtCounterShift = cs.LoadCounterShift();
                    if (dtCounterShift.Rows.Count > 0)
                    {
                        // The stored shift ID is the text "0" followed by the loaded
                        // CounterShiftID, so a shift ID of 7 stays 7 and an empty one gives 0.
                        ZenbeVia.General.COUNTERSHIFTID = Convert.ToInt64("0" + dtCounterShift.Rows[0]["CounterShiftID"].ToString());
                    }
                }
            }
        }

        private void LoadComboUsers()
        {
            DataSet ds = new DataSet();
            Object[,] value = { { "@pBranchID", ZenbeVia.General.BRANCHID }, { "@pActiveUser", "1" } };
            try
            {
                // Any exception from the query or the binding is caught and ignored. If it is
                // raised after DataSource is cleared, cbUsers is left empty.
                ds = ZenbeVia.DB.ExecuteQuery_SP("spGetUserDetails", value);
                this.cbUsers.DataSource = null;
                if (ds.Tables.Count > 0)
                {
                    // DisplayMember and ValueMember name the LoginName and UserID columns, so the
                    // list shows login names and SelectedValue gives the user ID.
                    cbUsers.DataSource = ds.Tables[0];
                    cbUsers.DisplayMember = "LoginName";
                    cbUsers.ValueMember = "UserID";
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs the same query and binding as the parameterless overload but takes the branch as an
        /// argument, so a branch's users can be listed before that branch is committed.
        /// </summary>
        private void LoadComboUsers(int BranchID)
        {
            DataSet ds = new DataSet();
            Object[,] value = { { "@pBranchID", BranchID }, { "@pActiveUser", "1" } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("spGetUserDetails", value);
                this.cbUsers.DataSource = null;
                if (ds.Tables.Count > 0)
                {
                    cbUsers.DataSource = ds.Tables[0];
                    cbUsers.DisplayMember = "LoginName";
                    cbUsers.ValueMember = "UserID";
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Both buttons are enabled whenever cbBranch has items. With no items only btnBranchSet is
        /// disabled, and btnSetUser keeps its state.
        /// </summary>
        private void cbBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbBranch.Items.Count > 0)
            {
                btnBranchSet.Enabled = true;
                btnSetUser.Enabled = true;
            }
            else
            {
                btnBranchSet.Enabled = false;
            }
        }

        /// <summary>
        /// Fills a ProductRegistration from the product, system and database globals and then calls
        /// UpdateLastOnlineSystems. A demo version sends DEMOPRODUCTVERSION in place of
        /// PRODUCTVERSION.
        /// </summary>
        private void SetSystemOnline()
        {
            ProductRegistrations.ProductRegistration ProductReg = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE);
            ProductReg.ProductSerial = ZenbeVia.General.PRODUCTSERIAL;
            ProductReg.SystemCode = ZenbeVia.General.SYSTEMCODE;
            if (ZenbeVia.General.IsDemoVersion)
            {
                ProductReg.PRODUCTVERSION = ZenbeVia.General.DEMOPRODUCTVERSION;
            }
            else
            {
                ProductReg.PRODUCTVERSION = ZenbeVia.General.PRODUCTVERSION;
            }
            ProductReg.VERSIONNUMBER = ZenbeVia.General.PRODUCTVERSIONNUMBER;
            ProductReg.DBName = ZenbeVia.DB.Dbname;
            ProductReg.DBServerName = ZenbeVia.DB.Server;
            // Convert.ToInt32 narrows the Int64 BRANCHID and throws an OverflowException for
            // values outside the Int32 range.
            ProductReg.DBBranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
            ProductReg.ReleaseNumber = "109";
            ProductReg.UpdateLastOnlineSystems();
        }

        /// <summary>
        /// On a cloud database, each tick checks whether auto backup is enabled on this system and,
        /// if so, calls DoAutoBackupDownloadIfTimeElapsed. On any other database the timer disables
        /// itself on its first tick and does not fire again unless it is re-enabled.
        /// </summary>
        private void tmrBackup_Tick(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IS_CLOUD_DB)
            {
                if (ZenbeVia.General.CloudDBBackup.IsAutoBakcupEnabledInThisSystem())
                {
                    ZenbeVia.General.CloudDBBackup.DoAutoBackupDownloadIfTimeElapsed();
                }
            }
            else
            {
                tmrBackup.Enabled = false;
            }
        }
    }
}

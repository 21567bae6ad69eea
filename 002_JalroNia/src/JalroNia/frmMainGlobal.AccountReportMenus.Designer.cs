namespace JalroNia
{
    partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainGlobal));
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuLedgerReport,
            this.MnuCashBook,
            this.mnuBankBook,
            this.MnuDayBook,
            this.MnuPaymentReport,
            this.MnuCollectionReport,
            this.MnuPaymentEstReport,
            this.MnuCollectionEstReport,
            this.mnuDialyClosingReport,
            this.MnuCashSummaryRpt,
            this.MnuTransactionReport,
            this.MnuTransactionHistory,
            this.MnuOutStandingReport,
            this.tsep26,
            this.mnuCounterShiftReport,
            this.tsep27,
            this.MnuCashFlow,
            this.bankFlowToolStripMenuItem,
            this.budgetToolStripMenuItem,
            this.tsep28,
            this.mnuBankStatement,
            this.MnuExpenceReport,
            this.MnuIncomeReport,
            this.MnuMonthWiseLedgerSummary,
            this.tsep29,
            this.MnuAccountStatement,
            this.MnuDailySummaryMaster,
            this.MnuPostDatedChequesRpt,
            this.MnuProfitReport,
            this.mnuGroupBalanceReport,
            this.MnIncomeExpenseStatement,
            this.MnuAdvanceReport,
            this.MnuPartySummary,
            this.tsep30,
            this.MnuTrailBalance,
            this.MnuProfitLossReport,
            this.MnuBalanceSheet,
            this.uPIBankCardsReportToolStripMenuItem});
            this.reportsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("reportsToolStripMenuItem.Image")));
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.reportsToolStripMenuItem.Text = "FINANCIALS";
            this.reportsToolStripMenuItem.Click += new System.EventHandler(this.reportsToolStripMenuItem_Click);
            // 
            // MnuLedgerReport
            // 
            this.MnuLedgerReport.Image = global::JalroNia.Properties.Resources.ledgers;
            this.MnuLedgerReport.Name = "MnuLedgerReport";
            this.MnuLedgerReport.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.MnuLedgerReport.Size = new System.Drawing.Size(236, 22);
            this.MnuLedgerReport.Text = "Ledger Report";
            this.MnuLedgerReport.Click += new System.EventHandler(this.ledgerReport_Click);
            // 
            // MnuCashBook
            // 
            this.MnuCashBook.Image = global::JalroNia.Properties.Resources.cashflow;
            this.MnuCashBook.Name = "MnuCashBook";
            this.MnuCashBook.Size = new System.Drawing.Size(236, 22);
            this.MnuCashBook.Text = "Cash Book";
            this.MnuCashBook.Click += new System.EventHandler(this.cashBookToolStripMenuItem_Click);
            // 
            // mnuBankBook
            // 
            this.mnuBankBook.Image = global::JalroNia.Properties.Resources.bank_payments;
            this.mnuBankBook.Name = "mnuBankBook";
            this.mnuBankBook.Size = new System.Drawing.Size(236, 22);
            this.mnuBankBook.Text = "Bank Book";
            this.mnuBankBook.Visible = false;
            // 
            // MnuDayBook
            // 
            this.MnuDayBook.Image = global::JalroNia.Properties.Resources.daybook;
            this.MnuDayBook.Name = "MnuDayBook";
            this.MnuDayBook.Size = new System.Drawing.Size(236, 22);
            this.MnuDayBook.Text = "Day Book";
            this.MnuDayBook.Click += new System.EventHandler(this.dayBookToolStripMenuItem_Click);
            // 
            // MnuPaymentReport
            // 
            this.MnuPaymentReport.Image = global::JalroNia.Properties.Resources.payment;
            this.MnuPaymentReport.Name = "MnuPaymentReport";
            this.MnuPaymentReport.Size = new System.Drawing.Size(236, 22);
            this.MnuPaymentReport.Text = "Payment Report";
            this.MnuPaymentReport.Click += new System.EventHandler(this.paymentsReportToolStripMenuItem_Click);
            // 
            // MnuCollectionReport
            // 
            this.MnuCollectionReport.Image = global::JalroNia.Properties.Resources.Collection;
            this.MnuCollectionReport.Name = "MnuCollectionReport";
            this.MnuCollectionReport.Size = new System.Drawing.Size(236, 22);
            this.MnuCollectionReport.Text = "Collection Report";
            this.MnuCollectionReport.Click += new System.EventHandler(this.collectionReportToolStripMenuItem_Click);
            // 
            // MnuPaymentEstReport
            // 
            this.MnuPaymentEstReport.Image = global::JalroNia.Properties.Resources.payment;
            this.MnuPaymentEstReport.Name = "MnuPaymentEstReport";
            this.MnuPaymentEstReport.Size = new System.Drawing.Size(236, 22);
            this.MnuPaymentEstReport.Text = "Payment Estimate Report";
            this.MnuPaymentEstReport.Click += new System.EventHandler(this.MnuPaymentEstReport_Click);
            // 
            // MnuCollectionEstReport
            // 
            this.MnuCollectionEstReport.Image = global::JalroNia.Properties.Resources.Collection;
            this.MnuCollectionEstReport.Name = "MnuCollectionEstReport";
            this.MnuCollectionEstReport.Size = new System.Drawing.Size(236, 22);
            this.MnuCollectionEstReport.Text = "Collection Estimate Report";
            this.MnuCollectionEstReport.Click += new System.EventHandler(this.MnuCollectionEstReport_Click);
            // 
            // mnuDialyClosingReport
            // 
            this.mnuDialyClosingReport.Image = global::JalroNia.Properties.Resources.All;
            this.mnuDialyClosingReport.Name = "mnuDialyClosingReport";
            this.mnuDialyClosingReport.Size = new System.Drawing.Size(236, 22);
            this.mnuDialyClosingReport.Text = "Dialy Closing Report";
            this.mnuDialyClosingReport.Visible = false;
            this.mnuDialyClosingReport.Click += new System.EventHandler(this.mnuDialyClosingReport_Click);
            // 
            // MnuCashSummaryRpt
            // 
            this.MnuCashSummaryRpt.Image = global::JalroNia.Properties.Resources.cashflow;
            this.MnuCashSummaryRpt.Name = "MnuCashSummaryRpt";
            this.MnuCashSummaryRpt.Size = new System.Drawing.Size(236, 22);
            this.MnuCashSummaryRpt.Text = "Cash Summary Report";
            this.MnuCashSummaryRpt.Click += new System.EventHandler(this.MnuCashSummaryRpt_Click);
            // 
            // MnuTransactionReport
            // 
            this.MnuTransactionReport.Image = global::JalroNia.Properties.Resources.Transaction_Summary;
            this.MnuTransactionReport.Name = "MnuTransactionReport";
            this.MnuTransactionReport.Size = new System.Drawing.Size(236, 22);
            this.MnuTransactionReport.Text = "Transaction Summary Report";
            this.MnuTransactionReport.Click += new System.EventHandler(this.transactionReportToolStripMenuItem_Click);
            // 
            // MnuTransactionHistory
            // 
            this.MnuTransactionHistory.Image = global::JalroNia.Properties.Resources.Transaction_Analysis;
            this.MnuTransactionHistory.Name = "MnuTransactionHistory";
            this.MnuTransactionHistory.Size = new System.Drawing.Size(236, 22);
            this.MnuTransactionHistory.Text = "Transaction History";
            this.MnuTransactionHistory.Click += new System.EventHandler(this.MnuTransactionHistory_Click);
            // 
            // MnuOutStandingReport
            // 
            this.MnuOutStandingReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuBillWiseOutStanding,
            this.accountPayableToolStripMenuItem1,
            this.accountReceivableToolStripMenuItem,
            this.agingReportToolStripMenuItem,
            this.mnuARAgingReportMenuItem,
            this.mnuAPAgingReportMenuItem,
            this.periodwiseAccountReceivableReportToolStripMenuItem,
            this.mnuAccountReceivableProjectwise});
            this.MnuOutStandingReport.Image = global::JalroNia.Properties.Resources.BillWise_Outstanding;
            this.MnuOutStandingReport.Name = "MnuOutStandingReport";
            this.MnuOutStandingReport.Size = new System.Drawing.Size(236, 22);
            this.MnuOutStandingReport.Text = "Outstanding Reports";
            // 
            // MnuBillWiseOutStanding
            // 
            this.MnuBillWiseOutStanding.Image = global::JalroNia.Properties.Resources.BillWise_Outstanding;
            this.MnuBillWiseOutStanding.Name = "MnuBillWiseOutStanding";
            this.MnuBillWiseOutStanding.Size = new System.Drawing.Size(276, 22);
            this.MnuBillWiseOutStanding.Text = "BillWise Outstanding";
            this.MnuBillWiseOutStanding.Click += new System.EventHandler(this.MnuBillWiseOutStanding_Click);
            // 
            // accountPayableToolStripMenuItem1
            // 
            this.accountPayableToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.Accounts_Payable___aging;
            this.accountPayableToolStripMenuItem1.Name = "accountPayableToolStripMenuItem1";
            this.accountPayableToolStripMenuItem1.Size = new System.Drawing.Size(276, 22);
            this.accountPayableToolStripMenuItem1.Text = "Ledgerwise Payable";
            this.accountPayableToolStripMenuItem1.Click += new System.EventHandler(this.accountPayableToolStripMenuItem1_Click);
            // 
            // accountReceivableToolStripMenuItem
            // 
            this.accountReceivableToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Accounts_Receivable;
            this.accountReceivableToolStripMenuItem.Name = "accountReceivableToolStripMenuItem";
            this.accountReceivableToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.accountReceivableToolStripMenuItem.Text = "Ledgerwise Receivable";
            this.accountReceivableToolStripMenuItem.Click += new System.EventHandler(this.accountReceivableToolStripMenuItem_Click);
            // 
            // agingReportToolStripMenuItem
            // 
            this.agingReportToolStripMenuItem.Name = "agingReportToolStripMenuItem";
            this.agingReportToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.agingReportToolStripMenuItem.Text = "Aging Report";
            this.agingReportToolStripMenuItem.Visible = false;
            this.agingReportToolStripMenuItem.Click += new System.EventHandler(this.agingReportToolStripMenuItem_Click);
            // 
            // mnuARAgingReportMenuItem
            // 
            this.mnuARAgingReportMenuItem.Image = global::JalroNia.Properties.Resources.Accounts_Receivable___aging;
            this.mnuARAgingReportMenuItem.Name = "mnuARAgingReportMenuItem";
            this.mnuARAgingReportMenuItem.Size = new System.Drawing.Size(276, 22);
            this.mnuARAgingReportMenuItem.Text = "Account Receivable Aging Report";
            this.mnuARAgingReportMenuItem.Click += new System.EventHandler(this.accountReceivableAginReportToolStripMenuItem_Click);
            // 
            // mnuAPAgingReportMenuItem
            // 
            this.mnuAPAgingReportMenuItem.Image = global::JalroNia.Properties.Resources.Accounts_Payable___aging;
            this.mnuAPAgingReportMenuItem.Name = "mnuAPAgingReportMenuItem";
            this.mnuAPAgingReportMenuItem.Size = new System.Drawing.Size(276, 22);
            this.mnuAPAgingReportMenuItem.Text = "Account Payable Aging Report";
            this.mnuAPAgingReportMenuItem.Click += new System.EventHandler(this.mnuAPAgingReportMenuItem_Click);
            // 
            // periodwiseAccountReceivableReportToolStripMenuItem
            // 
            this.periodwiseAccountReceivableReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Accounts_Receivable;
            this.periodwiseAccountReceivableReportToolStripMenuItem.Name = "periodwiseAccountReceivableReportToolStripMenuItem";
            this.periodwiseAccountReceivableReportToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.periodwiseAccountReceivableReportToolStripMenuItem.Text = "Account Receivable Report";
            this.periodwiseAccountReceivableReportToolStripMenuItem.Click += new System.EventHandler(this.periodwiseAccountReceivableReportToolStripMenuItem_Click);
            // 
            // mnuAccountReceivableProjectwise
            // 
            this.mnuAccountReceivableProjectwise.Image = global::JalroNia.Properties.Resources.Accounts_Receivable___aging;
            this.mnuAccountReceivableProjectwise.Name = "mnuAccountReceivableProjectwise";
            this.mnuAccountReceivableProjectwise.Size = new System.Drawing.Size(276, 22);
            this.mnuAccountReceivableProjectwise.Text = "Projectwise Pending Report";
            this.mnuAccountReceivableProjectwise.Click += new System.EventHandler(this.mnuAccountReceivableProjectwise_Click);
            // 
            // tsep26
            // 
            this.tsep26.Name = "tsep26";
            this.tsep26.Size = new System.Drawing.Size(233, 6);
            // 
            // mnuCounterShiftReport
            // 
            this.mnuCounterShiftReport.Image = global::JalroNia.Properties.Resources.Area_Chart;
            this.mnuCounterShiftReport.Name = "mnuCounterShiftReport";
            this.mnuCounterShiftReport.Size = new System.Drawing.Size(236, 22);
            this.mnuCounterShiftReport.Text = "Counter Shift Report";
            this.mnuCounterShiftReport.Click += new System.EventHandler(this.mnuCounterShiftReport_Click);
            // 
            // tsep27
            // 
            this.tsep27.Name = "tsep27";
            this.tsep27.Size = new System.Drawing.Size(233, 6);
            this.tsep27.Visible = false;
            // 
            // MnuCashFlow
            // 
            this.MnuCashFlow.Image = global::JalroNia.Properties.Resources.cashflow;
            this.MnuCashFlow.Name = "MnuCashFlow";
            this.MnuCashFlow.Size = new System.Drawing.Size(236, 22);
            this.MnuCashFlow.Text = "Cash Flow";
            this.MnuCashFlow.Click += new System.EventHandler(this.MnuCashFlow_Click);
            // 
            // bankFlowToolStripMenuItem
            // 
            this.bankFlowToolStripMenuItem.Image = global::JalroNia.Properties.Resources.BankFlow;
            this.bankFlowToolStripMenuItem.Name = "bankFlowToolStripMenuItem";
            this.bankFlowToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.bankFlowToolStripMenuItem.Text = "Bank Flow";
            this.bankFlowToolStripMenuItem.Click += new System.EventHandler(this.bankFlowToolStripMenuItem_Click);
            // 
            // budgetToolStripMenuItem
            // 
            this.budgetToolStripMenuItem.Image = global::JalroNia.Properties.Resources.budget;
            this.budgetToolStripMenuItem.Name = "budgetToolStripMenuItem";
            this.budgetToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.budgetToolStripMenuItem.Text = "Budget vs Actual";
            this.budgetToolStripMenuItem.Visible = false;
            // 
            // tsep28
            // 
            this.tsep28.Name = "tsep28";
            this.tsep28.Size = new System.Drawing.Size(233, 6);
            this.tsep28.Visible = false;
            // 
            // mnuBankStatement
            // 
            this.mnuBankStatement.Image = global::JalroNia.Properties.Resources.cascade;
            this.mnuBankStatement.Name = "mnuBankStatement";
            this.mnuBankStatement.Size = new System.Drawing.Size(236, 22);
            this.mnuBankStatement.Text = "Bank Statement Report";
            this.mnuBankStatement.Click += new System.EventHandler(this.mnuBankStatement_Click);
            // 
            // MnuExpenceReport
            // 
            this.MnuExpenceReport.Image = global::JalroNia.Properties.Resources.expense_report;
            this.MnuExpenceReport.Name = "MnuExpenceReport";
            this.MnuExpenceReport.Size = new System.Drawing.Size(236, 22);
            this.MnuExpenceReport.Text = "Expense Report";
            this.MnuExpenceReport.Click += new System.EventHandler(this.expenseReportToolStripMenuItem_Click);
            // 
            // MnuIncomeReport
            // 
            this.MnuIncomeReport.Image = global::JalroNia.Properties.Resources.income_report;
            this.MnuIncomeReport.Name = "MnuIncomeReport";
            this.MnuIncomeReport.Size = new System.Drawing.Size(236, 22);
            this.MnuIncomeReport.Text = "Income Report";
            this.MnuIncomeReport.Click += new System.EventHandler(this.incomeReportToolStripMenuItem_Click);
            // 
            // MnuMonthWiseLedgerSummary
            // 
            this.MnuMonthWiseLedgerSummary.Image = global::JalroNia.Properties.Resources.BankFlow;
            this.MnuMonthWiseLedgerSummary.Name = "MnuMonthWiseLedgerSummary";
            this.MnuMonthWiseLedgerSummary.Size = new System.Drawing.Size(236, 22);
            this.MnuMonthWiseLedgerSummary.Text = "Month Wise Ledger Summary";
            this.MnuMonthWiseLedgerSummary.Click += new System.EventHandler(this.MnuMonthWiseLedgerSummary_Click);
            // 
            // tsep29
            // 
            this.tsep29.Name = "tsep29";
            this.tsep29.Size = new System.Drawing.Size(233, 6);
            // 
            // MnuAccountStatement
            // 
            this.MnuAccountStatement.Image = global::JalroNia.Properties.Resources.acc_statement;
            this.MnuAccountStatement.Name = "MnuAccountStatement";
            this.MnuAccountStatement.Size = new System.Drawing.Size(236, 22);
            this.MnuAccountStatement.Text = "Account Statement";
            this.MnuAccountStatement.Visible = false;
            this.MnuAccountStatement.Click += new System.EventHandler(this.MnuAccountStatement_Click);
            // 
            // MnuDailySummaryMaster
            // 
            this.MnuDailySummaryMaster.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.MnuDailySummaryMaster.Name = "MnuDailySummaryMaster";
            this.MnuDailySummaryMaster.Size = new System.Drawing.Size(236, 22);
            this.MnuDailySummaryMaster.Text = "Daily Summary";
            this.MnuDailySummaryMaster.Click += new System.EventHandler(this.tsmDailySummary_Click);
            // 
            // MnuPostDatedChequesRpt
            // 
            this.MnuPostDatedChequesRpt.Image = global::JalroNia.Properties.Resources.cheque;
            this.MnuPostDatedChequesRpt.Name = "MnuPostDatedChequesRpt";
            this.MnuPostDatedChequesRpt.Size = new System.Drawing.Size(236, 22);
            this.MnuPostDatedChequesRpt.Text = "Cheque Report";
            this.MnuPostDatedChequesRpt.Click += new System.EventHandler(this.MnuPostDatedChequesRpt_Click);
            // 
            // MnuProfitReport
            // 
            this.MnuProfitReport.Image = global::JalroNia.Properties.Resources.BillWise_Profit;
            this.MnuProfitReport.Name = "MnuProfitReport";
            this.MnuProfitReport.Size = new System.Drawing.Size(236, 22);
            this.MnuProfitReport.Text = "BillWise Profit Report";
            this.MnuProfitReport.Click += new System.EventHandler(this.tsmProfitReport_Click);
            // 
            // mnuGroupBalanceReport
            // 
            this.mnuGroupBalanceReport.Image = global::JalroNia.Properties.Resources.contents;
            this.mnuGroupBalanceReport.Name = "mnuGroupBalanceReport";
            this.mnuGroupBalanceReport.Size = new System.Drawing.Size(236, 22);
            this.mnuGroupBalanceReport.Text = "Group Wise Balance Report";
            this.mnuGroupBalanceReport.Click += new System.EventHandler(this.mnuGroupBalanceReport_Click);
            // 
            // MnIncomeExpenseStatement
            // 
            this.MnIncomeExpenseStatement.Image = global::JalroNia.Properties.Resources.Income_Expense;
            this.MnIncomeExpenseStatement.Name = "MnIncomeExpenseStatement";
            this.MnIncomeExpenseStatement.Size = new System.Drawing.Size(236, 22);
            this.MnIncomeExpenseStatement.Text = "Income && Expense Statement";
            this.MnIncomeExpenseStatement.Visible = false;
            this.MnIncomeExpenseStatement.Click += new System.EventHandler(this.MnIncomeExpenseStatement_Click);
            // 
            // MnuAdvanceReport
            // 
            this.MnuAdvanceReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuExcessOrShortage});
            this.MnuAdvanceReport.Image = global::JalroNia.Properties.Resources.Advance_Options;
            this.MnuAdvanceReport.Name = "MnuAdvanceReport";
            this.MnuAdvanceReport.Size = new System.Drawing.Size(236, 22);
            this.MnuAdvanceReport.Text = "Advance Reports";
            this.MnuAdvanceReport.Visible = false;
            // 
            // MnuExcessOrShortage
            // 
            this.MnuExcessOrShortage.Name = "MnuExcessOrShortage";
            this.MnuExcessOrShortage.Size = new System.Drawing.Size(174, 22);
            this.MnuExcessOrShortage.Text = "Excess/Shortage";
            this.MnuExcessOrShortage.Click += new System.EventHandler(this.MnuExcessOrShortage_Click);
            // 
            // MnuPartySummary
            // 
            this.MnuPartySummary.Image = global::JalroNia.Properties.Resources.PartySummary;
            this.MnuPartySummary.Name = "MnuPartySummary";
            this.MnuPartySummary.Size = new System.Drawing.Size(236, 22);
            this.MnuPartySummary.Text = "Party Summary";
            this.MnuPartySummary.Click += new System.EventHandler(this.MnuPartySummary_Click);
            // 
            // tsep30
            // 
            this.tsep30.Name = "tsep30";
            this.tsep30.Size = new System.Drawing.Size(233, 6);
            // 
            // MnuTrailBalance
            // 
            this.MnuTrailBalance.Image = global::JalroNia.Properties.Resources.trail_balance;
            this.MnuTrailBalance.Name = "MnuTrailBalance";
            this.MnuTrailBalance.Size = new System.Drawing.Size(236, 22);
            this.MnuTrailBalance.Text = "Trail Balance";
            this.MnuTrailBalance.Click += new System.EventHandler(this.trailBalanceToolStripMenuItem_Click);
            // 
            // MnuProfitLossReport
            // 
            this.MnuProfitLossReport.Image = global::JalroNia.Properties.Resources.profit_loss;
            this.MnuProfitLossReport.Name = "MnuProfitLossReport";
            this.MnuProfitLossReport.Size = new System.Drawing.Size(236, 22);
            this.MnuProfitLossReport.Text = "Profit and Loss A/c";
            this.MnuProfitLossReport.Click += new System.EventHandler(this.profitAndLossAccountToolStripMenuItem_Click);
            // 
            // MnuBalanceSheet
            // 
            this.MnuBalanceSheet.Image = global::JalroNia.Properties.Resources.balancesheet;
            this.MnuBalanceSheet.Name = "MnuBalanceSheet";
            this.MnuBalanceSheet.Size = new System.Drawing.Size(236, 22);
            this.MnuBalanceSheet.Text = "Balance Sheet";
            this.MnuBalanceSheet.Click += new System.EventHandler(this.balanceSheetToolStripMenuItem_Click);
            // 
            // uPIBankCardsReportToolStripMenuItem
            // 
            this.uPIBankCardsReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.bank_recouncilation;
            this.uPIBankCardsReportToolStripMenuItem.Name = "uPIBankCardsReportToolStripMenuItem";
            this.uPIBankCardsReportToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.uPIBankCardsReportToolStripMenuItem.Text = "UPI && Bank Cards Report";
            this.uPIBankCardsReportToolStripMenuItem.Click += new System.EventHandler(this.uPIBankCardsReportToolStripMenuItem_Click);
            // 
            // MnuInventory
            // 
            this.MnuInventory.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMore,
            this.transactionsToolStripMenuItem1,
            this.reportsToolStripMenuItem2,
            this.mnuSearchInvoice,
            this.mnuDashBoardviewer,
            this.vanSalesToolStripMenuItem});
            this.MnuInventory.Name = "MnuInventory";
            this.MnuInventory.Size = new System.Drawing.Size(69, 20);
            this.MnuInventory.Text = "INVENTORY";
            // 
            // mnuMore
            // 
            this.mnuMore.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuProducts,
            this.MnuProductGroups,
            this.MnuProductCategory,
            this.MnuBrands,
            this.MnuPriceCategory,
            this.MnuUnitofMesures,
            this.shelfsToolStripMenuItem,
            this.MnuVehicles,
            this.MnuWareHouse,
            this.MnuTaxCategory,
            this.tCSCategoryToolStripMenuItem,
            this.MnuProductPriceSettings,
            this.tsepSalesRoute,
            this.MnuSalesRoute,
            this.MnuSalesmanRoute,
            this.offerProductsToolStripMenuItem,
            this.mnuGenralMaster,
            this.schemesToolStripMenuItem,
            this.schemeSettingsToolStripMenuItem,
            this.MnuGroupCategory,
            this.MnuSections,
            this.mnuMoreMenu,
            this.MnuListedProductPrices,
            this.mnuRestaurant,
            this.masterMergeToolStripMenuItem,
            this.taxConfigToolStripMenuItem,
            this.barcodePrintToolStripMenuItem,
            this.salesDetailedEditToolStripMenuItem,
            this.mnuDayEnd,
            this.mnuAdvanceOption});
            this.mnuMore.Image = global::JalroNia.Properties.Resources.General_Masters;
            this.mnuMore.Name = "mnuMore";
            this.mnuMore.Size = new System.Drawing.Size(150, 22);
            this.mnuMore.Text = "MASTERS";
            // 
            // MnuProducts
            // 
            this.MnuProducts.Image = global::JalroNia.Properties.Resources.products22;
            this.MnuProducts.Name = "MnuProducts";
            this.MnuProducts.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.MnuProducts.Size = new System.Drawing.Size(184, 22);
            this.MnuProducts.Text = "Products";
            this.MnuProducts.Click += new System.EventHandler(this.MnuProducts_Click);
            // 
            // MnuProductGroups
            // 
            this.MnuProductGroups.Image = global::JalroNia.Properties.Resources.productGroup;
            this.MnuProductGroups.Name = "MnuProductGroups";
            this.MnuProductGroups.Size = new System.Drawing.Size(184, 22);
            this.MnuProductGroups.Text = "Product Groups";
            this.MnuProductGroups.Click += new System.EventHandler(this.MnuProductGroups_Click);
            // 
            // MnuProductCategory
            // 
            this.MnuProductCategory.Image = global::JalroNia.Properties.Resources.productCategory;
            this.MnuProductCategory.Name = "MnuProductCategory";
            this.MnuProductCategory.Size = new System.Drawing.Size(184, 22);
            this.MnuProductCategory.Text = "Product Category";
            this.MnuProductCategory.Click += new System.EventHandler(this.MnuProductCategory_Click);
            // 
            // MnuBrands
            // 
            this.MnuBrands.Image = global::JalroNia.Properties.Resources.brand;
            this.MnuBrands.Name = "MnuBrands";
            this.MnuBrands.Size = new System.Drawing.Size(184, 22);
            this.MnuBrands.Text = "Brands";
            this.MnuBrands.Click += new System.EventHandler(this.MnuBrands_Click);
            // 
            // MnuPriceCategory
            // 
            this.MnuPriceCategory.Image = global::JalroNia.Properties.Resources.PriceCategory;
            this.MnuPriceCategory.Name = "MnuPriceCategory";
            this.MnuPriceCategory.Size = new System.Drawing.Size(184, 22);
            this.MnuPriceCategory.Text = "Prices";
            this.MnuPriceCategory.Visible = false;
            this.MnuPriceCategory.Click += new System.EventHandler(this.MnuPriceCategory_Click);
            // 
            // MnuUnitofMesures
            // 
            this.MnuUnitofMesures.Image = global::JalroNia.Properties.Resources.UnitOFMeasures;
            this.MnuUnitofMesures.Name = "MnuUnitofMesures";
            this.MnuUnitofMesures.Size = new System.Drawing.Size(184, 22);
            this.MnuUnitofMesures.Text = "Conversion Ratio";
            this.MnuUnitofMesures.Click += new System.EventHandler(this.MnuUnitofMesures_Click);
            // 
            // shelfsToolStripMenuItem
            // 
            this.shelfsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInvShelfsAdd,
            this.EditDeleteShelfs});
            this.shelfsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Shelfs;
            this.shelfsToolStripMenuItem.Name = "shelfsToolStripMenuItem";
            this.shelfsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.shelfsToolStripMenuItem.Text = "Shelfs";
            this.shelfsToolStripMenuItem.Visible = false;
            // 
            // mnuInvShelfsAdd
            // 
            this.mnuInvShelfsAdd.Name = "mnuInvShelfsAdd";
            this.mnuInvShelfsAdd.Size = new System.Drawing.Size(132, 22);
            this.mnuInvShelfsAdd.Text = "Add Shelfs";
            this.mnuInvShelfsAdd.Click += new System.EventHandler(this.mnuInvShelfsAdd_Click);
            // 
            // EditDeleteShelfs
            // 
            this.EditDeleteShelfs.Name = "EditDeleteShelfs";
            this.EditDeleteShelfs.Size = new System.Drawing.Size(132, 22);
            this.EditDeleteShelfs.Text = "EditDelete";
            this.EditDeleteShelfs.Click += new System.EventHandler(this.EditDeleteShelfs_Click);
            // 
            // MnuVehicles
            // 
            this.MnuVehicles.Image = global::JalroNia.Properties.Resources.Vehicles;
            this.MnuVehicles.Name = "MnuVehicles";
            this.MnuVehicles.Size = new System.Drawing.Size(184, 22);
            this.MnuVehicles.Text = "Vehicles";
            this.MnuVehicles.Click += new System.EventHandler(this.MnuVehicles_Click);
            // 
            // MnuWareHouse
            // 
            this.MnuWareHouse.Image = global::JalroNia.Properties.Resources.warehouse;
            this.MnuWareHouse.Name = "MnuWareHouse";
            this.MnuWareHouse.Size = new System.Drawing.Size(184, 22);
            this.MnuWareHouse.Text = "Warehouses";
            this.MnuWareHouse.Click += new System.EventHandler(this.MnuWareHouse_Click);
            // 
            // MnuTaxCategory
            // 
            this.MnuTaxCategory.Image = global::JalroNia.Properties.Resources.TaxCategory;
            this.MnuTaxCategory.Name = "MnuTaxCategory";
            this.MnuTaxCategory.Size = new System.Drawing.Size(184, 22);
            this.MnuTaxCategory.Text = "Tax Category";
            this.MnuTaxCategory.Click += new System.EventHandler(this.MnuTaxCategory_Click);
            // 
            // tCSCategoryToolStripMenuItem
            // 
            this.tCSCategoryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.TaxCategory;
            this.tCSCategoryToolStripMenuItem.Name = "tCSCategoryToolStripMenuItem";
            this.tCSCategoryToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.tCSCategoryToolStripMenuItem.Text = "TCS Category";
            this.tCSCategoryToolStripMenuItem.Click += new System.EventHandler(this.tCSCategoryToolStripMenuItem_Click);
            // 
            // MnuProductPriceSettings
            // 
            this.MnuProductPriceSettings.Image = global::JalroNia.Properties.Resources.budget;
            this.MnuProductPriceSettings.Name = "MnuProductPriceSettings";
            this.MnuProductPriceSettings.Size = new System.Drawing.Size(184, 22);
            this.MnuProductPriceSettings.Text = "Product Price Settings";
            this.MnuProductPriceSettings.Visible = false;
            this.MnuProductPriceSettings.Click += new System.EventHandler(this.MnuProductPriceSettings_Click);
            // 
            // tsepSalesRoute
            // 
            this.tsepSalesRoute.Name = "tsepSalesRoute";
            this.tsepSalesRoute.Size = new System.Drawing.Size(181, 6);
            this.tsepSalesRoute.Visible = false;
            // 
            // MnuSalesRoute
            // 
            this.MnuSalesRoute.Image = global::JalroNia.Properties.Resources.Goods_Delivery;
            this.MnuSalesRoute.Name = "MnuSalesRoute";
            this.MnuSalesRoute.Size = new System.Drawing.Size(184, 22);
            this.MnuSalesRoute.Text = "Sales Route";
            this.MnuSalesRoute.Visible = false;
            this.MnuSalesRoute.Click += new System.EventHandler(this.MnuSalesRoute_Click);
            // 
            // MnuSalesmanRoute
            // 
            this.MnuSalesmanRoute.Image = global::JalroNia.Properties.Resources.Goods_Receipt;
            this.MnuSalesmanRoute.Name = "MnuSalesmanRoute";
            this.MnuSalesmanRoute.Size = new System.Drawing.Size(184, 22);
            this.MnuSalesmanRoute.Text = "Salesman Route";
            this.MnuSalesmanRoute.Visible = false;
            this.MnuSalesmanRoute.Click += new System.EventHandler(this.MnuSalesmanRoute_Click);
            // 
            // offerProductsToolStripMenuItem
            // 
            this.offerProductsToolStripMenuItem.Name = "offerProductsToolStripMenuItem";
            this.offerProductsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.offerProductsToolStripMenuItem.Text = "Offer Products";
            this.offerProductsToolStripMenuItem.Visible = false;
            this.offerProductsToolStripMenuItem.Click += new System.EventHandler(this.offerProductsToolStripMenuItem_Click);
            // 
            // mnuGenralMaster
            // 
            this.mnuGenralMaster.Image = global::JalroNia.Properties.Resources.General_Masters;
            this.mnuGenralMaster.Name = "mnuGenralMaster";
            this.mnuGenralMaster.Size = new System.Drawing.Size(184, 22);
            this.mnuGenralMaster.Text = "General Masters";
            this.mnuGenralMaster.Click += new System.EventHandler(this.mnuGenralMaster_Click);
            // 
            // schemesToolStripMenuItem
            // 
            this.schemesToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Schemes;
            this.schemesToolStripMenuItem.Name = "schemesToolStripMenuItem";
            this.schemesToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.schemesToolStripMenuItem.Text = "Schemes";
            this.schemesToolStripMenuItem.Click += new System.EventHandler(this.schemesToolStripMenuItem_Click);
            // 
            // schemeSettingsToolStripMenuItem
            // 
            this.schemeSettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDiscountScheme,
            this.mnuSpecialSchemes});
            this.schemeSettingsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Scheme_settings;
            this.schemeSettingsToolStripMenuItem.Name = "schemeSettingsToolStripMenuItem";
            this.schemeSettingsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.schemeSettingsToolStripMenuItem.Text = "Scheme Settings";
            this.schemeSettingsToolStripMenuItem.Click += new System.EventHandler(this.schemeSettingsToolStripMenuItem_Click);
            // 
            // mnuDiscountScheme
            // 
            this.mnuDiscountScheme.Image = global::JalroNia.Properties.Resources.Discount_Report;
            this.mnuDiscountScheme.Name = "mnuDiscountScheme";
            this.mnuDiscountScheme.Size = new System.Drawing.Size(161, 22);
            this.mnuDiscountScheme.Text = "Discount Scheme";
            this.mnuDiscountScheme.Click += new System.EventHandler(this.mnuDiscountScheme_Click);
            // 
            // mnuSpecialSchemes
            // 
            this.mnuSpecialSchemes.Image = global::JalroNia.Properties.Resources.Donut_Chart;
            this.mnuSpecialSchemes.Name = "mnuSpecialSchemes";
            this.mnuSpecialSchemes.Size = new System.Drawing.Size(161, 22);
            this.mnuSpecialSchemes.Text = "Special Schemes";
            this.mnuSpecialSchemes.Click += new System.EventHandler(this.mnuSpecialSchemes_Click);
            // 
            // MnuGroupCategory
            // 
            this.MnuGroupCategory.Image = global::JalroNia.Properties.Resources.Incentive_Process;
            this.MnuGroupCategory.Name = "MnuGroupCategory";
            this.MnuGroupCategory.Size = new System.Drawing.Size(184, 22);
            this.MnuGroupCategory.Text = "Partywise Category";
            this.MnuGroupCategory.Click += new System.EventHandler(this.MnuGroupCategory_Click);
            // 
            // MnuSections
            // 
            this.MnuSections.Image = global::JalroNia.Properties.Resources.Pie_Chart;
            this.MnuSections.Name = "MnuSections";
            this.MnuSections.Size = new System.Drawing.Size(184, 22);
            this.MnuSections.Text = "Lot wise Category";
            this.MnuSections.Click += new System.EventHandler(this.MnuSections_Click);
            // 
            // mnuMoreMenu
            // 
            this.mnuMoreMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEmployeeProduct,
            this.mnuHoldItem,
            this.mnuSubstituteItem,
            this.stockAlertToolStripMenuItem,
            this.mnuJobTrack,
            this.mnuCashConterTender,
            this.mnuStckTransferTransit,
            this.mnuStockTransitAlert,
            this.mnuWarehouseStockAlert,
            this.mnuWarehouseAndEmployees,
            this.mnuUsersAndLedgers});
            this.mnuMoreMenu.Image = global::JalroNia.Properties.Resources.Add_to_Fav;
            this.mnuMoreMenu.Name = "mnuMoreMenu";
            this.mnuMoreMenu.Size = new System.Drawing.Size(184, 22);
            this.mnuMoreMenu.Text = "Alert Masters";
            this.mnuMoreMenu.Visible = false;
            // 
            // mnuEmployeeProduct
            // 
            this.mnuEmployeeProduct.Image = global::JalroNia.Properties.Resources.Opening_Stock;
            this.mnuEmployeeProduct.Name = "mnuEmployeeProduct";
            this.mnuEmployeeProduct.Size = new System.Drawing.Size(223, 22);
            this.mnuEmployeeProduct.Text = "Employee Product Update";
            this.mnuEmployeeProduct.Click += new System.EventHandler(this.mnuEmployeeProduct_Click);
            // 
            // mnuHoldItem
            // 
            this.mnuHoldItem.Image = global::JalroNia.Properties.Resources.loginmain;
            this.mnuHoldItem.Name = "mnuHoldItem";
            this.mnuHoldItem.Size = new System.Drawing.Size(223, 22);
            this.mnuHoldItem.Text = "Hold Transaction";
            this.mnuHoldItem.Click += new System.EventHandler(this.mnuHoldItem_Click);
            // 
            // mnuSubstituteItem
            // 
            this.mnuSubstituteItem.Image = global::JalroNia.Properties.Resources.JobWorkEntry;
            this.mnuSubstituteItem.Name = "mnuSubstituteItem";
            this.mnuSubstituteItem.Size = new System.Drawing.Size(223, 22);
            this.mnuSubstituteItem.Text = "Emp.Employee Product Alert";
            this.mnuSubstituteItem.Click += new System.EventHandler(this.mnuSubstituteItem_Click);
            // 
            // stockAlertToolStripMenuItem
            // 
            this.stockAlertToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Information_16x16;
            this.stockAlertToolStripMenuItem.Name = "stockAlertToolStripMenuItem";
            this.stockAlertToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.stockAlertToolStripMenuItem.Text = "Product Stocks";
            this.stockAlertToolStripMenuItem.Click += new System.EventHandler(this.stockAlertToolStripMenuItem_Click);
            // 
            // mnuJobTrack
            // 
            this.mnuJobTrack.Image = global::JalroNia.Properties.Resources.acc_group;
            this.mnuJobTrack.Name = "mnuJobTrack";
            this.mnuJobTrack.Size = new System.Drawing.Size(223, 22);
            this.mnuJobTrack.Text = "OrderVsProduction";
            this.mnuJobTrack.Click += new System.EventHandler(this.mnuJobTrack_Click);
            // 
            // mnuCashConterTender
            // 
            this.mnuCashConterTender.Image = global::JalroNia.Properties.Resources.counter;
            this.mnuCashConterTender.Name = "mnuCashConterTender";
            this.mnuCashConterTender.Size = new System.Drawing.Size(223, 22);
            this.mnuCashConterTender.Text = "Counter Cash Vs Tender";
            this.mnuCashConterTender.Click += new System.EventHandler(this.mnuCashConterTender_Click);
            // 
            // mnuStckTransferTransit
            // 
            this.mnuStckTransferTransit.Image = global::JalroNia.Properties.Resources.due_bil;
            this.mnuStckTransferTransit.Name = "mnuStckTransferTransit";
            this.mnuStckTransferTransit.Size = new System.Drawing.Size(223, 22);
            this.mnuStckTransferTransit.Text = "Stock Transfer/Transit";
            this.mnuStckTransferTransit.Click += new System.EventHandler(this.mnuStckTransferTransit_Click);
            // 
            // mnuStockTransitAlert
            // 
            this.mnuStockTransitAlert.Image = global::JalroNia.Properties.Resources.Area_Chart;
            this.mnuStockTransitAlert.Name = "mnuStockTransitAlert";
            this.mnuStockTransitAlert.Size = new System.Drawing.Size(223, 22);
            this.mnuStockTransitAlert.Text = "InTransit && OfflineInvoice";
            this.mnuStockTransitAlert.Click += new System.EventHandler(this.mnuStockTransitAlert_Click);
            // 
            // mnuWarehouseStockAlert
            // 
            this.mnuWarehouseStockAlert.Image = global::JalroNia.Properties.Resources.BankFlow;
            this.mnuWarehouseStockAlert.Name = "mnuWarehouseStockAlert";
            this.mnuWarehouseStockAlert.Size = new System.Drawing.Size(223, 22);
            this.mnuWarehouseStockAlert.Text = "Product Stocks";
            this.mnuWarehouseStockAlert.Click += new System.EventHandler(this.mnuWarehouseStockAlert_Click);
            // 
            // mnuWarehouseAndEmployees
            // 
            this.mnuWarehouseAndEmployees.Image = global::JalroNia.Properties.Resources.customer;
            this.mnuWarehouseAndEmployees.Name = "mnuWarehouseAndEmployees";
            this.mnuWarehouseAndEmployees.Size = new System.Drawing.Size(223, 22);
            this.mnuWarehouseAndEmployees.Text = "Warehouse && Employees";
            this.mnuWarehouseAndEmployees.Click += new System.EventHandler(this.mnuWarehouseAndEmployees_Click);
            // 
            // mnuUsersAndLedgers
            // 
            this.mnuUsersAndLedgers.Image = global::JalroNia.Properties.Resources.Customer_Visit_Report;
            this.mnuUsersAndLedgers.Name = "mnuUsersAndLedgers";
            this.mnuUsersAndLedgers.Size = new System.Drawing.Size(223, 22);
            this.mnuUsersAndLedgers.Text = "Users && Employee Ledgers";
            this.mnuUsersAndLedgers.Click += new System.EventHandler(this.mnuUsersAndLedgers_Click);
            // 
            // MnuListedProductPrices
            // 
            this.MnuListedProductPrices.Image = global::JalroNia.Properties.Resources.product_list;
            this.MnuListedProductPrices.Name = "MnuListedProductPrices";
            this.MnuListedProductPrices.Size = new System.Drawing.Size(184, 22);
            this.MnuListedProductPrices.Text = "TotalProducts";
            this.MnuListedProductPrices.Visible = false;
            this.MnuListedProductPrices.Click += new System.EventHandler(this.MnuListedProductPrices_Click);
            // 
            // mnuRestaurant
            // 
            this.mnuRestaurant.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Mnu_kitchens,
            this.Mnu_tables,
            this.MnuproductDescription});
            this.mnuRestaurant.Image = global::JalroNia.Properties.Resources.Bubble_Chart;
            this.mnuRestaurant.Name = "mnuRestaurant";
            this.mnuRestaurant.Size = new System.Drawing.Size(184, 22);
            this.mnuRestaurant.Text = "Resturant Masters";
            this.mnuRestaurant.Visible = false;
            // 
            // Mnu_kitchens
            // 
            this.Mnu_kitchens.Image = global::JalroNia.Properties.Resources.counter;
            this.Mnu_kitchens.Name = "Mnu_kitchens";
            this.Mnu_kitchens.Size = new System.Drawing.Size(179, 22);
            this.Mnu_kitchens.Text = "Kitchens";
            this.Mnu_kitchens.Click += new System.EventHandler(this.Mnu_kitchens_Click);
            // 
            // Mnu_tables
            // 
            this.Mnu_tables.Image = global::JalroNia.Properties.Resources.counter1;
            this.Mnu_tables.Name = "Mnu_tables";
            this.Mnu_tables.Size = new System.Drawing.Size(179, 22);
            this.Mnu_tables.Text = "Tables && Customers";
            this.Mnu_tables.Click += new System.EventHandler(this.Mnu_tables_Click);
            // 
            // MnuproductDescription
            // 
            this.MnuproductDescription.Image = global::JalroNia.Properties.Resources.credit_note;
            this.MnuproductDescription.Name = "MnuproductDescription";
            this.MnuproductDescription.Size = new System.Drawing.Size(179, 22);
            this.MnuproductDescription.Text = "Description";
            this.MnuproductDescription.Click += new System.EventHandler(this.MnuproductDescription_Click);
            // 
            // masterMergeToolStripMenuItem
            // 
            this.masterMergeToolStripMenuItem.Image = global::JalroNia.Properties.Resources.All;
            this.masterMergeToolStripMenuItem.Name = "masterMergeToolStripMenuItem";
            this.masterMergeToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.masterMergeToolStripMenuItem.Text = "Master Merge";
            this.masterMergeToolStripMenuItem.Visible = false;
            this.masterMergeToolStripMenuItem.Click += new System.EventHandler(this.masterMergeToolStripMenuItem_Click);
            // 
            // taxConfigToolStripMenuItem
            // 
            this.taxConfigToolStripMenuItem.Image = global::JalroNia.Properties.Resources.TaxCategory;
            this.taxConfigToolStripMenuItem.Name = "taxConfigToolStripMenuItem";
            this.taxConfigToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.taxConfigToolStripMenuItem.Text = "GST/GRN Licence";
            this.taxConfigToolStripMenuItem.Visible = false;
            this.taxConfigToolStripMenuItem.Click += new System.EventHandler(this.taxConfigToolStripMenuItem_Click);
            // 
            // barcodePrintToolStripMenuItem
            // 
            this.barcodePrintToolStripMenuItem.Image = global::JalroNia.Properties.Resources.StockAdjuster;
            this.barcodePrintToolStripMenuItem.Name = "barcodePrintToolStripMenuItem";
            this.barcodePrintToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.barcodePrintToolStripMenuItem.Text = "Barcode Print";
            this.barcodePrintToolStripMenuItem.Click += new System.EventHandler(this.barcodePrintToolStripMenuItem_Click);
            // 
            // salesDetailedEditToolStripMenuItem
            // 
            this.salesDetailedEditToolStripMenuItem.Image = global::JalroNia.Properties.Resources.sales;
            this.salesDetailedEditToolStripMenuItem.Name = "salesDetailedEditToolStripMenuItem";
            this.salesDetailedEditToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.salesDetailedEditToolStripMenuItem.Text = "Sales EditView";
            this.salesDetailedEditToolStripMenuItem.Visible = false;
            this.salesDetailedEditToolStripMenuItem.Click += new System.EventHandler(this.salesDetailedEditToolStripMenuItem_Click);
            // 
            // mnuDayEnd
            // 
            this.mnuDayEnd.Image = global::JalroNia.Properties.Resources.opening_balance;
            this.mnuDayEnd.Name = "mnuDayEnd";
            this.mnuDayEnd.Size = new System.Drawing.Size(184, 22);
            this.mnuDayEnd.Text = "Day End Process";
            this.mnuDayEnd.Visible = false;
            this.mnuDayEnd.Click += new System.EventHandler(this.mnuDayEnd_Click);
            // 
            // mnuAdvanceOption
            // 
            this.mnuAdvanceOption.Image = global::JalroNia.Properties.Resources.Advance_Options;
            this.mnuAdvanceOption.Name = "mnuAdvanceOption";
            this.mnuAdvanceOption.Size = new System.Drawing.Size(184, 22);
            this.mnuAdvanceOption.Text = "Advance Options";
            this.mnuAdvanceOption.Click += new System.EventHandler(this.mnuAdvanceOption_Click);
        }

        #endregion
    }
}

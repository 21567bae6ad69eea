namespace JalroNia
{
    partial class frmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.mnuProjectSitesEditAndDelete.Name = "mnuProjectSitesEditAndDelete";
            this.mnuProjectSitesEditAndDelete.Size = new System.Drawing.Size(132, 22);
            this.mnuProjectSitesEditAndDelete.Text = "Edit & delete";
            this.MnuBranchLedger.Image = ((System.Drawing.Image)(resources.GetObject("MnuBranchLedger.Image")));
            this.MnuBranchLedger.Name = "MnuBranchLedger";
            this.MnuBranchLedger.Size = new System.Drawing.Size(213, 22);
            this.MnuBranchLedger.Text = "Products";
            this.MnuBranchLedger.Click += new System.EventHandler(this.MnuBranchLedger_Click);
            this.currenciesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("currenciesToolStripMenuItem.Image")));
            this.currenciesToolStripMenuItem.Name = "currenciesToolStripMenuItem";
            this.currenciesToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.currenciesToolStripMenuItem.Text = "More Detail";
            this.currenciesToolStripMenuItem.Click += new System.EventHandler(this.currenciesToolStripMenuItem_Click);
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(210, 6);
            this.MnuPartyCategory.Image = ((System.Drawing.Image)(resources.GetObject("MnuPartyCategory.Image")));
            this.MnuPartyCategory.Name = "MnuPartyCategory";
            this.MnuPartyCategory.Size = new System.Drawing.Size(213, 22);
            this.MnuPartyCategory.Text = "Accounts";
            this.MnuPartyCategory.Click += new System.EventHandler(this.MnuPartyCategory_Click);
            this.customersToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("customersToolStripMenuItem.Image")));
            this.customersToolStripMenuItem.Name = "customersToolStripMenuItem";
            this.customersToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.customersToolStripMenuItem.Text = "Customers";
            this.customersToolStripMenuItem.Click += new System.EventHandler(this.customersToolStripMenuItem_Click);
            this.MnuSuppliers.Image = ((System.Drawing.Image)(resources.GetObject("MnuSuppliers.Image")));
            this.MnuSuppliers.Name = "MnuSuppliers";
            this.MnuSuppliers.Size = new System.Drawing.Size(213, 22);
            this.MnuSuppliers.Text = "Suppliers";
            this.MnuSuppliers.Click += new System.EventHandler(this.MnuSuppliers_Click);
            this.MnuReferalAgent.Image = ((System.Drawing.Image)(resources.GetObject("MnuReferalAgent.Image")));
            this.MnuReferalAgent.Name = "MnuReferalAgent";
            this.MnuReferalAgent.Size = new System.Drawing.Size(213, 22);
            this.MnuReferalAgent.Text = "Referal Agent";
            this.MnuReferalAgent.Visible = false;
            this.MnuPrivilageCards.Image = ((System.Drawing.Image)(resources.GetObject("MnuPrivilageCards.Image")));
            this.MnuPrivilageCards.Name = "MnuPrivilageCards";
            this.MnuPrivilageCards.Size = new System.Drawing.Size(213, 22);
            this.MnuPrivilageCards.Text = "Privilage Cards";
            this.MnuPrivilageCards.Click += new System.EventHandler(this.MnuPrivilageCards_Click);
            this.MnucustomerSupplierLedger.Image = ((System.Drawing.Image)(resources.GetObject("MnucustomerSupplierLedger.Image")));
            this.MnucustomerSupplierLedger.Name = "MnucustomerSupplierLedger";
            this.MnucustomerSupplierLedger.Size = new System.Drawing.Size(213, 22);
            this.MnucustomerSupplierLedger.Text = "Account Ledger";
            this.MnucustomerSupplierLedger.Click += new System.EventHandler(this.MnucustomerSupplierLedger_Click);
            this.qRPayToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("qRPayToolStripMenuItem.Image")));
            this.qRPayToolStripMenuItem.Name = "qRPayToolStripMenuItem";
            this.qRPayToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.qRPayToolStripMenuItem.Text = "QR Settings";
            this.qRPayToolStripMenuItem.Click += new System.EventHandler(this.qRPayToolStripMenuItem_Click_1);
            this.bankCardsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bankCardsToolStripMenuItem.Image")));
            this.bankCardsToolStripMenuItem.Name = "bankCardsToolStripMenuItem";
            this.bankCardsToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.bankCardsToolStripMenuItem.Text = "Bank Cards";
            this.bankCardsToolStripMenuItem.Click += new System.EventHandler(this.bankCardsToolStripMenuItem_Click_1);
            this.transactionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cashPaymentsToolStripMenuItem,
            this.mnuCashRcpt,
            this.toolStripSeparator16,
            this.bankPaymentContraToolStripMenuItem,
            this.bankRecieptContraToolStripMenuItem,
            this.toolStripSeparator17,
            this.mnuOpeningBalance,
            this.journalEntryToolStripMenuItem,
            this.toolStripSeparator18,
            this.debitNoteToolStripMenuItem,
            this.creditNoteToolStripMenuItem,
            this.toolStripSeparator19,
            this.postDatedChequesToolStripMenuItem,
            this.MnuBankReconcillation,
            this.toolStripSeparator20,
            this.fundTransferToolStripMenuItem,
            this.closingBalanceToolStripMenuItem,
            this.MnuPDC,
            this.mnumultiJournalEntry,
            this.MnuTaxOnExp});
            this.transactionsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("transactionsToolStripMenuItem.Image")));
            this.transactionsToolStripMenuItem.Name = "transactionsToolStripMenuItem";
            this.transactionsToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.transactionsToolStripMenuItem.Text = "Transactions";
            this.cashPaymentsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cashPaymentsToolStripMenuItem.Image")));
            this.cashPaymentsToolStripMenuItem.Name = "cashPaymentsToolStripMenuItem";
            this.cashPaymentsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.cashPaymentsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.cashPaymentsToolStripMenuItem.Text = "Cash Payments";
            this.cashPaymentsToolStripMenuItem.Click += new System.EventHandler(this.cashPaymentsToolStripMenuItem_Click);
            this.mnuCashRcpt.Image = ((System.Drawing.Image)(resources.GetObject("mnuCashRcpt.Image")));
            this.mnuCashRcpt.Name = "mnuCashRcpt";
            this.mnuCashRcpt.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.mnuCashRcpt.Size = new System.Drawing.Size(196, 22);
            this.mnuCashRcpt.Text = "Cash Receipts";
            this.mnuCashRcpt.Click += new System.EventHandler(this.mnuCashRcpt_Click);
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(193, 6);
            this.bankPaymentContraToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bankPaymentContraToolStripMenuItem.Image")));
            this.bankPaymentContraToolStripMenuItem.Name = "bankPaymentContraToolStripMenuItem";
            this.bankPaymentContraToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.bankPaymentContraToolStripMenuItem.Text = "Bank Payments";
            this.bankPaymentContraToolStripMenuItem.Click += new System.EventHandler(this.bankPaymentContraToolStripMenuItem_Click);
            this.bankRecieptContraToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bankRecieptContraToolStripMenuItem.Image")));
            this.bankRecieptContraToolStripMenuItem.Name = "bankRecieptContraToolStripMenuItem";
            this.bankRecieptContraToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.bankRecieptContraToolStripMenuItem.Text = "Bank Receipts";
            this.bankRecieptContraToolStripMenuItem.Click += new System.EventHandler(this.bankRecieptContraToolStripMenuItem_Click);
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(193, 6);
            this.mnuOpeningBalance.Image = ((System.Drawing.Image)(resources.GetObject("mnuOpeningBalance.Image")));
            this.mnuOpeningBalance.Name = "mnuOpeningBalance";
            this.mnuOpeningBalance.Size = new System.Drawing.Size(196, 22);
            this.mnuOpeningBalance.Text = "Opening Balance";
            this.mnuOpeningBalance.Click += new System.EventHandler(this.mnuOpeningBalance_Click);
            this.journalEntryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("journalEntryToolStripMenuItem.Image")));
            this.journalEntryToolStripMenuItem.Name = "journalEntryToolStripMenuItem";
            this.journalEntryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.J)));
            this.journalEntryToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.journalEntryToolStripMenuItem.Text = "Journal Entry";
            this.journalEntryToolStripMenuItem.Click += new System.EventHandler(this.journalEntryToolStripMenuItem_Click);
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(193, 6);
            this.debitNoteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("debitNoteToolStripMenuItem.Image")));
            this.debitNoteToolStripMenuItem.Name = "debitNoteToolStripMenuItem";
            this.debitNoteToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.debitNoteToolStripMenuItem.Text = "Debit Note";
            this.debitNoteToolStripMenuItem.Click += new System.EventHandler(this.debitNoteToolStripMenuItem_Click);
            this.creditNoteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("creditNoteToolStripMenuItem.Image")));
            this.creditNoteToolStripMenuItem.Name = "creditNoteToolStripMenuItem";
            this.creditNoteToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.creditNoteToolStripMenuItem.Text = "Credit Note";
            this.creditNoteToolStripMenuItem.Click += new System.EventHandler(this.creditNoteToolStripMenuItem_Click);
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(193, 6);
            this.toolStripSeparator19.Visible = false;
            this.postDatedChequesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paymentsToolStripMenuItem,
            this.recieptsToolStripMenuItem,
            this.reportsToolStripMenuItem1});
            this.postDatedChequesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("postDatedChequesToolStripMenuItem.Image")));
            this.postDatedChequesToolStripMenuItem.Name = "postDatedChequesToolStripMenuItem";
            this.postDatedChequesToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.postDatedChequesToolStripMenuItem.Text = "Post Dated Cheques";
            this.postDatedChequesToolStripMenuItem.Visible = false;
            this.paymentsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("paymentsToolStripMenuItem.Image")));
            this.paymentsToolStripMenuItem.Name = "paymentsToolStripMenuItem";
            this.paymentsToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.paymentsToolStripMenuItem.Text = "Payments";
            this.paymentsToolStripMenuItem.Click += new System.EventHandler(this.paymentsToolStripMenuItem_Click);
            this.recieptsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("recieptsToolStripMenuItem.Image")));
            this.recieptsToolStripMenuItem.Name = "recieptsToolStripMenuItem";
            this.recieptsToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.recieptsToolStripMenuItem.Text = "Reciepts";
            this.recieptsToolStripMenuItem.Click += new System.EventHandler(this.recieptsToolStripMenuItem_Click);
            this.reportsToolStripMenuItem1.Name = "reportsToolStripMenuItem1";
            this.reportsToolStripMenuItem1.Size = new System.Drawing.Size(126, 22);
            this.reportsToolStripMenuItem1.Text = "Reports";
            this.reportsToolStripMenuItem1.Click += new System.EventHandler(this.reportsToolStripMenuItem1_Click);
            this.MnuBankReconcillation.Image = ((System.Drawing.Image)(resources.GetObject("MnuBankReconcillation.Image")));
            this.MnuBankReconcillation.Name = "MnuBankReconcillation";
            this.MnuBankReconcillation.Size = new System.Drawing.Size(196, 22);
            this.MnuBankReconcillation.Text = "Bank Reconciliation";
            this.MnuBankReconcillation.Click += new System.EventHandler(this.MnuBankReconcillation_Click);
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(193, 6);
            this.toolStripSeparator20.Visible = false;
            this.fundTransferToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fundTransferToolStripMenuItem.Image")));
            this.fundTransferToolStripMenuItem.Name = "fundTransferToolStripMenuItem";
            this.fundTransferToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.fundTransferToolStripMenuItem.Text = "Fund Transfer";
            this.fundTransferToolStripMenuItem.Visible = false;
            this.fundTransferToolStripMenuItem.Click += new System.EventHandler(this.fundTransferToolStripMenuItem_Click);
            this.closingBalanceToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closingBalanceToolStripMenuItem.Image")));
            this.closingBalanceToolStripMenuItem.Name = "closingBalanceToolStripMenuItem";
            this.closingBalanceToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.closingBalanceToolStripMenuItem.Text = "Closing Balance";
            this.closingBalanceToolStripMenuItem.Visible = false;
            this.closingBalanceToolStripMenuItem.Click += new System.EventHandler(this.closingBalanceToolStripMenuItem_Click);
            this.MnuPDC.Image = ((System.Drawing.Image)(resources.GetObject("MnuPDC.Image")));
            this.MnuPDC.Name = "MnuPDC";
            this.MnuPDC.Size = new System.Drawing.Size(196, 22);
            this.MnuPDC.Text = "Post Dated Cheques";
            this.MnuPDC.Click += new System.EventHandler(this.MnuPDC_Click);
            this.mnumultiJournalEntry.Image = ((System.Drawing.Image)(resources.GetObject("mnumultiJournalEntry.Image")));
            this.mnumultiJournalEntry.Name = "mnumultiJournalEntry";
            this.mnumultiJournalEntry.Size = new System.Drawing.Size(196, 22);
            this.mnumultiJournalEntry.Text = "Multi Journal Entry";
            this.mnumultiJournalEntry.Click += new System.EventHandler(this.mnumultiJournalEntry_Click);
            this.MnuTaxOnExp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuTOEPayments,
            this.MnuTOECashPayment,
            this.MnuTOEDebitNote,
            this.MnuTOECreditNote,
            this.MnuTOEBankPayment,
            this.MnuTOEExpenses,
            this.MnuTOEIncome});
            this.MnuTaxOnExp.Image = ((System.Drawing.Image)(resources.GetObject("MnuTaxOnExp.Image")));
            this.MnuTaxOnExp.Name = "MnuTaxOnExp";
            this.MnuTaxOnExp.Size = new System.Drawing.Size(196, 22);
            this.MnuTaxOnExp.Text = "Tax On Expense";
            this.MnuTaxOnExp.Visible = false;
            this.MnuTOEPayments.Image = ((System.Drawing.Image)(resources.GetObject("MnuTOEPayments.Image")));
            this.MnuTOEPayments.Name = "MnuTOEPayments";
            this.MnuTOEPayments.Size = new System.Drawing.Size(155, 22);
            this.MnuTOEPayments.Text = "Payments";
            this.MnuTOEPayments.Visible = false;
            this.MnuTOEPayments.Click += new System.EventHandler(this.MnuTOEPayments_Click);
            this.MnuTOECashPayment.Image = ((System.Drawing.Image)(resources.GetObject("MnuTOECashPayment.Image")));
            this.MnuTOECashPayment.Name = "MnuTOECashPayment";
            this.MnuTOECashPayment.Size = new System.Drawing.Size(155, 22);
            this.MnuTOECashPayment.Text = "Cash Payment";
            this.MnuTOECashPayment.Visible = false;
            this.MnuTOECashPayment.Click += new System.EventHandler(this.MnuTOECashPayment_Click);
            this.MnuTOEDebitNote.Image = ((System.Drawing.Image)(resources.GetObject("MnuTOEDebitNote.Image")));
            this.MnuTOEDebitNote.Name = "MnuTOEDebitNote";
            this.MnuTOEDebitNote.Size = new System.Drawing.Size(155, 22);
            this.MnuTOEDebitNote.Text = "Debit Note";
            this.MnuTOEDebitNote.Visible = false;
            this.MnuTOEDebitNote.Click += new System.EventHandler(this.MnuTOEDebitNote_Click);
            this.MnuTOECreditNote.Image = ((System.Drawing.Image)(resources.GetObject("MnuTOECreditNote.Image")));
            this.MnuTOECreditNote.Name = "MnuTOECreditNote";
            this.MnuTOECreditNote.Size = new System.Drawing.Size(155, 22);
            this.MnuTOECreditNote.Text = "Credit Note";
            this.MnuTOECreditNote.Visible = false;
            this.MnuTOECreditNote.Click += new System.EventHandler(this.MnuTOECreditNote_Click);
            this.MnuTOEBankPayment.Image = ((System.Drawing.Image)(resources.GetObject("MnuTOEBankPayment.Image")));
            this.MnuTOEBankPayment.Name = "MnuTOEBankPayment";
            this.MnuTOEBankPayment.Size = new System.Drawing.Size(155, 22);
            this.MnuTOEBankPayment.Text = "Bank Payment";
            this.MnuTOEBankPayment.Visible = false;
            this.MnuTOEBankPayment.Click += new System.EventHandler(this.MnuTOEBankPayment_Click);
            this.MnuTOEExpenses.Image = ((System.Drawing.Image)(resources.GetObject("MnuTOEExpenses.Image")));
            this.MnuTOEExpenses.Name = "MnuTOEExpenses";
            this.MnuTOEExpenses.Size = new System.Drawing.Size(155, 22);
            this.MnuTOEExpenses.Text = "Expense";
            this.MnuTOEExpenses.Visible = false;
            this.MnuTOEExpenses.Click += new System.EventHandler(this.MnuTOEExpenses_Click);
            this.MnuTOEIncome.Image = ((System.Drawing.Image)(resources.GetObject("MnuTOEIncome.Image")));
            this.MnuTOEIncome.Name = "MnuTOEIncome";
            this.MnuTOEIncome.Size = new System.Drawing.Size(155, 22);
            this.MnuTOEIncome.Text = "Income";
            this.MnuTOEIncome.Visible = false;
            this.MnuTOEIncome.Click += new System.EventHandler(this.MnuTOEIncome_Click);
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuLedgerReport,
            this.MnuCashBook,
            this.mnuBankBook,
            this.MnuDayBook,
            this.MnuPaymentReport,
            this.MnuCollectionReport,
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
            this.MnuPartySummary,
            this.tsep30,
            this.MnuTrailBalance,
            this.MnuProfitLossReport,
            this.MnuBalanceSheet,
            this.multiPaymentReportToolStripMenuItem});
            this.reportsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("reportsToolStripMenuItem.Image")));
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.reportsToolStripMenuItem.Text = "Report";
            this.reportsToolStripMenuItem.Click += new System.EventHandler(this.reportsToolStripMenuItem_Click);
            this.MnuLedgerReport.Image = ((System.Drawing.Image)(resources.GetObject("MnuLedgerReport.Image")));
            this.MnuLedgerReport.Name = "MnuLedgerReport";
            this.MnuLedgerReport.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.MnuLedgerReport.Size = new System.Drawing.Size(231, 22);
            this.MnuLedgerReport.Text = "Ledger";
            this.MnuLedgerReport.Click += new System.EventHandler(this.ledgerReport_Click);
            this.MnuCashBook.Image = ((System.Drawing.Image)(resources.GetObject("MnuCashBook.Image")));
            this.MnuCashBook.Name = "MnuCashBook";
            this.MnuCashBook.Size = new System.Drawing.Size(231, 22);
            this.MnuCashBook.Text = "Cash Book";
            this.MnuCashBook.Click += new System.EventHandler(this.cashBookToolStripMenuItem_Click);
            this.mnuBankBook.Image = ((System.Drawing.Image)(resources.GetObject("mnuBankBook.Image")));
            this.mnuBankBook.Name = "mnuBankBook";
            this.mnuBankBook.Size = new System.Drawing.Size(231, 22);
            this.mnuBankBook.Text = "Bank Book";
            this.mnuBankBook.Visible = false;
            this.MnuDayBook.Image = ((System.Drawing.Image)(resources.GetObject("MnuDayBook.Image")));
            this.MnuDayBook.Name = "MnuDayBook";
            this.MnuDayBook.Size = new System.Drawing.Size(231, 22);
            this.MnuDayBook.Text = "Day Book";
            this.MnuDayBook.Click += new System.EventHandler(this.dayBookToolStripMenuItem_Click);
            this.MnuPaymentReport.Image = ((System.Drawing.Image)(resources.GetObject("MnuPaymentReport.Image")));
            this.MnuPaymentReport.Name = "MnuPaymentReport";
            this.MnuPaymentReport.Size = new System.Drawing.Size(231, 22);
            this.MnuPaymentReport.Text = "Payment Report";
            this.MnuPaymentReport.Click += new System.EventHandler(this.paymentsReportToolStripMenuItem_Click);
            this.MnuCollectionReport.Image = ((System.Drawing.Image)(resources.GetObject("MnuCollectionReport.Image")));
            this.MnuCollectionReport.Name = "MnuCollectionReport";
            this.MnuCollectionReport.Size = new System.Drawing.Size(231, 22);
            this.MnuCollectionReport.Text = "Collection Report";
            this.MnuCollectionReport.Click += new System.EventHandler(this.collectionReportToolStripMenuItem_Click);
            this.mnuDialyClosingReport.Image = ((System.Drawing.Image)(resources.GetObject("mnuDialyClosingReport.Image")));
            this.mnuDialyClosingReport.Name = "mnuDialyClosingReport";
            this.mnuDialyClosingReport.Size = new System.Drawing.Size(231, 22);
            this.mnuDialyClosingReport.Text = "DailyClosing Report";
            this.mnuDialyClosingReport.Visible = false;
            this.mnuDialyClosingReport.Click += new System.EventHandler(this.mnuDialyClosingReport_Click);
            this.MnuCashSummaryRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuCashSummaryRpt.Image")));
            this.MnuCashSummaryRpt.Name = "MnuCashSummaryRpt";
            this.MnuCashSummaryRpt.Size = new System.Drawing.Size(231, 22);
            this.MnuCashSummaryRpt.Text = "Cash Summary Report";
            this.MnuCashSummaryRpt.Click += new System.EventHandler(this.MnuCashSummaryRpt_Click);
            this.MnuTransactionReport.Image = ((System.Drawing.Image)(resources.GetObject("MnuTransactionReport.Image")));
            this.MnuTransactionReport.Name = "MnuTransactionReport";
            this.MnuTransactionReport.Size = new System.Drawing.Size(231, 22);
            this.MnuTransactionReport.Text = "Transaction Report";
            this.MnuTransactionReport.Click += new System.EventHandler(this.transactionReportToolStripMenuItem_Click);
            this.MnuTransactionHistory.Image = ((System.Drawing.Image)(resources.GetObject("MnuTransactionHistory.Image")));
            this.MnuTransactionHistory.Name = "MnuTransactionHistory";
            this.MnuTransactionHistory.Size = new System.Drawing.Size(231, 22);
            this.MnuTransactionHistory.Text = "Transaction History";
            this.MnuTransactionHistory.Click += new System.EventHandler(this.MnuTransactionHistory_Click);
            this.MnuOutStandingReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuBillWiseOutStanding,
            this.accountPayableToolStripMenuItem1,
            this.accountReceivableToolStripMenuItem,
            this.agingReportToolStripMenuItem,
            this.mnuARAgingReportMenuItem,
            this.mnuAPAgingReportMenuItem,
            this.periodwiseAccountReceivableReportToolStripMenuItem,
            this.mnuAccountReceivableProjectwise});
            this.MnuOutStandingReport.Image = ((System.Drawing.Image)(resources.GetObject("MnuOutStandingReport.Image")));
            this.MnuOutStandingReport.Name = "MnuOutStandingReport";
            this.MnuOutStandingReport.Size = new System.Drawing.Size(231, 22);
            this.MnuOutStandingReport.Text = "Out Standing Report";
            this.MnuBillWiseOutStanding.Image = ((System.Drawing.Image)(resources.GetObject("MnuBillWiseOutStanding.Image")));
            this.MnuBillWiseOutStanding.Name = "MnuBillWiseOutStanding";
            this.MnuBillWiseOutStanding.Size = new System.Drawing.Size(276, 22);
            this.MnuBillWiseOutStanding.Text = "Bill wise OutStanding";
            this.MnuBillWiseOutStanding.Click += new System.EventHandler(this.MnuBillWiseOutStanding_Click);
            this.accountPayableToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("accountPayableToolStripMenuItem1.Image")));
            this.accountPayableToolStripMenuItem1.Name = "accountPayableToolStripMenuItem1";
            this.accountPayableToolStripMenuItem1.Size = new System.Drawing.Size(276, 22);
            this.accountPayableToolStripMenuItem1.Text = "Accounts Payable(Supplier)";
            this.accountPayableToolStripMenuItem1.Click += new System.EventHandler(this.accountPayableToolStripMenuItem1_Click);
            this.accountReceivableToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("accountReceivableToolStripMenuItem.Image")));
            this.accountReceivableToolStripMenuItem.Name = "accountReceivableToolStripMenuItem";
            this.accountReceivableToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.accountReceivableToolStripMenuItem.Text = "Accounts Receivable(Customer)";
            this.accountReceivableToolStripMenuItem.Click += new System.EventHandler(this.accountReceivableToolStripMenuItem_Click);
            this.agingReportToolStripMenuItem.Name = "agingReportToolStripMenuItem";
            this.agingReportToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.agingReportToolStripMenuItem.Text = "Aging Report";
            this.agingReportToolStripMenuItem.Visible = false;
            this.agingReportToolStripMenuItem.Click += new System.EventHandler(this.agingReportToolStripMenuItem_Click);
            this.mnuARAgingReportMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("mnuARAgingReportMenuItem.Image")));
            this.mnuARAgingReportMenuItem.Name = "mnuARAgingReportMenuItem";
            this.mnuARAgingReportMenuItem.Size = new System.Drawing.Size(276, 22);
            this.mnuARAgingReportMenuItem.Text = "Accounts Receivable Aging Report";
            this.mnuARAgingReportMenuItem.Click += new System.EventHandler(this.accountReceivableAginReportToolStripMenuItem_Click);
            this.mnuAPAgingReportMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("mnuAPAgingReportMenuItem.Image")));
            this.mnuAPAgingReportMenuItem.Name = "mnuAPAgingReportMenuItem";
            this.mnuAPAgingReportMenuItem.Size = new System.Drawing.Size(276, 22);
            this.mnuAPAgingReportMenuItem.Text = "Accounts Payable Aging Report";
            this.mnuAPAgingReportMenuItem.Click += new System.EventHandler(this.mnuAPAgingReportMenuItem_Click);
            this.periodwiseAccountReceivableReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("periodwiseAccountReceivableReportToolStripMenuItem.Image")));
            this.periodwiseAccountReceivableReportToolStripMenuItem.Name = "periodwiseAccountReceivableReportToolStripMenuItem";
            this.periodwiseAccountReceivableReportToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.periodwiseAccountReceivableReportToolStripMenuItem.Text = "Periodwise Account Receivable Report";
            this.periodwiseAccountReceivableReportToolStripMenuItem.Click += new System.EventHandler(this.periodwiseAccountReceivableReportToolStripMenuItem_Click);
            this.mnuAccountReceivableProjectwise.Image = ((System.Drawing.Image)(resources.GetObject("mnuAccountReceivableProjectwise.Image")));
            this.mnuAccountReceivableProjectwise.Name = "mnuAccountReceivableProjectwise";
            this.mnuAccountReceivableProjectwise.Size = new System.Drawing.Size(276, 22);
            this.mnuAccountReceivableProjectwise.Text = "Account Receivable Project Wise";
            this.mnuAccountReceivableProjectwise.Click += new System.EventHandler(this.mnuAccountReceivableProjectwise_Click);
            this.tsep26.Name = "tsep26";
            this.tsep26.Size = new System.Drawing.Size(228, 6);
            this.mnuCounterShiftReport.Image = ((System.Drawing.Image)(resources.GetObject("mnuCounterShiftReport.Image")));
            this.mnuCounterShiftReport.Name = "mnuCounterShiftReport";
            this.mnuCounterShiftReport.Size = new System.Drawing.Size(231, 22);
            this.mnuCounterShiftReport.Text = "Counter Shift Report";
            this.mnuCounterShiftReport.Click += new System.EventHandler(this.mnuCounterShiftReport_Click);
            this.tsep27.Name = "tsep27";
            this.tsep27.Size = new System.Drawing.Size(228, 6);
            this.tsep27.Visible = false;
            this.MnuCashFlow.Image = ((System.Drawing.Image)(resources.GetObject("MnuCashFlow.Image")));
            this.MnuCashFlow.Name = "MnuCashFlow";
            this.MnuCashFlow.Size = new System.Drawing.Size(231, 22);
            this.MnuCashFlow.Text = "Cash Flow";
            this.MnuCashFlow.Click += new System.EventHandler(this.MnuCashFlow_Click);
            this.bankFlowToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bankFlowToolStripMenuItem.Image")));
            this.bankFlowToolStripMenuItem.Name = "bankFlowToolStripMenuItem";
            this.bankFlowToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.bankFlowToolStripMenuItem.Text = "Bank Flow";
            this.bankFlowToolStripMenuItem.Click += new System.EventHandler(this.bankFlowToolStripMenuItem_Click);
            this.budgetToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("budgetToolStripMenuItem.Image")));
            this.budgetToolStripMenuItem.Name = "budgetToolStripMenuItem";
            this.budgetToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.budgetToolStripMenuItem.Text = "Budget";
            this.budgetToolStripMenuItem.Visible = false;
            this.tsep28.Name = "tsep28";
            this.tsep28.Size = new System.Drawing.Size(228, 6);
            this.tsep28.Visible = false;
            this.mnuBankStatement.Image = ((System.Drawing.Image)(resources.GetObject("mnuBankStatement.Image")));
            this.mnuBankStatement.Name = "mnuBankStatement";
            this.mnuBankStatement.Size = new System.Drawing.Size(231, 22);
            this.mnuBankStatement.Text = "Bank Statement";
            this.mnuBankStatement.Click += new System.EventHandler(this.mnuBankStatement_Click);
            this.MnuExpenceReport.Image = ((System.Drawing.Image)(resources.GetObject("MnuExpenceReport.Image")));
            this.MnuExpenceReport.Name = "MnuExpenceReport";
            this.MnuExpenceReport.Size = new System.Drawing.Size(231, 22);
            this.MnuExpenceReport.Text = "Expense Report";
            this.MnuExpenceReport.Click += new System.EventHandler(this.expenseReportToolStripMenuItem_Click);
            this.MnuIncomeReport.Image = ((System.Drawing.Image)(resources.GetObject("MnuIncomeReport.Image")));
            this.MnuIncomeReport.Name = "MnuIncomeReport";
            this.MnuIncomeReport.Size = new System.Drawing.Size(231, 22);
            this.MnuIncomeReport.Text = "Income Report";
            this.MnuIncomeReport.Click += new System.EventHandler(this.incomeReportToolStripMenuItem_Click);
            this.MnuMonthWiseLedgerSummary.Image = ((System.Drawing.Image)(resources.GetObject("MnuMonthWiseLedgerSummary.Image")));
            this.MnuMonthWiseLedgerSummary.Name = "MnuMonthWiseLedgerSummary";
            this.MnuMonthWiseLedgerSummary.Size = new System.Drawing.Size(231, 22);
            this.MnuMonthWiseLedgerSummary.Text = "Month wise Ledger Summary";
            this.MnuMonthWiseLedgerSummary.Click += new System.EventHandler(this.MnuMonthWiseLedgerSummary_Click);
            this.tsep29.Name = "tsep29";
            this.tsep29.Size = new System.Drawing.Size(228, 6);
            this.MnuAccountStatement.Image = ((System.Drawing.Image)(resources.GetObject("MnuAccountStatement.Image")));
            this.MnuAccountStatement.Name = "MnuAccountStatement";
            this.MnuAccountStatement.Size = new System.Drawing.Size(231, 22);
            this.MnuAccountStatement.Text = "Account Statement";
            this.MnuAccountStatement.Visible = false;
            this.MnuAccountStatement.Click += new System.EventHandler(this.MnuAccountStatement_Click);
            this.MnuDailySummaryMaster.Image = ((System.Drawing.Image)(resources.GetObject("MnuDailySummaryMaster.Image")));
            this.MnuDailySummaryMaster.Name = "MnuDailySummaryMaster";
            this.MnuDailySummaryMaster.Size = new System.Drawing.Size(231, 22);
            this.MnuDailySummaryMaster.Text = "DailySummary Master";
            this.MnuDailySummaryMaster.Click += new System.EventHandler(this.tsmDailySummary_Click);
            this.MnuPostDatedChequesRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuPostDatedChequesRpt.Image")));
            this.MnuPostDatedChequesRpt.Name = "MnuPostDatedChequesRpt";
            this.MnuPostDatedChequesRpt.Size = new System.Drawing.Size(231, 22);
            this.MnuPostDatedChequesRpt.Text = "PostDated Cheques Report";
            this.MnuPostDatedChequesRpt.Click += new System.EventHandler(this.MnuPostDatedChequesRpt_Click);
            this.MnuProfitReport.Image = ((System.Drawing.Image)(resources.GetObject("MnuProfitReport.Image")));
            this.MnuProfitReport.Name = "MnuProfitReport";
            this.MnuProfitReport.Size = new System.Drawing.Size(231, 22);
            this.MnuProfitReport.Text = "Profit Report";
            this.MnuProfitReport.Click += new System.EventHandler(this.tsmProfitReport_Click);
            this.mnuGroupBalanceReport.Image = ((System.Drawing.Image)(resources.GetObject("mnuGroupBalanceReport.Image")));
            this.mnuGroupBalanceReport.Name = "mnuGroupBalanceReport";
            this.mnuGroupBalanceReport.Size = new System.Drawing.Size(231, 22);
            this.mnuGroupBalanceReport.Text = "Group Balance Report";
            this.mnuGroupBalanceReport.Click += new System.EventHandler(this.mnuGroupBalanceReport_Click);
            this.MnIncomeExpenseStatement.Image = ((System.Drawing.Image)(resources.GetObject("MnIncomeExpenseStatement.Image")));
            this.MnIncomeExpenseStatement.Name = "MnIncomeExpenseStatement";
            this.MnIncomeExpenseStatement.Size = new System.Drawing.Size(231, 22);
            this.MnIncomeExpenseStatement.Text = "Income and Expense Statement";
            this.MnIncomeExpenseStatement.Visible = false;
            this.MnIncomeExpenseStatement.Click += new System.EventHandler(this.MnIncomeExpenseStatement_Click);
            this.MnuPartySummary.Image = ((System.Drawing.Image)(resources.GetObject("MnuPartySummary.Image")));
            this.MnuPartySummary.Name = "MnuPartySummary";
            this.MnuPartySummary.Size = new System.Drawing.Size(231, 22);
            this.MnuPartySummary.Text = "Party Summary";
            this.MnuPartySummary.Click += new System.EventHandler(this.MnuPartySummary_Click);
            this.tsep30.Name = "tsep30";
            this.tsep30.Size = new System.Drawing.Size(228, 6);
            this.MnuTrailBalance.Image = ((System.Drawing.Image)(resources.GetObject("MnuTrailBalance.Image")));
            this.MnuTrailBalance.Name = "MnuTrailBalance";
            this.MnuTrailBalance.Size = new System.Drawing.Size(231, 22);
            this.MnuTrailBalance.Text = "Trial Balance";
            this.MnuTrailBalance.Click += new System.EventHandler(this.trailBalanceToolStripMenuItem_Click);
            this.MnuProfitLossReport.Image = ((System.Drawing.Image)(resources.GetObject("MnuProfitLossReport.Image")));
            this.MnuProfitLossReport.Name = "MnuProfitLossReport";
            this.MnuProfitLossReport.Size = new System.Drawing.Size(231, 22);
            this.MnuProfitLossReport.Text = "Profit and Loss Account";
            this.MnuProfitLossReport.Click += new System.EventHandler(this.profitAndLossAccountToolStripMenuItem_Click);
            this.MnuBalanceSheet.Image = ((System.Drawing.Image)(resources.GetObject("MnuBalanceSheet.Image")));
            this.MnuBalanceSheet.Name = "MnuBalanceSheet";
            this.MnuBalanceSheet.Size = new System.Drawing.Size(231, 22);
            this.MnuBalanceSheet.Text = "Balance Sheet";
            this.MnuBalanceSheet.Click += new System.EventHandler(this.balanceSheetToolStripMenuItem_Click);
            this.multiPaymentReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.bank_recouncilation;
            this.multiPaymentReportToolStripMenuItem.Name = "multiPaymentReportToolStripMenuItem";
            this.multiPaymentReportToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.multiPaymentReportToolStripMenuItem.Text = "MultiPayment Report";
            this.multiPaymentReportToolStripMenuItem.Click += new System.EventHandler(this.multiPaymentReportToolStripMenuItem_Click);
            this.MnuInventory.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMore,
            this.transactionsToolStripMenuItem1,
            this.reportsToolStripMenuItem2,
            this.mnuSearchInvoice,
            this.mnuDashBoardviewer,
            this.vanSalesToolStripMenuItem});
            this.MnuInventory.Name = "MnuInventory";
            this.MnuInventory.Size = new System.Drawing.Size(69, 20);
            this.MnuInventory.Text = "Inventory";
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
            this.masterMergeToolStripMenuItem});
            this.mnuMore.Image = ((System.Drawing.Image)(resources.GetObject("mnuMore.Image")));
            this.mnuMore.Name = "mnuMore";
            this.mnuMore.Size = new System.Drawing.Size(150, 22);
            this.mnuMore.Text = "More";
            this.MnuProducts.Image = ((System.Drawing.Image)(resources.GetObject("MnuProducts.Image")));
            this.MnuProducts.Name = "MnuProducts";
        }

        #endregion
    }
}

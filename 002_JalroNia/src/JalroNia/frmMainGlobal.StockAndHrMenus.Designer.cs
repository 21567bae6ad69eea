namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart8()
        {
            // mnuExpiryReport
            this.mnuExpiryReport.Image = global::JalroNia.Properties.Resources.Advance_Options;
            this.mnuExpiryReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1032776971 ^ -1032545003);
            this.mnuExpiryReport.Size = new global::System.Drawing.Size(192, 22);
            this.mnuExpiryReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63926750);
            this.mnuExpiryReport.Click += new global::System.EventHandler(this.mnuExpiryReport_Click);
            // stockListToolStripMenuItem
            this.stockListToolStripMenuItem.Image = global::JalroNia.Properties.Resources.StockList1;
            this.stockListToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048096420);
            this.stockListToolStripMenuItem.Size = new global::System.Drawing.Size(192, 22);
            this.stockListToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802429284);
            this.stockListToolStripMenuItem.Visible = false;
            this.stockListToolStripMenuItem.Click += new global::System.EventHandler(this.stockListToolStripMenuItem_Click);
            // MnuDailyBalanceRpt
            this.MnuDailyBalanceRpt.Image = global::JalroNia.Properties.Resources.Daily_Balance_Report;
            this.MnuDailyBalanceRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2073105008 - 520479411 ^ 1552859109);
            this.MnuDailyBalanceRpt.Size = new global::System.Drawing.Size(192, 22);
            this.MnuDailyBalanceRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418384247);
            this.MnuDailyBalanceRpt.Click += new global::System.EventHandler(this.MnuDailyBalanceRpt_Click);
            // MnuStockJournalsRpt
            this.MnuStockJournalsRpt.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.openingStockToolStripMenuItem,
            this.MnuStockTransferRpt,
            this.MnuDamageStockRpt,
            this.MnuExcessStockRpt,
            this.MnuShortageStockRpt,
            this.MnuBranchTransferOutRpt,
            this.MnuBranchTransferINRpt,
            this.mnuBranchTransferSummary,
            this.mnuBranchTransferInSummary,
            this.mnuStockTransferTransit,
            this.excessStockToolStripMenuItem1,
            this.shortageStockToolStripMenuItem1});
            this.MnuStockJournalsRpt.Image = global::JalroNia.Properties.Resources.Stock_Journal_Report;
            this.MnuStockJournalsRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279267433);
            this.MnuStockJournalsRpt.Size = new global::System.Drawing.Size(192, 22);
            this.MnuStockJournalsRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22527919);
            // openingStockToolStripMenuItem
            this.openingStockToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Opening_Stock;
            this.openingStockToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-199366083 ^ -199722177);
            this.openingStockToolStripMenuItem.Size = new global::System.Drawing.Size(232, 22);
            this.openingStockToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617566213);
            this.openingStockToolStripMenuItem.Click += new global::System.EventHandler(this.openingStockToolStripMenuItem_Click);
            // MnuStockTransferRpt
            this.MnuStockTransferRpt.Image = global::JalroNia.Properties.Resources.Stocktransfer;
            this.MnuStockTransferRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371588617);
            this.MnuStockTransferRpt.Size = new global::System.Drawing.Size(232, 22);
            this.MnuStockTransferRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(170055332 + 1946696551 ^ 2117066887);
            this.MnuStockTransferRpt.Click += new global::System.EventHandler(this.MnuStockTransferRpt_Click);
            // MnuDamageStockRpt
            this.MnuDamageStockRpt.Image = global::JalroNia.Properties.Resources.Damage_Stock;
            this.MnuDamageStockRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617493249);
            this.MnuDamageStockRpt.Size = new global::System.Drawing.Size(232, 22);
            this.MnuDamageStockRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-96740235 + 902581806 ^ 806202875);
            this.MnuDamageStockRpt.Click += new global::System.EventHandler(this.MnuDamageStockRpt_Click);
            // MnuExcessStockRpt
            this.MnuExcessStockRpt.Image = global::JalroNia.Properties.Resources.Excess_Stock;
            this.MnuExcessStockRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-952653700 ^ -953009684);
            this.MnuExcessStockRpt.ShowShortcutKeys = false;
            this.MnuExcessStockRpt.Size = new global::System.Drawing.Size(232, 22);
            this.MnuExcessStockRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(493489197 - 1843547559 ^ -1350420442);
            this.MnuExcessStockRpt.Click += new global::System.EventHandler(this.MnuExcessStockRpt_Click);
            // MnuShortageStockRpt
            this.MnuShortageStockRpt.Image = global::JalroNia.Properties.Resources.Shortage_Stock;
            this.MnuShortageStockRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517340106);
            this.MnuShortageStockRpt.Size = new global::System.Drawing.Size(232, 22);
            this.MnuShortageStockRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-563389756 - 172089044 ^ -735249140);
            this.MnuShortageStockRpt.Click += new global::System.EventHandler(this.MnuShortageStockRpt_Click);
            // MnuBranchTransferOutRpt
            this.MnuBranchTransferOutRpt.Image = global::JalroNia.Properties.Resources.Branch_Transfer_Out;
            this.MnuBranchTransferOutRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580436183);
            this.MnuBranchTransferOutRpt.Size = new global::System.Drawing.Size(232, 22);
            this.MnuBranchTransferOutRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286736320);
            this.MnuBranchTransferOutRpt.Click += new global::System.EventHandler(this.MnuBranchTransferOutRpt_Click);
            // MnuBranchTransferINRpt
            this.MnuBranchTransferINRpt.Image = global::JalroNia.Properties.Resources.Branch_Transfer_in;
            this.MnuBranchTransferINRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202794595);
            this.MnuBranchTransferINRpt.Size = new global::System.Drawing.Size(232, 22);
            this.MnuBranchTransferINRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193947517);
            this.MnuBranchTransferINRpt.Click += new global::System.EventHandler(this.MnuBranchTransferINRpt_Click);
            // mnuBranchTransferSummary
            this.mnuBranchTransferSummary.Image = global::JalroNia.Properties.Resources.account_payable;
            this.mnuBranchTransferSummary.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10115835);
            this.mnuBranchTransferSummary.Size = new global::System.Drawing.Size(232, 22);
            this.mnuBranchTransferSummary.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(513238856 - 1274386562 ^ -760980304);
            this.mnuBranchTransferSummary.Click += new global::System.EventHandler(this.mnuBranchTransferSummary_Click);
            // mnuBranchTransferInSummary
            this.mnuBranchTransferInSummary.Image = global::JalroNia.Properties.Resources.account_receivabe;
            this.mnuBranchTransferInSummary.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366419069);
            this.mnuBranchTransferInSummary.Size = new global::System.Drawing.Size(232, 22);
            this.mnuBranchTransferInSummary.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516360434);
            this.mnuBranchTransferInSummary.Click += new global::System.EventHandler(this.mnuBranchTransferInSummary_Click);
            // mnuStockTransferTransit
            this.mnuStockTransferTransit.Image = global::JalroNia.Properties.Resources.Boxplot_Chart;
            this.mnuStockTransferTransit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(350793345 + 527576921 ^ 878661370);
            this.mnuStockTransferTransit.Size = new global::System.Drawing.Size(232, 22);
            this.mnuStockTransferTransit.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1326206921 - 619857602 ^ 706714197);
            this.mnuStockTransferTransit.Visible = false;
            this.mnuStockTransferTransit.Click += new global::System.EventHandler(this.mnuStockTransferTransit_Click);
            // excessStockToolStripMenuItem1
            this.excessStockToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.Excess_Stock;
            this.excessStockToolStripMenuItem1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191765540);
            this.excessStockToolStripMenuItem1.Size = new global::System.Drawing.Size(232, 22);
            this.excessStockToolStripMenuItem1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371590893);
            this.excessStockToolStripMenuItem1.Visible = false;
            this.excessStockToolStripMenuItem1.Click += new global::System.EventHandler(this.excessStockToolStripMenuItem1_Click);
            // shortageStockToolStripMenuItem1
            this.shortageStockToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.Shortage_Stock;
            this.shortageStockToolStripMenuItem1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7468986);
            this.shortageStockToolStripMenuItem1.Size = new global::System.Drawing.Size(232, 22);
            this.shortageStockToolStripMenuItem1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600378944);
            this.shortageStockToolStripMenuItem1.Visible = false;
            this.shortageStockToolStripMenuItem1.Click += new global::System.EventHandler(this.shortageStockToolStripMenuItem1_Click);
            // MnuTransactionAnalysisRpt
            this.MnuTransactionAnalysisRpt.Image = global::JalroNia.Properties.Resources.Transaction_Analysis;
            this.MnuTransactionAnalysisRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510092836);
            this.MnuTransactionAnalysisRpt.Size = new global::System.Drawing.Size(192, 22);
            this.MnuTransactionAnalysisRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442463388);
            this.MnuTransactionAnalysisRpt.Click += new global::System.EventHandler(this.MnuInventyAnalysisRpt_Click);
            // MnuProductSumm
            this.MnuProductSumm.Image = global::JalroNia.Properties.Resources.Preview;
            this.MnuProductSumm.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(493489197 - 1843547559 ^ -1350423838);
            this.MnuProductSumm.Size = new global::System.Drawing.Size(192, 22);
            this.MnuProductSumm.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350321596);
            this.MnuProductSumm.Click += new global::System.EventHandler(this.MnuProductSumm_Click);
            // MnuDailyStatementRpt
            this.MnuDailyStatementRpt.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.MnuDailySummary,
            this.MnuDailyStatementsSales,
            this.MnuDailyStatementsPurchase,
            this.MnuDailyStatementsAll});
            this.MnuDailyStatementRpt.Image = global::JalroNia.Properties.Resources.Daily_Balance_Report1;
            this.MnuDailyStatementRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202793175);
            this.MnuDailyStatementRpt.Size = new global::System.Drawing.Size(192, 22);
            this.MnuDailyStatementRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286406448);
            // MnuDailySummary
            this.MnuDailySummary.Image = global::JalroNia.Properties.Resources.Summary;
            this.MnuDailySummary.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202793095);
            this.MnuDailySummary.Size = new global::System.Drawing.Size(125, 22);
            this.MnuDailySummary.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563131585);
            this.MnuDailySummary.Visible = false;
            this.MnuDailySummary.Click += new global::System.EventHandler(this.MnuDailySummary_Click);
            // MnuDailyStatementsSales
            this.MnuDailyStatementsSales.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.MnuDailyStatementsSales.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202793321);
            this.MnuDailyStatementsSales.Size = new global::System.Drawing.Size(125, 22);
            this.MnuDailyStatementsSales.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689025108);
            this.MnuDailyStatementsSales.Click += new global::System.EventHandler(this.MnuDailyStatementsSales_Click);
            // MnuDailyStatementsPurchase
            this.MnuDailyStatementsPurchase.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.MnuDailyStatementsPurchase.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -212988306);
            this.MnuDailyStatementsPurchase.Size = new global::System.Drawing.Size(125, 22);
            this.MnuDailyStatementsPurchase.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383294128);
            this.MnuDailyStatementsPurchase.Click += new global::System.EventHandler(this.MnuDailyStatementsPurchase_Click);
            // MnuDailyStatementsAll
            this.MnuDailyStatementsAll.Image = global::JalroNia.Properties.Resources.All;
            this.MnuDailyStatementsAll.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1667425760 ^ 1667723362);
            this.MnuDailyStatementsAll.Size = new global::System.Drawing.Size(125, 22);
            this.MnuDailyStatementsAll.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1014409550 + 671832952 ^ -342498858);
            this.MnuDailyStatementsAll.Click += new global::System.EventHandler(this.MnuDailyStatementsAll_Click);
            // MnuStockFlowRpt
            this.MnuStockFlowRpt.Image = global::JalroNia.Properties.Resources.Stock_Flow_Report;
            this.MnuStockFlowRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(912116824 + 961402393 ^ 1873688513);
            this.MnuStockFlowRpt.Size = new global::System.Drawing.Size(192, 22);
            this.MnuStockFlowRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397703828);
            this.MnuStockFlowRpt.Click += new global::System.EventHandler(this.MnuStockFlowRpt_Click);
            // MnuGharphicalReport
            this.MnuGharphicalReport.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.salesSummaryToolStripMenuItem2,
            this.incomeExpenseToolStripMenuItem});
            this.MnuGharphicalReport.Image = global::JalroNia.Properties.Resources.Graphical_Report;
            this.MnuGharphicalReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670529468);
            this.MnuGharphicalReport.Size = new global::System.Drawing.Size(192, 22);
            this.MnuGharphicalReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563441059);
            // salesSummaryToolStripMenuItem2
            this.salesSummaryToolStripMenuItem2.Image = global::JalroNia.Properties.Resources.inventory_reports;
            this.salesSummaryToolStripMenuItem2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058368265);
            this.salesSummaryToolStripMenuItem2.Size = new global::System.Drawing.Size(167, 22);
            this.salesSummaryToolStripMenuItem2.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(358047161 + 1257956819 ^ 1616368900);
            this.salesSummaryToolStripMenuItem2.Click += new global::System.EventHandler(this.salesSummaryToolStripMenuItem2_Click);
            // incomeExpenseToolStripMenuItem
            this.incomeExpenseToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Income_Expense;
            this.incomeExpenseToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917349004);
            this.incomeExpenseToolStripMenuItem.Size = new global::System.Drawing.Size(167, 22);
            this.incomeExpenseToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -513846960);
            this.incomeExpenseToolStripMenuItem.Click += new global::System.EventHandler(this.incomeExpenseToolStripMenuItem_Click);
            // MnuInventorySummary
            this.MnuInventorySummary.Image = global::JalroNia.Properties.Resources.Inventory_summary;
            this.MnuInventorySummary.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-27657778 - 558395309 ^ -585884369);
            this.MnuInventorySummary.Size = new global::System.Drawing.Size(192, 22);
            this.MnuInventorySummary.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39621723);
            this.MnuInventorySummary.Click += new global::System.EventHandler(this.MnuInventorySummary_Click);
            // mnuServiceReport
            this.mnuServiceReport.Image = global::JalroNia.Properties.Resources.Service_Report;
            this.mnuServiceReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911820009);
            this.mnuServiceReport.Size = new global::System.Drawing.Size(192, 22);
            this.mnuServiceReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22526203);
            this.mnuServiceReport.Click += new global::System.EventHandler(this.mnuServiceReport_Click);
            // MnuDashBoard1
            this.MnuDashBoard1.Image = global::JalroNia.Properties.Resources.DashBoard;
            this.MnuDashBoard1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-96740235 + 902581806 ^ 806206721);
            this.MnuDashBoard1.ShowShortcutKeys = false;
            this.MnuDashBoard1.Size = new global::System.Drawing.Size(192, 22);
            this.MnuDashBoard1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192691759);
            this.MnuDashBoard1.Click += new global::System.EventHandler(this.dashBoardToolStripMenuItem_Click);
            // MnuSalesmanIncentive
            this.MnuSalesmanIncentive.Image = global::JalroNia.Properties.Resources.Salesman_Incentive;
            this.MnuSalesmanIncentive.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(350793345 + 527576921 ^ 878660108);
            this.MnuSalesmanIncentive.Size = new global::System.Drawing.Size(192, 22);
            this.MnuSalesmanIncentive.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10469373);
            this.MnuSalesmanIncentive.Click += new global::System.EventHandler(this.MnuSalesmanIncentive_Click);
            // MnuPrivilageCardRpt
            this.MnuPrivilageCardRpt.Image = global::JalroNia.Properties.Resources.Prevelage_Card;
            this.MnuPrivilageCardRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261924338);
            this.MnuPrivilageCardRpt.Size = new global::System.Drawing.Size(192, 22);
            this.MnuPrivilageCardRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63563827);
            this.MnuPrivilageCardRpt.Click += new global::System.EventHandler(this.MnuPrivilageCardRpt_Click);
            // daysFromLastTransToolStripMenuItem
            this.daysFromLastTransToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.totalVisitsToolStripMenuItem,
            this.lastVisitDetailsToolStripMenuItem});
            this.daysFromLastTransToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Customer_Visit_Report;
            this.daysFromLastTransToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418382253);
            this.daysFromLastTransToolStripMenuItem.Size = new global::System.Drawing.Size(192, 22);
            this.daysFromLastTransToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 242768469);
            this.daysFromLastTransToolStripMenuItem.Click += new global::System.EventHandler(this.daysFromLastTransToolStripMenuItem_Click);
            // totalVisitsToolStripMenuItem
            this.totalVisitsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Total_Visit_Report;
            this.totalVisitsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1672068166 ^ -1672225944);
            this.totalVisitsToolStripMenuItem.Size = new global::System.Drawing.Size(158, 22);
            this.totalVisitsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838061619);
            this.totalVisitsToolStripMenuItem.Click += new global::System.EventHandler(this.totalVisitsToolStripMenuItem_Click);
            // lastVisitDetailsToolStripMenuItem
            this.lastVisitDetailsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Last_Visit_Report;
            this.lastVisitDetailsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-6258476 + 1426700704 ^ 1420796766);
            this.lastVisitDetailsToolStripMenuItem.Size = new global::System.Drawing.Size(158, 22);
            this.lastVisitDetailsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 - 1122577005) ^ 1558490068);
            this.lastVisitDetailsToolStripMenuItem.Click += new global::System.EventHandler(this.lastVisitDetailsToolStripMenuItem_Click);
            // fOCRegisterReportToolStripMenuItem
            this.fOCRegisterReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.FOC_Report;
            this.fOCRegisterReportToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1347619565 ^ 1347851125);
            this.fOCRegisterReportToolStripMenuItem.Size = new global::System.Drawing.Size(192, 22);
            this.fOCRegisterReportToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58666306);
            this.fOCRegisterReportToolStripMenuItem.Click += new global::System.EventHandler(this.fOCRegisterReportToolStripMenuItem_Click);
            // discountReportToolStripMenuItem
            this.discountReportToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.inventoryToolStripMenuItem,
            this.collectionToolStripMenuItem});
            this.discountReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Discount_Report;
            this.discountReportToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1609426823 ^ -1609072013);
            this.discountReportToolStripMenuItem.Size = new global::System.Drawing.Size(192, 22);
            this.discountReportToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191763950);
            // inventoryToolStripMenuItem
            this.inventoryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Inventory_summary;
            this.inventoryToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192689025);
            this.inventoryToolStripMenuItem.Size = new global::System.Drawing.Size(128, 22);
            this.inventoryToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910565115);
            this.inventoryToolStripMenuItem.Click += new global::System.EventHandler(this.inventoryToolStripMenuItem_Click);
            // collectionToolStripMenuItem
            this.collectionToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Collection;
            this.collectionToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 - 1283821419) ^ 1167013644);
            this.collectionToolStripMenuItem.Size = new global::System.Drawing.Size(128, 22);
            this.collectionToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 + 1740156704) ^ -603717940);
            this.collectionToolStripMenuItem.Click += new global::System.EventHandler(this.collectionToolStripMenuItem_Click);
            // MnuitemsUsedForService
            this.MnuitemsUsedForService.Image = global::JalroNia.Properties.Resources.Items_Used;
            this.MnuitemsUsedForService.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279269333);
            this.MnuitemsUsedForService.Size = new global::System.Drawing.Size(192, 22);
            this.MnuitemsUsedForService.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1672068166 ^ -1672226566);
            this.MnuitemsUsedForService.Click += new global::System.EventHandler(this.itemsUsedForServiceToolStripMenuItem_Click);
            // mnuAdvancedReports
            this.mnuAdvancedReports.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.fastMovingProductsToolStripMenuItem,
            this.unsoldProductsToolStripMenuItem,
            this.lPOReportToolStripMenuItem,
            this.mnuDiagnosisReport,
            this.mnuRoutewiseSalesAndCollections,
            this.mnubranchInventoryRequestPendingReportToolStripMenuItem,
            this.mnuCustomerwisePriceList,
            this.mnuPrintDetails,
            this.mnuInventoryStatusReport});
            this.mnuAdvancedReports.Image = global::JalroNia.Properties.Resources.Advance_Options;
            this.mnuAdvancedReports.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617494811);
            this.mnuAdvancedReports.Size = new global::System.Drawing.Size(192, 22);
            this.mnuAdvancedReports.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202797033);
            // fastMovingProductsToolStripMenuItem
            this.fastMovingProductsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Fast_Moving_Products;
            this.fastMovingProductsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271652667);
            this.fastMovingProductsToolStripMenuItem.Size = new global::System.Drawing.Size(294, 22);
            this.fastMovingProductsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1667425760 ^ 1667725798);
            this.fastMovingProductsToolStripMenuItem.Click += new global::System.EventHandler(this.fastMovingProductsToolStripMenuItem_Click);
            // unsoldProductsToolStripMenuItem
            this.unsoldProductsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Unsold_products;
            this.unsoldProductsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 242769605);
            this.unsoldProductsToolStripMenuItem.Size = new global::System.Drawing.Size(294, 22);
            this.unsoldProductsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442461392);
            this.unsoldProductsToolStripMenuItem.Click += new global::System.EventHandler(this.unsoldProductsToolStripMenuItem_Click);
            // lPOReportToolStripMenuItem
            this.lPOReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.LPO_Report;
            this.lPOReportToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561408608);
            this.lPOReportToolStripMenuItem.Size = new global::System.Drawing.Size(294, 22);
            this.lPOReportToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1016583541 ^ -1016220091);
            this.lPOReportToolStripMenuItem.Click += new global::System.EventHandler(this.lPOReportToolStripMenuItem_Click);
            // mnuDiagnosisReport
            this.mnuDiagnosisReport.Image = global::JalroNia.Properties.Resources.ledger_report;
            this.mnuDiagnosisReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910563515);
            this.mnuDiagnosisReport.Size = new global::System.Drawing.Size(294, 22);
            this.mnuDiagnosisReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-27657778 - 558395309 ^ -585885905);
            this.mnuDiagnosisReport.Click += new global::System.EventHandler(this.mnuDiagnosisReport_Click);
            // mnuRoutewiseSalesAndCollections
            this.mnuRoutewiseSalesAndCollections.Image = global::JalroNia.Properties.Resources.Advance_Options;
            this.mnuRoutewiseSalesAndCollections.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424419577);
            this.mnuRoutewiseSalesAndCollections.Size = new global::System.Drawing.Size(294, 22);
            this.mnuRoutewiseSalesAndCollections.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279270833);
            this.mnuRoutewiseSalesAndCollections.Click += new global::System.EventHandler(this.mnuRoutewiseSalesAndCollections_Click);
            // mnubranchInventoryRequestPendingReportToolStripMenuItem
            this.mnubranchInventoryRequestPendingReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.acc_statement;
            this.mnubranchInventoryRequestPendingReportToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -707145422);
            this.mnubranchInventoryRequestPendingReportToolStripMenuItem.Size = new global::System.Drawing.Size(294, 22);
            this.mnubranchInventoryRequestPendingReportToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308778857);
            this.mnubranchInventoryRequestPendingReportToolStripMenuItem.Click += new global::System.EventHandler(this.mnubranchInventoryRequestPendingReportToolStripMenuItem_Click);
            // mnuCustomerwisePriceList
            this.mnuCustomerwisePriceList.Image = global::JalroNia.Properties.Resources.acc_group;
            this.mnuCustomerwisePriceList.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -212990628);
            this.mnuCustomerwisePriceList.Size = new global::System.Drawing.Size(294, 22);
            this.mnuCustomerwisePriceList.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111167182);
            this.mnuCustomerwisePriceList.Visible = false;
            this.mnuCustomerwisePriceList.Click += new global::System.EventHandler(this.mnuCustomerwisePriceList_Click);
            // mnuPrintDetails
            this.mnuPrintDetails.Image = global::JalroNia.Properties.Resources.Employee_Documents_;
            this.mnuPrintDetails.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780487175);
            this.mnuPrintDetails.Size = new global::System.Drawing.Size(294, 22);
            this.mnuPrintDetails.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048093062);
            this.mnuPrintDetails.Click += new global::System.EventHandler(this.mnuPrintDetails_Click);
            // mnuInventoryStatusReport
            this.mnuInventoryStatusReport.Image = global::JalroNia.Properties.Resources.products22;
            this.mnuInventoryStatusReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1766477426 + 238587437 ^ 2005353407);
            this.mnuInventoryStatusReport.Size = new global::System.Drawing.Size(294, 22);
            this.mnuInventoryStatusReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397701142);
            this.mnuInventoryStatusReport.Click += new global::System.EventHandler(this.mnuInventoryStatusReport_Click);
            // counterReportToolStripMenuItem
            this.counterReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.counter1;
            this.counterReportToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(604916215 - 1413454190 ^ -808767743);
            this.counterReportToolStripMenuItem.Size = new global::System.Drawing.Size(192, 22);
            this.counterReportToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1609426823 ^ -1609070671);
            this.counterReportToolStripMenuItem.Visible = false;
            this.counterReportToolStripMenuItem.Click += new global::System.EventHandler(this.counterReportToolStripMenuItem_Click);
            // inventoryPriceReportToolStripMenuItem
            this.inventoryPriceReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.PriceCategory;
            this.inventoryPriceReportToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1326206921 - 619857602 ^ 706713327);
            this.inventoryPriceReportToolStripMenuItem.Size = new global::System.Drawing.Size(192, 22);
            this.inventoryPriceReportToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954922585);
            this.inventoryPriceReportToolStripMenuItem.Click += new global::System.EventHandler(this.inventoryPriceReportToolStripMenuItem_Click);
            // editBillHistoryToolStripMenuItem
            this.editBillHistoryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.All;
            this.editBillHistoryToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1993958352 - 1906237759 ^ 88023799);
            this.editBillHistoryToolStripMenuItem.Size = new global::System.Drawing.Size(192, 22);
            this.editBillHistoryToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1667425760 ^ 1667712330);
            this.editBillHistoryToolStripMenuItem.Visible = false;
            this.editBillHistoryToolStripMenuItem.Click += new global::System.EventHandler(this.editBillHistoryToolStripMenuItem_Click);
            // priceReportToolStripMenuItem
            this.priceReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.PriceCategory;
            this.priceReportToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308783519);
            this.priceReportToolStripMenuItem.Size = new global::System.Drawing.Size(192, 22);
            this.priceReportToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1766477426 + 238587437 ^ 2005368211);
            this.priceReportToolStripMenuItem.Click += new global::System.EventHandler(this.priceReportToolStripMenuItem_Click);
            // mnuSearchInvoice
            this.mnuSearchInvoice.Image = global::JalroNia.Properties.Resources.Preview;
            this.mnuSearchInvoice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91662214);
            this.mnuSearchInvoice.Size = new global::System.Drawing.Size(150, 22);
            this.mnuSearchInvoice.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1032776971 ^ -1032539207);
            this.mnuSearchInvoice.Click += new global::System.EventHandler(this.mnuSearchInvoice_Click);
            // mnuDashBoardviewer
            this.mnuDashBoardviewer.Image = global::JalroNia.Properties.Resources.BankFlow;
            this.mnuDashBoardviewer.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1360328099 ^ -1360090319);
            this.mnuDashBoardviewer.Size = new global::System.Drawing.Size(150, 22);
            this.mnuDashBoardviewer.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8880455);
            this.mnuDashBoardviewer.Visible = false;
            this.mnuDashBoardviewer.Click += new global::System.EventHandler(this.mnuDashBoardviewer_Click);
            // vanSalesToolStripMenuItem
            this.vanSalesToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Goods_Delivery;
            this.vanSalesToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-6258476 + 1426700704 ^ 1420794848);
            this.vanSalesToolStripMenuItem.Size = new global::System.Drawing.Size(150, 22);
            this.vanSalesToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126667718);
            this.vanSalesToolStripMenuItem.Visible = false;
            this.vanSalesToolStripMenuItem.Click += new global::System.EventHandler(this.vanSalesToolStripMenuItem_Click);
            // MnuHRHeader
            this.MnuHRHeader.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.MnuHRMaster,
            this.MnuHRTransactions,
            this.MnuHRReport});
            this.MnuHRHeader.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987288554);
            this.MnuHRHeader.Size = new global::System.Drawing.Size(35, 20);
            this.MnuHRHeader.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397741298);
            // MnuHRMaster
            this.MnuHRMaster.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.MnuEmployee,
            this.MnuBenifitAndDeductions,
            this.MnuEmpDesignation,
            this.MnuLeaveType,
            this.MnuJobWroks,
            this.MnuEmpDocuments,
            this.mnuHRMore});
            this.MnuHRMaster.Image = global::JalroNia.Properties.Resources.General_Masters;
            this.MnuHRMaster.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 60123638);
            this.MnuHRMaster.Size = new global::System.Drawing.Size(139, 22);
            this.MnuHRMaster.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650817997);
            // MnuEmployee
            this.MnuEmployee.Image = global::JalroNia.Properties.Resources.Employee;
            this.MnuEmployee.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271658669);
            this.MnuEmployee.Size = new global::System.Drawing.Size(202, 22);
            this.MnuEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670807920);
            this.MnuEmployee.Click += new global::System.EventHandler(this.EmployeeToolStripMenuItem_Click);
            // MnuBenifitAndDeductions
            this.MnuBenifitAndDeductions.Image = global::JalroNia.Properties.Resources.Employee;
            this.MnuBenifitAndDeductions.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22515005);
            this.MnuBenifitAndDeductions.Size = new global::System.Drawing.Size(202, 22);
            this.MnuBenifitAndDeductions.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-232493870 - 168314871 ^ -400980307);
            this.MnuBenifitAndDeductions.Visible = false;
            this.MnuBenifitAndDeductions.Click += new global::System.EventHandler(this.benefitsAndToolStripMenuItem_Click);
            // MnuEmpDesignation
            this.MnuEmpDesignation.Image = global::JalroNia.Properties.Resources.EmployeeDesignation;
            this.MnuEmpDesignation.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91661318);
            this.MnuEmpDesignation.Size = new global::System.Drawing.Size(202, 22);
            this.MnuEmpDesignation.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22466807);
            this.MnuEmpDesignation.Click += new global::System.EventHandler(this.employeeDesignationToolStripMenuItem_Click);
            // MnuLeaveType
            this.MnuLeaveType.Image = global::JalroNia.Properties.Resources.Leave;
            this.MnuLeaveType.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348480354);
            this.MnuLeaveType.Size = new global::System.Drawing.Size(202, 22);
            this.MnuLeaveType.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 - 1810018764) ^ 692432134);
            this.MnuLeaveType.Visible = false;
            this.MnuLeaveType.Click += new global::System.EventHandler(this.MnuLeaveType_Click);
            // MnuJobWroks
            this.MnuJobWroks.Image = global::JalroNia.Properties.Resources.Job_Work;
            this.MnuJobWroks.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350332990);
            this.MnuJobWroks.Size = new global::System.Drawing.Size(202, 22);
            this.MnuJobWroks.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -357769020);
            this.MnuJobWroks.Click += new global::System.EventHandler(this.MnuJobWroks_Click);
            // MnuEmpDocuments
            this.MnuEmpDocuments.Image = global::JalroNia.Properties.Resources.Employee_Documents_;
            this.MnuEmpDocuments.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1016583541 ^ -1016231529);
            this.MnuEmpDocuments.Size = new global::System.Drawing.Size(202, 22);
            this.MnuEmpDocuments.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1672068166 ^ -1672224636);
            this.MnuEmpDocuments.Click += new global::System.EventHandler(this.MnuEmpDocuments_Click);
            // mnuHRMore
            this.mnuHRMore.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.mnuM_BenefitsAndDeducts,
            this.mnuEmpDeducts,
            this.employeeLoanMasterToolStripMenuItem});
            this.mnuHRMore.Image = global::JalroNia.Properties.Resources.Add_to_Fav;
            this.mnuHRMore.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371601455);
            this.mnuHRMore.Size = new global::System.Drawing.Size(202, 22);
            this.mnuHRMore.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146215868);
            // mnuM_BenefitsAndDeducts
            this.mnuM_BenefitsAndDeducts.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(190872784 - 234649681 ^ -43931901);
            this.mnuM_BenefitsAndDeducts.Size = new global::System.Drawing.Size(194, 22);
            this.mnuM_BenefitsAndDeducts.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617525155);
            this.mnuM_BenefitsAndDeducts.Click += new global::System.EventHandler(this.mnuM_BenefitsAndDeducts_Click);
            // mnuEmpDeducts
            this.mnuEmpDeducts.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91661572);
            this.mnuEmpDeducts.Size = new global::System.Drawing.Size(194, 22);
            this.mnuEmpDeducts.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58702206);
            this.mnuEmpDeducts.Click += new global::System.EventHandler(this.mnuEmpDeducts_Click);
            // employeeLoanMasterToolStripMenuItem
            this.employeeLoanMasterToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91661666);
            this.employeeLoanMasterToolStripMenuItem.Size = new global::System.Drawing.Size(194, 22);
            this.employeeLoanMasterToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516364812);
            this.employeeLoanMasterToolStripMenuItem.Click += new global::System.EventHandler(this.employeeLoanMasterToolStripMenuItem_Click);
            // MnuHRTransactions
            this.MnuHRTransactions.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.MnuEmpBenifitDeduction,
            this.MnuLeaveEntry,
            this.MnuEmpTimeManagement,
            this.MnuSalaryProcess,
            this.MnuJobWorkEntry,
            this.MnuIncentiveProcess,
            this.mnuPunchDetails,
            this.mnuImportPunchDetails,
            this.mnuHourlyWageTransaction,
            this.mnuLoanProcess});
            this.MnuHRTransactions.Image = global::JalroNia.Properties.Resources.transaction2;
            this.MnuHRTransactions.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917344352);
            this.MnuHRTransactions.Size = new global::System.Drawing.Size(139, 22);
            this.MnuHRTransactions.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424376713);
            // MnuEmpBenifitDeduction
            this.MnuEmpBenifitDeduction.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.editDeleteToolStripMenuItem1});
            this.MnuEmpBenifitDeduction.Image = global::JalroNia.Properties.Resources.Employee;
            this.MnuEmpBenifitDeduction.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 - 1283821419) ^ 1167002074);
            this.MnuEmpBenifitDeduction.Size = new global::System.Drawing.Size(257, 22);
            this.MnuEmpBenifitDeduction.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710427057);
            this.MnuEmpBenifitDeduction.Visible = false;
            // addToolStripMenuItem
            this.addToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(183129106 - 1692083001 ^ -1509256127);
            this.addToolStripMenuItem.Size = new global::System.Drawing.Size(132, 22);
            this.addToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561459535);
            this.addToolStripMenuItem.Click += new global::System.EventHandler(this.addToolStripMenuItem_Click);
            // editDeleteToolStripMenuItem1
            this.editDeleteToolStripMenuItem1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258488090);
            this.editDeleteToolStripMenuItem1.Size = new global::System.Drawing.Size(132, 22);
            this.editDeleteToolStripMenuItem1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350361152);
            this.editDeleteToolStripMenuItem1.Click += new global::System.EventHandler(this.editDeleteToolStripMenuItem1_Click);
            // MnuLeaveEntry
            this.MnuLeaveEntry.Image = global::JalroNia.Properties.Resources.Leave;
            this.MnuLeaveEntry.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918860966);
            this.MnuLeaveEntry.Size = new global::System.Drawing.Size(257, 22);
            this.MnuLeaveEntry.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747003381);
            this.MnuLeaveEntry.Click += new global::System.EventHandler(this.MnuLeaveEntry_Click);
            // MnuEmpTimeManagement
            this.MnuEmpTimeManagement.Image = global::JalroNia.Properties.Resources.departmnet;
            this.MnuEmpTimeManagement.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 242771919);
            this.MnuEmpTimeManagement.Size = new global::System.Drawing.Size(257, 22);
            this.MnuEmpTimeManagement.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130234804);
            this.MnuEmpTimeManagement.Visible = false;
            this.MnuEmpTimeManagement.Click += new global::System.EventHandler(this.employeeTimeManagementToolStripMenuItem_Click);
            // MnuSalaryProcess
            this.MnuSalaryProcess.Image = global::JalroNia.Properties.Resources.acc_statement;
            this.MnuSalaryProcess.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838070949);
            this.MnuSalaryProcess.Size = new global::System.Drawing.Size(257, 22);
            this.MnuSalaryProcess.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120085464);
            this.MnuSalaryProcess.Click += new global::System.EventHandler(this.MnuSalaryProcess_Click);
            // MnuJobWorkEntry
            this.MnuJobWorkEntry.Image = global::JalroNia.Properties.Resources.JobWorkEntry;
            this.MnuJobWorkEntry.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 - 1810018764) ^ 692431408);
            this.MnuJobWorkEntry.Size = new global::System.Drawing.Size(257, 22);
            this.MnuJobWorkEntry.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561169803);
            this.MnuJobWorkEntry.Visible = false;
            this.MnuJobWorkEntry.Click += new global::System.EventHandler(this.MnuJobWorkEntry_Click);
            // MnuIncentiveProcess
            this.MnuIncentiveProcess.Image = global::JalroNia.Properties.Resources.Incentive_Process;
            this.MnuIncentiveProcess.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-952653700 ^ -953020830);
            this.MnuIncentiveProcess.Size = new global::System.Drawing.Size(257, 22);
            this.MnuIncentiveProcess.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(493489197 - 1843547559 ^ -1350428466);
            this.MnuIncentiveProcess.Click += new global::System.EventHandler(this.MnuIncentiveProcess_Click);
            // mnuPunchDetails
            this.mnuPunchDetails.Image = global::JalroNia.Properties.Resources.shift;
            this.mnuPunchDetails.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844362638);
            this.mnuPunchDetails.Size = new global::System.Drawing.Size(257, 22);
            this.mnuPunchDetails.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625005486);
            this.mnuPunchDetails.Click += new global::System.EventHandler(this.mnuPunchDetails_Click);
            // mnuImportPunchDetails
            this.mnuImportPunchDetails.Image = global::JalroNia.Properties.Resources.Last_Visit_Report;
            this.mnuImportPunchDetails.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(604916215 - 1413454190 ^ -808774105);
            this.mnuImportPunchDetails.Size = new global::System.Drawing.Size(257, 22);
            this.mnuImportPunchDetails.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600386282);
            this.mnuImportPunchDetails.Visible = false;
            this.mnuImportPunchDetails.Click += new global::System.EventHandler(this.mnuImportPunchDetails_Click);
            // mnuHourlyWageTransaction
            this.mnuHourlyWageTransaction.Image = global::JalroNia.Properties.Resources.shift;
            this.mnuHourlyWageTransaction.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1347619565 ^ 1347857893);
            this.mnuHourlyWageTransaction.Size = new global::System.Drawing.Size(257, 22);
            this.mnuHourlyWageTransaction.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1032776971 ^ -1032538679);
            this.mnuHourlyWageTransaction.Click += new global::System.EventHandler(this.mnuHourlyWageTransaction_Click);
            // mnuLoanProcess
            this.mnuLoanProcess.Image = global::JalroNia.Properties.Resources.Accounts_Receivable;
            this.mnuLoanProcess.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625005148);
            this.mnuLoanProcess.Size = new global::System.Drawing.Size(257, 22);
            this.mnuLoanProcess.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052358713);
            this.mnuLoanProcess.Visible = false;
            this.mnuLoanProcess.Click += new global::System.EventHandler(this.mnuLoanProcess_Click);
            // MnuHRReport
            this.MnuHRReport.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.employeeDocumentsToolStripMenuItem,
            this.MnuEmployeeDetails,
            this.MnuSalarySlip,
            this.MnuSalaryReport,
            this.mnuLoanReport});
            this.MnuHRReport.Image = global::JalroNia.Properties.Resources.Graphical_Report;
            this.MnuHRReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22513883);
            this.MnuHRReport.Size = new global::System.Drawing.Size(139, 22);
            this.MnuHRReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8896343);
            // employeeDocumentsToolStripMenuItem
            this.employeeDocumentsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Employee_Documents_;
            this.employeeDocumentsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-952653700 ^ -953020480);
            this.employeeDocumentsToolStripMenuItem.Size = new global::System.Drawing.Size(190, 22);
            this.employeeDocumentsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(183129106 - 1692083001 ^ -1509256217);
            this.employeeDocumentsToolStripMenuItem.Click += new global::System.EventHandler(this.employeeDocumentsToolStripMenuItem_Click);
            // MnuEmployeeDetails
            this.MnuEmployeeDetails.Image = global::JalroNia.Properties.Resources.Employee;
            this.MnuEmployeeDetails.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(513238856 - 1274386562 ^ -760977726);
            this.MnuEmployeeDetails.Size = new global::System.Drawing.Size(190, 22);
            this.MnuEmployeeDetails.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1032776971 ^ -1032458975);
            this.MnuEmployeeDetails.Click += new global::System.EventHandler(this.MnuEmployeeDetails_Click);
            // MnuSalarySlip
            this.MnuSalarySlip.Image = global::JalroNia.Properties.Resources.Discount_Report;
            this.MnuSalarySlip.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22513493);
            this.MnuSalarySlip.Size = new global::System.Drawing.Size(190, 22);
            this.MnuSalarySlip.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769044615);
            this.MnuSalarySlip.Click += new global::System.EventHandler(this.MnuSalarySlip_Click);
            // MnuSalaryReport
            this.MnuSalaryReport.Image = global::JalroNia.Properties.Resources.Sales_Estimate_;
            this.MnuSalaryReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -513839142);
            this.MnuSalaryReport.Size = new global::System.Drawing.Size(190, 22);
            this.MnuSalaryReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(190872784 - 234649681 ^ -43930375);
            this.MnuSalaryReport.Click += new global::System.EventHandler(this.MnuSalaryReport_Click);
            // mnuLoanReport
            this.mnuLoanReport.Image = global::JalroNia.Properties.Resources.bank_payments;
            this.mnuLoanReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424416623);
            this.mnuLoanReport.Size = new global::System.Drawing.Size(190, 22);
            this.mnuLoanReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780490789);
            this.mnuLoanReport.Visible = false;
            this.mnuLoanReport.Click += new global::System.EventHandler(this.mnuLoanReport_Click);
            // mnuFAM
            this.mnuFAM.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.MnuFAMMasters,
            this.MnuFAMTransaction,
            this.mnuFAMReports});
            this.mnuFAM.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22513573);
            this.mnuFAM.Size = new global::System.Drawing.Size(78, 20);
            this.mnuFAM.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489614092);
            this.mnuFAM.Visible = false;
            this.mnuFAM.Click += new global::System.EventHandler(this.MnuFAM_Click);
            // MnuFAMMasters
            this.MnuFAMMasters.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.MnuAssetTypes,
            this.MnuAssetDepartment,
            this.mnuFixedAssetRegister});
            this.MnuFAMMasters.Image = global::JalroNia.Properties.Resources.General_Masters;
            this.MnuFAMMasters.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1993958352 - 1906237759 ^ 88026007);
            this.MnuFAMMasters.Size = new global::System.Drawing.Size(139, 22);
            this.MnuFAMMasters.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917314310);
            // MnuAssetTypes
            this.MnuAssetTypes.Image = global::JalroNia.Properties.Resources.acc_statement;
            this.MnuAssetTypes.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378407019);
            this.MnuAssetTypes.Size = new global::System.Drawing.Size(178, 22);
            this.MnuAssetTypes.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838073983);
            this.MnuAssetTypes.Click += new global::System.EventHandler(this.MnuAssetTypes_Click);
            // MnuAssetDepartment
            this.MnuAssetDepartment.Image = global::JalroNia.Properties.Resources.departmnet;
            this.MnuAssetDepartment.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58662398);
            this.MnuAssetDepartment.Size = new global::System.Drawing.Size(178, 22);
            this.MnuAssetDepartment.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118220979);
            this.MnuAssetDepartment.Click += new global::System.EventHandler(this.MnuAssetDepartment_Click);
            // mnuFixedAssetRegister
            this.mnuFixedAssetRegister.Image = global::JalroNia.Properties.Resources.Schemes;
            this.mnuFixedAssetRegister.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8849855);
            this.mnuFixedAssetRegister.Size = new global::System.Drawing.Size(178, 22);
            this.mnuFixedAssetRegister.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1192962503);
            this.mnuFixedAssetRegister.Click += new global::System.EventHandler(this.MnuFixedAssetRegister_Click);
            // MnuFAMTransaction
            this.MnuFAMTransaction.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.mnuDepreciationProcessing});
            this.MnuFAMTransaction.Image = global::JalroNia.Properties.Resources.transaction2;
            this.MnuFAMTransaction.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-952653700 ^ -953024094);
            this.MnuFAMTransaction.Size = new global::System.Drawing.Size(139, 22);
        }
    }
}

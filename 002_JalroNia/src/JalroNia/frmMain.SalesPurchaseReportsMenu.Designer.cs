using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.MnuSalesReceipt.Name = "MnuSalesReceipt";
            this.MnuSalesReceipt.Size = new System.Drawing.Size(291, 22);
            this.MnuSalesReceipt.Text = "Sales Receipt";
            this.MnuSalesReceipt.Visible = false;
            this.MnuSalesReceipt.Click += new System.EventHandler(this.salesReceiptToolStripMenuItem_Click);
            // 
            // salesBookingToolStripMenuItem
            // 
            this.salesBookingToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salesBookingToolStripMenuItem.Image")));
            this.salesBookingToolStripMenuItem.Name = "salesBookingToolStripMenuItem";
            this.salesBookingToolStripMenuItem.Size = new System.Drawing.Size(291, 22);
            this.salesBookingToolStripMenuItem.Text = "Sales Booking";
            this.salesBookingToolStripMenuItem.Click += new System.EventHandler(this.salesBookingToolStripMenuItem_Click);
            this.MnuSalesView.Image = ((System.Drawing.Image)(resources.GetObject("MnuSalesView.Image")));
            this.MnuSalesView.Name = "MnuSalesView";
            this.MnuSalesView.Size = new System.Drawing.Size(291, 22);
            this.MnuSalesView.Text = "Sales View";
            this.MnuSalesView.Click += new System.EventHandler(this.salesViewToolStripMenuItem_Click);
            //
            // mnuGenerateLPO
            // 
            this.mnuGenerateLPO.Image = ((System.Drawing.Image)(resources.GetObject("mnuGenerateLPO.Image")));
			this.mnuGenerateLPO.Name = "mnuGenerateLPO";
            this.mnuGenerateLPO.Size = new System.Drawing.Size(291, 22);
            this.mnuGenerateLPO.Text = "Generate LPO";
            this.mnuGenerateLPO.Click += new System.EventHandler(this.mnuGenerateLPO_Click);
            //
            // mnuServiceInvoice
            // 
            this.mnuServiceInvoice.Image = ((System.Drawing.Image)(resources.GetObject("mnuServiceInvoice.Image")));
			this.mnuServiceInvoice.Name = "mnuServiceInvoice";
            this.mnuServiceInvoice.Size = new System.Drawing.Size(291, 22);
            this.mnuServiceInvoice.Text = "Post Service";
            this.mnuServiceInvoice.Click += new System.EventHandler(this.mnuServiceInvoice_Click);
            //
            // mnuPackingSlips
            // 
            this.mnuPackingSlips.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.mnuPackingSlips.Name = "mnuPackingSlips";
            this.mnuPackingSlips.Size = new System.Drawing.Size(291, 22);
            this.mnuPackingSlips.Text = "Posting Slips";
            this.mnuPackingSlips.Click += new System.EventHandler(this.mnuPackingSlips_Click);

            this.reportsToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.productListToolStripMenuItem,
            this.MnuSalesHeaderRpt,
            this.MnuPurchaseHeaderRpt,
            this.mnuTaxReports,
            this.mnuItemwiseSummaryReport,
            this.transactionSummaryToolStripMenuItem,
            this.inventoryRegisterToolStripMenuItem,
            this.MnuStockReport,
            this.MnuStockLedgerReport,
            this.mnuExpiryReport, 
            this.stockListToolStripMenuItem,
            this.MnuDailyBalanceRpt,
            this.MnuStockJournalsRpt,
            this.MnuTransactionAnalysisRpt,
            this.MnuProductSumm,
            this.MnuDailyStatementRpt,
            this.MnuStockFlowRpt,
            this.MnuGharphicalReport, this.MnuInventorySummary,
            this.mnuServiceReport,this.MnuDashBoard1,this.MnuSalesmanIncentive,this.MnuPrivilageCardRpt,
            this.daysFromLastTransToolStripMenuItem,
            this.fOCRegisterReportToolStripMenuItem,
            this.discountReportToolStripMenuItem,
            this.MnuitemsUsedForService,
            this.mnuAdvancedReports, 
            this.counterReportToolStripMenuItem
            });
            this.reportsToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("reportsToolStripMenuItem2.Image")));
            this.reportsToolStripMenuItem2.Name = "reportsToolStripMenuItem2";
            this.reportsToolStripMenuItem2.Size = new System.Drawing.Size(150, 22);
            this.reportsToolStripMenuItem2.Text = "&Reports";
            // 
            // productListToolStripMenuItem
            // 
            this.productListToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("productListToolStripMenuItem.Image")));
            this.productListToolStripMenuItem.Name = "productListToolStripMenuItem";
            this.productListToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.productListToolStripMenuItem.Text = "&Product List";
            this.productListToolStripMenuItem.Click += new System.EventHandler(this.productListToolStripMenuItem_Click);
            // 
            // MnuSalesHeaderRpt
            // 
            this.MnuSalesHeaderRpt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuSalesSummaryRpt,
            this.MnuSalesRegisterRpt,
            this.mnuNetSalesReport,
            this.MnuPartyWiseSalesRpt,
            this.MnuSalesTaxRpt,
            this.MnuSalesReturnSumRpt,
            this.MnuSaleReturnRegister,
            this.MnuSalesSalesReturnReport,
            this.MnuOrderSummaryRpt,
            this.MnuAreaWiseSalesRpt,
            this.salesEstimateSummaryToolStripMenuItem,
            this.salesQuotationSummaryToolStripMenuItem,
            this.substituteReportToolStripMenuItem,
            this.daywiseSammaryWithProfitToolStripMenuItem,
            this.mnuGroupwiseSalesSummaryReport,
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem,
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem,
            this.bookingSummaryToolStripMenuItem,
            this.StmnupendingOrderReportToolStripMenuItem,
            this.mnuPromotionalsalesReport, 
            this.mnuBrandwiseSalesReport, 
            this.mnuJobTrackReport ,this.mnuSIMonthWiseSummary, this.mnuPartyMonthWiseSummary,
            this.mnuSalesOtherReports});
            this.MnuSalesHeaderRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuSalesHeaderRpt.Image")));
            this.MnuSalesHeaderRpt.Name = "MnuSalesHeaderRpt";
            this.MnuSalesHeaderRpt.Size = new System.Drawing.Size(192, 22);
            this.MnuSalesHeaderRpt.Text = "&Sales";
            // 
            // MnuSalesSummaryRpt
            // 
            this.MnuSalesSummaryRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuSalesSummaryRpt.Image")));
            this.MnuSalesSummaryRpt.Name = "MnuSalesSummaryRpt";
            this.MnuSalesSummaryRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuSalesSummaryRpt.Text = "Sales &Invoice Summary";
            this.MnuSalesSummaryRpt.Click += new System.EventHandler(this.salesSummaryToolStripMenuItem_Click);
            // 
            // MnuSalesRegisterRpt
            // 
            this.MnuSalesRegisterRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuSalesRegisterRpt.Image")));
            this.MnuSalesRegisterRpt.Name = "MnuSalesRegisterRpt";
            this.MnuSalesRegisterRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuSalesRegisterRpt.Text = "Sales &Register";
            this.MnuSalesRegisterRpt.Click += new System.EventHandler(this.salesRegisterToolStripMenuItem_Click);
            // 
            // mnuNetSalesReport
            // 
            this.mnuNetSalesReport.Image = ((System.Drawing.Image)(resources.GetObject("mnuNetSalesReport.Image")));
            this.mnuNetSalesReport.Name = "mnuNetSalesReport";
            this.mnuNetSalesReport.Size = new System.Drawing.Size(266, 22);
            this.mnuNetSalesReport.Text = "Net &Sales";
            this.mnuNetSalesReport.Click += new System.EventHandler(this.mnuNetSalesReport_Click);
            // 
            // MnuPartyWiseSalesRpt
            // 
            this.MnuPartyWiseSalesRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuPartyWiseSalesRpt.Image")));
            this.MnuPartyWiseSalesRpt.Name = "MnuPartyWiseSalesRpt";
            this.MnuPartyWiseSalesRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuPartyWiseSalesRpt.Text = "Party &Wise Sales";
            this.MnuPartyWiseSalesRpt.Click += new System.EventHandler(this.partyWiseSalesReportToolStripMenuItem_Click);
            // 
            // MnuSalesTaxRpt
            // 
            this.MnuSalesTaxRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuSalesTaxRpt.Image")));
            this.MnuSalesTaxRpt.Name = "MnuSalesTaxRpt";
            this.MnuSalesTaxRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuSalesTaxRpt.Text = "&Tax Returns Report";
            this.MnuSalesTaxRpt.Click += new System.EventHandler(this.taxReportsToolStripMenuItem_Click);
            // 
            // MnuSalesReturnSumRpt
            // 
            this.MnuSalesReturnSumRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuSalesReturnSumRpt.Image")));
            this.MnuSalesReturnSumRpt.Name = "MnuSalesReturnSumRpt";
            this.MnuSalesReturnSumRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuSalesReturnSumRpt.Text = "Sales R&eturn Summary";
            this.MnuSalesReturnSumRpt.Click += new System.EventHandler(this.salesReturnSummaryToolStripMenuItem_Click);
            // 
            // MnuSaleReturnRegister
            // 
            this.MnuSaleReturnRegister.Image = ((System.Drawing.Image)(resources.GetObject("MnuSaleReturnRegister.Image")));
            this.MnuSaleReturnRegister.Name = "MnuSaleReturnRegister";
            this.MnuSaleReturnRegister.Size = new System.Drawing.Size(266, 22);
            this.MnuSaleReturnRegister.Text = "Sales &Return Register";
            this.MnuSaleReturnRegister.Click += new System.EventHandler(this.salesReturnRegisterToolStripMenuItem_Click);
            // 
            // MnuSalesSalesReturnReport
            // 
            this.MnuSalesSalesReturnReport.Image = ((System.Drawing.Image)(resources.GetObject("MnuSalesSalesReturnReport.Image")));
            this.MnuSalesSalesReturnReport.Name = "MnuSalesSalesReturnReport";
            this.MnuSalesSalesReturnReport.Size = new System.Drawing.Size(266, 22);
            this.MnuSalesSalesReturnReport.Text = "Sales !&Return Report";
            this.MnuSalesSalesReturnReport.Click += new System.EventHandler(this.MnuSalesSalesReturnReport_Click);
            // 
            // MnuOrderSummaryRpt
            // 
            this.MnuOrderSummaryRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuOrderSummaryRpt.Image")));
            this.MnuOrderSummaryRpt.Name = "MnuOrderSummaryRpt";
            this.MnuOrderSummaryRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuOrderSummaryRpt.Text = "&Order Summary Report";
            this.MnuOrderSummaryRpt.Click += new System.EventHandler(this.orderSummaryToolStripMenuItem_Click);
            // 
            // MnuAreaWiseSalesRpt
            // 
            this.MnuAreaWiseSalesRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuAreaWiseSalesRpt.Image")));
            this.MnuAreaWiseSalesRpt.Name = "MnuAreaWiseSalesRpt";
            this.MnuAreaWiseSalesRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuAreaWiseSalesRpt.Text = "Area &Wise Sales";
            this.MnuAreaWiseSalesRpt.Visible = false;
            // 
            // salesEstimateSummaryToolStripMenuItem
            // 
            this.salesEstimateSummaryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salesEstimateSummaryToolStripMenuItem.Image")));
            this.salesEstimateSummaryToolStripMenuItem.Name = "salesEstimateSummaryToolStripMenuItem";
            this.salesEstimateSummaryToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.salesEstimateSummaryToolStripMenuItem.Text = "Sales &Estimate Summary";
            this.salesEstimateSummaryToolStripMenuItem.Click += new System.EventHandler(this.salesEstimateSummaryToolStripMenuItem_Click);
            // 
            // salesQuotationSummaryToolStripMenuItem
            // 
            this.salesQuotationSummaryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salesQuotationSummaryToolStripMenuItem.Image")));
            this.salesQuotationSummaryToolStripMenuItem.Name = "salesQuotationSummaryToolStripMenuItem";
            this.salesQuotationSummaryToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.salesQuotationSummaryToolStripMenuItem.Text = "Sales Quotation Summary";
            this.salesQuotationSummaryToolStripMenuItem.Click += new System.EventHandler(this.salesQuotationSummaryToolStripMenuItem_Click);
            // 
            // substituteReportToolStripMenuItem
            // 
            this.substituteReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("substituteReportToolStripMenuItem.Image")));
            this.substituteReportToolStripMenuItem.Name = "substituteReportToolStripMenuItem";
            this.substituteReportToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.substituteReportToolStripMenuItem.Text = "Substitute Report";
            this.substituteReportToolStripMenuItem.Click += new System.EventHandler(this.substituteReportToolStripMenuItem_Click);
            // 
            // daywiseSammaryWithProfitToolStripMenuItem
            // 
            this.daywiseSammaryWithProfitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("daywiseSammaryWithProfitToolStripMenuItem.Image")));
            this.daywiseSammaryWithProfitToolStripMenuItem.Name = "daywiseSammaryWithProfitToolStripMenuItem";
            this.daywiseSammaryWithProfitToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.daywiseSammaryWithProfitToolStripMenuItem.Text = "Day-wise Sammary With Profit";
            this.daywiseSammaryWithProfitToolStripMenuItem.Click += new System.EventHandler(this.daywiseSammaryWithProfitToolStripMenuItem_Click);
            // 
            // mnuGroupwiseSalesSummaryReport
            // 
            this.mnuGroupwiseSalesSummaryReport.Image = ((System.Drawing.Image)(resources.GetObject("mnuGroupwiseSalesSummaryReport.Image")));
            this.mnuGroupwiseSalesSummaryReport.Name = "mnuGroupwiseSalesSummaryReport";
            this.mnuGroupwiseSalesSummaryReport.Size = new System.Drawing.Size(266, 22);
            this.mnuGroupwiseSalesSummaryReport.Text = "Groupwise Sales Summary Report";
            this.mnuGroupwiseSalesSummaryReport.Click += new System.EventHandler(this.mnuGroupwiseSalesSummaryReport_Click);
            // 
            // salesmanWiseSalesAndCollectionsToolStripMenuItem
            // 
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Checked = true;
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salesmanWiseSalesAndCollectionsToolStripMenuItem.Image")));
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Name = "salesmanWiseSalesAndCollectionsToolStripMenuItem";
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Text = "Salesman Wise Sales Report";
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Click += new System.EventHandler(this.salesmanWiseSalesAndCollectionsToolStripMenuItem_Click);
            // 
            // nonInvoicedGoodsDeliveryReportToolStripMenuItem
            // 
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("nonInvoicedGoodsDeliveryReportToolStripMenuItem.Image")));
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.Name = "nonInvoicedGoodsDeliveryReportToolStripMenuItem";
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.ShowShortcutKeys = false;
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.Text = "N&on Invoiced Goods Delivery Report";
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.Click += new System.EventHandler(this.nonInvoicedGoodsDeliveryReportToolStripMenuItem_Click);
            // 
            // bookingSummaryToolStripMenuItem
            // 
            this.bookingSummaryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bookingSummaryToolStripMenuItem.Image")));
            this.bookingSummaryToolStripMenuItem.Name = "bookingSummaryToolStripMenuItem";
            this.bookingSummaryToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.bookingSummaryToolStripMenuItem.Text = "Booking Summary";
            this.bookingSummaryToolStripMenuItem.Click += new System.EventHandler(this.bookingSummaryToolStripMenuItem_Click);
            // 
            // StmnupendingOrderReportToolStripMenuItem
            // 
            this.StmnupendingOrderReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("StmnupendingOrderReportToolStripMenuItem.Image")));
            this.StmnupendingOrderReportToolStripMenuItem.Name = "StmnupendingOrderReportToolStripMenuItem";
            this.StmnupendingOrderReportToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.StmnupendingOrderReportToolStripMenuItem.Text = "Statistical Pending Order Report";
            this.StmnupendingOrderReportToolStripMenuItem.Click += new System.EventHandler(this.StmnupendingOrderReportToolStripMenuItem_Click_1);
            // 
            // mnuPromotionalsalesReport
            // 
            this.mnuPromotionalsalesReport.Image = ((System.Drawing.Image)(resources.GetObject("mnuPromotionalsalesReport.Image")));
            this.mnuPromotionalsalesReport.Name = "mnuPromotionalsalesReport";
            this.mnuPromotionalsalesReport.Size = new System.Drawing.Size(266, 22);
            this.mnuPromotionalsalesReport.Text = "Promotional Sales Report";
            this.mnuPromotionalsalesReport.Click += new System.EventHandler(this.mnuPromotionalsalesReport_Click);
            // 
            // mnuBrandwiseSalesReport
            // 
            this.mnuBrandwiseSalesReport.Image = ((System.Drawing.Image)(resources.GetObject("mnuBrandwiseSalesReport.Image")));
            this.mnuBrandwiseSalesReport.Name = "mnuBrandwiseSalesReport";
            this.mnuBrandwiseSalesReport.Size = new System.Drawing.Size(266, 22);
            this.mnuBrandwiseSalesReport.Text = "Brandwise Sales Report";
            this.mnuBrandwiseSalesReport.Click += new System.EventHandler(this.mnuBrandwiseSalesReport_Click);



            // 
            // mnuJobTrackReport
            // 
            this.mnuJobTrackReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOnlyJobtarck,this.mnuOnlyDelivery, this.mnuNonJobAssignedInvoices});
            this.mnuJobTrackReport.Image = ((System.Drawing.Image)(resources.GetObject("mnuJobTrackReport.Image")));
            this.mnuJobTrackReport.Name = "mnuJobTrackReport";
            this.mnuJobTrackReport.Size = new System.Drawing.Size(266, 22);
            this.mnuJobTrackReport.Text = "Delivery/JobTrack Report";
            this.mnuJobTrackReport.Click += new System.EventHandler(this.mnuJobTrackReport_Click);
            // 
            // mnuOnlyJobtarck
            // 
            this.mnuOnlyJobtarck.Image = ((System.Drawing.Image)(resources.GetObject("mnuOnlyJobtarck.Image")));
            this.mnuOnlyJobtarck.Name = "mnuOnlyJobtarck";
            this.mnuOnlyJobtarck.Size = new System.Drawing.Size(194, 22);
            this.mnuOnlyJobtarck.Text = "Job Track";
            this.mnuOnlyJobtarck.Click += new System.EventHandler(this.mnuOnlyJobtarck_Click);
            // 
            // mnuOnlyDelivery
            // 
            this.mnuOnlyDelivery.Image = ((System.Drawing.Image)(resources.GetObject("mnuOnlyDelivery.Image")));
            this.mnuOnlyDelivery.Name = "mnuOnlyDelivery";
            this.mnuOnlyDelivery.Size = new System.Drawing.Size(194, 22);
            this.mnuOnlyDelivery.Text = "Delivery Entry";
            this.mnuOnlyDelivery.Click += new System.EventHandler(this.mnuOnlyDelivery_Click);
            // 
            // mnuNonJobAssignedInvoices
            // 
            this.mnuNonJobAssignedInvoices.Image = ((System.Drawing.Image)(resources.GetObject("mnuNonJobAssignedInvoices.Image")));
            this.mnuNonJobAssignedInvoices.Name = "mnuNonJobAssignedInvoices";
            this.mnuNonJobAssignedInvoices.Size = new System.Drawing.Size(194, 22);
            this.mnuNonJobAssignedInvoices.Text = "Non Job-Assigned Invoices";
            this.mnuNonJobAssignedInvoices.Click += new System.EventHandler(this.mnuNonJobAssignedInvoices_Click);
            // 
            // mnuSIMonthWiseSummary
            // 
            this.mnuSIMonthWiseSummary.Image = ((System.Drawing.Image)(resources.GetObject("mnuSIMonthWiseSummary.Image")));
            this.mnuSIMonthWiseSummary.Name = "mnuSIMonthWiseSummary";
            this.mnuSIMonthWiseSummary.Size = new System.Drawing.Size(266, 22);
            this.mnuSIMonthWiseSummary.Text = "SI-MonthWise Summary";
            this.mnuSIMonthWiseSummary.Visible = false;
            this.mnuSIMonthWiseSummary.Click += new System.EventHandler(this.mnuSIMonthWiseSummary_Click);
            // 
            // mnuPartyMonthWiseSummary
            // 
            this.mnuPartyMonthWiseSummary.Image = ((System.Drawing.Image)(resources.GetObject("mnuPartyMonthWiseSummary.Image")));
            this.mnuPartyMonthWiseSummary.Name = "mnuPartyMonthWiseSummary";
            this.mnuPartyMonthWiseSummary.Size = new System.Drawing.Size(266, 22);
            this.mnuPartyMonthWiseSummary.Text = "Party MonthWise Summary";
            this.mnuPartyMonthWiseSummary.Click += new System.EventHandler(this.mnuPartyMonthWiseSummary_Click);
            // 
            // mnuSalesOtherReports
            // 
            this.mnuSalesOtherReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCouponSalesReports,
            this.mnuSchemewiseSalesreport,
            this.salesSummaryReport1ToolStripMenuItem});
            this.mnuSalesOtherReports.Image = ((System.Drawing.Image)(resources.GetObject("mnuSalesOtherReports.Image")));
            this.mnuSalesOtherReports.Name = "mnuSalesOtherReports";
            this.mnuSalesOtherReports.Size = new System.Drawing.Size(266, 22);
            this.mnuSalesOtherReports.Text = "Other Sales Reports";
            // 
            // mnuCouponSalesReports
            // 
            this.mnuCouponSalesReports.Image = ((System.Drawing.Image)(resources.GetObject("mnuCouponSalesReports.Image")));
            this.mnuCouponSalesReports.Name = "mnuCouponSalesReports";
            this.mnuCouponSalesReports.Size = new System.Drawing.Size(211, 22);
            this.mnuCouponSalesReports.Text = "Coupon Sales Reports";
            this.mnuCouponSalesReports.Click += new System.EventHandler(this.mnuCouponSalesReports_Click);
            // 
            // mnuSchemewiseSalesreport
            // 
            this.mnuSchemewiseSalesreport.Image = ((System.Drawing.Image)(resources.GetObject("mnuSchemewiseSalesreport.Image")));
            this.mnuSchemewiseSalesreport.Name = "mnuSchemewiseSalesreport";
            this.mnuSchemewiseSalesreport.Size = new System.Drawing.Size(211, 22);
            this.mnuSchemewiseSalesreport.Text = "Schemewise Sales Report";
            this.mnuSchemewiseSalesreport.Click += new System.EventHandler(this.mnuSchemewiseSalesreport_Click);
            // 
            // salesSummaryReport1ToolStripMenuItem
            // 
            this.salesSummaryReport1ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salesSummaryReport1ToolStripMenuItem.Image")));
            this.salesSummaryReport1ToolStripMenuItem.Name = "salesSummaryReport1ToolStripMenuItem";
            this.salesSummaryReport1ToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.salesSummaryReport1ToolStripMenuItem.Text = "Sales Summary Report";
            this.salesSummaryReport1ToolStripMenuItem.Click += new System.EventHandler(this.salesSummaryReport1ToolStripMenuItem_Click);
            // 
            // MnuPurchaseHeaderRpt
            // 
            this.MnuPurchaseHeaderRpt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuPurchaseSummaryRpt,
            this.MnuPurchaseRegisterRpt,
            this.MnuPartyWisePurchaseRpt,
            this.MnuPurchaseTaxReport,
            this.MnuPurchaseReturnSumRpt,
            this.MnuPurchaseReturnRegRpt,
            this.purchaseEstimateSummaryToolStripMenuItem,
            this.purchaseOrderSummaryToolStripMenuItem,
            this.mnuCreditPurchaseSummary,
            this.monthWisePartySummaryToolStripMenuItem,
            this.mnuPurchaseOrderTransitReport});
            this.MnuPurchaseHeaderRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuPurchaseHeaderRpt.Image")));
            this.MnuPurchaseHeaderRpt.Name = "MnuPurchaseHeaderRpt";
            this.MnuPurchaseHeaderRpt.Size = new System.Drawing.Size(192, 22);
            this.MnuPurchaseHeaderRpt.Text = "&Purchase";
            // 
            // MnuPurchaseSummaryRpt
            // 
            this.MnuPurchaseSummaryRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuPurchaseSummaryRpt.Image")));
            this.MnuPurchaseSummaryRpt.Name = "MnuPurchaseSummaryRpt";
            this.MnuPurchaseSummaryRpt.Size = new System.Drawing.Size(230, 22);
            this.MnuPurchaseSummaryRpt.Text = "Purchase &Invoice Summary";
            this.MnuPurchaseSummaryRpt.Click += new System.EventHandler(this.purchaseSummaryToolStripMenuItem_Click);
            // 
            // MnuPurchaseRegisterRpt
            // 
            this.MnuPurchaseRegisterRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuPurchaseRegisterRpt.Image")));
            this.MnuPurchaseRegisterRpt.Name = "MnuPurchaseRegisterRpt";
            this.MnuPurchaseRegisterRpt.Size = new System.Drawing.Size(230, 22);
            this.MnuPurchaseRegisterRpt.Text = "Purchase Re&gister";
            this.MnuPurchaseRegisterRpt.Click += new System.EventHandler(this.purchaseRegisterToolStripMenuItem1_Click);
            // 
            // MnuPartyWisePurchaseRpt
            // 
            this.MnuPartyWisePurchaseRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuPartyWisePurchaseRpt.Image")));
            this.MnuPartyWisePurchaseRpt.Name = "MnuPartyWisePurchaseRpt";
            this.MnuPartyWisePurchaseRpt.Size = new System.Drawing.Size(230, 22);
            this.MnuPartyWisePurchaseRpt.Text = "Part&y Wise Purchase";
            this.MnuPartyWisePurchaseRpt.Click += new System.EventHandler(this.partyWisePurchaseToolStripMenuItem_Click);
            // 
            // MnuPurchaseTaxReport
            // 
            this.MnuPurchaseTaxReport.Image = ((System.Drawing.Image)(resources.GetObject("MnuPurchaseTaxReport.Image")));
            this.MnuPurchaseTaxReport.Name = "MnuPurchaseTaxReport";
            this.MnuPurchaseTaxReport.Size = new System.Drawing.Size(230, 22);
            this.MnuPurchaseTaxReport.Text = "&Tax Returns Report";
            this.MnuPurchaseTaxReport.Click += new System.EventHandler(this.taxReportsToolStripMenuItem1_Click);
            // 
            // MnuPurchaseReturnSumRpt
            // 
            this.MnuPurchaseReturnSumRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuPurchaseReturnSumRpt.Image")));
            this.MnuPurchaseReturnSumRpt.Name = "MnuPurchaseReturnSumRpt";
            this.MnuPurchaseReturnSumRpt.Size = new System.Drawing.Size(230, 22);
            this.MnuPurchaseReturnSumRpt.Text = "Purchase Retur&n Summary";
            this.MnuPurchaseReturnSumRpt.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem1_Click);
            // 
            // MnuPurchaseReturnRegRpt
            // 
            this.MnuPurchaseReturnRegRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuPurchaseReturnRegRpt.Image")));
            this.MnuPurchaseReturnRegRpt.Name = "MnuPurchaseReturnRegRpt";
            this.MnuPurchaseReturnRegRpt.Size = new System.Drawing.Size(230, 22);
            this.MnuPurchaseReturnRegRpt.Text = "P&urchase Return Register";
            this.MnuPurchaseReturnRegRpt.Click += new System.EventHandler(this.puToolStripMenuItem_Click);
            // 
            // purchaseEstimateSummaryToolStripMenuItem
            // 
            this.purchaseEstimateSummaryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("purchaseEstimateSummaryToolStripMenuItem.Image")));
            this.purchaseEstimateSummaryToolStripMenuItem.Name = "purchaseEstimateSummaryToolStripMenuItem";
            this.purchaseEstimateSummaryToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.purchaseEstimateSummaryToolStripMenuItem.Text = "Pu&rchase Estimate Summary";
            this.purchaseEstimateSummaryToolStripMenuItem.Click += new System.EventHandler(this.purchaseEstimateSummaryToolStripMenuItem_Click);
            // 
            // purchaseOrderSummaryToolStripMenuItem
            // 
            this.purchaseOrderSummaryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("purchaseOrderSummaryToolStripMenuItem.Image")));
            this.purchaseOrderSummaryToolStripMenuItem.Name = "purchaseOrderSummaryToolStripMenuItem";
            this.purchaseOrderSummaryToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.purchaseOrderSummaryToolStripMenuItem.Text = "Purchase &Order Summary";
            this.purchaseOrderSummaryToolStripMenuItem.Click += new System.EventHandler(this.purchaseOrderSummaryToolStripMenuItem_Click);
            // 
            // mnuCreditPurchaseSummary
            // 
            this.mnuCreditPurchaseSummary.Image = ((System.Drawing.Image)(resources.GetObject("mnuCreditPurchaseSummary.Image")));
            this.mnuCreditPurchaseSummary.Name = "mnuCreditPurchaseSummary";
            this.mnuCreditPurchaseSummary.Size = new System.Drawing.Size(230, 22);
            this.mnuCreditPurchaseSummary.Text = "CreditPurchaseSummary";
            this.mnuCreditPurchaseSummary.Click += new System.EventHandler(this.mnuCreditPurchaseSummary_Click);
            // 
            // monthWisePartySummaryToolStripMenuItem
            // 
            this.monthWisePartySummaryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("monthWisePartySummaryToolStripMenuItem.Image")));
            this.monthWisePartySummaryToolStripMenuItem.Name = "monthWisePartySummaryToolStripMenuItem";
            this.monthWisePartySummaryToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.monthWisePartySummaryToolStripMenuItem.Text = "MonthWisePartySummary";
            this.monthWisePartySummaryToolStripMenuItem.Click += new System.EventHandler(this.monthWisePartySummaryToolStripMenuItem_Click);
            // 
            // mnuPurchaseOrderTransitReport
            // 
            this.mnuPurchaseOrderTransitReport.Image = ((System.Drawing.Image)(resources.GetObject("MnuPurchaseTaxReport.Image")));
            this.mnuPurchaseOrderTransitReport.Name = "mnuPurchaseOrderTransitReport";
            this.mnuPurchaseOrderTransitReport.Size = new System.Drawing.Size(230, 22);
            this.mnuPurchaseOrderTransitReport.Text = "Purchase Order Transit Report";
            this.mnuPurchaseOrderTransitReport.Click += new System.EventHandler(this.mnuPurchaseOrderTransitReport_Click);
            // 
            // mnuTaxReports
            // 
            this.mnuTaxReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPurchaseTaxRtnReport,
            this.mnuSalesTaxReport,
             this.mnuVATReturnForm,
              this.mnuVATReturnFormArabic,
            this.MnuPurchaseVATtransactionSummaryReport,
            this.mnuCustomesTaxEntry,
            this.mnueInvoiceIntegrationReport,
             this.mnuSendToZATCA,
              this.mnuSendToZATCARetryFailed,
            this.mnuStartStopZatcaAutoSync
                  
            });
            this.mnuTaxReports.Image = ((System.Drawing.Image)(resources.GetObject("MnuPurchaseTaxReport.Image")));
            this.mnuTaxReports.Name = "mnuTaxReports";
            this.mnuTaxReports.Size = new System.Drawing.Size(192, 22);
            this.mnuTaxReports.Text = "&Tax Reports";
            this.mnuTaxReports.Visible = false;
            // 
            // mnuPurchaseTaxRtnReport
            // 
            this.mnuPurchaseTaxRtnReport.Image = ((System.Drawing.Image)(resources.GetObject("mnuPurchaseTaxRtnReport.Image")));
            this.mnuPurchaseTaxRtnReport.Name = "mnuPurchaseTaxRtnReport";
            this.mnuPurchaseTaxRtnReport.Size = new System.Drawing.Size(274, 22);
            this.mnuPurchaseTaxRtnReport.Text = "Purchase Tax Return Report";
            this.mnuPurchaseTaxRtnReport.Click += new System.EventHandler(this.mnuPurchaseTaxRtnReport_Click);
            // 
            // mnuSalesTaxReport
            // 
            this.mnuSalesTaxReport.Image = ((System.Drawing.Image)(resources.GetObject("mnuSalesTaxReport.Image")));
            this.mnuSalesTaxReport.Name = "mnuSalesTaxReport";
            this.mnuSalesTaxReport.Size = new System.Drawing.Size(274, 22);
            this.mnuSalesTaxReport.Text = "Sales Tax Report";
            this.mnuSalesTaxReport.Click += new System.EventHandler(this.mnuSalesTaxReport_Click);
            // 
            // mnuVATReturnForm
            // 
            this.mnuVATReturnForm.Image = ((System.Drawing.Image)(resources.GetObject("mnuVATReturnForm.Image")));
            this.mnuVATReturnForm.Name = "mnuVATReturnForm";
            this.mnuVATReturnForm.Size = new System.Drawing.Size(274, 22);
            this.mnuVATReturnForm.Text = "VAT Return Form";
            this.mnuVATReturnForm.Click += new System.EventHandler(this.mnuVATReturnForm_Click);
            // 
            // mnuVATReturnFormArabic
            // 
            this.mnuVATReturnFormArabic.Image = ((System.Drawing.Image)(resources.GetObject("mnuVATReturnFormArabic.Image")));
            this.mnuVATReturnFormArabic.Name = "mnuVATReturnFormArabic";
            this.mnuVATReturnFormArabic.Size = new System.Drawing.Size(274, 22);
            this.mnuVATReturnFormArabic.Text = "VAT Return Form Arabic";
            this.mnuVATReturnFormArabic.Click += new System.EventHandler(this.mnuVATReturnFormArabic_Click);
            // 
            // MnuPurchaseVATtransactionSummaryReport
            // 
            this.MnuPurchaseVATtransactionSummaryReport.Image =  ((System.Drawing.Image)(resources.GetObject("MnuPurchaseVATtransactionSummaryReport.Image")));
            this.MnuPurchaseVATtransactionSummaryReport.Name = "MnuPurchaseVATtransactionSummaryReport";
            this.MnuPurchaseVATtransactionSummaryReport.ShowShortcutKeys = false;
            this.MnuPurchaseVATtransactionSummaryReport.Size = new System.Drawing.Size(274, 22);
            this.MnuPurchaseVATtransactionSummaryReport.Text = "VAT Transaction Summary";
            this.MnuPurchaseVATtransactionSummaryReport.Visible = false;
            this.MnuPurchaseVATtransactionSummaryReport.Click += new System.EventHandler(this.MnuPurchaseVATtransactionSummaryReport_Click);
            // 
            // mnuCustomesTaxEntry
            // 
            this.mnuCustomesTaxEntry.Name = "mnuCustomesTaxEntry";
            this.mnuCustomesTaxEntry.Size = new System.Drawing.Size(274, 22);
            this.mnuCustomesTaxEntry.Text = "Customes Tax Entry";
            this.mnuCustomesTaxEntry.Visible = false;
            this.mnuCustomesTaxEntry.Click += new System.EventHandler(this.MnuCustomesTaxEntry_Click);
            // 
            // mnueInvoiceIntegrationReport
            // 
            this.mnueInvoiceIntegrationReport.Image = global::JalroNia.Properties.Resources.button_finish;
            this.mnueInvoiceIntegrationReport.Name = "mnueInvoiceIntegrationReport";
            this.mnueInvoiceIntegrationReport.Size = new System.Drawing.Size(274, 22);
            this.mnueInvoiceIntegrationReport.Text = "eInvoice Integration Report";
            this.mnueInvoiceIntegrationReport.Click += new System.EventHandler(this.mnueInvoiceIntegrationReport_Click);
            // 
            // mnuSendToZATCA
            // 
            this.mnuSendToZATCA.Image =  global::JalroNia.Properties.Resources.refresh;
            this.mnuSendToZATCA.Name =  "mnuSendToZATCA";
            this.mnuSendToZATCA.Size = new System.Drawing.Size(274, 22);
            this.mnuSendToZATCA.Text = "Send To Zatca";
            this.mnuSendToZATCA.Click += new System.EventHandler(this.mnuSendToZATCA_Click);
            // 
            // mnuSendToZATCARetryFailed
            // 
            this.mnuSendToZATCARetryFailed.Image = global::JalroNia.Properties.Resources.Refresh2;
            this.mnuSendToZATCARetryFailed.Name =  "mnuSendToZATCARetryFailed";
            this.mnuSendToZATCARetryFailed.Size = new System.Drawing.Size(274, 22);
            this.mnuSendToZATCARetryFailed.Text = "Retry Failed If Any";
            this.mnuSendToZATCARetryFailed.Click += new System.EventHandler(this.mnuSendToZATCARetryFailed_Click);
            // 
            // mnuStartStopZatcaAutoSync
            // 
            this.mnuStartStopZatcaAutoSync.Checked = true;
            this.mnuStartStopZatcaAutoSync.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuStartStopZatcaAutoSync.Name = "mnuStartStopZatcaAutoSync";
            this.mnuStartStopZatcaAutoSync.Size = new System.Drawing.Size(274, 22);
            this.mnuStartStopZatcaAutoSync.Text = "Stop Keep In Sync";
            this.mnuStartStopZatcaAutoSync.Click += new System.EventHandler(this.mnuStartStopZatcaAutoSync_Click);
            // 
            // mnuItemwiseSummaryReport
            // 
            this.mnuItemwiseSummaryReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuItemSalesRpt,
            this.MnuitemSalesReturn,
            this.MnuItemPurchaseRpt,
            this.MnuItemPurchaseReturnRpt,
            this.MnuItemSalesOrder,
            this.purchaseOrderToolStripMenuItem1,
            this.salesQuataionsToolStripMenuItem,
            this.salesEstimateToolStripMenuItem1,
            this.salesSalesReturnToolStripMenuItem,
            this.purchaseEstimateToolStripMenuItem1,
            this.purchaseQuotationToolStripMenuItem,
            this.openingStockSummaryToolStripMenuItem,
            this.substituteToolStripMenuItem,
            this.branchTransferOutToolStripMenuItem,
            this.branchTransferInToolStripMenuItem,
            this.excessStockToolStripMenuItem,
            this.shortageStockToolStripMenuItem,
            this.damageStockToolStripMenuItem,
            this.goodsDeliveryToolStripMenuItem,
            this.goodsDeliveryReturnToolStripMenuItem,
            this.goodsReceiptToolStripMenuItem,
            this.goodsRecieptReturnToolStripMenuItem, this.mnuBrandwiseItemwisesalesReport, this.mnuItemwiseGoodsRequestReport});
            this.mnuItemwiseSummaryReport.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemwiseSummaryReport.Image")));
            this.mnuItemwiseSummaryReport.Name = "mnuItemwiseSummaryReport";
            this.mnuItemwiseSummaryReport.Size = new System.Drawing.Size(192, 22);
            this.mnuItemwiseSummaryReport.Text = "&Itemwise Summary";
            // 
            // MnuItemSalesRpt
            // 
            this.MnuItemSalesRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuItemSalesRpt.Image")));
            this.MnuItemSalesRpt.Name = "MnuItemSalesRpt";
            this.MnuItemSalesRpt.Size = new System.Drawing.Size(206, 22);
            this.MnuItemSalesRpt.Text = "Item Sa&les";
            this.MnuItemSalesRpt.Click += new System.EventHandler(this.salesToolStripMenuItem1_Click);
            // 
            // MnuitemSalesReturn
            // 
            this.MnuitemSalesReturn.Image = ((System.Drawing.Image)(resources.GetObject("MnuitemSalesReturn.Image")));
            this.MnuitemSalesReturn.Name = "MnuitemSalesReturn";
            this.MnuitemSalesReturn.Size = new System.Drawing.Size(206, 22);
            this.MnuitemSalesReturn.Text = "Item SalesRe&turn";
            this.MnuitemSalesReturn.Click += new System.EventHandler(this.salesReturnToolStripMenuItem1_Click);
            // 
            // MnuItemPurchaseRpt
            // 
            this.MnuItemPurchaseRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuItemPurchaseRpt.Image")));
            this.MnuItemPurchaseRpt.Name = "MnuItemPurchaseRpt";
            this.MnuItemPurchaseRpt.Size = new System.Drawing.Size(206, 22);
            this.MnuItemPurchaseRpt.Text = "Item Purchase";
            this.MnuItemPurchaseRpt.Click += new System.EventHandler(this.purchaseToolStripMenuItem1_Click);
            // 
            // MnuItemPurchaseReturnRpt
            // 
            this.MnuItemPurchaseReturnRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuItemPurchaseReturnRpt.Image")));
            this.MnuItemPurchaseReturnRpt.Name = "MnuItemPurchaseReturnRpt";
            this.MnuItemPurchaseReturnRpt.Size = new System.Drawing.Size(206, 22);
            this.MnuItemPurchaseReturnRpt.Text = "Item Pur&chase Return";
            this.MnuItemPurchaseReturnRpt.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem2_Click);
            // 
            // MnuItemSalesOrder
            // 
            this.MnuItemSalesOrder.Image = ((System.Drawing.Image)(resources.GetObject("MnuItemSalesOrder.Image")));
            this.MnuItemSalesOrder.Name = "MnuItemSalesOrder";
            this.MnuItemSalesOrder.Size = new System.Drawing.Size(206, 22);
            this.MnuItemSalesOrder.Text = "Item &Order";
            this.MnuItemSalesOrder.Click += new System.EventHandler(this.salesOrderToolStripMenuItem1_Click);
            // 
            // purchaseOrderToolStripMenuItem1
            // 
            this.purchaseOrderToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("purchaseOrderToolStripMenuItem1.Image")));
            this.purchaseOrderToolStripMenuItem1.Name = "purchaseOrderToolStripMenuItem1";
            this.purchaseOrderToolStripMenuItem1.Size = new System.Drawing.Size(206, 22);
            this.purchaseOrderToolStripMenuItem1.Text = "Purchase &Order";
            this.purchaseOrderToolStripMenuItem1.Click += new System.EventHandler(this.purchaseOrderToolStripMenuItem1_Click);
            // 
            // salesQuataionsToolStripMenuItem
            // 
            this.salesQuataionsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salesQuataionsToolStripMenuItem.Image")));
            this.salesQuataionsToolStripMenuItem.Name = "salesQuataionsToolStripMenuItem";
            this.salesQuataionsToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.salesQuataionsToolStripMenuItem.Text = "&Sales Quotation";
            this.salesQuataionsToolStripMenuItem.Click += new System.EventHandler(this.salesQuataionsToolStripMenuItem_Click);
            // 
            // salesEstimateToolStripMenuItem1
            // 
            this.salesEstimateToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("salesEstimateToolStripMenuItem1.Image")));
            this.salesEstimateToolStripMenuItem1.Name = "salesEstimateToolStripMenuItem1";
            this.salesEstimateToolStripMenuItem1.Size = new System.Drawing.Size(206, 22);
            this.salesEstimateToolStripMenuItem1.Text = "S&ales Estimate";
            this.salesEstimateToolStripMenuItem1.Click += new System.EventHandler(this.salesEstimateToolStripMenuItem1_Click);
            // 
            // salesSalesReturnToolStripMenuItem
            // 
            this.salesSalesReturnToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salesSalesReturnToolStripMenuItem.Image")));
            this.salesSalesReturnToolStripMenuItem.Name = "salesSalesReturnToolStripMenuItem";
            this.salesSalesReturnToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.salesSalesReturnToolStripMenuItem.Text = "Sales Sales &Return";
            this.salesSalesReturnToolStripMenuItem.Click += new System.EventHandler(this.salesSalesReturnToolStripMenuItem_Click);
            // 
            // purchaseEstimateToolStripMenuItem1
            // 
            this.purchaseEstimateToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("purchaseEstimateToolStripMenuItem1.Image")));
            this.purchaseEstimateToolStripMenuItem1.Name = "purchaseEstimateToolStripMenuItem1";
            this.purchaseEstimateToolStripMenuItem1.Size = new System.Drawing.Size(206, 22);
            this.purchaseEstimateToolStripMenuItem1.Text = "Purchase Estimate";
            this.purchaseEstimateToolStripMenuItem1.Click += new System.EventHandler(this.purchaseEstimateToolStripMenuItem1_Click);
            // 
            // purchaseQuotationToolStripMenuItem
            // 
            this.purchaseQuotationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("purchaseQuotationToolStripMenuItem.Image")));
            this.purchaseQuotationToolStripMenuItem.Name = "purchaseQuotationToolStripMenuItem";
            this.purchaseQuotationToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.purchaseQuotationToolStripMenuItem.Text = "Purchase Quotation";
            this.purchaseQuotationToolStripMenuItem.Click += new System.EventHandler(this.purchaseQuotationToolStripMenuItem_Click);
            // 
            // openingStockSummaryToolStripMenuItem
            // 
            this.openingStockSummaryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openingStockSummaryToolStripMenuItem.Image")));
            this.openingStockSummaryToolStripMenuItem.Name = "openingStockSummaryToolStripMenuItem";
            this.openingStockSummaryToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.openingStockSummaryToolStripMenuItem.Text = "Opening Stock Summary";
            this.openingStockSummaryToolStripMenuItem.Click += new System.EventHandler(this.openingStockSummaryToolStripMenuItem_Click);
            // 
            // substituteToolStripMenuItem
            // 
            this.substituteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("substituteToolStripMenuItem.Image")));
            this.substituteToolStripMenuItem.Name = "substituteToolStripMenuItem";
            this.substituteToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.substituteToolStripMenuItem.Text = "&Substitute";
            this.substituteToolStripMenuItem.Click += new System.EventHandler(this.substituteToolStripMenuItem_Click_1);
            // 
            // branchTransferOutToolStripMenuItem
            // 
            this.branchTransferOutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("branchTransferOutToolStripMenuItem.Image")));
            this.branchTransferOutToolStripMenuItem.Name = "branchTransferOutToolStripMenuItem";
            this.branchTransferOutToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.branchTransferOutToolStripMenuItem.Text = "Branch &Transfer Out";
            this.branchTransferOutToolStripMenuItem.Click += new System.EventHandler(this.branchTransferOutToolStripMenuItem_Click_1);
            // 
            // branchTransferInToolStripMenuItem
            // 
            this.branchTransferInToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("branchTransferInToolStripMenuItem.Image")));
        }
    }
}

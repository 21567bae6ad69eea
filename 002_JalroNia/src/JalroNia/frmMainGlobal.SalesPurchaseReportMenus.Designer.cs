namespace JalroNia
{
    public partial class frmMainGlobal
    {
        private void InitializeComponentPart7()
        {
            this.mnuOnlyDelivery.Size = new System.Drawing.Size(194, 22);
            this.mnuOnlyDelivery.Text = "Only-Delivery";
            this.mnuOnlyDelivery.Click += new System.EventHandler(this.mnuOnlyDelivery_Click);
            // 
            // mnuNonJobAssignedInvoices
            // 
            this.mnuNonJobAssignedInvoices.Image = global::JalroNia.Properties.Resources.Customer_Visit_Report;
            this.mnuNonJobAssignedInvoices.Name = "mnuNonJobAssignedInvoices";
            this.mnuNonJobAssignedInvoices.Size = new System.Drawing.Size(194, 22);
            this.mnuNonJobAssignedInvoices.Text = "Non-Job Assigned Invoices";
            this.mnuNonJobAssignedInvoices.Click += new System.EventHandler(this.mnuNonJobAssignedInvoices_Click);
            // 
            // mnuSIMonthWiseSummary
            // 
            this.mnuSIMonthWiseSummary.Image = global::JalroNia.Properties.Resources.Collection;
            this.mnuSIMonthWiseSummary.Name = "mnuSIMonthWiseSummary";
            this.mnuSIMonthWiseSummary.Size = new System.Drawing.Size(266, 22);
            this.mnuSIMonthWiseSummary.Text = "SI Month Wise Product Sales Summary";
            this.mnuSIMonthWiseSummary.Visible = false;
            this.mnuSIMonthWiseSummary.Click += new System.EventHandler(this.mnuSIMonthWiseSummary_Click);
            // 
            // mnuPartyMonthWiseSummary
            // 
            this.mnuPartyMonthWiseSummary.Image = global::JalroNia.Properties.Resources.Employee;
            this.mnuPartyMonthWiseSummary.Name = "mnuPartyMonthWiseSummary";
            this.mnuPartyMonthWiseSummary.Size = new System.Drawing.Size(266, 22);
            this.mnuPartyMonthWiseSummary.Text = "Party Month Wise Sales Summary";
            this.mnuPartyMonthWiseSummary.Click += new System.EventHandler(this.mnuPartyMonthWiseSummary_Click);
            // 
            // mnuSalesOtherReports
            // 
            this.mnuSalesOtherReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCouponSalesReports,
            this.mnuSchemewiseSalesreport,
            this.salesSummaryReport1ToolStripMenuItem});
            this.mnuSalesOtherReports.Image = global::JalroNia.Properties.Resources.Stock_Ledger_Report;
            this.mnuSalesOtherReports.Name = "mnuSalesOtherReports";
            this.mnuSalesOtherReports.Size = new System.Drawing.Size(266, 22);
            this.mnuSalesOtherReports.Text = "Other Reports";
            // 
            // mnuCouponSalesReports
            // 
            this.mnuCouponSalesReports.Image = global::JalroNia.Properties.Resources.Schemes;
            this.mnuCouponSalesReports.Name = "mnuCouponSalesReports";
            this.mnuCouponSalesReports.Size = new System.Drawing.Size(211, 22);
            this.mnuCouponSalesReports.Text = "Coupon Sales Report";
            this.mnuCouponSalesReports.Click += new System.EventHandler(this.mnuCouponSalesReports_Click);
            // 
            // mnuSchemewiseSalesreport
            // 
            this.mnuSchemewiseSalesreport.Image = global::JalroNia.Properties.Resources.Accounts_Payable___aging;
            this.mnuSchemewiseSalesreport.Name = "mnuSchemewiseSalesreport";
            this.mnuSchemewiseSalesreport.Size = new System.Drawing.Size(211, 22);
            this.mnuSchemewiseSalesreport.Text = "Schemewise Sales Report";
            this.mnuSchemewiseSalesreport.Click += new System.EventHandler(this.mnuSchemewiseSalesreport_Click);
            // 
            // salesSummaryReport1ToolStripMenuItem
            // 
            this.salesSummaryReport1ToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Advance_Options;
            this.salesSummaryReport1ToolStripMenuItem.Name = "salesSummaryReport1ToolStripMenuItem";
            this.salesSummaryReport1ToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.salesSummaryReport1ToolStripMenuItem.Text = "Sales Summary Report";
            this.salesSummaryReport1ToolStripMenuItem.Click += new System.EventHandler(this.salesSummaryReport1ToolStripMenuItem_Click);
            // 
            // salesTaxReportToolStripMenuItem
            // 
            this.salesTaxReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.TaxCategory;
            this.salesTaxReportToolStripMenuItem.Name = "salesTaxReportToolStripMenuItem";
            this.salesTaxReportToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.salesTaxReportToolStripMenuItem.Text = "Sales Tax Report";
            this.salesTaxReportToolStripMenuItem.Click += new System.EventHandler(this.salesTaxReportToolStripMenuItem_Click);
            // 
            // salesRetrunGSTTaxReportToolStripMenuItem
            // 
            this.salesRetrunGSTTaxReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.TaxCategory;
            this.salesRetrunGSTTaxReportToolStripMenuItem.Name = "salesRetrunGSTTaxReportToolStripMenuItem";
            this.salesRetrunGSTTaxReportToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.salesRetrunGSTTaxReportToolStripMenuItem.Text = "Sales Retrun GST Tax Report";
            this.salesRetrunGSTTaxReportToolStripMenuItem.Click += new System.EventHandler(this.salesRetrunGSTTaxReportToolStripMenuItem_Click);
            // 
            // MnuPurchaseHeaderRpt
            // 
            this.MnuPurchaseHeaderRpt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuPurchaseSummaryRpt,
            this.MnuPartyWisePurchaseRpt,
            this.MnuPurchaseRegisterRpt,
            this.MnuPurchaseReturnSumRpt,
            this.MnuPurchaseReturnRegRpt,
            this.purchaseReturnRegisterToolStripMenuItem,
            this.purchaseEstimateSummaryToolStripMenuItem,
            this.toolStripMenuItem12,
            this.toolStripMenuItem11,
            this.purchaseOrderSummaryToolStripMenuItem,
            this.mnuCreditPurchaseSummary,
            this.monthWisePartySummaryToolStripMenuItem,
            this.mnuPurchaseOrderTransitReport,
            this.gSTTAXToolStripMenuItem,
            this.purchaseToolStripMenuItem});
            this.MnuPurchaseHeaderRpt.Image = global::JalroNia.Properties.Resources.Purchase_Summary;
            this.MnuPurchaseHeaderRpt.Name = "MnuPurchaseHeaderRpt";
            this.MnuPurchaseHeaderRpt.Size = new System.Drawing.Size(192, 22);
            this.MnuPurchaseHeaderRpt.Text = "Purchase Reports";
            // 
            // MnuPurchaseSummaryRpt
            // 
            this.MnuPurchaseSummaryRpt.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.MnuPurchaseSummaryRpt.Name = "MnuPurchaseSummaryRpt";
            this.MnuPurchaseSummaryRpt.Size = new System.Drawing.Size(262, 22);
            this.MnuPurchaseSummaryRpt.Text = "Purchase Summary";
            this.MnuPurchaseSummaryRpt.Click += new System.EventHandler(this.purchaseSummaryToolStripMenuItem_Click);
            // 
            // MnuPartyWisePurchaseRpt
            // 
            this.MnuPartyWisePurchaseRpt.Image = global::JalroNia.Properties.Resources.party;
            this.MnuPartyWisePurchaseRpt.Name = "MnuPartyWisePurchaseRpt";
            this.MnuPartyWisePurchaseRpt.Size = new System.Drawing.Size(262, 22);
            this.MnuPartyWisePurchaseRpt.Text = "Supplier Wise Purchase";
            this.MnuPartyWisePurchaseRpt.Click += new System.EventHandler(this.partyWisePurchaseToolStripMenuItem_Click);
            // 
            // MnuPurchaseRegisterRpt
            // 
            this.MnuPurchaseRegisterRpt.Image = global::JalroNia.Properties.Resources.Purchase_Order_Summary;
            this.MnuPurchaseRegisterRpt.Name = "MnuPurchaseRegisterRpt";
            this.MnuPurchaseRegisterRpt.Size = new System.Drawing.Size(262, 22);
            this.MnuPurchaseRegisterRpt.Text = "Purchase Register";
            this.MnuPurchaseRegisterRpt.Click += new System.EventHandler(this.purchaseRegisterToolStripMenuItem1_Click);
            // 
            // MnuPurchaseReturnSumRpt
            // 
            this.MnuPurchaseReturnSumRpt.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.MnuPurchaseReturnSumRpt.Name = "MnuPurchaseReturnSumRpt";
            this.MnuPurchaseReturnSumRpt.Size = new System.Drawing.Size(262, 22);
            this.MnuPurchaseReturnSumRpt.Text = "Purchase Return Summary";
            this.MnuPurchaseReturnSumRpt.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem1_Click);
            // 
            // MnuPurchaseReturnRegRpt
            // 
            this.MnuPurchaseReturnRegRpt.Image = global::JalroNia.Properties.Resources.Purchase_Summary;
            this.MnuPurchaseReturnRegRpt.Name = "MnuPurchaseReturnRegRpt";
            this.MnuPurchaseReturnRegRpt.Size = new System.Drawing.Size(262, 22);
            this.MnuPurchaseReturnRegRpt.Text = "Purchase Return Register";
            this.MnuPurchaseReturnRegRpt.Click += new System.EventHandler(this.puToolStripMenuItem_Click);
            // 
            // purchaseReturnRegisterToolStripMenuItem
            // 
            this.purchaseReturnRegisterToolStripMenuItem.Image = global::JalroNia.Properties.Resources.purchaseEstimate;
            this.purchaseReturnRegisterToolStripMenuItem.Name = "purchaseReturnRegisterToolStripMenuItem";
            this.purchaseReturnRegisterToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.purchaseReturnRegisterToolStripMenuItem.Text = "Purchase Estimate Register";
            this.purchaseReturnRegisterToolStripMenuItem.Click += new System.EventHandler(this.purchaseReturnRegisterToolStripMenuItem_Click);
            // 
            // purchaseEstimateSummaryToolStripMenuItem
            // 
            this.purchaseEstimateSummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.purchaseEstimateSummaryToolStripMenuItem.Name = "purchaseEstimateSummaryToolStripMenuItem";
            this.purchaseEstimateSummaryToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.purchaseEstimateSummaryToolStripMenuItem.Text = "Purchase Estimate Summary";
            this.purchaseEstimateSummaryToolStripMenuItem.Click += new System.EventHandler(this.purchaseEstimateSummaryToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Image = global::JalroNia.Properties.Resources.Purchase_Order_Summary;
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(262, 22);
            this.toolStripMenuItem12.Text = "Purchase Estimate Register";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(262, 22);
            this.toolStripMenuItem11.Text = "Purchase Estimate Summary";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // purchaseOrderSummaryToolStripMenuItem
            // 
            this.purchaseOrderSummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Purchase_Order_Summary;
            this.purchaseOrderSummaryToolStripMenuItem.Name = "purchaseOrderSummaryToolStripMenuItem";
            this.purchaseOrderSummaryToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.purchaseOrderSummaryToolStripMenuItem.Text = "Purchase Order Summary";
            this.purchaseOrderSummaryToolStripMenuItem.Click += new System.EventHandler(this.purchaseOrderSummaryToolStripMenuItem_Click);
            // 
            // mnuCreditPurchaseSummary
            // 
            this.mnuCreditPurchaseSummary.Image = global::JalroNia.Properties.Resources.bank_payments;
            this.mnuCreditPurchaseSummary.Name = "mnuCreditPurchaseSummary";
            this.mnuCreditPurchaseSummary.Size = new System.Drawing.Size(262, 22);
            this.mnuCreditPurchaseSummary.Text = "Credit Purchase Payment Summary";
            this.mnuCreditPurchaseSummary.Click += new System.EventHandler(this.mnuCreditPurchaseSummary_Click);
            // 
            // monthWisePartySummaryToolStripMenuItem
            // 
            this.monthWisePartySummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.debit_note;
            this.monthWisePartySummaryToolStripMenuItem.Name = "monthWisePartySummaryToolStripMenuItem";
            this.monthWisePartySummaryToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.monthWisePartySummaryToolStripMenuItem.Text = "Month Wise Supplier Summary";
            this.monthWisePartySummaryToolStripMenuItem.Click += new System.EventHandler(this.monthWisePartySummaryToolStripMenuItem_Click);
            // 
            // mnuPurchaseOrderTransitReport
            // 
            this.mnuPurchaseOrderTransitReport.Image = global::JalroNia.Properties.Resources.Goods_Delivery;
            this.mnuPurchaseOrderTransitReport.Name = "mnuPurchaseOrderTransitReport";
            this.mnuPurchaseOrderTransitReport.Size = new System.Drawing.Size(262, 22);
            this.mnuPurchaseOrderTransitReport.Text = "Purchase Order In-transit report";
            this.mnuPurchaseOrderTransitReport.Click += new System.EventHandler(this.mnuPurchaseOrderTransitReport_Click);
            // 
            // gSTTAXToolStripMenuItem
            // 
            this.gSTTAXToolStripMenuItem.Image = global::JalroNia.Properties.Resources.TaxCategory;
            this.gSTTAXToolStripMenuItem.Name = "gSTTAXToolStripMenuItem";
            this.gSTTAXToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.gSTTAXToolStripMenuItem.Text = "Purchase Return GST Report";
            this.gSTTAXToolStripMenuItem.Click += new System.EventHandler(this.gSTTAXToolStripMenuItem_Click);
            // 
            // purchaseToolStripMenuItem
            // 
            this.purchaseToolStripMenuItem.Image = global::JalroNia.Properties.Resources.TaxCategory;
            this.purchaseToolStripMenuItem.Name = "purchaseToolStripMenuItem";
            this.purchaseToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.purchaseToolStripMenuItem.Text = "Purchase Return GST Report";
            this.purchaseToolStripMenuItem.Click += new System.EventHandler(this.purchaseToolStripMenuItem_Click);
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
            this.gSTR1ReportToolStripMenuItem,
            this.gSTR3BReportToolStripMenuItem});
            this.mnuTaxReports.Image = global::JalroNia.Properties.Resources.Counter_Settings;
            this.mnuTaxReports.Name = "mnuTaxReports";
            this.mnuTaxReports.Size = new System.Drawing.Size(192, 22);
            this.mnuTaxReports.Text = "TAX Reports";
            this.mnuTaxReports.Visible = false;
            // 
            // mnuPurchaseTaxRtnReport
            // 
            this.mnuPurchaseTaxRtnReport.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.mnuPurchaseTaxRtnReport.Name = "mnuPurchaseTaxRtnReport";
            this.mnuPurchaseTaxRtnReport.Size = new System.Drawing.Size(241, 22);
            this.mnuPurchaseTaxRtnReport.Text = "Purchase Tax Report";
            this.mnuPurchaseTaxRtnReport.Visible = false;
            this.mnuPurchaseTaxRtnReport.Click += new System.EventHandler(this.mnuPurchaseTaxRtnReport_Click);
            // 
            // mnuSalesTaxReport
            // 
            this.mnuSalesTaxReport.Image = global::JalroNia.Properties.Resources.check_out_cart_16;
            this.mnuSalesTaxReport.Name = "mnuSalesTaxReport";
            this.mnuSalesTaxReport.Size = new System.Drawing.Size(241, 22);
            this.mnuSalesTaxReport.Text = "Sales Tax Report";
            this.mnuSalesTaxReport.Visible = false;
            this.mnuSalesTaxReport.Click += new System.EventHandler(this.mnuSalesTaxReport_Click);
            // 
            // mnuVATReturnForm
            // 
            this.mnuVATReturnForm.Image = global::JalroNia.Properties.Resources.Counter_Settings;
            this.mnuVATReturnForm.Name = "mnuVATReturnForm";
            this.mnuVATReturnForm.Size = new System.Drawing.Size(241, 22);
            this.mnuVATReturnForm.Text = "VAT Return Form";
            this.mnuVATReturnForm.Visible = false;
            this.mnuVATReturnForm.Click += new System.EventHandler(this.mnuVATReturnForm_Click);
            // 
            // mnuVATReturnFormArabic
            // 
            this.mnuVATReturnFormArabic.Image = global::JalroNia.Properties.Resources.exporttotext;
            this.mnuVATReturnFormArabic.Name = "mnuVATReturnFormArabic";
            this.mnuVATReturnFormArabic.Size = new System.Drawing.Size(241, 22);
            this.mnuVATReturnFormArabic.Text = "VAT Return Form(Arabic)";
            this.mnuVATReturnFormArabic.Visible = false;
            this.mnuVATReturnFormArabic.Click += new System.EventHandler(this.mnuVATReturnFormArabic_Click);
            // 
            // MnuPurchaseVATtransactionSummaryReport
            // 
            this.MnuPurchaseVATtransactionSummaryReport.Image = global::JalroNia.Properties.Resources.TaxCategory;
            this.MnuPurchaseVATtransactionSummaryReport.Name = "MnuPurchaseVATtransactionSummaryReport";
            this.MnuPurchaseVATtransactionSummaryReport.ShowShortcutKeys = false;
            this.MnuPurchaseVATtransactionSummaryReport.Size = new System.Drawing.Size(241, 22);
            this.MnuPurchaseVATtransactionSummaryReport.Text = "Purchase VAT Transaction Summary";
            this.MnuPurchaseVATtransactionSummaryReport.Visible = false;
            this.MnuPurchaseVATtransactionSummaryReport.Click += new System.EventHandler(this.MnuPurchaseVATtransactionSummaryReport_Click);
            // 
            // mnuCustomesTaxEntry
            // 
            this.mnuCustomesTaxEntry.Name = "mnuCustomesTaxEntry";
            this.mnuCustomesTaxEntry.Size = new System.Drawing.Size(241, 22);
            this.mnuCustomesTaxEntry.Text = "Custom GST Return";
            this.mnuCustomesTaxEntry.Visible = false;
            this.mnuCustomesTaxEntry.Click += new System.EventHandler(this.MnuCustomesTaxEntry_Click);
            // 
            // gSTR1ReportToolStripMenuItem
            // 
            this.gSTR1ReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.TaxCategory;
            this.gSTR1ReportToolStripMenuItem.Name = "gSTR1ReportToolStripMenuItem";
            this.gSTR1ReportToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this.gSTR1ReportToolStripMenuItem.Text = "Sales Transactions Report (GSTR1)";
            this.gSTR1ReportToolStripMenuItem.Click += new System.EventHandler(this.gSTR1ReportToolStripMenuItem_Click);
            // 
            // gSTR3BReportToolStripMenuItem
            // 
            this.gSTR3BReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.transaction2;
            this.gSTR3BReportToolStripMenuItem.Name = "gSTR3BReportToolStripMenuItem";
            this.gSTR3BReportToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this.gSTR3BReportToolStripMenuItem.Text = "Summary Returns Report (GSTR3)";
            this.gSTR3BReportToolStripMenuItem.Click += new System.EventHandler(this.gSTR3BReportToolStripMenuItem_Click);
            // 
            // mnuItemwiseSummaryReport
            // 
            this.mnuItemwiseSummaryReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuItemSalesRpt,
            this.salesTransferToolStripMenuItem,
            this.MnuitemSalesReturn,
            this.MnuItemPurchaseRpt,
            this.MnuItemPurchaseReturnRpt,
            this.MnuItemSalesOrder,
            this.purchaseOrderToolStripMenuItem1,
            this.salesQuataionsToolStripMenuItem,
            this.salesEstimateToolStripMenuItem1,
            this.toolStripMenuItem13,
            this.salesSalesReturnToolStripMenuItem,
            this.purchaseEstimateToolStripMenuItem1,
            this.toolStripMenuItem14,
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
            this.goodsRecieptReturnToolStripMenuItem,
            this.mnuBrandwiseItemwisesalesReport,
            this.mnuItemwiseGoodsRequestReport,
            this.excessStockToolStripMenuItem2,
            this.shortageStockToolStripMenuItem2});
            this.mnuItemwiseSummaryReport.Image = global::JalroNia.Properties.Resources.Item_Wise_Summary;
            this.mnuItemwiseSummaryReport.Name = "mnuItemwiseSummaryReport";
            this.mnuItemwiseSummaryReport.Size = new System.Drawing.Size(192, 22);
            this.mnuItemwiseSummaryReport.Text = "Itemwise Summary Reports";
            // 
            // MnuItemSalesRpt
            // 
            this.MnuItemSalesRpt.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.MnuItemSalesRpt.Name = "MnuItemSalesRpt";
            this.MnuItemSalesRpt.Size = new System.Drawing.Size(208, 22);
            this.MnuItemSalesRpt.Text = "Sales Invoice";
            this.MnuItemSalesRpt.Click += new System.EventHandler(this.salesToolStripMenuItem1_Click);
            // 
            // salesTransferToolStripMenuItem
            // 
            this.salesTransferToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Salesman_Incentive;
            this.salesTransferToolStripMenuItem.Name = "salesTransferToolStripMenuItem";
            this.salesTransferToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.salesTransferToolStripMenuItem.Text = "Sales Transfer";
            this.salesTransferToolStripMenuItem.Click += new System.EventHandler(this.salesTransferToolStripMenuItem_Click);
            // 
            // MnuitemSalesReturn
            // 
            this.MnuitemSalesReturn.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.MnuitemSalesReturn.Name = "MnuitemSalesReturn";
            this.MnuitemSalesReturn.Size = new System.Drawing.Size(208, 22);
            this.MnuitemSalesReturn.Text = "Sales Return Invoice";
            this.MnuitemSalesReturn.Click += new System.EventHandler(this.salesReturnToolStripMenuItem1_Click);
            // 
            // MnuItemPurchaseRpt
            // 
            this.MnuItemPurchaseRpt.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.MnuItemPurchaseRpt.Name = "MnuItemPurchaseRpt";
            this.MnuItemPurchaseRpt.Size = new System.Drawing.Size(208, 22);
            this.MnuItemPurchaseRpt.Text = "Purchase Invoice";
            this.MnuItemPurchaseRpt.Click += new System.EventHandler(this.purchaseToolStripMenuItem1_Click);
            // 
            // MnuItemPurchaseReturnRpt
            // 
            this.MnuItemPurchaseReturnRpt.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.MnuItemPurchaseReturnRpt.Name = "MnuItemPurchaseReturnRpt";
            this.MnuItemPurchaseReturnRpt.Size = new System.Drawing.Size(208, 22);
            this.MnuItemPurchaseReturnRpt.Text = "Purchase Return Invoice";
            this.MnuItemPurchaseReturnRpt.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem2_Click);
            // 
            // MnuItemSalesOrder
            // 
            this.MnuItemSalesOrder.Image = global::JalroNia.Properties.Resources.Sales_Order;
            this.MnuItemSalesOrder.Name = "MnuItemSalesOrder";
            this.MnuItemSalesOrder.Size = new System.Drawing.Size(208, 22);
            this.MnuItemSalesOrder.Text = "Sales Order";
            this.MnuItemSalesOrder.Click += new System.EventHandler(this.salesOrderToolStripMenuItem1_Click);
            // 
            // purchaseOrderToolStripMenuItem1
            // 
            this.purchaseOrderToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.Purchase_Order_Summary;
            this.purchaseOrderToolStripMenuItem1.Name = "purchaseOrderToolStripMenuItem1";
            this.purchaseOrderToolStripMenuItem1.Size = new System.Drawing.Size(208, 22);
            this.purchaseOrderToolStripMenuItem1.Text = "Purchase Order";
            this.purchaseOrderToolStripMenuItem1.Click += new System.EventHandler(this.purchaseOrderToolStripMenuItem1_Click);
            // 
            // salesQuataionsToolStripMenuItem
            // 
            this.salesQuataionsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Sales_Quotation;
            this.salesQuataionsToolStripMenuItem.Name = "salesQuataionsToolStripMenuItem";
            this.salesQuataionsToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.salesQuataionsToolStripMenuItem.Text = "Sales Quataions";
            this.salesQuataionsToolStripMenuItem.Click += new System.EventHandler(this.salesQuataionsToolStripMenuItem_Click);
            // 
            // salesEstimateToolStripMenuItem1
            // 
            this.salesEstimateToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.Sales_Estimate_;
            this.salesEstimateToolStripMenuItem1.Name = "salesEstimateToolStripMenuItem1";
            this.salesEstimateToolStripMenuItem1.Size = new System.Drawing.Size(208, 22);
            this.salesEstimateToolStripMenuItem1.Text = "Sales Estimate";
            this.salesEstimateToolStripMenuItem1.Click += new System.EventHandler(this.salesEstimateToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Image = global::JalroNia.Properties.Resources.Sales_Estimate_;
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem13.Text = "Sales Estimate";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click_1);
            // 
            // salesSalesReturnToolStripMenuItem
            // 
            this.salesSalesReturnToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Sales_and_Sales_Return;
            this.salesSalesReturnToolStripMenuItem.Name = "salesSalesReturnToolStripMenuItem";
            this.salesSalesReturnToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.salesSalesReturnToolStripMenuItem.Text = "Sales Estimate-Sales Return";
            this.salesSalesReturnToolStripMenuItem.Click += new System.EventHandler(this.salesSalesReturnToolStripMenuItem_Click);
            // 
            // purchaseEstimateToolStripMenuItem1
            // 
            this.purchaseEstimateToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.purchaseEstimateToolStripMenuItem1.Name = "purchaseEstimateToolStripMenuItem1";
            this.purchaseEstimateToolStripMenuItem1.Size = new System.Drawing.Size(208, 22);
            this.purchaseEstimateToolStripMenuItem1.Text = "Purchase Estimate";
            this.purchaseEstimateToolStripMenuItem1.Click += new System.EventHandler(this.purchaseEstimateToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem14.Text = "Purchase Estimate";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // purchaseQuotationToolStripMenuItem
            // 
            this.purchaseQuotationToolStripMenuItem.Image = global::JalroNia.Properties.Resources.PurchaseQuotation;
            this.purchaseQuotationToolStripMenuItem.Name = "purchaseQuotationToolStripMenuItem";
            this.purchaseQuotationToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.purchaseQuotationToolStripMenuItem.Text = "Purchase Quotation";
            this.purchaseQuotationToolStripMenuItem.Click += new System.EventHandler(this.purchaseQuotationToolStripMenuItem_Click);
            // 
            // openingStockSummaryToolStripMenuItem
            // 
            this.openingStockSummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Opening_Stock;
            this.openingStockSummaryToolStripMenuItem.Name = "openingStockSummaryToolStripMenuItem";
            this.openingStockSummaryToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.openingStockSummaryToolStripMenuItem.Text = "Opening Stock Summary";
            this.openingStockSummaryToolStripMenuItem.Click += new System.EventHandler(this.openingStockSummaryToolStripMenuItem_Click);
            // 
            // substituteToolStripMenuItem
            // 
            this.substituteToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Substitute1;
            this.substituteToolStripMenuItem.Name = "substituteToolStripMenuItem";
            this.substituteToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.substituteToolStripMenuItem.Text = "Substitute";
            this.substituteToolStripMenuItem.Click += new System.EventHandler(this.substituteToolStripMenuItem_Click_1);
            // 
            // branchTransferOutToolStripMenuItem
            // 
            this.branchTransferOutToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Branch_Transfer_Out;
            this.branchTransferOutToolStripMenuItem.Name = "branchTransferOutToolStripMenuItem";
            this.branchTransferOutToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.branchTransferOutToolStripMenuItem.Text = "Branch Transfer Out-SL";
            this.branchTransferOutToolStripMenuItem.Click += new System.EventHandler(this.branchTransferOutToolStripMenuItem_Click_1);
            // 
            // branchTransferInToolStripMenuItem
            // 
            this.branchTransferInToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Branch_Transfer_in;
            this.branchTransferInToolStripMenuItem.Name = "branchTransferInToolStripMenuItem";
            this.branchTransferInToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.branchTransferInToolStripMenuItem.Text = "Branch Transfer In-PL";
            this.branchTransferInToolStripMenuItem.Click += new System.EventHandler(this.branchTransferInToolStripMenuItem_Click_1);
            // 
            // excessStockToolStripMenuItem
            // 
            this.excessStockToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Excess_Stock;
            this.excessStockToolStripMenuItem.Name = "excessStockToolStripMenuItem";
            this.excessStockToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.excessStockToolStripMenuItem.Text = "Excess Stock";
            this.excessStockToolStripMenuItem.Click += new System.EventHandler(this.excessStockToolStripMenuItem_Click);
            // 
            // shortageStockToolStripMenuItem
            // 
            this.shortageStockToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Shortage_Stock;
            this.shortageStockToolStripMenuItem.Name = "shortageStockToolStripMenuItem";
            this.shortageStockToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.shortageStockToolStripMenuItem.Text = "Shortage Stock";
            this.shortageStockToolStripMenuItem.Click += new System.EventHandler(this.shortageStockToolStripMenuItem_Click);
            // 
            // damageStockToolStripMenuItem
            // 
            this.damageStockToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Damage_Stock;
            this.damageStockToolStripMenuItem.Name = "damageStockToolStripMenuItem";
            this.damageStockToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.damageStockToolStripMenuItem.Text = "Damage Stock";
            this.damageStockToolStripMenuItem.Click += new System.EventHandler(this.damageStockToolStripMenuItem_Click);
            // 
            // goodsDeliveryToolStripMenuItem
            // 
            this.goodsDeliveryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Goods_Delivery;
            this.goodsDeliveryToolStripMenuItem.Name = "goodsDeliveryToolStripMenuItem";
            this.goodsDeliveryToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.goodsDeliveryToolStripMenuItem.Text = "Goods Consumption Invoice";
            this.goodsDeliveryToolStripMenuItem.Click += new System.EventHandler(this.goodsDeliveryToolStripMenuItem_Click);
            // 
            // goodsDeliveryReturnToolStripMenuItem
            // 
            this.goodsDeliveryReturnToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Goods_Delivery_Return_;
            this.goodsDeliveryReturnToolStripMenuItem.Name = "goodsDeliveryReturnToolStripMenuItem";
            this.goodsDeliveryReturnToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.goodsDeliveryReturnToolStripMenuItem.Text = "Goods Production Invoice";
            this.goodsDeliveryReturnToolStripMenuItem.Click += new System.EventHandler(this.goodsDeliveryReturnToolStripMenuItem_Click);
            // 
            // goodsReceiptToolStripMenuItem
            // 
            this.goodsReceiptToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Goods_Receipt;
            this.goodsReceiptToolStripMenuItem.Name = "goodsReceiptToolStripMenuItem";
            this.goodsReceiptToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.goodsReceiptToolStripMenuItem.Text = "Goods Receipt";
            this.goodsReceiptToolStripMenuItem.Click += new System.EventHandler(this.goodsReceiptToolStripMenuItem_Click);
            // 
            // goodsRecieptReturnToolStripMenuItem
            // 
            this.goodsRecieptReturnToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Goods_Receipt_Return;
            this.goodsRecieptReturnToolStripMenuItem.Name = "goodsRecieptReturnToolStripMenuItem";
            this.goodsRecieptReturnToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.goodsRecieptReturnToolStripMenuItem.Text = "Goods Reciept Return";
            this.goodsRecieptReturnToolStripMenuItem.Click += new System.EventHandler(this.goodsRecieptReturnToolStripMenuItem_Click);
            // 
            // mnuBrandwiseItemwisesalesReport
            // 
            this.mnuBrandwiseItemwisesalesReport.Image = global::JalroNia.Properties.Resources.All;
            this.mnuBrandwiseItemwisesalesReport.Name = "mnuBrandwiseItemwisesalesReport";
            this.mnuBrandwiseItemwisesalesReport.Size = new System.Drawing.Size(208, 22);
            this.mnuBrandwiseItemwisesalesReport.Text = "Brand Wise Sales Report";
            this.mnuBrandwiseItemwisesalesReport.Click += new System.EventHandler(this.mnuBrandwiseItemwisesalesReport_Click);
            // 
            // mnuItemwiseGoodsRequestReport
            // 
            this.mnuItemwiseGoodsRequestReport.Image = global::JalroNia.Properties.Resources.BillWise_Profit;
            this.mnuItemwiseGoodsRequestReport.Name = "mnuItemwiseGoodsRequestReport";
            this.mnuItemwiseGoodsRequestReport.Size = new System.Drawing.Size(208, 22);
            this.mnuItemwiseGoodsRequestReport.Text = "Sales Order - Invoice Register";
            this.mnuItemwiseGoodsRequestReport.Click += new System.EventHandler(this.mnuItemwiseGoodsRequestReport_Click);
            // 
            // excessStockToolStripMenuItem2
            // 
            this.excessStockToolStripMenuItem2.Image = global::JalroNia.Properties.Resources.Excess_Stock;
            this.excessStockToolStripMenuItem2.Name = "excessStockToolStripMenuItem2";
            this.excessStockToolStripMenuItem2.Size = new System.Drawing.Size(208, 22);
            this.excessStockToolStripMenuItem2.Text = "Excess Stock";
            this.excessStockToolStripMenuItem2.Visible = false;
            this.excessStockToolStripMenuItem2.Click += new System.EventHandler(this.excessStockToolStripMenuItem2_Click);
            // 
            // shortageStockToolStripMenuItem2
            // 
            this.shortageStockToolStripMenuItem2.Image = global::JalroNia.Properties.Resources.Shortage_Stock;
            this.shortageStockToolStripMenuItem2.Name = "shortageStockToolStripMenuItem2";
            this.shortageStockToolStripMenuItem2.Size = new System.Drawing.Size(208, 22);
            this.shortageStockToolStripMenuItem2.Text = "Shortage Stock";
            this.shortageStockToolStripMenuItem2.Visible = false;
            this.shortageStockToolStripMenuItem2.Click += new System.EventHandler(this.shortageStockToolStripMenuItem2_Click);
            // 
            // itemWiseSummaryToolStripMenuItem
            // 
            this.itemWiseSummaryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salesToolStripMenuItem,
            this.salesReturnToolStripMenuItem,
            this.toolStripMenuItem15,
            this.toolStripMenuItem26,
            this.toolStripMenuItem22,
            this.toolStripMenuItem23,
            this.purchaseToolStripMenuItem1,
            this.purchaseReturnToolStripMenuItem,
            this.salesSalesReturnToolStripMenuItem1,
            this.toolStripMenuItem16,
            this.toolStripMenuItem27,
            this.toolStripMenuItem24,
            this.toolStripMenuItem25,
            this.toolStripMenuItem17,
            this.toolStripMenuItem18,
            this.toolStripMenuItem19,
            this.toolStripMenuItem20,
            this.toolStripMenuItem7});
            this.itemWiseSummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Item_Wise_Summary;
            this.itemWiseSummaryToolStripMenuItem.Name = "itemWiseSummaryToolStripMenuItem";
            this.itemWiseSummaryToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.itemWiseSummaryToolStripMenuItem.Text = "ItemWise Summary Reports";
            // 
            // salesToolStripMenuItem
            // 
            this.salesToolStripMenuItem.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.salesToolStripMenuItem.Name = "salesToolStripMenuItem";
            this.salesToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.salesToolStripMenuItem.Text = "Sales Invoice";
            this.salesToolStripMenuItem.Click += new System.EventHandler(this.salesToolStripMenuItem_Click);
            // 
            // salesReturnToolStripMenuItem
            // 
            this.salesReturnToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.salesReturnToolStripMenuItem.Name = "salesReturnToolStripMenuItem";
            this.salesReturnToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.salesReturnToolStripMenuItem.Text = "Sales Return Invoice";
            this.salesReturnToolStripMenuItem.Click += new System.EventHandler(this.salesReturnToolStripMenuItem_Click_1);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Image = global::JalroNia.Properties.Resources.Sales_Order;
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem15.Text = "Sales Order";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Image = global::JalroNia.Properties.Resources.Sales_Quotation;
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem26.Text = "Sales Quataions";
            this.toolStripMenuItem26.Click += new System.EventHandler(this.toolStripMenuItem26_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Image = global::JalroNia.Properties.Resources.Sales_Estimate_;
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem22.Text = "Sales Estimate";
            this.toolStripMenuItem22.Click += new System.EventHandler(this.toolStripMenuItem22_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Image = global::JalroNia.Properties.Resources.Sales_Estimate_;
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem23.Text = "Sales Estimate";
            this.toolStripMenuItem23.Click += new System.EventHandler(this.toolStripMenuItem23_Click);
            // 
            // purchaseToolStripMenuItem1
            // 
            this.purchaseToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.purchase;
            this.purchaseToolStripMenuItem1.Name = "purchaseToolStripMenuItem1";
            this.purchaseToolStripMenuItem1.Size = new System.Drawing.Size(208, 22);
            this.purchaseToolStripMenuItem1.Text = "Purchase Invoice";
            this.purchaseToolStripMenuItem1.Click += new System.EventHandler(this.purchaseToolStripMenuItem1_Click_1);
            // 
            // purchaseReturnToolStripMenuItem
            // 
            this.purchaseReturnToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.purchaseReturnToolStripMenuItem.Name = "purchaseReturnToolStripMenuItem";
            this.purchaseReturnToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.purchaseReturnToolStripMenuItem.Text = "Purchase Return Invoice";
            this.purchaseReturnToolStripMenuItem.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem_Click_1);
            // 
            // salesSalesReturnToolStripMenuItem1
            // 
            this.salesSalesReturnToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.Purchase_Summary;
            this.salesSalesReturnToolStripMenuItem1.Name = "salesSalesReturnToolStripMenuItem1";
            this.salesSalesReturnToolStripMenuItem1.Size = new System.Drawing.Size(208, 22);
            this.salesSalesReturnToolStripMenuItem1.Text = "Sales-Sales Return";
            this.salesSalesReturnToolStripMenuItem1.Click += new System.EventHandler(this.salesSalesReturnToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Image = global::JalroNia.Properties.Resources.Purchase_Order_Summary;
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem16.Text = "Purchase Order";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Image = global::JalroNia.Properties.Resources.PurchaseQuotation;
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem27.Text = "Purchase Quotation";
            this.toolStripMenuItem27.Click += new System.EventHandler(this.toolStripMenuItem27_Click);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem24.Text = "Purchase Estimate";
            this.toolStripMenuItem24.Click += new System.EventHandler(this.toolStripMenuItem24_Click);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem25.Text = "Purchase Estimate";
            this.toolStripMenuItem25.Click += new System.EventHandler(this.toolStripMenuItem25_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Image = global::JalroNia.Properties.Resources.Substitute1;
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem17.Text = "Substitute";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Image = global::JalroNia.Properties.Resources.Excess_Stock;
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem18.Text = "Excess Stock";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Image = global::JalroNia.Properties.Resources.Shortage_Stock;
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem19.Text = "Shortage Stock";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Image = global::JalroNia.Properties.Resources.Damage_Stock;
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem20.Text = "Damage Stock";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = global::JalroNia.Properties.Resources.Opening_Stock;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem7.Text = "Opening Stock";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click_1);
            // 
            // StmnupendingOrderReportToolStripMenuItem
            // 
            this.StmnupendingOrderReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Area_Chart1;
            this.StmnupendingOrderReportToolStripMenuItem.Name = "StmnupendingOrderReportToolStripMenuItem";
            this.StmnupendingOrderReportToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.StmnupendingOrderReportToolStripMenuItem.Text = "Order Vs Transaction";
            this.StmnupendingOrderReportToolStripMenuItem.Click += new System.EventHandler(this.StmnupendingOrderReportToolStripMenuItem_Click_1);
            // 
            // transactionSummaryToolStripMenuItem
            // 
            this.transactionSummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Transaction_Summary1;
            this.transactionSummaryToolStripMenuItem.Name = "transactionSummaryToolStripMenuItem";
            this.transactionSummaryToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.transactionSummaryToolStripMenuItem.Text = "Transaction Summary";
            this.transactionSummaryToolStripMenuItem.Click += new System.EventHandler(this.transactionSummaryToolStripMenuItem_Click);
            // 
            // inventoryRegisterToolStripMenuItem
            // 
            this.inventoryRegisterToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Inventory_Register;
            this.inventoryRegisterToolStripMenuItem.Name = "inventoryRegisterToolStripMenuItem";
            this.inventoryRegisterToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.inventoryRegisterToolStripMenuItem.Text = "Inventory Register";
            this.inventoryRegisterToolStripMenuItem.Click += new System.EventHandler(this.inventoryRegisterToolStripMenuItem_Click);
            // 
            // MnuStockReport
            // 
            this.MnuStockReport.Image = global::JalroNia.Properties.Resources.Stock_Report;
            this.MnuStockReport.Name = "MnuStockReport";
            this.MnuStockReport.Size = new System.Drawing.Size(192, 22);
            this.MnuStockReport.Text = "Stock Report";
            this.MnuStockReport.Click += new System.EventHandler(this.MnuStockReport_Click);
            // 
            // MnuStockLedgerReport
            // 
            this.MnuStockLedgerReport.Image = global::JalroNia.Properties.Resources.Stock_Ledger_Report;
            this.MnuStockLedgerReport.Name = "MnuStockLedgerReport";
            this.MnuStockLedgerReport.Size = new System.Drawing.Size(192, 22);
            this.MnuStockLedgerReport.Text = "Stock Ledger Report";
            this.MnuStockLedgerReport.Click += new System.EventHandler(this.stockLedgerReportToolStripMenuItem_Click);
        }
    }
}

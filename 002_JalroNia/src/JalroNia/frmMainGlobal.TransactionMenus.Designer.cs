#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using System.Security.Principal;
using System.Management;
using System.Timers;
using WpfSecondDisplay;
using Microsoft.Win32;
using TaxProEInvoice;
using System.Net.Http;
using System.Net.Http.Headers;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;


#endregion
namespace JalroNia
{
    public partial class frmMainGlobal :ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Each AddRange array order is the on-screen menu order; the items sized 198 by 6 are the
        /// group separators.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.transactionsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuSalesNormal,
            this.mnuVatSalesInvoice,
            this.salesInvoiceToolStripMenuItem,
            this.MnuSalesReturn,
            this.toolStripMenuItem10,
            this.MnuSalesEstimate,
            this.MnuSalesQuotation,
            this.MnuSalesOrder,
            this.mnuGoodsRequest,
            this.toolStripMenuItem1,
            this.MnuPurchaseInvoice,
            this.MnuPurchaseEstimate,
            this.purchaseImportToolStripMenuItem,
            this.MnuPurchaseReturn,
            this.mnuPurchaseReturnVAT,
            this.MnuPurchaseOrder,
            this.mnuRequestForQuotation,
            this.MnuPurchaseQuotation,
            this.mnuPurchaseOrderTransit,
            this.toolStripMenuItem3,
            this.mnuGoodsDelivery,
            this.mnuGoodsDeliveryReturn,
            this.mnuGoodsReceipts,
            this.mnuGoodsReceiptReturn,
            this.toolStripMenuItem4,
            this.mnuServiceTransaction,
            this.toolStripMenuItem5,
            this.MnuStockJournal,
            this.damageToolStripMenuItem,
            this.MnuPostTransactions,
            this.stockTransferToolStripMenuItem,
            this.MnuSalesReceipt,
            this.salesBookingToolStripMenuItem,
            this.MnuSalesView,
            this.mnuGenerateLPO,
            this.mnuServiceInvoice,
            this.gRConsolidation,
            this.orderManagementToolStripMenuItem});
            this.transactionsToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.transaction2;
            this.transactionsToolStripMenuItem1.Name = "transactionsToolStripMenuItem1";
            this.transactionsToolStripMenuItem1.Size = new System.Drawing.Size(150, 22);
            this.transactionsToolStripMenuItem1.Text = "&Transactions";
            // 
            // MnuSalesNormal
            // 
            this.MnuSalesNormal.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.MnuSalesNormal.Name = "MnuSalesNormal";
            this.MnuSalesNormal.Size = new System.Drawing.Size(201, 22);
            this.MnuSalesNormal.Text = "&Sales Normal Invo&ice";
            this.MnuSalesNormal.Visible = false;
            this.MnuSalesNormal.Click += new System.EventHandler(this.tsSalesInv_Click);
            // 
            // mnuVatSalesInvoice
            // 
            this.mnuVatSalesInvoice.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.mnuVatSalesInvoice.Name = "mnuVatSalesInvoice";
            this.mnuVatSalesInvoice.Size = new System.Drawing.Size(201, 22);
            this.mnuVatSalesInvoice.Text = "Sales Invoice";
            this.mnuVatSalesInvoice.Visible = false;
            this.mnuVatSalesInvoice.Click += new System.EventHandler(this.mnuVatSalesInvoice_Click);
            // 
            // salesInvoiceToolStripMenuItem
            // 
            this.salesInvoiceToolStripMenuItem.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.salesInvoiceToolStripMenuItem.Name = "salesInvoiceToolStripMenuItem";
            this.salesInvoiceToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.salesInvoiceToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.salesInvoiceToolStripMenuItem.Text = "Sales Invoice";
            this.salesInvoiceToolStripMenuItem.Click += new System.EventHandler(this.salesInvoiceToolStripMenuItem_Click_1);
            // 
            // MnuSalesReturn
            // 
            this.MnuSalesReturn.Image = global::JalroNia.Properties.Resources.PurchaseReturn;
            this.MnuSalesReturn.Name = "MnuSalesReturn";
            this.MnuSalesReturn.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.MnuSalesReturn.Size = new System.Drawing.Size(201, 22);
            this.MnuSalesReturn.Text = "Sales Return";
            this.MnuSalesReturn.Click += new System.EventHandler(this.salesReturnToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Image = global::JalroNia.Properties.Resources.PurchaseReturn;
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItem10.Text = "VAT Sales Return";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // MnuSalesEstimate
            // 
            this.MnuSalesEstimate.Image = global::JalroNia.Properties.Resources.Sales_Estimate_;
            this.MnuSalesEstimate.Name = "MnuSalesEstimate";
            this.MnuSalesEstimate.Size = new System.Drawing.Size(201, 22);
            this.MnuSalesEstimate.Text = "Sales Esti&mate";
            this.MnuSalesEstimate.Click += new System.EventHandler(this.MnuSalesEstimate_Click);
            // 
            // MnuSalesQuotation
            // 
            this.MnuSalesQuotation.Image = global::JalroNia.Properties.Resources.PurchaseQuotation;
            this.MnuSalesQuotation.Name = "MnuSalesQuotation";
            this.MnuSalesQuotation.Size = new System.Drawing.Size(201, 22);
            this.MnuSalesQuotation.Text = "Sales &Quotation";
            this.MnuSalesQuotation.Click += new System.EventHandler(this.salesQuatationToolStripMenuItem_Click);
            // 
            // MnuSalesOrder
            // 
            this.MnuSalesOrder.Image = global::JalroNia.Properties.Resources.PurchaseOrder;
            this.MnuSalesOrder.Name = "MnuSalesOrder";
            this.MnuSalesOrder.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.MnuSalesOrder.Size = new System.Drawing.Size(201, 22);
            this.MnuSalesOrder.Text = "Sales &Order";
            this.MnuSalesOrder.Click += new System.EventHandler(this.salesOrderToolStripMenuItem_Click);
            // 
            // mnuGoodsRequest
            // 
            this.mnuGoodsRequest.Image = global::JalroNia.Properties.Resources.Collection;
            this.mnuGoodsRequest.Name = "mnuGoodsRequest";
            this.mnuGoodsRequest.Size = new System.Drawing.Size(201, 22);
            this.mnuGoodsRequest.Text = "Goods Request";
            this.mnuGoodsRequest.Click += new System.EventHandler(this.mnuGoodsRequest_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(198, 6);
            // 
            // MnuPurchaseInvoice
            // 
            this.MnuPurchaseInvoice.Image = global::JalroNia.Properties.Resources.Purchase_Summary;
            this.MnuPurchaseInvoice.Name = "MnuPurchaseInvoice";
            this.MnuPurchaseInvoice.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.MnuPurchaseInvoice.Size = new System.Drawing.Size(201, 22);
            this.MnuPurchaseInvoice.Text = "&Purchase Invoice";
            this.MnuPurchaseInvoice.Click += new System.EventHandler(this.purchaseInvoiceToolStripMenuItem_Click_1);
            // 
            // MnuPurchaseEstimate
            // 
            this.MnuPurchaseEstimate.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.MnuPurchaseEstimate.Name = "MnuPurchaseEstimate";
            this.MnuPurchaseEstimate.Size = new System.Drawing.Size(201, 22);
            this.MnuPurchaseEstimate.Text = "Purchase Estimate";
            this.MnuPurchaseEstimate.Visible = false;
            this.MnuPurchaseEstimate.Click += new System.EventHandler(this.purchaseEstimateToolStripMenuItem_Click);
            // 
            // purchaseImportToolStripMenuItem
            // 
            this.purchaseImportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.account_receivabe;
            this.purchaseImportToolStripMenuItem.Name = "purchaseImportToolStripMenuItem";
            this.purchaseImportToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.purchaseImportToolStripMenuItem.Text = "Purchase Import";
            this.purchaseImportToolStripMenuItem.Click += new System.EventHandler(this.purchaseImportToolStripMenuItem_Click);
            // 
            // MnuPurchaseReturn
            // 
            this.MnuPurchaseReturn.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.MnuPurchaseReturn.Name = "MnuPurchaseReturn";
            this.MnuPurchaseReturn.Size = new System.Drawing.Size(201, 22);
            this.MnuPurchaseReturn.Text = "Purchase Return";
            this.MnuPurchaseReturn.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem_Click);
            // 
            // mnuPurchaseReturnVAT
            // 
            this.mnuPurchaseReturnVAT.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.mnuPurchaseReturnVAT.Name = "mnuPurchaseReturnVAT";
            this.mnuPurchaseReturnVAT.ShowShortcutKeys = false;
            this.mnuPurchaseReturnVAT.Size = new System.Drawing.Size(201, 22);
            this.mnuPurchaseReturnVAT.Text = "VAT Purchase Return";
            this.mnuPurchaseReturnVAT.Click += new System.EventHandler(this.mnuPurchaseReturnVAT_Click);
            // 
            // MnuPurchaseOrder
            // 
            this.MnuPurchaseOrder.Image = global::JalroNia.Properties.Resources.Purchase_Order_Summary;
            this.MnuPurchaseOrder.Name = "MnuPurchaseOrder";
            this.MnuPurchaseOrder.Size = new System.Drawing.Size(201, 22);
            this.MnuPurchaseOrder.Text = "Purchase Order";
            this.MnuPurchaseOrder.Click += new System.EventHandler(this.purchaseOrderToolStripMenuItem_Click);
            // 
            // mnuRequestForQuotation
            // 
            this.mnuRequestForQuotation.Image = global::JalroNia.Properties.Resources.export_import;
            this.mnuRequestForQuotation.Name = "mnuRequestForQuotation";
            this.mnuRequestForQuotation.Size = new System.Drawing.Size(201, 22);
            this.mnuRequestForQuotation.Text = "RFQ";
            this.mnuRequestForQuotation.Click += new System.EventHandler(this.mnuRequestForQuotation_Click);
            // 
            // MnuPurchaseQuotation
            // 
            this.MnuPurchaseQuotation.Image = global::JalroNia.Properties.Resources.PurchaseQuotation;
            this.MnuPurchaseQuotation.Name = "MnuPurchaseQuotation";
            this.MnuPurchaseQuotation.Size = new System.Drawing.Size(201, 22);
            this.MnuPurchaseQuotation.Text = "Purchase Quotation";
            this.MnuPurchaseQuotation.Visible = false;
            this.MnuPurchaseQuotation.Click += new System.EventHandler(this.MnuPurchaseQuotation_Click);
            // 
            // mnuPurchaseOrderTransit
            // 
            this.mnuPurchaseOrderTransit.Image = global::JalroNia.Properties.Resources.Fast_Moving_Products;
            this.mnuPurchaseOrderTransit.Name = "mnuPurchaseOrderTransit";
            this.mnuPurchaseOrderTransit.Size = new System.Drawing.Size(201, 22);
            this.mnuPurchaseOrderTransit.Text = "Purchase Order Transit";
            this.mnuPurchaseOrderTransit.Click += new System.EventHandler(this.mnuPurchaseOrderTransit_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(198, 6);
            // 
            // mnuGoodsDelivery
            // 
            this.mnuGoodsDelivery.Image = global::JalroNia.Properties.Resources.Goods_Delivery;
            this.mnuGoodsDelivery.Name = "mnuGoodsDelivery";
            this.mnuGoodsDelivery.Size = new System.Drawing.Size(201, 22);
            this.mnuGoodsDelivery.Text = "&Goods Delivery";
            this.mnuGoodsDelivery.Click += new System.EventHandler(this.mnuGoodsDelivery_Click);
            // 
            // mnuGoodsDeliveryReturn
            // 
            this.mnuGoodsDeliveryReturn.Image = global::JalroNia.Properties.Resources.Goods_Delivery_Return_;
            this.mnuGoodsDeliveryReturn.Name = "mnuGoodsDeliveryReturn";
            this.mnuGoodsDeliveryReturn.Size = new System.Drawing.Size(201, 22);
            this.mnuGoodsDeliveryReturn.Text = "Goods Delivery Return";
            this.mnuGoodsDeliveryReturn.Click += new System.EventHandler(this.mnuGoodsDeliveryReturn_Click);
            // 
            // mnuGoodsReceipts
            // 
            this.mnuGoodsReceipts.Image = global::JalroNia.Properties.Resources.Goods_Receipt;
            this.mnuGoodsReceipts.Name = "mnuGoodsReceipts";
            this.mnuGoodsReceipts.Size = new System.Drawing.Size(201, 22);
            this.mnuGoodsReceipts.Text = "Goods Receipt";
            this.mnuGoodsReceipts.Click += new System.EventHandler(this.mnuGoodsReceipts_Click);
            // 
            // mnuGoodsReceiptReturn
            // 
            this.mnuGoodsReceiptReturn.Image = global::JalroNia.Properties.Resources.Goods_Receipt_Return;
            this.mnuGoodsReceiptReturn.Name = "mnuGoodsReceiptReturn";
            this.mnuGoodsReceiptReturn.Size = new System.Drawing.Size(201, 22);
            this.mnuGoodsReceiptReturn.Text = "Goods Receipt Return";
            this.mnuGoodsReceiptReturn.Click += new System.EventHandler(this.mnuGoodsReceiptReturn_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(198, 6);
            // 
            // mnuServiceTransaction
            // 
            this.mnuServiceTransaction.Image = global::JalroNia.Properties.Resources.Services;
            this.mnuServiceTransaction.Name = "mnuServiceTransaction";
            this.mnuServiceTransaction.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.mnuServiceTransaction.Size = new System.Drawing.Size(201, 22);
            this.mnuServiceTransaction.Text = "Service ";
            this.mnuServiceTransaction.Click += new System.EventHandler(this.mnuServiceTransaction_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(198, 6);
            // 
            // MnuStockJournal
            // 
            this.MnuStockJournal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuSustitute,
            this.MnuOpeningStock,
            this.MnuStockTransfer,
            this.MnuDamageEntry,
            this.MnuExcessAddStock,
            this.MnuShortagelessStock,
            this.MnuStockAdjuster,
            this.MnuBranchTransOut,
            this.mnuStockTransferToBranch,
            this.stockTranferTOBarcahToolStripMenuItem,
            this.MnuBranchTransferIn,
            this.mnuStockTransferFromBranch,
            this.mnuItemLoadRequest,
            this.mnuStockCountTransactions,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9});
            this.MnuStockJournal.Image = global::JalroNia.Properties.Resources.journal;
            this.MnuStockJournal.Name = "MnuStockJournal";
            this.MnuStockJournal.Size = new System.Drawing.Size(201, 22);
            this.MnuStockJournal.Text = "&Stock Journal";
            // 
            // MnuSustitute
            // 
            this.MnuSustitute.Image = global::JalroNia.Properties.Resources.Substitute;
            this.MnuSustitute.Name = "MnuSustitute";
            this.MnuSustitute.Size = new System.Drawing.Size(233, 22);
            this.MnuSustitute.Text = "Substitute";
            this.MnuSustitute.Click += new System.EventHandler(this.substituteToolStripMenuItem_Click);
            // 
            // MnuOpeningStock
            // 
            this.MnuOpeningStock.Image = global::JalroNia.Properties.Resources.Opening_Stock;
            this.MnuOpeningStock.Name = "MnuOpeningStock";
            this.MnuOpeningStock.Size = new System.Drawing.Size(233, 22);
            this.MnuOpeningStock.Text = "Opening Stock";
            this.MnuOpeningStock.Click += new System.EventHandler(this.MnuOpeningStock_Click);
            // 
            // MnuStockTransfer
            // 
            this.MnuStockTransfer.Image = global::JalroNia.Properties.Resources.Stocktransfer;
            this.MnuStockTransfer.Name = "MnuStockTransfer";
            this.MnuStockTransfer.Size = new System.Drawing.Size(233, 22);
            this.MnuStockTransfer.Text = "Stock Transfer";
            this.MnuStockTransfer.Click += new System.EventHandler(this.MnuStockTransfer_Click);
            // 
            // MnuDamageEntry
            // 
            this.MnuDamageEntry.Image = global::JalroNia.Properties.Resources.Damage_Stock;
            this.MnuDamageEntry.Name = "MnuDamageEntry";
            this.MnuDamageEntry.ShowShortcutKeys = false;
            this.MnuDamageEntry.Size = new System.Drawing.Size(233, 22);
            this.MnuDamageEntry.Text = "Damage Entry";
            this.MnuDamageEntry.Click += new System.EventHandler(this.MnuDamageEntry_Click);
            // 
            // MnuExcessAddStock
            // 
            this.MnuExcessAddStock.Image = global::JalroNia.Properties.Resources.AddStock;
            this.MnuExcessAddStock.Name = "MnuExcessAddStock";
            this.MnuExcessAddStock.Size = new System.Drawing.Size(233, 22);
            this.MnuExcessAddStock.Text = "Excess Add Stock";
            this.MnuExcessAddStock.Click += new System.EventHandler(this.MnuExcessAddStock_Click);
            // 
            // MnuShortagelessStock
            // 
            this.MnuShortagelessStock.Image = global::JalroNia.Properties.Resources.LessStock;
            this.MnuShortagelessStock.Name = "MnuShortagelessStock";
            this.MnuShortagelessStock.Size = new System.Drawing.Size(233, 22);
            this.MnuShortagelessStock.Text = "Less Stock";
            this.MnuShortagelessStock.Click += new System.EventHandler(this.MnuShortagelessStock_Click);
            // 
            // MnuStockAdjuster
            // 
            this.MnuStockAdjuster.Image = global::JalroNia.Properties.Resources.StockAdjuster;
            this.MnuStockAdjuster.Name = "MnuStockAdjuster";
            this.MnuStockAdjuster.Size = new System.Drawing.Size(233, 22);
            this.MnuStockAdjuster.Text = "Stock Adjuster";
            this.MnuStockAdjuster.Click += new System.EventHandler(this.MnuStockAdjuster_Click);
            // 
            // MnuBranchTransOut
            // 
            this.MnuBranchTransOut.Image = global::JalroNia.Properties.Resources.Branch_Transfer_Out;
            this.MnuBranchTransOut.Name = "MnuBranchTransOut";
            this.MnuBranchTransOut.Size = new System.Drawing.Size(233, 22);
            this.MnuBranchTransOut.Text = "Branch Transfer Out";
            this.MnuBranchTransOut.Click += new System.EventHandler(this.branchTransferOutToolStripMenuItem_Click);
            // 
            // mnuStockTransferToBranch
            // 
            this.mnuStockTransferToBranch.Image = global::JalroNia.Properties.Resources.Vehicles;
            this.mnuStockTransferToBranch.Name = "mnuStockTransferToBranch";
            this.mnuStockTransferToBranch.Size = new System.Drawing.Size(233, 22);
            this.mnuStockTransferToBranch.Text = "Stock Transfer To Branch";
            this.mnuStockTransferToBranch.Click += new System.EventHandler(this.mnuStockTransferToBranch_Click);
            // 
            // stockTranferTOBarcahToolStripMenuItem
            // 
            this.stockTranferTOBarcahToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Vehicles;
            this.stockTranferTOBarcahToolStripMenuItem.Name = "stockTranferTOBarcahToolStripMenuItem";
            this.stockTranferTOBarcahToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.stockTranferTOBarcahToolStripMenuItem.Text = "Stock Tranfer TO Boutique";
            this.stockTranferTOBarcahToolStripMenuItem.Click += new System.EventHandler(this.stockTranferTOBarcahToolStripMenuItem_Click);
            // 
            // MnuBranchTransferIn
            // 
            this.MnuBranchTransferIn.Image = global::JalroNia.Properties.Resources.Branch_Transfer_in;
            this.MnuBranchTransferIn.Name = "MnuBranchTransferIn";
            this.MnuBranchTransferIn.Size = new System.Drawing.Size(233, 22);
            this.MnuBranchTransferIn.Text = "Branch Transfer In";
            this.MnuBranchTransferIn.Click += new System.EventHandler(this.branchTransferInToolStripMenuItem_Click);
            // 
            // mnuStockTransferFromBranch
            // 
            this.mnuStockTransferFromBranch.Image = global::JalroNia.Properties.Resources.account_receivabe1;
            this.mnuStockTransferFromBranch.Name = "mnuStockTransferFromBranch";
            this.mnuStockTransferFromBranch.Size = new System.Drawing.Size(233, 22);
            this.mnuStockTransferFromBranch.Text = "Stock Transfer From Branch";
            this.mnuStockTransferFromBranch.Click += new System.EventHandler(this.mnuStockTransferFromBranch_Click);
            // 
            // mnuItemLoadRequest
            // 
            this.mnuItemLoadRequest.Image = global::JalroNia.Properties.Resources.credit_note;
            this.mnuItemLoadRequest.Name = "mnuItemLoadRequest";
            this.mnuItemLoadRequest.Size = new System.Drawing.Size(233, 22);
            this.mnuItemLoadRequest.Text = "Item Request";
            this.mnuItemLoadRequest.Click += new System.EventHandler(this.mnuItemLoadRequest_Click);
            // 
            // mnuStockCountTransactions
            // 
            this.mnuStockCountTransactions.Image = global::JalroNia.Properties.Resources.income_report;
            this.mnuStockCountTransactions.Name = "mnuStockCountTransactions";
            this.mnuStockCountTransactions.Size = new System.Drawing.Size(233, 22);
            this.mnuStockCountTransactions.Text = "Stock Count Entry";
            this.mnuStockCountTransactions.Click += new System.EventHandler(this.mnuStockCountTransactions_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Image = global::JalroNia.Properties.Resources.AddStock;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(233, 22);
            this.toolStripMenuItem8.Text = "Excess Stock Pos Req";
            this.toolStripMenuItem8.Visible = false;
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click_1);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Image = global::JalroNia.Properties.Resources.LessStock;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(233, 22);
            this.toolStripMenuItem9.Text = "Less Stock Pos Req";
            this.toolStripMenuItem9.Visible = false;
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // damageToolStripMenuItem
            // 
            this.damageToolStripMenuItem.Image = global::JalroNia.Properties.Resources.sales2161;
            this.damageToolStripMenuItem.Name = "damageToolStripMenuItem";
            this.damageToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.damageToolStripMenuItem.Text = "Damage Entry";
            this.damageToolStripMenuItem.Click += new System.EventHandler(this.damageToolStripMenuItem_Click);
            // 
            // MnuPostTransactions
            // 
            this.MnuPostTransactions.Image = global::JalroNia.Properties.Resources.post_dated_cheque;
            this.MnuPostTransactions.Name = "MnuPostTransactions";
            this.MnuPostTransactions.Size = new System.Drawing.Size(201, 22);
            this.MnuPostTransactions.Text = "Pos Transactions";
            this.MnuPostTransactions.Click += new System.EventHandler(this.MnuPostTransactions_Click);
            // 
            // stockTransferToolStripMenuItem
            // 
            this.stockTransferToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Boxplot_Chart;
            this.stockTransferToolStripMenuItem.Name = "stockTransferToolStripMenuItem";
            this.stockTransferToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.stockTransferToolStripMenuItem.Text = "Stock Transfer";
            this.stockTransferToolStripMenuItem.Visible = false;
            // 
            // MnuSalesReceipt
            // 
            this.MnuSalesReceipt.Image = global::JalroNia.Properties.Resources.cheque;
            this.MnuSalesReceipt.Name = "MnuSalesReceipt";
            this.MnuSalesReceipt.Size = new System.Drawing.Size(201, 22);
            this.MnuSalesReceipt.Text = "Sales Receipt";
            this.MnuSalesReceipt.Visible = false;
            this.MnuSalesReceipt.Click += new System.EventHandler(this.salesReceiptToolStripMenuItem_Click);
            // 
            // salesBookingToolStripMenuItem
            // 
            this.salesBookingToolStripMenuItem.Image = global::JalroNia.Properties.Resources.All;
            this.salesBookingToolStripMenuItem.Name = "salesBookingToolStripMenuItem";
            this.salesBookingToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.salesBookingToolStripMenuItem.Text = "Sales Booking";
            this.salesBookingToolStripMenuItem.Click += new System.EventHandler(this.salesBookingToolStripMenuItem_Click);
            // 
            // MnuSalesView
            // 
            this.MnuSalesView.Image = global::JalroNia.Properties.Resources.cascade;
            this.MnuSalesView.Name = "MnuSalesView";
            this.MnuSalesView.Size = new System.Drawing.Size(201, 22);
            this.MnuSalesView.Text = "Voucher Approval";
            this.MnuSalesView.Click += new System.EventHandler(this.salesViewToolStripMenuItem_Click);
            // 
            // mnuGenerateLPO
            // 
            this.mnuGenerateLPO.Image = global::JalroNia.Properties.Resources.BankFlow;
            this.mnuGenerateLPO.Name = "mnuGenerateLPO";
            this.mnuGenerateLPO.Size = new System.Drawing.Size(201, 22);
            this.mnuGenerateLPO.Text = "Generate LPO";
            this.mnuGenerateLPO.Click += new System.EventHandler(this.mnuGenerateLPO_Click);
            // 
            // mnuServiceInvoice
            // 
            this.mnuServiceInvoice.Image = global::JalroNia.Properties.Resources.InventoryTransactionreport;
            this.mnuServiceInvoice.Name = "mnuServiceInvoice";
            this.mnuServiceInvoice.Size = new System.Drawing.Size(201, 22);
            this.mnuServiceInvoice.Text = "Service Invoice";
            this.mnuServiceInvoice.Click += new System.EventHandler(this.mnuServiceInvoice_Click);
            // 
            // gRConsolidation
            // 
            this.gRConsolidation.Image = global::JalroNia.Properties.Resources.sales2161;
            this.gRConsolidation.Name = "gRConsolidation";
            this.gRConsolidation.Size = new System.Drawing.Size(201, 22);
            this.gRConsolidation.Text = "GR Consolidation";
            this.gRConsolidation.Visible = false;
            this.gRConsolidation.Click += new System.EventHandler(this.gRConsolidation_Click);
            // 
            // orderManagementToolStripMenuItem
            // 
            this.orderManagementToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Products;
            this.orderManagementToolStripMenuItem.Name = "orderManagementToolStripMenuItem";
            this.orderManagementToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.orderManagementToolStripMenuItem.Text = "Order Management";
            this.orderManagementToolStripMenuItem.Visible = false;
            this.orderManagementToolStripMenuItem.Click += new System.EventHandler(this.orderManagementToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem2
            // 
            this.reportsToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.productListToolStripMenuItem,
            this.MnuSalesHeaderRpt,
            this.MnuPurchaseHeaderRpt,
            this.mnuTaxReports,
            this.mnuItemwiseSummaryReport,
            this.itemWiseSummaryToolStripMenuItem,
            this.StmnupendingOrderReportToolStripMenuItem,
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
            this.MnuGharphicalReport,
            this.MnuInventorySummary,
            this.mnuServiceReport,
            this.MnuDashBoard1,
            this.MnuSalesmanIncentive,
            this.MnuPrivilageCardRpt,
            this.daysFromLastTransToolStripMenuItem,
            this.fOCRegisterReportToolStripMenuItem,
            this.discountReportToolStripMenuItem,
            this.MnuitemsUsedForService,
            this.mnuAdvancedReports,
            this.counterReportToolStripMenuItem,
            this.inventoryPriceReportToolStripMenuItem,
            this.editBillHistoryToolStripMenuItem,
            this.priceReportToolStripMenuItem});
            this.reportsToolStripMenuItem2.Image = global::JalroNia.Properties.Resources.Graphical_Report;
            this.reportsToolStripMenuItem2.Name = "reportsToolStripMenuItem2";
            this.reportsToolStripMenuItem2.Size = new System.Drawing.Size(150, 22);
            this.reportsToolStripMenuItem2.Text = "&Reports";
            // 
            // productListToolStripMenuItem
            // 
            this.productListToolStripMenuItem.Image = global::JalroNia.Properties.Resources.product_list;
            this.productListToolStripMenuItem.Name = "productListToolStripMenuItem";
            this.productListToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.productListToolStripMenuItem.Text = "Product List";
            this.productListToolStripMenuItem.Click += new System.EventHandler(this.productListToolStripMenuItem_Click);
            // 
            // MnuSalesHeaderRpt
            // 
            this.MnuSalesHeaderRpt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuSalesSummaryRpt,
            this.salesTransferRegisterToolStripMenuItem,
            this.MnuSalesRegisterRpt,
            this.mnuNetSalesReport,
            this.MnuPartyWiseSalesRpt,
            this.MnuSalesReturnSumRpt,
            this.MnuSaleReturnRegister,
            this.MnuSalesSalesReturnReport,
            this.salesReturnEstimateRegisterToolStripMenuItem,
            this.salesReturnEstimateSummaryToolStripMenuItem,
            this.MnuOrderSummaryRpt,
            this.salesEstimateRegisterToolStripMenuItem,
            this.MnuAreaWiseSalesRpt,
            this.salesEstimateSummaryToolStripMenuItem,
            this.salesQuotationSummaryToolStripMenuItem,
            this.substituteReportToolStripMenuItem,
            this.daywiseSammaryWithProfitToolStripMenuItem,
            this.mnuGroupwiseSalesSummaryReport,
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem,
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem,
            this.bookingSummaryToolStripMenuItem,
            this.mnuPromotionalsalesReport,
            this.mnuBrandwiseSalesReport,
            this.mnuJobTrackReport,
            this.mnuSIMonthWiseSummary,
            this.mnuPartyMonthWiseSummary,
            this.mnuSalesOtherReports,
            this.salesTaxReportToolStripMenuItem,
            this.salesRetrunGSTTaxReportToolStripMenuItem});
            this.MnuSalesHeaderRpt.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.MnuSalesHeaderRpt.Name = "MnuSalesHeaderRpt";
            this.MnuSalesHeaderRpt.Size = new System.Drawing.Size(192, 22);
            this.MnuSalesHeaderRpt.Text = "&Sales";
            // 
            // MnuSalesSummaryRpt
            // 
            this.MnuSalesSummaryRpt.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.MnuSalesSummaryRpt.Name = "MnuSalesSummaryRpt";
            this.MnuSalesSummaryRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuSalesSummaryRpt.Text = "Sales Summary";
            this.MnuSalesSummaryRpt.Click += new System.EventHandler(this.salesSummaryToolStripMenuItem_Click);
            // 
            // salesTransferRegisterToolStripMenuItem
            // 
            this.salesTransferRegisterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salesTransferSummaryToolStripMenuItem1,
            this.salesTransferRegisterToolStripMenuItem1,
            this.transferNetSalesReportToolStripMenuItem,
            this.transferPartyWiseSalesToolStripMenuItem,
            this.transferMonthWiseSummaryToolStripMenuItem,
            this.transferPartyWiseSummaryToolStripMenuItem});
            this.salesTransferRegisterToolStripMenuItem.Image = global::JalroNia.Properties.Resources.transaction2;
            this.salesTransferRegisterToolStripMenuItem.Name = "salesTransferRegisterToolStripMenuItem";
            this.salesTransferRegisterToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.salesTransferRegisterToolStripMenuItem.Text = "Sales Transfer";
            // 
            // salesTransferSummaryToolStripMenuItem1
            // 
            this.salesTransferSummaryToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.Sales_View;
            this.salesTransferSummaryToolStripMenuItem1.Name = "salesTransferSummaryToolStripMenuItem1";
            this.salesTransferSummaryToolStripMenuItem1.Size = new System.Drawing.Size(236, 22);
            this.salesTransferSummaryToolStripMenuItem1.Text = "Sales Transfer Summary";
            this.salesTransferSummaryToolStripMenuItem1.Click += new System.EventHandler(this.salesTransferSummaryToolStripMenuItem1_Click);
            // 
            // salesTransferRegisterToolStripMenuItem1
            // 
            this.salesTransferRegisterToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.sales;
            this.salesTransferRegisterToolStripMenuItem1.Name = "salesTransferRegisterToolStripMenuItem1";
            this.salesTransferRegisterToolStripMenuItem1.Size = new System.Drawing.Size(236, 22);
            this.salesTransferRegisterToolStripMenuItem1.Text = "Sales Transfer Register";
            this.salesTransferRegisterToolStripMenuItem1.Click += new System.EventHandler(this.salesTransferRegisterToolStripMenuItem1_Click);
            // 
            // transferNetSalesReportToolStripMenuItem
            // 
            this.transferNetSalesReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Spline_Chart;
            this.transferNetSalesReportToolStripMenuItem.Name = "transferNetSalesReportToolStripMenuItem";
            this.transferNetSalesReportToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.transferNetSalesReportToolStripMenuItem.Text = "Sales Transfer Net Sales Report";
            this.transferNetSalesReportToolStripMenuItem.Click += new System.EventHandler(this.transferNetSalesReportToolStripMenuItem_Click);
            // 
            // transferPartyWiseSalesToolStripMenuItem
            // 
            this.transferPartyWiseSalesToolStripMenuItem.Image = global::JalroNia.Properties.Resources.party;
            this.transferPartyWiseSalesToolStripMenuItem.Name = "transferPartyWiseSalesToolStripMenuItem";
            this.transferPartyWiseSalesToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.transferPartyWiseSalesToolStripMenuItem.Text = "Sales Transfer Party Wise";
            this.transferPartyWiseSalesToolStripMenuItem.Click += new System.EventHandler(this.transferPartyWiseSalesToolStripMenuItem_Click);
            // 
            // transferMonthWiseSummaryToolStripMenuItem
            // 
            this.transferMonthWiseSummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Summary;
            this.transferMonthWiseSummaryToolStripMenuItem.Name = "transferMonthWiseSummaryToolStripMenuItem";
            this.transferMonthWiseSummaryToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.transferMonthWiseSummaryToolStripMenuItem.Text = "Transfer Month Wise Summary";
            this.transferMonthWiseSummaryToolStripMenuItem.Click += new System.EventHandler(this.transferMonthWiseSummaryToolStripMenuItem_Click);
            // 
            // transferPartyWiseSummaryToolStripMenuItem
            // 
            this.transferPartyWiseSummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.PartySummary;
            this.transferPartyWiseSummaryToolStripMenuItem.Name = "transferPartyWiseSummaryToolStripMenuItem";
            this.transferPartyWiseSummaryToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.transferPartyWiseSummaryToolStripMenuItem.Text = "Transfer Party Wise Summary";
            this.transferPartyWiseSummaryToolStripMenuItem.Click += new System.EventHandler(this.transferPartyWiseSummaryToolStripMenuItem_Click);
            // 
            // MnuSalesRegisterRpt
            // 
            this.MnuSalesRegisterRpt.Image = global::JalroNia.Properties.Resources.sales;
            this.MnuSalesRegisterRpt.Name = "MnuSalesRegisterRpt";
            this.MnuSalesRegisterRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuSalesRegisterRpt.Text = "Sales Register";
            this.MnuSalesRegisterRpt.Click += new System.EventHandler(this.salesRegisterToolStripMenuItem_Click);
            // 
            // mnuNetSalesReport
            // 
            this.mnuNetSalesReport.Image = global::JalroNia.Properties.Resources.Boxplot_Chart;
            this.mnuNetSalesReport.Name = "mnuNetSalesReport";
            this.mnuNetSalesReport.Size = new System.Drawing.Size(266, 22);
            this.mnuNetSalesReport.Text = "Net Sales Report";
            this.mnuNetSalesReport.Click += new System.EventHandler(this.mnuNetSalesReport_Click);
            // 
            // MnuPartyWiseSalesRpt
            // 
            this.MnuPartyWiseSalesRpt.Image = global::JalroNia.Properties.Resources.party;
            this.MnuPartyWiseSalesRpt.Name = "MnuPartyWiseSalesRpt";
            this.MnuPartyWiseSalesRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuPartyWiseSalesRpt.Text = "Party Wise Sales";
            this.MnuPartyWiseSalesRpt.Click += new System.EventHandler(this.partyWiseSalesReportToolStripMenuItem_Click);
            // 
            // MnuSalesReturnSumRpt
            // 
            this.MnuSalesReturnSumRpt.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.MnuSalesReturnSumRpt.Name = "MnuSalesReturnSumRpt";
            this.MnuSalesReturnSumRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuSalesReturnSumRpt.Text = "Sales Return Summary";
            this.MnuSalesReturnSumRpt.Click += new System.EventHandler(this.salesReturnSummaryToolStripMenuItem_Click);
            // 
            // MnuSaleReturnRegister
            // 
            this.MnuSaleReturnRegister.Image = global::JalroNia.Properties.Resources.purchaseEstimate;
            this.MnuSaleReturnRegister.Name = "MnuSaleReturnRegister";
            this.MnuSaleReturnRegister.Size = new System.Drawing.Size(266, 22);
            this.MnuSaleReturnRegister.Text = "Sales Return Register";
            this.MnuSaleReturnRegister.Click += new System.EventHandler(this.salesReturnRegisterToolStripMenuItem_Click);
            // 
            // MnuSalesSalesReturnReport
            // 
            this.MnuSalesSalesReturnReport.Image = global::JalroNia.Properties.Resources.Sales_and_Sales_Return;
            this.MnuSalesSalesReturnReport.Name = "MnuSalesSalesReturnReport";
            this.MnuSalesSalesReturnReport.Size = new System.Drawing.Size(266, 22);
            this.MnuSalesSalesReturnReport.Text = "Sales - Sales Return Report";
            this.MnuSalesSalesReturnReport.Click += new System.EventHandler(this.MnuSalesSalesReturnReport_Click);
            // 
            // salesReturnEstimateRegisterToolStripMenuItem
            // 
            this.salesReturnEstimateRegisterToolStripMenuItem.Image = global::JalroNia.Properties.Resources.purchaseEstimate;
            this.salesReturnEstimateRegisterToolStripMenuItem.Name = "salesReturnEstimateRegisterToolStripMenuItem";
            this.salesReturnEstimateRegisterToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.salesReturnEstimateRegisterToolStripMenuItem.Text = "Sales Return Estimate Register";
            this.salesReturnEstimateRegisterToolStripMenuItem.Click += new System.EventHandler(this.salesReturnEstimateRegisterToolStripMenuItem_Click);
            // 
            // salesReturnEstimateSummaryToolStripMenuItem
            // 
            this.salesReturnEstimateSummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Sales_Estimate_;
            this.salesReturnEstimateSummaryToolStripMenuItem.Name = "salesReturnEstimateSummaryToolStripMenuItem";
            this.salesReturnEstimateSummaryToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.salesReturnEstimateSummaryToolStripMenuItem.Text = "Sales Return Estimate Summary";
            this.salesReturnEstimateSummaryToolStripMenuItem.Click += new System.EventHandler(this.salesReturnEstimateSummaryToolStripMenuItem_Click);
            // 
            // MnuOrderSummaryRpt
            // 
            this.MnuOrderSummaryRpt.Image = global::JalroNia.Properties.Resources.Sales_Order;
            this.MnuOrderSummaryRpt.Name = "MnuOrderSummaryRpt";
            this.MnuOrderSummaryRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuOrderSummaryRpt.Text = "Sales Order Summary";
            this.MnuOrderSummaryRpt.Click += new System.EventHandler(this.orderSummaryToolStripMenuItem_Click);
            // 
            // salesEstimateRegisterToolStripMenuItem
            // 
            this.salesEstimateRegisterToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Sales_Estimate_;
            this.salesEstimateRegisterToolStripMenuItem.Name = "salesEstimateRegisterToolStripMenuItem";
            this.salesEstimateRegisterToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.salesEstimateRegisterToolStripMenuItem.Text = "Sales Estimate Register";
            this.salesEstimateRegisterToolStripMenuItem.Click += new System.EventHandler(this.salesEstimateRegisterToolStripMenuItem_Click);
            // 
            // MnuAreaWiseSalesRpt
            // 
            this.MnuAreaWiseSalesRpt.Image = global::JalroNia.Properties.Resources.Area_Chart;
            this.MnuAreaWiseSalesRpt.Name = "MnuAreaWiseSalesRpt";
            this.MnuAreaWiseSalesRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuAreaWiseSalesRpt.Text = "Area Wise Sales";
            this.MnuAreaWiseSalesRpt.Visible = false;
            // 
            // salesEstimateSummaryToolStripMenuItem
            // 
            this.salesEstimateSummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Sales_Estimate_;
            this.salesEstimateSummaryToolStripMenuItem.Name = "salesEstimateSummaryToolStripMenuItem";
            this.salesEstimateSummaryToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.salesEstimateSummaryToolStripMenuItem.Text = "Sales Estimate Summary";
            this.salesEstimateSummaryToolStripMenuItem.Click += new System.EventHandler(this.salesEstimateSummaryToolStripMenuItem_Click);
            // 
            // salesQuotationSummaryToolStripMenuItem
            // 
            this.salesQuotationSummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Sales_Quotation;
            this.salesQuotationSummaryToolStripMenuItem.Name = "salesQuotationSummaryToolStripMenuItem";
            this.salesQuotationSummaryToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.salesQuotationSummaryToolStripMenuItem.Text = "Sales Quotation Summary";
            this.salesQuotationSummaryToolStripMenuItem.Click += new System.EventHandler(this.salesQuotationSummaryToolStripMenuItem_Click);
            // 
            // substituteReportToolStripMenuItem
            // 
            this.substituteReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Substitute;
            this.substituteReportToolStripMenuItem.Name = "substituteReportToolStripMenuItem";
            this.substituteReportToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.substituteReportToolStripMenuItem.Text = "Substitute Report";
            this.substituteReportToolStripMenuItem.Click += new System.EventHandler(this.substituteReportToolStripMenuItem_Click);
            // 
            // daywiseSammaryWithProfitToolStripMenuItem
            // 
            this.daywiseSammaryWithProfitToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Daily_Balance_Report;
            this.daywiseSammaryWithProfitToolStripMenuItem.Name = "daywiseSammaryWithProfitToolStripMenuItem";
            this.daywiseSammaryWithProfitToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.daywiseSammaryWithProfitToolStripMenuItem.Text = "Daywise Sammary With Profit";
            this.daywiseSammaryWithProfitToolStripMenuItem.Click += new System.EventHandler(this.daywiseSammaryWithProfitToolStripMenuItem_Click);
            // 
            // mnuGroupwiseSalesSummaryReport
            // 
            this.mnuGroupwiseSalesSummaryReport.Image = global::JalroNia.Properties.Resources.acc_group;
            this.mnuGroupwiseSalesSummaryReport.Name = "mnuGroupwiseSalesSummaryReport";
            this.mnuGroupwiseSalesSummaryReport.Size = new System.Drawing.Size(266, 22);
            this.mnuGroupwiseSalesSummaryReport.Text = "Product Group Wise Sales Summary";
            this.mnuGroupwiseSalesSummaryReport.Click += new System.EventHandler(this.mnuGroupwiseSalesSummaryReport_Click);
            // 
            // salesmanWiseSalesAndCollectionsToolStripMenuItem
            // 
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Checked = true;
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Accounts_Receivable;
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Name = "salesmanWiseSalesAndCollectionsToolStripMenuItem";
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Text = "Salesman Wise Sales and Collections";
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Click += new System.EventHandler(this.salesmanWiseSalesAndCollectionsToolStripMenuItem_Click);
            // 
            // nonInvoicedGoodsDeliveryReportToolStripMenuItem
            // 
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.All;
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.Name = "nonInvoicedGoodsDeliveryReportToolStripMenuItem";
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.ShowShortcutKeys = false;
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.Text = "Non Invoiced Goods Delivery Report";
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.Click += new System.EventHandler(this.nonInvoicedGoodsDeliveryReportToolStripMenuItem_Click);
            // 
            // bookingSummaryToolStripMenuItem
            // 
            this.bookingSummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.General_Masters;
            this.bookingSummaryToolStripMenuItem.Name = "bookingSummaryToolStripMenuItem";
            this.bookingSummaryToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.bookingSummaryToolStripMenuItem.Text = "Booking Summary";
            this.bookingSummaryToolStripMenuItem.Click += new System.EventHandler(this.bookingSummaryToolStripMenuItem_Click);
            // 
            // mnuPromotionalsalesReport
            // 
            this.mnuPromotionalsalesReport.Image = global::JalroNia.Properties.Resources.Boxplot_Chart;
            this.mnuPromotionalsalesReport.Name = "mnuPromotionalsalesReport";
            this.mnuPromotionalsalesReport.Size = new System.Drawing.Size(266, 22);
            this.mnuPromotionalsalesReport.Text = "Promotional Sales Report";
            this.mnuPromotionalsalesReport.Click += new System.EventHandler(this.mnuPromotionalsalesReport_Click);
            // 
            // mnuBrandwiseSalesReport
            // 
            this.mnuBrandwiseSalesReport.Image = global::JalroNia.Properties.Resources.Area_Chart;
            this.mnuBrandwiseSalesReport.Name = "mnuBrandwiseSalesReport";
            this.mnuBrandwiseSalesReport.Size = new System.Drawing.Size(266, 22);
            this.mnuBrandwiseSalesReport.Text = "Brand wise Sales Report";
            this.mnuBrandwiseSalesReport.Click += new System.EventHandler(this.mnuBrandwiseSalesReport_Click);
            // 
            // mnuJobTrackReport
            // 
            this.mnuJobTrackReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOnlyJobtarck,
            this.mnuOnlyDelivery,
            this.mnuNonJobAssignedInvoices});
            this.mnuJobTrackReport.Image = global::JalroNia.Properties.Resources.check_out_cart_16;
            this.mnuJobTrackReport.Name = "mnuJobTrackReport";
            this.mnuJobTrackReport.Size = new System.Drawing.Size(266, 22);
            this.mnuJobTrackReport.Text = "Job Track Report";
            this.mnuJobTrackReport.Click += new System.EventHandler(this.mnuJobTrackReport_Click);
            // 
            // mnuOnlyJobtarck
            // 
            this.mnuOnlyJobtarck.Image = global::JalroNia.Properties.Resources.All;
            this.mnuOnlyJobtarck.Name = "mnuOnlyJobtarck";
            this.mnuOnlyJobtarck.Size = new System.Drawing.Size(194, 22);
            this.mnuOnlyJobtarck.Text = "Only Job Track";
            this.mnuOnlyJobtarck.Click += new System.EventHandler(this.mnuOnlyJobtarck_Click);
            // 
            // mnuOnlyDelivery
            // 
            this.mnuOnlyDelivery.Image = global::JalroNia.Properties.Resources.Goods_Delivery;
            this.mnuOnlyDelivery.Name = "mnuOnlyDelivery";
        }
    }
}

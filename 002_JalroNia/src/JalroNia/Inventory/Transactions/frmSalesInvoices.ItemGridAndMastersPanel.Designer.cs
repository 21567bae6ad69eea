using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using DevExpress.XtraReports.UI;
using System.Xml.Linq;
using SevenZip;
using System.Configuration;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraGrid.Columns;
using Dapper;
using System.Runtime.InteropServices;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Security.Cryptography;
using SpanapiWrapper;
using System.Windows.Automation;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.VisualStyles;
using System.Web.Configuration;
using DevExpress.Export;
using DevExpress.XtraPrinting;
using static CsvHelper.Configuration.ClassMap;
using System.Windows.Media.TextFormatting;
using DevExpress.XtraEditors.Repository;
using Microsoft.Office.Interop.Excel;
using System.Windows;
using System.ServiceProcess;
using TaxProEInvoice.API;
using Microsoft.AspNet.SignalR.Client;
using System.Web.UI;
using DevExpress.XtraEditors;
using Microsoft.Win32;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out the invoice-number boxes, the item grid and the header panel. Column order in
        /// AddRange sets each column's index, so RequiredColumnIndex 0 is PCode and
        /// FirstVisibleWritableColumnIndex 1 is BarCode, and the save's checks read 3 as the
        /// quantity, 4 the rate, 5 the amount and 6 the discount; reordering the list changes
        /// which columns these name. The Stock and Stock+ buttons share btnStockList_Click and differ only by
        /// Tag. Both payment radios start hidden, with rbCredit checked.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtVrPrefix.AutoFocusToPreviousControl = true;
            this.txtVrPrefix.AutoFoucsToNextControl = true;
            this.txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVrPrefix.ControlCode = null;
            this.txtVrPrefix.ControlValue = null;
            this.txtVrPrefix.Enabled = false;
            this.txtVrPrefix.EnableSpecialChar = true;
            this.txtVrPrefix.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.IsValueChanged = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(8, 67);
            this.txtVrPrefix.MaxLength = 4;
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            this.txtVrPrefix.TabIndex = 107;
            //
            // dgvInventory
            //
            this.dgvInventory.AllowUserToOrderColumns = true;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.BarCode,
            this.ProductBatchID,
            this.Qty,
            this.UnitPrice,
            this.NetValue,
            this.Discount,
            this.Product,
            this.ProductID,
            this.Brand,
            this.BrandID,
            this.Unit,
            this.UnitID,
            this.RatePlusTax,
            this.Gross,
            this.DiscPerc,
            this.Total,
            this.StockDetails,
            this.MBarcode,
            this.Margin,
            this.VatPerc,
            this.VatAmount,
            this.CSTPerc,
            this.CST,
            this.SalesPrice,
            this.Size,
            this.StickerQty,
            this.Cost,
            this.BatchCreated,
            this.BarcodePrinted,
            this.SMCode,
            this.SalesMan,
            this.PurchasePrice,
            this.Stock,
            this.RemoveCol,
            this.MinSalePrice,
            this.Free,
            this.ProductDescription,
            this.Serial,
            this.NosQty,
            this.GrossConvert,
            this.SOTransDetailsID,
            this.GDTransDetailsID,
            this.btnFlavor,
            this.Flavors,
            this.WarehouseID,
            this.Profit,
            this.SchemeQtyLimit,
            this.SchemeFreeQty,
            this.IsSchemeProcessed,
            this.ArabicName,
            this.Image,
            this.IMF,
            this.BatchNo,
            this.NLA_SalesPrice,
            this.BoxQty,
            this.ItemType,
            this.Location,
            this.RefBranchID,
            this.IsSchemeItem,
            this.ActualPrice,
            this.SchemeType,
            this.btnPrintBarcode,
            this.Customer_LSP,
            this.Memo,
            this.MemoEditor,
            this.UnitDiscount,
            this.NetConvert,
            this.AmountCol,
            this.AmountPlus,
            this.BarcodeID,
            this.BarCodeNo,
            this.BarcodeQtyCol,
            this.Basic_MRP,
            this.Basic_Rate,
            this.BasicAmount,
            this.BasicRate,
            this.BasicTaxAmount,
            this.BasicTaxExchRate,
            this.BasicTaxRate,
            this.BasicTaxUnitID,
            this.BatchCol,
            this.Batch_No,
            this.BatchCode,
            this.BatchRef,
            this.Bill_Barcode,
            this.BILL_BARCODE_ID,
            this.BranchCol,
            this.BranchIDCol,
            this.CategoryCode,
            this.cBarcode,
            this.cBaseAmount,
            this.cBaseQty,
            this.cBaseRate,
            this.cBaseUnit,
            this.cBatch,
            this.cBatchID,
            this.cClosingBalance,
            this.cConv,
            this.cConversionDisplay,
            this.CessPercentage,
            this.CGST_Perc,
            this.CGST_Amount,
            this.Check_QTY,
            this.Check_Taxd,
            this.cIP_PAUSE,
            this.cItem,
            this.cItemGstPer,
            this.cItemID,
            this.clmAttribute,
            this.clmFlavorID,
            this.clmFPSID,
            this.clmMemoText,
            this.clmProductCode,
            this.clmQty,
            this.clmRowNum,
            this.clmTaxPerc,
            this.clmVoucherTrackingID,
            this.cMinRate,
            this.cMSP,
            this.colAltProRateWithTax,
            this.colbarcode,
            this.colBillQty,
            this.colCGST,
            this.colDesc,
            this.colDiscount1Amt,
            this.colDiscount1Per,
            this.colDiscount2Amt,
            this.colDiscount2Per,
            this.colExpiryDate,
            this.colFinalTax,
            this.colFRate,
            this.colFree,
            this.colGrossAmt,
            this.colHiddenArrangedID,
            this.colHSNCode,
            this.colIGST,
            this.colItemCode,
            this.colItemID,
            this.colItemName,
            this.colJobOrderNo,
            this.colLotCodeNo,
            this.colMachineNo,
            this.colManufactureBatchNo,
            this.colManufactureDate,
            this.colNetAmt,
            this.ColorCol,
            this.colOrgRate,
            this.colPartyBatchCode,
            this.colPrefix,
            this.colProCost,
            this.colProductCode,
            this.colProductID,
            this.colProMinMRPWithTax,
            this.colProRateWithTax,
            this.colQty,
            this.colRate,
            this.colSGST,
            this.colSINo,
            this.colSlNumber,
            this.colSpecification,
            this.colTaxableAmt,
            this.colTaxID,
            this.colTaxName,
            this.colTrackingMID,
            this.colUnitRate,
            this.colUOM,
            this.colUQC,
            this.CostIncludingTax,
            this.CostPrice,
            this.cPRate,
            this.cProductCode,
            this.cProductRate,
            this.cPurchaseRate,
            this.cSalesMan,
            this.cUnit,
            this.cUnitName,
            this.cVALUE,
            this.DescriptionCol,
            this.Dis,
            this.Dis1,
            this.DiscAmountCol,
            this.DiscountApplied,
            this.DiscountPercentage,
            this.DiscPercent,
            this.Employee_Discount,
            this.ewb1,
            this.ExchangeRateCol,
            this.ExpDateCol,
            this.ExpDaysCol,
            this.ExpiryDate,
            this.ExTaxRate,
            this.fDiscPer,
            this.fLineTotal,
            this.Free_Qty,
            this.fToDiscAmt,
            this.GDTransDetailIDCol,
            this.GodownID,
            this.GodownName,
            this.Group_sales_Rate,
            this.HSN_SAC_ID,
            this.IGST_Perc,
            this.IGST_Amount,
            this.InvQtyCol,
            this.Item_Code,
            this.ITEM_LONG_DESCRIPTION,
            this.ItemCode,
            this.ItemID,
            this.KFCP,
            this.ledger_IGST,
            this.Ledger_RateType,
            this.Malath,
            this.MarginPercent,
            this.MarkupType,
            this.MemberPrice,
            this.MfdDateCol,
            this.Mfg,
            this.MFG_Date,
            this.MRPCol,
            this.MSPCol,
            this.NetAmountCol,
            this.NetRate,
            this.NLA,
            this.NLa_Qty,
            this.nProductBatchID,
            this.nProductID,
            this.nSlNo,
            this.nUnitID,
            this.OrderTransDetailIDCol,
            this.Packing,
            this.Packing2,
            this.PackQty2,
            this.PackCalc,
            this.PackPercentage,
            this.PackAmount,
            this.BalanceQty,
            this.SurplusAmount,
            this.PCodeStatus,
            this.PermanentID,
            this.PPriceCol,
            this.PRate,
            this.priceCol,
            this.PrintBarCodes,
            this.PROD_DESCN,
            this.ProductCodeCol,
            this.ProductID1,
            this.ProductNameCol,
            this.prQty,
            this.PurchaseRate,
            this.QtyConversion,
            this.QtyConversion2,
            this.QuantityCol,
            this.RateCol,
            this.RatePlus,
            this.RateTypeCol,
            this.ReforderQty,
            this.RefPrice,
            this.ReorderLevel,
            this.Resource_Code,
            this.RowNumberCol,
            this.SalesExecutiveID,
            this.SalesExecutiveName,
            this.SalesManIDCol,
            this.SchemeItemType,
            this.Sec_QTY,
            this.Sec_sales_rate,
            this.Sec_StockPosition,
            this.SENo,
            this.Serial_No,
            this.SerialNos,
            this.SGST_Perc,
            this.SGST_Amount,
            this.SI_Amount,
            this.SI_DiscountAmount,
            this.SI_DiscountPercentage,
            this.SI_ProductCode,
            this.SI_Quantity,
            this.SI_Rate,
            this.SNo,
            this.SpecificationCol,
            this.SPRate,
            this.SPriceCol,
            this.STAFF_NAME,
            this.StdCost,
            this.StdMRP,
            this.Stdsalesprice,
            this.Stdsalesrate,
            this.StdTax,
            this.Stock_Location,
            this.StockPosition,
            this.StockQty,
            this.StockRate,
            this.StockUnitID,
            this.StockUnitName,
            this.StockUpdation,
            this.t_Inventory_Code,
            this.t_Inventory_Inv_cod,
            this.Tax,
            this.TaxableAmount,
            this.TAXAmount,
            this.Taxd,
            this.TaxPercent,
            this.ToDiscAmt,
            this.UIQtyCol,
            this.Unit_Rate,
            this.Unit2,
            this.Unit2BarcodeCol,
            this.UnitNameCol,
            this.UnitQtyCol,
            this.VatPercentageCol,
            this.VehicleSerialNo,
            this.VendorProductID,
            this.Warehouse,
            this.WAREHOUSE_ID,
            this.WarehouseNameCol,
            this.WarrantyTerms,
            this.WCost,
            this.Weight,
            this.Weight_QTY,
            this.WIght_Price});
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvInventory.FirstVisibleWritableColumnIndex = 1;
            this.dgvInventory.GridViewCode = null;
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(2, 176);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.Name = "dgvInventory";
            this.dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvInventory.RowHeadersWidth = 55;
            this.dgvInventory.RowTemplate.Height = 30;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowCellErrors = false;
            this.dgvInventory.ShowInserRowButton = false;
            this.dgvInventory.ShowSummaryRow = true;
            this.dgvInventory.Size = new System.Drawing.Size(1088, 259);
            this.dgvInventory.TabIndex = 42;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
            this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
            this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated_1);
            this.dgvInventory.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvInventory_CellValidating);
            this.dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValueChanged);
            this.dgvInventory.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInventory_ColumnHeaderMouseDoubleClick);
            this.dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
            this.dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
            this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
            this.dgvInventory.SelectionChanged += new System.EventHandler(this.dgvInventory_SelectionChanged);
            this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown);
            this.dgvInventory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyUp);
            //
            // PCode
            //
            this.PCode.HeaderText = "Code";
            this.PCode.Name = "PCode";
            this.PCode.Visible = false;
            this.PCode.Width = 50;
            //
            // BarCode
            //
            this.BarCode.HeaderText = "Barcode";
            this.BarCode.Name = "BarCode";
            this.BarCode.Width = 103;
            //
            // ProductBatchID
            //
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.Visible = false;
            //
            // Product
            //
            this.Product.HeaderText = "Product";
            this.Product.Name = "Product";
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 250;
            //
            // ProductID
            //
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.Visible = false;
            //
            // Brand
            //
            this.Brand.HeaderText = "Brand";
            this.Brand.Name = "Brand";
            this.Brand.Visible = false;
            this.Brand.Width = 40;
            //
            // BrandID
            //
            this.BrandID.HeaderText = "BrandID";
            this.BrandID.Name = "BrandID";
            this.BrandID.Visible = false;
            //
            // Qty
            //
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.NullValue = null;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle10;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 60;
            //
            // Unit
            //
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 50;
            //
            // UnitID
            //
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            //
            // RatePlusTax
            //
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RatePlusTax.DefaultCellStyle = dataGridViewCellStyle11;
            this.RatePlusTax.HeaderText = "Rate+Tax";
            this.RatePlusTax.Name = "RatePlusTax";
            this.RatePlusTax.Visible = false;
            //
            // UnitPrice
            //
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle12;
            this.UnitPrice.HeaderText = "Rate";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.Width = 103;
            //
            // Gross
            //
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.NullValue = null;
            this.Gross.DefaultCellStyle = dataGridViewCellStyle13;
            this.Gross.HeaderText = "Gross";
            this.Gross.Name = "Gross";
            this.Gross.ReadOnly = true;
            this.Gross.Width = 75;
            //
            // DiscPerc
            //
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.NullValue = null;
            this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle14;
            this.DiscPerc.HeaderText = "DisPerc";
            this.DiscPerc.Name = "DiscPerc";
            this.DiscPerc.Width = 40;
            //
            // Discount
            //
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.NullValue = null;
            this.Discount.DefaultCellStyle = dataGridViewCellStyle15;
            this.Discount.HeaderText = "Dis";
            this.Discount.Name = "Discount";
            this.Discount.Width = 55;
            //
            // NetValue
            //
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.NullValue = null;
            this.NetValue.DefaultCellStyle = dataGridViewCellStyle16;
            this.NetValue.HeaderText = "Net";
            this.NetValue.Name = "NetValue";
            this.NetValue.ReadOnly = true;
            this.NetValue.Visible = false;
            this.NetValue.Width = 75;
            //
            // Total
            //
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle17;
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 80;
            //
            // StockDetails
            //
            this.StockDetails.HeaderText = "ShowStock";
            this.StockDetails.Name = "StockDetails";
            this.StockDetails.ReadOnly = true;
            this.StockDetails.Visible = false;
            //
            // MBarcode
            //
            this.MBarcode.HeaderText = "MBarcode";
            this.MBarcode.Name = "MBarcode";
            this.MBarcode.ReadOnly = true;
            this.MBarcode.Visible = false;
            //
            // Margin
            //
            this.Margin.HeaderText = "Margin";
            this.Margin.Name = "Margin";
            this.Margin.Visible = false;
            this.Margin.Width = 50;
            //
            // VatPerc
            //
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.NullValue = null;
            this.VatPerc.DefaultCellStyle = dataGridViewCellStyle18;
            this.VatPerc.HeaderText = "Tax%";
            this.VatPerc.Name = "VatPerc";
            this.VatPerc.ReadOnly = true;
            this.VatPerc.Width = 35;
            //
            // VatAmount
            //
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.VatAmount.DefaultCellStyle = dataGridViewCellStyle19;
            this.VatAmount.HeaderText = "Tax";
            this.VatAmount.Name = "VatAmount";
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Width = 55;
            //
            // CSTPerc
            //
            this.CSTPerc.HeaderText = "CST%";
            this.CSTPerc.Name = "CSTPerc";
            this.CSTPerc.Visible = false;
            this.CSTPerc.Width = 75;
            //
            // CST
            //
            this.CST.HeaderText = "CST";
            this.CST.Name = "CST";
            this.CST.Visible = false;
            this.CST.Width = 75;
            //
            // SalesPrice
            //
            this.SalesPrice.HeaderText = "Sales Price";
            this.SalesPrice.Name = "SalesPrice";
            this.SalesPrice.Visible = false;
            this.SalesPrice.Width = 60;
            //
            // Size
            //
            this.Size.HeaderText = "Size";
            this.Size.Name = "Size";
            this.Size.ReadOnly = true;
            this.Size.Visible = false;
            this.Size.Width = 30;
            //
            // StickerQty
            //
            this.StickerQty.HeaderText = "Sticker Qty";
            this.StickerQty.Name = "StickerQty";
            this.StickerQty.Visible = false;
            this.StickerQty.Width = 20;
            //
            // Cost
            //
            this.Cost.HeaderText = "Cost";
            this.Cost.Name = "Cost";
            this.Cost.ReadOnly = true;
            this.Cost.Visible = false;
            this.Cost.Width = 60;
            //
            // BatchCreated
            //
            this.BatchCreated.HeaderText = "Batch Creted";
            this.BatchCreated.Name = "BatchCreated";
            this.BatchCreated.Visible = false;
            //
            // BarcodePrinted
            //
            this.BarcodePrinted.HeaderText = "Barcode Printed";
            this.BarcodePrinted.Name = "BarcodePrinted";
            this.BarcodePrinted.Visible = false;
            //
            // SMCode
            //
            this.SMCode.HeaderText = "SM Code";
            this.SMCode.Name = "SMCode";
            this.SMCode.Visible = false;
            this.SMCode.Width = 50;
            //
            // SalesMan
            //
            this.SalesMan.HeaderText = "SalesMen";
            this.SalesMan.Name = "SalesMan";
            this.SalesMan.Visible = false;
            this.SalesMan.Width = 90;
            //
            // PurchasePrice
            //
            this.PurchasePrice.HeaderText = "Purchase Price";
            this.PurchasePrice.Name = "PurchasePrice";
            this.PurchasePrice.Visible = false;
            //
            // Stock
            //
            this.Stock.HeaderText = "Stock";
            this.Stock.Name = "Stock";
            this.Stock.Visible = false;
            //
            // RemoveCol
            //
            this.RemoveCol.HeaderText = "R";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = "X";
            this.RemoveCol.ToolTipText = "Remove";
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            //
            // MinSalePrice
            //
            this.MinSalePrice.HeaderText = "Minimum sales Price";
            this.MinSalePrice.Name = "MinSalePrice";
            this.MinSalePrice.ReadOnly = true;
            this.MinSalePrice.Visible = false;
            //
            // Free
            //
            this.Free.HeaderText = "Free";
            this.Free.Name = "Free";
            this.Free.Visible = false;
            this.Free.Width = 40;
            //
            // ProductDescription
            //
            this.ProductDescription.HeaderText = "Description";
            this.ProductDescription.Name = "ProductDescription";
            this.ProductDescription.Visible = false;
            //
            // Serial
            //
            this.Serial.HeaderText = "Serial";
            this.Serial.Name = "Serial";
            this.Serial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Serial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Serial.Visible = false;
            this.Serial.Width = 30;
            //
            // NosQty
            //
            this.NosQty.HeaderText = "Nos";
            this.NosQty.Name = "NosQty";
            this.NosQty.Visible = false;
            this.NosQty.Width = 50;
            //
            // GrossConvert
            //
            this.GrossConvert.HeaderText = "Foreigh Gross";
            this.GrossConvert.Name = "GrossConvert";
            this.GrossConvert.ReadOnly = true;
            this.GrossConvert.Visible = false;
            //
            // SOTransDetailsID
            //
            this.SOTransDetailsID.HeaderText = "SOTransDetailsID";
            this.SOTransDetailsID.Name = "SOTransDetailsID";
            this.SOTransDetailsID.Visible = false;
            //
            // GDTransDetailsID
            //
            this.GDTransDetailsID.HeaderText = "GDTransDetailsID";
            this.GDTransDetailsID.Name = "GDTransDetailsID";
            this.GDTransDetailsID.Visible = false;
            //
            // btnFlavor
            //
            this.btnFlavor.HeaderText = "n";
            this.btnFlavor.Name = "btnFlavor";
            this.btnFlavor.Visible = false;
            this.btnFlavor.Width = 30;
            //
            // Flavors
            //
            this.Flavors.HeaderText = "Flavors";
            this.Flavors.Name = "Flavors";
            this.Flavors.ReadOnly = true;
            this.Flavors.Visible = false;
            //
            // WarehouseID
            //
            this.WarehouseID.HeaderText = "WarehouseID";
            this.WarehouseID.Name = "WarehouseID";
            this.WarehouseID.Visible = false;
            //
            // Profit
            //
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Blue;
            this.Profit.DefaultCellStyle = dataGridViewCellStyle20;
            this.Profit.HeaderText = "Profit";
            this.Profit.Name = "Profit";
            this.Profit.Visible = false;
            //
            // SchemeQtyLimit
            //
            this.SchemeQtyLimit.HeaderText = "SchemeQtyLimit";
            this.SchemeQtyLimit.Name = "SchemeQtyLimit";
            this.SchemeQtyLimit.Visible = false;
            //
            // SchemeFreeQty
            //
            this.SchemeFreeQty.HeaderText = "SchemeFreeQty";
            this.SchemeFreeQty.Name = "SchemeFreeQty";
            this.SchemeFreeQty.Visible = false;
            //
            // IsSchemeProcessed
            //
            this.IsSchemeProcessed.HeaderText = "IsSchemeProcessed";
            this.IsSchemeProcessed.Name = "IsSchemeProcessed";
            this.IsSchemeProcessed.Visible = false;
            //
            // ArabicName
            //
            this.ArabicName.HeaderText = "UName";
            this.ArabicName.Name = "ArabicName";
            this.ArabicName.Visible = false;
            //
            // Image
            //
            this.Image.HeaderText = "Image";
            this.Image.Name = "Image";
            this.Image.Visible = false;
            //
            // IMF
            //
            this.IMF.HeaderText = "i";
            this.IMF.Name = "IMF";
            this.IMF.Visible = false;
            this.IMF.Width = 40;
            //
            // BatchNo
            //
            this.BatchNo.HeaderText = "Batch #";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.Visible = false;
            //
            // NLA_SalesPrice
            //
            this.NLA_SalesPrice.HeaderText = "MRP";
            this.NLA_SalesPrice.Name = "NLA_SalesPrice";
            this.NLA_SalesPrice.Visible = false;
            //
            // BoxQty
            //
            this.BoxQty.HeaderText = "BoxQty";
            this.BoxQty.Name = "BoxQty";
            this.BoxQty.Visible = false;
            //
            // ItemType
            //
            this.ItemType.HeaderText = "ItemType";
            this.ItemType.Name = "ItemType";
            this.ItemType.ReadOnly = true;
            this.ItemType.Visible = false;
            //
            // Location
            //
            this.Location.HeaderText = "Location";
            this.Location.Name = "Location";
            this.Location.ReadOnly = true;
            this.Location.Visible = false;
            //
            // RefBranchID
            //
            this.RefBranchID.HeaderText = "RefBranchID";
            this.RefBranchID.Name = "RefBranchID";
            this.RefBranchID.ReadOnly = true;
            this.RefBranchID.Visible = false;
            //
            // IsSchemeItem
            //
            this.IsSchemeItem.HeaderText = "IsSchemeItem";
            this.IsSchemeItem.Name = "IsSchemeItem";
            this.IsSchemeItem.Visible = false;
            //
            // ActualPrice
            //
            this.ActualPrice.HeaderText = "ActualPrice";
            this.ActualPrice.Name = "ActualPrice";
            this.ActualPrice.Visible = false;
            //
            // SchemeType
            //
            this.SchemeType.HeaderText = "SchemeType";
            this.SchemeType.Name = "SchemeType";
            this.SchemeType.ReadOnly = true;
            this.SchemeType.Visible = false;
            //
            // btnPrintBarcode
            //
            this.btnPrintBarcode.HeaderText = "PB";
            this.btnPrintBarcode.Name = "btnPrintBarcode";
            this.btnPrintBarcode.Visible = false;
            this.btnPrintBarcode.Width = 25;
            //
            // Customer_LSP
            //
            this.Customer_LSP.HeaderText = "Customer_LSP";
            this.Customer_LSP.Name = "Customer_LSP";
            this.Customer_LSP.Visible = false;
            //
            // Memo
            //
            this.Memo.HeaderText = "Memo";
            this.Memo.Name = "Memo";
            this.Memo.Visible = false;
            //
            // MemoEditor
            //
            this.MemoEditor.HeaderText = "MemoEditor";
            this.MemoEditor.Name = "MemoEditor";
            this.MemoEditor.Visible = false;
            //
            // UnitDiscount
            //
            this.UnitDiscount.HeaderText = "Unit Discount";
            this.UnitDiscount.Name = "UnitDiscount";
            this.UnitDiscount.ReadOnly = true;
            this.UnitDiscount.Visible = false;
            //
            // NetConvert
            //
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = null;
            this.NetConvert.DefaultCellStyle = dataGridViewCellStyle21;
            this.NetConvert.HeaderText = "ForeighNet";
            this.NetConvert.Name = "NetConvert";
            this.NetConvert.ReadOnly = true;
            this.NetConvert.Visible = false;
            this.AmountCol.HeaderText = "Amount";
            this.AmountCol.Name = "Amount";
            this.AmountPlus.HeaderText = "Amount+";
            this.AmountPlus.Name = "Amount+";
            this.BarcodeID.HeaderText = "BarcodeID";
            this.BarcodeID.Name = "BarcodeID";
            this.BarCodeNo.HeaderText = "BarCodeNo";
            this.BarCodeNo.Name = "BarCodeNo";
            this.BarcodeQtyCol.HeaderText = "BarcodeQty";
            this.BarcodeQtyCol.Name = "BarcodeQty";
            this.Basic_MRP.HeaderText = "Basic_MRP";
            this.Basic_MRP.Name = "Basic_MRP";
            this.Basic_Rate.HeaderText = "Basic_Rate";
            this.Basic_Rate.Name = "Basic_Rate";
            this.BasicAmount.HeaderText = "BasicAmount";
            this.BasicAmount.Name = "BasicAmount";
            this.BasicRate.HeaderText = "BasicRate";
            this.BasicRate.Name = "BasicRate";
            this.BasicTaxAmount.HeaderText = "BasicTaxAmount";
            this.BasicTaxAmount.Name = "BasicTaxAmount";
            this.BasicTaxExchRate.HeaderText = "BasicTaxExchRate";
            this.BasicTaxExchRate.Name = "BasicTaxExchRate";
            this.BasicTaxRate.HeaderText = "BasicTaxRate";
            this.BasicTaxRate.Name = "BasicTaxRate";
            this.BasicTaxUnitID.HeaderText = "BasicTaxUnitID";
            this.BasicTaxUnitID.Name = "BasicTaxUnitID";
            this.BatchCol.HeaderText = "Batch";
            this.BatchCol.Name = "Batch";
            this.Batch_No.HeaderText = "Batch No";
            this.Batch_No.Name = "Batch No";
            this.BatchCode.HeaderText = "BatchCode";
            this.BatchCode.Name = "BatchCode";
            this.BatchRef.HeaderText = "BatchRef";
            this.BatchRef.Name = "BatchRef";
            this.Bill_Barcode.HeaderText = "Bill Barcode";
            this.Bill_Barcode.Name = "Bill Barcode";
            this.BILL_BARCODE_ID.HeaderText = "BILL_BARCODE_ID";
            this.BILL_BARCODE_ID.Name = "BILL_BARCODE_ID";
            this.BranchCol.HeaderText = "Branch";
            this.BranchCol.Name = "Branch";
            this.BranchIDCol.HeaderText = "BranchID";
            this.BranchIDCol.Name = "BranchID";
            this.CategoryCode.HeaderText = "CategoryCode";
            this.CategoryCode.Name = "CategoryCode";
            this.cBarcode.HeaderText = "cBarcode";
            this.cBarcode.Name = "cBarcode";
            this.cBaseAmount.HeaderText = "cBaseAmount";
            this.cBaseAmount.Name = "cBaseAmount";
            this.cBaseQty.HeaderText = "cBaseQty";
            this.cBaseQty.Name = "cBaseQty";
            this.cBaseRate.HeaderText = "cBaseRate";
            this.cBaseRate.Name = "cBaseRate";
            this.cBaseUnit.HeaderText = "cBaseUnit";
            this.cBaseUnit.Name = "cBaseUnit";
            this.cBatch.HeaderText = "cBatch";
            this.cBatch.Name = "cBatch";
            this.cBatchID.HeaderText = "cBatchID";
            this.cBatchID.Name = "cBatchID";
            this.cClosingBalance.HeaderText = "cClosingBalance";
            this.cClosingBalance.Name = "cClosingBalance";
            this.cConv.HeaderText = "cConv";
            this.cConv.Name = "cConv";
            this.cConversionDisplay.HeaderText = "cConversionDisplay";
            this.cConversionDisplay.Name = "cConversionDisplay";
            this.CessPercentage.HeaderText = "CessPercentage";
            this.CessPercentage.Name = "CessPercentage";
            this.CGST_Perc.HeaderText = "CGST %";
            this.CGST_Perc.Name = "CGST %";
            this.CGST_Amount.HeaderText = "CGST Amount";
            this.CGST_Amount.Name = "CGST Amount";
            this.Check_QTY.HeaderText = "Check_QTY";
            this.Check_QTY.Name = "Check_QTY";
            this.Check_Taxd.HeaderText = "Check_Taxd";
            this.Check_Taxd.Name = "Check_Taxd";
            this.cIP_PAUSE.HeaderText = "cIP_PAUSE";
            this.cIP_PAUSE.Name = "cIP_PAUSE";
            this.cItem.HeaderText = "cItem";
            this.cItem.Name = "cItem";
            this.cItemGstPer.HeaderText = "cItemGstPer";
            this.cItemGstPer.Name = "cItemGstPer";
            this.cItemID.HeaderText = "cItemId";
            this.cItemID.Name = "cItemId";
            this.clmAttribute.HeaderText = "clmAttribute";
            this.clmAttribute.Name = "clmAttribute";
            this.clmFlavorID.HeaderText = "clmFlavorID";
            this.clmFlavorID.Name = "clmFlavorID";
            this.clmFPSID.HeaderText = "clmFPSID";
            this.clmFPSID.Name = "clmFPSID";
            this.clmMemoText.HeaderText = "clmMemoText";
            this.clmMemoText.Name = "clmMemoText";
            this.clmProductCode.HeaderText = "clmProductCode";
            this.clmProductCode.Name = "clmProductCode";
            this.clmQty.HeaderText = "clmQty";
            this.clmQty.Name = "clmQty";
            this.clmRowNum.HeaderText = "clmRowNum";
            this.clmRowNum.Name = "clmRowNum";
            this.clmTaxPerc.HeaderText = "clmTaxPerc";
            this.clmTaxPerc.Name = "clmTaxPerc";
            this.clmVoucherTrackingID.HeaderText = "clmVoucherTrackingID";
            this.clmVoucherTrackingID.Name = "clmVoucherTrackingID";
            this.cMinRate.HeaderText = "cMinRate";
            this.cMinRate.Name = "cMinRate";
            this.cMSP.HeaderText = "cMSP";
            this.cMSP.Name = "cMSP";
            this.colAltProRateWithTax.HeaderText = "colAltProRateWithTax";
            this.colAltProRateWithTax.Name = "colAltProRateWithTax";
            this.colbarcode.HeaderText = "colbarcode";
            this.colbarcode.Name = "colbarcode";
            this.colBillQty.HeaderText = "colBillQty";
            this.colBillQty.Name = "colBillQty";
            this.colCGST.HeaderText = "colCGST";
            this.colCGST.Name = "colCGST";
            this.colDesc.HeaderText = "colDesc";
            this.colDesc.Name = "colDesc";
            this.colDiscount1Amt.HeaderText = "colDiscount1Amt";
            this.colDiscount1Amt.Name = "colDiscount1Amt";
            this.colDiscount1Per.HeaderText = "colDiscount1Per";
            this.colDiscount1Per.Name = "colDiscount1Per";
            this.colDiscount2Amt.HeaderText = "colDiscount2Amt";
            this.colDiscount2Amt.Name = "colDiscount2Amt";
            this.colDiscount2Per.HeaderText = "colDiscount2Per";
            this.colDiscount2Per.Name = "colDiscount2Per";
            this.colExpiryDate.HeaderText = "colExpiryDate";
            this.colExpiryDate.Name = "colExpiryDate";
            this.colFinalTax.HeaderText = "colFinalTax";
            this.colFinalTax.Name = "colFinalTax";
            this.colFRate.HeaderText = "colFRate";
            this.colFRate.Name = "colFRate";
            this.colFree.HeaderText = "colFree";
            this.colFree.Name = "colFree";
            this.colGrossAmt.HeaderText = "colGrossAmt";
            this.colGrossAmt.Name = "colGrossAmt";
            this.colHiddenArrangedID.HeaderText = "colHiddenArrangedID";
            this.colHiddenArrangedID.Name = "colHiddenArrangedID";
            this.colHSNCode.HeaderText = "colHSNCode";
            this.colHSNCode.Name = "colHSNCode";
            this.colIGST.HeaderText = "colIGST";
            this.colIGST.Name = "colIGST";
            this.colItemCode.HeaderText = "colItemCode";
            this.colItemCode.Name = "colItemCode";
            this.colItemID.HeaderText = "colItemID";
            this.colItemID.Name = "colItemID";
            this.colItemName.HeaderText = "colItemName";
            this.colItemName.Name = "colItemName";
            this.colJobOrderNo.HeaderText = "colJobOrderNo";
            this.colJobOrderNo.Name = "colJobOrderNo";
            this.colLotCodeNo.HeaderText = "colLotCodeNo";
            this.colLotCodeNo.Name = "colLotCodeNo";
            this.colMachineNo.HeaderText = "colMachineNo";
            this.colMachineNo.Name = "colMachineNo";
            this.colManufactureBatchNo.HeaderText = "colManufactureBatchNo";
            this.colManufactureBatchNo.Name = "colManufactureBatchNo";
            this.colManufactureDate.HeaderText = "colManufactureDate";
            this.colManufactureDate.Name = "colManufactureDate";
            this.colNetAmt.HeaderText = "colNetAmt";
            this.colNetAmt.Name = "colNetAmt";
            this.ColorCol.HeaderText = "Color";
            this.ColorCol.Name = "Color";
            this.colOrgRate.HeaderText = "colOrgRate";
            this.colOrgRate.Name = "colOrgRate";
            this.colPartyBatchCode.HeaderText = "colPartyBatchCode";
            this.colPartyBatchCode.Name = "colPartyBatchCode";
            this.colPrefix.HeaderText = "colPrefix";
            this.colPrefix.Name = "colPrefix";
            this.colProCost.HeaderText = "colProCost";
            this.colProCost.Name = "colProCost";
            this.colProductCode.HeaderText = "colProductCode";
            this.colProductCode.Name = "colProductCode";
            this.colProductID.HeaderText = "colProductID";
            this.colProductID.Name = "colProductID";
            this.colProMinMRPWithTax.HeaderText = "colProMinMRPWithTax";
            this.colProMinMRPWithTax.Name = "colProMinMRPWithTax";
            this.colProRateWithTax.HeaderText = "colProRateWithTax";
            this.colProRateWithTax.Name = "colProRateWithTax";
            this.colQty.HeaderText = "colQty";
            this.colQty.Name = "colQty";
            this.colRate.HeaderText = "colRate";
            this.colRate.Name = "colRate";
            this.colSGST.HeaderText = "colSGST";
            this.colSGST.Name = "colSGST";
            this.colSINo.HeaderText = "colSINo";
            this.colSINo.Name = "colSINo";
            this.colSlNumber.HeaderText = "colSlNumber";
            this.colSlNumber.Name = "colSlNumber";
            this.colSpecification.HeaderText = "colSpecification";
            this.colSpecification.Name = "colSpecification";
            this.colTaxableAmt.HeaderText = "colTaxableAmt";
            this.colTaxableAmt.Name = "colTaxableAmt";
            this.colTaxID.HeaderText = "colTaxID";
            this.colTaxID.Name = "colTaxID";
            this.colTaxName.HeaderText = "colTaxName";
            this.colTaxName.Name = "colTaxName";
            this.colTrackingMID.HeaderText = "colTrackingMID";
            this.colTrackingMID.Name = "colTrackingMID";
            this.colUnitRate.HeaderText = "colUnitRate";
            this.colUnitRate.Name = "colUnitRate";
            this.colUOM.HeaderText = "colUOM";
            this.colUOM.Name = "colUOM";
            this.colUQC.HeaderText = "colUQC";
            this.colUQC.Name = "colUQC";
            this.CostIncludingTax.HeaderText = "CostIncludingTax";
            this.CostIncludingTax.Name = "CostIncludingTax";
            this.CostPrice.HeaderText = "CostPrice";
            this.CostPrice.Name = "CostPrice";
            this.cPRate.HeaderText = "cPRate";
            this.cPRate.Name = "cPRate";
            this.cProductCode.HeaderText = "cProductCode";
            this.cProductCode.Name = "cProductCode";
            this.cProductRate.HeaderText = "cProductRate";
            this.cProductRate.Name = "cProductRate";
            this.cPurchaseRate.HeaderText = "cPurchaseRate";
            this.cPurchaseRate.Name = "cPurchaseRate";
            this.cSalesMan.HeaderText = "cSalesMan";
            this.cSalesMan.Name = "cSalesMan";
            this.cUnit.HeaderText = "cUnit";
            this.cUnit.Name = "cUnit";
            this.cUnitName.HeaderText = "cUnitName";
            this.cUnitName.Name = "cUnitName";
            this.cVALUE.HeaderText = "cVALUE";
            this.cVALUE.Name = "cVALUE";
            this.DescriptionCol.HeaderText = "Description";
            this.DescriptionCol.Name = "Description";
            this.Dis.HeaderText = "Dis";
            this.Dis.Name = "Dis";
            this.Dis1.HeaderText = "Dis1";
            this.Dis1.Name = "Dis1";
            this.DiscAmountCol.HeaderText = "DiscAmount";
            this.DiscAmountCol.Name = "DiscAmount";
            this.DiscountApplied.HeaderText = "DiscountApplied";
            this.DiscountApplied.Name = "DiscountApplied";
            this.DiscountPercentage.HeaderText = "DiscountPercentage";
            this.DiscountPercentage.Name = "DiscountPercentage";
            this.DiscPercent.HeaderText = "DiscPercent";
            this.DiscPercent.Name = "DiscPercent";
            this.Employee_Discount.HeaderText = "Employee_Discount";
            this.Employee_Discount.Name = "Employee_Discount";
            this.ewb1.HeaderText = "ewb1";
            this.ewb1.Name = "ewb1";
            this.ExchangeRateCol.HeaderText = "ExchangeRate";
            this.ExchangeRateCol.Name = "ExchangeRate";
            this.ExpDateCol.HeaderText = "ExpDate";
            this.ExpDateCol.Name = "ExpDate";
            this.ExpDaysCol.HeaderText = "ExpDays";
            this.ExpDaysCol.Name = "ExpDays";
            this.ExpiryDate.HeaderText = "ExpiryDate";
            this.ExpiryDate.Name = "ExpiryDate";
            this.ExTaxRate.HeaderText = "ExTaxRate";
            this.ExTaxRate.Name = "ExTaxRate";
            this.fDiscPer.HeaderText = "fDiscPer";
            this.fDiscPer.Name = "fDiscPer";
            this.fLineTotal.HeaderText = "fLineTotal";
            this.fLineTotal.Name = "fLineTotal";
            this.Free_Qty.HeaderText = "Free Qty";
            this.Free_Qty.Name = "Free Qty";
            this.fToDiscAmt.HeaderText = "fToDiscAmt";
            this.fToDiscAmt.Name = "fToDiscAmt";
            this.GDTransDetailIDCol.HeaderText = "GDTransDetailID";
            this.GDTransDetailIDCol.Name = "GDTransDetailID";
            this.GodownID.HeaderText = "GodownID";
            this.GodownID.Name = "GodownID";
            this.GodownName.HeaderText = "GodownName";
            this.GodownName.Name = "GodownName";
            this.Group_sales_Rate.HeaderText = "Group_sales_Rate";
            this.Group_sales_Rate.Name = "Group_sales_Rate";
            this.HSN_SAC_ID.HeaderText = "HSN_SAC_ID";
            this.HSN_SAC_ID.Name = "HSN_SAC_ID";
            this.IGST_Perc.HeaderText = "IGST %";
            this.IGST_Perc.Name = "IGST %";
            this.IGST_Amount.HeaderText = "IGST Amount";
            this.IGST_Amount.Name = "IGST Amount";
            this.InvQtyCol.HeaderText = "InvQty";
            this.InvQtyCol.Name = "InvQty";
            this.Item_Code.HeaderText = "Item Code";
            this.Item_Code.Name = "Item Code";
            this.ITEM_LONG_DESCRIPTION.HeaderText = "ITEM_LONG_DESCRIPTION";
            this.ITEM_LONG_DESCRIPTION.Name = "ITEM_LONG_DESCRIPTION";
            this.ItemCode.HeaderText = "ItemCode";
            this.ItemCode.Name = "ItemCode";
            this.ItemID.HeaderText = "ItemID";
            this.ItemID.Name = "ItemID";
            this.KFCP.HeaderText = "KFCP";
            this.KFCP.Name = "KFCP";
            this.ledger_IGST.HeaderText = "ledger_IGST";
            this.ledger_IGST.Name = "ledger_IGST";
            this.Ledger_RateType.HeaderText = "Ledger_RateType";
            this.Ledger_RateType.Name = "Ledger_RateType";
            this.Malath.HeaderText = "Malath";
            this.Malath.Name = "Malath";
            this.MarginPercent.HeaderText = "MarginPercent";
            this.MarginPercent.Name = "MarginPercent";
            this.MarkupType.HeaderText = "MarkupType";
            this.MarkupType.Name = "MarkupType";
            this.MemberPrice.HeaderText = "MemberPrice";
            this.MemberPrice.Name = "MemberPrice";
            this.MfdDateCol.HeaderText = "MfdDate";
            this.MfdDateCol.Name = "MfdDate";
            this.Mfg.HeaderText = "Mfg";
            this.Mfg.Name = "Mfg";
            this.MFG_Date.HeaderText = "MFG_Date";
            this.MFG_Date.Name = "MFG_Date";
            this.MRPCol.HeaderText = "MRP";
            this.MRPCol.Name = "MRP";
            this.MSPCol.HeaderText = "MSP";
            this.MSPCol.Name = "MSP";
            this.NetAmountCol.HeaderText = "NetAmount";
            this.NetAmountCol.Name = "NetAmount";
            this.NetRate.HeaderText = "NetRate";
            this.NetRate.Name = "NetRate";
            this.NLA.HeaderText = "NLA";
            this.NLA.Name = "NLA";
            this.NLa_Qty.HeaderText = "NLa_Qty";
            this.NLa_Qty.Name = "NLa_Qty";
            this.nProductBatchID.HeaderText = "nProductBatchID";
            this.nProductBatchID.Name = "nProductBatchID";
            this.nProductID.HeaderText = "nProductID";
            this.nProductID.Name = "nProductID";
            this.nSlNo.HeaderText = "nSlNo";
            this.nSlNo.Name = "nSlNo";
            this.nUnitID.HeaderText = "nUnitID";
            this.nUnitID.Name = "nUnitID";
            this.OrderTransDetailIDCol.HeaderText = "OrderTransDetailID";
            this.OrderTransDetailIDCol.Name = "OrderTransDetailID";
            this.Packing.HeaderText = "Packing";
            this.Packing.Name = "Packing";
            this.Packing2.HeaderText = "Packing2";
            this.Packing2.Name = "Packing2";
            this.PackQty2.HeaderText = "PackQty2";
            this.PackQty2.Name = "PackQty2";
            this.PackCalc.HeaderText = "PackCalc";
            this.PackCalc.Name = "PackCalc";
            this.PackPercentage.HeaderText = "PackPercentage";
            this.PackPercentage.Name = "PackPercentage";
            this.PackAmount.HeaderText = "PackAmount";
            this.PackAmount.Name = "PackAmount";
            this.BalanceQty.HeaderText = "BalanceQty";
            this.BalanceQty.Name = "BalanceQty";
            this.SurplusAmount.HeaderText = "SurplusAmount";
            this.SurplusAmount.Name = "SurplusAmount";
            this.PCodeStatus.HeaderText = "PCodeStatus";
            this.PCodeStatus.Name = "PCodeStatus";
            this.PermanentID.HeaderText = "PermanentID";
            this.PermanentID.Name = "PermanentID";
            this.PPriceCol.HeaderText = "PPrice";
            this.PPriceCol.Name = "PPrice";
            this.PRate.HeaderText = "PRate";
            this.PRate.Name = "PRate";
            this.priceCol.HeaderText = "price";
            this.priceCol.Name = "price";
            this.PrintBarCodes.HeaderText = "PrintBarCodes";
            this.PrintBarCodes.Name = "PrintBarCodes";
            this.PROD_DESCN.HeaderText = "PROD_DESCN";
            this.PROD_DESCN.Name = "PROD_DESCN";
            this.ProductCodeCol.HeaderText = "ProductCode";
            this.ProductCodeCol.Name = "ProductCode";
            this.ProductID1.HeaderText = "ProductID1";
            this.ProductID1.Name = "ProductID1";
            this.ProductNameCol.HeaderText = "ProductName";
            this.ProductNameCol.Name = "ProductName";
            this.prQty.HeaderText = "prQty";
            this.prQty.Name = "prQty";
            this.PurchaseRate.HeaderText = "PurchaseRate";
            this.PurchaseRate.Name = "PurchaseRate";
            this.QtyConversion.HeaderText = "QtyConversion";
            this.QtyConversion.Name = "QtyConversion";
            this.QtyConversion2.HeaderText = "QtyConversion2";
            this.QtyConversion2.Name = "QtyConversion2";
            this.QuantityCol.HeaderText = "Quantity";
            this.QuantityCol.Name = "Quantity";
            this.RateCol.HeaderText = "Rate";
            this.RateCol.Name = "Rate";
            this.RatePlus.HeaderText = "Rate+";
            this.RatePlus.Name = "Rate+";
            this.RateTypeCol.HeaderText = "RateType";
            this.RateTypeCol.Name = "RateType";
            this.ReforderQty.HeaderText = "ReforderQty";
            this.ReforderQty.Name = "ReforderQty";
            this.RefPrice.HeaderText = "RefPrice";
            this.RefPrice.Name = "RefPrice";
            this.ReorderLevel.HeaderText = "ReorderLevel";
            this.ReorderLevel.Name = "ReorderLevel";
            this.Resource_Code.HeaderText = "Resource Code";
            this.Resource_Code.Name = "Resource Code";
            this.RowNumberCol.HeaderText = "RowNumber";
            this.RowNumberCol.Name = "RowNumber";
            this.SalesExecutiveID.HeaderText = "SalesExecutiveID";
            this.SalesExecutiveID.Name = "SalesExecutiveID";
            this.SalesExecutiveName.HeaderText = "SalesExecutiveName";
            this.SalesExecutiveName.Name = "SalesExecutiveName";
            this.SalesManIDCol.HeaderText = "SalesManID";
            this.SalesManIDCol.Name = "SalesManID";
            this.SchemeItemType.HeaderText = "SchemeItemType";
            this.SchemeItemType.Name = "SchemeItemType";
            this.Sec_QTY.HeaderText = "Sec_QTY";
            this.Sec_QTY.Name = "Sec_QTY";
            this.Sec_sales_rate.HeaderText = "Sec_sales_rate";
            this.Sec_sales_rate.Name = "Sec_sales_rate";
            this.Sec_StockPosition.HeaderText = "Sec_StockPosition";
            this.Sec_StockPosition.Name = "Sec_StockPosition";
            this.SENo.HeaderText = "SENo";
            this.SENo.Name = "SENo";
            this.Serial_No.HeaderText = "Serial No";
            this.Serial_No.Name = "Serial No";
            this.SerialNos.HeaderText = "SerialNos";
            this.SerialNos.Name = "SerialNos";
            this.SGST_Perc.HeaderText = "SGST %";
            this.SGST_Perc.Name = "SGST %";
            this.SGST_Amount.HeaderText = "SGST Amount";
            this.SGST_Amount.Name = "SGST Amount";
            this.SI_Amount.HeaderText = "SI_Amount";
            this.SI_Amount.Name = "SI_Amount";
            this.SI_DiscountAmount.HeaderText = "SI_DiscountAmount";
            this.SI_DiscountAmount.Name = "SI_DiscountAmount";
            this.SI_DiscountPercentage.HeaderText = "SI_DiscountPercentage";
            this.SI_DiscountPercentage.Name = "SI_DiscountPercentage";
            this.SI_ProductCode.HeaderText = "SI_ProductCode";
            this.SI_ProductCode.Name = "SI_ProductCode";
            this.SI_Quantity.HeaderText = "SI_Quantity";
            this.SI_Quantity.Name = "SI_Quantity";
            this.SI_Rate.HeaderText = "SI_Rate";
            this.SI_Rate.Name = "SI_Rate";
            this.SNo.HeaderText = "SNo";
            this.SNo.Name = "SNo";
            this.SpecificationCol.HeaderText = "Specification";
            this.SpecificationCol.Name = "Specification";
            this.SPRate.HeaderText = "SPRate";
            this.SPRate.Name = "SPRate";
            this.SPriceCol.HeaderText = "SPrice";
            this.SPriceCol.Name = "SPrice";
            this.STAFF_NAME.HeaderText = "STAFF NAME";
            this.STAFF_NAME.Name = "STAFF NAME";
            this.StdCost.HeaderText = "StdCost";
            this.StdCost.Name = "StdCost";
            this.StdMRP.HeaderText = "StdMRP";
            this.StdMRP.Name = "StdMRP";
            this.Stdsalesprice.HeaderText = "Stdsalesprice";
            this.Stdsalesprice.Name = "Stdsalesprice";
            this.Stdsalesrate.HeaderText = "Stdsalesrate";
            this.Stdsalesrate.Name = "Stdsalesrate";
            this.StdTax.HeaderText = "StdTax";
            this.StdTax.Name = "StdTax";
            this.Stock_Location.HeaderText = "Stock Location";
            this.Stock_Location.Name = "Stock Location";
            this.StockPosition.HeaderText = "StockPosition";
            this.StockPosition.Name = "StockPosition";
            this.StockQty.HeaderText = "StockQty";
            this.StockQty.Name = "StockQty";
            this.StockRate.HeaderText = "StockRate";
            this.StockRate.Name = "StockRate";
            this.StockUnitID.HeaderText = "StockUnitID";
            this.StockUnitID.Name = "StockUnitID";
            this.StockUnitName.HeaderText = "StockUnitName";
            this.StockUnitName.Name = "StockUnitName";
            this.StockUpdation.HeaderText = "StockUpdation";
            this.StockUpdation.Name = "StockUpdation";
            this.t_Inventory_Code.HeaderText = "t_Inventory.Code";
            this.t_Inventory_Code.Name = "t_Inventory.Code";
            this.t_Inventory_Inv_cod.HeaderText = "t_Inventory.Inv_cod";
            this.t_Inventory_Inv_cod.Name = "t_Inventory.Inv_cod";
            this.Tax.HeaderText = "Tax";
            this.Tax.Name = "Tax";
            this.TaxableAmount.HeaderText = "TaxableAmount";
            this.TaxableAmount.Name = "TaxableAmount";
            this.TAXAmount.HeaderText = "TaxAmount";
            this.TAXAmount.Name = "TaxAmount";
            this.Taxd.HeaderText = "Taxd";
            this.Taxd.Name = "Taxd";
            this.TaxPercent.HeaderText = "TaxPercent";
            this.TaxPercent.Name = "TaxPercent";
            this.ToDiscAmt.HeaderText = "ToDiscAmt";
            this.ToDiscAmt.Name = "ToDiscAmt";
            this.UIQtyCol.HeaderText = "UIQty";
            this.UIQtyCol.Name = "UIQty";
            this.Unit_Rate.HeaderText = "Unit Rate";
            this.Unit_Rate.Name = "Unit Rate";
            this.Unit2.HeaderText = "Unit2";
            this.Unit2.Name = "Unit2";
            this.Unit2BarcodeCol.HeaderText = "Unit2Barcode";
            this.Unit2BarcodeCol.Name = "Unit2Barcode";
            this.UnitNameCol.HeaderText = "UnitName";
            this.UnitNameCol.Name = "UnitName";
            this.UnitQtyCol.HeaderText = "UnitQty";
            this.UnitQtyCol.Name = "UnitQty";
            this.VatPercentageCol.HeaderText = "VatPercentage";
            this.VatPercentageCol.Name = "VatPercentage";
            this.VehicleSerialNo.HeaderText = "VehicleSerialNo";
            this.VehicleSerialNo.Name = "VehicleSerialNo";
            this.VendorProductID.HeaderText = "VendorProductID";
            this.VendorProductID.Name = "VendorProductID";
            this.Warehouse.HeaderText = "Warehouse";
            this.Warehouse.Name = "Warehouse";
            this.WAREHOUSE_ID.HeaderText = "WAREHOUSE_ID";
            this.WAREHOUSE_ID.Name = "WAREHOUSE_ID";
            this.WarehouseNameCol.HeaderText = "WarehouseName";
            this.WarehouseNameCol.Name = "WarehouseName";
            this.WarrantyTerms.HeaderText = "WarrantyTerms";
            this.WarrantyTerms.Name = "WarrantyTerms";
            this.WCost.HeaderText = "WCost";
            this.WCost.Name = "WCost";
            this.Weight.HeaderText = "Weight";
            this.Weight.Name = "Weight";
            this.Weight_QTY.HeaderText = "Weight_QTY";
            this.Weight_QTY.Name = "Weight_QTY";
            this.WIght_Price.HeaderText = "WIght_Price";
            this.WIght_Price.Name = "WIght_Price";
            //
            // txtVrNumber
            //
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.Enabled = false;
            this.txtVrNumber.EnableSpecialChar = true;
            this.txtVrNumber.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.IsValueChanged = false;
            this.txtVrNumber.Location = new System.Drawing.Point(51, 67);
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.Size = new System.Drawing.Size(81, 26);
            this.txtVrNumber.TabIndex = 108;
            this.txtVrNumber.Text = "New";
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
            //
            // pnlMasters
            //
            this.pnlMasters.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMasters.ControlCode = null;
            this.pnlMasters.Controls.Add(this.pnlPartyColor);
            this.pnlMasters.Controls.Add(this.chkDraftMode);
            this.pnlMasters.Controls.Add(this.chkSelectCreditAccount);
            this.pnlMasters.Controls.Add(this.lblCustomerType);
            this.pnlMasters.Controls.Add(this.cbProject);
            this.pnlMasters.Controls.Add(this.btnDraftList);
            this.pnlMasters.Controls.Add(this.lblProject);
            this.pnlMasters.Controls.Add(this.lblChecking);
            this.pnlMasters.Controls.Add(this.btnBranchStock);
            this.pnlMasters.Controls.Add(this.btnStockList);
            this.pnlMasters.Controls.Add(this.rbCredit);
            this.pnlMasters.Controls.Add(this.rbCash);
            this.pnlMasters.Controls.Add(this.btnLastRow);
            this.pnlMasters.Controls.Add(this.txtRefNumber);
            this.pnlMasters.Controls.Add(this.cbBankAccount);
            this.pnlMasters.Controls.Add(this.btnMannaulInvNumber);
            this.pnlMasters.Controls.Add(this.chkInSearch);
            this.pnlMasters.Controls.Add(this.lblLedgerBal);
            this.pnlMasters.Controls.Add(this.cbWarehouse);
            this.pnlMasters.Controls.Add(this.lblWarehouse);
            this.pnlMasters.Controls.Add(this.txtOrderCardNo);
            this.pnlMasters.Controls.Add(this.lblOrdCardNo);
            this.pnlMasters.Controls.Add(this.btnMore);
            this.pnlMasters.Controls.Add(this.txtMobileNo);
            this.pnlMasters.Controls.Add(this.lblMobile);
            this.pnlMasters.Controls.Add(this.btnPartySearch);
            this.pnlMasters.Controls.Add(this.txtAddress);
            this.pnlMasters.Controls.Add(this.lblAddress);
            this.pnlMasters.Controls.Add(this.txtPartyName);
            this.pnlMasters.Controls.Add(this.label5);
            this.pnlMasters.Controls.Add(this.dtpRefDate);
            this.pnlMasters.Controls.Add(this.lblRefNo);
            this.pnlMasters.Controls.Add(this.cbCreditAccount);
            this.pnlMasters.Controls.Add(this.cbParty);
            this.pnlMasters.Controls.Add(this.lblParty);
            this.pnlMasters.Controls.Add(this.cbSalesMan);
            this.pnlMasters.Controls.Add(this.txtMannualInvoiceNumber);
            this.pnlMasters.Controls.Add(this.label2);
            this.pnlMasters.Controls.Add(this.lblSalesman);
            this.pnlMasters.Controls.Add(this.lblMInvNumber);
            this.pnlMasters.Controls.Add(this.dtpTransDate);
            this.pnlMasters.Controls.Add(this.label3);
            this.pnlMasters.Location = new System.Drawing.Point(5, 42);
            this.pnlMasters.Name = "pnlMasters";
            this.pnlMasters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMasters.Size = new System.Drawing.Size(1088, 131);
            this.pnlMasters.TabIndex = 57;
            //
            // pnlPartyColor
            //
            this.pnlPartyColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPartyColor.ControlCode = null;
            this.pnlPartyColor.Location = new System.Drawing.Point(918, 11);
            this.pnlPartyColor.Name = "pnlPartyColor";
            this.pnlPartyColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlPartyColor.Size = new System.Drawing.Size(32, 33);
            this.pnlPartyColor.TabIndex = 169;
            //
            // chkDraftMode
            //
            this.chkDraftMode.AutoFoucsToNextControl = true;
            this.chkDraftMode.AutoSize = true;
            this.chkDraftMode.BackColor = System.Drawing.Color.Transparent;
            this.chkDraftMode.ControlCode = null;
            this.chkDraftMode.ControlValue = null;
            this.chkDraftMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDraftMode.ForeColor = System.Drawing.Color.Fuchsia;
            this.chkDraftMode.IsValueChanged = false;
            this.chkDraftMode.Location = new System.Drawing.Point(3, 55);
            this.chkDraftMode.Name = "chkDraftMode";
            this.chkDraftMode.Size = new System.Drawing.Size(87, 19);
            this.chkDraftMode.TabIndex = 168;
            this.chkDraftMode.Text = "Draft Mode";
            this.chkDraftMode.UseVisualStyleBackColor = false;
            this.chkDraftMode.Visible = false;
            this.chkDraftMode.CheckedChanged += new System.EventHandler(this.chkDraftMode_CheckedChanged);
            //
            // chkSelectCreditAccount
            //
            this.chkSelectCreditAccount.AutoFoucsToNextControl = true;
            this.chkSelectCreditAccount.AutoSize = true;
            this.chkSelectCreditAccount.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSelectCreditAccount.ControlCode = null;
            this.chkSelectCreditAccount.ControlValue = null;
            this.chkSelectCreditAccount.Enabled = false;
            this.chkSelectCreditAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelectCreditAccount.IsValueChanged = false;
            this.chkSelectCreditAccount.Location = new System.Drawing.Point(375, 5);
            this.chkSelectCreditAccount.Name = "chkSelectCreditAccount";
            this.chkSelectCreditAccount.Size = new System.Drawing.Size(104, 19);
            this.chkSelectCreditAccount.TabIndex = 167;
            this.chkSelectCreditAccount.Text = "Select Account";
            this.chkSelectCreditAccount.UseVisualStyleBackColor = true;
            this.chkSelectCreditAccount.CheckedChanged += new System.EventHandler(this.chkSelectCreditAccount_CheckedChanged);
            //
            // lblCustomerType
            //
            this.lblCustomerType.AutoSize = true;
            this.lblCustomerType.ControlCode = null;
            this.lblCustomerType.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerType.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCustomerType.Location = new System.Drawing.Point(41, 104);
            this.lblCustomerType.Name = "lblCustomerType";
            this.lblCustomerType.Size = new System.Drawing.Size(40, 18);
            this.lblCustomerType.TabIndex = 162;
            this.lblCustomerType.Text = "WSL";
            this.lblCustomerType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cbProject
            //
            this.cbProject.AllowDrop = true;
            this.cbProject.AllowEmptyString = true;
            this.cbProject.AllowNonListItem = false;
            this.cbProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProject.AutoFocusToPreviousControl = true;
            this.cbProject.AutoFoucsToNextControl = true;
            this.cbProject.ControlCode = null;
            this.cbProject.ControlValue = null;
            this.cbProject.FormattingEnabled = true;
            this.cbProject.HasControlKeyPressed = false;
            this.cbProject.IsValueChanged = false;
            this.cbProject.Location = new System.Drawing.Point(230, 101);
            this.cbProject.Name = "cbProject";
            this.cbProject.RefreshOnFocus = true;
            this.cbProject.Size = new System.Drawing.Size(147, 21);
            this.cbProject.TabIndex = 161;
            this.cbProject.Visible = false;
            //
            // btnDraftList
            //
            this.btnDraftList.AutoSize = true;
            this.btnDraftList.BackgroundImage = global::JalroNia.Properties.Resources.downSmallArrow;
            this.btnDraftList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDraftList.ButtonValue = null;
            this.btnDraftList.ControlCode = null;
            this.btnDraftList.Enabled = false;
            this.btnDraftList.ForeColor = System.Drawing.Color.Red;
            this.btnDraftList.Location = new System.Drawing.Point(96, 53);
            this.btnDraftList.Name = "btnDraftList";
            this.btnDraftList.Size = new System.Drawing.Size(25, 21);
            this.btnDraftList.TabIndex = 147;
            this.btnDraftList.UseVisualStyleBackColor = true;
            this.btnDraftList.Visible = false;
            this.btnDraftList.Click += new System.EventHandler(this.btnDraftList_Click);
            //
            // lblProject
            //
            this.lblProject.AutoSize = true;
            this.lblProject.ControlCode = null;
            this.lblProject.Font = new System.Drawing.Font("Arial", 10F);
            this.lblProject.Location = new System.Drawing.Point(174, 103);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(52, 16);
            this.lblProject.TabIndex = 160;
            this.lblProject.Text = "Project";
            this.lblProject.Visible = false;
            //
            // lblChecking
            //
            this.lblChecking.AutoSize = true;
            this.lblChecking.ControlCode = null;
            this.lblChecking.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChecking.ForeColor = System.Drawing.Color.Red;
            this.lblChecking.Location = new System.Drawing.Point(128, 78);
            this.lblChecking.Name = "lblChecking";
            this.lblChecking.Size = new System.Drawing.Size(30, 15);
            this.lblChecking.TabIndex = 159;
            this.lblChecking.Text = "";
            this.lblChecking.Visible = false;
            //
            // btnBranchStock
            //
            this.btnBranchStock.ButtonValue = null;
            this.btnBranchStock.ControlCode = null;
            this.btnBranchStock.Location = new System.Drawing.Point(953, 76);
            this.btnBranchStock.Name = "btnBranchStock";
            this.btnBranchStock.Size = new System.Drawing.Size(57, 24);
            this.btnBranchStock.TabIndex = 158;
            this.btnBranchStock.Tag = "Stock+";
            this.btnBranchStock.Text = "Stock+";
            this.btnBranchStock.UseVisualStyleBackColor = true;
            this.btnBranchStock.Visible = false;
            this.btnBranchStock.Click += new System.EventHandler(this.btnStockList_Click);
            //
            // btnStockList
            //
            this.btnStockList.ButtonValue = null;
            this.btnStockList.ControlCode = null;
            this.btnStockList.Location = new System.Drawing.Point(953, 50);
            this.btnStockList.Name = "btnStockList";
            this.btnStockList.Size = new System.Drawing.Size(57, 24);
            this.btnStockList.TabIndex = 158;
            this.btnStockList.Tag = "Stock";
            this.btnStockList.Text = "Stock";
            this.btnStockList.UseVisualStyleBackColor = true;
            this.btnStockList.Click += new System.EventHandler(this.btnStockList_Click);
            //
            // rbCredit
            //
            this.rbCredit.AutoFoucsToNextControl = true;
            this.rbCredit.AutoSize = true;
            this.rbCredit.Checked = true;
            this.rbCredit.ControlCode = null;
            this.rbCredit.ControlValue = null;
            this.rbCredit.Location = new System.Drawing.Point(864, 77);
            this.rbCredit.Name = "rbCredit";
            this.rbCredit.Size = new System.Drawing.Size(52, 17);
            this.rbCredit.TabIndex = 157;
            this.rbCredit.TabStop = true;
            this.rbCredit.Text = "Credit";
            this.rbCredit.UseVisualStyleBackColor = true;
            this.rbCredit.Visible = false;
            this.rbCredit.CheckedChanged += new System.EventHandler(this.rbCredit_CheckedChanged);
            //
            // rbCash
            //
            this.rbCash.AutoFoucsToNextControl = true;
            this.rbCash.AutoSize = true;
            this.rbCash.ControlCode = null;
            this.rbCash.ControlValue = null;
            this.rbCash.Location = new System.Drawing.Point(864, 55);
            this.rbCash.Name = "rbCash";
            this.rbCash.Size = new System.Drawing.Size(49, 17);
            this.rbCash.TabIndex = 156;
            this.rbCash.Text = "Cash";
            this.rbCash.UseVisualStyleBackColor = true;
            this.rbCash.Visible = false;
            this.rbCash.CheckedChanged += new System.EventHandler(this.rbCash_CheckedChanged);
            //
            // btnLastRow
            //
            this.btnLastRow.ButtonValue = null;
            this.btnLastRow.ControlCode = null;
            this.btnLastRow.Location = new System.Drawing.Point(5, 80);
            this.btnLastRow.Name = "btnLastRow";
            this.btnLastRow.Size = new System.Drawing.Size(104, 21);
            this.btnLastRow.TabIndex = 155;
            this.btnLastRow.Text = "Invoice History";
            this.btnLastRow.UseVisualStyleBackColor = true;
            this.btnLastRow.Click += new System.EventHandler(this.btnLastRow_Click);
            //
            // txtRefNumber
            //
            this.txtRefNumber.AllowEmptyString = true;
            this.txtRefNumber.AutoFocusToPreviousControl = true;
            this.txtRefNumber.AutoFoucsToNextControl = true;
            this.txtRefNumber.ControlCode = null;
            this.txtRefNumber.ControlValue = null;
            this.txtRefNumber.EnableSpecialChar = true;
            this.txtRefNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNumber.HideSelection = false;
            this.txtRefNumber.IsValueChanged = false;
            this.txtRefNumber.Location = new System.Drawing.Point(670, 99);
            this.txtRefNumber.MaxLength = 35;
            this.txtRefNumber.Name = "txtRefNumber";
            this.txtRefNumber.Size = new System.Drawing.Size(92, 21);
            this.txtRefNumber.TabIndex = 42;
            this.txtRefNumber.TextChanged += new System.EventHandler(this.txtRefNumber_TextChanged);
            this.txtRefNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefNumber_KeyDown);
            //
            // cbBankAccount
            //
            this.cbBankAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
            this.cbBankAccount.AllowDrop = true;
            this.cbBankAccount.AllowEmptyString = true;
            this.cbBankAccount.AllowNonListItem = false;    
            this.cbBankAccount.AutoFocusToPreviousControl = true;
            this.cbBankAccount.AutoFoucsToNextControl = true;
            this.cbBankAccount.ControlCode = null;
            this.cbBankAccount.ControlValue = null;
            this.cbBankAccount.Enabled = false;
            this.cbBankAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBankAccount.FormattingEnabled = true;
            this.cbBankAccount.HasControlKeyPressed = false;
            this.cbBankAccount.IsValueChanged = false;
            this.cbBankAccount.Location = new System.Drawing.Point(1045, 61);
            this.cbBankAccount.MaxDropDownItems = 15;
            this.cbBankAccount.Name = "cbBankAccount";
            this.cbBankAccount.RefreshOnFocus = false;
            this.cbBankAccount.Size = new System.Drawing.Size(59, 32);
            this.cbBankAccount.TabIndex = 152;
            this.cbBankAccount.Visible = false;
            //
            // btnMannaulInvNumber
            //
            this.btnMannaulInvNumber.ButtonValue = null;
            this.btnMannaulInvNumber.ControlCode = null;
            this.btnMannaulInvNumber.Location = new System.Drawing.Point(355, 54);
            this.btnMannaulInvNumber.Name = "btnMannaulInvNumber";
            this.btnMannaulInvNumber.Size = new System.Drawing.Size(22, 23);
            this.btnMannaulInvNumber.TabIndex = 112;
            this.btnMannaulInvNumber.Text = "...";
            this.btnMannaulInvNumber.UseVisualStyleBackColor = true;
            this.btnMannaulInvNumber.Click += new System.EventHandler(this.btnMannaulInvNumber_Click);
            //
            // chkInSearch
            //
            this.chkInSearch.AutoFoucsToNextControl = true;
            this.chkInSearch.AutoSize = true;
            this.chkInSearch.Checked = true;
            this.chkInSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInSearch.ControlCode = null;
            this.chkInSearch.ControlValue = null;
            this.chkInSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInSearch.IsValueChanged = false;
            this.chkInSearch.Location = new System.Drawing.Point(872, 96);
            this.chkInSearch.Name = "chkInSearch";
            this.chkInSearch.Size = new System.Drawing.Size(78, 19);
            this.chkInSearch.TabIndex = 111;
            this.chkInSearch.Text = "In Search";
            this.chkInSearch.UseVisualStyleBackColor = true;
            this.chkInSearch.CheckedChanged += new System.EventHandler(this.chkInSearch_CheckedChanged);
            //
            // lblLedgerBal
            //
            this.lblLedgerBal.ControlCode = null;
            this.lblLedgerBal.Font = new System.Drawing.Font("Arial", 9F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLedgerBal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblLedgerBal.Location = new System.Drawing.Point(951, 24);
            this.lblLedgerBal.Name = "lblLedgerBal";
            this.lblLedgerBal.Size = new System.Drawing.Size(124, 17);
            this.lblLedgerBal.TabIndex = 110;
            this.lblLedgerBal.Text = "0.00 Dr";
            this.lblLedgerBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cbWarehouse
            //
            this.cbWarehouse.AllowDrop = true;
            this.cbWarehouse.AllowEmptyString = true;
            this.cbWarehouse.AllowNonListItem = false;
            this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarehouse.AutoFocusToPreviousControl = true;
            this.cbWarehouse.AutoFoucsToNextControl = true;
            this.cbWarehouse.ControlCode = null;
            this.cbWarehouse.ControlValue = null;
            this.cbWarehouse.FormattingEnabled = true;
            this.cbWarehouse.HasControlKeyPressed = false;
            this.cbWarehouse.IsValueChanged = false;
            this.cbWarehouse.Location = new System.Drawing.Point(230, 30);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(147, 21);
        }
    }
}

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
        /// FirstVisibleWritableColumnIndex 1 is BarCode; reordering the list changes which columns
        /// these name. The Stock and Stock+ buttons share btnStockList_Click and differ only by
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
            this.Product,
            this.ProductID,
            this.Brand,
            this.BrandID,
            this.Qty,
            this.Unit,
            this.UnitID,
            this.RatePlusTax,
            this.UnitPrice,
            this.Gross,
            this.DiscPerc,
            this.Discount,
            this.NetValue,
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
            this.NetConvert});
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

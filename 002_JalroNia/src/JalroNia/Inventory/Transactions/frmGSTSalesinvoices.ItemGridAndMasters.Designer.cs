using System;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Controls
        /// <summary>
        /// Grid column indexes follow the AddRange order below; reordering shifts them.
        /// </summary>
        private void InitializeComponentPart5()
        {
            DataGridViewCellStyle styleForDgvInventoryAlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle styleForDgvInventoryColumnHeadersDefaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle styleForDgvInventoryDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle styleForDgvInventoryRowHeadersDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle67 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle68 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle69 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle70 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle71 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle72 = new DataGridViewCellStyle();
            DataGridViewCellStyle styleForMasterDgvInventorySGSTPercDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle styleForMasterDgvInventorySGSTDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle77 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle78 = new DataGridViewCellStyle();
            DataGridViewCellStyle styleForMasterDgvInventoryProfitDefaultCellStyle = new DataGridViewCellStyle();
            this.tsbPartySummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPartySummary.Name = "tsbPartySummary";
            this.tsbPartySummary.Size = new System.Drawing.Size(119, 20);
            this.tsbPartySummary.Text = "Party Wise Summary";
            this.tsbPartySummary.Click += new System.EventHandler(this.tsbPartySummary_Click);
            
            this.tsbSearch.Image = global::JalroNia.Properties.Resources.Preview;
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(69, 20);
            this.tsbSearch.Text = "  Search";
            this.tsbSearch.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // upDownButton1
            // 
            this.upDownButton1.Location = new System.Drawing.Point(138, 68);
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Name = "upDownButton1";
            this.upDownButton1.Size = new System.Drawing.Size(16, 26);
            this.upDownButton1.TabIndex = 109;
            this.upDownButton1.UpClick += new UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
            this.upDownButton1.DownClick += new UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
            this.upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownButton1_Scroll);
            // 
            // txtVrPrefix
            // 
            this.txtVrPrefix.AllowEmptyString = true;
            this.txtVrPrefix.AutoFocusToPreviousControl = true;
            this.txtVrPrefix.AutoFoucsToNextControl = true;
            this.txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVrPrefix.ControlCode = null;
            this.txtVrPrefix.ControlValue = null;
            this.txtVrPrefix.Enabled = false;
            this.txtVrPrefix.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(8, 67);
            this.txtVrPrefix.MaxLength = 4;
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            this.txtVrPrefix.TabIndex = 107;
            // 
            // dgvInventory
            // 
            this.dgvInventory.AllowUserToOrderColumns = true;
            styleForDgvInventoryAlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvInventory.AlternatingRowsDefaultCellStyle = styleForDgvInventoryAlternatingRowsDefaultCellStyle;
            this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            styleForDgvInventoryColumnHeadersDefaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            styleForDgvInventoryColumnHeadersDefaultStyle.BackColor = System.Drawing.SystemColors.Control;
            styleForDgvInventoryColumnHeadersDefaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleForDgvInventoryColumnHeadersDefaultStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            styleForDgvInventoryColumnHeadersDefaultStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            styleForDgvInventoryColumnHeadersDefaultStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            styleForDgvInventoryColumnHeadersDefaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory.ColumnHeadersDefaultCellStyle = styleForDgvInventoryColumnHeadersDefaultStyle;
            this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.PCode, this.BarCode, this.ProductBatchID,
            this.Product, this.ProductID, this.Brand, this.BrandID, this.Qty, this.Unit, this.UnitID, this.RatePlusTax, this.UnitPrice, this.Gross,
            this.DiscPerc, this.Discount, this.NetValue, this.Total, this.StockDetails, this.MBarcode, this.Margin, this.SGSTPerc, this.SGST, this.CGSTPerc,
            this.CGST, this.IGSTPerc, this.IGST, this.CessPerc, this.Cess, this.AddCessPerc, this.AddCess, this.CCessPerc, this.CCess, this.SalesPrice, this.Size, this.StickerQty,
            this.Cost, this.BatchCreated, this.BarcodePrinted, this.SMCode, this.SalesMan, this.PurchasePrice, this.Stock, this.RemoveCol, this.MinSalePrice, this.Free,
            this.ProductDescription, this.Serial, this.NosQty, this.GrossConvert, this.SOTransDetailsID, this.GDTransDetailsID, this.btnFlavor, this.Flavors, this.WarehouseID, this.Profit,
            this.SchemeQtyLimit, this.SchemeFreeQty, this.IsSchemeProcessed, this.ArabicName, this.Image, this.IMF, this.BatchNo, this.NLA_SalesPrice, this.BoxQty, this.ItemType, this.Location, this.RefBranchID,
            this.IsSchemeItem, this.ActualPrice, this.SchemeType});
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            styleForDgvInventoryDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            styleForDgvInventoryDefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            styleForDgvInventoryDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleForDgvInventoryDefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            styleForDgvInventoryDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            styleForDgvInventoryDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            styleForDgvInventoryDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = styleForDgvInventoryDefaultCellStyle;
            this.dgvInventory.FirstVisibleWritableColumnIndex = 1;
            this.dgvInventory.GridViewCode = null;
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(2, 152);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.Name = "dgvInventory";
            this.dgvInventory.RequiredColumnIndex = 0;
            styleForDgvInventoryRowHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            styleForDgvInventoryRowHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            styleForDgvInventoryRowHeadersDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleForDgvInventoryRowHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            styleForDgvInventoryRowHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            styleForDgvInventoryRowHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            styleForDgvInventoryRowHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.RowHeadersDefaultCellStyle = styleForDgvInventoryRowHeadersDefaultCellStyle;
            this.dgvInventory.RowHeadersWidth = 55;
            this.dgvInventory.RowTemplate.Height = 30;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowCellErrors = false;
            this.dgvInventory.ShowSummaryRow = true;
            this.dgvInventory.Size = new System.Drawing.Size(1005, 278);
            this.dgvInventory.TabIndex = 42;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
            this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
            this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated_1);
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
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            this.PCode.Visible = false;
            this.PCode.Width = 50;
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = "Barcode";
            this.BarCode.Name = "BarCode";
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = "PBatchID";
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
            this.ProductID.HeaderText = "PID";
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
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle67.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle67.NullValue = null;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle67;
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
            dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RatePlusTax.DefaultCellStyle = dataGridViewCellStyle68;
            this.RatePlusTax.HeaderText = "MRP";
            this.RatePlusTax.Name = "RatePlusTax";
            this.RatePlusTax.Visible = false;
            // 
            // UnitPrice
            // 
            dataGridViewCellStyle69.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle69;
            this.UnitPrice.HeaderText = "U Price";
            this.UnitPrice.Name = "UnitPrice";
            // 
            // Gross
            // 
            dataGridViewCellStyle70.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle70.NullValue = null;
            this.Gross.DefaultCellStyle = dataGridViewCellStyle70;
            this.Gross.HeaderText = "Gross";
            this.Gross.Name = "Gross";
            this.Gross.ReadOnly = true;
            this.Gross.Width = 75;
            // 
            // DiscPerc
            // 
            dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle71.NullValue = null;
            this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle71;
            this.DiscPerc.HeaderText = "D%";
            this.DiscPerc.Name = "DiscPerc";
            this.DiscPerc.Width = 40;
            // 
            // Discount
            // 
            dataGridViewCellStyle72.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle72.NullValue = null;
            this.Discount.DefaultCellStyle = dataGridViewCellStyle72;
            this.Discount.HeaderText = "Disc";
            this.Discount.Name = "Discount";
            this.Discount.Width = 55;
            // 
            // NetValue
            // 
            dataGridViewCellStyle77.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle77.NullValue = null;
            this.NetValue.DefaultCellStyle = dataGridViewCellStyle77;
            this.NetValue.HeaderText = "NetVal";
            this.NetValue.Name = "NetValue";
            this.NetValue.ReadOnly = true;
            this.NetValue.Visible = false;
            this.NetValue.Width = 75;
            // 
            // Total
            // 
            dataGridViewCellStyle78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle78.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle78.Format = "N2";
            dataGridViewCellStyle78.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle78;
            this.Total.HeaderText = "Ex.Total";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 80;
            // 
            // StockDetails
            // 
            this.StockDetails.HeaderText = "Stock Details";
            this.StockDetails.Name = "StockDetails";
            this.StockDetails.ReadOnly = true;
            this.StockDetails.Visible = false;
            // 
            // MBarcode
            // 
            this.MBarcode.HeaderText = "M Barcode";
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
            // SGSTPerc
            // 
            styleForMasterDgvInventorySGSTPercDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            styleForMasterDgvInventorySGSTPercDefaultCellStyle.NullValue = null;
            this.SGSTPerc.DefaultCellStyle = styleForMasterDgvInventorySGSTPercDefaultCellStyle;
            this.SGSTPerc.HeaderText = "S%";
            this.SGSTPerc.Name = "SGSTPerc";
            this.SGSTPerc.ReadOnly = true;
            this.SGSTPerc.Visible = false;
            this.SGSTPerc.Width = 35;
            // 
            // SGST
            // 
            styleForMasterDgvInventorySGSTDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            styleForMasterDgvInventorySGSTDefaultCellStyle.Format = "N2";
            this.SGST.DefaultCellStyle = styleForMasterDgvInventorySGSTDefaultCellStyle;
            this.SGST.HeaderText = "S Value";
            this.SGST.Name = "SGST";
            this.SGST.ReadOnly = true;
            this.SGST.Visible = false;
            this.SGST.Width = 55;
            // 
            // CGSTPerc
            // 
            this.CGSTPerc.HeaderText = "C%";
            this.CGSTPerc.Name = "CGSTPerc";
            this.CGSTPerc.Visible = false;
            this.CGSTPerc.Width = 35;
            // 
            // CGST
            // 
            this.CGST.HeaderText = "C Value";
            this.CGST.Name = "CGST";
            this.CGST.Visible = false;
            this.CGST.Width = 55;
            // 
            // IGSTPerc
            // 
            this.IGSTPerc.HeaderText = "I%";
            this.IGSTPerc.Name = "IGSTPerc";
            this.IGSTPerc.Width = 35;
            // 
            // IGST
            // 
            this.IGST.HeaderText = "I Value";
            this.IGST.Name = "IGST";
            this.IGST.Width = 55;
            // 
            // CessPerc
            // 
            this.CessPerc.HeaderText = "Cess%";
            this.CessPerc.Name = "CessPerc";
            this.CessPerc.Width = 35;
            // 
            // Cess
            // 
            this.Cess.HeaderText = "Cess Value";
            this.Cess.Name = "Cess";
            this.Cess.Width = 55;
            // 
            // AddCessPerc
            // 
            this.AddCessPerc.HeaderText = "Add Cess%";
            this.AddCessPerc.Name = "AddCessPerc";
            this.AddCessPerc.Width = 35;
            // 
            // AddCess
            // 
            this.AddCess.HeaderText = "Add Cess Amt";
            this.AddCess.Name = "AddCess";
            this.AddCess.Width = 55;
            // 
            // CCessPerc
            // 
            this.CCessPerc.HeaderText = "CC%";
            this.CCessPerc.Name = "CCessPerc";
            this.CCessPerc.Width = 35;
            // 
            // CCess
            // 
            this.CCess.HeaderText = "C Value";
            this.CCess.Name = "CCess";
            this.CCess.Width = 55;
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = "S Price";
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
            this.BatchCreated.HeaderText = "Batch Created";
            this.BatchCreated.Name = "BatchCreated";
            this.BatchCreated.Visible = false;
            // 
            // BarcodePrinted
            // 
            this.BarcodePrinted.HeaderText = "BarcodePrinted";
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
            this.SalesMan.HeaderText = "Sales Man";
            this.SalesMan.Name = "SalesMan";
            this.SalesMan.Visible = false;
            this.SalesMan.Width = 90;
            // 
            // PurchasePrice
            // 
            this.PurchasePrice.HeaderText = "PurPrice";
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
            this.RemoveCol.HeaderText = "";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = "x";
            this.RemoveCol.ToolTipText = "Delete this item";
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            // 
            // MinSalePrice
            // 
            this.MinSalePrice.HeaderText = "MinSalePrice";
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
            this.ProductDescription.HeaderText = "Remark";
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
            this.NosQty.HeaderText = "NosQty";
            this.NosQty.Name = "NosQty";
            this.NosQty.Visible = false;
            this.NosQty.Width = 50;
            // 
            // GrossConvert
            // 
            this.GrossConvert.HeaderText = "GrossConvert";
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
            this.btnFlavor.HeaderText = "btnFlavor";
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
            this.WarehouseID.HeaderText = "W_ID";
            this.WarehouseID.Name = "WarehouseID";
            this.WarehouseID.Visible = false;
            // 
            // Profit
            // 
            styleForMasterDgvInventoryProfitDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            styleForMasterDgvInventoryProfitDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleForMasterDgvInventoryProfitDefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
            this.Profit.DefaultCellStyle = styleForMasterDgvInventoryProfitDefaultCellStyle;
            this.Profit.HeaderText = "Profit";
            this.Profit.Name = "Profit";
            this.Profit.Visible = false;
            // 
            // SchemeQtyLimit
            // 
            this.SchemeQtyLimit.HeaderText = "SchLimit";
            this.SchemeQtyLimit.Name = "SchemeQtyLimit";
            this.SchemeQtyLimit.Visible = false;
            // 
            // SchemeFreeQty
            // 
            this.SchemeFreeQty.HeaderText = "SchFreeQty";
            this.SchemeFreeQty.Name = "SchemeFreeQty";
            this.SchemeFreeQty.Visible = false;
            // 
            // IsSchemeProcessed
            // 
            this.IsSchemeProcessed.HeaderText = "SchProcessed";
            this.IsSchemeProcessed.Name = "IsSchemeProcessed";
            this.IsSchemeProcessed.Visible = false;
            // 
            // ArabicName
            // 
            this.ArabicName.HeaderText = "ArabicName";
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
            this.IMF.HeaderText = "IMF";
            this.IMF.Name = "IMF";
            this.IMF.Visible = false;
            this.IMF.Width = 40;
            // 
            // BatchNo
            // 
            this.BatchNo.HeaderText = "BatchNo";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.Visible = false;
            // 
            // NLA_SalesPrice
            // 
            this.NLA_SalesPrice.HeaderText = "NLA SP";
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
            // txtVrNumber
            // 
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.Enabled = false;
            this.txtVrNumber.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.Location = new System.Drawing.Point(51, 67);
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.Size = new System.Drawing.Size(81, 26);
            this.txtVrNumber.TabIndex = 108;
            this.txtVrNumber.Text = "00000001";
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
            // 
            // pnlMasters
            // 
            this.pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMasters.ControlCode = null;
            this.pnlMasters.Controls.Add(this.lblChecking);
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
            this.pnlMasters.Controls.Add(this.label6);
            this.pnlMasters.Controls.Add(this.txtPartyName);
            this.pnlMasters.Controls.Add(this.label5);
            this.pnlMasters.Controls.Add(this.dtpRefDate);
            this.pnlMasters.Controls.Add(this.label4);
            this.pnlMasters.Controls.Add(this.cbParty);
            this.pnlMasters.Controls.Add(this.lblParty);
            this.pnlMasters.Controls.Add(this.cbSalesMan);
            this.pnlMasters.Controls.Add(this.txtMannualInvoiceNumber);
            this.pnlMasters.Controls.Add(this.lblSalesman);
            this.pnlMasters.Controls.Add(this.label8);
            this.pnlMasters.Controls.Add(this.dtpTransDate);
            this.pnlMasters.Controls.Add(this.label3);
            this.pnlMasters.Location = new System.Drawing.Point(5, 42);
            this.pnlMasters.Name = "pnlMasters";
            this.pnlMasters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMasters.Size = new System.Drawing.Size(1002, 100);
            this.pnlMasters.TabIndex = 57;
            // 
            // lblChecking
            // 
            this.lblChecking.AutoSize = true;
            this.lblChecking.ControlCode = null;
            this.lblChecking.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChecking.ForeColor = System.Drawing.Color.Red;
            this.lblChecking.Location = new System.Drawing.Point(128, 78);
            this.lblChecking.Name = "lblChecking";
            this.lblChecking.Size = new System.Drawing.Size(30, 15);
            this.lblChecking.TabIndex = 159;
            this.lblChecking.Text = "Sold";
            this.lblChecking.Visible = false;
            // 
            // btnStockList
            // 
            this.btnStockList.ButtonValue = null;
            this.btnStockList.ControlCode = null;
            this.btnStockList.Location = new System.Drawing.Point(941, 25);
            this.btnStockList.Name = "btnStockList";
            this.btnStockList.Size = new System.Drawing.Size(57, 24);
            this.btnStockList.TabIndex = 158;
            this.btnStockList.Text = "Stocks";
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
            this.rbCredit.Location = new System.Drawing.Point(813, 49);
            this.rbCredit.Name = "rbCredit";
            this.rbCredit.Size = new System.Drawing.Size(52, 17);
            this.rbCredit.TabIndex = 157;
            this.rbCredit.TabStop = true;
            this.rbCredit.Text = "Card";
            this.rbCredit.UseVisualStyleBackColor = true;
            this.rbCredit.Visible = false;
            // 
            // rbCash
            // 
            this.rbCash.AutoFoucsToNextControl = true;
            this.rbCash.AutoSize = true;
            this.rbCash.ControlCode = null;
            this.rbCash.ControlValue = null;
            this.rbCash.Location = new System.Drawing.Point(813, 27);
            this.rbCash.Name = "rbCash";
            this.rbCash.Size = new System.Drawing.Size(49, 17);
            this.rbCash.TabIndex = 156;
            this.rbCash.Text = "Cash";
            this.rbCash.UseVisualStyleBackColor = true;
            this.rbCash.Visible = false;
            // 
            // btnLastRow
            // 
            this.btnLastRow.ButtonValue = null;
            this.btnLastRow.ControlCode = null;
            this.btnLastRow.Location = new System.Drawing.Point(8, 72);
            this.btnLastRow.Name = "btnLastRow";
            this.btnLastRow.Size = new System.Drawing.Size(104, 28);
            this.btnLastRow.TabIndex = 155;
            this.btnLastRow.Text = "LastRow (F2)";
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
            this.txtRefNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNumber.HideSelection = false;
            this.txtRefNumber.Location = new System.Drawing.Point(641, 74);
            this.txtRefNumber.MaxLength = 20;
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
            this.cbBankAccount.Location = new System.Drawing.Point(965, 43);
            this.cbBankAccount.MaxDropDownItems = 15;
            this.cbBankAccount.Name = "cbBankAccount";
            this.cbBankAccount.RefreshOnFocus = false;
            this.cbBankAccount.Size = new System.Drawing.Size(106, 32);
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
            this.btnMannaulInvNumber.Text = "M";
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
            this.chkInSearch.Location = new System.Drawing.Point(836, 72);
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
            this.lblLedgerBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLedgerBal.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblLedgerBal.Location = new System.Drawing.Point(854, 6);
            this.lblLedgerBal.Name = "lblLedgerBal";
            this.lblLedgerBal.Size = new System.Drawing.Size(124, 17);
            this.lblLedgerBal.TabIndex = 110;
            this.lblLedgerBal.Text = "7,484,955.12 Dr";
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
            this.cbWarehouse.Location = new System.Drawing.Point(230, 30);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(147, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            this.cbWarehouse.TabIndex = 35;
            this.cbWarehouse.Visible = false;
            this.cbWarehouse.SelectedIndexChanged += new System.EventHandler(this.cbWarehouse_SelectedIndexChanged_1);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ControlCode = null;
            this.lblWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblWarehouse.Location = new System.Drawing.Point(153, 33);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(73, 15);
            this.lblWarehouse.TabIndex = 109;
            this.lblWarehouse.Text = "Warehouse";
            this.lblWarehouse.Visible = false;
            // 
            // txtOrderCardNo
            // 
            this.txtOrderCardNo.AllowEmptyString = true;
            this.txtOrderCardNo.AutoFocusToPreviousControl = true;
            this.txtOrderCardNo.AutoFoucsToNextControl = true;
            this.txtOrderCardNo.ControlCode = null;
            this.txtOrderCardNo.ControlValue = null;
            this.txtOrderCardNo.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderCardNo.HideSelection = false;
            this.txtOrderCardNo.Location = new System.Drawing.Point(67, 47);
            this.txtOrderCardNo.Name = "txtOrderCardNo";
            this.txtOrderCardNo.Size = new System.Drawing.Size(58, 26);
            this.txtOrderCardNo.TabIndex = 79;
            this.txtOrderCardNo.Text = "12345";
            this.txtOrderCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOrderCardNo.Visible = false;
            this.txtOrderCardNo.TextChanged += new System.EventHandler(this.txtOrderCardNo_TextChanged);
            this.txtOrderCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderCardNo_KeyDown);
            // 
            // lblOrdCardNo
            // 
            this.lblOrdCardNo.AutoSize = true;
            this.lblOrdCardNo.ControlCode = null;
            this.lblOrdCardNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblOrdCardNo.Location = new System.Drawing.Point(-5, 47);
            this.lblOrdCardNo.Name = "lblOrdCardNo";
            this.lblOrdCardNo.Size = new System.Drawing.Size(73, 15);
            this.lblOrdCardNo.TabIndex = 78;
            this.lblOrdCardNo.Text = "Order Card";
            this.lblOrdCardNo.Visible = false;
            // 
            // btnMore
            // 
            this.btnMore.BackgroundImage = global::JalroNia.Properties.Resources.More2;
            this.btnMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMore.ButtonValue = null;
            this.btnMore.ControlCode = null;
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMore.Location = new System.Drawing.Point(875, 24);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(32, 44);
            this.btnMore.TabIndex = 75;
            this.btnMore.UseVisualStyleBackColor = true;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.AllowEmptyString = true;
            this.txtMobileNo.AutoFocusToPreviousControl = false;
            this.txtMobileNo.AutoFoucsToNextControl = false;
            this.txtMobileNo.ControlCode = null;
            this.txtMobileNo.ControlValue = null;
            this.txtMobileNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobileNo.HideSelection = false;
            this.txtMobileNo.Location = new System.Drawing.Point(454, 73);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(103, 21);
            this.txtMobileNo.TabIndex = 41;
            this.txtMobileNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobileNo_KeyDown);
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.ControlCode = null;
            this.lblMobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile.Location = new System.Drawing.Point(390, 76);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(62, 15);
            this.lblMobile.TabIndex = 75;
            this.lblMobile.Text = "Mobile No.";
            // 
            // btnPartySearch
            // 
            this.btnPartySearch.ButtonValue = null;
            this.btnPartySearch.ControlCode = null;
            this.btnPartySearch.Location = new System.Drawing.Point(808, 2);
            this.btnPartySearch.Name = "btnPartySearch";
            this.btnPartySearch.Size = new System.Drawing.Size(41, 23);
            this.btnPartySearch.TabIndex = 74;
            this.btnPartySearch.Text = "F11";
            this.btnPartySearch.UseVisualStyleBackColor = true;
            this.btnPartySearch.Click += new System.EventHandler(this.btnPartySearch_Click);
            // 
            // txtAddress
            // 
            this.txtAddress.AllowEmptyString = true;
            this.txtAddress.AutoFocusToPreviousControl = false;
            this.txtAddress.AutoFoucsToNextControl = false;
            this.txtAddress.ControlCode = null;
            this.txtAddress.ControlValue = null;
            this.txtAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.HideSelection = false;
            this.txtAddress.Location = new System.Drawing.Point(454, 50);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(353, 21);
            this.txtAddress.TabIndex = 40;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
        }
        #endregion
    }
}

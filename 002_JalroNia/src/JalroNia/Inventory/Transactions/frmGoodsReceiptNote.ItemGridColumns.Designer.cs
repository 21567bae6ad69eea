namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsReceiptNote));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // cbParty
            // 
            cbParty.FormattingEnabled = true;
            cbParty.HasControlKeyPressed = false;
            cbParty.IsValueChanged = false;
            cbParty.Location = new System.Drawing.Point(137, 51);
            cbParty.MaxDropDownItems = 15;
            cbParty.Name = "cbParty";
            cbParty.RefreshOnFocus = true;
            cbParty.Size = new System.Drawing.Size(310, 21);
            cbParty.TabIndex = 2;
            cbParty.ValueMember = "AccountHeadID";
            cbParty.SelectedIndexChanged += cbParty_SelectedIndexChanged;
            // 
            // lblParty
            // 
            lblParty.AutoSize = true;
            lblParty.ControlCode = null;
            lblParty.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblParty.Location = new System.Drawing.Point(93, 58);
            lblParty.Name = "lblPartyText";
            lblParty.Size = new System.Drawing.Size(34, 15);
            lblParty.TabIndex = 67;
            lblParty.Text = "Party";
            // 
            // cbEmployee
            // 
            cbEmployee.AllowDrop = true;
            cbEmployee.AllowEmptyString = false;
            cbEmployee.AllowNonListItem = false;
            cbEmployee.AutoFocusToPreviousControl = true;
            cbEmployee.AutoFoucsToNextControl = true;
            cbEmployee.ControlCode = null;
            cbEmployee.ControlValue = null;
            cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            cbEmployee.FormattingEnabled = true;
            cbEmployee.HasControlKeyPressed = false;
            cbEmployee.IsValueChanged = false;
            cbEmployee.Location = new System.Drawing.Point(302, 4);
            cbEmployee.Name = "cbEmployee";
            cbEmployee.RefreshOnFocus = false;
            cbEmployee.Size = new System.Drawing.Size(145, 21);
            cbEmployee.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ControlCode = null;
            label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(2, 3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(112, 15);
            label2.TabIndex = 64;
            label2.Text = "Employee Name";
            // 
            // txtRefNo
            // 
            txtRefNo.AllowEmptyString = true;
            txtRefNo.AutoFocusToPreviousControl = true;
            txtRefNo.AutoFoucsToNextControl = true;
            txtRefNo.ControlCode = null;
            txtRefNo.ControlValue = null;
            txtRefNo.EnableSpecialChar = true;
            txtRefNo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRefNo.HideSelection = false;
            txtRefNo.IsValueChanged = false;
            txtRefNo.Location = new System.Drawing.Point(798, 3);
            txtRefNo.Name = "txtRefNo";
            txtRefNo.Size = new System.Drawing.Size(104, 21);
            txtRefNo.TabIndex = 6;
            txtRefNo.TextChanged += txtRefNo_TextChanged;
            // 
            // lblSalesman
            // 
            lblSalesman.AutoSize = true;
            lblSalesman.ControlCode = null;
            lblSalesman.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblSalesman.Location = new System.Drawing.Point(234, 7);
            lblSalesman.Name = "lblSalesman";
            lblSalesman.Size = new System.Drawing.Size(64, 15);
            lblSalesman.TabIndex = 52;
            lblSalesman.Text = "Salesman";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ControlCode = null;
            label8.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label8.Location = new System.Drawing.Point(745, 6);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(48, 15);
            label8.TabIndex = 50;
            label8.Text = "Ref.No";
            // 
            // dtpTransDate
            // 
            dtpTransDate.AutoFoucsToNextControl = true;
            dtpTransDate.ControlCode = null;
            dtpTransDate.CustomFormat = "yyyy-MM-dd HH:mm";
            dtpTransDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpTransDate.Location = new System.Drawing.Point(133, 23);
            dtpTransDate.Name = "dtpTransDate";
            dtpTransDate.Size = new System.Drawing.Size(100, 21);
            dtpTransDate.TabIndex = 34;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ControlCode = null;
            label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(134, 3);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(33, 15);
            label3.TabIndex = 38;
            label3.Text = "Date";
            // 
            // dgvInventory
            // 
            dgvInventory.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { PCode, MRP, BarCode, ProductBatchID, Product, ProductID, Brand, BrandID, Qty, Free, Unit, UnitID, UnitPrice, Gross, DiscPerc, Discount, NetValue, Total, Stock, ManualBarcode, StockDetails, Margin, SalesPrice, LPR, LPC, StickerQty, Profit, Size, VatPerc, VatAmount, CST, CSTPerc, Cost, BatchNo, MfdDate, ExpDate, ExpDays, BD, btnPrintBarcode, BarcodePrinted, BatchCreated, RemoveCol, ProductDescription, Serial, MinSalePrice, AdditionalExpense, UnitPriceFC, Colour, Warranty, Location, ArabicName, POTransDetailsID, RefBranchID, SupplierReferenceProductCode, WarehouseID, RowNumber, QtyPCS, JollyPercentage, ConversionUnit, Sign, DiscountAmount, Remarks, BatchEnabled, DecimalPlaces, Btn_ProductDetails, CostCentreName, Source, colReference, colPOBatchID, colMRPCost, colAlternate, colBatchCode, colMRPPercent, colMRPRate, colHSN, colWarehouse, colProductTypeID, colProductType, colTaxCategoryID, colTaxCategory, colCessCategoryID, colCessCategory, colCessPercent, colReturnable, colIsOASProduct, colIsEPCG, colUnit_Code, coldiscount_category_id, colWeightedaverage, colsalesmandtsdisableoptions, colPriceCategoryCalculationType, colUnit_ID, colAssociateParentID, colSalesmanIdForCommission, colStockConversionRate, colCostPriceConversionRate, colConversion_Rate, colDiscountCategoryDetails, coltsDisableOptions, colSalesStockConversionRate, colPriceCategoryRate, colInclusiveRate, coltsCESSCategoryDetails, colSpecification, colPOPITransDetailIDs, colPOPITransDetailQty, colPrevRate });
            dgvInventory.ControlCode = null;
            dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvInventory.DefaultCellStyle = dataGridViewCellStyle3;
            dgvInventory.FirstVisibleWritableColumnIndex = 0;
            dgvInventory.GridViewCode = null;
            dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            dgvInventory.Location = new System.Drawing.Point(2, 142);
            dgvInventory.MoveToNextOnEnterKey = true;
            dgvInventory.Name = "dgvInventory";
            dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dgvInventory.RowHeadersWidth = 60;
            dgvInventory.ShowAutoSummary = false;
            dgvInventory.ShowCellErrors = false;
            dgvInventory.ShowInserRowButton = false;
            dgvInventory.ShowSummaryRow = false;
            dgvInventory.Size = new System.Drawing.Size(976, 343);
            dgvInventory.TabIndex = 8;
            dgvInventory.UserNavigation = true;
            dgvInventory.CellClick += dgvInventory_CellClick;
            dgvInventory.CellContentClick += dgvInventory_CellContentClick;
            dgvInventory.CellEnter += dgvInventory_CellEnter_1;
            dgvInventory.CellLeave += dgvInventory_CellLeave;
            dgvInventory.CellValidated += dgvInventory_CellValidated_1;
            dgvInventory.CellValueChanged += dgvInventory_CellValueChanged;
            dgvInventory.EditingControlShowing += dgvInventory_EditingControlShowing;
            dgvInventory.RowLeave += dgvInventory_RowLeave;
            dgvInventory.Scroll += dgvInventory_Scroll;
            dgvInventory.SelectionChanged += dgvInventory_SelectionChanged;
            dgvInventory.KeyDown += dgvInventory_KeyDown_1;
            // 
            // PCode
            // 
            PCode.HeaderText = "PCode";
            PCode.Name = "PCode";
            PCode.Width = 50;
            // 
            // MRP
            // 
            MRP.HeaderText = "MRP";
            MRP.Name = "MRP";
            MRP.Visible = false;
            // 
            // BarCode
            // 
            BarCode.HeaderText = "Barcode";
            BarCode.Name = "BarCode";
            // 
            // ProductBatchID
            // 
            ProductBatchID.HeaderText = "ProductBatchID";
            ProductBatchID.Name = "ProductBatchID";
            ProductBatchID.Visible = false;
            // 
            // Product
            // 
            Product.HeaderText = "Product";
            Product.Name = "Product";
            Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Product.Width = 150;
            // 
            // ProductID
            // 
            ProductID.HeaderText = "ProductID";
            ProductID.Name = "ProductID";
            ProductID.Visible = false;
            // 
            // Brand
            // 
            Brand.HeaderText = "Brand";
            Brand.Name = "Brand";
            Brand.Visible = false;
            Brand.Width = 40;
            // 
            // BrandID
            // 
            BrandID.HeaderText = "BrandID";
            BrandID.Name = "BrandID";
            BrandID.Visible = false;
            // 
            // Qty
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.NullValue = null;
            Qty.DefaultCellStyle = dataGridViewCellStyle5;
            Qty.HeaderText = "Qty.";
            Qty.Name = "Qty";
            Qty.Width = 40;
            // 
            // Free
            // 
            Free.HeaderText = "Free";
            Free.Name = "Free";
            Free.Visible = false;
            // 
            // Unit
            // 
            Unit.HeaderText = "Unit";
            Unit.Name = "Unit";
            Unit.ReadOnly = true;
            Unit.Width = 40;
            // 
            // UnitID
            // 
            UnitID.HeaderText = "UnitID";
            UnitID.Name = "UnitID";
            UnitID.Visible = false;
            // 
            // UnitPrice
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            UnitPrice.DefaultCellStyle = dataGridViewCellStyle6;
            UnitPrice.HeaderText = "Unit Price";
            UnitPrice.Name = "UnitPrice";
            UnitPrice.Width = 75;
            // 
            // Gross
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.NullValue = null;
            Gross.DefaultCellStyle = dataGridViewCellStyle7;
            Gross.HeaderText = "Gross.";
            Gross.Name = "Gross";
            Gross.ReadOnly = true;
            Gross.Width = 75;
            // 
            // DiscPerc
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = null;
            DiscPerc.DefaultCellStyle = dataGridViewCellStyle8;
            DiscPerc.HeaderText = "Disc%";
            DiscPerc.Name = "DiscPerc";
            DiscPerc.Width = 40;
            // 
            // Discount
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.NullValue = null;
            Discount.DefaultCellStyle = dataGridViewCellStyle9;
            Discount.HeaderText = "Disc.";
            Discount.Name = "Discount";
            Discount.Width = 55;
            // 
            // NetValue
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = null;
            NetValue.DefaultCellStyle = dataGridViewCellStyle10;
            NetValue.HeaderText = "Net Value";
            NetValue.Name = "NetValue";
            NetValue.ReadOnly = true;
            NetValue.Visible = false;
            NetValue.Width = 75;
            // 
            // Total
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle11.NullValue = null;
            Total.DefaultCellStyle = dataGridViewCellStyle11;
            Total.HeaderText = "Total";
            Total.Name = "Total";
            Total.ReadOnly = true;
            Total.Width = 80;
            // 
            // Stock
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            Stock.DefaultCellStyle = dataGridViewCellStyle12;
            Stock.HeaderText = "Stock";
            Stock.Name = "Stock";
            Stock.ReadOnly = true;
            Stock.Width = 75;
            // 
            // ManualBarcode
            // 
            ManualBarcode.HeaderText = "ManualBC";
            ManualBarcode.Name = "ManualBarcode";
            ManualBarcode.Width = 70;
            // 
            // StockDetails
            // 
            StockDetails.HeaderText = "StockDetails";
            StockDetails.Name = "StockDetails";
            StockDetails.ReadOnly = true;
            StockDetails.Visible = false;
            // 
            // Margin
            // 
            Margin.HeaderText = "Margin";
            Margin.Name = "Margin";
            Margin.Visible = false;
            Margin.Width = 50;
            // 
            // SalesPrice
            // 
            SalesPrice.HeaderText = "Sales Price";
            SalesPrice.Name = "SalesPrice";
            SalesPrice.Width = 60;
            // 
            // LPR
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "0.00";
            dataGridViewCellStyle13.NullValue = null;
            LPR.DefaultCellStyle = dataGridViewCellStyle13;
            LPR.HeaderText = "LPR";
            LPR.Name = "LPR";
            LPR.ReadOnly = true;
            LPR.Width = 70;
            // 
            // LPC
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "0.00";
            dataGridViewCellStyle14.NullValue = null;
            LPC.DefaultCellStyle = dataGridViewCellStyle14;
            LPC.HeaderText = "LPC";
            LPC.Name = "LPC";
            LPC.ReadOnly = true;
            LPC.Visible = false;
            LPC.Width = 70;
            // 
            // StickerQty
            // 
            StickerQty.HeaderText = "No";
            StickerQty.Name = "StickerQty";
            StickerQty.Visible = false;
            StickerQty.Width = 20;
            // 
            // Profit
            // 
            Profit.HeaderText = "Profit";
            Profit.Name = "Profit";
            Profit.ReadOnly = true;
            // 
            // Size
            // 
            Size.HeaderText = "Size";
            Size.Name = "Size";
            Size.Visible = false;
            Size.Width = 30;
            // 
            // VatPerc
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "0.00";
            dataGridViewCellStyle15.NullValue = null;
            VatPerc.DefaultCellStyle = dataGridViewCellStyle15;
            VatPerc.HeaderText = "Vat%";
            VatPerc.Name = "VatPerc";
            VatPerc.Visible = false;
            VatPerc.Width = 35;
            // 
            // VatAmount
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "0.00";
            VatAmount.DefaultCellStyle = dataGridViewCellStyle16;
            VatAmount.HeaderText = "Vat.";
            VatAmount.Name = "VatAmount";
            VatAmount.ReadOnly = true;
            VatAmount.Visible = false;
            VatAmount.Width = 55;
            // 
            // CST
            // 
            CST.HeaderText = "CST";
            CST.Name = "CST";
            CST.Visible = false;
            // 
            // CSTPerc
            // 
            CSTPerc.HeaderText = "CST%";
            CSTPerc.Name = "CSTPerc";
            CSTPerc.Visible = false;
            // 
            // Cost
            // 
            Cost.HeaderText = "Cost";
            Cost.Name = "Cost";
            Cost.ReadOnly = true;
            Cost.Width = 60;
            // 
            // BatchNo
            // 
            BatchNo.HeaderText = "Batch";
            BatchNo.Name = "BatchNo";
            BatchNo.Visible = false;
            // 
            // MfdDate
            // 
            MfdDate.HeaderText = "MFD";
            MfdDate.Name = "MfdDate";
            MfdDate.Visible = false;
            // 
            // ExpDate
            // 
            ExpDate.HeaderText = "Exp";
            ExpDate.Name = "ExpDate";
            ExpDate.Visible = false;
            // 
            // ExpDays
            // 
            ExpDays.HeaderText = "Exp Days";
            ExpDays.Name = "ExpDays";
            ExpDays.Visible = false;
            // 
            // BD
            // 
            BD.HeaderText = "BD";
            BD.Name = "BD";
            BD.Visible = false;
            BD.Width = 30;
            // 
            // btnPrintBarcode
            // 
            btnPrintBarcode.HeaderText = "P";
            btnPrintBarcode.Name = "btnPrintBarcode";
            btnPrintBarcode.Visible = false;
            btnPrintBarcode.Width = 30;
            // 
            // BarcodePrinted
            // 
            BarcodePrinted.HeaderText = "BarcodePrinted";
            BarcodePrinted.Name = "BarcodePrinted";
            BarcodePrinted.Visible = false;
            // 
            // BatchCreated
            // 
            BatchCreated.HeaderText = "BatchCreated";
            BatchCreated.Name = "BatchCreated";
            BatchCreated.Visible = false;
            // 
            // RemoveCol
            // 
            RemoveCol.HeaderText = " ";
            RemoveCol.Name = "RemoveCol";
            RemoveCol.ReadOnly = true;
            RemoveCol.Text = "X";
            RemoveCol.ToolTipText = "Remove";
            RemoveCol.UseColumnTextForLinkValue = true;
            RemoveCol.Width = 20;
            // 
            // ProductDescription
            // 
            ProductDescription.HeaderText = "Description";
            ProductDescription.Name = "ProductDescription";
            ProductDescription.Visible = false;
            // 
            // Serial
            // 
            Serial.HeaderText = "S.No";
            Serial.Name = "Serial";
            Serial.Visible = false;
            Serial.Width = 30;
            // 
            // MinSalePrice
            // 
            MinSalePrice.HeaderText = "Min.sp";
            MinSalePrice.Name = "MinSalePrice";
            MinSalePrice.Visible = false;
            MinSalePrice.Width = 70;
            // 
            // AdditionalExpense
            // 
            AdditionalExpense.HeaderText = "A.Expense";
            AdditionalExpense.Name = "AdditionalExpense";
            AdditionalExpense.Visible = false;
            AdditionalExpense.Width = 60;
            // 
            // UnitPriceFC
            // 
            UnitPriceFC.HeaderText = "UnitPriceFC.";
            UnitPriceFC.Name = "UnitPriceFC";
            UnitPriceFC.Width = 90;
            // 
            // Colour
            // 
            Colour.HeaderText = "Colour";
            Colour.Name = "Colour";
            Colour.Visible = false;
            Colour.Width = 70;
            // 
            // Warranty
            // 
            Warranty.HeaderText = "Warranty";
            Warranty.Name = "Warranty";
            Warranty.Visible = false;
            Warranty.Width = 70;
            // 
            // Location
            // 
            Location.HeaderText = "Location";
            Location.Name = "Location";
            Location.Visible = false;
            // 
            // ArabicName
            // 
            ArabicName.HeaderText = "AName";
            ArabicName.Name = "ArabicName";
            ArabicName.Visible = false;
            // 
            // POTransDetailsID
            // 
            POTransDetailsID.HeaderText = "POTransDetailsID";
            POTransDetailsID.Name = "POTransDetailsID";
            POTransDetailsID.ReadOnly = true;
            POTransDetailsID.Visible = false;
            // 
            // RefBranchID
            // 
            RefBranchID.HeaderText = "RefBranchID";
            RefBranchID.Name = "RefBranchID";
            RefBranchID.ReadOnly = true;
            RefBranchID.Visible = false;
            // 
            // SupplierReferenceProductCode
            // 
            SupplierReferenceProductCode.HeaderText = "SpRefPCode";
            SupplierReferenceProductCode.Name = "SupplierReferenceProductCode";
            SupplierReferenceProductCode.Visible = false;
            // 
            // WarehouseID
            // 
            WarehouseID.HeaderText = "WarehouseID";
            WarehouseID.Name = "WarehouseID";
            WarehouseID.ReadOnly = true;
            WarehouseID.Visible = false;
            // 
            // RowNumber
            // 
            RowNumber.HeaderText = "";
            RowNumber.Name = "RowNumber";
            // 
            // pnlBatchUnitDetails
            // 
            pnlBatchUnitDetails.ControlCode = null;
            pnlBatchUnitDetails.Controls.Add(dgvProductUnitDetails);
            pnlBatchUnitDetails.Location = new System.Drawing.Point(113, 503);
            pnlBatchUnitDetails.Name = "pnlBatchUnitDetails";
            pnlBatchUnitDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlBatchUnitDetails.Size = new System.Drawing.Size(46, 56);
            pnlBatchUnitDetails.TabIndex = 154;
            pnlBatchUnitDetails.Visible = false;
            // 
            // dgvProductUnitDetails
            // 
            dgvProductUnitDetails.AllowUserToAddRows = false;
            dgvProductUnitDetails.AllowUserToDeleteRows = false;
            dgvProductUnitDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvProductUnitDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
            dgvProductUnitDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvProductUnitDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvProductUnitDetails.ControlCode = null;
            dgvProductUnitDetails.CustomeErrorText = "";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.FormatProvider = (System.IFormatProvider)resources.GetObject("dataGridViewCellStyle19.FormatProvider");
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvProductUnitDetails.DefaultCellStyle = dataGridViewCellStyle19;
            dgvProductUnitDetails.FirstVisibleWritableColumnIndex = 0;
            dgvProductUnitDetails.GridViewCode = "";
            dgvProductUnitDetails.LastKey = System.Windows.Forms.Keys.None;
            dgvProductUnitDetails.Location = new System.Drawing.Point(3, 3);
            dgvProductUnitDetails.MoveToNextOnEnterKey = true;
            dgvProductUnitDetails.Name = "dgvProductUnitDetails";
            dgvProductUnitDetails.RequiredColumnIndex = 0;
            dgvProductUnitDetails.ShowAutoSummary = false;
            dgvProductUnitDetails.ShowInserRowButton = false;
            dgvProductUnitDetails.ShowSummaryRow = false;
            dgvProductUnitDetails.Size = new System.Drawing.Size(27, 97);
            dgvProductUnitDetails.TabIndex = 0;
            dgvProductUnitDetails.UserNavigation = false;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            // 
            // frmGoodsReceiptNote
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(980, 602);
            CloseOnEscape = false;
            Controls.Add(pnlBatchUnitDetails);
            Controls.Add(cbLocation);
            Controls.Add(cbWarranty);
            Controls.Add(cbColour);
            Controls.Add(pnlImport);
            Controls.Add(updnGridScroll);
            Controls.Add(pnlProductBatches);
            Controls.Add(pnlBatch);
            Controls.Add(pnlSettings);
            Controls.Add(cbDummyCode);
            Controls.Add(pnlSize);
            Controls.Add(pnlMore);
            Controls.Add(lblPosted);
            Controls.Add(btnMore);
            Controls.Add(txtData);
            Controls.Add(tsButtons);
            Controls.Add(upDownButton1);
            Controls.Add(txtVrNumber);
            Controls.Add(txtVrPrefix);
            Controls.Add(pnlAmountSummary);
            Controls.Add(pnlMasters);
            Controls.Add(dgvInventory);
            FormCode = "1119";
            KeyPreview = true;
            Name = "frmGoodsReceiptNote";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Goods Receipt Note";
            FormClosing += frmPurchaseInvoice_FormClosing;
            Load += frmInvTransaction_Load;
            Shown += frmPurchaseInvoice_Shown;
            KeyDown += frmGoodsReceiptNote_KeyDown;
            KeyUp += frmPurchaseInvoice_KeyUp;
            Resize += frmPurchaseInvoice_Resize;
            pnlImport.ResumeLayout(false);
            pnlImport.PerformLayout();
            pnlProductBatches.ResumeLayout(false);
            pnlProductBatches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvProduct).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvProductBatches).EndInit();
            pnlBatch.ResumeLayout(false);
            pnlBatch.PerformLayout();
            pnlSettings.ResumeLayout(false);
            pnlSettings.PerformLayout();
            pnlSize.ResumeLayout(false);
            pnlSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvSize).EndInit();
            pnlMore.ResumeLayout(false);
            pnlMore.PerformLayout();
            tsButtons.ResumeLayout(false);
            tsButtons.PerformLayout();
            pnlAmountSummary.ResumeLayout(false);
            pnlAmountSummary.PerformLayout();
            pnlMasters.ResumeLayout(false);
            pnlMasters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvInventory).EndInit();
            pnlBatchUnitDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvProductUnitDetails).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}

#pragma warning disable 1591

namespace JalroNia.Inventory.Transactions
{
    partial class frmPurchaseInvoice
    {
        private void InitializeComponentPart5()
{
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
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
		this.cbSizeTypes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.cbSizeTypes.AutoFocusToPreviousControl = true;
		this.cbSizeTypes.AutoFoucsToNextControl = true;
		this.cbSizeTypes.ControlCode = null;
		this.cbSizeTypes.ControlValue = null;
		this.cbSizeTypes.FormattingEnabled = true;
		this.cbSizeTypes.HasControlKeyPressed = false;
		this.cbSizeTypes.IsValueChanged = false;
		this.cbSizeTypes.Items.AddRange(new object[] {
 lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561029663),
 lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1053862887),
 lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1192837645),
 lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576406436),
 lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000429006)});
		this.cbSizeTypes.Location = new System.Drawing.Point(45, 3);
	this.cbSizeTypes.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87901387);
		this.cbSizeTypes.Size = new System.Drawing.Size(57, 21);
	this.cbSizeTypes.TabIndex = 120;
		this.cbSizeTypes.Leave += new System.EventHandler(this.cbSizeTypes_Leave);
		// 
		// label7
		// 
		this.label7.AutoSize = true;
		this.label7.ControlCode = null;
		this.label7.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609430699), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.label7.ForeColor = System.Drawing.Color.Blue;
		this.label7.Location = new System.Drawing.Point(6, 4);
	this.label7.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213152232);
		this.label7.Size = new System.Drawing.Size(40, 16);
	this.label7.TabIndex = 0;
			this.label7.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552637051);
			this.dgvInventory.AllowUserToOrderColumns = true;
			dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
			this.dgvInventory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle11.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769260001), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
			this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.MRP,
            this.BarCode,
            this.ProductBatchID,
            this.Product,
            this.ProductID,
            this.Brand,
            this.BrandID,
            this.Qty,
            this.Free,
            this.Unit,
            this.UnitID,
            this.UnitPrice,
            this.Gross,
            this.DiscPerc,
            this.Discount,
            this.NetValue,
            this.Total,
            this.Stock,
            this.ManualBarcode,
            this.StockDetails,
            this.Margin,
            this.SalesPrice,
            this.LPR,
            this.LPC,
            this.StickerQty,
            this.Profit,
            this.Size,
            this.VatPerc,
            this.VatAmount,
            this.CST,
            this.CSTPerc,
            this.Cost,
            this.BatchNo,
            this.MfdDate,
            this.ExpDate,
            this.ExpDays,
            this.BD,
            this.btnPrintBarcode,
            this.BarcodePrinted,
            this.BatchCreated,
            this.RemoveCol,
            this.ProductDescription,
            this.Serial,
            this.MinSalePrice,
            this.AdditionalExpense,
            this.UnitPriceFC,
            this.Colour,
            this.Warranty,
            this.NosQty,
            this.TotalAddExpense,
            this.GrossConvert,
            this.GrossFC,
            this.UnitID2,
            this.Unit2Qty,
            this.Unit2SalesRate,
            this.Unit2MRP,
            this.Unit2MBarcode,
            this.Unit2StickerQty,
            this.UnitID3,
            this.Unit3Qty,
            this.Unit3SalesRate,
            this.Unit3MRP,
            this.Unit3MBarcode,
            this.Unit3StickerQty,
            this.TagQty,
            this.BarcodeTagPrinted,
            this.BarcodeUnit2Printed,
            this.BarcodeUnit3Printed,
            this.Location,
            this.GRTransDetailsID,
            this.ArabicName,
            this.SupplierReferenceProductCode,
            this.POTransDetailsID,
            this.RatePlusTax,
            this.WarehouseID,
            this.SortOrder,
            this.ProfitPercentage,
            this.SchemeDiscount,
            this.Memo,
            this.MemoEditor,
            this.RowNumber,
            this.ActualSalesPrice,
            this.Unit2,
            this.Unit3,
            this.btnPrintBarcodeStd});
			this.dgvInventory.ControlCode = null;
			this.dgvInventory.CustomeErrorText = "";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle12.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783120914), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle12;
			this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
			this.dgvInventory.GridViewCode = null;
			this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
			this.dgvInventory.Location = new System.Drawing.Point(2, 164);
			this.dgvInventory.MoveToNextOnEnterKey = true;
	this.dgvInventory.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63727101);
			this.dgvInventory.RequiredColumnIndex = 0;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle13.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952649392), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
			this.dgvInventory.RowHeadersWidth = 60;
			this.dgvInventory.ShowAutoSummary = false;
			this.dgvInventory.ShowCellErrors = false;
			this.dgvInventory.ShowInserRowButton = false;
			this.dgvInventory.ShowSummaryRow = false;
			this.dgvInventory.Size = new System.Drawing.Size(1108, 321);
			this.dgvInventory.TabIndex = 8;
			this.dgvInventory.UserNavigation = true;
			this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
			this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
			this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
			this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
			this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated_1);
			this.dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValueChanged);
			this.dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
			this.dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
			this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
			this.dgvInventory.SelectionChanged += new System.EventHandler(this.dgvInventory_SelectionChanged);
			this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown_1);
			// 
			// PCode
			// 
			this.PCode.FillWeight = 90.82217F;
			this.PCode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058029913);
			this.PCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838209529);
			this.PCode.Width = 50;
			// 
			// MRP
			// 
			this.MRP.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670876750);
			this.MRP.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514155088);
			this.MRP.Visible = false;
			// 
			// BarCode
			// 
			this.BarCode.FillWeight = 178.7503F;
			this.BarCode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667389892);
			this.BarCode.Name =lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514154644);
			this.BarCode.Width = 98;
			// 
			// ProductBatchID
			// 
			this.ProductBatchID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603531252);
			this.ProductBatchID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956487234);
			this.ProductBatchID.Visible = false;
			// 
			// Product
			// 
			this.Product.FillWeight = 251.1752F;
			this.Product.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833129413);
			this.Product.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625172480);
			this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Product.Width = 200;
			// 
			// ProductID
			// 
			this.ProductID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508957579);
			this.ProductID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400804233);
			this.ProductID.Visible = false;
			// 
			// Brand
			// 
			this.Brand.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783144816);
			this.Brand.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854589899);
			this.Brand.Visible = false;
			this.Brand.Width = 40;
			// 
			// BrandID
			// 
			this.BrandID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706940698);
			this.BrandID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59798632);
			this.BrandID.Visible = false;
			// 
			// Qty
			// 
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.NullValue = null;
			this.Qty.DefaultCellStyle = dataGridViewCellStyle14;
			this.Qty.FillWeight = 59.69037F;
			this.Qty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199362401);
			this.Qty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558257670);
			this.Qty.Width = 40;
			// 
			// Free
			// 
			this.Free.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308426661);
			this.Free.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378698661);
			this.Free.Visible = false;
			// 
			// Unit
			// 
			this.Unit.FillWeight = 59.72325F;
			this.Unit.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672078738);
			this.Unit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1740741);
			this.Unit.ReadOnly = true;
			this.Unit.Width = 40;
			// 
			// UnitID
			// 
			this.UnitID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814719323);
			this.UnitID.Name =lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580731717);
			this.UnitID.Visible = false;
			// 
			// UnitPrice
			// 
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.NullValue = null;
			this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle15;
			this.UnitPrice.FillWeight = 112.0404F;
			this.UnitPrice.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517429998);
			this.UnitPrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873523335);
			this.UnitPrice.Width = 75;
			// 
			// Gross
			// 
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.NullValue = null;
			this.Gross.DefaultCellStyle = dataGridViewCellStyle16;
			this.Gross.FillWeight = 108.3485F;
			this.Gross.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987572786);
			this.Gross.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609416635);
			this.Gross.ReadOnly = true;
			this.Gross.Width = 75;
			// 
			// DiscPerc
			// 
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle17.NullValue = null;
			this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle17;
			this.DiscPerc.FillWeight = 55.95799F;
			this.DiscPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576495336);
			this.DiscPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670890648);
			this.DiscPerc.Width = 40;
			// 
			// Discount
			// 
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle18.NullValue = null;
			this.Discount.DefaultCellStyle = dataGridViewCellStyle18;
			this.Discount.FillWeight = 77.18372F;
			this.Discount.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58368494);
			this.Discount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576492666);
			this.Discount.Width = 55;
			// 
			// NetValue
			// 
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle19.NullValue = null;
			this.NetValue.DefaultCellStyle = dataGridViewCellStyle19;
			this.NetValue.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600375826);
			this.NetValue.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120432162);
			this.NetValue.ReadOnly = true;
			this.NetValue.Visible = false;
			this.NetValue.Width = 75;
			// 
			// Total
			// 
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Red;
			dataGridViewCellStyle20.NullValue = null;
			this.Total.DefaultCellStyle = dataGridViewCellStyle20;
			this.Total.FillWeight = 110.9951F;
			this.Total.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650510141);
			this.Total.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650510141);
			this.Total.ReadOnly = true;
			this.Total.Width = 80;
			// 
			// Stock
			// 
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Stock.DefaultCellStyle = dataGridViewCellStyle21;
			this.Stock.FillWeight = 100.4409F;
			this.Stock.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242302331);
			this.Stock.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213138718);
			this.Stock.ReadOnly = true;
			this.Stock.Width = 75;
			// 
			// ManualBarcode
			// 
			this.ManualBarcode.FillWeight = 91.07529F;
			this.ManualBarcode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278920846);
			this.ManualBarcode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1053875543);
			this.ManualBarcode.Width = 70;
			// 
			// StockDetails
			// 
			this.StockDetails.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956449982);
			this.StockDetails.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747205751);
			this.StockDetails.ReadOnly = true;
			this.StockDetails.Visible = false;
			// 
			// Margin
			// 
			this.Margin.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58387526);
			this.Margin.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130102324);
			this.Margin.Visible = false;
			this.Margin.Width = 60;
			// 
			// SalesPrice
			// 
			this.SalesPrice.FillWeight = 76.31358F;
			this.SalesPrice.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366567993);
			this.SalesPrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146189380);
			this.SalesPrice.Width = 60;
			// 
			// LPR
			// 
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle22.Format = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479201952);
			dataGridViewCellStyle22.NullValue = null;
			this.LPR.DefaultCellStyle = dataGridViewCellStyle22;
			this.LPR.FillWeight = 87.97758F;
			this.LPR.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600441914);
			this.LPR.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800872077);
			this.LPR.ReadOnly = true;
			this.LPR.Width = 48;
			// 
			// LPC
			// 
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle23.Format = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911758587);
			dataGridViewCellStyle23.NullValue = null;
			this.LPC.DefaultCellStyle = dataGridViewCellStyle23;
			this.LPC.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424240039);
			this.LPC.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617412615);
			this.LPC.ReadOnly = true;
			this.LPC.Visible = false;
			this.LPC.Width = 70;
			// 
			// StickerQty
			// 
			this.StickerQty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672020128);
			this.StickerQty.Name =lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558609374);
			this.StickerQty.Visible = false;
			this.StickerQty.Width = 20;
			// 
			// Profit
			// 
			this.Profit.FillWeight = 123.0602F;
			this.Profit.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052160971);
			this.Profit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118397799);
			this.Profit.ReadOnly = true;
			// 
			// Size
			// 
			this.Size.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954560309);
			this.Size.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193204015);
			this.Size.Visible = false;
			this.Size.Width = 30;
			// 
			// VatPerc
			// 
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle24.Format = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956590988);
			dataGridViewCellStyle24.NullValue = null;
			this.VatPerc.DefaultCellStyle = dataGridViewCellStyle24;
			this.VatPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838265733);
			this.VatPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563135863);
			this.VatPerc.Visible = false;
			this.VatPerc.Width = 35;
			// 
			// VatAmount
			// 
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle25.Format = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146215026);
			this.VatAmount.DefaultCellStyle = dataGridViewCellStyle25;
			this.VatAmount.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625189130);
			this.VatAmount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000787914);
			this.VatAmount.ReadOnly = true;
			this.VatAmount.Visible = false;
			this.VatAmount.Width = 55;
			// 
			// CST
			// 
			this.CST.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199393123);
			this.CST.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710722703);
			this.CST.Visible = false;
			// 
			// CSTPerc
			// 
			this.CSTPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563103567);
			this.CSTPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261704806);
			this.CSTPerc.Visible = false;
			// 
			// Cost
			// 
			this.Cost.FillWeight = 70.25043F;
			this.Cost.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869281088);
			this.Cost.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031558361);
			this.Cost.ReadOnly = true;
			this.Cost.Width = 38;
			// 
			// BatchNo
			// 
			this.BatchNo.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956621914);
			this.BatchNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489895802);
			this.BatchNo.Visible = false;
			// 
			// MfdDate
			// 
			this.MfdDate.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878231782);
			this.MfdDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650640105);
			this.MfdDate.Visible = false;
			// 
			// ExpDate
			// 
			this.ExpDate.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1832999851);
			this.ExpDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894412676);
			this.ExpDate.Visible = false;
			// 
			// ExpDays
			// 
			this.ExpDays.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417376696);
			this.ExpDays.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -832954815);
			this.ExpDays.Visible = false;
			// 
			// BD
			// 
			this.BD.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603924666);
			this.BD.Name =lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873613059);
			this.BD.Visible = false;
			this.BD.Width = 30;
			// 
			// btnPrintBarcode
			// 
			this.btnPrintBarcode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7542240);
			this.btnPrintBarcode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 664211445);
			this.btnPrintBarcode.Visible = false;
			this.btnPrintBarcode.Width = 30;
			// 
			// BarcodePrinted
			// 
			this.BarcodePrinted.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706945966);
			this.BarcodePrinted.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833162707);
			this.BarcodePrinted.Visible = false;
			// 
			// BatchCreated
			// 
			this.BatchCreated.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166687558);
			this.BatchCreated.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400772049);
			this.BatchCreated.Visible = false;
			// 
			// RemoveCol
			// 
			this.RemoveCol.FillWeight = 23.23134F;
			this.RemoveCol.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840755514);
			this.RemoveCol.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838220427);
			this.RemoveCol.ReadOnly = true;
			this.RemoveCol.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286765260);
			this.RemoveCol.ToolTipText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202590539);
			this.RemoveCol.UseColumnTextForLinkValue = true;
			this.RemoveCol.Width = 20;
			// 
			// ProductDescription
			// 
			this.ProductDescription.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880543892);
			this.ProductDescription.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258863976);
			this.ProductDescription.Visible = false;
			// 
			// Serial
			// 
			this.Serial.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350134824);
			this.Serial.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005033407);
			this.Serial.Visible = false;
			this.Serial.Width = 30;
			// 
			// MinSalePrice
			// 
			this.MinSalePrice.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393862410);
			this.MinSalePrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667400842);
			this.MinSalePrice.Visible = false;
			this.MinSalePrice.Width = 70;
			// 
			// AdditionalExpense
			// 
			this.AdditionalExpense.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1372031633);
			this.AdditionalExpense.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249607624);
			this.AdditionalExpense.Visible = false;
			this.AdditionalExpense.Width = 60;
			// 
			// UnitPriceFC
			// 
			this.UnitPriceFC.FillWeight = 107.752F;
			this.UnitPriceFC.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116666431);
			this.UnitPriceFC.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350240012);
			this.UnitPriceFC.Width = 60;
			// 
			// Colour
			// 
			this.Colour.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58630160);
			this.Colour.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949807900);
			this.Colour.Visible = false;
			this.Colour.Width = 70;
			// 
			// Warranty
			// 
			this.Warranty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43592519);
			this.Warranty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126597834);
			this.Warranty.Visible = false;
			this.Warranty.Width = 70;
			// 
			// NosQty
			// 
			this.NosQty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894305824);
			this.NosQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116772749);
			this.NosQty.Visible = false;
			this.NosQty.Width = 50;
			// 
			// TotalAddExpense
			// 
			dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.TotalAddExpense.DefaultCellStyle = dataGridViewCellStyle26;
			this.TotalAddExpense.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 38864977);
			this.TotalAddExpense.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1781367253);
			this.TotalAddExpense.ReadOnly = true;
			this.TotalAddExpense.Visible = false;
			this.TotalAddExpense.Width = 70;
			// 
			// GrossConvert
			// 
			this.GrossConvert.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347700543);
			this.GrossConvert.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058517139);
			this.GrossConvert.ReadOnly = true;
			this.GrossConvert.Visible = false;
			this.GrossConvert.Width = 50;
			// 
			// GrossFC
			// 
			dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.GrossFC.DefaultCellStyle = dataGridViewCellStyle27;
			this.GrossFC.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387390894);
			this.GrossFC.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1509038441);
			this.GrossFC.Visible = false;
			this.GrossFC.Width = 75;
			// 
			// UnitID2
			// 
			this.UnitID2.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99929931);
					this.UnitID2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103030069);
			this.UnitID2.ReadOnly = true;
			this.UnitID2.Visible = false;
			// 
			// Unit2Qty
			// 
			this.Unit2Qty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561643362);
					this.Unit2Qty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007483851);
			this.Unit2Qty.ReadOnly = true;
			this.Unit2Qty.Visible = false;
			// 
			// Unit2SalesRate
			// 
			this.Unit2SalesRate.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949550658);
					this.Unit2SalesRate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805847895);
			this.Unit2SalesRate.ReadOnly = true;
			this.Unit2SalesRate.Visible = false;
			// 
			// Unit2MRP
			// 
			this.Unit2MRP.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580727037);
					this.Unit2MRP.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949548672);
			this.Unit2MRP.ReadOnly = true;
			this.Unit2MRP.Visible = false;
			// 
			// Unit2MBarcode
			// 
			this.Unit2MBarcode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213058820);
					this.Unit2MBarcode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10004833);
			this.Unit2MBarcode.ReadOnly = true;
			this.Unit2MBarcode.Visible = false;
			// 
			// Unit2StickerQty
			// 
			this.Unit2StickerQty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1001291816);
					this.Unit2StickerQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479488090);
			this.Unit2StickerQty.ReadOnly = true;
			this.Unit2StickerQty.Visible = false;
			// 
			// UnitID3
			// 
			this.UnitID3.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -782928582);
					this.UnitID3.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118358763);
			this.UnitID3.ReadOnly = true;
			this.UnitID3.Visible = false;
			// 
			// Unit3Qty
			// 
			this.Unit3Qty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805849935);
					this.Unit3Qty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956500268);
			this.Unit3Qty.ReadOnly = true;
			this.Unit3Qty.Visible = false;
			// 
			// Unit3SalesRate
			// 
			this.Unit3SalesRate.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1053821013);
					this.Unit3SalesRate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600452144);
			this.Unit3SalesRate.ReadOnly = true;
			this.Unit3SalesRate.Visible = false;
			// 
			// Unit3MRP
			// 
			this.Unit3MRP.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952645026);
					this.Unit3MRP.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586029053);
			this.Unit3MRP.ReadOnly = true;
			this.Unit3MRP.Visible = false;
			// 
			// Unit3MBarcode
			// 
			this.Unit3MBarcode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000469982);
					this.Unit3MBarcode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 60271170);
			this.Unit3MBarcode.ReadOnly = true;
			this.Unit3MBarcode.Visible = false;
			// 
			// Unit3StickerQty
			// 
			this.Unit3StickerQty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052665861);
					this.Unit3StickerQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202675793);
			this.Unit3StickerQty.ReadOnly = true;
			this.Unit3StickerQty.Visible = false;
			// 
			// TagQty
			// 
			this.TagQty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805322087);
					this.TagQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747752239);
			this.TagQty.ReadOnly = true;
			this.TagQty.Visible = false;
			// 
			// BarcodeTagPrinted
			// 
			this.BarcodeTagPrinted.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1671414680);
					this.BarcodeTagPrinted.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1349539502);
			this.BarcodeTagPrinted.ReadOnly = true;
			this.BarcodeTagPrinted.Visible = false;
			// 
			// BarcodeUnit2Printed
			// 
			this.BarcodeUnit2Printed.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420647416);
					this.BarcodeUnit2Printed.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111327726);
			this.BarcodeUnit2Printed.Visible = false;
			// 
			// BarcodeUnit3Printed
			// 
			this.BarcodeUnit3Printed.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987370492);
					this.BarcodeUnit3Printed.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558657224);
			this.BarcodeUnit3Printed.Visible = false;
			// 
			// Location
			// 
			this.Location.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383619440);
					this.Location.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808475849);
			this.Location.Visible = false;
			// 
			// GRTransDetailsID
			// 
			this.GRTransDetailsID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1194160843);
					this.GRTransDetailsID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735140854);
			this.GRTransDetailsID.Visible = false;
			// 
			// ArabicName
			// 
			this.ArabicName.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561447051);
					this.ArabicName.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048403578);
			this.ArabicName.Visible = false;
			// 
			// SupplierReferenceProductCode
			// 
			this.SupplierReferenceProductCode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1194140023);
					this.SupplierReferenceProductCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761068936);
			this.SupplierReferenceProductCode.Visible = false;
			// 
			// POTransDetailsID
			// 
			this.POTransDetailsID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911956551);
					this.POTransDetailsID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58526034);
			this.POTransDetailsID.Visible = false;
			// 
			// RatePlusTax
			// 
			this.RatePlusTax.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650484647);
					this.RatePlusTax.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39402985);
			this.RatePlusTax.Visible = false;
			// 
			// WarehouseID
			// 
			this.WarehouseID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735498496);
					this.WarehouseID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393857914);
			this.WarehouseID.ReadOnly = true;
			this.WarehouseID.Visible = false;
			// 
			// SortOrder
			// 
			dataGridViewCellStyle28.Format = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378711307);
					this.SortOrder.DefaultCellStyle = dataGridViewCellStyle28;
			this.SortOrder.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -112054172);
					this.SortOrder.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692585656);
			this.SortOrder.Visible = false;
			// 
			// ProfitPercentage
			// 
			this.ProfitPercentage.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 664296063);
					this.ProfitPercentage.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1688484840);
			this.ProfitPercentage.ReadOnly = true;
			this.ProfitPercentage.Visible = false;
			// 
			// SchemeDiscount
			// 
			this.SchemeDiscount.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1349353886);
					this.SchemeDiscount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 575966346);
			this.SchemeDiscount.Visible = false;
			// 
			// Memo
			// 
			this.Memo.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102880147);
					this.Memo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609849186);
			this.Memo.Visible = false;
			// 
			// MemoEditor
			// 
			this.MemoEditor.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43813439);
					this.MemoEditor.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258661992);
			this.MemoEditor.Visible = false;
			// 
			// RowNumber
			// 
			this.RowNumber.FillWeight = 115.2119F;
			this.RowNumber.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 60230308);
					this.RowNumber.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710237315);
			this.RowNumber.Width = 63;
			// 
			// ActualSalesPrice
			// 
			this.ActualSalesPrice.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 60346414);
					this.ActualSalesPrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910920427);
			this.ActualSalesPrice.ReadOnly = true;
			this.ActualSalesPrice.Visible = false;
			// 
			// Unit2
			// 
			this.Unit2.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418773105);
					this.Unit2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600386526);
			this.Unit2.Visible = false;
			// 
			// Unit3
			// 
			this.Unit3.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378687633);
					this.Unit3.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692088370);
			this.Unit3.Visible = false;
			// 
			// btnPrintBarcodeStd
			// 
			this.btnPrintBarcodeStd.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442229876);
					this.btnPrintBarcodeStd.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1925717800);
			this.btnPrintBarcodeStd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.btnPrintBarcodeStd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.btnPrintBarcodeStd.Visible = false;
			this.btnPrintBarcodeStd.Width = 30;
			// 
			// frmPurchaseInvoice
			// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1120, 602);
			this.CloseOnEscape = false;
			this.Controls.Add(this.pnlMore);
			this.Controls.Add(this.lnkAttachments);
			this.Controls.Add(this.pnlBatchUnitDetails);
			this.Controls.Add(this.pnlSettings);
			this.Controls.Add(this.pnlSearch);
			this.Controls.Add(this.pnlProductInfo);
			this.Controls.Add(this.cbBrand);
			this.Controls.Add(this.pnlProductBatches);
			this.Controls.Add(this.cbWarranty);
			this.Controls.Add(this.cbColour);
			this.Controls.Add(this.updnGridScroll);
			this.Controls.Add(this.pnlBatch);
			this.Controls.Add(this.cbDummyCode);
			this.Controls.Add(this.lblPosted);
			this.Controls.Add(this.btnMore);
			this.Controls.Add(this.txtData);
			this.Controls.Add(this.tsButtons);
			this.Controls.Add(this.upDownButton1);
			this.Controls.Add(this.txtVrNumber);
			this.Controls.Add(this.txtVrPrefix);
			this.Controls.Add(this.pnlAmountSummary);
			this.Controls.Add(this.pnlMasters);
			this.Controls.Add(this.pnlSize);
			this.Controls.Add(this.dgvInventory);
			this.KeyPreview = true;
	this.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1755594300);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -760930280);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPurchaseInvoice_FormClosing);
			this.Load += new System.EventHandler(this.frmInvTransaction_Load);
			this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyDown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
			this.Resize += new System.EventHandler(this.frmPurchaseInvoice_Resize);
			this.pnlBatchUnitDetails.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvProductUnitDetails)).EndInit();
			this.pnlSettings.ResumeLayout(false);
			this.pnlSettings.PerformLayout();
			this.pnlSearch.ResumeLayout(false);
			this.pnlSearch.PerformLayout();
			this.pnlProductInfo.ResumeLayout(false);
			this.pnlProductInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSalesDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseDetails)).EndInit();
			this.pnlProductBatches.ResumeLayout(false);
			this.pnlProductBatches.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
			this.pnlBatch.ResumeLayout(false);
			this.pnlBatch.PerformLayout();
			this.pnlMore.ResumeLayout(false);
			this.pnlMore.PerformLayout();
			this.tsButtons.ResumeLayout(false);
			this.tsButtons.PerformLayout();
			this.pnlAmountSummary.ResumeLayout(false);
			this.pnlAmountSummary.PerformLayout();
			this.pnlMasters.ResumeLayout(false);
			this.pnlMasters.PerformLayout();
			this.pnlImport.ResumeLayout(false);
			this.pnlImport.PerformLayout();
			this.pnlSize.ResumeLayout(false);
			this.pnlSize.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }
    }
}

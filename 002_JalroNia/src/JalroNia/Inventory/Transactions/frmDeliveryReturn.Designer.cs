using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmDeliveryReturn
    {
        /// <summary>
        /// Builds the window's controls from the fields the form declares, laid out as on its twin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.txtMannualInvoiceNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.lblSalesman = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtAddress = new ZenbeVia.Windows.Forms.TextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtPartyName = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.dtpRefDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.lblParty = new ZenbeVia.Windows.Forms.Label();
            this.cbSalesMan = new ZenleTo.EmployeeCombo();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.txtBillDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.cbUnit = new ZenleTo.UnitCombo();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnBarcode = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.txtData = new System.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblTotTax = new ZenbeVia.Windows.Forms.Label();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            this.btnClosePnlSettings = new ZenbeVia.Windows.Forms.CloseButton();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.chkUseBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblRound = new ZenbeVia.Windows.Forms.Label();
            this.txtRoundAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkRoundOff = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtSRAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkIsLocked = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDiscAmtReadOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSpeedTest = new System.Windows.Forms.ToolStripButton();
            this.txtCashRcvd = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnPartySearch = new ZenbeVia.Windows.Forms.Button();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.cbPriceCategory = new ZenleTo.PriceCategoryCombo();
            this.cbProductUnits = new ZenleTo.ProductUnitCombo();
            this.lblproductName = new ZenbeVia.Windows.Forms.Label();
            this.chkResizeGrid = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlMore = new ZenbeVia.Windows.Forms.Panel();
            this.txtDespatchNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.dtpDespatch = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.txtOrderNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.dtpOrder = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.cbDeliveryman = new ZenleTo.EmployeeCombo();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.txtDeliveryNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label24 = new ZenbeVia.Windows.Forms.Label();
            this.dtpDelivery = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.label26 = new ZenbeVia.Windows.Forms.Label();
            this.dtpQuotation = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
            this.dtpDueDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label35 = new ZenbeVia.Windows.Forms.Label();
            this.lblDueDate = new ZenbeVia.Windows.Forms.Label();
            this.txtGatePassNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label34 = new ZenbeVia.Windows.Forms.Label();
            this.label33 = new ZenbeVia.Windows.Forms.Label();
            this.cbDriver = new ZenleTo.EmployeeCombo();
            this.label32 = new ZenbeVia.Windows.Forms.Label();
            this.dtpPurchase = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label31 = new ZenbeVia.Windows.Forms.Label();
            this.txtPINo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label30 = new ZenbeVia.Windows.Forms.Label();
            this.label29 = new ZenbeVia.Windows.Forms.Label();
            this.txtSalesmanInc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label37 = new ZenbeVia.Windows.Forms.Label();
            this.cbVehicle = new ZenleTo.VehicleCombo();
            this.label36 = new ZenbeVia.Windows.Forms.Label();
            this.btnMore = new ZenbeVia.Windows.Forms.Button();
            this.lblpnlClose = new ZenbeVia.Windows.Forms.Label();
            this.txtDueDays = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.chkDuplicationMessage = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCashRcvd = new ZenbeVia.Windows.Forms.CheckBox();
            this.tsbProductSummary = new System.Windows.Forms.ToolStripButton();
            this.tsbPartySummary = new System.Windows.Forms.ToolStripButton();
            this.lblPosted = new ZenbeVia.Windows.Forms.TitleLabel();
            this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlPrivilage = new ZenbeVia.Windows.Forms.Panel();
            this.txtRedeem = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label41 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddPrvAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label40 = new ZenbeVia.Windows.Forms.Label();
            this.txtPrevOldBalance = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label39 = new ZenbeVia.Windows.Forms.Label();
            this.txtPCardMobileNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label38 = new ZenbeVia.Windows.Forms.Label();
            this.txtPCardAddress = new ZenbeVia.Windows.Forms.TextBox();
            this.label28 = new ZenbeVia.Windows.Forms.Label();
            this.txtPCardCustomer = new ZenbeVia.Windows.Forms.TextBox();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.txtCardNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lbl = new ZenbeVia.Windows.Forms.Label();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.btnPrivilageCard = new ZenbeVia.Windows.Forms.Button();
            this.lblPrivilageClose = new ZenbeVia.Windows.Forms.Label();
            this.txtMobileNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lblMobile = new ZenbeVia.Windows.Forms.Label();
            this.txtPBalance = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label42 = new ZenbeVia.Windows.Forms.Label();
            this.lnkAddAmont = new ZenbeVia.Windows.Forms.LinkLabel();
            this.txtAdditionalAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnPending = new ZenbeVia.Windows.Forms.Button();
            this.chkHoldSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtOrderCardNo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.lblOrdCardNo = new ZenbeVia.Windows.Forms.Label();
            this.chkQtyAfterBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnTender = new ZenbeVia.Windows.Forms.Button();
            this.label43 = new ZenbeVia.Windows.Forms.Label();
            this.txtCardAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.lblWarehouse = new ZenbeVia.Windows.Forms.Label();
            this.lblLedgerBal = new ZenbeVia.Windows.Forms.Label();
            this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnMannaulInvNumber = new ZenbeVia.Windows.Forms.Button();
            this.updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
            this.cbBankAccount = new ZenleTo.AccLedgerCombo();
            this.button1 = new System.Windows.Forms.Button();
            this.chkAutoCalculation = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAutoIncrement = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblBillBalance = new ZenbeVia.Windows.Forms.Label();
            this.txtQuotationNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.btnLoad = new System.Windows.Forms.ToolStripDropDownButton();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtGDNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label44 = new ZenbeVia.Windows.Forms.Label();
            this.txtGDPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.chkUseSupplierProductCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrandID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatePlusTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Margin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodePrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SMCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.MinSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Free = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Serial = new System.Windows.Forms.DataGridViewButtonColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierReferenceProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WarehouseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefTransDtailId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnToExcel = new ZenbeVia.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pnlMasters.SuspendLayout();
            this.pnlAmountSummary.SuspendLayout();
            this.tsButtons.SuspendLayout();
            this.pnlProductBatches.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlMore.SuspendLayout();
            this.pnlPrivilage.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMasters
            // 
            this.pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMasters.ControlCode = null;
            this.pnlMasters.Controls.Add(this.txtGDPrefix);
            this.pnlMasters.Controls.Add(this.txtGDNo);
            this.pnlMasters.Controls.Add(this.label44);
            this.pnlMasters.Controls.Add(this.txtQuotationNo);
            this.pnlMasters.Controls.Add(this.label22);
            this.pnlMasters.Controls.Add(this.cbBankAccount);
            this.pnlMasters.Controls.Add(this.btnMannaulInvNumber);
            this.pnlMasters.Controls.Add(this.chkInSearch);
            this.pnlMasters.Controls.Add(this.lblLedgerBal);
            this.pnlMasters.Controls.Add(this.cbWarehouse);
            this.pnlMasters.Controls.Add(this.lblWarehouse);
            this.pnlMasters.Controls.Add(this.txtOrderCardNo);
            this.pnlMasters.Controls.Add(this.lblOrdCardNo);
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
			this.pnlMasters.Size = new System.Drawing.Size(1048, 118);
			this.pnlMasters.TabIndex = 57;
            // 
            // txtMannualInvoiceNumber
            // 
			this.txtMannualInvoiceNumber.AllowEmptyString = true;
			this.txtMannualInvoiceNumber.AutoFocusToPreviousControl = true;
			this.txtMannualInvoiceNumber.AutoFoucsToNextControl = true;
			this.txtMannualInvoiceNumber.ControlCode = null;
			this.txtMannualInvoiceNumber.ControlValue = null;
			this.txtMannualInvoiceNumber.EnableSpecialChar = true;
			this.txtMannualInvoiceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMannualInvoiceNumber.HideSelection = false;
			this.txtMannualInvoiceNumber.IsValueChanged = false;
			this.txtMannualInvoiceNumber.Location = new System.Drawing.Point(230, 54);
			this.txtMannualInvoiceNumber.Name = "txtMannualInvoiceNumber";
			this.txtMannualInvoiceNumber.Size = new System.Drawing.Size(123, 21);
			this.txtMannualInvoiceNumber.TabIndex = 36;
            // 
            // lblSalesman
            // 
			this.lblSalesman.AutoSize = true;
			this.lblSalesman.ControlCode = null;
			this.lblSalesman.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSalesman.Location = new System.Drawing.Point(200, 83);
			this.lblSalesman.Name = "lblSalesman";
			this.lblSalesman.Size = new System.Drawing.Size(24, 15);
			this.lblSalesman.TabIndex = 52;
			this.lblSalesman.Text = "Emp";
			this.lblSalesman.Click += new System.EventHandler(this.lblSalesman_Click);
            // 
            // label8
            // 
			this.label8.AutoSize = true;
			this.label8.ControlCode = null;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new System.Drawing.Point(164, 56);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(62, 15);
			this.label8.TabIndex = 50;
			this.label8.Text = "Supp. Inv:";
            // 
            // dtpTransDate
            // 
			this.dtpTransDate.AutoFoucsToNextControl = true;
			this.dtpTransDate.ControlCode = null;
			this.dtpTransDate.CustomFormat = "dd-MM-yyyy";
			this.dtpTransDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTransDate.Location = new System.Drawing.Point(230, 6);
			this.dtpTransDate.Name = "dtpTransDate";
			this.dtpTransDate.Size = new System.Drawing.Size(141, 21);
			this.dtpTransDate.TabIndex = 34;
            // 
            // label3
            // 
			this.label3.AutoSize = true;
			this.label3.ControlCode = null;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(191, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(33, 15);
			this.label3.TabIndex = 38;
			this.label3.Text = "Date";
            // 
            // dgvInventory
            // 
            this.dgvInventory.Name = "dgvInventory";
            this.dgvInventory.AllowUserToOrderColumns = true;
            this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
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
            this.BatchNo,
            this.SupplierReferenceProductCode,
            this.WarehouseID,
            this.ArabicName,
            this.RefTransDtailId});
            // The cells the return's code reads and writes by name that the columns above do not name, one column a name.
            foreach (string column in new string[] {
                "ActualStock", "Amount", "AutoBarCode", "AutoBarcode", "AvaQty", "Balq", "BatchName", "CESSTax",
                "Code", "CustomTariffNo", "Disc %", "Disc Amt", "DiscountPerc", "FixedAsset", "FreeQty", "HSNCode",
                "ITCAmount", "ITCTypeID", "Item Code", "ItemCode", "ItemDescription", "ItemName", "Net Amount",
                "PriceMargin", "PriceMarginPercent", "ProductBatch", "ProductCode", "ProductGroupID", "Productname",
                "Quantity", "Rate", "SellingPrice", "SoldToEmployee", "SurchargeTax",
                "TaxPerc", "Total Amt", "TotalAmount", "TransportDate", "TransportationMode", "Unit Rate",
                "UnitCode", "VATTax", "WarehouseName", "colCSTAmt", "colCSTPer", "colCostPriceperitem",
                "colDescription", "colDiscAmt1", "colDiscPercentage", "colFree", "colGRTransDetailID",
                "colGrossValue", "colNetAmount", "colNetvalue", "colProductID", "colQuantity", "colRate",
                "colRateWithTax", "colSalesmanID", "colTotalVatAmount", "colVatper", "colunitid", "cstRate",
                "dgvcmbProductCode", "dgvlblProductID", "gAutoBarcode", "gProductUnitMasterID", "gQty", "gTotalAmt",
                "gTrueUnitPrice", "gUnitPrice", "scAmount", "taxCategory" })
                this.dgvInventory.Columns.Add(column, column);
            // The sums its total reads (CalculateTotal: GetSummaryValue), over the rows with an item.
            foreach (string column in new string[] { "colNetAmount", "colNetvalue", "colTotalVatAmount" })
                this.dgvInventory.AddSummaryColumns(column);
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            this.dgvInventory.FirstVisibleWritableColumnIndex = 1;
            this.dgvInventory.GridViewCode = null;
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(2, 164);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.RequiredColumnIndex = 0;
            this.dgvInventory.RowHeadersWidth = 55;
            this.dgvInventory.RowTemplate.Height = 30;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowCellErrors = false;
            this.dgvInventory.ShowInserRowButton = false;
            this.dgvInventory.ShowSummaryRow = true;
            this.dgvInventory.Size = new System.Drawing.Size(1051, 266);
            this.dgvInventory.TabIndex = 42;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellClick);
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellContentClick);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellEnter_1);
            this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellLeave);
            this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellValidated_1);
            this.dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellValueChanged);
            this.dgvInventory.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgvInventory_ColumnHeaderMouseDoubleClick);
            this.dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(dgvInventory_EditingControlShowing);
            this.dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_RowLeave);
            this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(dgvInventory_Scroll);
            this.dgvInventory.SelectionChanged += new System.EventHandler(dgvInventory_SelectionChanged);
            this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvInventory_KeyDown);
            this.dgvInventory.KeyUp += new System.Windows.Forms.KeyEventHandler(dgvInventory_KeyUp);
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintAfterSave.IsValueChanged = false;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(3, 38);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Size = new System.Drawing.Size(115, 20);
            this.chkPrintAfterSave.TabIndex = 61;
            this.chkPrintAfterSave.Text = "Print After Save";
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // txtAddress
            // 
			this.txtAddress.AllowEmptyString = true;
			this.txtAddress.AutoFocusToPreviousControl = false;
			this.txtAddress.AutoFoucsToNextControl = false;
			this.txtAddress.ControlCode = null;
			this.txtAddress.ControlValue = null;
			this.txtAddress.EnableSpecialChar = true;
			this.txtAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAddress.HideSelection = false;
			this.txtAddress.IsValueChanged = false;
			this.txtAddress.Location = new System.Drawing.Point(454, 50);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(287, 21);
			this.txtAddress.TabIndex = 40;
			this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
			this.txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
			this.txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
            // 
            // label6
            // 
			this.label6.AutoSize = true;
			this.label6.ControlCode = null;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(397, 54);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(53, 15);
			this.label6.TabIndex = 73;
			this.label6.Text = "Address";
            // 
            // txtPartyName
            // 
			this.txtPartyName.AllowEmptyString = true;
			this.txtPartyName.AutoFocusToPreviousControl = true;
			this.txtPartyName.AutoFoucsToNextControl = true;
			this.txtPartyName.ControlCode = null;
			this.txtPartyName.ControlValue = null;
			this.txtPartyName.EnableSpecialChar = true;
			this.txtPartyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPartyName.HideSelection = false;
			this.txtPartyName.IsValueChanged = false;
			this.txtPartyName.Location = new System.Drawing.Point(453, 27);
			this.txtPartyName.Name = "txtPartyName";
			this.txtPartyName.Size = new System.Drawing.Size(287, 21);
			this.txtPartyName.TabIndex = 39;
            // 
            // label5
            // 
			this.label5.AutoSize = true;
			this.label5.ControlCode = null;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(408, 30);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(41, 15);
			this.label5.TabIndex = 71;
			this.label5.Text = "Name";
            // 
            // dtpRefDate
            // 
			this.dtpRefDate.AutoFoucsToNextControl = true;
			this.dtpRefDate.ControlCode = null;
			this.dtpRefDate.CustomFormat = "dd-MM-yyyy";
			this.dtpRefDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpRefDate.Location = new System.Drawing.Point(636, 76);
			this.dtpRefDate.Name = "dtpRefDate";
			this.dtpRefDate.Size = new System.Drawing.Size(104, 21);
			this.dtpRefDate.TabIndex = 1;
            // 
            // label4
            // 
			this.label4.AutoSize = true;
			this.label4.ControlCode = null;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(585, 79);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(52, 15);
			this.label4.TabIndex = 70;
			this.label4.Text = "DC Date";
            // 
            // cbParty
            // 
			this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
			this.cbParty.AllowDrop = true;
			this.cbParty.AllowEmptyString = true;
			this.cbParty.AllowNonListItem = false;
			this.cbParty.AutoFocusToPreviousControl = true;
			this.cbParty.AutoFoucsToNextControl = true;
			this.cbParty.ControlCode = null;
			this.cbParty.ControlValue = null;
			this.cbParty.DisplayMember = "LccName";
			this.cbParty.FormattingEnabled = true;
			this.cbParty.HasControlKeyPressed = false;
			this.cbParty.IsValueChanged = false;
			this.cbParty.Location = new System.Drawing.Point(453, 2);
			this.cbParty.MaxDropDownItems = 15;
			this.cbParty.Name = "cbParty";
			this.cbParty.RefreshOnFocus = true;
			this.cbParty.Size = new System.Drawing.Size(311, 21);
			this.cbParty.TabIndex = 38;
			this.cbParty.ValueMember = "LccCode";
			this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // lblParty
            // 
			this.lblParty.AutoSize = true;
			this.lblParty.ControlCode = null;
			this.lblParty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblParty.Location = new System.Drawing.Point(415, 4);
			this.lblParty.Name = "lblParty";
			this.lblParty.Size = new System.Drawing.Size(34, 15);
			this.lblParty.TabIndex = 67;
			this.lblParty.Text = "From";
			this.lblParty.Click += new System.EventHandler(this.lblParty_Click);
            // 
            // cbSalesMan
            // 
			this.cbSalesMan.AllowDrop = true;
			this.cbSalesMan.AllowEmptyString = false;
			this.cbSalesMan.AllowNonListItem = false;
			this.cbSalesMan.AutoFocusToPreviousControl = true;
			this.cbSalesMan.AutoFoucsToNextControl = false;
			this.cbSalesMan.ControlCode = null;
			this.cbSalesMan.ControlValue = null;
			this.cbSalesMan.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
			this.cbSalesMan.FormattingEnabled = true;
			this.cbSalesMan.HasControlKeyPressed = false;
			this.cbSalesMan.IsValueChanged = false;
			this.cbSalesMan.Location = new System.Drawing.Point(230, 77);
			this.cbSalesMan.Name = "cbSalesMan";
			this.cbSalesMan.RefreshOnFocus = false;
			this.cbSalesMan.Size = new System.Drawing.Size(141, 21);
			this.cbSalesMan.TabIndex = 37;
			this.cbSalesMan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSalesMan_KeyDown);
			this.cbSalesMan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbEmployee_KeyUp);
            // 
            // cbProduct
            // 
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.SelectedIndexChanged += new System.EventHandler(this.cbProduct_SelectedIndexChanged);
            // 
            // pnlAmountSummary
            // 
            this.pnlAmountSummary.Name = "pnlAmountSummary";
            this.pnlAmountSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAmountSummary.ControlCode = null;
            this.pnlAmountSummary.Controls.Add(this.label1);
            this.pnlAmountSummary.Controls.Add(this.lblBillBalance);
            this.pnlAmountSummary.Controls.Add(this.chkAutoCalculation);
            this.pnlAmountSummary.Controls.Add(this.label43);
            this.pnlAmountSummary.Controls.Add(this.txtCardAmt);
            this.pnlAmountSummary.Controls.Add(this.btnTender);
            this.pnlAmountSummary.Controls.Add(this.lblGrandTotal);
            this.pnlAmountSummary.Controls.Add(this.btnPending);
            this.pnlAmountSummary.Controls.Add(this.lnkAddAmont);
            this.pnlAmountSummary.Controls.Add(this.btnPrivilageCard);
            this.pnlAmountSummary.Controls.Add(this.chkCashRcvd);
            this.pnlAmountSummary.Controls.Add(this.cbProductUnits);
            this.pnlAmountSummary.Controls.Add(this.label10);
            this.pnlAmountSummary.Controls.Add(this.cbPriceCategory);
            this.pnlAmountSummary.Controls.Add(this.txtCashRcvd);
            this.pnlAmountSummary.Controls.Add(this.chkIsLocked);
            this.pnlAmountSummary.Controls.Add(this.label7);
            this.pnlAmountSummary.Controls.Add(this.txtSRAmount);
            this.pnlAmountSummary.Controls.Add(this.lblRound);
            this.pnlAmountSummary.Controls.Add(this.txtRoundAmt);
            this.pnlAmountSummary.Controls.Add(this.txtAdditionalAmount);
            this.pnlAmountSummary.Controls.Add(this.lblRemarks);
            this.pnlAmountSummary.Controls.Add(this.txtRemarks);
            this.pnlAmountSummary.Controls.Add(this.label20);
            this.pnlAmountSummary.Controls.Add(this.label19);
            this.pnlAmountSummary.Controls.Add(this.txtBillDiscount);
            this.pnlAmountSummary.Controls.Add(this.label18);
            this.pnlAmountSummary.Controls.Add(this.txtNetAmount);
            this.pnlAmountSummary.Controls.Add(this.chkPrintAfterSave);
            this.pnlAmountSummary.Location = new System.Drawing.Point(0, 461);
            this.pnlAmountSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAmountSummary.Size = new System.Drawing.Size(1008, 141);
            this.pnlAmountSummary.TabIndex = 86;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.BackColor = System.Drawing.SystemColors.Control;
            this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.ForeColor = System.Drawing.Color.Red;
            this.lblGrandTotal.Location = new System.Drawing.Point(819, 96);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(177, 33);
            this.lblGrandTotal.TabIndex = 92;
            this.lblGrandTotal.Text = "0.000";
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(709, 102);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(108, 24);
            this.label20.TabIndex = 91;
            this.label20.Text = "Grand Total";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(725, 42);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(85, 17);
            this.label19.TabIndex = 89;
            this.label19.Text = "Bill Discount";
            // 
            // txtBillDiscount
            // 
            this.txtBillDiscount.AllowEmptyString = true;
            this.txtBillDiscount.AutoFocusToPreviousControl = true;
            this.txtBillDiscount.AutoFoucsToNextControl = true;
            this.txtBillDiscount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillDiscount.ControlCode = null;
            this.txtBillDiscount.ControlValue = null;
            this.txtBillDiscount.EnableSpecialChar = true;
            this.txtBillDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDiscount.HideSelection = false;
            this.txtBillDiscount.IsValueChanged = false;
            this.txtBillDiscount.Location = new System.Drawing.Point(819, 39);
            this.txtBillDiscount.Name = "txtBillDiscount";
            this.txtBillDiscount.Size = new System.Drawing.Size(177, 21);
            this.txtBillDiscount.TabIndex = 88;
            this.txtBillDiscount.Text = "0.00";
            this.txtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDiscount.TextChanged += new System.EventHandler(this.txtBillDiscount_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(725, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(82, 17);
            this.label18.TabIndex = 87;
            this.label18.Text = "Net Amount";
            // 
            // txtNetAmount
            // 
            this.txtNetAmount.AllowEmptyString = true;
            this.txtNetAmount.AutoFocusToPreviousControl = true;
            this.txtNetAmount.AutoFoucsToNextControl = true;
            this.txtNetAmount.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtNetAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmount.ControlCode = null;
            this.txtNetAmount.ControlValue = null;
            this.txtNetAmount.EnableSpecialChar = true;
            this.txtNetAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.ForeColor = System.Drawing.Color.Red;
            this.txtNetAmount.HideSelection = false;
            this.txtNetAmount.IsValueChanged = false;
            this.txtNetAmount.Location = new System.Drawing.Point(819, 14);
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.ReadOnly = true;
            this.txtNetAmount.Size = new System.Drawing.Size(177, 21);
            this.txtNetAmount.TabIndex = 86;
            this.txtNetAmount.Text = "0.00";
            this.txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtVrPrefix
            // 
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.AllowEmptyString = true;
            this.txtVrPrefix.AutoFocusToPreviousControl = true;
            this.txtVrPrefix.AutoFoucsToNextControl = true;
            this.txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVrPrefix.ControlCode = null;
            this.txtVrPrefix.ControlValue = null;
            this.txtVrPrefix.Enabled = false;
            this.txtVrPrefix.EnableSpecialChar = true;
            this.txtVrPrefix.Font = new System.Drawing.Font(StringTable.Get(~2146179255 ^ -2146217022), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.IsValueChanged = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(8, 67);
            this.txtVrPrefix.MaxLength = 3;
            this.txtVrPrefix.ReadOnly = true;
            this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            this.txtVrPrefix.TabIndex = 107;
            this.txtVrPrefix.TextChanged += new System.EventHandler(this.txtVrPrefix_TextChanged);
            this.txtVrPrefix.Leave += new System.EventHandler(this.txtVrPrefix_Leave);
            // 
            // cbUnit
            // 
            this.cbUnit.Name = "cbUnit";
            // 
            // tsButtons
            // 
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Font = new System.Drawing.Font(StringTable.Get(-1254842356 ^ -1254834808), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnEdit,
            this.btnDelete,
            this.btnClear,
            this.btnPrint,
            this.btnRefresh,
            this.btnLoad,
            this.btnBarcode,
            this.btnSettings,
            this.btnRemoveLine,
            this.btnClose,
            this.btnSpeedTest,
            this.tsbProductSummary,
            this.tsbPartySummary});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            this.tsButtons.Size = new System.Drawing.Size(1053, 43);
            this.tsButtons.TabIndex = 113;
            this.tsButtons.Text = StringTable.Get(-514144322 ^ -514274962);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.AutoSize = false;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font(StringTable.Get(-258839518 ^ -258838106), 9.5F);
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Tag = StringTable.Get(1793992259 << 1 ^ -706793170);
            this.btnSave.Text = StringTable.Get(unchecked(1766477426 - -238587437) ^ 2005020083);
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font(StringTable.Get(-335091477 >> 5 ^ -10474813), 9.5F);
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Size = new System.Drawing.Size(50, 20);
            this.btnEdit.Tag = StringTable.Get(~-1007458912 ^ 1007675295);
            this.btnEdit.Text = StringTable.Get(838227773 ^ 838150799);
            this.btnEdit.Click += new System.EventHandler(btnEdit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Font = new System.Drawing.Font(StringTable.Get(~-1956491969 ^ 1956491076), 9.5F);
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Size = new System.Drawing.Size(54, 20);
            this.btnPrint.Tag = StringTable.Get(unchecked(-1101388757 + -792891739) ^ -1894453494);
            this.btnPrint.Text = StringTable.Get(-1747223275 ^ -1747451681);
            this.btnPrint.Click += new System.EventHandler(btnPrint_Click);
            // 
            // btnRemoveLine
            // 
            this.btnRemoveLine.Name = "btnRemoveLine";
            this.btnRemoveLine.Font = new System.Drawing.Font(StringTable.Get(unchecked(2052627076 + 1401580388) ^ -840755092), 9.5F);
            this.btnRemoveLine.Image = global::JalroNia.Properties.Resources.Leave;
            this.btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveLine.Size = new System.Drawing.Size(101, 20);
            this.btnRemoveLine.Text = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558583606);
            this.btnRemoveLine.Click += new System.EventHandler(btnRemoveLine_Click);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Font = new System.Drawing.Font(StringTable.Get(~-1007458912 ^ 1007454171), 9.5F);
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Size = new System.Drawing.Size(60, 20);
            this.btnClose.Text = StringTable.Get(1800436463 ^ 1800420475);
            this.btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font(StringTable.Get(-1911658935 ^ -1911653427), 9.5F);
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Size = new System.Drawing.Size(64, 20);
            this.btnDelete.Tag = StringTable.Get(unchecked(-(1102995385)) ^ -1103016485);
            this.btnDelete.Text = StringTable.Get(unchecked(-(-1347619565)) ^ 1347487205);
            this.btnDelete.Click += new System.EventHandler(btnDelete_Click);
            // 
            // btnBarcode
            // 
            this.btnBarcode.Name = "btnBarcode";
            this.btnBarcode.Font = new System.Drawing.Font(StringTable.Get(-1058078017 ^ -1058070725), 9.5F);
            this.btnBarcode.Image = global::JalroNia.Properties.Resources.StockAdjuster;
            this.btnBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBarcode.Size = new System.Drawing.Size(75, 20);
            this.btnBarcode.Text = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558678038);
            this.btnBarcode.Visible = false;
            this.btnBarcode.Click += new System.EventHandler(btnBarcode_Click);
            // 
            // btnClear
            // 
            this.btnClear.Name = "btnClear";
            this.btnClear.Font = new System.Drawing.Font(StringTable.Get(unchecked(604916215 - 1413454190) ^ -808538867), 9.5F);
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Size = new System.Drawing.Size(57, 20);
            this.btnClear.Text = StringTable.Get(unchecked(2073105008 + -520479411) ^ 1552490663);
            this.btnClear.Click += new System.EventHandler(btnNew_Click);
            // 
            // pnlProductBatches
            // 
            this.pnlProductBatches.ControlCode = null;
            this.pnlProductBatches.Controls.Add(this.lblproductName);
            this.pnlProductBatches.Controls.Add(this.dgvProduct);
            this.pnlProductBatches.Controls.Add(this.dgvProductBatches);
            this.pnlProductBatches.Location = new System.Drawing.Point(21, 207);
            this.pnlProductBatches.Name = "pnlProductBatches";
            this.pnlProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductBatches.Size = new System.Drawing.Size(639, 157);
            this.pnlProductBatches.TabIndex = 122;
            this.pnlProductBatches.Visible = false;
            // 
            // dgvProductBatches
            // 
            this.dgvProductBatches.AllowUserToAddRows = false;
            this.dgvProductBatches.AllowUserToDeleteRows = false;
            this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatches.ControlCode = null;
            this.dgvProductBatches.CustomeErrorText = "";
            this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatches.GridViewCode = "DispatchDetails";
            this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatches.Location = new System.Drawing.Point(270, 3);
            this.dgvProductBatches.MoveToNextOnEnterKey = true;
            this.dgvProductBatches.Name = "dgvProductBatches";
            this.dgvProductBatches.ReadOnly = true;
            this.dgvProductBatches.RequiredColumnIndex = 0;
            this.dgvProductBatches.RowHeadersVisible = false;
            this.dgvProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductBatches.ShowAutoSummary = false;
            this.dgvProductBatches.ShowInserRowButton = false;
            this.dgvProductBatches.ShowSummaryRow = false;
            this.dgvProductBatches.Size = new System.Drawing.Size(98, 133);
            this.dgvProductBatches.TabIndex = 111;
            this.dgvProductBatches.UserNavigation = false;
            this.dgvProductBatches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellContentClick_1);
            this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
            this.dgvProductBatches.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellDoubleClick);
            this.dgvProductBatches.Leave += new System.EventHandler(this.dgvProductBatches_Leave);
            // 
            // dgvProduct
            // 
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = "dgvSalesDetailGridView";
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point(0, 3);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.RequiredColumnIndex = 0;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.ShowAutoSummary = false;
            this.dgvProduct.ShowInserRowButton = false;
            this.dgvProduct.ShowSummaryRow = false;
            this.dgvProduct.Size = new System.Drawing.Size(242, 134);
            this.dgvProduct.TabIndex = 112;
            this.dgvProduct.UserNavigation = false;
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            // 
            // txtData
            // 
            this.txtData.Name = "txtData";
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font(StringTable.Get(unchecked(190872784 - 234649681) ^ -43772589), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(51, 164);
            this.txtData.Size = new System.Drawing.Size(100, 19);
            this.txtData.TabIndex = 7;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(txtData_TextChanged);
            this.txtData.Enter += new System.EventHandler(txtData_Enter);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtData_KeyPress);
            this.txtData.Leave += new System.EventHandler(txtData_Leave);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342580474), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(445, 103);
            this.label1.Size = new System.Drawing.Size(59, 16);
            this.label1.TabIndex = 157;
            this.label1.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844200680);
            // 
            // lblTotTax
            // 
            this.lblTotTax.Name = "lblTotTax";
            // 
            // btnSettings
            // 
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Font = new System.Drawing.Font(StringTable.Get(1710744623 ^ 1710750123), 9.5F);
            this.btnSettings.Image = global::JalroNia.Properties.Resources.settings;
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Size = new System.Drawing.Size(75, 20);
            this.btnSettings.Text = StringTable.Get(~783117117 ^ -783133892);
            this.btnSettings.Click += new System.EventHandler(btnSettings_Click);
            // 
            // pnlSettings
            // 
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.ControlCode = null;
            this.pnlSettings.Controls.Add(this.chkAutoIncrement);
            this.pnlSettings.Controls.Add(this.chkQtyAfterBarcode);
            this.pnlSettings.Controls.Add(this.chkHoldSalesman);
            this.pnlSettings.Controls.Add(this.chkPrintPreview);
            this.pnlSettings.Controls.Add(this.chkDuplicationMessage);
            this.pnlSettings.Controls.Add(this.chkResizeGrid);
            this.pnlSettings.Controls.Add(this.chkDiscAmtReadOnly);
            this.pnlSettings.Controls.Add(this.chkRoundOff);
            this.pnlSettings.Controls.Add(this.chkUseBarcode);
            this.pnlSettings.Controls.Add(this.btnClosePnlSettings);
            this.pnlSettings.Location = new System.Drawing.Point(322, 165);
            this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettings.Size = new System.Drawing.Size(369, 191);
            this.pnlSettings.TabIndex = 125;
            this.pnlSettings.Visible = false;
            // 
            // btnClosePnlSettings
            // 
            this.btnClosePnlSettings.Name = "btnClosePnlSettings";
            this.btnClosePnlSettings.ButtonValue = null;
            this.btnClosePnlSettings.ControlCode = null;
            this.btnClosePnlSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClosePnlSettings.Location = new System.Drawing.Point(264, 120);
            this.btnClosePnlSettings.Size = new System.Drawing.Size(80, 28);
            this.btnClosePnlSettings.TabIndex = 0;
            this.btnClosePnlSettings.Tag = StringTable.Get(unchecked(358047161 - -1257956819) ^ 1615987974);
            this.btnClosePnlSettings.Text = StringTable.Get(-987591182 ^ -987575450);
            this.btnClosePnlSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClosePnlSettings.UseVisualStyleBackColor = true;
            this.btnClosePnlSettings.Click += new System.EventHandler(btnClosePnlSettings_Click);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Location = new System.Drawing.Point(9, 103);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(62, 16);
            this.lblRemarks.TabIndex = 97;
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(106, 101);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(173, 21);
            this.txtRemarks.TabIndex = 96;
            // 
            // chkUseBarcode
            // 
            this.chkUseBarcode.Name = "chkUseBarcode";
            this.chkUseBarcode.AutoFoucsToNextControl = true;
            this.chkUseBarcode.AutoSize = true;
            this.chkUseBarcode.ControlCode = null;
            this.chkUseBarcode.ControlValue = null;
            this.chkUseBarcode.Font = new System.Drawing.Font(StringTable.Get(-1600541238 ^ -1600540594), 9F);
            this.chkUseBarcode.IsValueChanged = false;
            this.chkUseBarcode.Location = new System.Drawing.Point(6, 3);
            this.chkUseBarcode.Size = new System.Drawing.Size(98, 19);
            this.chkUseBarcode.TabIndex = 1;
            this.chkUseBarcode.Text = StringTable.Get(unchecked(-(1672068166)) ^ -1672050472);
            this.chkUseBarcode.UseVisualStyleBackColor = true;
            this.chkUseBarcode.CheckedChanged += new System.EventHandler(chkUseBarcode_CheckedChanged);
            // 
            // lblRound
            // 
            this.lblRound.AutoSize = true;
            this.lblRound.ControlCode = null;
            this.lblRound.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRound.Location = new System.Drawing.Point(445, 74);
            this.lblRound.Name = "lblRound";
            this.lblRound.Size = new System.Drawing.Size(53, 16);
            this.lblRound.TabIndex = 101;
            this.lblRound.Text = "Round";
            // 
            // txtRoundAmt
            // 
            this.txtRoundAmt.AllowEmptyString = true;
            this.txtRoundAmt.AutoFocusToPreviousControl = true;
            this.txtRoundAmt.AutoFoucsToNextControl = true;
            this.txtRoundAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRoundAmt.ControlCode = null;
            this.txtRoundAmt.ControlValue = null;
            this.txtRoundAmt.EnableSpecialChar = true;
            this.txtRoundAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoundAmt.HideSelection = false;
            this.txtRoundAmt.IsValueChanged = false;
            this.txtRoundAmt.Location = new System.Drawing.Point(537, 72);
            this.txtRoundAmt.Name = "txtRoundAmt";
            this.txtRoundAmt.ReadOnly = true;
            this.txtRoundAmt.Size = new System.Drawing.Size(107, 21);
            this.txtRoundAmt.TabIndex = 100;
            this.txtRoundAmt.Text = "0.00";
            this.txtRoundAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkRoundOff
            // 
            this.chkRoundOff.Name = "chkRoundOff";
            this.chkRoundOff.AutoFoucsToNextControl = true;
            this.chkRoundOff.AutoSize = true;
            this.chkRoundOff.Checked = true;
            this.chkRoundOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRoundOff.ControlCode = null;
            this.chkRoundOff.ControlValue = null;
            this.chkRoundOff.Font = new System.Drawing.Font(StringTable.Get(286761954 ^ 286768742), 9F);
            this.chkRoundOff.IsValueChanged = false;
            this.chkRoundOff.Location = new System.Drawing.Point(6, 25);
            this.chkRoundOff.Size = new System.Drawing.Size(81, 19);
            this.chkRoundOff.TabIndex = 2;
            this.chkRoundOff.Text = StringTable.Get(576487734 ^ 576473624);
            this.chkRoundOff.UseVisualStyleBackColor = true;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Font = new System.Drawing.Font(StringTable.Get(-692532868 ^ 446132648 ^ -869292720), 9.5F);
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Size = new System.Drawing.Size(71, 20);
            this.btnRefresh.Text = StringTable.Get(unchecked(493489197 - 1843547559) ^ -1350074380);
            this.btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(250, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 16);
            this.label7.TabIndex = 103;
            this.label7.Text = "SR Amount";
            this.label7.Visible = false;
            // 
            // txtSRAmount
            // 
            this.txtSRAmount.AllowEmptyString = true;
            this.txtSRAmount.AutoFocusToPreviousControl = true;
            this.txtSRAmount.AutoFoucsToNextControl = true;
            this.txtSRAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSRAmount.ControlCode = null;
            this.txtSRAmount.ControlValue = null;
            this.txtSRAmount.EnableSpecialChar = true;
            this.txtSRAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSRAmount.HideSelection = false;
            this.txtSRAmount.IsValueChanged = false;
            this.txtSRAmount.Location = new System.Drawing.Point(328, 38);
            this.txtSRAmount.Name = "txtSRAmount";
            this.txtSRAmount.Size = new System.Drawing.Size(106, 21);
            this.txtSRAmount.TabIndex = 102;
            this.txtSRAmount.Text = "0.00";
            this.txtSRAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSRAmount.Visible = false;
            this.txtSRAmount.TextChanged += new System.EventHandler(this.txtSRAmount_TextChanged);
            // 
            // chkIsLocked
            // 
            this.chkIsLocked.AutoFoucsToNextControl = true;
            this.chkIsLocked.AutoSize = true;
            this.chkIsLocked.ControlCode = null;
            this.chkIsLocked.ControlValue = null;
            this.chkIsLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsLocked.IsValueChanged = false;
            this.chkIsLocked.Location = new System.Drawing.Point(143, 38);
            this.chkIsLocked.Name = "chkIsLocked";
            this.chkIsLocked.Size = new System.Drawing.Size(42, 20);
            this.chkIsLocked.TabIndex = 104;
            this.chkIsLocked.Text = "Lock";
            this.chkIsLocked.UseVisualStyleBackColor = true;
            this.chkIsLocked.Visible = false;
            // 
            // chkDiscAmtReadOnly
            // 
            this.chkDiscAmtReadOnly.Name = "chkDiscAmtReadOnly";
            this.chkDiscAmtReadOnly.AutoFoucsToNextControl = true;
            this.chkDiscAmtReadOnly.AutoSize = true;
            this.chkDiscAmtReadOnly.Checked = true;
            this.chkDiscAmtReadOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDiscAmtReadOnly.ControlCode = null;
            this.chkDiscAmtReadOnly.ControlValue = null;
            this.chkDiscAmtReadOnly.Font = new System.Drawing.Font(StringTable.Get(unchecked(736677858 + 1999655556) ^ -1558626334), 9F);
            this.chkDiscAmtReadOnly.IsValueChanged = false;
            this.chkDiscAmtReadOnly.Location = new System.Drawing.Point(172, 43);
            this.chkDiscAmtReadOnly.Size = new System.Drawing.Size(131, 19);
            this.chkDiscAmtReadOnly.TabIndex = 3;
            this.chkDiscAmtReadOnly.Text = StringTable.Get(unchecked(2052627076 + 1401580388) ^ -840708346);
            this.chkDiscAmtReadOnly.UseVisualStyleBackColor = true;
            this.chkDiscAmtReadOnly.CheckedChanged += new System.EventHandler(chkDiscAmtReadOnly_CheckedChanged);
            // 
            // btnSpeedTest
            // 
            this.btnSpeedTest.Name = "btnSpeedTest";
            this.btnSpeedTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSpeedTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSpeedTest.Size = new System.Drawing.Size(23, 20);
            this.btnSpeedTest.Text = StringTable.Get(-824420023 >> 3 ^ -102959523);
            this.btnSpeedTest.Visible = false;
            this.btnSpeedTest.Click += new System.EventHandler(btnSpeedTest_Click);
            // 
            // txtCashRcvd
            // 
            this.txtCashRcvd.AllowEmptyString = true;
            this.txtCashRcvd.AutoFocusToPreviousControl = true;
            this.txtCashRcvd.AutoFoucsToNextControl = true;
            this.txtCashRcvd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCashRcvd.ControlCode = null;
            this.txtCashRcvd.ControlValue = null;
            this.txtCashRcvd.Enabled = false;
            this.txtCashRcvd.EnableSpecialChar = true;
            this.txtCashRcvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRcvd.HideSelection = false;
            this.txtCashRcvd.IsValueChanged = false;
            this.txtCashRcvd.Location = new System.Drawing.Point(537, 10);
            this.txtCashRcvd.Name = "txtCashRcvd";
            this.txtCashRcvd.Size = new System.Drawing.Size(107, 21);
            this.txtCashRcvd.TabIndex = 105;
            this.txtCashRcvd.Text = "0.00";
            this.txtCashRcvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashRcvd.Visible = false;
            this.txtCashRcvd.TextChanged += new System.EventHandler(this.txtCashRcvd_TextChanged);
            // 
            // btnPartySearch
            // 
			this.btnPartySearch.ButtonValue = null;
			this.btnPartySearch.ControlCode = null;
			this.btnPartySearch.Location = new System.Drawing.Point(767, 3);
			this.btnPartySearch.Name = "btnPartySearch";
			this.btnPartySearch.Size = new System.Drawing.Size(22, 23);
			this.btnPartySearch.TabIndex = 74;
			this.btnPartySearch.Text = "...";
			this.btnPartySearch.UseVisualStyleBackColor = true;
			this.btnPartySearch.Click += new System.EventHandler(this.btnPartySearch_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(5, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 16);
            this.label10.TabIndex = 127;
            this.label10.Text = "Price Category";
            // 
            // cbPriceCategory
            // 
            this.cbPriceCategory.AllowDrop = true;
            this.cbPriceCategory.AllowEmptyString = true;
            this.cbPriceCategory.AllowNonListItem = false;
            this.cbPriceCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPriceCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPriceCategory.AutoFocusToPreviousControl = true;
            this.cbPriceCategory.AutoFoucsToNextControl = true;
            this.cbPriceCategory.ControlCode = null;
            this.cbPriceCategory.ControlValue = null;
            this.cbPriceCategory.FormattingEnabled = true;
            this.cbPriceCategory.HasControlKeyPressed = false;
            this.cbPriceCategory.IsValueChanged = false;
            this.cbPriceCategory.Location = new System.Drawing.Point(108, 72);
            this.cbPriceCategory.Name = "cbPriceCategory";
            this.cbPriceCategory.RefreshOnFocus = false;
            this.cbPriceCategory.Size = new System.Drawing.Size(133, 21);
            this.cbPriceCategory.TabIndex = 126;
            // 
            // cbProductUnits
            // 
            this.cbProductUnits.AllowDrop = true;
            this.cbProductUnits.AllowEmptyString = true;
            this.cbProductUnits.AllowNonListItem = false;
            this.cbProductUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductUnits.AutoFocusToPreviousControl = true;
            this.cbProductUnits.AutoFoucsToNextControl = true;
            this.cbProductUnits.ControlCode = null;
            this.cbProductUnits.ControlValue = null;
            this.cbProductUnits.FormattingEnabled = true;
            this.cbProductUnits.HasControlKeyPressed = false;
            this.cbProductUnits.IsValueChanged = false;
            this.cbProductUnits.Location = new System.Drawing.Point(247, 72);
            this.cbProductUnits.Name = "cbProductUnits";
            this.cbProductUnits.RefreshOnFocus = false;
            this.cbProductUnits.Size = new System.Drawing.Size(78, 21);
            this.cbProductUnits.TabIndex = 128;
            this.cbProductUnits.UnitID = 0;
            this.cbProductUnits.Visible = false;
            this.cbProductUnits.SelectedIndexChanged += new System.EventHandler(this.cbProductUnits_SelectedIndexChanged);
            // 
            // lblproductName
            // 
            this.lblproductName.AutoSize = true;
            this.lblproductName.ControlCode = null;
            this.lblproductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblproductName.Location = new System.Drawing.Point(3, 140);
            this.lblproductName.Name = "lblproductName";
            this.lblproductName.Size = new System.Drawing.Size(30, 16);
            this.lblproductName.TabIndex = 113;
            this.lblproductName.Text = "llll";
            // 
            // chkResizeGrid
            // 
            this.chkResizeGrid.Name = "chkResizeGrid";
            this.chkResizeGrid.AutoFoucsToNextControl = true;
            this.chkResizeGrid.AutoSize = true;
            this.chkResizeGrid.Checked = true;
            this.chkResizeGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkResizeGrid.ControlCode = null;
            this.chkResizeGrid.ControlValue = null;
            this.chkResizeGrid.Font = new System.Drawing.Font(StringTable.Get(-887520324 << 3 ^ 1489764452), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkResizeGrid.IsValueChanged = false;
            this.chkResizeGrid.Location = new System.Drawing.Point(172, 3);
            this.chkResizeGrid.Size = new System.Drawing.Size(90, 19);
            this.chkResizeGrid.TabIndex = 4;
            this.chkResizeGrid.Text = StringTable.Get(-887520324 << 3 ^ 1489819468);
            this.chkResizeGrid.UseVisualStyleBackColor = true;
            // 
            // pnlMore
            // 
            this.pnlMore.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlMore.ControlCode = null;
            this.pnlMore.Controls.Add(this.txtDueDays);
            this.pnlMore.Controls.Add(this.lblpnlClose);
            this.pnlMore.Controls.Add(this.txtSalesmanInc);
            this.pnlMore.Controls.Add(this.label37);
            this.pnlMore.Controls.Add(this.cbVehicle);
            this.pnlMore.Controls.Add(this.label36);
            this.pnlMore.Controls.Add(this.dtpDueDate);
            this.pnlMore.Controls.Add(this.label35);
            this.pnlMore.Controls.Add(this.lblDueDate);
            this.pnlMore.Controls.Add(this.txtGatePassNo);
            this.pnlMore.Controls.Add(this.label34);
            this.pnlMore.Controls.Add(this.label33);
            this.pnlMore.Controls.Add(this.cbDriver);
            this.pnlMore.Controls.Add(this.label32);
            this.pnlMore.Controls.Add(this.dtpPurchase);
            this.pnlMore.Controls.Add(this.label31);
            this.pnlMore.Controls.Add(this.txtPINo);
            this.pnlMore.Controls.Add(this.label30);
            this.pnlMore.Controls.Add(this.label29);
            this.pnlMore.Controls.Add(this.cbDeliveryman);
            this.pnlMore.Controls.Add(this.label27);
            this.pnlMore.Controls.Add(this.txtDeliveryNo);
            this.pnlMore.Controls.Add(this.label24);
            this.pnlMore.Controls.Add(this.dtpDelivery);
            this.pnlMore.Controls.Add(this.label25);
            this.pnlMore.Controls.Add(this.label26);
            this.pnlMore.Controls.Add(this.dtpQuotation);
            this.pnlMore.Controls.Add(this.label23);
            this.pnlMore.Controls.Add(this.label21);
            this.pnlMore.Controls.Add(this.txtOrderNo);
            this.pnlMore.Controls.Add(this.label16);
            this.pnlMore.Controls.Add(this.dtpOrder);
            this.pnlMore.Controls.Add(this.label17);
            this.pnlMore.Controls.Add(this.label15);
            this.pnlMore.Controls.Add(this.txtDespatchNo);
            this.pnlMore.Controls.Add(this.label14);
            this.pnlMore.Controls.Add(this.dtpDespatch);
            this.pnlMore.Controls.Add(this.label13);
            this.pnlMore.Controls.Add(this.label12);
            this.pnlMore.Controls.Add(this.shapeContainer1);
            this.pnlMore.Location = new System.Drawing.Point(628, 183);
            this.pnlMore.Name = "pnlMore";
            this.pnlMore.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMore.Size = new System.Drawing.Size(586, 343);
            this.pnlMore.TabIndex = 126;
            this.pnlMore.Visible = false;
            // 
            // txtDespatchNo
            // 
            this.txtDespatchNo.AllowEmptyString = true;
            this.txtDespatchNo.AutoFocusToPreviousControl = true;
            this.txtDespatchNo.AutoFoucsToNextControl = true;
            this.txtDespatchNo.ControlCode = null;
            this.txtDespatchNo.ControlValue = null;
            this.txtDespatchNo.EnableSpecialChar = true;
            this.txtDespatchNo.HideSelection = false;
            this.txtDespatchNo.IsValueChanged = false;
            this.txtDespatchNo.Location = new System.Drawing.Point(115, 53);
            this.txtDespatchNo.Name = "txtDespatchNo";
            this.txtDespatchNo.Size = new System.Drawing.Size(119, 20);
            this.txtDespatchNo.TabIndex = 200;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new System.Drawing.Point(10, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(102, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "Despatch Doc. No.";
            // 
            // dtpDespatch
            // 
            this.dtpDespatch.AutoFoucsToNextControl = true;
            this.dtpDespatch.ControlCode = null;
            this.dtpDespatch.CustomFormat = "dd-MMM-yyyy hh:mm tt";
            this.dtpDespatch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDespatch.Location = new System.Drawing.Point(115, 77);
            this.dtpDespatch.Name = "dtpDespatch";
            this.dtpDespatch.Size = new System.Drawing.Size(120, 20);
            this.dtpDespatch.TabIndex = 201;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(10, 79);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Despatch Date";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(10, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 15);
            this.label12.TabIndex = 0;
            this.label12.Text = "DESPATCH";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(10, 189);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(86, 15);
            this.label21.TabIndex = 10;
            this.label21.Text = "QUOTATION";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.AllowEmptyString = true;
            this.txtOrderNo.AutoFocusToPreviousControl = true;
            this.txtOrderNo.AutoFoucsToNextControl = true;
            this.txtOrderNo.ControlCode = null;
            this.txtOrderNo.ControlValue = null;
            this.txtOrderNo.EnableSpecialChar = true;
            this.txtOrderNo.HideSelection = false;
            this.txtOrderNo.IsValueChanged = false;
            this.txtOrderNo.Location = new System.Drawing.Point(115, 138);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(120, 20);
            this.txtOrderNo.TabIndex = 204;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(10, 141);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Order No.";
            // 
            // dtpOrder
            // 
            this.dtpOrder.AutoFoucsToNextControl = true;
            this.dtpOrder.ControlCode = null;
            this.dtpOrder.CustomFormat = "dd-MMM-yyyy";
            this.dtpOrder.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOrder.Location = new System.Drawing.Point(115, 160);
            this.dtpOrder.Name = "dtpOrder";
            this.dtpOrder.Size = new System.Drawing.Size(120, 20);
            this.dtpOrder.TabIndex = 205;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(10, 163);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "Order Date";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(10, 120);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 15);
            this.label15.TabIndex = 5;
            this.label15.Text = "ORDER";
            // 
            // cbDeliveryman
            // 
            this.cbDeliveryman.AllowDrop = true;
            this.cbDeliveryman.AllowEmptyString = true;
            this.cbDeliveryman.AllowNonListItem = false;
            this.cbDeliveryman.AutoFocusToPreviousControl = true;
            this.cbDeliveryman.AutoFoucsToNextControl = true;
            this.cbDeliveryman.ControlCode = null;
            this.cbDeliveryman.ControlValue = null;
            this.cbDeliveryman.EmpType = ZenleTo.EmployeeCombo.EmployeeType.Deliveryman;
            this.cbDeliveryman.FormattingEnabled = true;
            this.cbDeliveryman.HasControlKeyPressed = false;
            this.cbDeliveryman.IsValueChanged = false;
            this.cbDeliveryman.Location = new System.Drawing.Point(389, 95);
            this.cbDeliveryman.Name = "cbDeliveryman";
            this.cbDeliveryman.RefreshOnFocus = true;
            this.cbDeliveryman.Size = new System.Drawing.Size(146, 21);
            this.cbDeliveryman.TabIndex = 212;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Location = new System.Drawing.Point(276, 98);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(72, 13);
            this.label27.TabIndex = 20;
            this.label27.Text = "Delivery Man";
            // 
            // txtDeliveryNo
            // 
            this.txtDeliveryNo.AllowEmptyString = true;
            this.txtDeliveryNo.AutoFocusToPreviousControl = true;
            this.txtDeliveryNo.AutoFoucsToNextControl = true;
            this.txtDeliveryNo.ControlCode = null;
            this.txtDeliveryNo.ControlValue = null;
            this.txtDeliveryNo.EnableSpecialChar = true;
            this.txtDeliveryNo.HideSelection = false;
            this.txtDeliveryNo.IsValueChanged = false;
            this.txtDeliveryNo.Location = new System.Drawing.Point(389, 49);
            this.txtDeliveryNo.Name = "txtDeliveryNo";
            this.txtDeliveryNo.Size = new System.Drawing.Size(120, 20);
            this.txtDeliveryNo.TabIndex = 210;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Location = new System.Drawing.Point(276, 53);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(91, 13);
            this.label24.TabIndex = 18;
            this.label24.Text = "Transfer Order No";
            // 
            // dtpDelivery
            // 
            this.dtpDelivery.AutoFoucsToNextControl = true;
            this.dtpDelivery.ControlCode = null;
            this.dtpDelivery.CustomFormat = "dd-MMM-yyyy hh:mm tt";
            this.dtpDelivery.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDelivery.Location = new System.Drawing.Point(389, 72);
            this.dtpDelivery.Name = "dtpDelivery";
            this.dtpDelivery.Size = new System.Drawing.Size(120, 20);
            this.dtpDelivery.TabIndex = 211;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Location = new System.Drawing.Point(276, 76);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(80, 13);
            this.label25.TabIndex = 16;
            this.label25.Text = "Transfer Date";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(276, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(76, 15);
            this.label26.TabIndex = 15;
            this.label26.Text = "OTHERS";
            // 
            // dtpQuotation
            // 
            this.dtpQuotation.AutoFoucsToNextControl = true;
            this.dtpQuotation.ControlCode = null;
            this.dtpQuotation.CustomFormat = "dd-MMM-yyyy";
            this.dtpQuotation.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpQuotation.Location = new System.Drawing.Point(115, 235);
            this.dtpQuotation.Name = "dtpQuotation";
            this.dtpQuotation.Size = new System.Drawing.Size(120, 20);
            this.dtpQuotation.TabIndex = 207;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ControlCode = null;
            this.label23.Location = new System.Drawing.Point(10, 239);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(88, 13);
            this.label23.TabIndex = 11;
            this.label23.Text = "Quotation Date";
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.AutoFoucsToNextControl = true;
            this.dtpDueDate.ControlCode = null;
            this.dtpDueDate.CustomFormat = "dd-MMM-yyyy hh:mm tt";
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(389, 185);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDueDate.TabIndex = 215;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ControlCode = null;
            this.label35.Location = new System.Drawing.Point(276, 191);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(59, 13);
            this.label35.TabIndex = 36;
            this.label35.Text = "Due Date";
            // 
            // lblDueDate
            // 
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.ControlCode = null;
            this.lblDueDate.Location = new System.Drawing.Point(276, 168);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Size = new System.Drawing.Size(60, 13);
            this.lblDueDate.TabIndex = 34;
            this.lblDueDate.Text = "Due Days";
            // 
            // txtGatePassNo
            // 
            this.txtGatePassNo.AllowEmptyString = true;
            this.txtGatePassNo.AutoFocusToPreviousControl = true;
            this.txtGatePassNo.AutoFoucsToNextControl = true;
            this.txtGatePassNo.ControlCode = null;
            this.txtGatePassNo.ControlValue = null;
            this.txtGatePassNo.EnableSpecialChar = true;
            this.txtGatePassNo.HideSelection = false;
            this.txtGatePassNo.IsValueChanged = false;
            this.txtGatePassNo.Location = new System.Drawing.Point(389, 140);
            this.txtGatePassNo.Name = "txtGatePassNo";
            this.txtGatePassNo.Size = new System.Drawing.Size(91, 20);
            this.txtGatePassNo.TabIndex = 213;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ControlCode = null;
            this.label34.Location = new System.Drawing.Point(276, 144);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(76, 13);
            this.label34.TabIndex = 32;
            this.label34.Text = "Gate Pass No.";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ControlCode = null;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(276, 123);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(39, 15);
            this.label33.TabIndex = 31;
            this.label33.Text = "Others";
            // 
            // cbDriver
            // 
            this.cbDriver.AllowDrop = true;
            this.cbDriver.AllowEmptyString = true;
            this.cbDriver.AllowNonListItem = false;
            this.cbDriver.AutoFocusToPreviousControl = true;
            this.cbDriver.AutoFoucsToNextControl = true;
            this.cbDriver.ControlCode = null;
            this.cbDriver.ControlValue = null;
            this.cbDriver.EmpType = ZenleTo.EmployeeCombo.EmployeeType.Driver;
            this.cbDriver.FormattingEnabled = true;
            this.cbDriver.HasControlKeyPressed = false;
            this.cbDriver.IsValueChanged = false;
            this.cbDriver.Location = new System.Drawing.Point(115, 100);
            this.cbDriver.Name = "cbDriver";
            this.cbDriver.RefreshOnFocus = true;
            this.cbDriver.Size = new System.Drawing.Size(142, 21);
            this.cbDriver.TabIndex = 203;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ControlCode = null;
            this.label32.Location = new System.Drawing.Point(10, 102);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(44, 13);
            this.label32.TabIndex = 29;
            this.label32.Text = "Driver";
            // 
            // dtpPurchase
            // 
            this.dtpPurchase.AutoFoucsToNextControl = true;
            this.dtpPurchase.ControlCode = null;
            this.dtpPurchase.CustomFormat = "dd-MMM-yyyy";
            this.dtpPurchase.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPurchase.Location = new System.Drawing.Point(115, 310);
            this.dtpPurchase.Name = "dtpPurchase";
            this.dtpPurchase.Size = new System.Drawing.Size(120, 20);
            this.dtpPurchase.TabIndex = 209;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ControlCode = null;
            this.label31.Location = new System.Drawing.Point(10, 312);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(67, 13);
            this.label31.TabIndex = 27;
            this.label31.Text = "Purchase Dt.";
            // 
            // txtPINo
            // 
            this.txtPINo.AllowEmptyString = true;
            this.txtPINo.AutoFocusToPreviousControl = true;
            this.txtPINo.AutoFoucsToNextControl = true;
            this.txtPINo.ControlCode = null;
            this.txtPINo.ControlValue = null;
            this.txtPINo.EnableSpecialChar = true;
            this.txtPINo.HideSelection = false;
            this.txtPINo.IsValueChanged = false;
            this.txtPINo.Location = new System.Drawing.Point(115, 287);
            this.txtPINo.Name = "txtPINo";
            this.txtPINo.Size = new System.Drawing.Size(73, 20);
            this.txtPINo.TabIndex = 208;
            this.txtPINo.Text = "0";
            this.txtPINo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ControlCode = null;
            this.label30.Location = new System.Drawing.Point(10, 293);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(58, 13);
            this.label30.TabIndex = 25;
            this.label30.Text = "P.I. No No.";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(8, 267);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(86, 15);
            this.label29.TabIndex = 24;
            this.label29.Text = "PERFORMA";
            // 
            // txtSalesmanInc
            // 
            this.txtSalesmanInc.AllowEmptyString = true;
            this.txtSalesmanInc.AutoFocusToPreviousControl = true;
            this.txtSalesmanInc.AutoFoucsToNextControl = true;
            this.txtSalesmanInc.ControlCode = null;
            this.txtSalesmanInc.ControlValue = null;
            this.txtSalesmanInc.EnableSpecialChar = true;
            this.txtSalesmanInc.HideSelection = false;
            this.txtSalesmanInc.IsValueChanged = false;
            this.txtSalesmanInc.Location = new System.Drawing.Point(389, 233);
            this.txtSalesmanInc.Name = "txtSalesmanInc";
            this.txtSalesmanInc.Size = new System.Drawing.Size(90, 20);
            this.txtSalesmanInc.TabIndex = 217;
            this.txtSalesmanInc.Text = "0";
            this.txtSalesmanInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalesmanInc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesmanInc_KeyDown);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ControlCode = null;
            this.label37.Location = new System.Drawing.Point(276, 238);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(106, 13);
            this.label37.TabIndex = 40;
            this.label37.Text = "Salesman Incentive %";
            // 
            // cbVehicle
            // 
            this.cbVehicle.AllowDrop = true;
            this.cbVehicle.AllowEmptyString = true;
            this.cbVehicle.AllowNonListItem = false;
            this.cbVehicle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVehicle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVehicle.AutoFocusToPreviousControl = true;
            this.cbVehicle.AutoFoucsToNextControl = true;
            this.cbVehicle.ControlCode = null;
            this.cbVehicle.ControlValue = null;
            this.cbVehicle.FormattingEnabled = true;
            this.cbVehicle.HasControlKeyPressed = false;
            this.cbVehicle.IsValueChanged = false;
            this.cbVehicle.Location = new System.Drawing.Point(389, 209);
            this.cbVehicle.Name = "cbVehicle";
            this.cbVehicle.RefreshOnFocus = false;
            this.cbVehicle.Size = new System.Drawing.Size(121, 21);
            this.cbVehicle.TabIndex = 216;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ControlCode = null;
            this.label36.Location = new System.Drawing.Point(276, 215);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(48, 13);
            this.label36.TabIndex = 38;
            this.label36.Text = "Vehicle";
            // 
            // btnMore
            // 
            this.btnMore.Name = "btnMore";
            this.btnMore.BackgroundImage = global::JalroNia.Properties.Resources.More2;
            this.btnMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMore.ButtonValue = null;
            this.btnMore.ControlCode = null;
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMore.Location = new System.Drawing.Point(821, 30);
            this.btnMore.Size = new System.Drawing.Size(32, 44);
            this.btnMore.TabIndex = 75;
            this.btnMore.UseVisualStyleBackColor = true;
            this.btnMore.Visible = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // lblpnlClose
            // 
            this.lblpnlClose.AutoSize = true;
            this.lblpnlClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblpnlClose.ControlCode = null;
            this.lblpnlClose.Font = new System.Drawing.Font("Wingdings", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpnlClose.Location = new System.Drawing.Point(560, 9);
            this.lblpnlClose.Name = "lblpnlClose";
            this.lblpnlClose.Size = new System.Drawing.Size(19, 19);
            this.lblpnlClose.TabIndex = 218;
            this.lblpnlClose.Text = "ñ";
            this.lblpnlClose.Click += new System.EventHandler(this.lblpnlClose_Click);
            // 
            // txtDueDays
            // 
            this.txtDueDays.AllowEmptyString = true;
            this.txtDueDays.AutoFocusToPreviousControl = true;
            this.txtDueDays.AutoFoucsToNextControl = true;
            this.txtDueDays.ControlCode = null;
            this.txtDueDays.ControlValue = null;
            this.txtDueDays.EnableSpecialChar = true;
            this.txtDueDays.HideSelection = false;
            this.txtDueDays.IsValueChanged = false;
            this.txtDueDays.Location = new System.Drawing.Point(389, 162);
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Size = new System.Drawing.Size(91, 20);
            this.txtDueDays.TabIndex = 214;
            this.txtDueDays.Text = "0";
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            // 
            // chkDuplicationMessage
            // 
            this.chkDuplicationMessage.Name = "chkDuplicationMessage";
            this.chkDuplicationMessage.AutoFoucsToNextControl = true;
            this.chkDuplicationMessage.AutoSize = true;
            this.chkDuplicationMessage.Checked = true;
            this.chkDuplicationMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDuplicationMessage.ControlCode = null;
            this.chkDuplicationMessage.ControlValue = null;
            this.chkDuplicationMessage.Font = new System.Drawing.Font(StringTable.Get(563149697 ^ 563144197), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDuplicationMessage.IsValueChanged = false;
            this.chkDuplicationMessage.Location = new System.Drawing.Point(172, 23);
            this.chkDuplicationMessage.Size = new System.Drawing.Size(142, 19);
            this.chkDuplicationMessage.TabIndex = 5;
            this.chkDuplicationMessage.Text = StringTable.Get(unchecked(-1792884296 + -1810018764) ^ 692110728);
            this.chkDuplicationMessage.UseVisualStyleBackColor = true;
            // 
            // chkCashRcvd
            // 
            this.chkCashRcvd.AutoFoucsToNextControl = true;
            this.chkCashRcvd.AutoSize = true;
            this.chkCashRcvd.ControlCode = null;
            this.chkCashRcvd.ControlValue = null;
            this.chkCashRcvd.Enabled = false;
            this.chkCashRcvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCashRcvd.IsValueChanged = false;
            this.chkCashRcvd.Location = new System.Drawing.Point(440, 10);
            this.chkCashRcvd.Name = "chkCashRcvd";
            this.chkCashRcvd.Size = new System.Drawing.Size(92, 20);
            this.chkCashRcvd.TabIndex = 129;
            this.chkCashRcvd.Text = "Cash Rcvd.";
            this.chkCashRcvd.UseVisualStyleBackColor = true;
            this.chkCashRcvd.Visible = false;
            this.chkCashRcvd.CheckedChanged += new System.EventHandler(this.chkCashRcvd_CheckedChanged);
            // 
            // tsbProductSummary
            // 
            this.tsbProductSummary.Name = "tsbProductSummary";
            this.tsbProductSummary.Image = global::JalroNia.Properties.Resources.Products;
            this.tsbProductSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbProductSummary.Size = new System.Drawing.Size(114, 20);
            this.tsbProductSummary.Text = StringTable.Get(unchecked(-(1360328099)) ^ -1360255289);
            this.tsbProductSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbProductSummary.Click += new System.EventHandler(tsbProductSummary_Click);
            // 
            // tsbPartySummary
            // 
            this.tsbPartySummary.Name = "tsbPartySummary";
            this.tsbPartySummary.Image = global::JalroNia.Properties.Resources.party;
            this.tsbPartySummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPartySummary.Size = new System.Drawing.Size(118, 20);
            this.tsbPartySummary.Text = StringTable.Get(1793992259 << 1 ^ -707055320);
            this.tsbPartySummary.Click += new System.EventHandler(tsbPartySummary_Click);
            // 
            // lblPosted
            // 
            this.lblPosted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPosted.AutoSize = true;
            this.lblPosted.BackColor = System.Drawing.Color.Transparent;
            this.lblPosted.ControlCode = null;
            this.lblPosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosted.ForeColor = System.Drawing.Color.Red;
            this.lblPosted.Location = new System.Drawing.Point(1, 493);
            this.lblPosted.Name = "lblPosted";
            this.lblPosted.Size = new System.Drawing.Size(113, 14);
            this.lblPosted.TabIndex = 127;
            this.lblPosted.Text = "Not Posted";
            this.lblPosted.Visible = false;
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.Font = new System.Drawing.Font(StringTable.Get(unchecked(-(199366083)) ^ -199362631), 9F);
            this.chkPrintPreview.IsValueChanged = false;
            this.chkPrintPreview.Location = new System.Drawing.Point(6, 69);
            this.chkPrintPreview.Size = new System.Drawing.Size(97, 19);
            this.chkPrintPreview.TabIndex = 6;
            this.chkPrintPreview.Text = StringTable.Get(-126446096 ^ -126459928);
            this.chkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // pnlPrivilage
            // 
            this.pnlPrivilage.Name = "pnlPrivilage";
            this.pnlPrivilage.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnlPrivilage.ControlCode = null;
            this.pnlPrivilage.Controls.Add(this.txtPBalance);
            this.pnlPrivilage.Controls.Add(this.label42);
            this.pnlPrivilage.Controls.Add(this.lblPrivilageClose);
            this.pnlPrivilage.Controls.Add(this.txtRedeem);
            this.pnlPrivilage.Controls.Add(this.label41);
            this.pnlPrivilage.Controls.Add(this.txtAddPrvAmount);
            this.pnlPrivilage.Controls.Add(this.label40);
            this.pnlPrivilage.Controls.Add(this.txtPrevOldBalance);
            this.pnlPrivilage.Controls.Add(this.label39);
            this.pnlPrivilage.Controls.Add(this.txtPCardMobileNo);
            this.pnlPrivilage.Controls.Add(this.label38);
            this.pnlPrivilage.Controls.Add(this.txtPCardAddress);
            this.pnlPrivilage.Controls.Add(this.label28);
            this.pnlPrivilage.Controls.Add(this.txtPCardCustomer);
            this.pnlPrivilage.Controls.Add(this.label11);
            this.pnlPrivilage.Controls.Add(this.txtCardNo);
            this.pnlPrivilage.Controls.Add(this.lbl);
            this.pnlPrivilage.Controls.Add(this.label9);
            this.pnlPrivilage.Location = new System.Drawing.Point(51, 323);
            this.pnlPrivilage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlPrivilage.Size = new System.Drawing.Size(450, 124);
            this.pnlPrivilage.TabIndex = 130;
            this.pnlPrivilage.Visible = false;
            // 
            // txtRedeem
            // 
            this.txtRedeem.Name = "txtRedeem";
            this.txtRedeem.AllowEmptyString = true;
            this.txtRedeem.AutoFocusToPreviousControl = true;
            this.txtRedeem.AutoFoucsToNextControl = true;
            this.txtRedeem.ControlCode = null;
            this.txtRedeem.ControlValue = null;
            this.txtRedeem.EnableSpecialChar = true;
            this.txtRedeem.HideSelection = false;
            this.txtRedeem.IsValueChanged = false;
            this.txtRedeem.Location = new System.Drawing.Point(367, 72);
            this.txtRedeem.Size = new System.Drawing.Size(73, 20);
            this.txtRedeem.TabIndex = 14;
            this.txtRedeem.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844513488);
            this.txtRedeem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedeem.TextChanged += new System.EventHandler(this.txtRedeem_TextChanged);
            // 
            // label41
            // 
            this.label41.Name = "label41";
            this.label41.AutoSize = true;
            this.label41.ControlCode = null;
            this.label41.Location = new System.Drawing.Point(317, 76);
            this.label41.Size = new System.Drawing.Size(47, 13);
            this.label41.TabIndex = 13;
            this.label41.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7654316);
            // 
            // txtAddPrvAmount
            // 
            this.txtAddPrvAmount.Name = "txtAddPrvAmount";
            this.txtAddPrvAmount.AllowEmptyString = true;
            this.txtAddPrvAmount.AutoFocusToPreviousControl = true;
            this.txtAddPrvAmount.AutoFoucsToNextControl = true;
            this.txtAddPrvAmount.ControlCode = null;
            this.txtAddPrvAmount.ControlValue = null;
            this.txtAddPrvAmount.EnableSpecialChar = true;
            this.txtAddPrvAmount.HideSelection = false;
            this.txtAddPrvAmount.IsValueChanged = false;
            this.txtAddPrvAmount.Location = new System.Drawing.Point(367, 49);
            this.txtAddPrvAmount.ReadOnly = true;
            this.txtAddPrvAmount.Size = new System.Drawing.Size(73, 20);
            this.txtAddPrvAmount.TabIndex = 12;
            this.txtAddPrvAmount.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102989961);
            this.txtAddPrvAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label40
            // 
            this.label40.Name = "label40";
            this.label40.AutoSize = true;
            this.label40.ControlCode = null;
            this.label40.Location = new System.Drawing.Point(338, 53);
            this.label40.Size = new System.Drawing.Size(26, 13);
            this.label40.TabIndex = 11;
            this.label40.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192542933);
            // 
            // txtPrevOldBalance
            // 
            this.txtPrevOldBalance.Name = "txtPrevOldBalance";
            this.txtPrevOldBalance.AllowEmptyString = true;
            this.txtPrevOldBalance.AutoFocusToPreviousControl = true;
            this.txtPrevOldBalance.AutoFoucsToNextControl = true;
            this.txtPrevOldBalance.ControlCode = null;
            this.txtPrevOldBalance.ControlValue = null;
            this.txtPrevOldBalance.EnableSpecialChar = true;
            this.txtPrevOldBalance.HideSelection = false;
            this.txtPrevOldBalance.IsValueChanged = false;
            this.txtPrevOldBalance.Location = new System.Drawing.Point(367, 26);
            this.txtPrevOldBalance.ReadOnly = true;
            this.txtPrevOldBalance.Size = new System.Drawing.Size(73, 20);
            this.txtPrevOldBalance.TabIndex = 10;
            this.txtPrevOldBalance.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59825464);
            this.txtPrevOldBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label39
            // 
            this.label39.Name = "label39";
            this.label39.AutoSize = true;
            this.label39.ControlCode = null;
            this.label39.Location = new System.Drawing.Point(299, 30);
            this.label39.Size = new System.Drawing.Size(65, 13);
            this.label39.TabIndex = 9;
            this.label39.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600448306);
            // 
            // txtPCardMobileNo
            // 
            this.txtPCardMobileNo.Name = "txtPCardMobileNo";
            this.txtPCardMobileNo.AllowEmptyString = true;
            this.txtPCardMobileNo.AutoFocusToPreviousControl = true;
            this.txtPCardMobileNo.AutoFoucsToNextControl = true;
            this.txtPCardMobileNo.ControlCode = null;
            this.txtPCardMobileNo.ControlValue = null;
            this.txtPCardMobileNo.EnableSpecialChar = true;
            this.txtPCardMobileNo.HideSelection = false;
            this.txtPCardMobileNo.IsValueChanged = false;
            this.txtPCardMobileNo.Location = new System.Drawing.Point(87, 96);
            this.txtPCardMobileNo.Size = new System.Drawing.Size(187, 20);
            this.txtPCardMobileNo.TabIndex = 8;
            // 
            // label38
            // 
            this.label38.Name = "label38";
            this.label38.AutoSize = true;
            this.label38.ControlCode = null;
            this.label38.Location = new System.Drawing.Point(30, 98);
            this.label38.Size = new System.Drawing.Size(55, 13);
            this.label38.TabIndex = 7;
            this.label38.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954587875);
            // 
            // txtPCardAddress
            // 
            this.txtPCardAddress.Name = "txtPCardAddress";
            this.txtPCardAddress.AllowEmptyString = true;
            this.txtPCardAddress.AutoFocusToPreviousControl = true;
            this.txtPCardAddress.AutoFoucsToNextControl = true;
            this.txtPCardAddress.ControlCode = null;
            this.txtPCardAddress.ControlValue = null;
            this.txtPCardAddress.EnableSpecialChar = true;
            this.txtPCardAddress.HideSelection = false;
            this.txtPCardAddress.IsValueChanged = false;
            this.txtPCardAddress.Location = new System.Drawing.Point(87, 71);
            this.txtPCardAddress.Size = new System.Drawing.Size(187, 20);
            this.txtPCardAddress.TabIndex = 6;
            // 
            // label28
            // 
            this.label28.Name = "label28";
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Location = new System.Drawing.Point(37, 73);
            this.label28.Size = new System.Drawing.Size(48, 13);
            this.label28.TabIndex = 5;
            this.label28.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43812939);
            // 
            // txtPCardCustomer
            // 
            this.txtPCardCustomer.Name = "txtPCardCustomer";
            this.txtPCardCustomer.AllowEmptyString = true;
            this.txtPCardCustomer.AutoFocusToPreviousControl = true;
            this.txtPCardCustomer.AutoFoucsToNextControl = true;
            this.txtPCardCustomer.ControlCode = null;
            this.txtPCardCustomer.ControlValue = null;
            this.txtPCardCustomer.EnableSpecialChar = true;
            this.txtPCardCustomer.HideSelection = false;
            this.txtPCardCustomer.IsValueChanged = false;
            this.txtPCardCustomer.Location = new System.Drawing.Point(87, 48);
            this.txtPCardCustomer.Size = new System.Drawing.Size(187, 20);
            this.txtPCardCustomer.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(3, 50);
            this.label11.Size = new System.Drawing.Size(82, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249893394);
            // 
            // txtCardNo
            // 
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.AllowEmptyString = true;
            this.txtCardNo.AutoFocusToPreviousControl = true;
            this.txtCardNo.AutoFoucsToNextControl = true;
            this.txtCardNo.ControlCode = null;
            this.txtCardNo.ControlValue = null;
            this.txtCardNo.EnableSpecialChar = true;
            this.txtCardNo.HideSelection = false;
            this.txtCardNo.IsValueChanged = false;
            this.txtCardNo.Location = new System.Drawing.Point(87, 24);
            this.txtCardNo.Size = new System.Drawing.Size(187, 20);
            this.txtCardNo.TabIndex = 2;
            this.txtCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNo_KeyDown);
            // 
            // lbl
            // 
            this.lbl.Name = "lbl";
            this.lbl.AutoSize = true;
            this.lbl.ControlCode = null;
            this.lbl.Location = new System.Drawing.Point(39, 26);
            this.lbl.Size = new System.Drawing.Size(46, 13);
            this.lbl.TabIndex = 1;
            this.lbl.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616049104);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558629558), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(174, 4);
            this.label9.Size = new System.Drawing.Size(119, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -707053396);
            // 
            // btnPrivilageCard
            // 
            this.btnPrivilageCard.ButtonValue = null;
            this.btnPrivilageCard.ControlCode = null;
            this.btnPrivilageCard.Location = new System.Drawing.Point(653, 42);
            this.btnPrivilageCard.Name = "btnPrivilageCard";
            this.btnPrivilageCard.Size = new System.Drawing.Size(27, 23);
            this.btnPrivilageCard.TabIndex = 75;
            this.btnPrivilageCard.Text = "....";
            this.btnPrivilageCard.UseVisualStyleBackColor = true;
            this.btnPrivilageCard.Visible = false;
            this.btnPrivilageCard.Click += new System.EventHandler(this.btnPrivilageCard_Click);
            // 
            // lblPrivilageClose
            // 
            this.lblPrivilageClose.Name = "lblPrivilageClose";
            this.lblPrivilageClose.AutoSize = true;
            this.lblPrivilageClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrivilageClose.ControlCode = null;
            this.lblPrivilageClose.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000769212), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrivilageClose.Location = new System.Drawing.Point(429, 2);
            this.lblPrivilageClose.Size = new System.Drawing.Size(18, 17);
            this.lblPrivilageClose.TabIndex = 15;
            this.lblPrivilageClose.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58369936);
            this.lblPrivilageClose.Click += new System.EventHandler(this.lblPrivilageClose_Click);
            // 
            // txtMobileNo
            // 
			this.txtMobileNo.AllowEmptyString = true;
			this.txtMobileNo.AutoFocusToPreviousControl = false;
			this.txtMobileNo.AutoFoucsToNextControl = false;
			this.txtMobileNo.ControlCode = null;
			this.txtMobileNo.ControlValue = null;
			this.txtMobileNo.EnableSpecialChar = true;
			this.txtMobileNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMobileNo.HideSelection = false;
			this.txtMobileNo.IsValueChanged = false;
			this.txtMobileNo.Location = new System.Drawing.Point(454, 73);
			this.txtMobileNo.Name = "txtMobileNo";
			this.txtMobileNo.Size = new System.Drawing.Size(125, 21);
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
			this.lblMobile.Text = "MobileNo";
            // 
            // txtPBalance
            // 
            this.txtPBalance.Name = "txtPBalance";
            this.txtPBalance.AllowEmptyString = true;
            this.txtPBalance.AutoFocusToPreviousControl = true;
            this.txtPBalance.AutoFoucsToNextControl = true;
            this.txtPBalance.ControlCode = null;
            this.txtPBalance.ControlValue = null;
            this.txtPBalance.EnableSpecialChar = true;
            this.txtPBalance.HideSelection = false;
            this.txtPBalance.IsValueChanged = false;
            this.txtPBalance.Location = new System.Drawing.Point(367, 94);
            this.txtPBalance.Size = new System.Drawing.Size(73, 20);
            this.txtPBalance.TabIndex = 17;
            this.txtPBalance.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617330523);
            this.txtPBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label42
            // 
            this.label42.Name = "label42";
            this.label42.AutoSize = true;
            this.label42.ControlCode = null;
            this.label42.Location = new System.Drawing.Point(312, 98);
            this.label42.Size = new System.Drawing.Size(46, 13);
            this.label42.TabIndex = 16;
            this.label42.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510456174);
            // 
            // lnkAddAmont
            // 
            this.lnkAddAmont.AutoSize = true;
            this.lnkAddAmont.ControlCode = null;
            this.lnkAddAmont.Enabled = false;
            this.lnkAddAmont.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAddAmont.Location = new System.Drawing.Point(445, 45);
            this.lnkAddAmont.Name = "lnkAddAmont";
            this.lnkAddAmont.Size = new System.Drawing.Size(83, 16);
            this.lnkAddAmont.TabIndex = 132;
            this.lnkAddAmont.TabStop = true;
            this.lnkAddAmont.Text = "Add Amount";
            this.lnkAddAmont.Visible = false;
            this.lnkAddAmont.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddAmont_LinkClicked);
            // 
            // txtAdditionalAmount
            // 
            this.txtAdditionalAmount.AllowEmptyString = true;
            this.txtAdditionalAmount.AutoFocusToPreviousControl = true;
            this.txtAdditionalAmount.AutoFoucsToNextControl = true;
            this.txtAdditionalAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdditionalAmount.ControlCode = null;
            this.txtAdditionalAmount.ControlValue = null;
            this.txtAdditionalAmount.EnableSpecialChar = true;
            this.txtAdditionalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdditionalAmount.HideSelection = false;
            this.txtAdditionalAmount.IsValueChanged = false;
            this.txtAdditionalAmount.Location = new System.Drawing.Point(537, 42);
            this.txtAdditionalAmount.Name = "txtAdditionalAmount";
            this.txtAdditionalAmount.Size = new System.Drawing.Size(107, 21);
            this.txtAdditionalAmount.TabIndex = 89;
            this.txtAdditionalAmount.Text = "0.00";
            this.txtAdditionalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdditionalAmount.Visible = false;
            this.txtAdditionalAmount.TextChanged += new System.EventHandler(this.txtAdditionalAmount_TextChanged);
            // 
            // btnPending
            // 
            this.btnPending.ButtonValue = null;
            this.btnPending.ControlCode = null;
            this.btnPending.Location = new System.Drawing.Point(295, 98);
            this.btnPending.Name = "btnPending";
            this.btnPending.Size = new System.Drawing.Size(75, 27);
            this.btnPending.TabIndex = 133;
            this.btnPending.Text = "Pending";
            this.btnPending.UseVisualStyleBackColor = true;
            this.btnPending.Click += new System.EventHandler(this.btnPending_Click);
            // 
            // chkHoldSalesman
            // 
            this.chkHoldSalesman.Name = "chkHoldSalesman";
            this.chkHoldSalesman.AutoFoucsToNextControl = true;
            this.chkHoldSalesman.AutoSize = true;
            this.chkHoldSalesman.Checked = true;
            this.chkHoldSalesman.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHoldSalesman.ControlCode = null;
            this.chkHoldSalesman.ControlValue = null;
            this.chkHoldSalesman.Font = new System.Drawing.Font(StringTable.Get(-271879303 ^ -271880451), 9F);
            this.chkHoldSalesman.IsValueChanged = false;
            this.chkHoldSalesman.Location = new System.Drawing.Point(6, 47);
            this.chkHoldSalesman.Size = new System.Drawing.Size(112, 19);
            this.chkHoldSalesman.TabIndex = 7;
            this.chkHoldSalesman.Text = StringTable.Get(-354613127 >> 4 ^ -22210209);
            this.chkHoldSalesman.UseVisualStyleBackColor = true;
            // 
            // txtOrderCardNo
            // 
			this.txtOrderCardNo.AllowEmptyString = true;
			this.txtOrderCardNo.AutoFocusToPreviousControl = true;
			this.txtOrderCardNo.AutoFoucsToNextControl = true;
			this.txtOrderCardNo.ControlCode = null;
			this.txtOrderCardNo.ControlValue = null;
			this.txtOrderCardNo.EnableSpecialChar = true;
			this.txtOrderCardNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtOrderCardNo.HideSelection = false;
			this.txtOrderCardNo.IsValueChanged = false;
			this.txtOrderCardNo.Location = new System.Drawing.Point(976, 56);
			this.txtOrderCardNo.Name = "txtOrderCardNo";
			this.txtOrderCardNo.Size = new System.Drawing.Size(58, 26);
			this.txtOrderCardNo.TabIndex = 79;
			this.txtOrderCardNo.Text = "0";
			this.txtOrderCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOrderCardNo.Visible = false;
			this.txtOrderCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderCardNo_KeyDown);
            // 
            // lblOrdCardNo
            // 
			this.lblOrdCardNo.AutoSize = true;
			this.lblOrdCardNo.ControlCode = null;
			this.lblOrdCardNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblOrdCardNo.Location = new System.Drawing.Point(971, 39);
			this.lblOrdCardNo.Name = "lblOrdCardNo";
			this.lblOrdCardNo.Size = new System.Drawing.Size(73, 15);
			this.lblOrdCardNo.TabIndex = 78;
			this.lblOrdCardNo.Text = "OrderCard";
			this.lblOrdCardNo.Visible = false;
            // 
            // chkQtyAfterBarcode
            // 
            this.chkQtyAfterBarcode.Name = "chkQtyAfterBarcode";
            this.chkQtyAfterBarcode.ControlValue = null;
            this.chkQtyAfterBarcode.Font = new System.Drawing.Font(StringTable.Get(-2052138431 ^ -2052143163), 9F);
            this.chkQtyAfterBarcode.IsValueChanged = false;
            this.chkQtyAfterBarcode.Location = new System.Drawing.Point(6, 91);
            this.chkQtyAfterBarcode.Size = new System.Drawing.Size(118, 19);
            this.chkQtyAfterBarcode.TabIndex = 8;
            this.chkQtyAfterBarcode.Text = StringTable.Get(2108609659 >> 1 ^ 1054319533);
            this.chkQtyAfterBarcode.UseVisualStyleBackColor = true;
            // 
            // btnTender
            // 
            this.btnTender.ButtonValue = null;
            this.btnTender.ControlCode = null;
            this.btnTender.Location = new System.Drawing.Point(379, 98);
            this.btnTender.Name = "btnTender";
            this.btnTender.Size = new System.Drawing.Size(52, 27);
            this.btnTender.TabIndex = 134;
            this.btnTender.Text = "Tender";
            this.btnTender.UseVisualStyleBackColor = true;
            this.btnTender.Click += new System.EventHandler(this.btnTender_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ControlCode = null;
            this.label43.Enabled = false;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(205, 12);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(120, 16);
            this.label43.TabIndex = 136;
            this.label43.Text = "Receivable Amount";
            this.label43.Visible = false;
            // 
            // txtCardAmt
            // 
            this.txtCardAmt.AllowEmptyString = true;
            this.txtCardAmt.AutoFocusToPreviousControl = true;
            this.txtCardAmt.AutoFoucsToNextControl = true;
            this.txtCardAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCardAmt.ControlCode = null;
            this.txtCardAmt.ControlValue = null;
            this.txtCardAmt.Enabled = false;
            this.txtCardAmt.EnableSpecialChar = true;
            this.txtCardAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardAmt.HideSelection = false;
            this.txtCardAmt.IsValueChanged = false;
            this.txtCardAmt.Location = new System.Drawing.Point(329, 10);
            this.txtCardAmt.Name = "txtCardAmt";
            this.txtCardAmt.Size = new System.Drawing.Size(105, 21);
            this.txtCardAmt.TabIndex = 135;
            this.txtCardAmt.Text = "0.00";
            this.txtCardAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCardAmt.Visible = false;
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font(StringTable.Get(1366586573 ^ 1366583625), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 49);
            this.label2.Size = new System.Drawing.Size(112, 15);
            this.label2.TabIndex = 64;
            this.label2.Text = StringTable.Get(unchecked(-1792884296 + -1810018764) ^ 692499766);
            // 
            // txtVrNumber
            // 
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.EnableSpecialChar = true;
            this.txtVrNumber.Font = new System.Drawing.Font(StringTable.Get(unchecked(-(1102995385)) ^ -1102990997), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.IsValueChanged = false;
            this.txtVrNumber.Location = new System.Drawing.Point(51, 67);
            this.txtVrNumber.Size = new System.Drawing.Size(81, 26);
            this.txtVrNumber.TabIndex = 108;
            this.txtVrNumber.Text = StringTable.Get(-397537090 ^ -397539922);
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrNumber.TextChanged += new System.EventHandler(txtVrNumber_TextChanged);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(txtVrNumber_KeyUp);
            // 
            // upDownButton1
            // 
            this.upDownButton1.Name = "upDownButton1";
            this.upDownButton1.Location = new System.Drawing.Point(138, 68);
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Size = new System.Drawing.Size(16, 26);
            this.upDownButton1.TabIndex = 109;
            this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(upDownButton1_UpClick);
            this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(upDownButton1_DownClick);
            this.upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(upDownButton1_Scroll);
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
			this.cbWarehouse.Size = new System.Drawing.Size(141, 21);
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
            // lblLedgerBal
            // 
			this.lblLedgerBal.ControlCode = null;
			this.lblLedgerBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLedgerBal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lblLedgerBal.Location = new System.Drawing.Point(795, 6);
			this.lblLedgerBal.Name = "lblLedgerBal";
			this.lblLedgerBal.Size = new System.Drawing.Size(124, 17);
			this.lblLedgerBal.TabIndex = 110;
			this.lblLedgerBal.Text = "0";
			this.lblLedgerBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.chkInSearch.Location = new System.Drawing.Point(801, 74);
			this.chkInSearch.Name = "chkInSearch";
			this.chkInSearch.Size = new System.Drawing.Size(78, 19);
			this.chkInSearch.TabIndex = 111;
			this.chkInSearch.Text = "InSearch";
			this.chkInSearch.UseVisualStyleBackColor = true;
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
            // updnGridScroll
            // 
            this.updnGridScroll.Location = new System.Drawing.Point(917, 83);
            this.updnGridScroll.Maximum = 999999999;
            this.updnGridScroll.Minimum = -999999999;
            this.updnGridScroll.Name = "updnGridScroll";
            this.updnGridScroll.Size = new System.Drawing.Size(32, 50);
            this.updnGridScroll.TabIndex = 133;
            this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
            this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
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
			this.cbBankAccount.Location = new System.Drawing.Point(815, 36);
			this.cbBankAccount.MaxDropDownItems = 15;
			this.cbBankAccount.Name = "cbBankAccount";
			this.cbBankAccount.RefreshOnFocus = false;
			this.cbBankAccount.Size = new System.Drawing.Size(64, 32);
			this.cbBankAccount.TabIndex = 152;
			this.cbBankAccount.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(939, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(66, 29);
            this.button1.TabIndex = 134;
            this.button1.Text = "Print";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // chkAutoCalculation
            // 
            this.chkAutoCalculation.IsValueChanged = false;
            this.chkAutoCalculation.Location = new System.Drawing.Point(4, 10);
            this.chkAutoCalculation.Name = "chkAutoCalculation";
            this.chkAutoCalculation.Size = new System.Drawing.Size(121, 20);
            this.chkAutoCalculation.TabIndex = 137;
            this.chkAutoCalculation.Text = "Auto Calculation";
            this.chkAutoCalculation.UseVisualStyleBackColor = true;
            this.chkAutoCalculation.CheckedChanged += new System.EventHandler(this.chkAutoCalculation_CheckedChanged);
            this.chkAutoCalculation.AutoFoucsToNextControl = true;
            this.chkAutoCalculation.AutoSize = true;
            this.chkAutoCalculation.Checked = true;
            this.chkAutoCalculation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoCalculation.ControlCode = null;
            this.chkAutoCalculation.ControlValue = null;
            this.chkAutoCalculation.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005057819), 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // chkAutoIncrement
            // 
            this.chkAutoIncrement.Name = "chkAutoIncrement";
            this.chkAutoIncrement.AutoFoucsToNextControl = true;
            this.chkAutoIncrement.AutoSize = true;
            this.chkAutoIncrement.ControlCode = null;
            this.chkAutoIncrement.ControlValue = null;
            this.chkAutoIncrement.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735484300), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoIncrement.IsValueChanged = false;
            this.chkAutoIncrement.Location = new System.Drawing.Point(6, 108);
            this.chkAutoIncrement.Size = new System.Drawing.Size(128, 19);
            this.chkAutoIncrement.TabIndex = 141;
            this.chkAutoIncrement.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358033918);
            this.chkAutoIncrement.UseVisualStyleBackColor = true;
            // 
            // lblBillBalance
            // 
            this.lblBillBalance.Name = "lblBillBalance";
            this.lblBillBalance.AutoSize = true;
            this.lblBillBalance.ControlCode = null;
            this.lblBillBalance.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347622761), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblBillBalance.Location = new System.Drawing.Point(655, 5);
            this.lblBillBalance.Size = new System.Drawing.Size(56, 15);
            this.lblBillBalance.TabIndex = 138;
            this.lblBillBalance.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1624881964);
            this.lblBillBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBillBalance.Visible = false;
            // 
            // txtQuotationNo
            // 
			this.txtQuotationNo.AllowEmptyString = true;
			this.txtQuotationNo.AutoFocusToPreviousControl = true;
			this.txtQuotationNo.AutoFoucsToNextControl = true;
			this.txtQuotationNo.ControlCode = null;
			this.txtQuotationNo.ControlValue = null;
			this.txtQuotationNo.EnableSpecialChar = true;
			this.txtQuotationNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtQuotationNo.ForeColor = System.Drawing.Color.Red;
			this.txtQuotationNo.HideSelection = false;
			this.txtQuotationNo.IsValueChanged = false;
			this.txtQuotationNo.Location = new System.Drawing.Point(71, 57);
			this.txtQuotationNo.Name = "txtQuotationNo";
			this.txtQuotationNo.Size = new System.Drawing.Size(86, 20);
			this.txtQuotationNo.TabIndex = 208;
            // 
            // label22
            // 
			this.label22.AutoSize = true;
			this.label22.ControlCode = null;
			this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label22.Location = new System.Drawing.Point(3, 60);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(58, 13);
			this.label22.TabIndex = 207;
			this.label22.Text = "QUOT No";
            // 
            // btnLoad
            // 
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem});
            this.btnLoad.Font = new System.Drawing.Font(StringTable.Get(~-1956491969 ^ 1956491076), 9.5F);
            this.btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoad.Size = new System.Drawing.Size(64, 20);
            this.btnLoad.Text = StringTable.Get(1561635062 ^ 1561618936);
            this.btnLoad.Click += new System.EventHandler(btnLoad_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.loadToolStripMenuItem.Text = StringTable.Get(576487734 ^ 576471096);
            this.loadToolStripMenuItem.Click += new System.EventHandler(loadToolStripMenuItem_Click);
            // 
            // txtGDNo
            // 
			this.txtGDNo.AllowEmptyString = true;
			this.txtGDNo.AutoFocusToPreviousControl = true;
			this.txtGDNo.AutoFoucsToNextControl = false;
			this.txtGDNo.ControlCode = null;
			this.txtGDNo.ControlValue = null;
			this.txtGDNo.EnableSpecialChar = true;
			this.txtGDNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtGDNo.ForeColor = System.Drawing.Color.Red;
			this.txtGDNo.HideSelection = false;
			this.txtGDNo.IsValueChanged = false;
			this.txtGDNo.Location = new System.Drawing.Point(71, 83);
			this.txtGDNo.Name = "txtGDNo";
			this.txtGDNo.Size = new System.Drawing.Size(86, 20);
			this.txtGDNo.TabIndex = 208;
			this.txtGDNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtGDNo_KeyUp);
            // 
            // label44
            // 
			this.label44.AutoSize = true;
			this.label44.ControlCode = null;
			this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label44.Location = new System.Drawing.Point(3, 87);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(42, 13);
			this.label44.TabIndex = 207;
			this.label44.Text = "GD No";
            // 
            // txtGDPrefix
            // 
			this.txtGDPrefix.AllowEmptyString = true;
			this.txtGDPrefix.AutoFocusToPreviousControl = true;
			this.txtGDPrefix.AutoFoucsToNextControl = true;
			this.txtGDPrefix.ControlCode = null;
			this.txtGDPrefix.ControlValue = null;
			this.txtGDPrefix.EnableSpecialChar = true;
			this.txtGDPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtGDPrefix.ForeColor = System.Drawing.Color.Red;
			this.txtGDPrefix.HideSelection = false;
			this.txtGDPrefix.IsValueChanged = false;
			this.txtGDPrefix.Location = new System.Drawing.Point(143, 0);
			this.txtGDPrefix.Name = "txtGDPrefix";
			this.txtGDPrefix.Size = new System.Drawing.Size(42, 20);
			this.txtGDPrefix.TabIndex = 208;
			this.txtGDPrefix.Visible = false;
            // 
            // chkUseSupplierProductCode
            // 
            this.chkUseSupplierProductCode.Name = "chkUseSupplierProductCode";
            // 
            // PCode
            // 
            this.PCode.Name = "PCode";
            this.PCode.HeaderText = StringTable.Get(1708483368 ^ 1708515120);
            this.PCode.Visible = false;
            this.PCode.Width = 50;
            // 
            // BarCode
            // 
            this.BarCode.Name = "BarCode";
            this.BarCode.HeaderText = StringTable.Get(-31178817 ^ -1937841127 ^ 1918527362);
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.HeaderText = StringTable.Get(~-1956491969 ^ 1956450040);
            this.ProductBatchID.Visible = false;
            // 
            // Product
            // 
            this.Product.Name = "Product";
            this.Product.HeaderText = StringTable.Get(~558567217 ^ -558570996);
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 250;
            // 
            // ProductID
            // 
            this.ProductID.Name = "ProductID";
            this.ProductID.HeaderText = StringTable.Get(1800436463 ^ 1800431683);
            this.ProductID.Visible = false;
            // 
            // Brand
            // 
            this.Brand.Name = "Brand";
            this.Brand.HeaderText = StringTable.Get(unchecked(-1101388757 + -792891739) ^ -1894306174);
            this.Brand.Visible = false;
            this.Brand.Width = 40;
            // 
            // BrandID
            // 
            this.BrandID.Name = "BrandID";
            this.BrandID.HeaderText = StringTable.Get(854637977 ^ 854589945);
            this.BrandID.Visible = false;
            // 
            // Qty
            // 
            this.Qty.Name = "Qty";
            this.Qty.HeaderText = StringTable.Get(unchecked(2052627076 + 1401580388) ^ -840755382);
            this.Qty.Width = 50;
            // 
            // Unit
            // 
            this.Unit.Name = "Unit";
            this.Unit.HeaderText = StringTable.Get(-824420023 >> 3 ^ -103034115);
            this.Unit.ReadOnly = true;
            this.Unit.Width = 50;
            // 
            // UnitID
            // 
            this.UnitID.Name = "UnitID";
            this.UnitID.HeaderText = StringTable.Get(789150892 << 5 ^ -516978702);
            this.UnitID.Visible = false;
            // 
            // RatePlusTax
            // 
            this.RatePlusTax.Name = "RatePlusTax";
            this.RatePlusTax.HeaderText = StringTable.Get(1484560439 ^ 856860539 ^ 1802404670);
            this.RatePlusTax.Visible = false;
            // 
            // UnitPrice
            // 
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.HeaderText = StringTable.Get(278896136 ^ 278441626);
            // 
            // Gross
            // 
            this.Gross.Name = "Gross";
            this.Gross.HeaderText = StringTable.Get(-30113691 << 2 ^ -120432216);
            this.Gross.ReadOnly = true;
            this.Gross.Width = 75;
            // 
            // DiscPerc
            // 
            this.DiscPerc.Name = "DiscPerc";
            this.DiscPerc.HeaderText = StringTable.Get(unchecked(-563389756 + -172089044) ^ -735484882);
            this.DiscPerc.Width = 40;
            // 
            // Discount
            // 
            this.Discount.Name = "Discount";
            this.Discount.HeaderText = StringTable.Get(~2146179255 ^ -2146176508);
            this.Discount.Width = 55;
            // 
            // NetValue
            // 
            this.NetValue.Name = "NetValue";
            this.NetValue.HeaderText = StringTable.Get(unchecked(190872784 - 234649681) ^ -43754443);
            this.NetValue.ReadOnly = true;
            this.NetValue.Visible = false;
            this.NetValue.Width = 75;
            // 
            // Total
            // 
            this.Total.Name = "Total";
            this.Total.HeaderText = StringTable.Get(1561635062 ^ 1561638942);
            this.Total.ReadOnly = true;
            this.Total.Width = 80;
            // 
            // StockDetails
            // 
            this.StockDetails.Name = "StockDetails";
            this.StockDetails.HeaderText = StringTable.Get(unchecked(350793345 - -527576921) ^ 878338468);
            this.StockDetails.ReadOnly = true;
            this.StockDetails.Visible = false;
            // 
            // MBarcode
            // 
            this.MBarcode.Name = "MBarcode";
            this.MBarcode.HeaderText = StringTable.Get(unchecked(-232493870 - 168314871) ^ -400800675);
            this.MBarcode.ReadOnly = true;
            this.MBarcode.Visible = false;
            // 
            // Margin
            // 
            this.Margin.Name = "Margin";
            this.Margin.HeaderText = StringTable.Get(unchecked(-(1609997132)) ^ -1610007472);
            this.Margin.Visible = false;
            this.Margin.Width = 50;
            // 
            // VatPerc
            // 
            this.VatPerc.Name = "VatPerc";
            this.VatPerc.HeaderText = StringTable.Get(unchecked(1906668682 + -561083772) ^ 1345536950);
            this.VatPerc.ReadOnly = true;
            this.VatPerc.Visible = false;
            this.VatPerc.Width = 35;
            // 
            // VatAmount
            // 
            this.VatAmount.Name = "VatAmount";
            this.VatAmount.HeaderText = StringTable.Get(-1705191135 >> 3 ^ -213136624);
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            this.VatAmount.Width = 55;
            // 
            // CSTPerc
            // 
            this.CSTPerc.Name = "CSTPerc";
            this.CSTPerc.HeaderText = StringTable.Get(789150892 << 5 ^ -517002930);
            this.CSTPerc.Visible = false;
            this.CSTPerc.Width = 75;
            // 
            // CST
            // 
            this.CST.Name = "CST";
            this.CST.HeaderText = StringTable.Get(202634353 ^ 202612433);
            this.CST.Visible = false;
            this.CST.Width = 75;
            // 
            // SalesPrice
            // 
            this.SalesPrice.Name = "SalesPrice";
            this.SalesPrice.HeaderText = StringTable.Get(~-1956491969 ^ 1956506164);
            this.SalesPrice.Visible = false;
            this.SalesPrice.Width = 60;
            // 
            // Size
            // 
            this.Size.Name = "Size";
            this.Size.HeaderText = StringTable.Get(unchecked(-(1016583541)) ^ -1016564783);
            this.Size.ReadOnly = true;
            this.Size.Visible = false;
            this.Size.Width = 30;
            // 
            // StickerQty
            // 
            this.StickerQty.Name = "StickerQty";
            this.StickerQty.HeaderText = StringTable.Get(383550158 ^ 383532564);
            this.StickerQty.Visible = false;
            this.StickerQty.Width = 20;
            // 
            // Cost
            // 
            this.Cost.Name = "Cost";
            this.Cost.HeaderText = StringTable.Get(-97206266 << 6 ^ -1926206572);
            this.Cost.ReadOnly = true;
            this.Cost.Visible = false;
            this.Cost.Width = 60;
            // 
            // BatchCreated
            // 
            this.BatchCreated.Name = "BatchCreated";
            this.BatchCreated.HeaderText = StringTable.Get(unchecked(-(1016583541)) ^ -1016546689);
            this.BatchCreated.Visible = false;
            // 
            // BarcodePrinted
            // 
            this.BarcodePrinted.Name = "BarcodePrinted";
            this.BarcodePrinted.HeaderText = StringTable.Get(286761954 ^ 286733110);
            this.BarcodePrinted.Visible = false;
            // 
            // SMCode
            // 
            this.SMCode.Name = "SMCode";
            this.SMCode.HeaderText = StringTable.Get(~910394460 ^ -910417233);
            this.SMCode.Visible = false;
            this.SMCode.Width = 50;
            // 
            // SalesMan
            // 
            this.SalesMan.Name = "SalesMan";
            this.SalesMan.HeaderText = StringTable.Get(122046380 >> 4 ^ 7657854);
            this.SalesMan.Visible = false;
            this.SalesMan.Width = 90;
            // 
            // PurchasePrice
            // 
            this.PurchasePrice.Name = "PurchasePrice";
            this.PurchasePrice.HeaderText = StringTable.Get(1600361560 ^ 1600376284);
            this.PurchasePrice.Visible = false;
            // 
            // Stock
            // 
            this.Stock.Name = "Stock";
            this.Stock.HeaderText = StringTable.Get(unchecked(1993958352 - 1906237759) ^ 87743319);
            this.Stock.Visible = false;
            // 
            // RemoveCol
            // 
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.HeaderText = StringTable.Get(-1954570351 ^ -1954575169);
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = StringTable.Get(-2116240102 ^ -2116243916);
            this.RemoveCol.ToolTipText = StringTable.Get(39388003 ^ 39435865);
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            // 
            // MinSalePrice
            // 
            this.MinSalePrice.Name = "MinSalePrice";
            this.MinSalePrice.HeaderText = StringTable.Get(~2146179255 ^ -2146204126);
            this.MinSalePrice.ReadOnly = true;
            this.MinSalePrice.Visible = false;
            // 
            // Free
            // 
            this.Free.Name = "Free";
            this.Free.HeaderText = StringTable.Get(unchecked(-(1016583541)) ^ -1016589215);
            this.Free.Visible = false;
            this.Free.Width = 40;
            // 
            // ProductDescription
            // 
            this.ProductDescription.Name = "ProductDescription";
            this.ProductDescription.HeaderText = StringTable.Get(unchecked(-(1032776971)) ^ -1032752561);
            this.ProductDescription.Visible = false;
            // 
            // Serial
            // 
            this.Serial.Name = "Serial";
            this.Serial.HeaderText = StringTable.Get(-367282090 ^ -882059229 ^ 561503597);
            this.Serial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Serial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Serial.Visible = false;
            this.Serial.Width = 30;
            // 
            // BatchNo
            // 
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.HeaderText = StringTable.Get(-1747223275 ^ -1747361393);
            this.BatchNo.Visible = false;
            // 
            // SupplierReferenceProductCode
            // 
            this.SupplierReferenceProductCode.Name = "SupplierReferenceProductCode";
            this.SupplierReferenceProductCode.HeaderText = StringTable.Get(-2116240102 ^ -2116341412);
            this.SupplierReferenceProductCode.Visible = false;
            // 
            // WarehouseID
            // 
            this.WarehouseID.Name = "WarehouseID";
            this.WarehouseID.HeaderText = StringTable.Get(-56279581 >> 5 ^ -1737441);
            this.WarehouseID.ReadOnly = true;
            this.WarehouseID.Visible = false;
            // 
            // ArabicName
            // 
            this.ArabicName.Name = "ArabicName";
            this.ArabicName.HeaderText = StringTable.Get(-824420023 >> 3 ^ -103027753);
            this.ArabicName.Visible = false;
            // 
            // RefTransDtailId
            // 
            this.RefTransDtailId.Name = "RefTransDtailId";
            this.RefTransDtailId.HeaderText = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558625108);
            this.RefTransDtailId.Visible = false;
            // 
            // BtnToExcel
            // 
            this.BtnToExcel.Name = "BtnToExcel";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // frmDeliveryReturn
            // 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1053, 572);
			this.KeyPreview = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Delivery Return";
            this.Controls.Add(this.pnlMasters);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.pnlAmountSummary);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.cbUnit);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.lblTotTax);
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.pnlMore);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.lblPosted);
            this.Controls.Add(this.pnlPrivilage);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.updnGridScroll);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.chkUseSupplierProductCode);
            this.Controls.Add(this.BtnToExcel);
            this.Name = "frmDeliveryReturn";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.Resize += new System.EventHandler(this.frmSalesInvoices_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalesInvoices_FormClosing);
            this.dgvProduct.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProduct_CellContentClick);
            this.txtGDNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGDNo_KeyDown);
            this.txtGDNo.TextChanged += new System.EventHandler(this.txtGDNo_TextChanged);
            this.BtnToExcel.Click += new System.EventHandler(this.BtnToExcel_Click);
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.pnlPrivilage.ResumeLayout(false);
            this.pnlPrivilage.PerformLayout();
            this.pnlMore.ResumeLayout(false);
            this.pnlMore.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.pnlProductBatches.ResumeLayout(false);
            this.pnlProductBatches.PerformLayout();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlAmountSummary.ResumeLayout(false);
            this.pnlAmountSummary.PerformLayout();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

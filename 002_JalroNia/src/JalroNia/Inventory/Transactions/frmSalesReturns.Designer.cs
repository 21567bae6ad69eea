using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmSalesReturns
    {
        /// <summary>
        /// Builds the window's controls from the fields the form declares, laid out as on its twin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
            this.txtData = new System.Windows.Forms.TextBox();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.txtBillDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.cbPriceCategory = new ZenleTo.PriceCategoryCombo();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlProductInfo = new ZenbeVia.Windows.Forms.Panel();
            this.txtCashPaid = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.txtSalesInvoiceNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.txtTaxOnDisc = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCustomerType = new ZenbeVia.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.cbDebitLedger = new ZenleTo.AccLedgerCombo();
            this.cbProject = new ZenleTo.ProjectCombo();
            this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProductUnits = new ZenleTo.ProductUnitCombo();
            this.chkCashPaid = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblproductName = new ZenbeVia.Windows.Forms.Label();
            this.lblcashpaid = new ZenbeVia.Windows.Forms.Label();
            this.pnlMore = new ZenbeVia.Windows.Forms.Panel();
            this.txtFindBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
            this.txtPartyName = new ZenbeVia.Windows.Forms.TextBox();
            this.chkShowRateBeforeTax = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtRefNo = new ZenbeVia.Windows.Forms.TextBox();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.txtAddress = new ZenbeVia.Windows.Forms.TextBox();
            this.txtAdditionalAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblTotTax = new ZenleTo.TaxInfoLookupEdit();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtSIPrefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            this.chkSetDefaultCashPaid = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.dtpRefDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.chkShowProductInfoPopus = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtDespatchNo = new ZenbeVia.Windows.Forms.TextBox();
            this.txtDeliveryNo = new ZenbeVia.Windows.Forms.TextBox();
            this.pnlSearch = new ZenbeVia.Windows.Forms.Panel();
            this.cbReturnPayable = new ZenleTo.AccLedgerCombo();
            this.cbVehicle = new ZenleTo.VehicleCombo();
            this.chkRoundOff = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCodeSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSelectDebitAccount = new ZenbeVia.Windows.Forms.CheckBox();
            this.dtpDespatch = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.cbDriver = new ZenleTo.EmployeeCombo();
            this.dtpOrder = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.txtQuotationNo = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpQuotation = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.txtPINo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.dtpPurchase = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.cbDeliveryman = new ZenleTo.EmployeeCombo();
            this.txtGatePassNo = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpDueDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.txtSalesmanInc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtRoundAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkResizeGrid = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtDueDays = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.dgvPurchaseDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvSalesDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
            this.txtOrderNo = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpDelivery = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.pnlPartyColor = new ZenbeVia.Windows.Forms.Panel();
            this.txtDRNo = new ZenbeVia.Windows.Forms.TextBox();
            this.chkUseBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.mnuPrintVoucher2 = new System.Windows.Forms.ToolStripMenuItem();
            this.chkEnableVrPrefix = new ZenbeVia.Windows.Forms.CheckBox();
            this.mnuPrintVoucher3 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblProject = new ZenbeVia.Windows.Forms.Label();
            this.btnBillwise = new ZenbeVia.Windows.Forms.Button();
            this.chkShowSelectedPartyDetailsOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblReturnPayable = new ZenbeVia.Windows.Forms.Label();
            this.lblTaxOnDiscount = new ZenbeVia.Windows.Forms.Label();
            this.btnBilldiscountDownTaxRate = new ZenbeVia.Windows.Forms.Button();
            this.btnProdSummary = new System.Windows.Forms.ToolStripButton();
            this.btnPartySummary = new System.Windows.Forms.ToolStripButton();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.pnlProductBatches.SuspendLayout();
            this.pnlProductInfo.SuspendLayout();
            this.pnlMore.SuspendLayout();
            this.pnlAmountSummary.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlMasters.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.pnlPartyColor.SuspendLayout();
            this.tsButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvInventory
            // 
            this.dgvInventory.AllowUserToOrderColumns = true;
            this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
            this.dgvInventory.GridViewCode = null;
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(2, 212);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.Name = "dgvInventory";
            this.dgvInventory.RequiredColumnIndex = 0;
            this.dgvInventory.RowHeadersWidth = 55;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowInserRowButton = false;
            this.dgvInventory.ShowSummaryRow = false;
            this.dgvInventory.Size = new System.Drawing.Size(1024, 265);
            this.dgvInventory.TabIndex = 6;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellClick);
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellContentClick);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellEnter_1);
            this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellLeave);
            this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellValidated_1);
            this.dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(dgvInventory_EditingControlShowing);
            this.dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_RowLeave);
            this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(dgvInventory_Scroll);
            this.dgvInventory.SelectionChanged += new System.EventHandler(dgvInventory_SelectionChanged);
            this.dgvInventory.KeyUp += new System.Windows.Forms.KeyEventHandler(dgvInventory_KeyUp);
            this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown);
            // The cells the return's code reads and writes by name, one column a name as the code spells it; the first the
            // lines' value before tax (the return ledger is debited with the first visible column's sum).
            foreach (string column in new string[] { "NetValue",
                "AcceptedQuantity", "Amount", "Amt", "BarCode", "BatchColumn2", "BatchColumn3", "BatchName",
                "CSTAmt", "CSTPerc", "CessAmount", "CessPerc", "ColumnName1", "ColumnName2", "ColumnName3",
                "CostPerItem", "CostPrice", "DISCPER_SalesPriceCategorySales", "DefectiveQuantity", "DetailsID",
                "DetailsRemark", "DiscAmount", "DiscPerc", "Discount", "DiscountAmt", "Free", "FreightAmount",
                "GodownBin", "GoldWeight", "Gross", "GrossAmount", "HSNCode", "IMEI", "IsFree", "IsNonSales",
                "ItemId", "MRP", "MarkUpPercentage", "NetAmount", "PARTICULARS", "PARTICULARSID",
                "PRODUCTBATCHID", "PendingQty", "PendingQtyStrip", "ProdItemID", "Product", "ProductBatchID",
                "ProductCode", "ProductDescription", "ProductID", "ProductId", "ProductName", "QtyInNumbers",
                "Quantity", "Quantity_Strip", "RATE2", "Rate", "RateWithTax", "RefMasterID", "RefVoucherNo",
                "RejectedQuantity", "SITransDetailID", "SPRICE", "SalesRate", "SchDiscAmount", "SchDiscPerc", "TAX",
                "TotAmt", "Total", "TotalProfit", "TotalVAT", "TransactionMasterID", "UM1_PerUMRatio", "UNIT", "UNITID", "UnitID",
                "UnitPrice", "VATAmount", "VatAmount", "WarehouseName", "_cMargin", "addcost", "cQty", "cRate",
                "cSalesRate", "code", "colAdditionalCost", "colTOTAssessable", "colVatDisc", "discAmt", "discRate",
                "qty", "tax", "taxAmt", "taxPer", "totaltax" })
                this.dgvInventory.Columns.Add(column, column);
            // 
            // txtData
            // 
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(51, 205);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(100, 19);
            this.txtData.TabIndex = 7;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            // 
            // cbParty
            // 
            this.cbParty.Name = "cbParty";
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers_Employees;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = StringResources.Decoder.GetString(-(952653700) ^ -952668856);
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(538, 28);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(413, 21);
            this.cbParty.TabIndex = 2;
            this.cbParty.ValueMember = StringResources.Decoder.GetString(-(1032776971) ^ -1032765021);
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // dgvProduct
            // 
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048188054);
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point(0, 0);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.RequiredColumnIndex = 0;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.ShowAutoSummary = false;
            this.dgvProduct.ShowInserRowButton = false;
            this.dgvProduct.ShowSummaryRow = false;
            this.dgvProduct.Size = new System.Drawing.Size(242, 133);
            this.dgvProduct.TabIndex = 112;
            this.dgvProduct.UserNavigation = false;
            this.dgvProduct.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProduct_CellContentClick);
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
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
            this.txtVrNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.IsValueChanged = false;
            this.txtVrNumber.Location = new System.Drawing.Point(51, 67);
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.Size = new System.Drawing.Size(81, 26);
            this.txtVrNumber.TabIndex = 108;
            this.txtVrNumber.Text = "0";
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
            // 
            // pnlProductBatches
            // 
            this.pnlProductBatches.Name = "pnlProductBatches";
            this.pnlProductBatches.ControlCode = null;
            this.pnlProductBatches.Controls.Add(this.lblproductName);
            this.pnlProductBatches.Controls.Add(this.dgvProduct);
            this.pnlProductBatches.Controls.Add(this.dgvProductBatches);
            this.pnlProductBatches.Location = new System.Drawing.Point(150, 256);
            this.pnlProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductBatches.Size = new System.Drawing.Size(719, 158);
            this.pnlProductBatches.TabIndex = 122;
            this.pnlProductBatches.Visible = false;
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
            this.txtVrPrefix.EnableSpecialChar = true;
            this.txtVrPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.IsValueChanged = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(8, 67);
            this.txtVrPrefix.MaxLength = 20;
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            this.txtVrPrefix.TabIndex = 107;
            this.txtVrPrefix.TextChanged += new System.EventHandler(this.txtVrPrefix_TextChanged);
            this.txtVrPrefix.Leave += new System.EventHandler(this.txtVrPrefix_Leave);
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblGrandTotal.Location = new System.Drawing.Point(842, 97);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(141, 30);
            this.lblGrandTotal.TabIndex = 92;
            this.lblGrandTotal.Text = "0.00";
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbEmployee
            // 
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = false;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = false;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.IsValueChanged = false;
            this.cbEmployee.Location = new System.Drawing.Point(538, 108);
            this.cbEmployee.RefreshOnFocus = false;
            this.cbEmployee.Size = new System.Drawing.Size(145, 21);
            this.cbEmployee.TabIndex = 3;
            this.cbEmployee.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbEmployee_KeyUp);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("Comic Sans MS", 9.5F);
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Tag = "E12";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            this.cbWarehouse.Location = new System.Drawing.Point(89, 25);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(173, 23);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            this.cbWarehouse.TabIndex = 108;
            this.cbWarehouse.Visible = false;
            this.cbWarehouse.SelectedIndexChanged += new System.EventHandler(cbWarehouse_SelectedIndexChanged);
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
            this.txtBillDiscount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDiscount.HideSelection = false;
            this.txtBillDiscount.IsValueChanged = false;
            this.txtBillDiscount.Location = new System.Drawing.Point(842, 37);
            this.txtBillDiscount.Name = "txtBillDiscount";
            this.txtBillDiscount.Size = new System.Drawing.Size(141, 21);
            this.txtBillDiscount.TabIndex = 88;
            this.txtBillDiscount.Text = "0.00";
            this.txtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDiscount.TextChanged += new System.EventHandler(txtBillDiscount_TextChanged);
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
            this.cbPriceCategory.Location = new System.Drawing.Point(370, 7);
            this.cbPriceCategory.Name = "cbPriceCategory";
            this.cbPriceCategory.RefreshOnFocus = false;
            this.cbPriceCategory.Size = new System.Drawing.Size(131, 23);
            this.cbPriceCategory.TabIndex = 128;
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.AutoFoucsToNextControl = true;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.CustomFormat = StringResources.Decoder.GetString(2039350254 >> 5 ^ 63715003);
            this.dtpTransDate.Font = new System.Drawing.Font(StringResources.Decoder.GetString(-30113691 << 2 ^ -120408802), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(173, 20);
            this.dtpTransDate.Size = new System.Drawing.Size(98, 21);
            this.dtpTransDate.TabIndex = 34;
            // 
            // dgvProductBatches
            // 
            this.dgvProductBatches.AllowUserToAddRows = false;
            this.dgvProductBatches.AllowUserToDeleteRows = false;
            this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatches.ControlCode = null;
            this.dgvProductBatches.CustomeErrorText = "";
            this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatches.GridViewCode = "ProductGrid";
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
            this.dgvProductBatches.Size = new System.Drawing.Size(222, 150);
            this.dgvProductBatches.TabIndex = 111;
            this.dgvProductBatches.UserNavigation = false;
            this.dgvProductBatches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellContentClick_1);
            this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
            this.dgvProductBatches.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellDoubleClick);
            this.dgvProductBatches.Leave += new System.EventHandler(this.dgvProductBatches_Leave);
            // 
            // pnlProductInfo
            // 
            this.pnlProductInfo.Name = "pnlProductInfo";
            this.pnlProductInfo.ControlCode = null;
            this.pnlProductInfo.Controls.Add(this.chkShowSelectedPartyDetailsOnly);
            this.pnlProductInfo.Controls.Add(this.dgvSalesDetails);
            this.pnlProductInfo.Controls.Add(this.dgvPurchaseDetails);
            this.pnlProductInfo.Location = new System.Drawing.Point(4, 362);
            this.pnlProductInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductInfo.Size = new System.Drawing.Size(208, 57);
            this.pnlProductInfo.TabIndex = 145;
            this.pnlProductInfo.Visible = false;
            // 
            // txtCashPaid
            // 
            this.txtCashPaid.Name = "txtCashPaid";
            // 
            // cbCostCentre
            // 
            this.cbCostCentre.AllowDrop = true;
            this.cbCostCentre.AllowEmptyString = true;
            this.cbCostCentre.AllowNonListItem = false;
            this.cbCostCentre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCentre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCentre.AutoFocusToPreviousControl = true;
            this.cbCostCentre.AutoFoucsToNextControl = true;
            this.cbCostCentre.ControlCode = null;
            this.cbCostCentre.ControlValue = null;
            this.cbCostCentre.FormattingEnabled = true;
            this.cbCostCentre.HasControlKeyPressed = false;
            this.cbCostCentre.IsValueChanged = false;
            this.cbCostCentre.Location = new System.Drawing.Point(107, 115);
            this.cbCostCentre.Name = "cbCostCentre";
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(144, 21);
            this.cbCostCentre.TabIndex = 142;
            this.cbCostCentre.Visible = false;
            // 
            // txtSalesInvoiceNumber
            // 
            this.txtSalesInvoiceNumber.Name = "txtSalesInvoiceNumber";
            this.txtSalesInvoiceNumber.AllowEmptyString = true;
            this.txtSalesInvoiceNumber.AutoFocusToPreviousControl = true;
            this.txtSalesInvoiceNumber.AutoFoucsToNextControl = false;
            this.txtSalesInvoiceNumber.ControlCode = null;
            this.txtSalesInvoiceNumber.ControlValue = null;
            this.txtSalesInvoiceNumber.EnableSpecialChar = true;
            this.txtSalesInvoiceNumber.Font = new System.Drawing.Font(StringResources.Decoder.GetString(-1242345974 << 3 ^ -1348811558), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSalesInvoiceNumber.HideSelection = false;
            this.txtSalesInvoiceNumber.IsValueChanged = false;
            this.txtSalesInvoiceNumber.Location = new System.Drawing.Point(209, 52);
            this.txtSalesInvoiceNumber.Size = new System.Drawing.Size(75, 21);
            this.txtSalesInvoiceNumber.TabIndex = 76;
            this.txtSalesInvoiceNumber.TextChanged += new System.EventHandler(this.txtSalesInvoiceNumber_TextChanged);
            this.txtSalesInvoiceNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesInvoiceNumber_KeyDown);
            // 
            // txtTaxOnDisc
            // 
            this.txtTaxOnDisc.AllowEmptyString = true;
            this.txtTaxOnDisc.AutoFocusToPreviousControl = true;
            this.txtTaxOnDisc.AutoFoucsToNextControl = true;
            this.txtTaxOnDisc.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtTaxOnDisc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTaxOnDisc.ControlCode = null;
            this.txtTaxOnDisc.ControlValue = null;
            this.txtTaxOnDisc.EnableSpecialChar = true;
            this.txtTaxOnDisc.Font = new System.Drawing.Font("Tohama", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxOnDisc.ForeColor = System.Drawing.Color.Red;
            this.txtTaxOnDisc.HideSelection = false;
            this.txtTaxOnDisc.IsValueChanged = false;
            this.txtTaxOnDisc.Location = new System.Drawing.Point(955, 86);
            this.txtTaxOnDisc.Name = "txtTaxOnDisc";
            this.txtTaxOnDisc.ReadOnly = true;
            this.txtTaxOnDisc.Size = new System.Drawing.Size(125, 21);
            this.txtTaxOnDisc.TabIndex = 86;
            this.txtTaxOnDisc.Text = "0.00";
            this.txtTaxOnDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.AutoSize = true;
            this.lblCustomerType.ControlCode = null;
            this.lblCustomerType.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblCustomerType.Location = new System.Drawing.Point(379, 53);
            this.lblCustomerType.Name = "lblCustomerType";
            this.lblCustomerType.Size = new System.Drawing.Size(40, 18);
            this.lblCustomerType.TabIndex = 163;
            this.lblCustomerType.Text = "B2C";
            this.lblCustomerType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Comic Sans MS", 9.5F);
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(50, 20);
            this.btnEdit.Tag = "E11";
            this.btnEdit.Text = "&Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Comic Sans MS", 9.5F);
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(64, 20);
            this.btnDelete.Tag = "D14";
            this.btnDelete.Text = "D&elete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // cbDebitLedger
            // 
            this.cbDebitLedger.Name = "cbDebitLedger";
            this.cbDebitLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Credit_Note_Ledgers;
            this.cbDebitLedger.AllowDrop = true;
            this.cbDebitLedger.AllowEmptyString = true;
            this.cbDebitLedger.AllowNonListItem = false;
            this.cbDebitLedger.AutoFocusToPreviousControl = true;
            this.cbDebitLedger.AutoFoucsToNextControl = true;
            this.cbDebitLedger.ControlCode = null;
            this.cbDebitLedger.ControlValue = null;
            this.cbDebitLedger.DisplayMember = StringResources.Decoder.GetString(286761954 ^ 286746326);
            this.cbDebitLedger.Enabled = false;
            this.cbDebitLedger.FormattingEnabled = true;
            this.cbDebitLedger.HasControlKeyPressed = false;
            this.cbDebitLedger.IsValueChanged = false;
            this.cbDebitLedger.Location = new System.Drawing.Point(538, 3);
            this.cbDebitLedger.MaxDropDownItems = 15;
            this.cbDebitLedger.RefreshOnFocus = true;
            this.cbDebitLedger.Size = new System.Drawing.Size(413, 21);
            this.cbDebitLedger.TabIndex = 2;
            this.cbDebitLedger.ValueMember = StringResources.Decoder.GetString(1393870432 ^ 1393857846);
            this.cbDebitLedger.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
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
            this.cbProject.Location = new System.Drawing.Point(538, 134);
            this.cbProject.Name = "cbProject";
            this.cbProject.RefreshOnFocus = true;
            this.cbProject.Size = new System.Drawing.Size(179, 21);
            this.cbProject.TabIndex = 151;
            this.cbProject.Visible = false;
            // 
            // chkInSearch
            // 
            this.chkInSearch.AutoFoucsToNextControl = true;
            this.chkInSearch.AutoSize = true;
            this.chkInSearch.Checked = true;
            this.chkInSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInSearch.ControlCode = null;
            this.chkInSearch.ControlValue = null;
            this.chkInSearch.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInSearch.IsValueChanged = false;
            this.chkInSearch.Location = new System.Drawing.Point(302, 53);
            this.chkInSearch.Name = "chkInSearch";
            this.chkInSearch.Size = new System.Drawing.Size(78, 19);
            this.chkInSearch.TabIndex = 141;
            this.chkInSearch.Text = "In Search";
            this.chkInSearch.UseVisualStyleBackColor = true;
            this.chkInSearch.CheckedChanged += new System.EventHandler(this.chkInSearch_CheckedChanged);
            // 
            // cbProductUnits
            // 
            this.cbProductUnits.HasControlKeyPressed = false;
            this.cbProductUnits.IsValueChanged = false;
            this.cbProductUnits.Location = new System.Drawing.Point(367, 101);
            this.cbProductUnits.Name = "cbProductUnits";
            this.cbProductUnits.RefreshOnFocus = false;
            this.cbProductUnits.Size = new System.Drawing.Size(91, 23);
            this.cbProductUnits.TabIndex = 130;
            this.cbProductUnits.UnitID = 0;
            this.cbProductUnits.Visible = false;
            // 
            // chkCashPaid
            // 
            this.chkCashPaid.Name = "chkCashPaid";
            this.chkCashPaid.CheckedChanged += new System.EventHandler(this.chkCashPaid_CheckedChanged);
            // 
            // lblproductName
            // 
            this.lblproductName.Name = "lblproductName";
            this.lblproductName.AutoSize = true;
            this.lblproductName.ControlCode = null;
            this.lblproductName.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279604303), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblproductName.Location = new System.Drawing.Point(3, 136);
            this.lblproductName.Size = new System.Drawing.Size(30, 16);
            this.lblproductName.TabIndex = 114;
            this.lblproductName.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710280233);
            // 
            // lblcashpaid
            // 
            this.lblcashpaid.Name = "lblcashpaid";
            // 
            // pnlMore
            // 
            this.pnlMore.Name = "pnlMore";
            this.pnlMore.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlMore.ControlCode = null;
            this.pnlMore.Controls.Add(this.txtDueDays);
            this.pnlMore.Controls.Add(this.txtSalesmanInc);
            this.pnlMore.Controls.Add(this.cbVehicle);
            this.pnlMore.Controls.Add(this.dtpDueDate);
            this.pnlMore.Controls.Add(this.txtGatePassNo);
            this.pnlMore.Controls.Add(this.cbDriver);
            this.pnlMore.Controls.Add(this.dtpPurchase);
            this.pnlMore.Controls.Add(this.txtPINo);
            this.pnlMore.Controls.Add(this.cbDeliveryman);
            this.pnlMore.Controls.Add(this.txtDeliveryNo);
            this.pnlMore.Controls.Add(this.dtpDelivery);
            this.pnlMore.Controls.Add(this.txtQuotationNo);
            this.pnlMore.Controls.Add(this.dtpQuotation);
            this.pnlMore.Controls.Add(this.txtOrderNo);
            this.pnlMore.Controls.Add(this.dtpOrder);
            this.pnlMore.Controls.Add(this.txtDespatchNo);
            this.pnlMore.Controls.Add(this.dtpDespatch);
            this.pnlMore.Location = new System.Drawing.Point(-4, 148);
            this.pnlMore.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMore.Size = new System.Drawing.Size(586, 343);
            this.pnlMore.TabIndex = 127;
            this.pnlMore.Visible = false;
            // 
            // txtFindBarcode
            // 
			this.txtFindBarcode.AllowEmptyString = true;
			this.txtFindBarcode.AutoFocusToPreviousControl = false;
			this.txtFindBarcode.AutoFoucsToNextControl = false;
			this.txtFindBarcode.ControlCode = null;
			this.txtFindBarcode.ControlValue = null;
			this.txtFindBarcode.EnableSpecialChar = true;
			this.txtFindBarcode.HideSelection = false;
			this.txtFindBarcode.IsValueChanged = false;
			this.txtFindBarcode.Location = new Point(66, 9);
			this.txtFindBarcode.Name = "txtFindBarcode";
			this.txtFindBarcode.Size = new Size(130, 20);
			this.txtFindBarcode.TabIndex = 1182;
			this.txtFindBarcode.KeyDown += txtFindBarcode_KeyDown;
            // 
            // pnlAmountSummary
            // 
            this.pnlAmountSummary.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlAmountSummary.BorderStyle = BorderStyle.FixedSingle;
            this.pnlAmountSummary.ControlCode = null;
            this.pnlAmountSummary.Controls.Add(this.lblTotTax);
            this.pnlAmountSummary.Controls.Add(this.btnBilldiscountDownTaxRate);
            this.pnlAmountSummary.Controls.Add(this.cbCostCentre);
            this.pnlAmountSummary.Controls.Add(this.lblGrandTotal);
            this.pnlAmountSummary.Controls.Add(this.cbProductUnits);
            this.pnlAmountSummary.Controls.Add(this.cbPriceCategory);
            this.pnlAmountSummary.Controls.Add(this.txtRoundAmt);
            this.pnlAmountSummary.Controls.Add(this.txtAdditionalAmount);
            this.pnlAmountSummary.Controls.Add(this.txtRemarks);
            this.pnlAmountSummary.Controls.Add(this.txtBillDiscount);
            this.pnlAmountSummary.Controls.Add(this.lblTaxOnDiscount);
            this.pnlAmountSummary.Controls.Add(this.txtTaxOnDisc);
            this.pnlAmountSummary.Controls.Add(this.txtNetAmount);
            this.pnlAmountSummary.Controls.Add(this.chkPrintAfterSave);
            this.pnlAmountSummary.Location = new System.Drawing.Point(1, 440);
            this.pnlAmountSummary.Name = "pnlAmountSummary";
            this.pnlAmountSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAmountSummary.Size = new System.Drawing.Size(1104, 207);
            this.pnlAmountSummary.TabIndex = 86;
            // 
            // txtPartyName
            // 
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.AllowEmptyString = true;
            this.txtPartyName.AutoFocusToPreviousControl = true;
            this.txtPartyName.AutoFoucsToNextControl = true;
            this.txtPartyName.ControlCode = null;
            this.txtPartyName.ControlValue = null;
            this.txtPartyName.EnableSpecialChar = true;
            this.txtPartyName.Font = new System.Drawing.Font(StringResources.Decoder.GetString(-617325163 ^ -617289441), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyName.HideSelection = false;
            this.txtPartyName.IsValueChanged = false;
            this.txtPartyName.Location = new System.Drawing.Point(538, 54);
            this.txtPartyName.Size = new System.Drawing.Size(413, 21);
            this.txtPartyName.TabIndex = 4;
            // 
            // chkShowRateBeforeTax
            // 
            this.chkShowRateBeforeTax.Name = "chkShowRateBeforeTax";
            this.chkShowRateBeforeTax.AutoFoucsToNextControl = true;
            this.chkShowRateBeforeTax.AutoSize = true;
            this.chkShowRateBeforeTax.ControlCode = null;
            this.chkShowRateBeforeTax.ControlValue = null;
            this.chkShowRateBeforeTax.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258838106), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowRateBeforeTax.IsValueChanged = false;
            this.chkShowRateBeforeTax.Location = new System.Drawing.Point(9, 27);
            this.chkShowRateBeforeTax.Size = new System.Drawing.Size(146, 19);
            this.chkShowRateBeforeTax.TabIndex = 160;
            this.chkShowRateBeforeTax.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1103009761);
            this.chkShowRateBeforeTax.UseVisualStyleBackColor = true;
            // 
            // txtRefNo
            // 
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.AllowEmptyString = true;
            this.txtRefNo.AutoFocusToPreviousControl = true;
            this.txtRefNo.AutoFoucsToNextControl = true;
            this.txtRefNo.ControlCode = null;
            this.txtRefNo.ControlValue = null;
            this.txtRefNo.EnableSpecialChar = true;
            this.txtRefNo.Font = new System.Drawing.Font(StringResources.Decoder.GetString(unchecked(736677858 + 1999655556) ^ -1558604052), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNo.HideSelection = false;
            this.txtRefNo.IsValueChanged = false;
            this.txtRefNo.Location = new System.Drawing.Point(329, 3);
            this.txtRefNo.Size = new System.Drawing.Size(104, 21);
            this.txtRefNo.TabIndex = 0;
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(89, 56);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(173, 21);
            this.txtRemarks.TabIndex = 96;
            // 
            // txtAddress
            // 
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.AllowEmptyString = true;
            this.txtAddress.AutoFocusToPreviousControl = false;
            this.txtAddress.AutoFoucsToNextControl = false;
            this.txtAddress.ControlCode = null;
            this.txtAddress.ControlValue = null;
            this.txtAddress.EnableSpecialChar = true;
            this.txtAddress.Font = new System.Drawing.Font(StringResources.Decoder.GetString(1433399309 ^ -1008411330 ^ -1769236039), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.HideSelection = false;
            this.txtAddress.IsValueChanged = false;
            this.txtAddress.Location = new System.Drawing.Point(538, 83);
            this.txtAddress.Size = new System.Drawing.Size(413, 21);
            this.txtAddress.TabIndex = 5;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            this.txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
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
            this.txtAdditionalAmount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdditionalAmount.HideSelection = false;
            this.txtAdditionalAmount.IsValueChanged = false;
            this.txtAdditionalAmount.Location = new System.Drawing.Point(605, 34);
            this.txtAdditionalAmount.Name = "txtAdditionalAmount";
            this.txtAdditionalAmount.Size = new System.Drawing.Size(101, 21);
            this.txtAdditionalAmount.TabIndex = 89;
            this.txtAdditionalAmount.Text = "0.00";
            this.txtAdditionalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdditionalAmount.TextChanged += new System.EventHandler(txtAdditionalAmount_TextChanged);
            // 
            // lblTotTax
            // 
            this.lblTotTax.EditValue = ((object)(0D));
            this.lblTotTax.Location = new System.Drawing.Point(630, 113);
            this.lblTotTax.Name = "lblTotTax";
            this.lblTotTax.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.lblTotTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTotTax.Properties.NullText = "0.0";
            this.lblTotTax.Properties.ReadOnly = true;
            this.lblTotTax.Properties.ShowFooter = false;
            this.lblTotTax.Properties.ShowHeader = false;
            this.lblTotTax.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lblTotTax.Size = new System.Drawing.Size(102, 20);
            this.lblTotTax.TabIndex = 152;
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintAfterSave.IsValueChanged = false;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(5, 3);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Size = new System.Drawing.Size(117, 20);
            this.chkPrintAfterSave.TabIndex = 61;
            this.chkPrintAfterSave.Text = "Print After Save";
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // txtSIPrefix
            // 
            this.txtSIPrefix.Name = "txtSIPrefix";
            // 
            // pnlSettings
            // 
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.ControlCode = null;
            this.pnlSettings.Controls.Add(this.chkEnableVrPrefix);
            this.pnlSettings.Controls.Add(this.chkCodeSearch);
            this.pnlSettings.Controls.Add(this.chkShowRateBeforeTax);
            this.pnlSettings.Controls.Add(this.chkSetDefaultCashPaid);
            this.pnlSettings.Controls.Add(this.chkShowProductInfoPopus);
            this.pnlSettings.Controls.Add(this.btnBillwise);
            this.pnlSettings.Controls.Add(this.chkPrintPreview);
            this.pnlSettings.Controls.Add(this.chkResizeGrid);
            this.pnlSettings.Controls.Add(this.chkUseBarcode);
            this.pnlSettings.Location = new System.Drawing.Point(471, 38);
            this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettings.Size = new System.Drawing.Size(449, 179);
            this.pnlSettings.TabIndex = 125;
            this.pnlSettings.Visible = false;
            this.pnlSettings.Controls.Add(this.chkRoundOff);
            // 
            // chkSetDefaultCashPaid
            // 
            this.chkSetDefaultCashPaid.Name = "chkSetDefaultCashPaid";
            this.chkSetDefaultCashPaid.AutoFoucsToNextControl = true;
            this.chkSetDefaultCashPaid.AutoSize = true;
            this.chkSetDefaultCashPaid.ControlCode = null;
            this.chkSetDefaultCashPaid.ControlValue = null;
            this.chkSetDefaultCashPaid.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844515428), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSetDefaultCashPaid.IsValueChanged = false;
            this.chkSetDefaultCashPaid.Location = new System.Drawing.Point(9, 71);
            this.chkSetDefaultCashPaid.Size = new System.Drawing.Size(147, 19);
            this.chkSetDefaultCashPaid.TabIndex = 146;
            this.chkSetDefaultCashPaid.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1241469);
            this.chkSetDefaultCashPaid.UseVisualStyleBackColor = true;
            this.chkSetDefaultCashPaid.CheckedChanged += new System.EventHandler(this.chkSetDefaultCashPaid_CheckedChanged);
            // 
            // pnlMasters
            // 
            this.pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMasters.ControlCode = null;
            this.pnlMasters.Controls.Add(this.txtSIPrefix);
            this.pnlMasters.Controls.Add(this.lblCustomerType);
            this.pnlMasters.Controls.Add(this.cbProject);
            this.pnlMasters.Controls.Add(this.lblProject);
            this.pnlMasters.Controls.Add(this.lblReturnPayable);
            this.pnlMasters.Controls.Add(this.cbReturnPayable);
            this.pnlMasters.Controls.Add(this.chkSelectDebitAccount);
            this.pnlMasters.Controls.Add(this.chkInSearch);
            this.pnlMasters.Controls.Add(this.txtDRNo);
            this.pnlMasters.Controls.Add(this.txtSalesInvoiceNumber);
            this.pnlMasters.Controls.Add(this.txtAddress);
            this.pnlMasters.Controls.Add(this.txtPartyName);
            this.pnlMasters.Controls.Add(this.dtpRefDate);
            this.pnlMasters.Controls.Add(this.cbDebitLedger);
            this.pnlMasters.Controls.Add(this.cbParty);
            this.pnlMasters.Controls.Add(this.cbEmployee);
            this.pnlMasters.Controls.Add(this.txtRefNo);
            this.pnlMasters.Controls.Add(this.dtpTransDate);
            this.pnlMasters.Location = new System.Drawing.Point(0, 46);
            this.pnlMasters.Name = "pnlMasters";
            this.pnlMasters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMasters.Size = new System.Drawing.Size(1031, 161);
            this.pnlMasters.TabIndex = 57;
            // 
            // dtpRefDate
            // 
            this.dtpRefDate.Name = "dtpRefDate";
            this.dtpRefDate.AutoFoucsToNextControl = true;
            this.dtpRefDate.ControlCode = null;
            this.dtpRefDate.CustomFormat = StringResources.Decoder.GetString(-1705191135 >> 3 ^ -213131904);
            this.dtpRefDate.Font = new System.Drawing.Font(StringResources.Decoder.GetString(-1242345974 << 3 ^ -1348811558), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(329, 26);
            this.dtpRefDate.Size = new System.Drawing.Size(104, 21);
            this.dtpRefDate.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Comic Sans MS", 9.5F);
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(54, 20);
            this.btnPrint.Tag = "E19";
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // chkShowProductInfoPopus
            // 
            this.chkShowProductInfoPopus.Name = "chkShowProductInfoPopus";
            this.chkShowProductInfoPopus.AutoFoucsToNextControl = true;
            this.chkShowProductInfoPopus.AutoSize = true;
            this.chkShowProductInfoPopus.ControlCode = null;
            this.chkShowProductInfoPopus.ControlValue = null;
            this.chkShowProductInfoPopus.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558261536), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowProductInfoPopus.IsValueChanged = false;
            this.chkShowProductInfoPopus.Location = new System.Drawing.Point(168, 69);
            this.chkShowProductInfoPopus.Size = new System.Drawing.Size(164, 19);
            this.chkShowProductInfoPopus.TabIndex = 145;
            this.chkShowProductInfoPopus.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517413576);
            this.chkShowProductInfoPopus.UseVisualStyleBackColor = true;
            this.chkShowProductInfoPopus.CheckedChanged += new System.EventHandler(this.chkShowProductInfoPopus_CheckedChanged);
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
			this.txtDespatchNo.Location = new Point(115, 53);
			this.txtDespatchNo.Name = "txtDespatchNo";
			this.txtDespatchNo.Size = new Size(119, 20);
			this.txtDespatchNo.TabIndex = 200;
            // 
            // txtDeliveryNo
            // 
            this.txtDeliveryNo.Name = "txtDeliveryNo";
            this.txtDeliveryNo.AllowEmptyString = true;
            this.txtDeliveryNo.AutoFocusToPreviousControl = true;
            this.txtDeliveryNo.AutoFoucsToNextControl = true;
            this.txtDeliveryNo.ControlCode = null;
            this.txtDeliveryNo.ControlValue = null;
            this.txtDeliveryNo.Enabled = false;
            this.txtDeliveryNo.EnableSpecialChar = true;
            this.txtDeliveryNo.HideSelection = false;
            this.txtDeliveryNo.IsValueChanged = false;
            this.txtDeliveryNo.Location = new System.Drawing.Point(389, 49);
            this.txtDeliveryNo.Size = new System.Drawing.Size(120, 20);
            this.txtDeliveryNo.TabIndex = 210;
            // 
            // pnlSearch
            // 
			this.pnlSearch.BackColor = SystemColors.ControlLight;
			this.pnlSearch.BorderStyle = BorderStyle.FixedSingle;
			this.pnlSearch.ControlCode = null;
			this.pnlSearch.Controls.Add(txtFindBarcode);
			this.pnlSearch.Location = new Point(221, 51);
			this.pnlSearch.Name = "pnlSearch";
			this.pnlSearch.RightToLeft = RightToLeft.No;
			this.pnlSearch.Size = new Size(209, 40);
			this.pnlSearch.TabIndex = 125;
			this.pnlSearch.Visible = false;
            // 
            // cbReturnPayable
            // 
            this.cbReturnPayable.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All_Without_Salaries;
            this.cbReturnPayable.AllowDrop = true;
            this.cbReturnPayable.AllowEmptyString = true;
            this.cbReturnPayable.AllowNonListItem = false;
            this.cbReturnPayable.AutoFocusToPreviousControl = true;
            this.cbReturnPayable.AutoFoucsToNextControl = true;
            this.cbReturnPayable.ControlCode = null;
            this.cbReturnPayable.ControlValue = null;
            this.cbReturnPayable.FormattingEnabled = true;
            this.cbReturnPayable.HasControlKeyPressed = false;
            this.cbReturnPayable.IsValueChanged = false;
            this.cbReturnPayable.Location = new System.Drawing.Point(788, 106);
            this.cbReturnPayable.MaxDropDownItems = 15;
            this.cbReturnPayable.Name = "cbReturnPayable";
            this.cbReturnPayable.RefreshOnFocus = false;
            this.cbReturnPayable.Size = new System.Drawing.Size(163, 21);
            this.cbReturnPayable.TabIndex = 146;
            this.cbReturnPayable.Visible = false;
            // 
            // cbVehicle
            // 
            this.cbVehicle.Name = "cbVehicle";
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
            this.cbVehicle.RefreshOnFocus = false;
            this.cbVehicle.Size = new System.Drawing.Size(121, 21);
            this.cbVehicle.TabIndex = 216;
            // 
            // chkRoundOff
            // 
            this.chkRoundOff.Name = "chkRoundOff";
            this.chkRoundOff.AutoFoucsToNextControl = true;
            this.chkRoundOff.AutoSize = true;
            this.chkRoundOff.Checked = true;
            this.chkRoundOff.CheckState = CheckState.Checked;
            this.chkRoundOff.ControlCode = null;
            this.chkRoundOff.ControlValue = null;
            this.chkRoundOff.Font = new Font(StringStore.Reader.Get(-987591182 ^ -987590538), 9f);
            this.chkRoundOff.IsValueChanged = false;
            this.chkRoundOff.Location = new System.Drawing.Point(6, 24);
            this.chkRoundOff.Size = new Size(81, 19);
            this.chkRoundOff.TabIndex = 2;
            this.chkRoundOff.Text = StringStore.Reader.Get(-261701108 ^ -261748446);
            this.chkRoundOff.UseVisualStyleBackColor = true;
            // 
            // chkCodeSearch
            // 
            this.chkCodeSearch.Name = "chkCodeSearch";
            this.chkCodeSearch.AutoFoucsToNextControl = true;
            this.chkCodeSearch.AutoSize = true;
            this.chkCodeSearch.ControlCode = null;
            this.chkCodeSearch.ControlValue = null;
            this.chkCodeSearch.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756178278), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCodeSearch.IsValueChanged = false;
            this.chkCodeSearch.Location = new System.Drawing.Point(168, 6);
            this.chkCodeSearch.Size = new System.Drawing.Size(264, 19);
            this.chkCodeSearch.TabIndex = 168;
            this.chkCodeSearch.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387098430);
            this.chkCodeSearch.UseVisualStyleBackColor = true;
            this.chkCodeSearch.CheckedChanged += new System.EventHandler(this.chkCodeSearch_CheckedChanged);
            // 
            // chkSelectDebitAccount
            // 
            this.chkSelectDebitAccount.AutoFoucsToNextControl = true;
            this.chkSelectDebitAccount.AutoSize = true;
            this.chkSelectDebitAccount.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSelectDebitAccount.ControlCode = null;
            this.chkSelectDebitAccount.ControlValue = null;
            this.chkSelectDebitAccount.Enabled = false;
            this.chkSelectDebitAccount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelectDebitAccount.IsValueChanged = false;
            this.chkSelectDebitAccount.Location = new System.Drawing.Point(434, 7);
            this.chkSelectDebitAccount.Name = "chkSelectDebitAccount";
            this.chkSelectDebitAccount.Size = new System.Drawing.Size(100, 19);
            this.chkSelectDebitAccount.TabIndex = 141;
            this.chkSelectDebitAccount.Text = "Debit Account";
            this.chkSelectDebitAccount.UseVisualStyleBackColor = true;
            this.chkSelectDebitAccount.CheckedChanged += new System.EventHandler(this.chkSelectDebitAccount_CheckedChanged);
            // 
            // dtpDespatch
            // 
			this.dtpDespatch.AutoFoucsToNextControl = true;
			this.dtpDespatch.ControlCode = null;
			this.dtpDespatch.CustomFormat = "dd-MMM-yyyy";
			this.dtpDespatch.Format = DateTimePickerFormat.Custom;
			this.dtpDespatch.Location = new Point(115, 77);
			this.dtpDespatch.Name = "dtpDespatch";
			this.dtpDespatch.Size = new Size(120, 20);
			this.dtpDespatch.TabIndex = 201;
            // 
            // cbDriver
            // 
            this.cbDriver.Name = "cbDriver";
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
            this.cbDriver.RefreshOnFocus = true;
            this.cbDriver.Size = new System.Drawing.Size(142, 21);
            this.cbDriver.TabIndex = 203;
            // 
            // dtpOrder
            // 
			this.dtpOrder.AutoFoucsToNextControl = true;
			this.dtpOrder.ControlCode = null;
			this.dtpOrder.CustomFormat = "dd-MMM-yyyy";
			this.dtpOrder.Format = DateTimePickerFormat.Custom;
			this.dtpOrder.Location = new Point(115, 160);
			this.dtpOrder.Name = "dtpOrder";
			this.dtpOrder.Size = new Size(120, 20);
			this.dtpOrder.TabIndex = 205;
            // 
            // txtQuotationNo
            // 
            this.txtQuotationNo.Name = "txtQuotationNo";
            this.txtQuotationNo.AllowEmptyString = true;
            this.txtQuotationNo.AutoFocusToPreviousControl = true;
            this.txtQuotationNo.AutoFoucsToNextControl = true;
            this.txtQuotationNo.ControlCode = null;
            this.txtQuotationNo.ControlValue = null;
            this.txtQuotationNo.EnableSpecialChar = true;
            this.txtQuotationNo.HideSelection = false;
            this.txtQuotationNo.IsValueChanged = false;
            this.txtQuotationNo.Location = new System.Drawing.Point(115, 213);
            this.txtQuotationNo.Size = new System.Drawing.Size(120, 20);
            this.txtQuotationNo.TabIndex = 206;
            // 
            // dtpQuotation
            // 
            this.dtpQuotation.Name = "dtpQuotation";
            this.dtpQuotation.AutoFoucsToNextControl = true;
            this.dtpQuotation.ControlCode = null;
            this.dtpQuotation.CustomFormat = StringResources.Decoder.GetString(-455190427 -377902438 ^ -833076133);
            this.dtpQuotation.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpQuotation.Location = new System.Drawing.Point(115, 235);
            this.dtpQuotation.Size = new System.Drawing.Size(120, 20);
            // 
            // txtPINo
            // 
            this.txtPINo.Name = "txtPINo";
            this.txtPINo.AllowEmptyString = true;
            this.txtPINo.AutoFocusToPreviousControl = true;
            this.txtPINo.AutoFoucsToNextControl = true;
            this.txtPINo.ControlCode = null;
            this.txtPINo.ControlValue = null;
            this.txtPINo.EnableSpecialChar = true;
            this.txtPINo.HideSelection = false;
            this.txtPINo.IsValueChanged = false;
            this.txtPINo.Location = new System.Drawing.Point(115, 287);
            this.txtPINo.Size = new System.Drawing.Size(119, 20);
            this.txtPINo.TabIndex = 208;
            this.txtPINo.Text = StringResources.Decoder.GetString(-358080708 ^ -358086100);
            this.txtPINo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtpPurchase
            // 
            this.dtpPurchase.Name = "dtpPurchase";
            this.dtpPurchase.AutoFoucsToNextControl = true;
            this.dtpPurchase.ControlCode = null;
            this.dtpPurchase.CustomFormat = StringResources.Decoder.GetString(659049525 ^ 659032721);
            this.dtpPurchase.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPurchase.Location = new System.Drawing.Point(115, 310);
            this.dtpPurchase.Size = new System.Drawing.Size(120, 20);
            this.dtpPurchase.TabIndex = 209;
            // 
            // cbDeliveryman
            // 
            this.cbDeliveryman.Name = "cbDeliveryman";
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
            this.cbDeliveryman.RefreshOnFocus = true;
            this.cbDeliveryman.Size = new System.Drawing.Size(146, 21);
            this.cbDeliveryman.TabIndex = 212;
            // 
            // txtGatePassNo
            // 
            this.txtGatePassNo.Name = "txtGatePassNo";
            this.txtGatePassNo.AllowEmptyString = true;
            this.txtGatePassNo.AutoFocusToPreviousControl = true;
            this.txtGatePassNo.AutoFoucsToNextControl = true;
            this.txtGatePassNo.ControlCode = null;
            this.txtGatePassNo.ControlValue = null;
            this.txtGatePassNo.EnableSpecialChar = true;
            this.txtGatePassNo.HideSelection = false;
            this.txtGatePassNo.IsValueChanged = false;
            this.txtGatePassNo.Location = new System.Drawing.Point(389, 140);
            this.txtGatePassNo.Size = new System.Drawing.Size(91, 20);
            this.txtGatePassNo.TabIndex = 213;
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.AutoFoucsToNextControl = true;
            this.dtpDueDate.ControlCode = null;
            this.dtpDueDate.CustomFormat = StringResources.Decoder.GetString(1815530799 ^ -723279904 ^ -1193995157);
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(389, 185);
            this.dtpDueDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDueDate.TabIndex = 215;
            // 
            // txtSalesmanInc
            // 
            this.txtSalesmanInc.Name = "txtSalesmanInc";
            this.txtSalesmanInc.AllowEmptyString = true;
            this.txtSalesmanInc.AutoFocusToPreviousControl = true;
            this.txtSalesmanInc.AutoFoucsToNextControl = true;
            this.txtSalesmanInc.ControlCode = null;
            this.txtSalesmanInc.ControlValue = null;
            this.txtSalesmanInc.EnableSpecialChar = true;
            this.txtSalesmanInc.HideSelection = false;
            this.txtSalesmanInc.IsValueChanged = false;
            this.txtSalesmanInc.Location = new System.Drawing.Point(389, 233);
            this.txtSalesmanInc.Size = new System.Drawing.Size(90, 20);
            this.txtSalesmanInc.TabIndex = 217;
            this.txtSalesmanInc.Text = StringResources.Decoder.GetString(-455190427 -377902438 ^ -833087537);
            this.txtSalesmanInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalesmanInc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesmanInc_KeyDown);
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
            this.txtRoundAmt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoundAmt.HideSelection = false;
            this.txtRoundAmt.IsValueChanged = false;
            this.txtRoundAmt.Location = new System.Drawing.Point(606, 59);
            this.txtRoundAmt.Name = "txtRoundAmt";
            this.txtRoundAmt.ReadOnly = true;
            this.txtRoundAmt.Size = new System.Drawing.Size(100, 21);
            this.txtRoundAmt.TabIndex = 100;
            this.txtRoundAmt.Text = "0.00";
            this.txtRoundAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.chkResizeGrid.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840755092), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkResizeGrid.IsValueChanged = false;
            this.chkResizeGrid.Location = new System.Drawing.Point(168, 48);
            this.chkResizeGrid.Size = new System.Drawing.Size(90, 19);
            this.chkResizeGrid.TabIndex = 5;
            this.chkResizeGrid.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000758588);
            this.chkResizeGrid.UseVisualStyleBackColor = true;
            this.chkResizeGrid.CheckedChanged += new System.EventHandler(this.chkResizeGrid_CheckedChanged);
            this.chkResizeGrid.Resize += new System.EventHandler(this.chkResizeGrid_Resize);
            // 
            // txtDueDays
            // 
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.AllowEmptyString = true;
            this.txtDueDays.AutoFocusToPreviousControl = true;
            this.txtDueDays.AutoFoucsToNextControl = true;
            this.txtDueDays.ControlCode = null;
            this.txtDueDays.ControlValue = null;
            this.txtDueDays.EnableSpecialChar = true;
            this.txtDueDays.HideSelection = false;
            this.txtDueDays.IsValueChanged = false;
            this.txtDueDays.Location = new System.Drawing.Point(389, 162);
            this.txtDueDays.Size = new System.Drawing.Size(91, 20);
            this.txtDueDays.TabIndex = 214;
            this.txtDueDays.Text = StringResources.Decoder.GetString(-887520324 << 3 ^ 1489766608);
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118411839), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintPreview.IsValueChanged = false;
            this.chkPrintPreview.Location = new System.Drawing.Point(9, 49);
            this.chkPrintPreview.Size = new System.Drawing.Size(97, 19);
            this.chkPrintPreview.TabIndex = 7;
            this.chkPrintPreview.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910380613);
            this.chkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // dgvPurchaseDetails
            // 
            this.dgvPurchaseDetails.Name = "dgvPurchaseDetails";
            this.dgvPurchaseDetails.AllowUserToAddRows = false;
            this.dgvPurchaseDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurchaseDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchaseDetails.ControlCode = null;
            this.dgvPurchaseDetails.CustomeErrorText = "";
            this.dgvPurchaseDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvPurchaseDetails.GridViewCode = StringDecryptor.Strings.Get(1885528846 ^ -859391450 ^ -1130156434);
            this.dgvPurchaseDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPurchaseDetails.Location = new System.Drawing.Point(3, 24);
            this.dgvPurchaseDetails.MoveToNextOnEnterKey = true;
            this.dgvPurchaseDetails.ReadOnly = true;
            this.dgvPurchaseDetails.RequiredColumnIndex = 0;
            this.dgvPurchaseDetails.ShowAutoSummary = false;
            this.dgvPurchaseDetails.ShowInserRowButton = false;
            this.dgvPurchaseDetails.ShowSummaryRow = false;
            this.dgvPurchaseDetails.Size = new System.Drawing.Size(471, 179);
            this.dgvPurchaseDetails.TabIndex = 6;
            this.dgvPurchaseDetails.UserNavigation = false;
            // 
            // dgvSalesDetails
            // 
            this.dgvSalesDetails.Name = "dgvSalesDetails";
            this.dgvSalesDetails.AllowUserToAddRows = false;
            this.dgvSalesDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesDetails.ControlCode = null;
            this.dgvSalesDetails.CustomeErrorText = "";
            this.dgvSalesDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvSalesDetails.GridViewCode = StringDecryptor.Strings.Get(1018043853 >> 4 ^ 63805138);
            this.dgvSalesDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSalesDetails.Location = new System.Drawing.Point(480, 23);
            this.dgvSalesDetails.MoveToNextOnEnterKey = true;
            this.dgvSalesDetails.ReadOnly = true;
            this.dgvSalesDetails.RequiredColumnIndex = 0;
            this.dgvSalesDetails.ShowAutoSummary = false;
            this.dgvSalesDetails.ShowInserRowButton = false;
            this.dgvSalesDetails.ShowSummaryRow = false;
            this.dgvSalesDetails.Size = new System.Drawing.Size(488, 179);
            this.dgvSalesDetails.TabIndex = 7;
            this.dgvSalesDetails.UserNavigation = false;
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
            this.txtNetAmount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.ForeColor = System.Drawing.Color.Red;
            this.txtNetAmount.HideSelection = false;
            this.txtNetAmount.IsValueChanged = false;
            this.txtNetAmount.Location = new System.Drawing.Point(842, 7);
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.ReadOnly = true;
            this.txtNetAmount.Size = new System.Drawing.Size(141, 21);
            this.txtNetAmount.TabIndex = 86;
            this.txtNetAmount.Text = "0.00";
            this.txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
			this.txtOrderNo.Location = new Point(115, 138);
			this.txtOrderNo.Name = "txtOrderNo";
			this.txtOrderNo.Size = new Size(120, 20);
			this.txtOrderNo.TabIndex = 204;
            // 
            // dtpDelivery
            // 
            this.dtpDelivery.Name = "dtpDelivery";
            this.dtpDelivery.AutoFoucsToNextControl = true;
            this.dtpDelivery.ControlCode = null;
            this.dtpDelivery.CustomFormat = StringResources.Decoder.GetString(-1784514076 >> 4 ^ -111517382);
            this.dtpDelivery.Enabled = false;
            this.dtpDelivery.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDelivery.Location = new System.Drawing.Point(389, 72);
            this.dtpDelivery.Size = new System.Drawing.Size(120, 20);
            this.dtpDelivery.TabIndex = 211;
            // 
            // pnlPartyColor
            // 
            this.pnlPartyColor.Name = "pnlPartyColor";
            // 
            // txtDRNo
            // 
            this.txtDRNo.Name = "txtDRNo";
            this.txtDRNo.AllowEmptyString = true;
            this.txtDRNo.AutoFocusToPreviousControl = true;
            this.txtDRNo.AutoFoucsToNextControl = true;
            this.txtDRNo.ControlCode = null;
            this.txtDRNo.ControlValue = null;
            this.txtDRNo.EnableSpecialChar = true;
            this.txtDRNo.Font = new System.Drawing.Font(StringResources.Decoder.GetString(-191598498 ^ -191576876), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDRNo.HideSelection = false;
            this.txtDRNo.IsValueChanged = false;
            this.txtDRNo.Location = new System.Drawing.Point(145, 78);
            this.txtDRNo.Size = new System.Drawing.Size(104, 21);
            this.txtDRNo.TabIndex = 138;
            // 
            // chkUseBarcode
            // 
            this.chkUseBarcode.Name = "chkUseBarcode";
            this.chkUseBarcode.AutoFoucsToNextControl = true;
            this.chkUseBarcode.AutoSize = true;
            this.chkUseBarcode.ControlCode = null;
            this.chkUseBarcode.ControlValue = null;
            this.chkUseBarcode.IsValueChanged = false;
            this.chkUseBarcode.Location = new System.Drawing.Point(9, 7);
            this.chkUseBarcode.Size = new System.Drawing.Size(88, 17);
            this.chkUseBarcode.TabIndex = 1;
            this.chkUseBarcode.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397485092);
            this.chkUseBarcode.UseVisualStyleBackColor = true;
            this.chkUseBarcode.CheckedChanged += new System.EventHandler(this.chkUseBarcode_CheckedChanged);
            // 
            // mnuPrintVoucher2
            // 
            this.mnuPrintVoucher2.Name = "mnuPrintVoucher2";
            this.mnuPrintVoucher2.Click += new System.EventHandler(this.mnuPrintVoucher2_Click);
            // 
            // chkEnableVrPrefix
            // 
            this.chkEnableVrPrefix.Name = "chkEnableVrPrefix";
            this.chkEnableVrPrefix.AutoFoucsToNextControl = true;
            this.chkEnableVrPrefix.AutoSize = true;
            this.chkEnableVrPrefix.ControlCode = null;
            this.chkEnableVrPrefix.ControlValue = null;
            this.chkEnableVrPrefix.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424190031), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableVrPrefix.IsValueChanged = false;
            this.chkEnableVrPrefix.Location = new System.Drawing.Point(168, 27);
            this.chkEnableVrPrefix.Size = new System.Drawing.Size(145, 19);
            this.chkEnableVrPrefix.TabIndex = 242;
            this.chkEnableVrPrefix.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600208178);
            this.chkEnableVrPrefix.UseVisualStyleBackColor = true;
            // 
            // mnuPrintVoucher3
            // 
            this.mnuPrintVoucher3.Name = "mnuPrintVoucher3";
            this.mnuPrintVoucher3.Click += new System.EventHandler(this.mnuPrintVoucher3_Click);
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.ControlCode = null;
            this.lblProject.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblProject.Location = new System.Drawing.Point(482, 134);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(51, 16);
            this.lblProject.TabIndex = 150;
            this.lblProject.Text = "Project:";
            this.lblProject.Visible = false;
            // 
            // btnBillwise
            // 
            this.btnBillwise.Name = "btnBillwise";
            this.btnBillwise.ButtonValue = null;
            this.btnBillwise.ControlCode = null;
            this.btnBillwise.Location = new System.Drawing.Point(249, 129);
            this.btnBillwise.Size = new System.Drawing.Size(94, 28);
            this.btnBillwise.TabIndex = 8;
            this.btnBillwise.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442338744);
            this.btnBillwise.UseVisualStyleBackColor = true;
            this.btnBillwise.Visible = false;
            this.btnBillwise.Click += new System.EventHandler(this.btnBillwise_Click);
            // 
            // chkShowSelectedPartyDetailsOnly
            // 
            this.chkShowSelectedPartyDetailsOnly.Name = "chkShowSelectedPartyDetailsOnly";
            this.chkShowSelectedPartyDetailsOnly.AutoFoucsToNextControl = true;
            this.chkShowSelectedPartyDetailsOnly.AutoSize = true;
            this.chkShowSelectedPartyDetailsOnly.ControlCode = null;
            this.chkShowSelectedPartyDetailsOnly.ControlValue = null;
            this.chkShowSelectedPartyDetailsOnly.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(-2052138431 ^ -2052143163), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowSelectedPartyDetailsOnly.IsValueChanged = false;
            this.chkShowSelectedPartyDetailsOnly.Location = new System.Drawing.Point(615, 2);
            this.chkShowSelectedPartyDetailsOnly.Size = new System.Drawing.Size(205, 19);
            this.chkShowSelectedPartyDetailsOnly.TabIndex = 11;
            this.chkShowSelectedPartyDetailsOnly.Text = StringDecryptor.Strings.Get(unchecked(1993958352 - 1906237759) ^ 87946441);
            this.chkShowSelectedPartyDetailsOnly.UseVisualStyleBackColor = true;
            // 
            // lblReturnPayable
            // 
            this.lblReturnPayable.AutoSize = true;
            this.lblReturnPayable.ControlCode = null;
            this.lblReturnPayable.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReturnPayable.Location = new System.Drawing.Point(687, 109);
            this.lblReturnPayable.Name = "lblReturnPayable";
            this.lblReturnPayable.Size = new System.Drawing.Size(91, 15);
            this.lblReturnPayable.TabIndex = 147;
            this.lblReturnPayable.Text = "Return Payable:";
            this.lblReturnPayable.Visible = false;
            // 
            // lblTaxOnDiscount
            // 
            this.lblTaxOnDiscount.AutoSize = true;
            this.lblTaxOnDiscount.ControlCode = null;
            this.lblTaxOnDiscount.Font = new System.Drawing.Font("Tohama", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxOnDiscount.Location = new System.Drawing.Point(829, 90);
            this.lblTaxOnDiscount.Name = "lblTaxOnDiscount";
            this.lblTaxOnDiscount.Size = new System.Drawing.Size(84, 17);
            this.lblTaxOnDiscount.TabIndex = 87;
            this.lblTaxOnDiscount.Text = "Tax On D :";
            // 
            // btnBilldiscountDownTaxRate
            // 
            this.btnBilldiscountDownTaxRate.AutoSize = true;
            this.btnBilldiscountDownTaxRate.BackgroundImage = global::JalroNia.Properties.Resources.downSmallArrow;
            this.btnBilldiscountDownTaxRate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBilldiscountDownTaxRate.ButtonValue = null;
            this.btnBilldiscountDownTaxRate.ControlCode = null;
            this.btnBilldiscountDownTaxRate.ForeColor = System.Drawing.Color.Red;
            this.btnBilldiscountDownTaxRate.Location = new System.Drawing.Point(924, 86);
            this.btnBilldiscountDownTaxRate.Name = "btnBilldiscountDownTaxRate";
            this.btnBilldiscountDownTaxRate.Size = new System.Drawing.Size(25, 21);
            this.btnBilldiscountDownTaxRate.TabIndex = 147;
            this.btnBilldiscountDownTaxRate.UseVisualStyleBackColor = true;
            this.btnBilldiscountDownTaxRate.Click += new System.EventHandler(this.btnBilldiscountDownTaxRate_Click);
            // 
            // btnProdSummary
            // 
            this.btnProdSummary.Name = "btnProdSummary";
            this.btnProdSummary.Click += new System.EventHandler(this.btnProdSummary_Click);
            // 
            // btnPartySummary
            // 
            this.btnPartySummary.Name = "btnPartySummary";
            this.btnPartySummary.Click += new System.EventHandler(this.btnPartySummary_Click);
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnEdit,
            this.btnDelete,
            this.btnPrint});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            this.tsButtons.Size = new System.Drawing.Size(1106, 43);
            this.tsButtons.TabIndex = 113;
            this.tsButtons.Text = "toolStrip5";
            // 
            // frmSalesReturns
            // 
            this.Controls.Add(this.dgvInventory);
            // The sums its total reads (CalculateTotal: GetSummaryValue), once the grid is on the form, over the rows with an item.
            this.dgvInventory.RequiredColumnIndex = this.dgvInventory.Columns["ProductID"].Index;
            this.dgvInventory.ShowSummaryRow = true;
            foreach (string column in new string[] { "NetValue", "Gross", "colVatDisc" })
                this.dgvInventory.AddSummaryColumns(column);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.pnlProductInfo);
            this.Controls.Add(this.txtCashPaid);
            this.Controls.Add(this.chkCashPaid);
            this.Controls.Add(this.lblcashpaid);
            this.Controls.Add(this.pnlMore);
            this.Controls.Add(this.pnlAmountSummary);
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.pnlMasters);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlPartyColor);
            this.Controls.Add(this.tsButtons);
            this.Name = "frmSalesReturns";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.Resize += new System.EventHandler(this.frmSalesReturns_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalesReturns_FormClosing);
            this.chkRoundOff.CheckedChanged += new System.EventHandler(this.chkRoundOff_CheckedChanged);
            this.chkEnableVrPrefix.CheckedChanged += new System.EventHandler(this.chkEnableVrPrefix_CheckedChanged);
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlPartyColor.ResumeLayout(false);
            this.pnlPartyColor.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.pnlAmountSummary.ResumeLayout(false);
            this.pnlAmountSummary.PerformLayout();
            this.pnlMore.ResumeLayout(false);
            this.pnlMore.PerformLayout();
            this.pnlProductInfo.ResumeLayout(false);
            this.pnlProductInfo.PerformLayout();
            this.pnlProductBatches.ResumeLayout(false);
            this.pnlProductBatches.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
    }
}

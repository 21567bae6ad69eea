using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmSalesDiscount
    {
        /// <summary>
        /// Builds the window's controls from the fields the form declares, laid out as on its twin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
            this.txtData = new System.Windows.Forms.TextBox();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.cbDiscountPayable = new ZenleTo.AccLedgerCombo();
            this.cbDiscountGiven = new ZenleTo.AccLedgerCombo();
            this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnBillwise = new ZenbeVia.Windows.Forms.Button();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.pnlProductInfo = new ZenbeVia.Windows.Forms.Panel();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.cbPriceCategory = new ZenleTo.PriceCategoryCombo();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
            this.txtCashPaid = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.txtSalesInvoiceNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.pnlMore = new ZenbeVia.Windows.Forms.Panel();
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.lblproductName = new ZenbeVia.Windows.Forms.Label();
            this.cbProductUnits = new ZenleTo.ProductUnitCombo();
            this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.txtPartyName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtAddress = new ZenbeVia.Windows.Forms.TextBox();
            this.txtSIPrefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtRefNo = new ZenbeVia.Windows.Forms.TextBox();
            this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowProductInfoPopus = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtBillDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtAdditionalAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtDespatchNo = new ZenbeVia.Windows.Forms.TextBox();
            this.cbVehicle = new ZenleTo.VehicleCombo();
            this.dtpRefDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkSetDefaultCashPaid = new ZenbeVia.Windows.Forms.CheckBox();
            this.dgvPurchaseDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvSalesDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblTotTax = new ZenleTo.TaxInfoLookupEdit();
            this.dtpDespatch = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.cbDriver = new ZenleTo.EmployeeCombo();
            this.dtpOrder = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.txtQuotationNo = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpQuotation = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.txtPINo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.dtpPurchase = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.txtDeliveryNo = new ZenbeVia.Windows.Forms.TextBox();
            this.cbDeliveryman = new ZenleTo.EmployeeCombo();
            this.txtGatePassNo = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpDueDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.txtSalesmanInc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.chkResizeGrid = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCashPaid = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowRateBeforeTax = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowSelectedPartyDetailsOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
            this.txtRoundAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtOrderNo = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpDelivery = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.txtDRNo = new ZenbeVia.Windows.Forms.TextBox();
            this.chkUseBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtDueDays = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.pnlProductBatches.SuspendLayout();
            this.pnlProductInfo.SuspendLayout();
            this.pnlAmountSummary.SuspendLayout();
            this.pnlMore.SuspendLayout();
            this.pnlMasters.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.tsButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvInventory
            // 
            this.dgvInventory.Name = "dgvInventory";
            this.dgvInventory.AllowUserToOrderColumns = true;
            this.dgvInventory.BackgroundColor = SystemColors.ActiveCaption;
            this.dgvInventory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            this.dgvInventory.FirstVisibleWritableColumnIndex = 1;
            this.dgvInventory.GridViewCode = null;
            this.dgvInventory.LastKey = Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(2, 176);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.RequiredColumnIndex = 0;
            this.dgvInventory.RowHeadersWidth = 55;
            this.dgvInventory.RowTemplate.Height = 30;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowCellErrors = false;
            this.dgvInventory.ShowInserRowButton = false;
            this.dgvInventory.ShowSummaryRow = true;
            this.dgvInventory.Size = new Size(1103, 240);
            this.dgvInventory.TabIndex = 42;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellContentClick += new DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.CellEnter += new DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
            this.dgvInventory.CellLeave += new DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
            this.dgvInventory.CellValidated += new DataGridViewCellEventHandler(this.dgvInventory_CellValidated_1);
            this.dgvInventory.CellValueChanged += new DataGridViewCellEventHandler(this.dgvInventory_CellValueChanged);
            this.dgvInventory.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
            this.dgvInventory.RowLeave += new DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
            this.dgvInventory.Scroll += new ScrollEventHandler(this.dgvInventory_Scroll);
            this.dgvInventory.SelectionChanged += new EventHandler(this.dgvInventory_SelectionChanged);
            this.dgvInventory.KeyDown += new KeyEventHandler(this.dgvInventory_KeyDown);
            this.dgvInventory.KeyUp += new KeyEventHandler(this.dgvInventory_KeyUp);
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
            // dgvProduct
            // 
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = "ProductGrid";
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point(2, 3);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.RequiredColumnIndex = 0;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.ShowAutoSummary = false;
            this.dgvProduct.ShowInserRowButton = false;
            this.dgvProduct.ShowSummaryRow = false;
            this.dgvProduct.Size = new System.Drawing.Size(262, 150);
            this.dgvProduct.TabIndex = 112;
            this.dgvProduct.UserNavigation = false;
            this.dgvProduct.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProduct_CellContentClick);
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers_Employees;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = "Name";
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(485, 26);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(378, 21);
            this.cbParty.TabIndex = 38;
            this.cbParty.ValueMember = "-1";
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // cbDiscountPayable
            // 
            this.cbDiscountPayable.Name = "cbDiscountPayable";
            // 
            // cbDiscountGiven
            // 
            this.cbDiscountGiven.Name = "cbDiscountGiven";
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.Location = new System.Drawing.Point(15, 63);
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.Text = "Print Preview";
            this.chkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // btnBillwise
            // 
            this.btnBillwise.Name = "btnBillwise";
            this.btnBillwise.Text = "Billwise";
            this.btnBillwise.Click += new System.EventHandler(this.btnBillwise_Click);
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
            this.pnlProductBatches.ControlCode = null;
            this.pnlProductBatches.Controls.Add(this.lblproductName);
            this.pnlProductBatches.Controls.Add(this.dgvProduct);
            this.pnlProductBatches.Controls.Add(this.dgvProductBatches);
            this.pnlProductBatches.Location = new System.Drawing.Point(21, 207);
            this.pnlProductBatches.Name = "pnlProductBatches";
            this.pnlProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductBatches.Size = new System.Drawing.Size(763, 170);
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
            this.cbWarehouse.Location = new System.Drawing.Point(231, 30);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(147, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            this.cbWarehouse.TabIndex = 35;
            this.cbWarehouse.Visible = false;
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
            this.cbPriceCategory.Location = new System.Drawing.Point(287, 80);
            this.cbPriceCategory.Name = "cbPriceCategory";
            this.cbPriceCategory.RefreshOnFocus = false;
            this.cbPriceCategory.Size = new System.Drawing.Size(94, 21);
            this.cbPriceCategory.TabIndex = 126;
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
            // lblGrandTotal
            // 
            this.lblGrandTotal.BackColor = System.Drawing.SystemColors.Control;
            this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblGrandTotal.Location = new System.Drawing.Point(924, 117);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(157, 31);
            this.lblGrandTotal.TabIndex = 92;
            this.lblGrandTotal.Text = "0";
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlAmountSummary
            // 
            this.pnlAmountSummary.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlAmountSummary.BorderStyle = BorderStyle.FixedSingle;
            this.pnlAmountSummary.ControlCode = null;
            this.pnlAmountSummary.Controls.Add(this.lblTotTax);
            this.pnlAmountSummary.Controls.Add(this.cbCostCentre);
            this.pnlAmountSummary.Controls.Add(this.lblGrandTotal);
            this.pnlAmountSummary.Controls.Add(this.cbProductUnits);
            this.pnlAmountSummary.Controls.Add(this.cbPriceCategory);
            this.pnlAmountSummary.Controls.Add(this.txtRoundAmt);
            this.pnlAmountSummary.Controls.Add(this.txtAdditionalAmount);
            this.pnlAmountSummary.Controls.Add(this.txtRemarks);
            this.pnlAmountSummary.Controls.Add(this.txtBillDiscount);
            this.pnlAmountSummary.Controls.Add(this.txtNetAmount);
            this.pnlAmountSummary.Controls.Add(this.chkPrintAfterSave);
            this.pnlAmountSummary.Controls.Add(this.chkPrintPreview);
            this.pnlAmountSummary.Location = new System.Drawing.Point(1, 440);
            this.pnlAmountSummary.Name = "pnlAmountSummary";
            this.pnlAmountSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAmountSummary.Size = new System.Drawing.Size(1104, 207);
            this.pnlAmountSummary.TabIndex = 86;
            // 
            // txtCashPaid
            // 
            this.txtCashPaid.Name = "txtCashPaid";
            // 
            // cbEmployee
            // 
            this.cbEmployee.Name = "cbEmployee";
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.AutoFoucsToNextControl = true;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.CustomFormat = "dd-MM-yyyy";
            this.dtpTransDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(231, 6);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Size = new System.Drawing.Size(147, 21);
            this.dtpTransDate.TabIndex = 34;
            // 
            // txtSalesInvoiceNumber
            // 
            this.txtSalesInvoiceNumber.Name = "txtSalesInvoiceNumber";
            // 
            // pnlMore
            // 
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
            this.pnlMore.Location = new System.Drawing.Point(400, 68);
            this.pnlMore.Name = "pnlMore";
            this.pnlMore.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMore.Size = new System.Drawing.Size(583, 466);
            this.pnlMore.TabIndex = 126;
            this.pnlMore.Visible = false;
            // 
            // pnlMasters
            // 
            this.pnlMasters.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMasters.ControlCode = null;
            this.pnlMasters.Controls.Add(this.chkInSearch);
            this.pnlMasters.Controls.Add(this.cbWarehouse);
            this.pnlMasters.Controls.Add(this.txtAddress);
            this.pnlMasters.Controls.Add(this.txtPartyName);
            this.pnlMasters.Controls.Add(this.dtpRefDate);
            this.pnlMasters.Controls.Add(this.cbParty);
            this.pnlMasters.Controls.Add(this.dtpTransDate);
            this.pnlMasters.Location = new System.Drawing.Point(5, 42);
            this.pnlMasters.Name = "pnlMasters";
            this.pnlMasters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMasters.Size = new System.Drawing.Size(1100, 131);
            this.pnlMasters.TabIndex = 57;
            // 
            // lblproductName
            // 
            this.lblproductName.AutoSize = true;
            this.lblproductName.ControlCode = null;
            this.lblproductName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblproductName.Location = new System.Drawing.Point(3, 153);
            this.lblproductName.Name = "lblproductName";
            this.lblproductName.Size = new System.Drawing.Size(30, 16);
            this.lblproductName.TabIndex = 113;
            this.lblproductName.Text = "label5";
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
            this.cbProductUnits.Location = new System.Drawing.Point(387, 80);
            this.cbProductUnits.Name = "cbProductUnits";
            this.cbProductUnits.RefreshOnFocus = false;
            this.cbProductUnits.Size = new System.Drawing.Size(91, 21);
            this.cbProductUnits.TabIndex = 128;
            this.cbProductUnits.UnitID = 0;
            this.cbProductUnits.Visible = false;
            // 
            // pnlSettings
            // 
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.ControlCode = null;
            this.pnlSettings.Controls.Add(this.chkShowRateBeforeTax);
            this.pnlSettings.Controls.Add(this.chkShowProductInfoPopus);
            this.pnlSettings.Controls.Add(this.chkResizeGrid);
            this.pnlSettings.Controls.Add(this.chkUseBarcode);
            this.pnlSettings.Location = new System.Drawing.Point(418, 157);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettings.Size = new System.Drawing.Size(406, 369);
            this.pnlSettings.TabIndex = 125;
            this.pnlSettings.Visible = false;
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
            // txtPartyName
            // 
            this.txtPartyName.AllowEmptyString = true;
            this.txtPartyName.AutoFocusToPreviousControl = true;
            this.txtPartyName.AutoFoucsToNextControl = true;
            this.txtPartyName.ControlCode = null;
            this.txtPartyName.ControlValue = null;
            this.txtPartyName.EnableSpecialChar = true;
            this.txtPartyName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyName.HideSelection = false;
            this.txtPartyName.IsValueChanged = false;
            this.txtPartyName.Location = new System.Drawing.Point(485, 50);
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(378, 22);
            this.txtPartyName.TabIndex = 39;
            // 
            // txtAddress
            // 
            this.txtAddress.AllowEmptyString = true;
            this.txtAddress.AutoFocusToPreviousControl = false;
            this.txtAddress.AutoFoucsToNextControl = false;
            this.txtAddress.ControlCode = null;
            this.txtAddress.ControlValue = null;
            this.txtAddress.EnableSpecialChar = true;
            this.txtAddress.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.HideSelection = false;
            this.txtAddress.IsValueChanged = false;
            this.txtAddress.Location = new System.Drawing.Point(485, 75);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(378, 21);
            this.txtAddress.TabIndex = 40;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            this.txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
            // 
            // txtSIPrefix
            // 
            this.txtSIPrefix.Name = "txtSIPrefix";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Name = "txtRefNo";
            // 
            // chkInSearch
            // 
            this.chkInSearch.AutoFoucsToNextControl = true;
            this.chkInSearch.AutoSize = true;
            this.chkInSearch.Checked = true;
            this.chkInSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInSearch.ControlCode = null;
            this.chkInSearch.ControlValue = null;
            this.chkInSearch.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInSearch.IsValueChanged = false;
            this.chkInSearch.Location = new System.Drawing.Point(874, 101);
            this.chkInSearch.Name = "chkInSearch";
            this.chkInSearch.Size = new System.Drawing.Size(78, 19);
            this.chkInSearch.TabIndex = 111;
            this.chkInSearch.Text = "IN Search";
            this.chkInSearch.UseVisualStyleBackColor = true;
            this.chkInSearch.CheckedChanged += new System.EventHandler(this.chkInSearch_CheckedChanged);
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.Font = new System.Drawing.Font("Tohama", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintAfterSave.IsValueChanged = false;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(15, 81);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Size = new System.Drawing.Size(107, 19);
            this.chkPrintAfterSave.TabIndex = 61;
            this.chkPrintAfterSave.Text = "Print after Save";
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // chkShowProductInfoPopus
            // 
            this.chkShowProductInfoPopus.Name = "chkShowProductInfoPopus";
            this.chkShowProductInfoPopus.AutoFoucsToNextControl = true;
            this.chkShowProductInfoPopus.AutoSize = true;
            this.chkShowProductInfoPopus.ControlCode = null;
            this.chkShowProductInfoPopus.ControlValue = null;
            this.chkShowProductInfoPopus.Font = new Font(StringStore.Reader.Get(1710744623 ^ 1710750123), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.chkShowProductInfoPopus.IsValueChanged = false;
            this.chkShowProductInfoPopus.Location = new System.Drawing.Point(216, 87);
            this.chkShowProductInfoPopus.Size = new Size(164, 19);
            this.chkShowProductInfoPopus.TabIndex = 143;
            this.chkShowProductInfoPopus.Text = StringStore.Reader.Get(-824420023 >> 3 ^ -102958191);
            this.chkShowProductInfoPopus.UseVisualStyleBackColor = true;
            this.chkShowProductInfoPopus.CheckedChanged += new EventHandler(this.chkShowProductInfoPopus_CheckedChanged);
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
            this.txtBillDiscount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDiscount.HideSelection = false;
            this.txtBillDiscount.IsValueChanged = false;
            this.txtBillDiscount.Location = new System.Drawing.Point(1000, 59);
            this.txtBillDiscount.Name = "txtBillDiscount";
            this.txtBillDiscount.Size = new System.Drawing.Size(81, 22);
            this.txtBillDiscount.TabIndex = 88;
            this.txtBillDiscount.Text = "0.00";
            this.txtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDiscount.TextChanged += new System.EventHandler(this.txtBillDiscount_TextChanged);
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
            this.txtAdditionalAmount.Font = new System.Drawing.Font("Tohama", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdditionalAmount.HideSelection = false;
            this.txtAdditionalAmount.IsValueChanged = false;
            this.txtAdditionalAmount.Location = new System.Drawing.Point(630, 37);
            this.txtAdditionalAmount.Name = "txtAdditionalAmount";
            this.txtAdditionalAmount.Size = new System.Drawing.Size(103, 21);
            this.txtAdditionalAmount.TabIndex = 89;
            this.txtAdditionalAmount.Text = "0.00";
            this.txtAdditionalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdditionalAmount.TextChanged += new System.EventHandler(this.txtAdditionalAmount_TextChanged);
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
            // dtpRefDate
            // 
            this.dtpRefDate.AutoFoucsToNextControl = true;
            this.dtpRefDate.ControlCode = null;
            this.dtpRefDate.CustomFormat = "dd-MM-yyyy";
            this.dtpRefDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(765, 99);
            this.dtpRefDate.Name = "dtpRefDate";
            this.dtpRefDate.Size = new System.Drawing.Size(97, 21);
            this.dtpRefDate.TabIndex = 1;
            // 
            // chkSetDefaultCashPaid
            // 
            this.chkSetDefaultCashPaid.Name = "chkSetDefaultCashPaid";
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
			this.cbDriver.Location = new Point(115, 100);
			this.cbDriver.Name = "cbDriver";
			this.cbDriver.RefreshOnFocus = true;
			this.cbDriver.Size = new Size(142, 21);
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
			this.txtQuotationNo.AllowEmptyString = true;
			this.txtQuotationNo.AutoFocusToPreviousControl = true;
			this.txtQuotationNo.AutoFoucsToNextControl = true;
			this.txtQuotationNo.ControlCode = null;
			this.txtQuotationNo.ControlValue = null;
			this.txtQuotationNo.EnableSpecialChar = true;
			this.txtQuotationNo.HideSelection = false;
			this.txtQuotationNo.IsValueChanged = false;
			this.txtQuotationNo.Location = new Point(115, 213);
			this.txtQuotationNo.Name = "txtQuotationNo";
			this.txtQuotationNo.Size = new Size(120, 20);
			this.txtQuotationNo.TabIndex = 206;
            // 
            // dtpQuotation
            // 
			this.dtpQuotation.AutoFoucsToNextControl = true;
			this.dtpQuotation.ControlCode = null;
			this.dtpQuotation.CustomFormat = "dd-MMM-yyyy";
			this.dtpQuotation.Format = DateTimePickerFormat.Custom;
			this.dtpQuotation.Location = new Point(115, 235);
			this.dtpQuotation.Name = "dtpQuotation";
			this.dtpQuotation.Size = new Size(120, 20);
			this.dtpQuotation.TabIndex = 207;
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
			this.txtPINo.Location = new Point(115, 287);
			this.txtPINo.Name = "txtPINo";
			this.txtPINo.Size = new Size(73, 20);
			this.txtPINo.TabIndex = 208;
			this.txtPINo.Text = "NA";
			this.txtPINo.TextAlign = HorizontalAlignment.Right;
            // 
            // dtpPurchase
            // 
			this.dtpPurchase.AutoFoucsToNextControl = true;
			this.dtpPurchase.ControlCode = null;
			this.dtpPurchase.CustomFormat = "dd-MMM-yyyy";
			this.dtpPurchase.Format = DateTimePickerFormat.Custom;
			this.dtpPurchase.Location = new Point(115, 310);
			this.dtpPurchase.Name = "dtpPurchase";
			this.dtpPurchase.Size = new Size(120, 20);
			this.dtpPurchase.TabIndex = 209;
            // 
            // txtDeliveryNo
            // 
			this.txtDeliveryNo.AllowEmptyString = true;
			this.txtDeliveryNo.AutoFocusToPreviousControl = true;
			this.txtDeliveryNo.AutoFoucsToNextControl = true;
			this.txtDeliveryNo.ControlCode = null;
			this.txtDeliveryNo.ControlValue = null;
			this.txtDeliveryNo.Enabled = false;
			this.txtDeliveryNo.EnableSpecialChar = true;
			this.txtDeliveryNo.HideSelection = false;
			this.txtDeliveryNo.IsValueChanged = false;
			this.txtDeliveryNo.Location = new Point(389, 49);
			this.txtDeliveryNo.Name = "txtDeliveryNo";
			this.txtDeliveryNo.ReadOnly = true;
			this.txtDeliveryNo.Size = new Size(120, 20);
			this.txtDeliveryNo.TabIndex = 210;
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
			this.cbDeliveryman.Location = new Point(389, 95);
			this.cbDeliveryman.Name = "cbDeliveryman";
			this.cbDeliveryman.RefreshOnFocus = true;
			this.cbDeliveryman.Size = new Size(146, 21);
			this.cbDeliveryman.TabIndex = 212;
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
            // dtpDueDate
            // 
            this.dtpDueDate.AutoFoucsToNextControl = true;
            this.dtpDueDate.ControlCode = null;
            this.dtpDueDate.CustomFormat = "dd/MM/yyy";
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(389, 185);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDueDate.TabIndex = 215;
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
            this.txtSalesmanInc.Location = new System.Drawing.Point(389, 243);
            this.txtSalesmanInc.Name = "txtSalesmanInc";
            this.txtSalesmanInc.Size = new System.Drawing.Size(90, 20);
            this.txtSalesmanInc.TabIndex = 217;
            this.txtSalesmanInc.Text = "0.00";
            this.txtSalesmanInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalesmanInc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesmanInc_KeyDown);
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.Font = new System.Drawing.Font("Tohama", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(97, 54);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(173, 21);
            this.txtRemarks.TabIndex = 96;
            // 
            // chkResizeGrid
            // 
            this.chkResizeGrid.Name = "chkResizeGrid";
            this.chkResizeGrid.AutoFoucsToNextControl = true;
            this.chkResizeGrid.AutoSize = true;
            this.chkResizeGrid.Checked = true;
            this.chkResizeGrid.CheckState = CheckState.Checked;
            this.chkResizeGrid.ControlCode = null;
            this.chkResizeGrid.ControlValue = null;
            this.chkResizeGrid.Font = new Font(StringStore.Reader.Get(-987591182 ^ -987590538), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.chkResizeGrid.IsValueChanged = false;
            this.chkResizeGrid.Location = new System.Drawing.Point(216, 3);
            this.chkResizeGrid.Size = new Size(90, 19);
            this.chkResizeGrid.TabIndex = 4;
            this.chkResizeGrid.Text = StringStore.Reader.Get(-521263519 << 4 ^ 249736380);
            this.chkResizeGrid.UseVisualStyleBackColor = true;
            // 
            // chkCashPaid
            // 
            this.chkCashPaid.Name = "chkCashPaid";
            // 
            // chkShowRateBeforeTax
            // 
            this.chkShowRateBeforeTax.AutoFoucsToNextControl = true;
            this.chkShowRateBeforeTax.AutoSize = true;
            this.chkShowRateBeforeTax.ControlCode = null;
            this.chkShowRateBeforeTax.ControlValue = null;
            this.chkShowRateBeforeTax.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowRateBeforeTax.IsValueChanged = false;
            this.chkShowRateBeforeTax.Location = new System.Drawing.Point(216, 129);
            this.chkShowRateBeforeTax.Name = "chkShowRateBeforeTax";
            this.chkShowRateBeforeTax.Size = new System.Drawing.Size(146, 19);
            this.chkShowRateBeforeTax.TabIndex = 159;
            this.chkShowRateBeforeTax.Text = "Show Rate Before Tax";
            this.chkShowRateBeforeTax.UseVisualStyleBackColor = true;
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
            this.txtNetAmount.Font = new System.Drawing.Font("Tohama", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.ForeColor = System.Drawing.Color.Red;
            this.txtNetAmount.HideSelection = false;
            this.txtNetAmount.IsValueChanged = false;
            this.txtNetAmount.Location = new System.Drawing.Point(924, 34);
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.ReadOnly = true;
            this.txtNetAmount.Size = new System.Drawing.Size(157, 22);
            this.txtNetAmount.TabIndex = 86;
            this.txtNetAmount.Text = "0.00";
            this.txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.txtRoundAmt.Font = new System.Drawing.Font("Tohama", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoundAmt.HideSelection = false;
            this.txtRoundAmt.IsValueChanged = false;
            this.txtRoundAmt.Location = new System.Drawing.Point(630, 62);
            this.txtRoundAmt.Name = "txtRoundAmt";
            this.txtRoundAmt.ReadOnly = true;
            this.txtRoundAmt.Size = new System.Drawing.Size(103, 21);
            this.txtRoundAmt.TabIndex = 100;
            this.txtRoundAmt.Text = "0.00";
            this.txtRoundAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
			this.dtpDelivery.AutoFoucsToNextControl = true;
			this.dtpDelivery.ControlCode = null;
			this.dtpDelivery.CustomFormat = "dd-MMM-yyyy";
			this.dtpDelivery.Enabled = false;
			this.dtpDelivery.Format = DateTimePickerFormat.Custom;
			this.dtpDelivery.Location = new Point(389, 72);
			this.dtpDelivery.Name = "dtpDelivery";
			this.dtpDelivery.Size = new Size(120, 20);
			this.dtpDelivery.TabIndex = 211;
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
            // txtDRNo
            // 
            this.txtDRNo.Name = "txtDRNo";
            // 
            // chkUseBarcode
            // 
            this.chkUseBarcode.Name = "chkUseBarcode";
            this.chkUseBarcode.AutoFoucsToNextControl = true;
            this.chkUseBarcode.AutoSize = true;
            this.chkUseBarcode.ControlCode = null;
            this.chkUseBarcode.ControlValue = null;
            this.chkUseBarcode.Font = new Font(StringStore.Reader.Get(unchecked(-455190427 - 377902438) ^ -833085573), 9f);
            this.chkUseBarcode.IsValueChanged = false;
            this.chkUseBarcode.Location = new System.Drawing.Point(6, 3);
            this.chkUseBarcode.Size = new Size(98, 19);
            this.chkUseBarcode.TabIndex = 1;
            this.chkUseBarcode.Text = StringStore.Reader.Get(unchecked(358047161 - -1257956819) ^ 1616021742);
            this.chkUseBarcode.UseVisualStyleBackColor = true;
            this.chkUseBarcode.CheckedChanged += new EventHandler(this.chkUseBarcode_CheckedChanged);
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
            // frmSalesDiscount
            // 
            this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350045216);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.cbDiscountPayable);
            this.Controls.Add(this.cbDiscountGiven);
            this.Controls.Add(this.btnBillwise);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.pnlProductInfo);
            this.Controls.Add(this.pnlAmountSummary);
            this.Controls.Add(this.txtCashPaid);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.txtSalesInvoiceNumber);
            this.Controls.Add(this.pnlMore);
            this.Controls.Add(this.pnlMasters);
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.txtSIPrefix);
            this.Controls.Add(this.txtRefNo);
            this.Controls.Add(this.chkSetDefaultCashPaid);
            this.Controls.Add(this.chkCashPaid);
            this.Controls.Add(this.txtDRNo);
            this.Controls.Add(this.tsButtons);
            this.Name = "frmSalesDiscount";
            this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
            this.txtVrPrefix.TextChanged += new System.EventHandler(this.txtVrPrefix_TextChanged);
            this.txtVrPrefix.Leave += new System.EventHandler(this.txtVrPrefix_Leave);
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.dgvProductBatches.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellDoubleClick);
            this.dgvProductBatches.Leave += new System.EventHandler(this.dgvProductBatches_Leave);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.cbEmployee.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbEmployee_KeyUp);
            this.chkResizeGrid.Resize += new System.EventHandler(this.chkResizeGrid_Resize);
            this.Resize += new System.EventHandler(this.frmSalesReturns_Resize);
            this.cbWarehouse.SelectedIndexChanged += new System.EventHandler(this.cbWarehouse_SelectedIndexChanged);
            this.txtSalesInvoiceNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesInvoiceNumber_KeyDown);
            this.txtSalesInvoiceNumber.TextChanged += new System.EventHandler(this.txtSalesInvoiceNumber_TextChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalesReturns_FormClosing);
            this.chkCashPaid.CheckedChanged += new System.EventHandler(this.chkCashPaid_CheckedChanged);
            this.chkSetDefaultCashPaid.CheckedChanged += new System.EventHandler(this.chkSetDefaultCashPaid_CheckedChanged);
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            this.pnlMore.ResumeLayout(false);
            this.pnlMore.PerformLayout();
            this.pnlAmountSummary.ResumeLayout(false);
            this.pnlAmountSummary.PerformLayout();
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

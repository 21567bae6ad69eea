using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmInventoryRegisterReportDialog : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInventoryRegisterReportDialog));
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.chkVATPerc = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProduct = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.cbProduct = new ZenleTo.SuggestProductCombo();
            this.cbBrand = new ZenleTo.BrandCombo();
            this.txtVATPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesman = new ZenleTo.EmployeeCombo();
            this.chkWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.pnlButtons = new ZenbeVia.Windows.Forms.Panel();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.lineSep2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTransType = new ZenbeVia.Windows.Forms.Label();
            this.cbTransactionType = new ZenbeVia.Windows.Forms.ComboBox();
            this.ckbVoucherForm = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbFormType = new ZenleTo.FormTypeCombo();
            this.cbSections = new ZenleTo.SectionsCombo();
            this.cbGroupCategory = new ZenleTo.GroupCategoryCombo();
            this.chkSection = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkGroupCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblReportOf = new ZenbeVia.Windows.Forms.Label();
            this.cbReportofMode = new ZenbeVia.Windows.Forms.ComboBox();
            this.chkProductCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtProductCode = new ZenbeVia.Windows.Forms.TextBox();
            this.chkParty = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.cbCostCenter = new ZenleTo.costCenterCombo();
            this.chkCostCenter = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSupplier = new ZenleTo.AccLedgerCombo();
            this.chkSupplier = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.chbManufacture = new ZenbeVia.Windows.Forms.CheckBox();
            this.mainRouteCombo1 = new ZenleTo.MainRouteCombo();
            this.chktransfer = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbtransferVochr = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbCategory = new ZenleTo.ProductCategoryCombo();
            this.chkCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkbulkdata = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkStdFormat = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPriceCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbPriceCategory = new ZenleTo.PriceCategoryCombo();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-10, 33);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(576, 11);
            this.lineSeprator1.TabIndex = 55;
            this.lineSeprator1.TabStop = false;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(126, 485);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(134, 20);
            this.dtpToDate.TabIndex = 1;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(126, 462);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(134, 20);
            this.dtpFromDate.TabIndex = 0;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(11, 494);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 55;
            this.lblToDate.Text = "To Date :";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(11, 469);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 55;
            this.lblFromDate.Text = "From Date :";
            // 
            // chkVATPerc
            // 
            this.chkVATPerc.AutoFoucsToNextControl = true;
            this.chkVATPerc.AutoSize = true;
            this.chkVATPerc.ControlCode = null;
            this.chkVATPerc.ControlValue = null;
            this.chkVATPerc.IsValueChanged = false;
            this.chkVATPerc.Location = new System.Drawing.Point(281, 490);
            this.chkVATPerc.Name = "chkVATPerc";
            this.chkVATPerc.Size = new System.Drawing.Size(58, 17);
            this.chkVATPerc.TabIndex = 2;
            this.chkVATPerc.Text = "VAT% :";
            this.chkVATPerc.UseVisualStyleBackColor = true;
            this.chkVATPerc.Visible = false;
            // 
            // chkProductGroup
            // 
            this.chkProductGroup.AutoFoucsToNextControl = true;
            this.chkProductGroup.AutoSize = true;
            this.chkProductGroup.ControlCode = null;
            this.chkProductGroup.ControlValue = null;
            this.chkProductGroup.IsValueChanged = false;
            this.chkProductGroup.Location = new System.Drawing.Point(11, 105);
            this.chkProductGroup.Name = "chkProductGroup";
            this.chkProductGroup.Size = new System.Drawing.Size(95, 17);
            this.chkProductGroup.TabIndex = 6;
            this.chkProductGroup.Text = "Product Group :";
            this.chkProductGroup.UseVisualStyleBackColor = true;
            this.chkProductGroup.CheckedChanged += new System.EventHandler(this.chkProductGroup_CheckedChanged);
            // 
            // chkBrand
            // 
            this.chkBrand.AutoFoucsToNextControl = true;
            this.chkBrand.AutoSize = true;
            this.chkBrand.ControlCode = null;
            this.chkBrand.ControlValue = null;
            this.chkBrand.IsValueChanged = false;
            this.chkBrand.Location = new System.Drawing.Point(11, 129);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Size = new System.Drawing.Size(54, 17);
            this.chkBrand.TabIndex = 8;
            this.chkBrand.Text = "Brand :";
            this.chkBrand.UseVisualStyleBackColor = true;
            this.chkBrand.CheckedChanged += new System.EventHandler(this.chkBrand_CheckedChanged);
            // 
            // chkProduct
            // 
            this.chkProduct.AutoFoucsToNextControl = true;
            this.chkProduct.AutoSize = true;
            this.chkProduct.ControlCode = null;
            this.chkProduct.ControlValue = null;
            this.chkProduct.IsValueChanged = false;
            this.chkProduct.Location = new System.Drawing.Point(11, 153);
            this.chkProduct.Name = "chkProduct";
            this.chkProduct.Size = new System.Drawing.Size(63, 17);
            this.chkProduct.TabIndex = 10;
            this.chkProduct.Text = "Product :";
            this.chkProduct.UseVisualStyleBackColor = true;
            this.chkProduct.CheckedChanged += new System.EventHandler(this.chkProduct_CheckedChanged);
            // 
            // cbProductGroup
            // 
            this.cbProductGroup.AllowDrop = true;
            this.cbProductGroup.AllowEmptyString = true;
            this.cbProductGroup.AllowNonListItem = false;
            this.cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGroup.AutoFocusToPreviousControl = true;
            this.cbProductGroup.AutoFoucsToNextControl = true;
            this.cbProductGroup.ControlCode = null;
            this.cbProductGroup.ControlValue = null;
            this.cbProductGroup.DisplayMember = "ProductGroupName";
            this.cbProductGroup.Enabled = false;
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.IsValueChanged = false;
            this.cbProductGroup.Location = new System.Drawing.Point(126, 103);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(416, 21);
            this.cbProductGroup.TabIndex = 7;
            this.cbProductGroup.ValueMember = "PId";
            // 
            // cbProduct
            // 
            this.cbProduct.AllowDrop = true;
            this.cbProduct.AllowEmptyString = false;
            this.cbProduct.AllowNonListItem = false;
            this.cbProduct.AutoFocusToPreviousControl = true;
            this.cbProduct.AutoFoucsToNextControl = true;
            this.cbProduct.ControlCode = null;
            this.cbProduct.ControlValue = null;
            this.cbProduct.DisplayMember = "Product";
            this.cbProduct.Enabled = false;
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.IsValueChanged = false;
            this.cbProduct.Location = new System.Drawing.Point(126, 151);
            this.cbProduct.MaxDropDownItems = 15;
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(416, 21);
            this.cbProduct.TabIndex = 11;
            this.cbProduct.ValueMember = "ProductID";
            // 
            // cbBrand
            // 
            this.cbBrand.AllowDrop = true;
            this.cbBrand.AllowEmptyString = true;
            this.cbBrand.AllowNonListItem = false;
            this.cbBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBrand.AutoFocusToPreviousControl = true;
            this.cbBrand.AutoFoucsToNextControl = true;
            this.cbBrand.ControlCode = null;
            this.cbBrand.ControlValue = null;
            this.cbBrand.DisplayMember = "PName";
            this.cbBrand.Enabled = false;
            this.cbBrand.FormattingEnabled = true;
            this.cbBrand.HasControlKeyPressed = false;
            this.cbBrand.IsValueChanged = false;
            this.cbBrand.Location = new System.Drawing.Point(126, 127);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.RefreshOnFocus = false;
            this.cbBrand.Size = new System.Drawing.Size(416, 21);
            this.cbBrand.TabIndex = 9;
            this.cbBrand.ValueMember = "PId";
            // 
            // txtVATPerc
            // 
            this.txtVATPerc.AllowEmptyString = true;
            this.txtVATPerc.AutoFocusToPreviousControl = true;
            this.txtVATPerc.AutoFoucsToNextControl = true;
            this.txtVATPerc.ControlCode = null;
            this.txtVATPerc.ControlValue = null;
            this.txtVATPerc.EnableSpecialChar = true;
            this.txtVATPerc.HideSelection = false;
            this.txtVATPerc.IsValueChanged = false;
            this.txtVATPerc.Location = new System.Drawing.Point(388, 488);
            this.txtVATPerc.Name = "txtVATPerc";
            this.txtVATPerc.Size = new System.Drawing.Size(85, 20);
            this.txtVATPerc.TabIndex = 3;
            this.txtVATPerc.Text = "0.00";
            this.txtVATPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVATPerc.Visible = false;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.IsValueChanged = false;
            this.chkSalesRoute.Location = new System.Drawing.Point(11, 225);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(84, 17);
            this.chkSalesRoute.TabIndex = 56;
            this.chkSalesRoute.Text = "Sales Route :";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            this.chkSalesRoute.Visible = false;
            this.chkSalesRoute.CheckedChanged += new System.EventHandler(this.chkSalesRoute_CheckedChanged);
            // 
            // cbSalesRoute
            // 
            this.cbSalesRoute.AllowDrop = true;
            this.cbSalesRoute.AllowEmptyString = true;
            this.cbSalesRoute.AllowNonListItem = false;
            this.cbSalesRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSalesRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalesRoute.AutoFocusToPreviousControl = true;
            this.cbSalesRoute.AutoFoucsToNextControl = true;
            this.cbSalesRoute.ControlCode = null;
            this.cbSalesRoute.ControlValue = null;
            this.cbSalesRoute.Enabled = false;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.IsValueChanged = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(126, 222);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(238, 21);
            this.cbSalesRoute.TabIndex = 57;
            this.cbSalesRoute.Visible = false;
            // 
            // chkSalesman
            // 
            this.chkSalesman.AutoFoucsToNextControl = true;
            this.chkSalesman.AutoSize = true;
            this.chkSalesman.ControlCode = null;
            this.chkSalesman.ControlValue = null;
            this.chkSalesman.IsValueChanged = false;
            this.chkSalesman.Location = new System.Drawing.Point(11, 201);
            this.chkSalesman.Name = "chkSalesman";
            this.chkSalesman.Size = new System.Drawing.Size(76, 17);
            this.chkSalesman.TabIndex = 58;
            this.chkSalesman.Text = "Salesman";
            this.chkSalesman.UseVisualStyleBackColor = true;
            this.chkSalesman.CheckedChanged += new System.EventHandler(this.chkSalesman_CheckedChanged);
            // 
            // cbSalesman
            // 
            this.cbSalesman.AllowDrop = true;
            this.cbSalesman.AllowEmptyString = true;
            this.cbSalesman.AllowNonListItem = false;
            this.cbSalesman.AutoFocusToPreviousControl = true;
            this.cbSalesman.AutoFoucsToNextControl = true;
            this.cbSalesman.ControlCode = null;
            this.cbSalesman.ControlValue = null;
            this.cbSalesman.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbSalesman.Enabled = false;
            this.cbSalesman.FormattingEnabled = true;
            this.cbSalesman.HasControlKeyPressed = false;
            this.cbSalesman.IsValueChanged = false;
            this.cbSalesman.Location = new System.Drawing.Point(126, 198);
            this.cbSalesman.Name = "cbSalesman";
            this.cbSalesman.RefreshOnFocus = true;
            this.cbSalesman.Size = new System.Drawing.Size(238, 21);
            this.cbSalesman.TabIndex = 59;
            // 
            // chkWarehouse
            // 
            this.chkWarehouse.AutoFoucsToNextControl = true;
            this.chkWarehouse.AutoSize = true;
            this.chkWarehouse.ControlCode = null;
            this.chkWarehouse.ControlValue = null;
            this.chkWarehouse.IsValueChanged = false;
            this.chkWarehouse.Location = new System.Drawing.Point(11, 249);
            this.chkWarehouse.Name = "chkWarehouse";
            this.chkWarehouse.Size = new System.Drawing.Size(81, 17);
            this.chkWarehouse.TabIndex = 60;
            this.chkWarehouse.Text = "Warehouse";
            this.chkWarehouse.UseVisualStyleBackColor = true;
            this.chkWarehouse.CheckedChanged += new System.EventHandler(this.chkWarehouse_CheckedChanged);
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
            this.cbWarehouse.Enabled = false;
            this.cbWarehouse.FormattingEnabled = true;
            this.cbWarehouse.HasControlKeyPressed = false;
            this.cbWarehouse.IsValueChanged = false;
            this.cbWarehouse.Location = new System.Drawing.Point(126, 246);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(238, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 61;
            // 
            // pnlButtons
            // 
            this.pnlButtons.ControlCode = null;
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnShow);
            this.pnlButtons.Location = new System.Drawing.Point(156, 543);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlButtons.Size = new System.Drawing.Size(219, 41);
            this.pnlButtons.TabIndex = 62;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(118, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 57;
            this.btnClose.Tag = "Cancel";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(21, 6);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 56;
            this.btnShow.Tag = "Edit";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lineSep2
            // 
            this.lineSep2.Location = new System.Drawing.Point(-10, 519);
            this.lineSep2.Name = "lineSep2";
            this.lineSep2.Size = new System.Drawing.Size(586, 11);
            this.lineSep2.TabIndex = 63;
            this.lineSep2.TabStop = false;
            // 
            // lblTransType
            // 
            this.lblTransType.AutoSize = true;
            this.lblTransType.ControlCode = null;
            this.lblTransType.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransType.Location = new System.Drawing.Point(269, 466);
            this.lblTransType.Name = "lblTransType";
            this.lblTransType.Size = new System.Drawing.Size(113, 16);
            this.lblTransType.TabIndex = 70;
            this.lblTransType.Text = "Transaction Type :";
            this.lblTransType.Visible = false;
            // 
            // cbTransactionType
            // 
            this.cbTransactionType.AllowDrop = true;
            this.cbTransactionType.AllowEmptyString = true;
            this.cbTransactionType.AllowNonListItem = false;
            this.cbTransactionType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTransactionType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTransactionType.AutoFocusToPreviousControl = true;
            this.cbTransactionType.AutoFoucsToNextControl = true;
            this.cbTransactionType.ControlCode = null;
            this.cbTransactionType.ControlValue = null;
            this.cbTransactionType.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTransactionType.FormattingEnabled = true;
            this.cbTransactionType.HasControlKeyPressed = false;
            this.cbTransactionType.IsValueChanged = false;
            this.cbTransactionType.Items.AddRange(new object[] {
            "Purchase",
            "Purchase Debit/Credit Note",
            "Purchase Order",
            "Sales",
            "Sales Debit/Credit Note",
            "Sales Order",
            "Delivery",
            "Stock",
            "Material Receipts",
            "Customer Received",
            "Pending Order",
            "Missing",
            "Challan in",
            "Challan out",
            "Production",
            "Rejection In",
            "Rejection Out",
            "Consumption",
            "Raw Pending PO",
            "Sales Quotation",
            "Sample",
            "Unmarketable",
            "Credit",
            "Replacement",
            "Advance",
            "Purchase/Sales - Vat Job Manufacturing",
            "Purchase/Sales - Direct Tax",
            "Purchase/Sales - Advance",
            "Purchase/Sales - Expense Tax",
            "Purchase/Sales - Bill of Materials",
            "Packing",
            "Cutting",
            "Alteration"});
            this.cbTransactionType.Location = new System.Drawing.Point(388, 462);
            this.cbTransactionType.Name = "cbTransactionType";
            this.cbTransactionType.Size = new System.Drawing.Size(157, 24);
            this.cbTransactionType.TabIndex = 69;
            this.cbTransactionType.Visible = false;
            this.cbTransactionType.SelectedIndexChanged += new System.EventHandler(this.cbTransactionType_SelectedIndexChanged);
            // 
            // ckbVoucherForm
            // 
            this.ckbVoucherForm.AutoFoucsToNextControl = true;
            this.ckbVoucherForm.AutoSize = true;
            this.ckbVoucherForm.ControlCode = null;
            this.ckbVoucherForm.ControlValue = null;
            this.ckbVoucherForm.IsValueChanged = false;
            this.ckbVoucherForm.Location = new System.Drawing.Point(11, 273);
            this.ckbVoucherForm.Name = "ckbVoucherForm";
            this.ckbVoucherForm.Size = new System.Drawing.Size(92, 17);
            this.ckbVoucherForm.TabIndex = 71;
            this.ckbVoucherForm.Text = "Voucher Form :";
            this.ckbVoucherForm.UseVisualStyleBackColor = true;
            this.ckbVoucherForm.CheckedChanged += new System.EventHandler(this.cbVoucherForm_CheckedChanged);
            // 
            // cbFormType
            // 
            this.cbFormType.AllowDrop = true;
            this.cbFormType.AllowEmptyString = true;
            this.cbFormType.AllowNonListItem = false;
            this.cbFormType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFormType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFormType.AutoFocusToPreviousControl = true;
            this.cbFormType.AutoFoucsToNextControl = true;
            this.cbFormType.ControlCode = null;
            this.cbFormType.ControlValue = null;
            this.cbFormType.Enabled = false;
            this.cbFormType.FormattingEnabled = true;
            this.cbFormType.HasControlKeyPressed = false;
            this.cbFormType.IsValueChanged = false;
            this.cbFormType.Location = new System.Drawing.Point(126, 270);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.RefreshOnFocus = false;
            this.cbFormType.Size = new System.Drawing.Size(238, 21);
            this.cbFormType.TabIndex = 72;
            // 
            // cbSections
            // 
            this.cbSections.AllowDrop = true;
            this.cbSections.AllowEmptyString = true;
            this.cbSections.AllowNonListItem = false;
            this.cbSections.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSections.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSections.AutoFocusToPreviousControl = true;
            this.cbSections.AutoFoucsToNextControl = true;
            this.cbSections.ControlCode = null;
            this.cbSections.ControlValue = null;
            this.cbSections.Enabled = false;
            this.cbSections.FormattingEnabled = true;
            this.cbSections.HasControlKeyPressed = false;
            this.cbSections.IsValueChanged = false;
            this.cbSections.Location = new System.Drawing.Point(126, 318);
            this.cbSections.Name = "cbSections";
            this.cbSections.RefreshOnFocus = false;
            this.cbSections.Size = new System.Drawing.Size(238, 21);
            this.cbSections.TabIndex = 77;
            // 
            // cbGroupCategory
            // 
            this.cbGroupCategory.AllowDrop = true;
            this.cbGroupCategory.AllowEmptyString = true;
            this.cbGroupCategory.AllowNonListItem = false;
            this.cbGroupCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGroupCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGroupCategory.AutoFocusToPreviousControl = true;
            this.cbGroupCategory.AutoFoucsToNextControl = true;
            this.cbGroupCategory.ControlCode = null;
            this.cbGroupCategory.ControlValue = null;
            this.cbGroupCategory.Enabled = false;
            this.cbGroupCategory.FormattingEnabled = true;
            this.cbGroupCategory.HasControlKeyPressed = false;
            this.cbGroupCategory.IsValueChanged = false;
            this.cbGroupCategory.Location = new System.Drawing.Point(126, 294);
            this.cbGroupCategory.Name = "cbGroupCategory";
            this.cbGroupCategory.RefreshOnFocus = false;
            this.cbGroupCategory.Size = new System.Drawing.Size(238, 21);
            this.cbGroupCategory.TabIndex = 76;
            // 
            // chkSection
            // 
            this.chkSection.AutoFoucsToNextControl = true;
            this.chkSection.AutoSize = true;
            this.chkSection.ControlCode = null;
            this.chkSection.ControlValue = null;
            this.chkSection.IsValueChanged = false;
            this.chkSection.Location = new System.Drawing.Point(11, 321);
            this.chkSection.Name = "chkSection";
            this.chkSection.Size = new System.Drawing.Size(62, 17);
            this.chkSection.TabIndex = 75;
            this.chkSection.Text = "Section :";
            this.chkSection.UseVisualStyleBackColor = true;
            this.chkSection.CheckedChanged += new System.EventHandler(this.chkSection_CheckedChanged);
            // 
            // chkGroupCategory
            // 
            this.chkGroupCategory.AutoFoucsToNextControl = true;
            this.chkGroupCategory.AutoSize = true;
            this.chkGroupCategory.ControlCode = null;
            this.chkGroupCategory.ControlValue = null;
            this.chkGroupCategory.IsValueChanged = false;
            this.chkGroupCategory.Location = new System.Drawing.Point(11, 297);
            this.chkGroupCategory.Name = "chkGroupCategory";
            this.chkGroupCategory.Size = new System.Drawing.Size(97, 17);
            this.chkGroupCategory.TabIndex = 74;
            this.chkGroupCategory.Text = "Group Category:";
            this.chkGroupCategory.UseVisualStyleBackColor = true;
            this.chkGroupCategory.CheckedChanged += new System.EventHandler(this.chkGroupCategory_CheckedChanged);
            // 
            // lblReportOf
            // 
            this.lblReportOf.AutoSize = true;
            this.lblReportOf.ControlCode = null;
            this.lblReportOf.Location = new System.Drawing.Point(384, 557);
            this.lblReportOf.Name = "lblReportOf";
            this.lblReportOf.Size = new System.Drawing.Size(54, 13);
            this.lblReportOf.TabIndex = 79;
            this.lblReportOf.Text = "Report Of :";
            // 
            // cbReportofMode
            // 
            this.cbReportofMode.AllowDrop = true;
            this.cbReportofMode.AllowEmptyString = true;
            this.cbReportofMode.AllowNonListItem = false;
            this.cbReportofMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbReportofMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbReportofMode.AutoFocusToPreviousControl = true;
            this.cbReportofMode.AutoFoucsToNextControl = true;
            this.cbReportofMode.ControlCode = null;
            this.cbReportofMode.ControlValue = null;
            this.cbReportofMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReportofMode.FormattingEnabled = true;
            this.cbReportofMode.HasControlKeyPressed = false;
            this.cbReportofMode.IsValueChanged = false;
            this.cbReportofMode.Items.AddRange(new object[] {
            "Actual",
            "Below Cost"});
            this.cbReportofMode.Location = new System.Drawing.Point(448, 553);
            this.cbReportofMode.Name = "cbReportofMode";
            this.cbReportofMode.Size = new System.Drawing.Size(97, 21);
            this.cbReportofMode.TabIndex = 78;
            // 
            // chkProductCode
            // 
            this.chkProductCode.AutoFoucsToNextControl = true;
            this.chkProductCode.AutoSize = true;
            this.chkProductCode.ControlCode = null;
            this.chkProductCode.ControlValue = null;
            this.chkProductCode.IsValueChanged = false;
            this.chkProductCode.Location = new System.Drawing.Point(11, 177);
            this.chkProductCode.Name = "chkProductCode";
            this.chkProductCode.Size = new System.Drawing.Size(91, 17);
            this.chkProductCode.TabIndex = 80;
            this.chkProductCode.Text = "Product Code";
            this.chkProductCode.UseVisualStyleBackColor = true;
            this.chkProductCode.CheckedChanged += new System.EventHandler(this.chkProductCode_CheckedChanged);
            // 
            // txtProductCode
            // 
            this.txtProductCode.AllowEmptyString = true;
            this.txtProductCode.AutoFocusToPreviousControl = true;
            this.txtProductCode.AutoFoucsToNextControl = true;
            this.txtProductCode.ControlCode = null;
            this.txtProductCode.ControlValue = null;
            this.txtProductCode.Enabled = false;
            this.txtProductCode.EnableSpecialChar = true;
            this.txtProductCode.HideSelection = false;
            this.txtProductCode.IsValueChanged = false;
            this.txtProductCode.Location = new System.Drawing.Point(126, 175);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(161, 20);
            this.txtProductCode.TabIndex = 81;
            // 
            // chkParty
            // 
            this.chkParty.AutoFoucsToNextControl = true;
            this.chkParty.AutoSize = true;
            this.chkParty.ControlCode = null;
            this.chkParty.ControlValue = null;
            this.chkParty.IsValueChanged = false;
            this.chkParty.Location = new System.Drawing.Point(11, 367);
            this.chkParty.Name = "chkParty";
            this.chkParty.Size = new System.Drawing.Size(50, 17);
            this.chkParty.TabIndex = 82;
            this.chkParty.Text = "Party";
            this.chkParty.UseVisualStyleBackColor = true;
            this.chkParty.CheckedChanged += new System.EventHandler(this.chkParty_CheckedChanged);
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CustomerAndSupplier;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.Enabled = false;
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(126, 366);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = false;
            this.cbParty.Size = new System.Drawing.Size(417, 21);
            this.cbParty.TabIndex = 83;
            // 
            // cbCostCenter
            // 
            this.cbCostCenter.AllowDrop = true;
            this.cbCostCenter.AllowEmptyString = true;
            this.cbCostCenter.AllowNonListItem = false;
            this.cbCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCenter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCenter.AutoFocusToPreviousControl = true;
            this.cbCostCenter.AutoFoucsToNextControl = true;
            this.cbCostCenter.ControlCode = null;
            this.cbCostCenter.ControlValue = null;
            this.cbCostCenter.Enabled = false;
            this.cbCostCenter.FormattingEnabled = true;
            this.cbCostCenter.HasControlKeyPressed = false;
            this.cbCostCenter.IsValueChanged = false;
            this.cbCostCenter.Location = new System.Drawing.Point(126, 414);
            this.cbCostCenter.Name = "cbCostCenter";
            this.cbCostCenter.RefreshOnFocus = false;
            this.cbCostCenter.Size = new System.Drawing.Size(237, 21);
            this.cbCostCenter.TabIndex = 84;
            this.cbCostCenter.Visible = false;
            // 
            // chkCostCenter
            // 
            this.chkCostCenter.AutoFoucsToNextControl = true;
            this.chkCostCenter.AutoSize = true;
            this.chkCostCenter.ControlCode = null;
            this.chkCostCenter.ControlValue = null;
            this.chkCostCenter.IsValueChanged = false;
            this.chkCostCenter.Location = new System.Drawing.Point(11, 415);
            this.chkCostCenter.Name = "chkCostCenter";
            this.chkCostCenter.Size = new System.Drawing.Size(81, 17);
            this.chkCostCenter.TabIndex = 85;
            this.chkCostCenter.Text = "Cost Center";
            this.chkCostCenter.UseVisualStyleBackColor = true;
            this.chkCostCenter.Visible = false;
            this.chkCostCenter.CheckedChanged += new System.EventHandler(this.chkCostCenter_CheckedChanged);
            // 
            // cbSupplier
            // 
            this.cbSupplier.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbSupplier.AllowDrop = true;
            this.cbSupplier.AllowEmptyString = true;
            this.cbSupplier.AllowNonListItem = false;
            this.cbSupplier.AutoFocusToPreviousControl = true;
            this.cbSupplier.AutoFoucsToNextControl = true;
            this.cbSupplier.ControlCode = null;
            this.cbSupplier.ControlValue = null;
            this.cbSupplier.Enabled = false;
            this.cbSupplier.FormattingEnabled = true;
            this.cbSupplier.HasControlKeyPressed = false;
            this.cbSupplier.IsValueChanged = false;
            this.cbSupplier.Location = new System.Drawing.Point(126, 390);
            this.cbSupplier.MaxDropDownItems = 15;
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.RefreshOnFocus = false;
            this.cbSupplier.Size = new System.Drawing.Size(416, 21);
            this.cbSupplier.TabIndex = 87;
            // 
            // chkSupplier
            // 
            this.chkSupplier.AutoFoucsToNextControl = true;
            this.chkSupplier.AutoSize = true;
            this.chkSupplier.ControlCode = null;
            this.chkSupplier.ControlValue = null;
            this.chkSupplier.IsValueChanged = false;
            this.chkSupplier.Location = new System.Drawing.Point(11, 391);
            this.chkSupplier.Name = "chkSupplier";
            this.chkSupplier.Size = new System.Drawing.Size(64, 17);
            this.chkSupplier.TabIndex = 86;
            this.chkSupplier.Text = "Supplier";
            this.chkSupplier.UseVisualStyleBackColor = true;
            this.chkSupplier.CheckedChanged += new System.EventHandler(this.chkSupplier_CheckedChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(554, 51);
            this.lblTitle.TabIndex = 88;
            this.lblTitle.Text = "Inventory Register Report";
            // 
            // chbManufacture
            // 
            this.chbManufacture.AutoFoucsToNextControl = true;
            this.chbManufacture.AutoSize = true;
            this.chbManufacture.ControlCode = null;
            this.chbManufacture.ControlValue = null;
            this.chbManufacture.IsValueChanged = false;
            this.chbManufacture.Location = new System.Drawing.Point(11, 439);
            this.chbManufacture.Name = "chbManufacture";
            this.chbManufacture.Size = new System.Drawing.Size(89, 17);
            this.chbManufacture.TabIndex = 188;
            this.chbManufacture.Text = "Manufacturer :";
            this.chbManufacture.UseVisualStyleBackColor = true;
            this.chbManufacture.Visible = false;
            this.chbManufacture.CheckedChanged += new System.EventHandler(this.chbManufacture_CheckedChanged);
            // 
            // mainRouteCombo1
            // 
            this.mainRouteCombo1.AllowDrop = true;
            this.mainRouteCombo1.AllowEmptyString = true;
            this.mainRouteCombo1.AllowNonListItem = false;
            this.mainRouteCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mainRouteCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mainRouteCombo1.AutoFocusToPreviousControl = true;
            this.mainRouteCombo1.AutoFoucsToNextControl = true;
            this.mainRouteCombo1.ControlCode = null;
            this.mainRouteCombo1.ControlValue = null;
            this.mainRouteCombo1.Enabled = false;
            this.mainRouteCombo1.FormattingEnabled = true;
            this.mainRouteCombo1.HasControlKeyPressed = false;
            this.mainRouteCombo1.IsValueChanged = false;
            this.mainRouteCombo1.Location = new System.Drawing.Point(126, 438);
            this.mainRouteCombo1.Name = "mainRouteCombo1";
            this.mainRouteCombo1.RefreshOnFocus = false;
            this.mainRouteCombo1.Size = new System.Drawing.Size(237, 21);
            this.mainRouteCombo1.TabIndex = 189;
            this.mainRouteCombo1.Visible = false;
            // 
            // chktransfer
            // 
            this.chktransfer.AutoFoucsToNextControl = true;
            this.chktransfer.AutoSize = true;
            this.chktransfer.ControlCode = null;
            this.chktransfer.ControlValue = null;
            this.chktransfer.IsValueChanged = false;
            this.chktransfer.Location = new System.Drawing.Point(11, 57);
            this.chktransfer.Name = "chktransfer";
            this.chktransfer.Size = new System.Drawing.Size(108, 17);
            this.chktransfer.TabIndex = 191;
            this.chktransfer.Text = "Vouchers Type :";
            this.chktransfer.UseVisualStyleBackColor = true;
            this.chktransfer.Visible = false;
            this.chktransfer.CheckedChanged += new System.EventHandler(this.chktransfer_CheckedChanged);
            // 
            // cbtransferVochr
            // 
            this.cbtransferVochr.AllowDrop = true;
            this.cbtransferVochr.AllowEmptyString = true;
            this.cbtransferVochr.AllowNonListItem = false;
            this.cbtransferVochr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbtransferVochr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbtransferVochr.AutoFocusToPreviousControl = true;
            this.cbtransferVochr.AutoFoucsToNextControl = true;
            this.cbtransferVochr.ControlCode = null;
            this.cbtransferVochr.ControlValue = null;
            this.cbtransferVochr.Enabled = false;
            this.cbtransferVochr.FormattingEnabled = true;
            this.cbtransferVochr.HasControlKeyPressed = false;
            this.cbtransferVochr.IsValueChanged = false;
            this.cbtransferVochr.Items.AddRange(new object[] {
            "Sales",
            "Sales Return"});
            this.cbtransferVochr.Location = new System.Drawing.Point(126, 55);
            this.cbtransferVochr.Name = "cbtransferVochr";
            this.cbtransferVochr.Size = new System.Drawing.Size(161, 21);
            this.cbtransferVochr.TabIndex = 190;
            this.cbtransferVochr.Visible = false;
            this.cbtransferVochr.SelectedIndexChanged += new System.EventHandler(this.cbtransferVochr_SelectedIndexChanged);
            // 
            // cbCategory
            // 
            this.cbCategory.AllowDrop = true;
            this.cbCategory.AllowEmptyString = true;
            this.cbCategory.AllowNonListItem = false;
            this.cbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCategory.AutoFocusToPreviousControl = true;
            this.cbCategory.AutoFoucsToNextControl = true;
            this.cbCategory.ControlCode = null;
            this.cbCategory.ControlValue = null;
            this.cbCategory.Enabled = false;
            this.cbCategory.FormattingEnabled = true;
            this.cbCategory.HasControlKeyPressed = false;
            this.cbCategory.IsValueChanged = false;
            this.cbCategory.Location = new System.Drawing.Point(126, 79);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.RefreshOnFocus = false;
            this.cbCategory.Size = new System.Drawing.Size(415, 21);
            this.cbCategory.TabIndex = 192;
            this.cbCategory.Visible = false;
            // 
            // chkCategory
            // 
            this.chkCategory.AutoFoucsToNextControl = true;
            this.chkCategory.AutoSize = true;
            this.chkCategory.ControlCode = null;
            this.chkCategory.ControlValue = null;
            this.chkCategory.IsValueChanged = false;
            this.chkCategory.Location = new System.Drawing.Point(11, 81);
            this.chkCategory.Name = "chkCategory";
            this.chkCategory.Size = new System.Drawing.Size(108, 17);
            this.chkCategory.TabIndex = 193;
            this.chkCategory.Text = "Category  : ";
            this.chkCategory.UseVisualStyleBackColor = true;
            this.chkCategory.Visible = false;
            this.chkCategory.CheckedChanged += new System.EventHandler(this.chkCategory_CheckedChanged);
            // 
            // chkbulkdata
            // 
            this.chkbulkdata.AutoFoucsToNextControl = true;
            this.chkbulkdata.AutoSize = true;
            this.chkbulkdata.Checked = true;
            this.chkbulkdata.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbulkdata.ControlCode = null;
            this.chkbulkdata.ControlValue = null;
            this.chkbulkdata.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbulkdata.IsValueChanged = false;
            this.chkbulkdata.Location = new System.Drawing.Point(15, 540);
            this.chkbulkdata.Name = "chkbulkdata";
            this.chkbulkdata.Size = new System.Drawing.Size(127, 17);
            this.chkbulkdata.TabIndex = 194;
            this.chkbulkdata.Text = "Excel All Data[190]";
            this.chkbulkdata.UseVisualStyleBackColor = true;
            this.chkbulkdata.Visible = false;
            // 
            // chkStdFormat
            // 
            this.chkStdFormat.AutoFoucsToNextControl = true;
            this.chkStdFormat.AutoSize = true;
            this.chkStdFormat.ControlCode = null;
            this.chkStdFormat.ControlValue = null;
            this.chkStdFormat.IsValueChanged = false;
            this.chkStdFormat.Location = new System.Drawing.Point(15, 565);
            this.chkStdFormat.Name = "chkStdFormat";
            this.chkStdFormat.Size = new System.Drawing.Size(104, 17);
            this.chkStdFormat.TabIndex = 195;
            this.chkStdFormat.Text = "Standard Format";
            this.chkStdFormat.UseVisualStyleBackColor = true;
            // 
            // chkPriceCategory
            // 
            this.chkPriceCategory.AutoFoucsToNextControl = true;
            this.chkPriceCategory.AutoSize = true;
            this.chkPriceCategory.ControlCode = null;
            this.chkPriceCategory.ControlValue = null;
            this.chkPriceCategory.IsValueChanged = false;
            this.chkPriceCategory.Location = new System.Drawing.Point(11, 344);
            this.chkPriceCategory.Name = "chkPriceCategory";
            this.chkPriceCategory.Size = new System.Drawing.Size(95, 17);
            this.chkPriceCategory.TabIndex = 199;
            this.chkPriceCategory.Text = "Price Category";
            this.chkPriceCategory.UseVisualStyleBackColor = true;
            this.chkPriceCategory.Visible = false;
            this.chkPriceCategory.CheckedChanged += new System.EventHandler(this.chkPriceCategory_CheckedChanged);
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
            this.cbPriceCategory.Enabled = false;
            this.cbPriceCategory.FormattingEnabled = true;
            this.cbPriceCategory.HasControlKeyPressed = false;
            this.cbPriceCategory.IsValueChanged = false;
            this.cbPriceCategory.Location = new System.Drawing.Point(126, 342);
            this.cbPriceCategory.Name = "cbPriceCategory";
            this.cbPriceCategory.RefreshOnFocus = false;
            this.cbPriceCategory.Size = new System.Drawing.Size(238, 21);
            this.cbPriceCategory.TabIndex = 198;
            this.cbPriceCategory.Visible = false;
            // 
            // frmInventoryRegisterReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 596);
            this.Controls.Add(this.chkPriceCategory);
            this.Controls.Add(this.cbPriceCategory);
            this.Controls.Add(this.cbReportofMode);
            this.Controls.Add(this.lblReportOf);
            this.Controls.Add(this.chkStdFormat);
            this.Controls.Add(this.chkbulkdata);
            this.Controls.Add(this.chkCategory);
            this.Controls.Add(this.cbCategory);
            this.Controls.Add(this.chktransfer);
            this.Controls.Add(this.cbtransferVochr);
            this.Controls.Add(this.mainRouteCombo1);
            this.Controls.Add(this.chbManufacture);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cbSupplier);
            this.Controls.Add(this.chkSupplier);
            this.Controls.Add(this.chkCostCenter);
            this.Controls.Add(this.cbCostCenter);
            this.Controls.Add(this.cbParty);
            this.Controls.Add(this.chkParty);
            this.Controls.Add(this.txtProductCode);
            this.Controls.Add(this.chkProductCode);
            this.Controls.Add(this.cbSections);
            this.Controls.Add(this.cbGroupCategory);
            this.Controls.Add(this.chkSection);
            this.Controls.Add(this.chkGroupCategory);
            this.Controls.Add(this.cbFormType);
            this.Controls.Add(this.ckbVoucherForm);
            this.Controls.Add(this.lblTransType);
            this.Controls.Add(this.cbTransactionType);
            this.Controls.Add(this.lineSep2);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.chkWarehouse);
            this.Controls.Add(this.cbSalesman);
            this.Controls.Add(this.chkSalesman);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkSalesRoute);
            this.Controls.Add(this.txtVATPerc);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.chkProduct);
            this.Controls.Add(this.chkBrand);
            this.Controls.Add(this.chkProductGroup);
            this.Controls.Add(this.chkVATPerc);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblFromDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmInventoryRegisterReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmInventoryRegisterReportDialog_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        public ZenbeVia.Windows.Forms.CheckBox chkVATPerc;
        public ZenbeVia.Windows.Forms.CheckBox chkProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox chkBrand;
        public ZenbeVia.Windows.Forms.CheckBox chkProduct;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesman;
        public ZenleTo.EmployeeCombo cbSalesman;
        private ZenbeVia.Windows.Forms.Panel pnlButtons;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        public ZenleTo.SalesRouteCombo cbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkWarehouse;
        public ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.LineSeprator lineSep2;
        private ZenbeVia.Windows.Forms.Label lblTransType;
        private ZenbeVia.Windows.Forms.ComboBox cbTransactionType;
        public ZenbeVia.Windows.Forms.CheckBox ckbVoucherForm;
        public ZenleTo.FormTypeCombo cbFormType;
        public ZenleTo.ProductGroupCombo cbProductGroup;
        public ZenleTo.SuggestProductCombo cbProduct;
        public ZenleTo.BrandCombo cbBrand;
        public ZenbeVia.Windows.Forms.NumericTextBox txtVATPerc;
        private ZenleTo.SectionsCombo cbSections;
        private ZenleTo.GroupCategoryCombo cbGroupCategory;
        private ZenbeVia.Windows.Forms.CheckBox chkSection;
        private ZenbeVia.Windows.Forms.CheckBox chkGroupCategory;
        private ZenbeVia.Windows.Forms.Label lblReportOf;
        public ZenbeVia.Windows.Forms.ComboBox cbReportofMode;
        public ZenbeVia.Windows.Forms.CheckBox chkProductCode;
        public ZenbeVia.Windows.Forms.TextBox txtProductCode;
        public ZenbeVia.Windows.Forms.CheckBox chkParty;
        public ZenleTo.AccLedgerCombo cbParty;
        public ZenbeVia.Windows.Forms.CheckBox chkCostCenter;
        public ZenleTo.costCenterCombo cbCostCenter;
        public ZenleTo.AccLedgerCombo cbSupplier;
        public ZenbeVia.Windows.Forms.CheckBox chkSupplier;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        public ZenbeVia.Windows.Forms.CheckBox chbManufacture;
        private ZenleTo.MainRouteCombo mainRouteCombo1;
        public ZenbeVia.Windows.Forms.CheckBox chktransfer;
        private ZenbeVia.Windows.Forms.ComboBox cbtransferVochr;
        public ZenbeVia.Windows.Forms.CheckBox chkCategory;
        public ZenleTo.ProductCategoryCombo cbCategory;
        private ZenbeVia.Windows.Forms.CheckBox chkbulkdata;
        public ZenbeVia.Windows.Forms.CheckBox chkStdFormat;
        public ZenbeVia.Windows.Forms.CheckBox chkPriceCategory;
        public ZenleTo.PriceCategoryCombo cbPriceCategory;

        private frmInventoryRegisterReport RptView;
        public string VoucherType;
        public double VATPerc;
        public long ProductGroupID;
        public long BrandID;

        public long ProductID;
        public long SalesRouteID;
        public long GroupCategoryID = -1;
        public long SectionID = -1;
        public long PartyLedgerID = -1;
        public long ProductCategoryID = -1;

        public frmInventoryRegisterReportDialog()
        {
            InitializeComponent();
            cbSalesman.RefreshEmployees();
            cbFormType.RefreshFormType();
            cbProduct.RefreshProducts();
            cbSupplier.refreshAccountLedgers();
            VoucherType = "";
            VATPerc = -1;
            ProductID = SalesRouteID = BrandID = ProductGroupID = -1;
            dtpFromDate.Value = ZenbeVia.General.SoftwareDate;
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                try
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    chkWarehouse.Checked = true;
                    cbWarehouse.Enabled = chkWarehouse.Enabled = false;
                }
                catch (Exception) { }             
            }
            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                chkCostCenter.Visible = true;
                cbCostCenter.Visible = true;
                cbCostCenter.RefreshCostCentres();
            }
        }
        public frmInventoryRegisterReportDialog(frmInventoryRegisterReport obj)
        {
            InitializeComponent();
            RptView = obj;
            dtpFromDate.Value = RptView.FromDate;
            dtpToDate.Value = RptView.ToDate;
            VoucherType = RptView.VoucherType;
            VATPerc = RptView.VATPerc;
            ProductGroupID = RptView.ProductGroupID;
            BrandID = RptView.BrandID;
            ProductID = RptView.ProductID;
            GroupCategoryID = RptView.GroupCategoryID;
            SectionID = RptView.SectionID;
            FromReportForm = true;
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                try
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    chkWarehouse.Checked = true;
                    cbWarehouse.Enabled = chkWarehouse.Enabled = false;
                }
                catch (Exception) { }
            }

        }

        private void chkProductGroup_CheckedChanged(object sender, EventArgs e)
        {
            cbProductGroup.Enabled = chkProductGroup.Checked;
        }

        private void chkBrand_CheckedChanged(object sender, EventArgs e)
        {
            cbBrand.Enabled = chkBrand.Checked;
        }

        private void chkProduct_CheckedChanged(object sender, EventArgs e)
        {
            cbProduct.Enabled = chkProduct.Checked;
        }

        private void chkProductCode_CheckedChanged(object sender, EventArgs e)
        {
            txtProductCode.Enabled = chkProductCode.Checked;
        }

        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            cbSalesRoute.Enabled = chkSalesRoute.Checked;
        }

        private void chkWarehouse_CheckedChanged(object sender, EventArgs e)
        {
            cbWarehouse.Enabled = chkWarehouse.Checked;
        }

        private void chkGroupCategory_CheckedChanged(object sender, EventArgs e)
        {
            cbGroupCategory.Enabled = chkGroupCategory.Checked;
        }

        private void chkSection_CheckedChanged(object sender, EventArgs e)
        {
            cbSections.Enabled = chkSection.Checked;
        }

        private void chkParty_CheckedChanged(object sender, EventArgs e)
        {
            cbParty.Enabled = chkParty.Checked;
        }

        private void chkSupplier_CheckedChanged(object sender, EventArgs e)
        {
            cbSupplier.Enabled = chkSupplier.Checked;
        }

        private void chkCostCenter_CheckedChanged(object sender, EventArgs e)
        {
            cbCostCenter.Enabled = chkCostCenter.Checked;
        }

        private void chbManufacture_CheckedChanged(object sender, EventArgs e)
        {
            mainRouteCombo1.Enabled = chbManufacture.Checked;
        }

        private void chktransfer_CheckedChanged(object sender, EventArgs e)
        {
            cbtransferVochr.Enabled = chktransfer.Checked;
        }

        private void chkCategory_CheckedChanged(object sender, EventArgs e)
        {
            cbCategory.Enabled = chkCategory.Checked;
        }
        private void cbTransactionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    VoucherType = cbTransactionType.Text.Split(':')[0].ToString();
                    cbFormType.RefreshFormTypeAsVouchers(VoucherType);
                }
            }
            catch (Exception) { }
        }
        private void cbtransferVochr_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbtransferVochr.Text == "Sales")
                {
                    Text = lblTitle.Text = "Sales Report";
                    lblReportOf.Visible = cbReportofMode.Visible = true;
                    cbtransferVochr.Visible = chktransfer.Visible = true;
                    VoucherType = "SA";
                }
                else
                {
                    Text = lblTitle.Text = "Return Report";
                    lblReportOf.Visible = cbReportofMode.Visible = true;
                    cbtransferVochr.Visible = chktransfer.Visible = true;
                    VoucherType = "SR";
                }
            }
            catch (Exception) { }
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (string.IsNullOrEmpty(VoucherType) && !string.IsNullOrEmpty(cbTransactionType.Text))
                    {
                        VoucherType = cbTransactionType.Text.Split(':')[0];
                    }
                    if (!chkStdFormat.Checked)
                    {
                        if (!FromReportForm)
                        {
                            frmInventoryRegisterReport frm = new frmInventoryRegisterReport
                            {
                                ExportBulkDataToExcel = chkbulkdata.Checked,
                                FromDate = dtpFromDate.Value,
                                ToDate = dtpToDate.Value,
                                VoucherType = VoucherType,
                                ProductGroupID = GetSelectedIdOrDefault(chkProductGroup, cbProductGroup, out string groupName),
                                GroupName = groupName,
                                BrandID = GetSelectedIdOrDefault(chkBrand, cbBrand, out string brandName),
                                BrandName = brandName,
                                ProductID = GetSelectedIdOrDefault(chkProduct, cbProduct, out string productName),
                                ProductName = productName,
                                SupplierID = GetSelectedIdOrDefault(chkSupplier, cbSupplier, out string supplier),
                                Supplier = supplier,
                                SalesRouteID = GetSelectedIdOrDefault(chkSalesRoute, cbSalesRoute, out string salesRoutevalue),
                                SalesRoute = salesRoutevalue,
                                SalesmanID = GetSelectedIdOrDefault(chkSalesman, cbSalesman, out string salesmanValue),
                                SalesMan = salesmanValue,
                                WarehouseID = GetSelectedIdOrDefault(chkWarehouse, cbWarehouse, out string warehouseValue),
                                Warehouse = warehouseValue,
                                GroupCategoryID = GetSelectedIdOrDefault(chkGroupCategory, cbGroupCategory, out string groupCategoryValue),
                                GroupCategory = groupCategoryValue,
                                SectionID = GetSelectedIdOrDefault(chkSection, cbSections, out string sectionsValue),
                                Section = sectionsValue,
                                PriceCategoryID = GetSelectedIdOrDefault(chkPriceCategory, cbPriceCategory),
                                IsPriceCategoryWise = chkPriceCategory.Checked ? true : false,
                                ProductCode = chkProductCode.Checked ? txtProductCode.Text : string.Empty,
                                PartyLedgerID = GetSelectedIdOrDefault(chkParty, cbParty),
                                CostCenterID = GetSelectedIdOrDefault(chkCostCenter, cbCostCenter),
                                ProductCategoryID = GetSelectedIdOrDefault(chkCategory, cbCategory, out string categoryValue),
                                ProductCategory = categoryValue,
                                VATPerc = chkVATPerc.Checked ? Convert.ToDouble(txtVATPerc.Text) : -1,
                                VoucherForm = VoucherType == "PD" ? string.Empty : ckbVoucherForm.Checked == true ? cbFormType.Text : "",
                                BelowCost = cbReportofMode.Text == "Below Cost" ? true : false
                            };
                            frm.Show();
                            Hide();
                        }
                        else
                        {
                            RptView.FromDate = dtpFromDate.Value;
                            RptView.ToDate = dtpToDate.Value;
                            RptView.VoucherType = VoucherType;
                            RptView.ProductGroupID = GetSelectedIdOrDefault(chkProductGroup, cbProductGroup);
                            RptView.BrandID = GetSelectedIdOrDefault(chkBrand, cbBrand);
                            RptView.VATPerc = chkVATPerc.Checked ? Convert.ToDouble(txtVATPerc.Text) : -1;
                            RptView.ProductID = GetSelectedIdOrDefault(chkProduct, cbProduct);
                            RptView.GroupCategoryID = GetSelectedIdOrDefault(chkGroupCategory, cbGroupCategory);
                            RptView.SectionID = GetSelectedIdOrDefault(chkSection, cbSections);
                        }
                    }
                    else
                    {
                        frmRegisterDevReport frm = new frmRegisterDevReport
                        {
                            ExportBulkDataToExcel = chkbulkdata.Checked,
                            FromDate = dtpFromDate.Value,
                            ToDate = dtpToDate.Value,
                            VoucherType = VoucherType,
                            ProductGroupID = GetSelectedIdOrDefault(chkProductGroup, cbProductGroup, out string groupName),
                            GroupName = groupName,
                            BrandID = GetSelectedIdOrDefault(chkBrand, cbBrand, out string brandName),
                            BrandName = brandName,
                            ProductID = GetSelectedIdOrDefault(chkProduct, cbProduct, out string productName),
                            ProductName = productName,
                            SupplierID = GetSelectedIdOrDefault(chkSupplier, cbSupplier, out string supplier),
                            Supplier = supplier,
                            SalesRouteID = GetSelectedIdOrDefault(chkSalesRoute, cbSalesRoute, out string salesRoutevalue),
                            SalesRoute = salesRoutevalue,
                            SalesmanID = GetSelectedIdOrDefault(chkSalesman, cbSalesman, out string salesmanValue),
                            SalesMan = salesmanValue,
                            PriceCategoryID = GetSelectedIdOrDefault(chkPriceCategory, cbPriceCategory),
                            IsPriceCategoryWise = chkPriceCategory.Checked ? true : false,
                            WarehouseID = GetSelectedIdOrDefault(chkWarehouse, cbWarehouse, out string warehouseValue),
                            Warehouse = warehouseValue,
                            GroupCategoryID = GetSelectedIdOrDefault(chkGroupCategory, cbGroupCategory, out string groupCategoryValue),
                            GroupCategory = groupCategoryValue,
                            SectionID = GetSelectedIdOrDefault(chkSection, cbSections, out string sectionsValue),
                            Section = sectionsValue,
                            ProductCode = chkProductCode.Checked ? txtProductCode.Text : string.Empty,
                            PartyLedgerID = GetSelectedIdOrDefault(chkParty, cbParty),
                            CostCenterID = GetSelectedIdOrDefault(chkCostCenter, cbCostCenter),
                            ProductCategoryID = GetSelectedIdOrDefault(chkCategory, cbCategory, out string categoryValue),
                            ProductCategory = categoryValue,
                            VATPerc = chkVATPerc.Checked ? Convert.ToDouble(txtVATPerc.Text) : -1,
                            VoucherForm = VoucherType == "PD" ? string.Empty : ckbVoucherForm.Checked == true ? cbFormType.Text : "",
                            BelowCost = cbReportofMode.Text == "Below Cost" ? true : false,
                            isStdFormate = chkStdFormat.Checked,
                        };
                        frm.Show();
                        Hide();
                    }
                }
                catch (Exception)
                {
                    Close();
                }
            }
            catch (Exception)
            {
                Close();
            }
        }
        private long GetSelectedIdOrDefault(CheckBox checkBox, ComboBox comboBox, out string name)
        {
            name = checkBox.Checked ? comboBox.Text : string.Empty;
            return checkBox.Checked ? Convert.ToInt64(comboBox.SelectedValue) : -1;
        }

        private void chkPriceCategory_CheckedChanged(object sender, EventArgs e)
        {
            cbPriceCategory.Enabled = chkPriceCategory.Checked;

        }
        private long GetSelectedIdOrDefault(CheckBox checkBox, ComboBox comboBox)
        {
            return checkBox.Checked ? Convert.ToInt64(comboBox.SelectedValue) : -1;
        }

        private void SetComboBoxSelection(ComboBox comboBox, CheckBox checkBox, long value)
        {
            if (value != -1)
            {
                comboBox.SelectedValue = value;
                checkBox.Checked = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }

        private void SetControlsLocations()
        {
        }

        public bool FromReportForm;

        private void frmInventoryRegisterReportDialog_Load(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                cbFormType.RefreshFormTypeAsVouchers(VoucherType);
                chkCategory.Visible = cbCategory.Visible = chkbulkdata.Visible = chkPriceCategory.Visible = cbPriceCategory.Visible = true;
            }
            switch (VoucherType)
            {
                case "PU":
                    Text = lblTitle.Text = "Purchase Register";
                    break;
                case "PR":
                    Text = lblTitle.Text = "Purchase Order Register";
                    break;
                case "PX":
                    Text = lblTitle.Text = "Credit / Debit Note Register";
                    break;
                case "SA":
                    Text = lblTitle.Text = "Sales Register";
                    break;
                case "SR":
                    Text = lblTitle.Text = "Sales Order Register";
                    break;
                case "SD":
                    Text = lblTitle.Text = "Delivery Register";
                    break;
                case "IN":
                    Text = lblTitle.Text = "Opening Stock Entry Register";
                    break;
                case "SL":
                    Text = lblTitle.Text = "Material Receipt Register";
                    break;
                case "SI":
                    Text = lblTitle.Text = "Production Register";
                    cbtransferVochr.Visible = chktransfer.Visible = true;
                    break;
                case "ST":
                    Text = lblTitle.Text = "Consumption Register";
                    break;
                case "SC":
                    Text = lblTitle.Text = "Stock Journal Register";
                    break;
                case "SJ":
                    Text = lblTitle.Text = "Rejection Out Register";
                    break;
                case "SP":
                    Text = lblTitle.Text = "Rejection In Register";
                    break;
                case "OQ":
                    Text = lblTitle.Text = "Sales Quotation Register";
                    break;
                case "PQ":
                    Text = lblTitle.Text = "Purchase Enquiry Register";
                    break;
                case "OS":
                    Text = lblTitle.Text = "Sample Out Register";
                    break;
                case "PS":
                    Text = lblTitle.Text = "Sample In Register";
                    break;
                case "SU":
                    Text = lblTitle.Text = "Delivery Note Register";
                    break;
                case "PV":
                    Text = lblTitle.Text = "Receipt Note Register";
                    break;
                case "DW":
                    Text = lblTitle.Text = "Sales Journal Register";
                    break;
                case "PP":
                    Text = lblTitle.Text = "Purchase Journal Register";
                    break;
                case "SW":
                    Text = lblTitle.Text = "Sales Alteration Register";
                    break;
                case "PM":
                    Text = lblTitle.Text = "Purchase Alteration Register";
                    break;
                case "EO":
                    Text = lblTitle.Text = "Bill of Materials Register";
                    break;
                case "DC":
                    Text = lblTitle.Text = "Purchase Debit/Credit Note Register";
                    break;
                case "NC":
                    Text = lblTitle.Text = "Sales Debit/Credit Note Register";
                    break;
                default:
                    Text = lblTitle.Text = "Inventory Register";
                    cbTransactionType.Visible = lblTransType.Visible = true;
                    break;
            }

            if (ZenbeVia.General.PRODUCTVERSION == "WinERP" && string.IsNullOrEmpty(VoucherType))
                cbTransactionType.SelectedIndex = 0;

            if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea)
            {
                chkSalesRoute.Visible = true;
                cbSalesRoute.Visible = true;
            }
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                chkWarehouse.Visible = true;
                cbWarehouse.Visible = true;
            }

            SetControlsLocations();

            SetComboBoxSelection(cbProductGroup, chkProductGroup, ProductGroupID);
            SetComboBoxSelection(cbCategory, chkCategory, ProductCategoryID);
            SetComboBoxSelection(cbBrand, chkBrand, BrandID);
            SetComboBoxSelection(cbProduct, chkProduct, ProductID);
            SetComboBoxSelection(cbGroupCategory, chkGroupCategory, GroupCategoryID);
            SetComboBoxSelection(cbSections, chkSection, SectionID);
            
            if (VATPerc != -1)
            {
                txtVATPerc.Text = VATPerc.ToString();
                chkVATPerc.Checked = true;
            }

        }

        private void chkSalesman_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesman.Checked == true)
                cbSalesman.Enabled = true;
            else
                cbSalesman.Enabled = false;
        }
        private void cbVoucherForm_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbVoucherForm.Checked == true)
            {
                cbFormType.Enabled = true;
            }
            else
            {
                cbFormType.Enabled = false;
            }
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{

    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        #region "Windows Form Designer generated"

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBranchTransfer));
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            this.lblproductName = new ZenbeVia.Windows.Forms.Label();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            this.chkShowProductInfoPopus = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBTOUsingMSP = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSkipNonMandatoryFields = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDuplicationMessage = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkResizeGrid = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDiscAmtReadOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUserSalesPriceForTransfer = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAutoIncrement = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRoundOff = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUseBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnClosePnlSettings = new ZenbeVia.Windows.Forms.CloseButton();
            this.txtData = new System.Windows.Forms.TextBox();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnLoad = new System.Windows.Forms.ToolStripButton();
            this.btnBarcode = new System.Windows.Forms.ToolStripButton();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.btnClone = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnApproveReject = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuApprove = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReject = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCreateNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCancelRejecated = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbProductSummary = new System.Windows.Forms.ToolStripButton();
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
            this.cbToBrWarehouse = new ZenleTo.WarehouseCombo();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.chkAutoCalculation = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnRefreshInventory = new ZenbeVia.Windows.Forms.Button();
            this.BtnLoadPrd = new ZenbeVia.Windows.Forms.Button();
            this.chkCashRcvd = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProductUnits = new ZenleTo.ProductUnitCombo();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.cbPriceCategory = new ZenleTo.PriceCategoryCombo();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.lblWarehouse = new ZenbeVia.Windows.Forms.Label();
            this.txtCashRcvd = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkIsLocked = new ZenbeVia.Windows.Forms.CheckBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtSRAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblRound = new ZenbeVia.Windows.Forms.Label();
            this.txtRoundAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblAdditionalAmount = new ZenbeVia.Windows.Forms.Label();
            this.txtAdditionalAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.lblTotTax = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.txtBillDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.btnLoadPOItems = new ZenbeVia.Windows.Forms.Button();
            this.lblPDTVerifiedStatus = new ZenbeVia.Windows.Forms.Label();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.cbFormType = new ZenleTo.FormTypeCombo();
            this.btnLoadGR = new ZenbeVia.Windows.Forms.Button();
            this.btnPIImport = new ZenbeVia.Windows.Forms.Button();
            this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnLoadBranchRequest = new ZenbeVia.Windows.Forms.Button();
            this.btnOS = new ZenbeVia.Windows.Forms.Button();
            this.btnLoadBTI = new ZenbeVia.Windows.Forms.Button();
            this.btnLoadPIITems = new ZenbeVia.Windows.Forms.Button();
            this.txtPIVno = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPIBTI = new ZenbeVia.Windows.Forms.Label();
            this.chkBranch = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbBranch = new ZenleTo.BranchCombo();
            this.txtAddress = new ZenbeVia.Windows.Forms.TextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtPartyName = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.dtpRefDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbSalesMan = new ZenleTo.EmployeeCombo();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtRefNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lblSalesman = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.lblApprovalStatus = new ZenbeVia.Windows.Forms.Label();
            this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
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
            this.VatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Margin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodePrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.PurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Serial = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ToBranchStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FromBrStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Free = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMore = new ZenbeVia.Windows.Forms.Panel();
            this.txtDueDays = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblpnlClose = new ZenbeVia.Windows.Forms.Label();
            this.txtSalesmanInc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label37 = new ZenbeVia.Windows.Forms.Label();
            this.cbVehicle = new ZenleTo.VehicleCombo();
            this.label36 = new ZenbeVia.Windows.Forms.Label();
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
            this.cbDeliveryman = new ZenleTo.EmployeeCombo();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.txtDeliveryNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label24 = new ZenbeVia.Windows.Forms.Label();
            this.dtpDelivery = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.label26 = new ZenbeVia.Windows.Forms.Label();
            this.txtQuotationNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.dtpQuotation = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.txtOrderNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.dtpOrder = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.txtDespatchNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.dtpDespatch = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rectangleShape1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
            this.btnMore = new ZenbeVia.Windows.Forms.Button();
            this.pnlProductInfo = new ZenbeVia.Windows.Forms.Panel();
            this.dgvPurchaseDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnCLosePnlProductInfo = new ZenbeVia.Windows.Forms.Button();
            this.label48 = new ZenbeVia.Windows.Forms.Label();
            this.label49 = new ZenbeVia.Windows.Forms.Label();
            this.dgvSalesDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlProductBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).BeginInit();
            this.pnlSettings.SuspendLayout();
            this.tsButtons.SuspendLayout();
            this.pnlAmountSummary.SuspendLayout();
            this.pnlMasters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
            this.pnlMore.SuspendLayout();
            this.pnlProductInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesDetails)).BeginInit();
            this.SuspendLayout();
            //
            //pnlProductBatches
            //
            this.pnlProductBatches.ControlCode = null;
            this.pnlProductBatches.Controls.Add(this.lblproductName);
            this.pnlProductBatches.Controls.Add(this.dgvProduct);
            this.pnlProductBatches.Controls.Add(this.dgvProductBatches);
            this.pnlProductBatches.Location = new System.Drawing.Point(9, 207);
            this.pnlProductBatches.Name = "pnlProductBatches";
            this.pnlProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductBatches.Size = new System.Drawing.Size(758, 157);
            this.pnlProductBatches.TabIndex = 122;
            this.pnlProductBatches.Visible = false;
            //
            //lblproductName
            //
            this.lblproductName.AutoSize = true;
            this.lblproductName.ControlCode = null;
            this.lblproductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblproductName.Location = new System.Drawing.Point(3, 140);
            this.lblproductName.Name = "lblproductName";
            this.lblproductName.Size = new System.Drawing.Size(31, 16);
            this.lblproductName.TabIndex = 113;
            this.lblproductName.Text = "N/A";
            //
            //dgvProduct
            //
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            DataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvProduct.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f);
            DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProduct.DefaultCellStyle = DataGridViewCellStyle2;
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = "GRID_VIEW_CODE";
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
            //dgvProductBatches
            //
            this.dgvProductBatches.AllowUserToAddRows = false;
            this.dgvProductBatches.AllowUserToDeleteRows = false;
            DataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvProductBatches.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle3;
            this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatches.ControlCode = null;
            this.dgvProductBatches.CustomeErrorText = "";
            DataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f);
            DataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductBatches.DefaultCellStyle = DataGridViewCellStyle4;
            this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatches.GridViewCode = "GRID_VIEW_CODE";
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
            //
            //pnlSettings
            //
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.ControlCode = null;
            this.pnlSettings.Controls.Add(this.chkShowProductInfoPopus);
            this.pnlSettings.Controls.Add(this.chkBTOUsingMSP);
            this.pnlSettings.Controls.Add(this.chkSkipNonMandatoryFields);
            this.pnlSettings.Controls.Add(this.chkPrintPreview);
            this.pnlSettings.Controls.Add(this.chkDuplicationMessage);
            this.pnlSettings.Controls.Add(this.chkResizeGrid);
            this.pnlSettings.Controls.Add(this.chkDiscAmtReadOnly);
            this.pnlSettings.Controls.Add(this.chkUserSalesPriceForTransfer);
            this.pnlSettings.Controls.Add(this.chkAutoIncrement);
            this.pnlSettings.Controls.Add(this.chkRoundOff);
            this.pnlSettings.Controls.Add(this.chkUseBarcode);
            this.pnlSettings.Controls.Add(this.btnClosePnlSettings);
            this.pnlSettings.Location = new System.Drawing.Point(631, 147);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettings.Size = new System.Drawing.Size(295, 171);
            this.pnlSettings.TabIndex = 125;
            this.pnlSettings.Visible = false;
            //
            //chkShowProductInfoPopus
            //
            this.chkShowProductInfoPopus.AutoFoucsToNextControl = true;
            this.chkShowProductInfoPopus.AutoSize = true;
            this.chkShowProductInfoPopus.ControlCode = null;
            this.chkShowProductInfoPopus.ControlValue = null;
            this.chkShowProductInfoPopus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowProductInfoPopus.IsValueChanged = false;
            this.chkShowProductInfoPopus.Location = new System.Drawing.Point(119, 46);
            this.chkShowProductInfoPopus.Name = "chkShowProductInfoPopus";
            this.chkShowProductInfoPopus.Size = new System.Drawing.Size(164, 19);
            this.chkShowProductInfoPopus.TabIndex = 144;
            this.chkShowProductInfoPopus.Text = "Show Product Info Popus";
            this.chkShowProductInfoPopus.UseVisualStyleBackColor = true;
            this.chkShowProductInfoPopus.CheckedChanged += new System.EventHandler(this.chkShowProductInfoPopus_CheckedChanged);
            //
            //chkBTOUsingMSP
            //
            this.chkBTOUsingMSP.AutoFoucsToNextControl = true;
            this.chkBTOUsingMSP.AutoSize = true;
            this.chkBTOUsingMSP.ControlCode = null;
            this.chkBTOUsingMSP.ControlValue = null;
            this.chkBTOUsingMSP.Enabled = false;
            this.chkBTOUsingMSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBTOUsingMSP.IsValueChanged = false;
            this.chkBTOUsingMSP.Location = new System.Drawing.Point(7, 140);
            this.chkBTOUsingMSP.Name = "chkBTOUsingMSP";
            this.chkBTOUsingMSP.Size = new System.Drawing.Size(150, 19);
            this.chkBTOUsingMSP.TabIndex = 141;
            this.chkBTOUsingMSP.Text = "BTO/BTI Using MSP";
            this.chkBTOUsingMSP.UseVisualStyleBackColor = true;
            //
            //chkSkipNonMandatoryFields
            //
            this.chkSkipNonMandatoryFields.AutoFoucsToNextControl = true;
            this.chkSkipNonMandatoryFields.AutoSize = true;
            this.chkSkipNonMandatoryFields.ControlCode = null;
            this.chkSkipNonMandatoryFields.ControlValue = null;
            this.chkSkipNonMandatoryFields.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSkipNonMandatoryFields.IsValueChanged = false;
            this.chkSkipNonMandatoryFields.Location = new System.Drawing.Point(119, 65);
            this.chkSkipNonMandatoryFields.Name = "chkSkipNonMandatoryFields";
            this.chkSkipNonMandatoryFields.Size = new System.Drawing.Size(172, 19);
            this.chkSkipNonMandatoryFields.TabIndex = 8;
            this.chkSkipNonMandatoryFields.Text = "Skip Non Mandatory Fields";
            this.chkSkipNonMandatoryFields.UseVisualStyleBackColor = true;
            this.chkSkipNonMandatoryFields.CheckedChanged += new System.EventHandler(this.chkSkipNonMandatoryFields_CheckedChanged);
            //
            //chkPrintPreview
            //
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.Checked = true;
            this.chkPrintPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f);
            this.chkPrintPreview.IsValueChanged = false;
            this.chkPrintPreview.Location = new System.Drawing.Point(7, 65);
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.Size = new System.Drawing.Size(97, 19);
            this.chkPrintPreview.TabIndex = 7;
            this.chkPrintPreview.Text = "Print Preview";
            this.chkPrintPreview.UseVisualStyleBackColor = true;
            //
            //chkDuplicationMessage
            //
            this.chkDuplicationMessage.AutoFoucsToNextControl = true;
            this.chkDuplicationMessage.AutoSize = true;
            this.chkDuplicationMessage.Checked = true;
            this.chkDuplicationMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDuplicationMessage.ControlCode = null;
            this.chkDuplicationMessage.ControlValue = null;
            this.chkDuplicationMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDuplicationMessage.IsValueChanged = false;
            this.chkDuplicationMessage.Location = new System.Drawing.Point(119, 27);
            this.chkDuplicationMessage.Name = "chkDuplicationMessage";
            this.chkDuplicationMessage.Size = new System.Drawing.Size(142, 19);
            this.chkDuplicationMessage.TabIndex = 5;
            this.chkDuplicationMessage.Text = "Duplication Message";
            this.chkDuplicationMessage.UseVisualStyleBackColor = true;
            this.chkDuplicationMessage.CheckedChanged += new System.EventHandler(this.chkDuplicationMessage_CheckedChanged);
            //
            //chkResizeGrid
            //
            this.chkResizeGrid.AutoFoucsToNextControl = true;
            this.chkResizeGrid.AutoSize = true;
            this.chkResizeGrid.Checked = true;
            this.chkResizeGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkResizeGrid.ControlCode = null;
            this.chkResizeGrid.ControlValue = null;
            this.chkResizeGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkResizeGrid.IsValueChanged = false;
            this.chkResizeGrid.Location = new System.Drawing.Point(119, 5);
            this.chkResizeGrid.Name = "chkResizeGrid";
            this.chkResizeGrid.Size = new System.Drawing.Size(90, 19);
            this.chkResizeGrid.TabIndex = 4;
            this.chkResizeGrid.Text = "Resize Gird";
            this.chkResizeGrid.UseVisualStyleBackColor = true;
            //
            //chkDiscAmtReadOnly
            //
            this.chkDiscAmtReadOnly.AutoFoucsToNextControl = true;
            this.chkDiscAmtReadOnly.AutoSize = true;
            this.chkDiscAmtReadOnly.Checked = true;
            this.chkDiscAmtReadOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDiscAmtReadOnly.ControlCode = null;
            this.chkDiscAmtReadOnly.ControlValue = null;
            this.chkDiscAmtReadOnly.IsValueChanged = false;
            this.chkDiscAmtReadOnly.Location = new System.Drawing.Point(7, 42);
            this.chkDiscAmtReadOnly.Name = "chkDiscAmtReadOnly";
            this.chkDiscAmtReadOnly.Size = new System.Drawing.Size(118, 17);
            this.chkDiscAmtReadOnly.TabIndex = 3;
            this.chkDiscAmtReadOnly.Text = "Discount Amount";
            this.chkDiscAmtReadOnly.UseVisualStyleBackColor = true;
            this.chkDiscAmtReadOnly.CheckedChanged += new System.EventHandler(this.chkDiscAmtReadOnly_CheckedChanged);
            //
            //chkUserSalesPriceForTransfer
            //
            this.chkUserSalesPriceForTransfer.AutoFoucsToNextControl = true;
            this.chkUserSalesPriceForTransfer.AutoSize = true;
            this.chkUserSalesPriceForTransfer.ControlCode = null;
            this.chkUserSalesPriceForTransfer.ControlValue = null;
            this.chkUserSalesPriceForTransfer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUserSalesPriceForTransfer.IsValueChanged = false;
            this.chkUserSalesPriceForTransfer.Location = new System.Drawing.Point(7, 115);
            this.chkUserSalesPriceForTransfer.Name = "chkUserSalesPriceForTransfer";
            this.chkUserSalesPriceForTransfer.Size = new System.Drawing.Size(180, 19);
            this.chkUserSalesPriceForTransfer.TabIndex = 140;
            this.chkUserSalesPriceForTransfer.Text = "Sales Price For Transfer";
            this.chkUserSalesPriceForTransfer.UseVisualStyleBackColor = true;
            this.chkUserSalesPriceForTransfer.CheckedChanged += new System.EventHandler(this.chkUserSalesPriceForTransfer_CheckedChanged);
            //
            //chkAutoIncrement
            //
            this.chkAutoIncrement.AutoFoucsToNextControl = true;
            this.chkAutoIncrement.AutoSize = true;
            this.chkAutoIncrement.ControlCode = null;
            this.chkAutoIncrement.ControlValue = null;
            this.chkAutoIncrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoIncrement.IsValueChanged = false;
            this.chkAutoIncrement.Location = new System.Drawing.Point(7, 90);
            this.chkAutoIncrement.Name = "chkAutoIncrement";
            this.chkAutoIncrement.Size = new System.Drawing.Size(128, 19);
            this.chkAutoIncrement.TabIndex = 140;
            this.chkAutoIncrement.Text = "Auto Increment Qty";
            this.chkAutoIncrement.UseVisualStyleBackColor = true;
            this.chkAutoIncrement.CheckedChanged += new System.EventHandler(this.chkAutoIncrement_CheckedChanged);
            //
            //chkRoundOff
            //
            this.chkRoundOff.AutoFoucsToNextControl = true;
            this.chkRoundOff.AutoSize = true;
            this.chkRoundOff.Checked = true;
            this.chkRoundOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRoundOff.ControlCode = null;
            this.chkRoundOff.ControlValue = null;
            this.chkRoundOff.IsValueChanged = false;
            this.chkRoundOff.Location = new System.Drawing.Point(7, 23);
            this.chkRoundOff.Name = "chkRoundOff";
            this.chkRoundOff.Size = new System.Drawing.Size(75, 17);
            this.chkRoundOff.TabIndex = 2;
            this.chkRoundOff.Text = "Round Off";
            this.chkRoundOff.UseVisualStyleBackColor = true;
            //
            //chkUseBarcode
            //
            this.chkUseBarcode.AutoFoucsToNextControl = true;
            this.chkUseBarcode.AutoSize = true;
            this.chkUseBarcode.ControlCode = null;
            this.chkUseBarcode.ControlValue = null;
            this.chkUseBarcode.IsValueChanged = false;
            this.chkUseBarcode.Location = new System.Drawing.Point(7, 5);
            this.chkUseBarcode.Name = "chkUseBarcode";
            this.chkUseBarcode.Size = new System.Drawing.Size(88, 17);
            this.chkUseBarcode.TabIndex = 1;
            this.chkUseBarcode.Text = "Use Barcode";
            this.chkUseBarcode.UseVisualStyleBackColor = true;
            this.chkUseBarcode.CheckedChanged += new System.EventHandler(this.chkUseBarcode_CheckedChanged);
            //
            //btnClosePnlSettings
            //
            this.btnClosePnlSettings.ButtonValue = null;
            this.btnClosePnlSettings.ControlCode = null;
            this.btnClosePnlSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnlSettings.Image")));
            this.btnClosePnlSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClosePnlSettings.Location = new System.Drawing.Point(202, 108);
            this.btnClosePnlSettings.Name = "btnClosePnlSettings";
            this.btnClosePnlSettings.Size = new System.Drawing.Size(80, 28);
            this.btnClosePnlSettings.TabIndex = 0;
            this.btnClosePnlSettings.Tag = "Images";
            this.btnClosePnlSettings.Text = "Close";
            this.btnClosePnlSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClosePnlSettings.UseVisualStyleBackColor = true;
            this.btnClosePnlSettings.Click += new System.EventHandler(this.btnClosePnlSettings_Click);
            //
            //txtData
            //
            this.txtData.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(51, 164);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(100, 15);
            this.txtData.TabIndex = 7;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            this.txtData.Leave += new System.EventHandler(this.txtData_Leave);
            //
            //tsButtons
            //
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnSave, this.btnEdit, this.btnDelete, this.btnClear, this.btnPrint, this.btnRefresh, this.btnLoad, this.btnBarcode, this.btnSettings, this.btnClone, this.btnRemoveLine, this.btnClose, this.btnApproveReject, this.tsbProductSummary });
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            this.tsButtons.Size = new System.Drawing.Size(950, 43);
            this.tsButtons.TabIndex = 113;
            this.tsButtons.Text = "SalesWindows";
            //
            //btnSave
            //
            this.btnSave.AutoSize = false;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5f);
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Tag = "Images";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            //btnEdit
            //
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5f);
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(51, 20);
            this.btnEdit.Tag = "Images";
            this.btnEdit.Text = "&Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            //
            //btnDelete
            //
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5f);
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(65, 20);
            this.btnDelete.Tag = "Images";
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            //btnClear
            //
            this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5f);
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(58, 20);
            this.btnClear.Text = "&Clear";
            this.btnClear.Click += new System.EventHandler(this.btnNew_Click);
            //
            //btnPrint
            //
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5f);
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(55, 20);
            this.btnPrint.Tag = "Images";
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            //
            //btnRefresh
            //
            this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5f);
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(72, 20);
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            //
            //btnLoad
            //
            this.btnLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5f);
            this.btnLoad.Image = ((System.Drawing.Image)(resources.GetObject("btnLoad.Image")));
            this.btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(56, 20);
            this.btnLoad.Text = "&Load";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            //
            //btnBarcode
            //
            this.btnBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5f);
            this.btnBarcode.Image = global::JalroNia.Properties.Resources.StockAdjuster;
            this.btnBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBarcode.Name = "btnBarcode";
            this.btnBarcode.Size = new System.Drawing.Size(76, 20);
            this.btnBarcode.Text = "Barcode";
            this.btnBarcode.Visible = false;
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            //
            //btnSettings
            //
            this.btnSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5f);
            this.btnSettings.Image = global::JalroNia.Properties.Resources.settings;
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(76, 20);
            this.btnSettings.Text = "Settings";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            //
            //btnClone
            //
            this.btnClone.Image = global::JalroNia.Properties.Resources.receipts;
            this.btnClone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClone.Name = "btnClone";
            this.btnClone.Size = new System.Drawing.Size(61, 20);
            this.btnClone.Text = "Receipt";
            this.btnClone.Click += new System.EventHandler(this.btnClone_Click);
            //
            //btnRemoveLine
            //
            this.btnRemoveLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5f);
            this.btnRemoveLine.Image = global::JalroNia.Properties.Resources.Leave;
            this.btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveLine.Name = "btnRemoveLine";
            this.btnRemoveLine.Size = new System.Drawing.Size(102, 20);
            this.btnRemoveLine.Text = "Remove Line";
            this.btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
            //
            //btnClose
            //
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5f);
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(61, 20);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            //btnApproveReject
            //
            this.btnApproveReject.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuApprove, this.mnuReject, this.mnuCreateNew, this.mnuCancelRejecated });
            this.btnApproveReject.Image = global::JalroNia.Properties.Resources.PriceCategory;
            this.btnApproveReject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnApproveReject.Name = "btnApproveReject";
            this.btnApproveReject.Size = new System.Drawing.Size(124, 20);
            this.btnApproveReject.Text = "&&&&Approve";
            this.btnApproveReject.Visible = false;
            //
            //mnuApprove
            //
            this.mnuApprove.Image = global::JalroNia.Properties.Resources.PriceCategory;
            this.mnuApprove.Name = "mnuApprove";
            this.mnuApprove.Size = new System.Drawing.Size(171, 22);
            this.mnuApprove.Text = "&&&Approve";
            this.mnuApprove.Click += new System.EventHandler(this.mnuApprove_Click);
            //
            //mnuReject
            //
            this.mnuReject.Image = global::JalroNia.Properties.Resources.reset;
            this.mnuReject.Name = "mnuReject";
            this.mnuReject.Size = new System.Drawing.Size(171, 22);
            this.mnuReject.Text = "&&&&Reject";
            this.mnuReject.Click += new System.EventHandler(this.mnuReject_Click);
            //
            //mnuCreateNew
            //
            this.mnuCreateNew.Image = global::JalroNia.Properties.Resources.Add_to_Fav;
            this.mnuCreateNew.Name = "mnuCreateNew";
            this.mnuCreateNew.Size = new System.Drawing.Size(171, 22);
            this.mnuCreateNew.Text = "&Create New Opt Inv";
            this.mnuCreateNew.Click += new System.EventHandler(this.mnuCreateNew_Click);
            //
            //mnuCancelRejecated
            //
            this.mnuCancelRejecated.Image = global::JalroNia.Properties.Resources.DayClose;
            this.mnuCancelRejecated.Name = "mnuCancelRejecated";
            this.mnuCancelRejecated.Size = new System.Drawing.Size(171, 22);
            this.mnuCancelRejecated.Text = "&Cancel Rejection";
            this.mnuCancelRejecated.Click += new System.EventHandler(this.mnuCancelRejecated_Click);
            //
            //tsbProductSummary
            //
            this.tsbProductSummary.Image = global::JalroNia.Properties.Resources.Products;
            this.tsbProductSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbProductSummary.Name = "tsbProductSummary";
            this.tsbProductSummary.Size = new System.Drawing.Size(115, 20);
            this.tsbProductSummary.Text = "Product Summary";
            this.tsbProductSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbProductSummary.Click += new System.EventHandler(this.tsbProductSummary_Click);
            //
            //upDownButton1
            //
            this.upDownButton1.Location = new System.Drawing.Point(117, 67);
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Name = "upDownButton1";
            this.upDownButton1.Size = new System.Drawing.Size(16, 26);
            this.upDownButton1.TabIndex = 109;
            this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
            this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
            this.upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownButton1_Scroll);
            //
            //txtVrNumber
            //
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.EnableSpecialChar = true;
            this.txtVrNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.IsValueChanged = false;
            this.txtVrNumber.Location = new System.Drawing.Point(45, 67);
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.Size = new System.Drawing.Size(71, 26);
            this.txtVrNumber.TabIndex = 108;
            this.txtVrNumber.Text = "NA";
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
            //
            //txtVrPrefix
            //
            this.txtVrPrefix.AllowEmptyString = true;
            this.txtVrPrefix.AutoFocusToPreviousControl = true;
            this.txtVrPrefix.AutoFoucsToNextControl = true;
            this.txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVrPrefix.ControlCode = null;
            this.txtVrPrefix.ControlValue = null;
            this.txtVrPrefix.EnableSpecialChar = true;
            this.txtVrPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.IsValueChanged = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(4, 67);
            this.txtVrPrefix.MaxLength = 10;
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            this.txtVrPrefix.TabIndex = 107;
            //
            //pnlAmountSummary
            //
            this.pnlAmountSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAmountSummary.ControlCode = null;
            this.pnlAmountSummary.Controls.Add(this.cbToBrWarehouse);
            this.pnlAmountSummary.Controls.Add(this.label9);
            this.pnlAmountSummary.Controls.Add(this.chkAutoCalculation);
            this.pnlAmountSummary.Controls.Add(this.btnRefreshInventory);
            this.pnlAmountSummary.Controls.Add(this.BtnLoadPrd);
            this.pnlAmountSummary.Controls.Add(this.chkCashRcvd);
            this.pnlAmountSummary.Controls.Add(this.cbProductUnits);
            this.pnlAmountSummary.Controls.Add(this.label10);
            this.pnlAmountSummary.Controls.Add(this.cbPriceCategory);
            this.pnlAmountSummary.Controls.Add(this.cbWarehouse);
            this.pnlAmountSummary.Controls.Add(this.lblWarehouse);
            this.pnlAmountSummary.Controls.Add(this.txtCashRcvd);
            this.pnlAmountSummary.Controls.Add(this.chkIsLocked);
            this.pnlAmountSummary.Controls.Add(this.label7);
            this.pnlAmountSummary.Controls.Add(this.txtSRAmount);
            this.pnlAmountSummary.Controls.Add(this.lblRound);
            this.pnlAmountSummary.Controls.Add(this.txtRoundAmt);
            this.pnlAmountSummary.Controls.Add(this.lblAdditionalAmount);
            this.pnlAmountSummary.Controls.Add(this.txtAdditionalAmount);
            this.pnlAmountSummary.Controls.Add(this.lblRemarks);
            this.pnlAmountSummary.Controls.Add(this.txtRemarks);
            this.pnlAmountSummary.Controls.Add(this.lblTotTax);
            this.pnlAmountSummary.Controls.Add(this.label1);
            this.pnlAmountSummary.Controls.Add(this.lblGrandTotal);
            this.pnlAmountSummary.Controls.Add(this.label20);
            this.pnlAmountSummary.Controls.Add(this.label19);
            this.pnlAmountSummary.Controls.Add(this.txtBillDiscount);
            this.pnlAmountSummary.Controls.Add(this.label18);
            this.pnlAmountSummary.Controls.Add(this.txtNetAmount);
            this.pnlAmountSummary.Controls.Add(this.chkPrintAfterSave);
            this.pnlAmountSummary.Location = new System.Drawing.Point(0, 398);
            this.pnlAmountSummary.Name = "pnlAmountSummary";
            this.pnlAmountSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAmountSummary.Size = new System.Drawing.Size(941, 125);
            this.pnlAmountSummary.TabIndex = 86;
            //
            //cbToBrWarehouse
            //
            this.cbToBrWarehouse.AllowDrop = true;
            this.cbToBrWarehouse.AllowEmptyString = true;
            this.cbToBrWarehouse.AllowNonListItem = false;
            this.cbToBrWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbToBrWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbToBrWarehouse.AutoFocusToPreviousControl = true;
            this.cbToBrWarehouse.AutoFoucsToNextControl = true;
            this.cbToBrWarehouse.ControlCode = null;
            this.cbToBrWarehouse.ControlValue = null;
            this.cbToBrWarehouse.FormattingEnabled = true;
            this.cbToBrWarehouse.HasControlKeyPressed = false;
            this.cbToBrWarehouse.IsValueChanged = false;
            this.cbToBrWarehouse.Location = new System.Drawing.Point(108, 27);
            this.cbToBrWarehouse.Name = "cbToBrWarehouse";
            this.cbToBrWarehouse.RefreshOnFocus = false;
            this.cbToBrWarehouse.Size = new System.Drawing.Size(153, 21);
            this.cbToBrWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            this.cbToBrWarehouse.TabIndex = 140;
            //
            //label9
            //
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f);
            this.label9.Location = new System.Drawing.Point(4, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 15);
            this.label9.TabIndex = 139;
            this.label9.Text = "Transfer Warehouse";
            //
            //chkAutoCalculation
            //
            this.chkAutoCalculation.AutoFoucsToNextControl = true;
            this.chkAutoCalculation.AutoSize = true;
            this.chkAutoCalculation.Checked = true;
            this.chkAutoCalculation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoCalculation.ControlCode = null;
            this.chkAutoCalculation.ControlValue = null;
            this.chkAutoCalculation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoCalculation.IsValueChanged = false;
            this.chkAutoCalculation.Location = new System.Drawing.Point(339, 81);
            this.chkAutoCalculation.Name = "chkAutoCalculation";
            this.chkAutoCalculation.Size = new System.Drawing.Size(115, 19);
            this.chkAutoCalculation.TabIndex = 138;
            this.chkAutoCalculation.Text = "Auto Calculation";
            this.chkAutoCalculation.UseVisualStyleBackColor = true;
            this.chkAutoCalculation.CheckedChanged += new System.EventHandler(this.chkAutoCalculation_CheckedChanged);
            //
            //btnRefreshInventory
            //
            this.btnRefreshInventory.ButtonValue = null;
            this.btnRefreshInventory.ControlCode = null;
            this.btnRefreshInventory.Enabled = false;
            this.btnRefreshInventory.Location = new System.Drawing.Point(525, 72);
            this.btnRefreshInventory.Name = "btnRefreshInventory";
            this.btnRefreshInventory.Size = new System.Drawing.Size(101, 23);
            this.btnRefreshInventory.TabIndex = 131;
            this.btnRefreshInventory.Text = "RefreshInventory";
            this.btnRefreshInventory.UseVisualStyleBackColor = true;
            this.btnRefreshInventory.Click += new System.EventHandler(this.btnRefreshInventory_Click);
            //
            //BtnLoadPrd
            //
            this.BtnLoadPrd.ButtonValue = null;
            this.BtnLoadPrd.ControlCode = null;
            this.BtnLoadPrd.Location = new System.Drawing.Point(615, 3);
            this.BtnLoadPrd.Name = "BtnLoadPrd";
            this.BtnLoadPrd.Size = new System.Drawing.Size(87, 23);
            this.BtnLoadPrd.TabIndex = 130;
            this.BtnLoadPrd.Text = "LoadPrd";
            this.BtnLoadPrd.UseVisualStyleBackColor = true;
            this.BtnLoadPrd.Click += new System.EventHandler(this.BtnLoadPrd_Click);
            //
            //chkCashRcvd
            //
            this.chkCashRcvd.AutoFoucsToNextControl = true;
            this.chkCashRcvd.AutoSize = true;
            this.chkCashRcvd.ControlCode = null;
            this.chkCashRcvd.ControlValue = null;
            this.chkCashRcvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCashRcvd.IsValueChanged = false;
            this.chkCashRcvd.Location = new System.Drawing.Point(261, 6);
            this.chkCashRcvd.Name = "chkCashRcvd";
            this.chkCashRcvd.Size = new System.Drawing.Size(86, 19);
            this.chkCashRcvd.TabIndex = 129;
            this.chkCashRcvd.Text = "Cash Rcvd";
            this.chkCashRcvd.UseVisualStyleBackColor = true;
            this.chkCashRcvd.Visible = false;
            this.chkCashRcvd.CheckedChanged += new System.EventHandler(this.chkCashRcvd_CheckedChanged);
            //
            //cbProductUnits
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
            this.cbProductUnits.Location = new System.Drawing.Point(469, 99);
            this.cbProductUnits.Name = "cbProductUnits";
            this.cbProductUnits.RefreshOnFocus = false;
            this.cbProductUnits.Size = new System.Drawing.Size(91, 21);
            this.cbProductUnits.TabIndex = 128;
            this.cbProductUnits.UnitID = 0;
            this.cbProductUnits.Visible = false;
            //
            //label10
            //
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Location = new System.Drawing.Point(159, 81);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 13);
            this.label10.TabIndex = 127;
            this.label10.Text = "Price Category";
            //
            //cbPriceCategory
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
            this.cbPriceCategory.Location = new System.Drawing.Point(239, 81);
            this.cbPriceCategory.Name = "cbPriceCategory";
            this.cbPriceCategory.RefreshOnFocus = false;
            this.cbPriceCategory.Size = new System.Drawing.Size(94, 21);
            this.cbPriceCategory.TabIndex = 126;
            //
            //cbWarehouse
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
            this.cbWarehouse.Location = new System.Drawing.Point(108, 4);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(153, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            this.cbWarehouse.TabIndex = 108;
            this.cbWarehouse.Visible = false;
            //
            //lblWarehouse
            //
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ControlCode = null;
            this.lblWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f);
            this.lblWarehouse.Location = new System.Drawing.Point(4, 7);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(73, 15);
            this.lblWarehouse.TabIndex = 107;
            this.lblWarehouse.Text = "Warehouse";
            this.lblWarehouse.Visible = false;
            //
            //txtCashRcvd
            //
            this.txtCashRcvd.AllowEmptyString = true;
            this.txtCashRcvd.AutoFocusToPreviousControl = true;
            this.txtCashRcvd.AutoFoucsToNextControl = true;
            this.txtCashRcvd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCashRcvd.ControlCode = null;
            this.txtCashRcvd.ControlValue = null;
            this.txtCashRcvd.EnableSpecialChar = true;
            this.txtCashRcvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRcvd.HideSelection = false;
            this.txtCashRcvd.IsValueChanged = false;
            this.txtCashRcvd.Location = new System.Drawing.Point(351, 4);
            this.txtCashRcvd.Name = "txtCashRcvd";
            this.txtCashRcvd.Size = new System.Drawing.Size(74, 21);
            this.txtCashRcvd.TabIndex = 105;
            this.txtCashRcvd.Text = "0.000";
            this.txtCashRcvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashRcvd.Visible = false;
            //
            //chkIsLocked
            //
            this.chkIsLocked.AutoFoucsToNextControl = true;
            this.chkIsLocked.AutoSize = true;
            this.chkIsLocked.ControlCode = null;
            this.chkIsLocked.ControlValue = null;
            this.chkIsLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsLocked.IsValueChanged = false;
            this.chkIsLocked.Location = new System.Drawing.Point(112, 81);
            this.chkIsLocked.Name = "chkIsLocked";
            this.chkIsLocked.Size = new System.Drawing.Size(41, 19);
            this.chkIsLocked.TabIndex = 104;
            this.chkIsLocked.Text = "Acc";
            this.chkIsLocked.UseVisualStyleBackColor = true;
            this.chkIsLocked.Visible = false;
            //
            //label7
            //
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(277, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 15);
            this.label7.TabIndex = 103;
            this.label7.Text = "Sales Rep.";
            this.label7.Visible = false;
            //
            //txtSRAmount
            //
            this.txtSRAmount.AllowEmptyString = true;
            this.txtSRAmount.AutoFocusToPreviousControl = true;
            this.txtSRAmount.AutoFoucsToNextControl = true;
            this.txtSRAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSRAmount.ControlCode = null;
            this.txtSRAmount.ControlValue = null;
            this.txtSRAmount.EnableSpecialChar = true;
            this.txtSRAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSRAmount.HideSelection = false;
            this.txtSRAmount.IsValueChanged = false;
            this.txtSRAmount.Location = new System.Drawing.Point(351, 28);
            this.txtSRAmount.Name = "txtSRAmount";
            this.txtSRAmount.Size = new System.Drawing.Size(74, 21);
            this.txtSRAmount.TabIndex = 102;
            this.txtSRAmount.Text = "0.000";
            this.txtSRAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSRAmount.Visible = false;
            this.txtSRAmount.TextChanged += new System.EventHandler(this.txtSRAmount_TextChanged);
            //
            //lblRound
            //
            this.lblRound.AutoSize = true;
            this.lblRound.ControlCode = null;
            this.lblRound.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRound.Location = new System.Drawing.Point(475, 52);
            this.lblRound.Name = "lblRound";
            this.lblRound.Size = new System.Drawing.Size(44, 15);
            this.lblRound.TabIndex = 101;
            this.lblRound.Text = "Round";
            //
            //txtRoundAmt
            //
            this.txtRoundAmt.AllowEmptyString = true;
            this.txtRoundAmt.AutoFocusToPreviousControl = true;
            this.txtRoundAmt.AutoFoucsToNextControl = true;
            this.txtRoundAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRoundAmt.ControlCode = null;
            this.txtRoundAmt.ControlValue = null;
            this.txtRoundAmt.EnableSpecialChar = true;
            this.txtRoundAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoundAmt.HideSelection = false;
            this.txtRoundAmt.IsValueChanged = false;
            this.txtRoundAmt.Location = new System.Drawing.Point(524, 49);
            this.txtRoundAmt.Name = "txtRoundAmt";
            this.txtRoundAmt.ReadOnly = true;
            this.txtRoundAmt.Size = new System.Drawing.Size(84, 21);
            this.txtRoundAmt.TabIndex = 100;
            this.txtRoundAmt.Text = "0.000";
            this.txtRoundAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //lblAdditionalAmount
            //
            this.lblAdditionalAmount.AutoSize = true;
            this.lblAdditionalAmount.ControlCode = null;
            this.lblAdditionalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdditionalAmount.Location = new System.Drawing.Point(444, 28);
            this.lblAdditionalAmount.Name = "lblAdditionalAmount";
            this.lblAdditionalAmount.Size = new System.Drawing.Size(75, 15);
            this.lblAdditionalAmount.TabIndex = 99;
            this.lblAdditionalAmount.Text = "Additional Amt";
            //
            //txtAdditionalAmount
            //
            this.txtAdditionalAmount.AllowEmptyString = true;
            this.txtAdditionalAmount.AutoFocusToPreviousControl = true;
            this.txtAdditionalAmount.AutoFoucsToNextControl = true;
            this.txtAdditionalAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdditionalAmount.ControlCode = null;
            this.txtAdditionalAmount.ControlValue = null;
            this.txtAdditionalAmount.EnableSpecialChar = true;
            this.txtAdditionalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdditionalAmount.HideSelection = false;
            this.txtAdditionalAmount.IsValueChanged = false;
            this.txtAdditionalAmount.Location = new System.Drawing.Point(524, 25);
            this.txtAdditionalAmount.Name = "txtAdditionalAmount";
            this.txtAdditionalAmount.Size = new System.Drawing.Size(84, 21);
            this.txtAdditionalAmount.TabIndex = 89;
            this.txtAdditionalAmount.Text = "0.000";
            this.txtAdditionalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdditionalAmount.TextChanged += new System.EventHandler(this.txtAdditionalAmount_TextChanged);
            //
            //lblRemarks
            //
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Location = new System.Drawing.Point(5, 56);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 97;
            this.lblRemarks.Text = "Remarks";
            //
            //txtRemarks
            //
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(81, 54);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(344, 21);
            this.txtRemarks.TabIndex = 96;
            //
            //lblTotTax
            //
            this.lblTotTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotTax.ControlCode = null;
            this.lblTotTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotTax.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblTotTax.Location = new System.Drawing.Point(524, 3);
            this.lblTotTax.Name = "lblTotTax";
            this.lblTotTax.Size = new System.Drawing.Size(84, 20);
            this.lblTotTax.TabIndex = 95;
            this.lblTotTax.Text = "0.000";
            this.lblTotTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label1
            //
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(475, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 15);
            this.label1.TabIndex = 94;
            this.label1.Text = "Total";
            //
            //lblGrandTotal
            //
            this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblGrandTotal.Location = new System.Drawing.Point(787, 52);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(126, 30);
            this.lblGrandTotal.TabIndex = 92;
            this.lblGrandTotal.Text = "0.000";
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label20
            //
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0f);
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(701, 59);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(82, 17);
            this.label20.TabIndex = 91;
            this.label20.Text = "Net Value";
            //
            //label19
            //
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(707, 32);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(76, 15);
            this.label19.TabIndex = 89;
            this.label19.Text = "Add. Discount";
            //
            //txtBillDiscount
            //
            this.txtBillDiscount.AllowEmptyString = true;
            this.txtBillDiscount.AutoFocusToPreviousControl = true;
            this.txtBillDiscount.AutoFoucsToNextControl = true;
            this.txtBillDiscount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillDiscount.ControlCode = null;
            this.txtBillDiscount.ControlValue = null;
            this.txtBillDiscount.EnableSpecialChar = true;
            this.txtBillDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDiscount.HideSelection = false;
            this.txtBillDiscount.IsValueChanged = false;
            this.txtBillDiscount.Location = new System.Drawing.Point(787, 28);
            this.txtBillDiscount.Name = "txtBillDiscount";
            this.txtBillDiscount.Size = new System.Drawing.Size(126, 21);
            this.txtBillDiscount.TabIndex = 88;
            this.txtBillDiscount.Text = "0.000";
            this.txtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDiscount.TextChanged += new System.EventHandler(this.txtBillDiscount_TextChanged);
            //
            //label18
            //
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(713, 7);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(70, 15);
            this.label18.TabIndex = 87;
            this.label18.Text = "Net Amount";
            //
            //txtNetAmount
            //
            this.txtNetAmount.AllowEmptyString = true;
            this.txtNetAmount.AutoFocusToPreviousControl = true;
            this.txtNetAmount.AutoFoucsToNextControl = true;
            this.txtNetAmount.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtNetAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmount.ControlCode = null;
            this.txtNetAmount.ControlValue = null;
            this.txtNetAmount.EnableSpecialChar = true;
            this.txtNetAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.ForeColor = System.Drawing.Color.Red;
            this.txtNetAmount.HideSelection = false;
            this.txtNetAmount.IsValueChanged = false;
            this.txtNetAmount.Location = new System.Drawing.Point(787, 3);
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.ReadOnly = true;
            this.txtNetAmount.Size = new System.Drawing.Size(126, 21);
            this.txtNetAmount.TabIndex = 86;
            this.txtNetAmount.Text = "0.000";
            this.txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //chkPrintAfterSave
            //
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintAfterSave.IsValueChanged = false;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(4, 81);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Size = new System.Drawing.Size(107, 19);
            this.chkPrintAfterSave.TabIndex = 61;
            this.chkPrintAfterSave.Text = "Print After Save";
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            //
            //pnlMasters
            //
            this.pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMasters.ControlCode = null;
            this.pnlMasters.Controls.Add(this.btnLoadPOItems);
            this.pnlMasters.Controls.Add(this.lblPDTVerifiedStatus);
            this.pnlMasters.Controls.Add(this.label11);
            this.pnlMasters.Controls.Add(this.cbFormType);
            this.pnlMasters.Controls.Add(this.btnLoadGR);
            this.pnlMasters.Controls.Add(this.btnPIImport);
            this.pnlMasters.Controls.Add(this.chkInSearch);
            this.pnlMasters.Controls.Add(this.btnLoadBranchRequest);
            this.pnlMasters.Controls.Add(this.btnOS);
            this.pnlMasters.Controls.Add(this.btnLoadBTI);
            this.pnlMasters.Controls.Add(this.btnLoadPIITems);
            this.pnlMasters.Controls.Add(this.txtPIVno);
            this.pnlMasters.Controls.Add(this.lblPIBTI);
            this.pnlMasters.Controls.Add(this.chkBranch);
            this.pnlMasters.Controls.Add(this.cbBranch);
            this.pnlMasters.Controls.Add(this.txtAddress);
            this.pnlMasters.Controls.Add(this.label6);
            this.pnlMasters.Controls.Add(this.txtPartyName);
            this.pnlMasters.Controls.Add(this.label5);
            this.pnlMasters.Controls.Add(this.dtpRefDate);
            this.pnlMasters.Controls.Add(this.label4);
            this.pnlMasters.Controls.Add(this.cbSalesMan);
            this.pnlMasters.Controls.Add(this.label2);
            this.pnlMasters.Controls.Add(this.txtRefNo);
            this.pnlMasters.Controls.Add(this.lblSalesman);
            this.pnlMasters.Controls.Add(this.label8);
            this.pnlMasters.Controls.Add(this.dtpTransDate);
            this.pnlMasters.Controls.Add(this.label3);
            this.pnlMasters.Location = new System.Drawing.Point(0, 46);
            this.pnlMasters.Name = "pnlMasters";
            this.pnlMasters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMasters.Size = new System.Drawing.Size(951, 99);
            this.pnlMasters.TabIndex = 57;
            //
            //btnLoadPOItems
            //
            this.btnLoadPOItems.ButtonValue = null;
            this.btnLoadPOItems.ControlCode = null;
            this.btnLoadPOItems.Location = new System.Drawing.Point(513, 75);
            this.btnLoadPOItems.Name = "btnLoadPOItems";
            this.btnLoadPOItems.Size = new System.Drawing.Size(74, 23);
            this.btnLoadPOItems.TabIndex = 147;
            this.btnLoadPOItems.Text = "Load PO";
            this.btnLoadPOItems.UseVisualStyleBackColor = true;
            this.btnLoadPOItems.Visible = false;
            this.btnLoadPOItems.Click += new System.EventHandler(this.btnLoadPOItems_Click);
            //
            //lblPDTVerifiedStatus
            //
            this.lblPDTVerifiedStatus.AutoSize = true;
            this.lblPDTVerifiedStatus.BackColor = System.Drawing.Color.Gray;
            this.lblPDTVerifiedStatus.ControlCode = null;
            this.lblPDTVerifiedStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f);
            this.lblPDTVerifiedStatus.Location = new System.Drawing.Point(75, 77);
            this.lblPDTVerifiedStatus.Name = "lblPDTVerifiedStatus";
            this.lblPDTVerifiedStatus.Size = new System.Drawing.Size(74, 17);
            this.lblPDTVerifiedStatus.TabIndex = 146;
            this.lblPDTVerifiedStatus.Text = "Modified By";
            this.lblPDTVerifiedStatus.Visible = false;
            //
            //label11
            //
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(155, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 15);
            this.label11.TabIndex = 145;
            this.label11.Text = "Select";
            //
            //cbFormType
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
            this.cbFormType.FormattingEnabled = true;
            this.cbFormType.HasControlKeyPressed = false;
            this.cbFormType.IsValueChanged = false;
            this.cbFormType.Location = new System.Drawing.Point(197, 52);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.RefreshOnFocus = false;
            this.cbFormType.Size = new System.Drawing.Size(57, 21);
            this.cbFormType.TabIndex = 144;
            //
            //btnLoadGR
            //
            this.btnLoadGR.ButtonValue = null;
            this.btnLoadGR.ControlCode = null;
            this.btnLoadGR.Location = new System.Drawing.Point(512, 52);
            this.btnLoadGR.Name = "btnLoadGR";
            this.btnLoadGR.Size = new System.Drawing.Size(75, 23);
            this.btnLoadGR.TabIndex = 143;
            this.btnLoadGR.Text = "Load GR";
            this.btnLoadGR.UseVisualStyleBackColor = true;
            this.btnLoadGR.Visible = false;
            this.btnLoadGR.Click += new System.EventHandler(this.btnLoadGR_Click);
            //
            //btnPIImport
            //
            this.btnPIImport.ButtonValue = null;
            this.btnPIImport.ControlCode = null;
            this.btnPIImport.Location = new System.Drawing.Point(309, 52);
            this.btnPIImport.Name = "btnPIImport";
            this.btnPIImport.Size = new System.Drawing.Size(84, 23);
            this.btnPIImport.TabIndex = 142;
            this.btnPIImport.Text = "Purcase Inv.";
            this.btnPIImport.UseVisualStyleBackColor = true;
            this.btnPIImport.Click += new System.EventHandler(this.btnPIImport_Click);
            //
            //chkInSearch
            //
            this.chkInSearch.AutoFoucsToNextControl = true;
            this.chkInSearch.AutoSize = true;
            this.chkInSearch.Checked = true;
            this.chkInSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInSearch.ControlCode = null;
            this.chkInSearch.ControlValue = null;
            this.chkInSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInSearch.IsValueChanged = false;
            this.chkInSearch.Location = new System.Drawing.Point(783, 51);
            this.chkInSearch.Name = "chkInSearch";
            this.chkInSearch.Size = new System.Drawing.Size(78, 19);
            this.chkInSearch.TabIndex = 141;
            this.chkInSearch.Text = "InSearch";
            this.chkInSearch.UseVisualStyleBackColor = true;
            //
            //btnLoadBranchRequest
            //
            this.btnLoadBranchRequest.ButtonValue = null;
            this.btnLoadBranchRequest.ControlCode = null;
            this.btnLoadBranchRequest.Location = new System.Drawing.Point(394, 75);
            this.btnLoadBranchRequest.Name = "btnLoadBranchRequest";
            this.btnLoadBranchRequest.Size = new System.Drawing.Size(117, 23);
            this.btnLoadBranchRequest.TabIndex = 139;
            this.btnLoadBranchRequest.Text = "Branch Request";
            this.btnLoadBranchRequest.UseVisualStyleBackColor = true;
            this.btnLoadBranchRequest.Click += new System.EventHandler(this.btnLoadBranchRequest_Click);
            //
            //btnOS
            //
            this.btnOS.ButtonValue = null;
            this.btnOS.ControlCode = null;
            this.btnOS.Location = new System.Drawing.Point(454, 52);
            this.btnOS.Name = "btnOS";
            this.btnOS.Size = new System.Drawing.Size(57, 23);
            this.btnOS.TabIndex = 139;
            this.btnOS.Text = "OS";
            this.btnOS.UseVisualStyleBackColor = true;
            this.btnOS.Click += new System.EventHandler(this.btnOS_Click);
            //
            //btnLoadBTI
            //
            this.btnLoadBTI.ButtonValue = null;
            this.btnLoadBTI.ControlCode = null;
            this.btnLoadBTI.Location = new System.Drawing.Point(394, 52);
            this.btnLoadBTI.Name = "btnLoadBTI";
            this.btnLoadBTI.Size = new System.Drawing.Size(59, 23);
            this.btnLoadBTI.TabIndex = 138;
            this.btnLoadBTI.Text = "BTI";
            this.btnLoadBTI.UseVisualStyleBackColor = true;
            this.btnLoadBTI.Visible = false;
            this.btnLoadBTI.Click += new System.EventHandler(this.btnLoadBTI_Click);
            //
            //btnLoadPIITems
            //
            this.btnLoadPIITems.ButtonValue = null;
            this.btnLoadPIITems.ControlCode = null;
            this.btnLoadPIITems.Location = new System.Drawing.Point(256, 52);
            this.btnLoadPIITems.Name = "btnLoadPIITems";
            this.btnLoadPIITems.Size = new System.Drawing.Size(52, 23);
            this.btnLoadPIITems.TabIndex = 137;
            this.btnLoadPIITems.Text = "PI";
            this.btnLoadPIITems.UseVisualStyleBackColor = true;
            this.btnLoadPIITems.Visible = false;
            this.btnLoadPIITems.Click += new System.EventHandler(this.btnLoadPIITems_Click);
            //
            //txtPIVno
            //
            this.txtPIVno.AllowEmptyString = true;
            this.txtPIVno.AutoFocusToPreviousControl = true;
            this.txtPIVno.AutoFoucsToNextControl = true;
            this.txtPIVno.ControlCode = null;
            this.txtPIVno.ControlValue = null;
            this.txtPIVno.EnableSpecialChar = true;
            this.txtPIVno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPIVno.HideSelection = false;
            this.txtPIVno.IsValueChanged = false;
            this.txtPIVno.Location = new System.Drawing.Point(76, 51);
            this.txtPIVno.Name = "txtPIVno";
            this.txtPIVno.Size = new System.Drawing.Size(79, 21);
            this.txtPIVno.TabIndex = 135;
            this.txtPIVno.Visible = false;
            //
            //lblPIBTI
            //
            this.lblPIBTI.AutoSize = true;
            this.lblPIBTI.ControlCode = null;
            this.lblPIBTI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIBTI.Location = new System.Drawing.Point(3, 53);
            this.lblPIBTI.Name = "lblPIBTI";
            this.lblPIBTI.Size = new System.Drawing.Size(74, 15);
            this.lblPIBTI.TabIndex = 136;
            this.lblPIBTI.Text = "Virtual No.";
            this.lblPIBTI.Visible = false;
            //
            //chkBranch
            //
            this.chkBranch.AutoFoucsToNextControl = true;
            this.chkBranch.AutoSize = true;
            this.chkBranch.Checked = true;
            this.chkBranch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBranch.ControlCode = null;
            this.chkBranch.ControlValue = null;
            this.chkBranch.IsValueChanged = false;
            this.chkBranch.Location = new System.Drawing.Point(392, 6);
            this.chkBranch.Name = "chkBranch";
            this.chkBranch.Size = new System.Drawing.Size(60, 17);
            this.chkBranch.TabIndex = 76;
            this.chkBranch.Text = "Branch";
            this.chkBranch.UseVisualStyleBackColor = true;
            this.chkBranch.CheckedChanged += new System.EventHandler(this.chkBranch_CheckedChanged);
            //
            //cbBranch
            //
            this.cbBranch.AllowDrop = true;
            this.cbBranch.AllowEmptyString = false;
            this.cbBranch.AllowNonListItem = false;
            this.cbBranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBranch.AutoFocusToPreviousControl = true;
            this.cbBranch.AutoFoucsToNextControl = true;
            this.cbBranch.ControlCode = null;
            this.cbBranch.ControlValue = null;
            this.cbBranch.Enabled = false;
            this.cbBranch.FormattingEnabled = true;
            this.cbBranch.HasControlKeyPressed = false;
            this.cbBranch.IsValueChanged = false;
            this.cbBranch.Location = new System.Drawing.Point(458, 3);
            this.cbBranch.Name = "cbBranch";
            this.cbBranch.Size = new System.Drawing.Size(157, 21);
            this.cbBranch.TabIndex = 2;
            this.cbBranch.SelectedIndexChanged += new System.EventHandler(this.cbBranch_SelectedIndexChanged);
            //
            //txtAddress
            //
            this.txtAddress.AllowEmptyString = true;
            this.txtAddress.AutoFocusToPreviousControl = false;
            this.txtAddress.AutoFoucsToNextControl = false;
            this.txtAddress.ControlCode = null;
            this.txtAddress.ControlValue = null;
            this.txtAddress.EnableSpecialChar = true;
            this.txtAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.HideSelection = false;
            this.txtAddress.IsValueChanged = false;
            this.txtAddress.Location = new System.Drawing.Point(682, 26);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(157, 21);
            this.txtAddress.TabIndex = 5;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            this.txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
            //
            //label6
            //
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(626, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 15);
            this.label6.TabIndex = 73;
            this.label6.Text = "Address";
            //
            //txtPartyName
            //
            this.txtPartyName.AllowEmptyString = true;
            this.txtPartyName.AutoFocusToPreviousControl = true;
            this.txtPartyName.AutoFoucsToNextControl = true;
            this.txtPartyName.ControlCode = null;
            this.txtPartyName.ControlValue = null;
            this.txtPartyName.EnableSpecialChar = true;
            this.txtPartyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyName.HideSelection = false;
            this.txtPartyName.IsValueChanged = false;
            this.txtPartyName.Location = new System.Drawing.Point(681, 3);
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(158, 21);
            this.txtPartyName.TabIndex = 4;
            //
            //label5
            //
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(637, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 15);
            this.label5.TabIndex = 71;
            this.label5.Text = "Party";
            //
            //dtpRefDate
            //
            this.dtpRefDate.AutoFoucsToNextControl = true;
            this.dtpRefDate.ControlCode = null;
            this.dtpRefDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpRefDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(286, 26);
            this.dtpRefDate.Name = "dtpRefDate";
            this.dtpRefDate.Size = new System.Drawing.Size(104, 21);
            this.dtpRefDate.TabIndex = 1;
            //
            //label4
            //
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(235, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 15);
            this.label4.TabIndex = 70;
            this.label4.Text = "Ref.Date";
            //
            //cbSalesMan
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
            this.cbSalesMan.Location = new System.Drawing.Point(458, 27);
            this.cbSalesMan.Name = "cbSalesMan";
            this.cbSalesMan.RefreshOnFocus = false;
            this.cbSalesMan.Size = new System.Drawing.Size(158, 21);
            this.cbSalesMan.TabIndex = 3;
            this.cbSalesMan.SelectedIndexChanged += new System.EventHandler(this.cbSalesMan_SelectedIndexChanged);
            this.cbSalesMan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbEmployee_KeyUp);
            //
            //label2
            //
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(2, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 15);
            this.label2.TabIndex = 64;
            this.label2.Text = "Var No(Prefix/No)";
            //
            //txtRefNo
            //
            this.txtRefNo.AllowEmptyString = true;
            this.txtRefNo.AutoFocusToPreviousControl = true;
            this.txtRefNo.AutoFoucsToNextControl = true;
            this.txtRefNo.ControlCode = null;
            this.txtRefNo.ControlValue = null;
            this.txtRefNo.EnableSpecialChar = true;
            this.txtRefNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNo.HideSelection = false;
            this.txtRefNo.IsValueChanged = false;
            this.txtRefNo.Location = new System.Drawing.Point(286, 2);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(104, 21);
            this.txtRefNo.TabIndex = 0;
            //
            //lblSalesman
            //
            this.lblSalesman.AutoSize = true;
            this.lblSalesman.ControlCode = null;
            this.lblSalesman.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesman.Location = new System.Drawing.Point(411, 30);
            this.lblSalesman.Name = "lblSalesman";
            this.lblSalesman.Size = new System.Drawing.Size(24, 15);
            this.lblSalesman.TabIndex = 52;
            this.lblSalesman.Text = "Rep";
            this.lblSalesman.Click += new System.EventHandler(this.lblSalesman_Click);
            //
            //label8
            //
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(238, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 15);
            this.label8.TabIndex = 50;
            this.label8.Text = "Ref. No";
            //
            //dtpTransDate
            //
            this.dtpTransDate.AutoFoucsToNextControl = true;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpTransDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(133, 21);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Size = new System.Drawing.Size(94, 21);
            this.dtpTransDate.TabIndex = 34;
            //
            //label3
            //
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(133, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 15);
            this.label3.TabIndex = 38;
            this.label3.Text = "Date";
            //
            //lblApprovalStatus
            //
            this.lblApprovalStatus.AutoSize = true;
            this.lblApprovalStatus.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.lblApprovalStatus.ControlCode = null;
            this.lblApprovalStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f);
            this.lblApprovalStatus.Location = new System.Drawing.Point(643, 101);
            this.lblApprovalStatus.Name = "lblApprovalStatus";
            this.lblApprovalStatus.Size = new System.Drawing.Size(46, 17);
            this.lblApprovalStatus.TabIndex = 146;
            this.lblApprovalStatus.Text = "N/A";
            this.lblApprovalStatus.Click += new System.EventHandler(this.lblApprovalStatus_Click);
            //
            //dgvInventory
            //
            this.dgvInventory.AllowUserToOrderColumns = true;
            DataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvInventory.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle5;
            this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            DataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle6;
            this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.PCode, this.BarCode, this.ProductBatchID, this.Product, this.ProductID, this.Brand, this.BrandID, this.Qty, this.Unit, this.UnitID, this.RatePlusTax, this.UnitPrice, this.Gross, this.DiscPerc, this.Discount, this.NetValue, this.VatPerc, this.VatAmount, this.Total, this.Margin, this.SalesPrice, this.Size, this.StickerQty, this.Cost, this.BatchCreated, this.BarcodePrinted, this.RemoveCol, this.PurchasePrice, this.Stock, this.ProductDescription, this.Serial, this.ToBranchStock, this.FromBrStock, this.Free, this.ArabicName, this.Rate });
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            DataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = DataGridViewCellStyle7;
            this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
            this.dgvInventory.GridViewCode = null;
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(2, 148);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.Name = "dgvInventory";
            this.dgvInventory.RequiredColumnIndex = 0;
            DataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.RowHeadersDefaultCellStyle = DataGridViewCellStyle8;
            this.dgvInventory.RowHeadersWidth = 55;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowCellErrors = false;
            this.dgvInventory.ShowInserRowButton = false;
            this.dgvInventory.ShowSummaryRow = false;
            this.dgvInventory.Size = new System.Drawing.Size(949, 230);
            this.dgvInventory.TabIndex = 6;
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
            //PCode
            //
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            this.PCode.Width = 73;
            //
            //BarCode
            //
            this.BarCode.HeaderText = "BarCode";
            this.BarCode.Name = "BarCode";
            this.BarCode.Width = 73;
            //
            //ProductBatchID
            //
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.Visible = false;
            //
            //Product
            //
            this.Product.HeaderText = "Item";
            this.Product.Name = "Product";
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 72;
            //
            //ProductID
            //
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.Visible = false;
            //
            //Brand
            //
            this.Brand.HeaderText = "Brand";
            this.Brand.Name = "Brand";
            this.Brand.Visible = false;
            //
            //BrandID
            //
            this.BrandID.HeaderText = "BrandID";
            this.BrandID.Name = "BrandID";
            this.BrandID.Visible = false;
            //
            //Qty
            //
            DataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle9.Format = "N3";
            DataGridViewCellStyle9.NullValue = null;
            this.Qty.DefaultCellStyle = DataGridViewCellStyle9;
            this.Qty.HeaderText = "Qty.";
            this.Qty.Name = "Qty";
            this.Qty.Width = 73;
            //
            //Unit
            //
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 73;
            //
            //UnitID
            //
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            //
            //RatePlusTax
            //
            DataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RatePlusTax.DefaultCellStyle = DataGridViewCellStyle10;
            this.RatePlusTax.HeaderText = "RatePlusTax";
            this.RatePlusTax.Name = "RatePlusTax";
            this.RatePlusTax.Visible = false;
            //
            //UnitPrice
            //
            DataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle11.Format = "N3";
            this.UnitPrice.DefaultCellStyle = DataGridViewCellStyle11;
            this.UnitPrice.HeaderText = "Unit Price";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.Width = 73;
            //
            //Gross
            //
            DataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle12.Format = "N3";
            DataGridViewCellStyle12.NullValue = null;
            this.Gross.DefaultCellStyle = DataGridViewCellStyle12;
            this.Gross.HeaderText = "Amount";
            this.Gross.Name = "Gross";
            this.Gross.ReadOnly = true;
            this.Gross.Width = 72;
            //
            //DiscPerc
            //
            DataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle13.Format = "N3";
            DataGridViewCellStyle13.NullValue = null;
            this.DiscPerc.DefaultCellStyle = DataGridViewCellStyle13;
            this.DiscPerc.HeaderText = "Disc(%)";
            this.DiscPerc.Name = "DiscPerc";
            this.DiscPerc.Width = 73;
            //
            //Discount
            //
            DataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle14.Format = "N3";
            DataGridViewCellStyle14.NullValue = null;
            this.Discount.DefaultCellStyle = DataGridViewCellStyle14;
            this.Discount.HeaderText = "Disc. Amt";
            this.Discount.Name = "Discount";
            this.Discount.Width = 73;
            //
            //NetValue
            //
            DataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle15.Format = "N3";
            DataGridViewCellStyle15.NullValue = null;
            this.NetValue.DefaultCellStyle = DataGridViewCellStyle15;
            this.NetValue.HeaderText = "Net Amt";
            this.NetValue.Name = "NetValue";
            this.NetValue.ReadOnly = true;
            this.NetValue.Width = 73;
            //
            //VatPerc
            //
            DataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle16.Format = "N3";
            DataGridViewCellStyle16.NullValue = null;
            this.VatPerc.DefaultCellStyle = DataGridViewCellStyle16;
            this.VatPerc.HeaderText = "Vat(%)";
            this.VatPerc.Name = "VatPerc";
            this.VatPerc.ReadOnly = true;
            this.VatPerc.Visible = false;
            //
            //VatAmount
            //
            DataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle17.Format = "N3";
            this.VatAmount.DefaultCellStyle = DataGridViewCellStyle17;
            this.VatAmount.HeaderText = "Vat Amount";
            this.VatAmount.Name = "VatAmount";
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            //
            //Total
            //
            DataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle18.ForeColor = System.Drawing.Color.Red;
            DataGridViewCellStyle18.Format = "N3";
            DataGridViewCellStyle18.NullValue = null;
            this.Total.DefaultCellStyle = DataGridViewCellStyle18;
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 72;
            //
            //Margin
            //
            this.Margin.HeaderText = "Margin";
            this.Margin.Name = "Margin";
            this.Margin.Visible = false;
            //
            //SalesPrice
            //
            this.SalesPrice.HeaderText = "SalesPrice";
            this.SalesPrice.Name = "SalesPrice";
            this.SalesPrice.Visible = false;
            //
            //Size
            //
            this.Size.HeaderText = "Size";
            this.Size.Name = "Size";
            this.Size.ReadOnly = true;
            this.Size.Width = 73;
            //
            //StickerQty
            //
            this.StickerQty.HeaderText = "StickerQty";
            this.StickerQty.Name = "StickerQty";
            this.StickerQty.Visible = false;
            //
            //Cost
            //
            this.Cost.HeaderText = "Cost";
            this.Cost.Name = "Cost";
            this.Cost.ReadOnly = true;
            this.Cost.Visible = false;
            //
            //BatchCreated
            //
            this.BatchCreated.HeaderText = "BatchCreated";
            this.BatchCreated.Name = "BatchCreated";
            this.BatchCreated.Visible = false;
            //
            //BarcodePrinted
            //
            this.BarcodePrinted.HeaderText = "BarcodePrinted";
            this.BarcodePrinted.Name = "BarcodePrinted";
            this.BarcodePrinted.Visible = false;
            //
            //RemoveCol
            //
            this.RemoveCol.HeaderText = "Remove";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = "Remove";
            this.RemoveCol.ToolTipText = "Remove";
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 73;
            //
            //PurchasePrice
            //
            this.PurchasePrice.HeaderText = "PurchasePrice";
            this.PurchasePrice.Name = "PurchasePrice";
            this.PurchasePrice.Visible = false;
            //
            //Stock
            //
            this.Stock.HeaderText = "Stock";
            this.Stock.Name = "Stock";
            this.Stock.Visible = false;
            //
            //ProductDescription
            //
            this.ProductDescription.HeaderText = "ProductDescription";
            this.ProductDescription.Name = "ProductDescription";
            this.ProductDescription.Visible = false;
            //
            //Serial
            //
            this.Serial.HeaderText = "Serial";
            this.Serial.Name = "Serial";
            this.Serial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Serial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Serial.Visible = false;
            //
            //ToBranchStock
            //
            this.ToBranchStock.HeaderText = "ToBranchStock";
            this.ToBranchStock.Name = "ToBranchStock";
            this.ToBranchStock.Visible = false;
            //
            //FromBrStock
            //
            this.FromBrStock.HeaderText = "FromBrStock";
            this.FromBrStock.Name = "FromBrStock";
            this.FromBrStock.Visible = false;
            //
            //Free
            //
            this.Free.HeaderText = "Free";
            this.Free.Name = "Free";
            this.Free.Visible = false;
            //
            //ArabicName
            //
            this.ArabicName.HeaderText = "ArabicName";
            this.ArabicName.Name = "ArabicName";
            this.ArabicName.Visible = false;
            //
            //Rate
            //
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.Visible = false;
            //
            //pnlMore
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
            this.pnlMore.Controls.Add(this.txtQuotationNo);
            this.pnlMore.Controls.Add(this.label22);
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
            this.pnlMore.Location = new System.Drawing.Point(355, 180);
            this.pnlMore.Name = "pnlMore";
            this.pnlMore.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMore.Size = new System.Drawing.Size(586, 343);
            this.pnlMore.TabIndex = 126;
            this.pnlMore.Visible = false;
            //
            //txtDueDays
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
            //lblpnlClose
            //
            this.lblpnlClose.AutoSize = true;
            this.lblpnlClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblpnlClose.ControlCode = null;
            this.lblpnlClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpnlClose.Location = new System.Drawing.Point(560, 9);
            this.lblpnlClose.Name = "lblpnlClose";
            this.lblpnlClose.Size = new System.Drawing.Size(19, 19);
            this.lblpnlClose.TabIndex = 218;
            this.lblpnlClose.Text = "X";
            this.lblpnlClose.Click += new System.EventHandler(this.lblpnlClose_Click);
            //
            //txtSalesmanInc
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
            this.txtSalesmanInc.Text = "0.000";
            this.txtSalesmanInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalesmanInc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesmanInc_KeyDown);
            //
            //label37
            //
            this.label37.AutoSize = true;
            this.label37.ControlCode = null;
            this.label37.Location = new System.Drawing.Point(276, 238);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(106, 13);
            this.label37.TabIndex = 40;
            this.label37.Text = "Salesman Incentive";
            //
            //cbVehicle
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
            //label36
            //
            this.label36.AutoSize = true;
            this.label36.ControlCode = null;
            this.label36.Location = new System.Drawing.Point(276, 215);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(48, 13);
            this.label36.TabIndex = 38;
            this.label36.Text = "Vehicle";
            //
            //dtpDueDate
            //
            this.dtpDueDate.AutoFoucsToNextControl = true;
            this.dtpDueDate.ControlCode = null;
            this.dtpDueDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(389, 185);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDueDate.TabIndex = 215;
            //
            //label35
            //
            this.label35.AutoSize = true;
            this.label35.ControlCode = null;
            this.label35.Location = new System.Drawing.Point(276, 191);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(59, 13);
            this.label35.TabIndex = 36;
            this.label35.Text = "Sales Date";
            //
            //lblDueDate
            //
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.ControlCode = null;
            this.lblDueDate.Location = new System.Drawing.Point(276, 168);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Size = new System.Drawing.Size(60, 13);
            this.lblDueDate.TabIndex = 34;
            this.lblDueDate.Text = "Due Draft.";
            //
            //txtGatePassNo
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
            //label34
            //
            this.label34.AutoSize = true;
            this.label34.ControlCode = null;
            this.label34.Location = new System.Drawing.Point(276, 144);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(76, 13);
            this.label34.TabIndex = 32;
            this.label34.Text = "Sale Gate Pass";
            //
            //label33
            //
            this.label33.AutoSize = true;
            this.label33.ControlCode = null;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(276, 123);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(39, 15);
            this.label33.TabIndex = 31;
            this.label33.Text = "Sale";
            //
            //cbDriver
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
            //label32
            //
            this.label32.AutoSize = true;
            this.label32.ControlCode = null;
            this.label32.Location = new System.Drawing.Point(10, 102);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(44, 13);
            this.label32.TabIndex = 29;
            this.label32.Text = "Driver";
            //
            //dtpPurchase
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
            //label31
            //
            this.label31.AutoSize = true;
            this.label31.ControlCode = null;
            this.label31.Location = new System.Drawing.Point(10, 312);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(67, 13);
            this.label31.TabIndex = 27;
            this.label31.Text = "Pur. Rec. Inv";
            //
            //txtPINo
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
            //label30
            //
            this.label30.AutoSize = true;
            this.label30.ControlCode = null;
            this.label30.Location = new System.Drawing.Point(10, 293);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(58, 13);
            this.label30.TabIndex = 25;
            this.label30.Text = "PI MR. No.";
            //
            //label29
            //
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(8, 267);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(86, 15);
            this.label29.TabIndex = 24;
            this.label29.Text = "Purchase";
            //
            //cbDeliveryman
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
            //label27
            //
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Location = new System.Drawing.Point(276, 98);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(72, 13);
            this.label27.TabIndex = 20;
            this.label27.Text = "Deliveryman";
            //
            //txtDeliveryNo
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
            //label24
            //
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Location = new System.Drawing.Point(276, 53);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(91, 13);
            this.label24.TabIndex = 18;
            this.label24.Text = "Delivery Note No.";
            //
            //dtpDelivery
            //
            this.dtpDelivery.AutoFoucsToNextControl = true;
            this.dtpDelivery.ControlCode = null;
            this.dtpDelivery.CustomFormat = "dd-MMM-yyyy";
            this.dtpDelivery.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDelivery.Location = new System.Drawing.Point(389, 72);
            this.dtpDelivery.Name = "dtpDelivery";
            this.dtpDelivery.Size = new System.Drawing.Size(120, 20);
            this.dtpDelivery.TabIndex = 211;
            //
            //label25
            //
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Location = new System.Drawing.Point(276, 76);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(80, 13);
            this.label25.TabIndex = 16;
            this.label25.Text = "Delivery Note";
            //
            //label26
            //
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(276, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(76, 15);
            this.label26.TabIndex = 15;
            this.label26.Text = "Delivery";
            //
            //txtQuotationNo
            //
            this.txtQuotationNo.AllowEmptyString = true;
            this.txtQuotationNo.AutoFocusToPreviousControl = true;
            this.txtQuotationNo.AutoFoucsToNextControl = true;
            this.txtQuotationNo.ControlCode = null;
            this.txtQuotationNo.ControlValue = null;
            this.txtQuotationNo.EnableSpecialChar = true;
            this.txtQuotationNo.HideSelection = false;
            this.txtQuotationNo.IsValueChanged = false;
            this.txtQuotationNo.Location = new System.Drawing.Point(115, 213);
            this.txtQuotationNo.Name = "txtQuotationNo";
            this.txtQuotationNo.Size = new System.Drawing.Size(120, 20);
            this.txtQuotationNo.TabIndex = 206;
            //
            //label22
            //
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Location = new System.Drawing.Point(10, 217);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(79, 13);
            this.label22.TabIndex = 13;
            this.label22.Text = "Quotation No.";
            //
            //dtpQuotation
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
            //label23
            //
            this.label23.AutoSize = true;
            this.label23.ControlCode = null;
            this.label23.Location = new System.Drawing.Point(10, 239);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(88, 13);
            this.label23.TabIndex = 11;
            this.label23.Text = "Quotation. Date";
            //
            //label21
            //
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(10, 189);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(86, 15);
            this.label21.TabIndex = 10;
            this.label21.Text = "Quotation";
            //
            //txtOrderNo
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
            //label16
            //
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(10, 141);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Order No.";
            //
            //dtpOrder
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
            //label17
            //
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(10, 163);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "Order. Date";
            //
            //label15
            //
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(10, 120);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 15);
            this.label15.TabIndex = 5;
            this.label15.Text = "Order";
            //
            //txtDespatchNo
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
            //label14
            //
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new System.Drawing.Point(10, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(102, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "Despatch Voucher No.";
            //
            //dtpDespatch
            //
            this.dtpDespatch.AutoFoucsToNextControl = true;
            this.dtpDespatch.ControlCode = null;
            this.dtpDespatch.CustomFormat = "dd-MMM-yyyy";
            this.dtpDespatch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDespatch.Location = new System.Drawing.Point(115, 77);
            this.dtpDespatch.Name = "dtpDespatch";
            this.dtpDespatch.Size = new System.Drawing.Size(120, 20);
            this.dtpDespatch.TabIndex = 201;
            //
            //label13
            //
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(10, 79);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Despatch Voucher";
            //
            //label12
            //
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(10, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 15);
            this.label12.TabIndex = 0;
            this.label12.Text = "Despatch";
            //
            //shapeContainer1
            //
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.rectangleShape1 });
            this.shapeContainer1.Size = new System.Drawing.Size(586, 343);
            this.shapeContainer1.TabIndex = 219;
            this.shapeContainer1.TabStop = false;
            //
            //rectangleShape1
            //
            this.rectangleShape1.Location = new System.Drawing.Point(7, 6);
            this.rectangleShape1.Name = "RectangleShape1";
            this.rectangleShape1.Size = new System.Drawing.Size(574, 329);
            //
            //updnGridScroll
            //
            this.updnGridScroll.Location = new System.Drawing.Point(863, 64);
            this.updnGridScroll.Maximum = 999999999;
            this.updnGridScroll.Minimum = -999999999;
            this.updnGridScroll.Name = "updnGridScroll";
            this.updnGridScroll.Size = new System.Drawing.Size(37, 50);
            this.updnGridScroll.TabIndex = 135;
            this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
            this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
            this.updnGridScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.updnGridScroll_Scroll);
            //
            //btnMore
            //
            this.btnMore.BackgroundImage = global::JalroNia.Properties.Resources.More2;
            this.btnMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMore.ButtonValue = null;
            this.btnMore.ControlCode = null;
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMore.Location = new System.Drawing.Point(907, 50);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(32, 44);
            this.btnMore.TabIndex = 75;
            this.btnMore.UseVisualStyleBackColor = true;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            //
            //pnlProductInfo
            //
            this.pnlProductInfo.ControlCode = null;
            this.pnlProductInfo.Controls.Add(this.dgvPurchaseDetails);
            this.pnlProductInfo.Controls.Add(this.btnCLosePnlProductInfo);
            this.pnlProductInfo.Controls.Add(this.label48);
            this.pnlProductInfo.Controls.Add(this.label49);
            this.pnlProductInfo.Controls.Add(this.dgvSalesDetails);
            this.pnlProductInfo.Location = new System.Drawing.Point(7, 300);
            this.pnlProductInfo.Name = "pnlProductInfo";
            this.pnlProductInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductInfo.Size = new System.Drawing.Size(229, 103);
            this.pnlProductInfo.TabIndex = 147;
            this.pnlProductInfo.Visible = false;
            //
            //dgvPurchaseDetails
            //
            this.dgvPurchaseDetails.AllowUserToAddRows = false;
            DataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.dgvPurchaseDetails.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle19;
            this.dgvPurchaseDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurchaseDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchaseDetails.ControlCode = null;
            this.dgvPurchaseDetails.CustomeErrorText = "";
            DataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f);
            DataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurchaseDetails.DefaultCellStyle = DataGridViewCellStyle20;
            this.dgvPurchaseDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvPurchaseDetails.GridViewCode = "GRID_VIEW_CODE";
            this.dgvPurchaseDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPurchaseDetails.Location = new System.Drawing.Point(3, 24);
            this.dgvPurchaseDetails.MoveToNextOnEnterKey = true;
            this.dgvPurchaseDetails.Name = "dgvPurchaseDetails";
            this.dgvPurchaseDetails.ReadOnly = true;
            this.dgvPurchaseDetails.RequiredColumnIndex = 0;
            this.dgvPurchaseDetails.ShowAutoSummary = false;
            this.dgvPurchaseDetails.ShowInserRowButton = false;
            this.dgvPurchaseDetails.ShowSummaryRow = false;
            this.dgvPurchaseDetails.Size = new System.Drawing.Size(440, 175);
            this.dgvPurchaseDetails.TabIndex = 6;
            this.dgvPurchaseDetails.UserNavigation = false;
            //
            //btnCLosePnlProductInfo
            //
            this.btnCLosePnlProductInfo.ButtonValue = null;
            this.btnCLosePnlProductInfo.ControlCode = null;
            this.btnCLosePnlProductInfo.Location = new System.Drawing.Point(843, 3);
            this.btnCLosePnlProductInfo.Name = "btnCLosePnlProductInfo";
            this.btnCLosePnlProductInfo.Size = new System.Drawing.Size(70, 20);
            this.btnCLosePnlProductInfo.TabIndex = 10;
            this.btnCLosePnlProductInfo.Text = "Close";
            this.btnCLosePnlProductInfo.UseVisualStyleBackColor = true;
            this.btnCLosePnlProductInfo.Click += new System.EventHandler(this.btnCLosePnlProductInfo_Click);
            //
            //label48
            //
            this.label48.AutoSize = true;
            this.label48.ControlCode = null;
            this.label48.Location = new System.Drawing.Point(506, 4);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(68, 13);
            this.label48.TabIndex = 9;
            this.label48.Text = "Sales Details";
            //
            //label49
            //
            this.label49.AutoSize = true;
            this.label49.ControlCode = null;
            this.label49.Location = new System.Drawing.Point(13, 4);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(85, 13);
            this.label49.TabIndex = 8;
            this.label49.Text = "Purchase Details";
            //
            //dgvSalesDetails
            //
            this.dgvSalesDetails.AllowUserToAddRows = false;
            DataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            this.dgvSalesDetails.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle21;
            this.dgvSalesDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesDetails.ControlCode = null;
            this.dgvSalesDetails.CustomeErrorText = "";
            DataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f);
            DataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSalesDetails.DefaultCellStyle = DataGridViewCellStyle22;
            this.dgvSalesDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvSalesDetails.GridViewCode = "GRID_VIEW_CODE";
            this.dgvSalesDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSalesDetails.Location = new System.Drawing.Point(453, 23);
            this.dgvSalesDetails.MoveToNextOnEnterKey = true;
            this.dgvSalesDetails.Name = "dgvSalesDetails";
            this.dgvSalesDetails.ReadOnly = true;
            this.dgvSalesDetails.RequiredColumnIndex = 0;
            this.dgvSalesDetails.ShowAutoSummary = false;
            this.dgvSalesDetails.ShowInserRowButton = false;
            this.dgvSalesDetails.ShowSummaryRow = false;
            this.dgvSalesDetails.Size = new System.Drawing.Size(466, 178);
            this.dgvSalesDetails.TabIndex = 7;
            this.dgvSalesDetails.UserNavigation = false;
            //
            //frmBranchTransfer
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 535);
            this.CloseOnEscape = false;
            this.Controls.Add(this.pnlProductInfo);
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.lblApprovalStatus);
            this.Controls.Add(this.updnGridScroll);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.pnlMasters);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.pnlAmountSummary);
            this.Controls.Add(this.pnlMore);
            this.FormCode = "50451";
            this.KeyPreview = true;
            this.Name = "frmBranchTransfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Additional Items Added";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBranchTransfer_FormClosing);
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.Resize += new System.EventHandler(this.frmSalesInvoices_Resize);
            this.pnlProductBatches.ResumeLayout(false);
            this.pnlProductBatches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlAmountSummary.ResumeLayout(false);
            this.pnlAmountSummary.PerformLayout();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.pnlMore.ResumeLayout(false);
            this.pnlMore.PerformLayout();
            this.pnlProductInfo.ResumeLayout(false);
            this.pnlProductInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;

namespace JalroNia.Inventory.Masters
{
    public partial class frmSpecialPriceSchemeGlobal : Form
    {

        /// <summary>
        /// Creates every control and suspends layout before setting properties;
        /// InitializeComponentPart2 to Part5 run last.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtSpecialPrice = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.btnAdd = new ZenbeVia.Windows.Forms.Button();
            this.dgvPriceScheme = new ZenbeVia.Windows.Forms.DataGridView();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SpecialPriceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.lblItemName = new ZenbeVia.Windows.Forms.Label();
            this.txtGroupPrice = new ZenbeVia.Windows.Forms.TextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.tabSchems = new ZenbeVia.Windows.Forms.TabControl();
            this.tabSpecialPrice = new System.Windows.Forms.TabPage();
            this.btnClear = new ZenbeVia.Windows.Forms.Button();
            this.label26 = new ZenbeVia.Windows.Forms.Label();
            this.btnLoadPriceScheme = new ZenbeVia.Windows.Forms.Button();
            this.pnlProductBatch = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProductBatch = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlProduct = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.chkCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.txtsearchNameOrCode = new ZenbeVia.Windows.Forms.TextBox();
            this.cbScheme = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblStdPurchasePrice = new ZenbeVia.Windows.Forms.Label();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.lblStdSalesPrice = new ZenbeVia.Windows.Forms.Label();
            this.StdSPrice = new ZenbeVia.Windows.Forms.Label();
            this.txtUnit = new ZenbeVia.Windows.Forms.TextBox();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.txtRemoveSPrice = new ZenbeVia.Windows.Forms.TextBox();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.chkGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.tabQtyScheme = new System.Windows.Forms.TabPage();
            this.txtFreeBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.label35 = new ZenbeVia.Windows.Forms.Label();
            this.btnclr = new ZenbeVia.Windows.Forms.Button();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.pnlFOCProductBatch = new ZenbeVia.Windows.Forms.Panel();
            this.dgvFOCProductBatch = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlFOCProduct = new ZenbeVia.Windows.Forms.Panel();
            this.dgvFOCProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.chkFOCCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.txtFOCItemSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.cbQtyScheme = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblQStdPurchasePrice = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.lblQstdSalesPrice = new ZenbeVia.Windows.Forms.Label();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.txtQUnit = new ZenbeVia.Windows.Forms.TextBox();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.txtRemoveBuyOneGet = new ZenbeVia.Windows.Forms.TextBox();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.lblFreeItem = new ZenbeVia.Windows.Forms.Label();
            this.lblQtyItem = new ZenbeVia.Windows.Forms.Label();
            this.dgvBuyOneGet = new ZenbeVia.Windows.Forms.DataGridView();
            this.QPName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QSalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QFreeItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FreeQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyDiscountID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QRemove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.btnBuyOneGetFree = new ZenbeVia.Windows.Forms.Button();
            this.txtFreeQty = new ZenbeVia.Windows.Forms.TextBox();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.txtQty = new ZenbeVia.Windows.Forms.TextBox();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.txtQtyBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.btnLoadQtyScheme = new ZenbeVia.Windows.Forms.Button();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.tabmultiFoc = new System.Windows.Forms.TabPage();
            this.MultiFOCBarcodePanel = new ZenbeVia.Windows.Forms.Panel();
            this.button1 = new ZenbeVia.Windows.Forms.Button();
            this.MultiFOCBatchGrid = new ZenbeVia.Windows.Forms.DataGridView();
            this.txtRemoveMFoc = new ZenbeVia.Windows.Forms.TextBox();
            this.label42 = new ZenbeVia.Windows.Forms.Label();
            this.chkLoadMFoc = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnclearMfoc = new ZenbeVia.Windows.Forms.Button();
            this.btnSaveMfoc = new ZenbeVia.Windows.Forms.Button();
            this.GrFreeDtls = new ZenbeVia.Windows.Forms.GroupBox();
            this.cbFreeMultiUnits = new ZenleTo.UnitCombo();
            this.label44 = new ZenbeVia.Windows.Forms.Label();
            this.label39 = new ZenbeVia.Windows.Forms.Label();
            this.label40 = new ZenbeVia.Windows.Forms.Label();
            this.label41 = new ZenbeVia.Windows.Forms.Label();
            this.btnAddMfoc = new ZenbeVia.Windows.Forms.Button();
            this.txtQtyFMFOC = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.cbProductFMFOC = new ZenleTo.ProductCombo();
            this.txtbarcodeFMFOC = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.GrProductdts = new ZenbeVia.Windows.Forms.GroupBox();
            this.cbMultiUnits = new ZenleTo.UnitCombo();
            this.cbMutiScheme = new ZenleTo.SchemeCombo();
            this.label45 = new ZenbeVia.Windows.Forms.Label();
            this.label43 = new ZenbeVia.Windows.Forms.Label();
            this.label38 = new ZenbeVia.Windows.Forms.Label();
            this.label37 = new ZenbeVia.Windows.Forms.Label();
            this.label36 = new ZenbeVia.Windows.Forms.Label();
            this.txtQtyMFOC = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.cbProductMFOC = new ZenleTo.ProductCombo();
            this.txtbarcodeMFOC = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.dgvMultiFOCDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.SLmulti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SchemeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MultiFocSchemeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOCDBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOCDBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOCDProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.multiUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.multiFreeUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MuliFreeQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOCDRemove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tabgiftonbilling = new System.Windows.Forms.TabPage();
            this.chktodeleall = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnDeletedgv = new GarteFen.Transactions.TouchButton();
            this.btnGiftSave = new GarteFen.Transactions.TouchButton();
            this.btnGiftClear = new GarteFen.Transactions.TouchButton();
            this.btnGiftAdd = new GarteFen.Transactions.TouchButton();
            this.ckbGLoadAll = new ZenbeVia.Windows.Forms.CheckBox();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.label24 = new ZenbeVia.Windows.Forms.Label();
            this.txtprice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtGiftQty = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
            this.cbItemName = new ZenleTo.ProductCombo();
            this.txtGiftBarcode = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.txtRangeTo = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtRangeFrom = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.dgvGift = new ZenbeVia.Windows.Forms.DataGridView();
            this.GSl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GRangeFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRangeTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GGiftItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GCashCouponValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GSpecialPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRemoveRow = new System.Windows.Forms.DataGridViewLinkColumn();
            this.GiftBillingID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabQtyLimit = new System.Windows.Forms.TabPage();
            this.btndele = new ZenbeVia.Windows.Forms.Button();
            this.chkdeleteQtyLimit = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnloadQT = new ZenbeVia.Windows.Forms.Button();
            this.cbQtyDept = new ZenleTo.SectionsCombo();
            this.btnSaveQtyLimit = new ZenbeVia.Windows.Forms.Button();
            this.btnClearQtyLimit = new ZenbeVia.Windows.Forms.Button();
            this.txtQtyLmtBarcode = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.cbItemGroup = new ZenleTo.ProductGroupCombo();
            this.cbCategory = new ZenleTo.ProductCategoryCombo();
            this.txtQtylmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.rbSection = new ZenbeVia.Windows.Forms.RadioButton();
            this.pnlQLProductBatches = new ZenbeVia.Windows.Forms.Panel();
            this.dgvQLProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvQLProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.rbCategory = new ZenbeVia.Windows.Forms.RadioButton();
            this.dgvProductQtyLimit = new ZenbeVia.Windows.Forms.DataGridView();
            this.Sl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyLimitProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveQtyLimit = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ItemQtyLimitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rbGroup = new ZenbeVia.Windows.Forms.RadioButton();
            this.label28 = new ZenbeVia.Windows.Forms.Label();
            this.rbBarcode = new ZenbeVia.Windows.Forms.RadioButton();
            this.tabQtySlab = new System.Windows.Forms.TabPage();
            this.btnSlabDelete = new ZenbeVia.Windows.Forms.Button();
            this.chkSlabQtyToDetele = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkLoadAllQtySlab = new ZenbeVia.Windows.Forms.CheckBox();
            this.BtnSlabAdd = new ZenbeVia.Windows.Forms.Button();
            this.label34 = new ZenbeVia.Windows.Forms.Label();
            this.btnSlabClear = new ZenbeVia.Windows.Forms.Button();
            this.label33 = new ZenbeVia.Windows.Forms.Label();
            this.label32 = new ZenbeVia.Windows.Forms.Label();
            this.label31 = new ZenbeVia.Windows.Forms.Label();
            this.label30 = new ZenbeVia.Windows.Forms.Label();
            this.cbSlabAmtOrPer = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnSlabSave = new ZenbeVia.Windows.Forms.Button();
            this.txtSlabQtyTo = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtSlabQtyfrm = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtSlabValue = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label29 = new ZenbeVia.Windows.Forms.Label();
            this.txtSlabItem = new ZenleTo.ProductCombo();
            this.dgvQtySlabOffer = new ZenbeVia.Windows.Forms.DataGridView();
            this.colQtySlabSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SlabSelectAll = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colProductid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmtOrPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtyFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtyTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtySlabRemove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.QtySlabID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();

            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceScheme)).BeginInit();
            this.tabSchems.SuspendLayout();
            this.tabSpecialPrice.SuspendLayout();
            this.pnlProductBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatch)).BeginInit();
            this.pnlProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            this.tabQtyScheme.SuspendLayout();
            this.pnlFOCProductBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFOCProductBatch)).BeginInit();
            this.pnlFOCProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFOCProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyOneGet)).BeginInit();
            this.tabmultiFoc.SuspendLayout();
            this.MultiFOCBarcodePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MultiFOCBatchGrid)).BeginInit();
            this.GrFreeDtls.SuspendLayout();
            this.GrProductdts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMultiFOCDetails)).BeginInit();
            this.tabgiftonbilling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGift)).BeginInit();
            this.tabQtyLimit.SuspendLayout();
            this.pnlQLProductBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQLProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQLProductBatches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductQtyLimit)).BeginInit();
            this.tabQtySlab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQtySlabOffer)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(17, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 15);
            this.label1.TabIndex = 104;
            this.label1.Text = "Barcode";
            // 
            // txtBarcode
            // 
            this.txtBarcode.AllowEmptyString = true;
            this.txtBarcode.AutoFocusToPreviousControl = true;
            this.txtBarcode.AutoFoucsToNextControl = true;
            this.txtBarcode.BackColor = System.Drawing.Color.White;
            this.txtBarcode.ControlCode = null;
            this.txtBarcode.ControlValue = null;
            this.txtBarcode.EnableSpecialChar = true;
            this.txtBarcode.HideSelection = false;
            this.txtBarcode.IsValueChanged = true;
            this.txtBarcode.Location = new System.Drawing.Point(80, 64);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(110, 20);
            this.txtBarcode.TabIndex = 1;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // txtSpecialPrice
            // 
            this.txtSpecialPrice.AllowEmptyString = true;
            this.txtSpecialPrice.AutoFocusToPreviousControl = true;
            this.txtSpecialPrice.AutoFoucsToNextControl = true;
            this.txtSpecialPrice.ControlCode = null;
            this.txtSpecialPrice.ControlValue = null;
            this.txtSpecialPrice.EnableSpecialChar = true;
            this.txtSpecialPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpecialPrice.ForeColor = System.Drawing.Color.Red;
            this.txtSpecialPrice.HideSelection = false;
            this.txtSpecialPrice.IsValueChanged = false;
            this.txtSpecialPrice.Location = new System.Drawing.Point(247, 64);
            this.txtSpecialPrice.Name = "txtSpecialPrice";
            this.txtSpecialPrice.Size = new System.Drawing.Size(64, 21);
            this.txtSpecialPrice.TabIndex = 2;
            this.txtSpecialPrice.Text = "0.00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(205, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 15);
            this.label2.TabIndex = 105;
            this.label2.Text = "Price";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnAdd.ButtonValue = null;
            this.btnAdd.ControlCode = null;
            this.btnAdd.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnAdd.Location = new System.Drawing.Point(726, 64);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(73, 39);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvPriceScheme
            // 
            this.dgvPriceScheme.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPriceScheme.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPriceScheme.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPriceScheme.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPriceScheme.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductName,
            this.Barcode,
            this.Unit,
            this.ProductBatchID,
            this.SpecialPriceID,
            this.SalesPrice,
            this.Price,
            this.Remove});
            this.dgvPriceScheme.ControlCode = null;
            this.dgvPriceScheme.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPriceScheme.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPriceScheme.FirstVisibleWritableColumnIndex = 0;
            this.dgvPriceScheme.GridViewCode = null;
            this.dgvPriceScheme.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPriceScheme.Location = new System.Drawing.Point(13, 125);
            this.dgvPriceScheme.MoveToNextOnEnterKey = true;
            this.dgvPriceScheme.Name = "dgvPriceScheme";
            this.dgvPriceScheme.RequiredColumnIndex = 0;
            this.dgvPriceScheme.RowHeadersVisible = false;
            this.dgvPriceScheme.RowHeadersWidth = 45;
            this.dgvPriceScheme.ShowAutoSummary = false;
            this.dgvPriceScheme.ShowInserRowButton = false;
            this.dgvPriceScheme.ShowSummaryRow = false;
            this.dgvPriceScheme.Size = new System.Drawing.Size(867, 323);
            this.dgvPriceScheme.TabIndex = 8;
            this.dgvPriceScheme.UserNavigation = false;
            this.dgvPriceScheme.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPriceScheme_CellContentClick);
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "Product";
            this.ProductName.HeaderText = "Product";
            this.ProductName.Name = "ProductName";
            this.ProductName.Width = 375;
            // 
            // Barcode
            // 
            this.Barcode.DataPropertyName = "Barcode";
            this.Barcode.HeaderText = "Barcode";
            this.Barcode.Name = "Barcode";
            this.Barcode.Width = 125;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.Width = 60;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.DataPropertyName = "ProductBatchID";
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.Visible = false;
            // 
            // SpecialPriceID
            // 
            this.SpecialPriceID.DataPropertyName = "SpecialPriceID";
            this.SpecialPriceID.HeaderText = "SpecialPriceID";
            this.SpecialPriceID.Name = "SpecialPriceID";
            this.SpecialPriceID.Visible = false;
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = "SalesPrice";
            this.SalesPrice.Name = "SalesPrice";
            // 
            // Price
            // 
            this.Price.DataPropertyName = "SpecialPrice";
            this.Price.HeaderText = "SpecialPrice";
            this.Price.Name = "Price";
            // 
            // Remove
            // 
            this.Remove.HeaderText = "Remove";
            this.Remove.Name = "Remove";
            this.Remove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Remove.Text = "X";
            this.Remove.UseColumnTextForLinkValue = true;
            this.Remove.Width = 30;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(17, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 15);
            this.label3.TabIndex = 102;
            this.label3.Text = "Scheme";
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.ControlCode = null;
            this.lblItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemName.ForeColor = System.Drawing.Color.Crimson;
            this.lblItemName.Location = new System.Drawing.Point(85, 91);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(41, 20);
            this.lblItemName.TabIndex = 108;
            this.lblItemName.Text = "0.00";
            // 
            // txtGroupPrice
            // 
            this.txtGroupPrice.AllowEmptyString = true;
            this.txtGroupPrice.AutoFocusToPreviousControl = true;
            this.txtGroupPrice.AutoFoucsToNextControl = true;
            this.txtGroupPrice.ControlCode = null;
            this.txtGroupPrice.ControlValue = null;
            this.txtGroupPrice.Enabled = false;
            this.txtGroupPrice.EnableSpecialChar = true;
            this.txtGroupPrice.HideSelection = false;
            this.txtGroupPrice.IsValueChanged = false;
            this.txtGroupPrice.Location = new System.Drawing.Point(535, 7);
            this.txtGroupPrice.Name = "txtGroupPrice";
            this.txtGroupPrice.Size = new System.Drawing.Size(89, 20);
            this.txtGroupPrice.TabIndex = 109;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(458, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 15);
            this.label4.TabIndex = 110;
            this.label4.Text = "Group price";
            // 
            // tabSchems
            // 
            this.tabSchems.Controls.Add(this.tabSpecialPrice);
            this.tabSchems.Controls.Add(this.tabQtyScheme);
            this.tabSchems.Controls.Add(this.tabmultiFoc);
            this.tabSchems.Controls.Add(this.tabgiftonbilling);
            this.tabSchems.Controls.Add(this.tabQtyLimit);
            this.tabSchems.Controls.Add(this.tabQtySlab);
            this.tabSchems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSchems.Location = new System.Drawing.Point(0, 43);
            this.tabSchems.Name = "tabSchems";
            this.tabSchems.SelectedIndex = 0;
            this.tabSchems.Size = new System.Drawing.Size(894, 511);
            this.tabSchems.TabIndex = 112;
            // 
            // tabSpecialPrice
            // 
            this.tabSpecialPrice.BackColor = System.Drawing.Color.Gainsboro;
            this.tabSpecialPrice.Controls.Add(this.btnClear);
            this.tabSpecialPrice.Controls.Add(this.label26);
            this.tabSpecialPrice.Controls.Add(this.btnLoadPriceScheme);
            this.tabSpecialPrice.Controls.Add(this.pnlProductBatch);
            this.tabSpecialPrice.Controls.Add(this.pnlProduct);
            this.tabSpecialPrice.Controls.Add(this.chkCode);
            this.tabSpecialPrice.Controls.Add(this.label16);
            this.tabSpecialPrice.Controls.Add(this.txtsearchNameOrCode);
            this.tabSpecialPrice.Controls.Add(this.cbScheme);
            this.tabSpecialPrice.Controls.Add(this.lblStdPurchasePrice);
            this.tabSpecialPrice.Controls.Add(this.label17);
            this.tabSpecialPrice.Controls.Add(this.lblStdSalesPrice);
            this.tabSpecialPrice.Controls.Add(this.StdSPrice);
            this.tabSpecialPrice.Controls.Add(this.txtUnit);
            this.tabSpecialPrice.Controls.Add(this.label13);
            this.tabSpecialPrice.Controls.Add(this.txtRemoveSPrice);
            this.tabSpecialPrice.Controls.Add(this.label11);
            this.tabSpecialPrice.Controls.Add(this.chkGroup);
            this.tabSpecialPrice.Controls.Add(this.btnAdd);
            this.tabSpecialPrice.Controls.Add(this.lblItemName);
            this.tabSpecialPrice.Controls.Add(this.cbProductGroup);
            this.tabSpecialPrice.Controls.Add(this.txtSpecialPrice);
            this.tabSpecialPrice.Controls.Add(this.txtGroupPrice);
            this.tabSpecialPrice.Controls.Add(this.label2);
            this.tabSpecialPrice.Controls.Add(this.txtBarcode);
            this.tabSpecialPrice.Controls.Add(this.label1);
            this.tabSpecialPrice.Controls.Add(this.label3);
            this.tabSpecialPrice.Controls.Add(this.label4);
            this.tabSpecialPrice.Controls.Add(this.dgvPriceScheme);
            this.tabSpecialPrice.Location = new System.Drawing.Point(4, 22);
            this.tabSpecialPrice.Name = "tabSpecialPrice";
            this.tabSpecialPrice.Padding = new System.Windows.Forms.Padding(3);
            this.tabSpecialPrice.Size = new System.Drawing.Size(886, 485);
            this.tabSpecialPrice.TabIndex = 0;
            this.tabSpecialPrice.Text = "Special Price";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnClear.Location = new System.Drawing.Point(804, 64);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(74, 39);
            this.btnClear.TabIndex = 132;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(17, 93);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(61, 15);
            this.label26.TabIndex = 131;
            this.label26.Text = "Item Name";
            // 
            // btnLoadPriceScheme
            // 
            this.btnLoadPriceScheme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadPriceScheme.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnLoadPriceScheme.ButtonValue = null;
            this.btnLoadPriceScheme.ControlCode = null;
            this.btnLoadPriceScheme.ForeColor = System.Drawing.Color.White;
            this.btnLoadPriceScheme.Location = new System.Drawing.Point(647, 65);
            this.btnLoadPriceScheme.Name = "btnLoadPriceScheme";
            this.btnLoadPriceScheme.Size = new System.Drawing.Size(73, 37);
            this.btnLoadPriceScheme.TabIndex = 130;
            this.btnLoadPriceScheme.Text = "Load";
            this.btnLoadPriceScheme.UseVisualStyleBackColor = false;
            this.btnLoadPriceScheme.Click += new System.EventHandler(this.btnLoadPriceScheme_Click);
            // 
            // pnlProductBatch
            // 
            this.pnlProductBatch.ControlCode = null;
            this.pnlProductBatch.Controls.Add(this.dgvProductBatch);
            this.pnlProductBatch.Location = new System.Drawing.Point(359, 298);
            this.pnlProductBatch.Name = "pnlProductBatch";
            this.pnlProductBatch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductBatch.Size = new System.Drawing.Size(339, 103);
            this.pnlProductBatch.TabIndex = 129;
            this.pnlProductBatch.Visible = false;
            // 
            // dgvProductBatch
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductBatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProductBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatch.ControlCode = null;
            this.dgvProductBatch.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductBatch.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvProductBatch.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatch.GridViewCode = null;
            this.dgvProductBatch.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatch.Location = new System.Drawing.Point(4, 3);
            this.dgvProductBatch.MoveToNextOnEnterKey = true;
            this.dgvProductBatch.Name = "dgvProductBatch";
            this.dgvProductBatch.RequiredColumnIndex = 0;
            this.dgvProductBatch.RowHeadersVisible = false;
            this.dgvProductBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductBatch.ShowAutoSummary = false;
            this.dgvProductBatch.ShowInserRowButton = false;
            this.dgvProductBatch.ShowSummaryRow = false;
            this.dgvProductBatch.Size = new System.Drawing.Size(331, 96);
            this.dgvProductBatch.TabIndex = 0;
            this.dgvProductBatch.UserNavigation = false;
            this.dgvProductBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatch_KeyDown);
            // 
            // pnlProduct
            // 
            this.pnlProduct.ControlCode = null;
            this.pnlProduct.Controls.Add(this.dgvProduct);
            this.pnlProduct.Location = new System.Drawing.Point(359, 170);
            this.pnlProduct.Name = "pnlProduct";
            this.pnlProduct.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProduct.Size = new System.Drawing.Size(340, 122);
            this.pnlProduct.TabIndex = 128;
            this.pnlProduct.Visible = false;
            // 
            // dgvProduct
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProduct.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = null;
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point(3, 3);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.RequiredColumnIndex = 0;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.ShowAutoSummary = false;
            this.dgvProduct.ShowInserRowButton = false;
            this.dgvProduct.ShowSummaryRow = false;
            this.dgvProduct.Size = new System.Drawing.Size(333, 116);
            this.dgvProduct.TabIndex = 0;
            this.dgvProduct.UserNavigation = false;
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            // 
            // chkCode
            // 
            this.chkCode.AutoFoucsToNextControl = true;
            this.chkCode.AutoSize = true;
            this.chkCode.ControlCode = null;
            this.chkCode.ControlValue = null;
            this.chkCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCode.IsValueChanged = false;
            this.chkCode.Location = new System.Drawing.Point(704, 8);
            this.chkCode.Name = "chkCode";
            this.chkCode.Size = new System.Drawing.Size(55, 19);
            this.chkCode.TabIndex = 127;
            this.chkCode.Text = "Code";
            this.chkCode.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(458, 36);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(73, 15);
            this.label16.TabIndex = 126;
            this.label16.Text = "Search Item";
            // 
            // txtsearchNameOrCode
            // 
            this.txtsearchNameOrCode.AllowEmptyString = true;
            this.txtsearchNameOrCode.AutoFocusToPreviousControl = true;
            this.txtsearchNameOrCode.AutoFoucsToNextControl = true;
            this.txtsearchNameOrCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtsearchNameOrCode.ControlCode = null;
            this.txtsearchNameOrCode.ControlValue = null;
            this.txtsearchNameOrCode.EnableSpecialChar = true;
            this.txtsearchNameOrCode.HideSelection = false;
            this.txtsearchNameOrCode.IsValueChanged = false;
            this.txtsearchNameOrCode.Location = new System.Drawing.Point(535, 33);
            this.txtsearchNameOrCode.Name = "txtsearchNameOrCode";
            this.txtsearchNameOrCode.Size = new System.Drawing.Size(332, 20);
            this.txtsearchNameOrCode.TabIndex = 125;
            this.txtsearchNameOrCode.TextChanged += new System.EventHandler(this.txtsearchNameOrCode_TextChanged);
            this.txtsearchNameOrCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsearchNameOrCode_KeyDown);
            // 
            // cbScheme
            // 
            this.cbScheme.AllowDrop = true;
            this.cbScheme.AllowEmptyString = true;
            this.cbScheme.AllowNonListItem = false;
            this.cbScheme.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbScheme.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbScheme.AutoFocusToPreviousControl = true;
            this.cbScheme.AutoFoucsToNextControl = true;
            this.cbScheme.ControlCode = null;
            this.cbScheme.ControlValue = null;
            this.cbScheme.FormattingEnabled = true;
            this.cbScheme.HasControlKeyPressed = false;
            this.cbScheme.IsValueChanged = false;
            this.cbScheme.Location = new System.Drawing.Point(80, 34);
            this.cbScheme.Name = "cbScheme";
            this.cbScheme.Size = new System.Drawing.Size(357, 21);
            this.cbScheme.TabIndex = 124;
            // 
            // lblStdPurchasePrice
            // 
            this.lblStdPurchasePrice.AutoSize = true;
            this.lblStdPurchasePrice.ControlCode = null;
            this.lblStdPurchasePrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStdPurchasePrice.ForeColor = System.Drawing.Color.Red;
            this.lblStdPurchasePrice.Location = new System.Drawing.Point(535, 83);
            this.lblStdPurchasePrice.Name = "lblStdPurchasePrice";
            this.lblStdPurchasePrice.Size = new System.Drawing.Size(40, 20);
            this.lblStdPurchasePrice.TabIndex = 122;
            this.lblStdPurchasePrice.Text = "0.00";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(458, 86);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(73, 15);
            this.label17.TabIndex = 121;
            this.label17.Text = "Std.Purch.Price";
            // 
            // lblStdSalesPrice
            // 
            this.lblStdSalesPrice.AutoSize = true;
            this.lblStdSalesPrice.ControlCode = null;
            this.lblStdSalesPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStdSalesPrice.ForeColor = System.Drawing.Color.Red;
            this.lblStdSalesPrice.Location = new System.Drawing.Point(535, 59);
            this.lblStdSalesPrice.Name = "lblStdSalesPrice";
            this.lblStdSalesPrice.Size = new System.Drawing.Size(40, 20);
            this.lblStdSalesPrice.TabIndex = 120;
            this.lblStdSalesPrice.Text = "0.00";
            // 
            // StdSPrice
            // 
            this.StdSPrice.AutoSize = true;
            this.StdSPrice.ControlCode = null;
            this.StdSPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StdSPrice.Location = new System.Drawing.Point(458, 61);
            this.StdSPrice.Name = "StdSPrice";
            this.StdSPrice.Size = new System.Drawing.Size(73, 15);
            this.StdSPrice.TabIndex = 119;
            this.StdSPrice.Text = "Std.Sales.Price";
            // 
            // txtUnit
            // 
            this.txtUnit.AllowEmptyString = true;
            this.txtUnit.AutoFocusToPreviousControl = true;
            this.txtUnit.AutoFoucsToNextControl = true;
            this.txtUnit.ControlCode = null;
            this.txtUnit.ControlValue = null;
            this.txtUnit.Enabled = false;
            this.txtUnit.EnableSpecialChar = true;
            this.txtUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnit.HideSelection = false;
            this.txtUnit.IsValueChanged = false;
            this.txtUnit.Location = new System.Drawing.Point(354, 64);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(83, 21);
            this.txtUnit.TabIndex = 117;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(318, 67);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 15);
            this.label13.TabIndex = 118;
            this.label13.Text = "Unit";
            // 
            // txtRemoveSPrice
            // 
            this.txtRemoveSPrice.AllowEmptyString = true;
            this.txtRemoveSPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemoveSPrice.AutoFocusToPreviousControl = true;
            this.txtRemoveSPrice.AutoFoucsToNextControl = true;
            this.txtRemoveSPrice.ControlCode = null;
            this.txtRemoveSPrice.ControlValue = null;
            this.txtRemoveSPrice.EnableSpecialChar = true;
            this.txtRemoveSPrice.HideSelection = false;
            this.txtRemoveSPrice.IsValueChanged = false;
            this.txtRemoveSPrice.Location = new System.Drawing.Point(192, 456);
            this.txtRemoveSPrice.Name = "txtRemoveSPrice";
            this.txtRemoveSPrice.Size = new System.Drawing.Size(162, 20);
            this.txtRemoveSPrice.TabIndex = 115;
            this.txtRemoveSPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemoveSPrice_KeyDown);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(26, 459);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}

namespace JalroNia.Inventory.Masters
{
    partial class frmSpecialPriceScheme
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSpecialPriceScheme));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnLoadPriceScheme = new ZenbeVia.Windows.Forms.Button();
            this.tabSchems = new ZenbeVia.Windows.Forms.TabControl();
            this.tabSpecialPrice = new System.Windows.Forms.TabPage();
            this.pnlProductBatch = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProductBatch = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlProduct = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.chkCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.txtsearchNameOrCode = new ZenbeVia.Windows.Forms.TextBox();
            this.cbScheme = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnSPriceRefresh = new ZenbeVia.Windows.Forms.Button();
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
            this.pnlFOCProductBatch = new ZenbeVia.Windows.Forms.Panel();
            this.dgvFOCProductBatch = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlFOCProduct = new ZenbeVia.Windows.Forms.Panel();
            this.dgvFOCProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.chkFOCCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.txtFOCItemSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.cbQtyScheme = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnQSchemeRefresh = new ZenbeVia.Windows.Forms.Button();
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
            this.txtFreeBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtQtyBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.btnLoadQtyScheme = new ZenbeVia.Windows.Forms.Button();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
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
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(8, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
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
            this.txtBarcode.IsValueChanged = false;
            this.txtBarcode.Location = new System.Drawing.Point(71, 60);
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
            this.txtSpecialPrice.HideSelection = false;
            this.txtSpecialPrice.IsValueChanged = false;
            this.txtSpecialPrice.Location = new System.Drawing.Point(227, 60);
            this.txtSpecialPrice.Name = "txtSpecialPrice";
            this.txtSpecialPrice.Size = new System.Drawing.Size(50, 20);
            this.txtSpecialPrice.TabIndex = 2;
            this.txtSpecialPrice.Text = "0.00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(185, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 105;
            this.label2.Text = "Price";
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonValue = null;
            this.btnAdd.ControlCode = null;
            this.btnAdd.Location = new System.Drawing.Point(720, 78);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 27);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvPriceScheme
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPriceScheme.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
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
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPriceScheme.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPriceScheme.FirstVisibleWritableColumnIndex = 0;
            this.dgvPriceScheme.GridViewCode = null;
            this.dgvPriceScheme.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPriceScheme.Location = new System.Drawing.Point(13, 110);
            this.dgvPriceScheme.MoveToNextOnEnterKey = true;
            this.dgvPriceScheme.Name = "dgvPriceScheme";
            this.dgvPriceScheme.RequiredColumnIndex = 0;
            this.dgvPriceScheme.ShowAutoSummary = false;
            this.dgvPriceScheme.ShowInserRowButton = false;
            this.dgvPriceScheme.ShowSummaryRow = false;
            this.dgvPriceScheme.Size = new System.Drawing.Size(838, 291);
            this.dgvPriceScheme.TabIndex = 8;
            this.dgvPriceScheme.UserNavigation = false;
            this.dgvPriceScheme.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPriceScheme_CellContentClick);
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "Name";
            this.ProductName.HeaderText = "Name";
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
            this.SpecialPriceID.DataPropertyName = "ID";
            this.SpecialPriceID.HeaderText = "SpecialPriceID";
            this.SpecialPriceID.Name = "SpecialPriceID";
            this.SpecialPriceID.Visible = false;
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = "Std Price";
            this.SalesPrice.Name = "SalesPrice";
            // 
            // Price
            // 
            this.Price.DataPropertyName = "SellingPrice";
            this.Price.HeaderText = "Sp Price";
            this.Price.Name = "Price";
            // 
            // Remove
            // 
            this.Remove.HeaderText = "";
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
            this.label3.Location = new System.Drawing.Point(8, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 102;
            this.label3.Text = "Classify";
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.ControlCode = null;
            this.lblItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemName.ForeColor = System.Drawing.Color.Firebrick;
            this.lblItemName.Location = new System.Drawing.Point(8, 88);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(34, 17);
            this.lblItemName.TabIndex = 108;
            this.lblItemName.Text = "Item";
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
            this.txtGroupPrice.Location = new System.Drawing.Point(511, 6);
            this.txtGroupPrice.Name = "txtGroupPrice";
            this.txtGroupPrice.Size = new System.Drawing.Size(89, 20);
            this.txtGroupPrice.TabIndex = 109;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(434, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 110;
            this.label4.Text = "Group Price";
            // 
            // btnLoadPriceScheme
            // 
            this.btnLoadPriceScheme.ButtonValue = null;
            this.btnLoadPriceScheme.ControlCode = null;
            this.btnLoadPriceScheme.Image = global::JalroNia.Properties.Resources.Edit;
            this.btnLoadPriceScheme.Location = new System.Drawing.Point(385, 32);
            this.btnLoadPriceScheme.Name = "btnLoadPriceScheme";
            this.btnLoadPriceScheme.Size = new System.Drawing.Size(28, 23);
            this.btnLoadPriceScheme.TabIndex = 111;
            this.btnLoadPriceScheme.UseVisualStyleBackColor = true;
            this.btnLoadPriceScheme.Click += new System.EventHandler(this.btnLoadPriceScheme_Click);
            // 
            // tabSchems
            // 
            this.tabSchems.Controls.Add(this.tabSpecialPrice);
            this.tabSchems.Controls.Add(this.tabQtyScheme);
            this.tabSchems.Location = new System.Drawing.Point(4, 46);
            this.tabSchems.Name = "tabSchems";
            this.tabSchems.SelectedIndex = 0;
            this.tabSchems.Size = new System.Drawing.Size(859, 459);
            this.tabSchems.TabIndex = 112;
            // 
            // tabSpecialPrice
            // 
            this.tabSpecialPrice.Controls.Add(this.pnlProductBatch);
            this.tabSpecialPrice.Controls.Add(this.pnlProduct);
            this.tabSpecialPrice.Controls.Add(this.chkCode);
            this.tabSpecialPrice.Controls.Add(this.label16);
            this.tabSpecialPrice.Controls.Add(this.txtsearchNameOrCode);
            this.tabSpecialPrice.Controls.Add(this.cbScheme);
            this.tabSpecialPrice.Controls.Add(this.btnSPriceRefresh);
            this.tabSpecialPrice.Controls.Add(this.lblStdPurchasePrice);
            this.tabSpecialPrice.Controls.Add(this.label17);
            this.tabSpecialPrice.Controls.Add(this.lblStdSalesPrice);
            this.tabSpecialPrice.Controls.Add(this.StdSPrice);
            this.tabSpecialPrice.Controls.Add(this.txtUnit);
            this.tabSpecialPrice.Controls.Add(this.label13);
            this.tabSpecialPrice.Controls.Add(this.txtRemoveSPrice);
            this.tabSpecialPrice.Controls.Add(this.label11);
            this.tabSpecialPrice.Controls.Add(this.chkGroup);
            this.tabSpecialPrice.Controls.Add(this.dgvPriceScheme);
            this.tabSpecialPrice.Controls.Add(this.btnAdd);
            this.tabSpecialPrice.Controls.Add(this.lblItemName);
            this.tabSpecialPrice.Controls.Add(this.btnLoadPriceScheme);
            this.tabSpecialPrice.Controls.Add(this.cbProductGroup);
            this.tabSpecialPrice.Controls.Add(this.txtSpecialPrice);
            this.tabSpecialPrice.Controls.Add(this.txtGroupPrice);
            this.tabSpecialPrice.Controls.Add(this.label2);
            this.tabSpecialPrice.Controls.Add(this.txtBarcode);
            this.tabSpecialPrice.Controls.Add(this.label1);
            this.tabSpecialPrice.Controls.Add(this.label3);
            this.tabSpecialPrice.Controls.Add(this.label4);
            this.tabSpecialPrice.Location = new System.Drawing.Point(4, 22);
            this.tabSpecialPrice.Name = "tabSpecialPrice";
            this.tabSpecialPrice.Padding = new System.Windows.Forms.Padding(3);
            this.tabSpecialPrice.Size = new System.Drawing.Size(851, 433);
            this.tabSpecialPrice.TabIndex = 0;
            this.tabSpecialPrice.Text = "Special Price";
            this.tabSpecialPrice.UseVisualStyleBackColor = true;
            // 
            // pnlProductBatch
            // 
            this.pnlProductBatch.ControlCode = null;
            this.pnlProductBatch.Controls.Add(this.dgvProductBatch);
            this.pnlProductBatch.Location = new System.Drawing.Point(359, 251);
            this.pnlProductBatch.Name = "pnlProductBatch";
            this.pnlProductBatch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductBatch.Size = new System.Drawing.Size(339, 103);
            this.pnlProductBatch.TabIndex = 129;
            this.pnlProductBatch.Visible = false;
            // 
            // dgvProductBatch
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductBatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvProductBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatch.ControlCode = null;
            this.dgvProductBatch.CustomeErrorText = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle5.FormatProvider")));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductBatch.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvProductBatch.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatch.GridViewCode = null;
            this.dgvProductBatch.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatch.Location = new System.Drawing.Point(4, 4);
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
            this.pnlProduct.Location = new System.Drawing.Point(359, 95);
            this.pnlProduct.Name = "pnlProduct";
            this.pnlProduct.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProduct.Size = new System.Drawing.Size(340, 150);
            this.pnlProduct.TabIndex = 128;
            this.pnlProduct.Visible = false;
            // 
            // dgvProduct
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle8.FormatProvider")));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProduct.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = null;
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point(3, 4);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.RequiredColumnIndex = 0;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.ShowAutoSummary = false;
            this.dgvProduct.ShowInserRowButton = false;
            this.dgvProduct.ShowSummaryRow = false;
            this.dgvProduct.Size = new System.Drawing.Size(333, 142);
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
            this.chkCode.IsValueChanged = false;
            this.chkCode.Location = new System.Drawing.Point(788, 56);
            this.chkCode.Name = "chkCode";
            this.chkCode.Size = new System.Drawing.Size(51, 17);
            this.chkCode.TabIndex = 127;
            this.chkCode.Text = "Code";
            this.chkCode.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(434, 35);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 13);
            this.label16.TabIndex = 126;
            this.label16.Text = "Item Search";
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
            this.txtsearchNameOrCode.Location = new System.Drawing.Point(511, 32);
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
            this.cbScheme.Location = new System.Drawing.Point(71, 33);
            this.cbScheme.Name = "cbScheme";
            this.cbScheme.Size = new System.Drawing.Size(311, 21);
            this.cbScheme.TabIndex = 124;
            // 
            // btnSPriceRefresh
            // 
            this.btnSPriceRefresh.ButtonValue = null;
            this.btnSPriceRefresh.ControlCode = null;
            this.btnSPriceRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnSPriceRefresh.Location = new System.Drawing.Point(813, 77);
            this.btnSPriceRefresh.Name = "btnSPriceRefresh";
            this.btnSPriceRefresh.Size = new System.Drawing.Size(30, 27);
            this.btnSPriceRefresh.TabIndex = 123;
            this.btnSPriceRefresh.UseVisualStyleBackColor = true;
            this.btnSPriceRefresh.Click += new System.EventHandler(this.btnSPriceRefresh_Click);
            // 
            // lblStdPurchasePrice
            // 
            this.lblStdPurchasePrice.AutoSize = true;
            this.lblStdPurchasePrice.ControlCode = null;
            this.lblStdPurchasePrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStdPurchasePrice.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblStdPurchasePrice.Location = new System.Drawing.Point(577, 62);
            this.lblStdPurchasePrice.Name = "lblStdPurchasePrice";
            this.lblStdPurchasePrice.Size = new System.Drawing.Size(28, 18);
            this.lblStdPurchasePrice.TabIndex = 122;
            this.lblStdPurchasePrice.Text = "0.0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(511, 64);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(66, 13);
            this.label17.TabIndex = 121;
            this.label17.Text = "Std Purchase";
            // 
            // lblStdSalesPrice
            // 
            this.lblStdSalesPrice.AutoSize = true;
            this.lblStdSalesPrice.ControlCode = null;
            this.lblStdSalesPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStdSalesPrice.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblStdSalesPrice.Location = new System.Drawing.Point(452, 62);
            this.lblStdSalesPrice.Name = "lblStdSalesPrice";
            this.lblStdSalesPrice.Size = new System.Drawing.Size(28, 18);
            this.lblStdSalesPrice.TabIndex = 120;
            this.lblStdSalesPrice.Text = "0.0";
            // 
            // StdSPrice
            // 
            this.StdSPrice.AutoSize = true;
            this.StdSPrice.ControlCode = null;
            this.StdSPrice.Location = new System.Drawing.Point(387, 64);
            this.StdSPrice.Name = "StdSPrice";
            this.StdSPrice.Size = new System.Drawing.Size(66, 13);
            this.StdSPrice.TabIndex = 119;
            this.StdSPrice.Text = "Std Sales Prc";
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
            this.txtUnit.HideSelection = false;
            this.txtUnit.IsValueChanged = false;
            this.txtUnit.Location = new System.Drawing.Point(329, 60);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(50, 20);
            this.txtUnit.TabIndex = 117;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(287, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 13);
            this.label13.TabIndex = 118;
            this.label13.Text = "Unit";
            // 
            // txtRemoveSPrice
            // 
            this.txtRemoveSPrice.AllowEmptyString = true;
            this.txtRemoveSPrice.AutoFocusToPreviousControl = true;
            this.txtRemoveSPrice.AutoFoucsToNextControl = true;
            this.txtRemoveSPrice.ControlCode = null;
            this.txtRemoveSPrice.ControlValue = null;
            this.txtRemoveSPrice.EnableSpecialChar = true;
            this.txtRemoveSPrice.HideSelection = false;
            this.txtRemoveSPrice.IsValueChanged = false;
            this.txtRemoveSPrice.Location = new System.Drawing.Point(160, 407);
            this.txtRemoveSPrice.Name = "txtRemoveSPrice";
            this.txtRemoveSPrice.Size = new System.Drawing.Size(148, 20);
            this.txtRemoveSPrice.TabIndex = 115;
            this.txtRemoveSPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemoveSPrice_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(7, 411);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(143, 13);
            this.label11.TabIndex = 116;
            this.label11.Text = "Remove if Sp Price >= Std";
            // 
            // chkGroup
            // 
            this.chkGroup.AutoFoucsToNextControl = true;
            this.chkGroup.AutoSize = true;
            this.chkGroup.ControlCode = null;
            this.chkGroup.ControlValue = null;
            this.chkGroup.IsValueChanged = false;
            this.chkGroup.Location = new System.Drawing.Point(11, 8);
            this.chkGroup.Name = "chkGroup";
            this.chkGroup.Size = new System.Drawing.Size(55, 17);
            this.chkGroup.TabIndex = 112;
            this.chkGroup.Text = "Group";
            this.chkGroup.UseVisualStyleBackColor = true;
            this.chkGroup.CheckedChanged += new System.EventHandler(this.chkGroup_CheckedChanged);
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
            this.cbProductGroup.Enabled = false;
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.IsValueChanged = false;
            this.cbProductGroup.Location = new System.Drawing.Point(71, 6);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(342, 21);
            this.cbProductGroup.TabIndex = 6;
            // 
            // tabQtyScheme
            // 
            this.tabQtyScheme.Controls.Add(this.pnlFOCProductBatch);
            this.tabQtyScheme.Controls.Add(this.pnlFOCProduct);
            this.tabQtyScheme.Controls.Add(this.chkFOCCode);
            this.tabQtyScheme.Controls.Add(this.label18);
            this.tabQtyScheme.Controls.Add(this.txtFOCItemSearch);
            this.tabQtyScheme.Controls.Add(this.cbQtyScheme);
            this.tabQtyScheme.Controls.Add(this.btnQSchemeRefresh);
            this.tabQtyScheme.Controls.Add(this.lblQStdPurchasePrice);
            this.tabQtyScheme.Controls.Add(this.label19);
            this.tabQtyScheme.Controls.Add(this.lblQstdSalesPrice);
            this.tabQtyScheme.Controls.Add(this.label15);
            this.tabQtyScheme.Controls.Add(this.txtQUnit);
            this.tabQtyScheme.Controls.Add(this.label14);
            this.tabQtyScheme.Controls.Add(this.txtRemoveBuyOneGet);
            this.tabQtyScheme.Controls.Add(this.label12);
            this.tabQtyScheme.Controls.Add(this.lblFreeItem);
            this.tabQtyScheme.Controls.Add(this.lblQtyItem);
            this.tabQtyScheme.Controls.Add(this.dgvBuyOneGet);
            this.tabQtyScheme.Controls.Add(this.btnBuyOneGetFree);
            this.tabQtyScheme.Controls.Add(this.txtFreeQty);
            this.tabQtyScheme.Controls.Add(this.label10);
            this.tabQtyScheme.Controls.Add(this.txtQty);
            this.tabQtyScheme.Controls.Add(this.label9);
            this.tabQtyScheme.Controls.Add(this.txtRemarks);
            this.tabQtyScheme.Controls.Add(this.label8);
            this.tabQtyScheme.Controls.Add(this.txtFreeBarcode);
            this.tabQtyScheme.Controls.Add(this.label7);
            this.tabQtyScheme.Controls.Add(this.txtQtyBarcode);
            this.tabQtyScheme.Controls.Add(this.label6);
            this.tabQtyScheme.Controls.Add(this.btnLoadQtyScheme);
            this.tabQtyScheme.Controls.Add(this.label5);
            this.tabQtyScheme.Location = new System.Drawing.Point(4, 22);
            this.tabQtyScheme.Name = "tabQtyScheme";
            this.tabQtyScheme.Padding = new System.Windows.Forms.Padding(3);
            this.tabQtyScheme.Size = new System.Drawing.Size(851, 433);
            this.tabQtyScheme.TabIndex = 1;
            this.tabQtyScheme.Text = "BuyOne Get One";
            this.tabQtyScheme.UseVisualStyleBackColor = true;
            // 
            // pnlFOCProductBatch
            // 
            this.pnlFOCProductBatch.ControlCode = null;
            this.pnlFOCProductBatch.Controls.Add(this.dgvFOCProductBatch);
            this.pnlFOCProductBatch.Location = new System.Drawing.Point(256, 292);
            this.pnlFOCProductBatch.Name = "pnlFOCProductBatch";
            this.pnlFOCProductBatch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlFOCProductBatch.Size = new System.Drawing.Size(352, 103);
            this.pnlFOCProductBatch.TabIndex = 143;
            this.pnlFOCProductBatch.Visible = false;
            // 
            // dgvFOCProductBatch
            // 
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvFOCProductBatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvFOCProductBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFOCProductBatch.ControlCode = null;
            this.dgvFOCProductBatch.CustomeErrorText = "";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle11.FormatProvider")));
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFOCProductBatch.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvFOCProductBatch.FirstVisibleWritableColumnIndex = 0;
            this.dgvFOCProductBatch.GridViewCode = null;
            this.dgvFOCProductBatch.LastKey = System.Windows.Forms.Keys.None;
            this.dgvFOCProductBatch.Location = new System.Drawing.Point(4, 4);
            this.dgvFOCProductBatch.MoveToNextOnEnterKey = true;
            this.dgvFOCProductBatch.Name = "dgvFOCProductBatch";
            this.dgvFOCProductBatch.RequiredColumnIndex = 0;
            this.dgvFOCProductBatch.RowHeadersVisible = false;
            this.dgvFOCProductBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFOCProductBatch.ShowAutoSummary = false;
            this.dgvFOCProductBatch.ShowInserRowButton = false;
            this.dgvFOCProductBatch.ShowSummaryRow = false;
            this.dgvFOCProductBatch.Size = new System.Drawing.Size(346, 96);
            this.dgvFOCProductBatch.TabIndex = 0;
            this.dgvFOCProductBatch.UserNavigation = false;
            this.dgvFOCProductBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvFOCProductBatch_KeyDown);
            // 
            // pnlFOCProduct
            // 
            this.pnlFOCProduct.ControlCode = null;
            this.pnlFOCProduct.Controls.Add(this.dgvFOCProduct);
            this.pnlFOCProduct.Location = new System.Drawing.Point(255, 141);
            this.pnlFOCProduct.Name = "pnlFOCProduct";
            this.pnlFOCProduct.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlFOCProduct.Size = new System.Drawing.Size(352, 150);
            this.pnlFOCProduct.TabIndex = 142;
            this.pnlFOCProduct.Visible = false;
            // 
            // dgvFOCProduct
            // 
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvFOCProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvFOCProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFOCProduct.ControlCode = null;
            this.dgvFOCProduct.CustomeErrorText = "";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle14.FormatProvider")));
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFOCProduct.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvFOCProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvFOCProduct.GridViewCode = null;
            this.dgvFOCProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvFOCProduct.Location = new System.Drawing.Point(3, 4);
            this.dgvFOCProduct.MoveToNextOnEnterKey = true;
            this.dgvFOCProduct.Name = "dgvFOCProduct";
            this.dgvFOCProduct.RequiredColumnIndex = 0;
            this.dgvFOCProduct.RowHeadersVisible = false;
            this.dgvFOCProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFOCProduct.ShowAutoSummary = false;
            this.dgvFOCProduct.ShowInserRowButton = false;
            this.dgvFOCProduct.ShowSummaryRow = false;
            this.dgvFOCProduct.Size = new System.Drawing.Size(346, 142);
            this.dgvFOCProduct.TabIndex = 0;
            this.dgvFOCProduct.UserNavigation = false;
            this.dgvFOCProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvFOCProduct_KeyDown);
            // 
            // chkFOCCode
            // 
            this.chkFOCCode.AutoFoucsToNextControl = true;
            this.chkFOCCode.AutoSize = true;
            this.chkFOCCode.ControlCode = null;
            this.chkFOCCode.ControlValue = null;
            this.chkFOCCode.IsValueChanged = false;
            this.chkFOCCode.Location = new System.Drawing.Point(442, 84);
            this.chkFOCCode.Name = "chkFOCCode";
            this.chkFOCCode.Size = new System.Drawing.Size(51, 17);
            this.chkFOCCode.TabIndex = 141;
            this.chkFOCCode.Text = "Code";
            this.chkFOCCode.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Location = new System.Drawing.Point(9, 87);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 13);
            this.label18.TabIndex = 140;
            this.label18.Text = "Foc Item Sch";
            // 
            // txtFOCItemSearch
            // 
            this.txtFOCItemSearch.AllowEmptyString = true;
            this.txtFOCItemSearch.AutoFocusToPreviousControl = true;
            this.txtFOCItemSearch.AutoFoucsToNextControl = true;
            this.txtFOCItemSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtFOCItemSearch.ControlCode = null;
            this.txtFOCItemSearch.ControlValue = null;
            this.txtFOCItemSearch.EnableSpecialChar = true;
            this.txtFOCItemSearch.HideSelection = false;
            this.txtFOCItemSearch.IsValueChanged = false;
            this.txtFOCItemSearch.Location = new System.Drawing.Point(84, 84);
            this.txtFOCItemSearch.Name = "txtFOCItemSearch";
            this.txtFOCItemSearch.Size = new System.Drawing.Size(352, 20);
            this.txtFOCItemSearch.TabIndex = 139;
            this.txtFOCItemSearch.TextChanged += new System.EventHandler(this.txtFOCItemSearch_TextChanged);
            this.txtFOCItemSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFOCItemSearch_KeyDown);
            // 
            // cbQtyScheme
            // 
            this.cbQtyScheme.AllowDrop = true;
            this.cbQtyScheme.AllowEmptyString = true;
            this.cbQtyScheme.AllowNonListItem = false;
            this.cbQtyScheme.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbQtyScheme.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbQtyScheme.AutoFocusToPreviousControl = true;
            this.cbQtyScheme.AutoFoucsToNextControl = true;
            this.cbQtyScheme.ControlCode = null;
            this.cbQtyScheme.ControlValue = null;
            this.cbQtyScheme.FormattingEnabled = true;
            this.cbQtyScheme.HasControlKeyPressed = false;
            this.cbQtyScheme.IsValueChanged = false;
            this.cbQtyScheme.Location = new System.Drawing.Point(84, 11);
            this.cbQtyScheme.Name = "cbQtyScheme";
            this.cbQtyScheme.Size = new System.Drawing.Size(416, 21);
            this.cbQtyScheme.TabIndex = 138;
            this.cbQtyScheme.SelectedIndexChanged += new System.EventHandler(this.cbQtyScheme_SelectedIndexChanged);
            // 
            // btnQSchemeRefresh
            // 
            this.btnQSchemeRefresh.ButtonValue = null;
            this.btnQSchemeRefresh.ControlCode = null;
            this.btnQSchemeRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnQSchemeRefresh.Location = new System.Drawing.Point(815, 139);
            this.btnQSchemeRefresh.Name = "btnQSchemeRefresh";
            this.btnQSchemeRefresh.Size = new System.Drawing.Size(30, 27);
            this.btnQSchemeRefresh.TabIndex = 137;
            this.btnQSchemeRefresh.UseVisualStyleBackColor = true;
            this.btnQSchemeRefresh.Click += new System.EventHandler(this.btnQSchemeRefresh_Click);
            // 
            // lblQStdPurchasePrice
            // 
            this.lblQStdPurchasePrice.AutoSize = true;
            this.lblQStdPurchasePrice.ControlCode = null;
            this.lblQStdPurchasePrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQStdPurchasePrice.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblQStdPurchasePrice.Location = new System.Drawing.Point(505, 61);
            this.lblQStdPurchasePrice.Name = "lblQStdPurchasePrice";
            this.lblQStdPurchasePrice.Size = new System.Drawing.Size(28, 18);
            this.lblQStdPurchasePrice.TabIndex = 136;
            this.lblQStdPurchasePrice.Text = "0.0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Location = new System.Drawing.Point(440, 64);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(66, 13);
            this.label19.TabIndex = 135;
            this.label19.Text = "Std Purchase";
            // 
            // lblQstdSalesPrice
            // 
            this.lblQstdSalesPrice.AutoSize = true;
            this.lblQstdSalesPrice.ControlCode = null;
            this.lblQstdSalesPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQstdSalesPrice.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblQstdSalesPrice.Location = new System.Drawing.Point(505, 36);
            this.lblQstdSalesPrice.Name = "lblQstdSalesPrice";
            this.lblQstdSalesPrice.Size = new System.Drawing.Size(28, 18);
            this.lblQstdSalesPrice.TabIndex = 134;
            this.lblQstdSalesPrice.Text = "0.0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Location = new System.Drawing.Point(440, 39);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 13);
            this.label15.TabIndex = 133;
            this.label15.Text = "Std Sales Prc";
            // 
            // txtQUnit
            // 
            this.txtQUnit.AllowEmptyString = true;
            this.txtQUnit.AutoFocusToPreviousControl = true;
            this.txtQUnit.AutoFoucsToNextControl = true;
            this.txtQUnit.ControlCode = null;
            this.txtQUnit.ControlValue = null;
            this.txtQUnit.Enabled = false;
            this.txtQUnit.EnableSpecialChar = true;
            this.txtQUnit.HideSelection = false;
            this.txtQUnit.IsValueChanged = false;
            this.txtQUnit.Location = new System.Drawing.Point(208, 60);
            this.txtQUnit.Name = "txtQUnit";
            this.txtQUnit.Size = new System.Drawing.Size(40, 20);
            this.txtQUnit.TabIndex = 131;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new System.Drawing.Point(176, 64);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 13);
            this.label14.TabIndex = 132;
            this.label14.Text = "Unit";
            // 
            // txtRemoveBuyOneGet
            // 
            this.txtRemoveBuyOneGet.AllowEmptyString = true;
            this.txtRemoveBuyOneGet.AutoFocusToPreviousControl = true;
            this.txtRemoveBuyOneGet.AutoFoucsToNextControl = true;
            this.txtRemoveBuyOneGet.ControlCode = null;
            this.txtRemoveBuyOneGet.ControlValue = null;
            this.txtRemoveBuyOneGet.EnableSpecialChar = true;
            this.txtRemoveBuyOneGet.HideSelection = false;
            this.txtRemoveBuyOneGet.IsValueChanged = false;
            this.txtRemoveBuyOneGet.Location = new System.Drawing.Point(159, 409);
            this.txtRemoveBuyOneGet.Name = "txtRemoveBuyOneGet";
            this.txtRemoveBuyOneGet.Size = new System.Drawing.Size(148, 20);
            this.txtRemoveBuyOneGet.TabIndex = 129;
            this.txtRemoveBuyOneGet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemoveBuyOneGet_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Location = new System.Drawing.Point(6, 413);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(143, 13);
            this.label12.TabIndex = 130;
            this.label12.Text = "Remove if Sp Price >= Std";
            // 
            // lblFreeItem
            // 
            this.lblFreeItem.AutoSize = true;
            this.lblFreeItem.ControlCode = null;
            this.lblFreeItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreeItem.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblFreeItem.Location = new System.Drawing.Point(82, 152);
            this.lblFreeItem.Name = "lblFreeItem";
            this.lblFreeItem.Size = new System.Drawing.Size(67, 17);
            this.lblFreeItem.TabIndex = 128;
            this.lblFreeItem.Text = "FreeItem";
            this.lblFreeItem.Visible = false;
            // 
            // lblQtyItem
            // 
            this.lblQtyItem.AutoSize = true;
            this.lblQtyItem.ControlCode = null;
            this.lblQtyItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtyItem.ForeColor = System.Drawing.Color.Firebrick;
            this.lblQtyItem.Location = new System.Drawing.Point(82, 131);
            this.lblQtyItem.Name = "lblQtyItem";
            this.lblQtyItem.Size = new System.Drawing.Size(34, 17);
            this.lblQtyItem.TabIndex = 127;
            this.lblQtyItem.Text = "item";
            // 
            // dgvBuyOneGet
            // 
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvBuyOneGet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvBuyOneGet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBuyOneGet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.QPName,
            this.FBarcode,
            this.QSalesPrice,
            this.QUnit,
            this.Quantity,
            this.QFreeItemName,
            this.FreeQty,
            this.QtyDiscountID,
            this.QRemove});
            this.dgvBuyOneGet.ControlCode = null;
            this.dgvBuyOneGet.CustomeErrorText = "";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle17.FormatProvider")));
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBuyOneGet.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvBuyOneGet.FirstVisibleWritableColumnIndex = 0;
            this.dgvBuyOneGet.GridViewCode = null;
            this.dgvBuyOneGet.LastKey = System.Windows.Forms.Keys.None;
            this.dgvBuyOneGet.Location = new System.Drawing.Point(8, 170);
            this.dgvBuyOneGet.MoveToNextOnEnterKey = true;
            this.dgvBuyOneGet.Name = "dgvBuyOneGet";
            this.dgvBuyOneGet.RequiredColumnIndex = 0;
            this.dgvBuyOneGet.ShowAutoSummary = false;
            this.dgvBuyOneGet.ShowInserRowButton = false;
            this.dgvBuyOneGet.ShowSummaryRow = false;
            this.dgvBuyOneGet.Size = new System.Drawing.Size(837, 238);
            this.dgvBuyOneGet.TabIndex = 126;
            this.dgvBuyOneGet.UserNavigation = false;
            this.dgvBuyOneGet.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBuyOneGet_CellContentClick);
            // 
            // QPName
            // 
            this.QPName.DataPropertyName = "Name";
            this.QPName.HeaderText = "Buy Item";
            this.QPName.Name = "QPName";
            this.QPName.Width = 300;
            // 
            // FBarcode
            // 
            this.FBarcode.HeaderText = "Barcode";
            this.FBarcode.Name = "FBarcode";
            // 
            // QSalesPrice
            // 
            this.QSalesPrice.HeaderText = "Sales Price";
            this.QSalesPrice.Name = "QSalesPrice";
            this.QSalesPrice.Width = 80;
            // 
            // QUnit
            // 
            this.QUnit.HeaderText = "Unit";
            this.QUnit.Name = "QUnit";
            this.QUnit.Width = 80;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "BuyItemQty";
            this.Quantity.HeaderText = "Quantity";
            this.Quantity.Name = "Quantity";
            this.Quantity.Width = 70;
            // 
            // QFreeItemName
            // 
            this.QFreeItemName.DataPropertyName = "ItemName";
            this.QFreeItemName.HeaderText = "Get Free";
            this.QFreeItemName.Name = "QFreeItemName";
            // 
            // FreeQty
            // 
            this.FreeQty.DataPropertyName = "FreeQty";
            this.FreeQty.HeaderText = "Free Qty";
            this.FreeQty.Name = "FreeQty";
            this.FreeQty.Width = 70;
            // 
            // QtyDiscountID
            // 
            this.QtyDiscountID.DataPropertyName = "QtyDiscountID";
            this.QtyDiscountID.HeaderText = "QtyDiscountID";
            this.QtyDiscountID.Name = "QtyDiscountID";
            this.QtyDiscountID.Visible = false;
            // 
            // QRemove
            // 
            this.QRemove.HeaderText = "";
            this.QRemove.Name = "QRemove";
            this.QRemove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.QRemove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.QRemove.Text = "X";
            this.QRemove.UseColumnTextForLinkValue = true;
            this.QRemove.Width = 30;
            // 
            // btnBuyOneGetFree
            // 
            this.btnBuyOneGetFree.ButtonValue = null;
            this.btnBuyOneGetFree.ControlCode = null;
            this.btnBuyOneGetFree.Location = new System.Drawing.Point(725, 139);
            this.btnBuyOneGetFree.Name = "btnBuyOneGetFree";
            this.btnBuyOneGetFree.Size = new System.Drawing.Size(87, 27);
            this.btnBuyOneGetFree.TabIndex = 125;
            this.btnBuyOneGetFree.Text = "Add";
            this.btnBuyOneGetFree.UseVisualStyleBackColor = true;
            this.btnBuyOneGetFree.Click += new System.EventHandler(this.btnBuyOneGetFree_Click);
            // 
            // txtFreeQty
            // 
            this.txtFreeQty.AllowEmptyString = true;
            this.txtFreeQty.AutoFocusToPreviousControl = true;
            this.txtFreeQty.AutoFoucsToNextControl = true;
            this.txtFreeQty.ControlCode = null;
            this.txtFreeQty.ControlValue = null;
            this.txtFreeQty.EnableSpecialChar = true;
            this.txtFreeQty.HideSelection = false;
            this.txtFreeQty.IsValueChanged = false;
            this.txtFreeQty.Location = new System.Drawing.Point(368, 36);
            this.txtFreeQty.Name = "txtFreeQty";
            this.txtFreeQty.ReadOnly = true;
            this.txtFreeQty.Size = new System.Drawing.Size(68, 20);
            this.txtFreeQty.TabIndex = 123;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Location = new System.Drawing.Point(286, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 124;
            this.label10.Text = "Free Quantity";
            // 
            // txtQty
            // 
            this.txtQty.AllowEmptyString = true;
            this.txtQty.AutoFocusToPreviousControl = true;
            this.txtQty.AutoFoucsToNextControl = true;
            this.txtQty.ControlCode = null;
            this.txtQty.ControlValue = null;
            this.txtQty.EnableSpecialChar = true;
            this.txtQty.HideSelection = false;
            this.txtQty.IsValueChanged = false;
            this.txtQty.Location = new System.Drawing.Point(84, 36);
            this.txtQty.Name = "txtQty";
            this.txtQty.ReadOnly = true;
            this.txtQty.Size = new System.Drawing.Size(68, 20);
            this.txtQty.TabIndex = 121;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(9, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 13);
            this.label9.TabIndex = 122;
            this.label9.Text = "Quantity";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = false;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(84, 107);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(452, 20);
            this.txtRemarks.TabIndex = 120;
            this.txtRemarks.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyUp);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(9, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 119;
            this.label8.Text = "Remarks";
            // 
            // txtFreeBarcode
            // 
            this.txtFreeBarcode.AllowEmptyString = true;
            this.txtFreeBarcode.AutoFocusToPreviousControl = true;
            this.txtFreeBarcode.AutoFoucsToNextControl = true;
            this.txtFreeBarcode.ControlCode = null;
            this.txtFreeBarcode.ControlValue = null;
            this.txtFreeBarcode.EnableSpecialChar = true;
            this.txtFreeBarcode.HideSelection = false;
            this.txtFreeBarcode.IsValueChanged = false;
            this.txtFreeBarcode.Location = new System.Drawing.Point(344, 60);
            this.txtFreeBarcode.Name = "txtFreeBarcode";
            this.txtFreeBarcode.Size = new System.Drawing.Size(92, 20);
            this.txtFreeBarcode.TabIndex = 117;
            this.txtFreeBarcode.Visible = false;
            this.txtFreeBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFreeBarcode_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(250, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 13);
            this.label7.TabIndex = 118;
            this.label7.Text = "Get Free Barcode";
            this.label7.Visible = false;
            // 
            // txtQtyBarcode
            // 
            this.txtQtyBarcode.AllowEmptyString = true;
            this.txtQtyBarcode.AutoFocusToPreviousControl = true;
            this.txtQtyBarcode.AutoFoucsToNextControl = true;
            this.txtQtyBarcode.ControlCode = null;
            this.txtQtyBarcode.ControlValue = null;
            this.txtQtyBarcode.EnableSpecialChar = true;
            this.txtQtyBarcode.HideSelection = false;
            this.txtQtyBarcode.IsValueChanged = false;
            this.txtQtyBarcode.Location = new System.Drawing.Point(84, 60);
            this.txtQtyBarcode.Name = "txtQtyBarcode";
            this.txtQtyBarcode.Size = new System.Drawing.Size(90, 20);
            this.txtQtyBarcode.TabIndex = 115;
            this.txtQtyBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtyBarcode_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(9, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 116;
            this.label6.Text = "Buy Barcode";
            // 
            // btnLoadQtyScheme
            // 
            this.btnLoadQtyScheme.ButtonValue = null;
            this.btnLoadQtyScheme.ControlCode = null;
            this.btnLoadQtyScheme.Image = global::JalroNia.Properties.Resources.Edit;
            this.btnLoadQtyScheme.Location = new System.Drawing.Point(506, 9);
            this.btnLoadQtyScheme.Name = "btnLoadQtyScheme";
            this.btnLoadQtyScheme.Size = new System.Drawing.Size(30, 24);
            this.btnLoadQtyScheme.TabIndex = 114;
            this.btnLoadQtyScheme.UseVisualStyleBackColor = true;
            this.btnLoadQtyScheme.Click += new System.EventHandler(this.btnLoadQtyScheme_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(9, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 113;
            this.label5.Text = "Classify";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(865, 43);
            this.labelControl1.TabIndex = 164;
            this.labelControl1.Text = "Special Price Scheme";
            // 
            // frmSpecialPriceScheme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 505);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.tabSchems);
            this.FormCode = "49203";
            this.KeyPreview = true;
            this.Name = "frmSpecialPriceScheme";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Special Price Scheme Allotment";
            this.Load += new System.EventHandler(this.frmSpecialPriceScheme_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSpecialPriceScheme_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceScheme)).EndInit();
            this.tabSchems.ResumeLayout(false);
            this.tabSpecialPrice.ResumeLayout(false);
            this.tabSpecialPrice.PerformLayout();
            this.pnlProductBatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatch)).EndInit();
            this.pnlProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            this.tabQtyScheme.ResumeLayout(false);
            this.tabQtyScheme.PerformLayout();
            this.pnlFOCProductBatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFOCProductBatch)).EndInit();
            this.pnlFOCProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFOCProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyOneGet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtBarcode;
        private ZenbeVia.Windows.Forms.TextBox txtSpecialPrice;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private ZenbeVia.Windows.Forms.DataGridView dgvPriceScheme;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label lblItemName;
        private ZenleTo.ProductGroupCombo cbProductGroup;
        private ZenbeVia.Windows.Forms.TextBox txtGroupPrice;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Button btnLoadPriceScheme;
        private ZenbeVia.Windows.Forms.TabControl tabSchems;
        private System.Windows.Forms.TabPage tabSpecialPrice;
        private System.Windows.Forms.TabPage tabQtyScheme;
        private ZenbeVia.Windows.Forms.Button btnLoadQtyScheme;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtFreeBarcode;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.TextBox txtQtyBarcode;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtFreeQty;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.TextBox txtQty;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label lblFreeItem;
        private ZenbeVia.Windows.Forms.Label lblQtyItem;
        private ZenbeVia.Windows.Forms.DataGridView dgvBuyOneGet;
        private ZenbeVia.Windows.Forms.Button btnBuyOneGetFree;
        private System.Windows.Forms.DataGridViewTextBoxColumn QPName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn QSalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn QUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn QFreeItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FreeQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyDiscountID;
        private System.Windows.Forms.DataGridViewLinkColumn QRemove;
        private ZenbeVia.Windows.Forms.CheckBox chkGroup;
        private ZenbeVia.Windows.Forms.TextBox txtRemoveSPrice;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Button btnSPriceRefresh;
        private ZenbeVia.Windows.Forms.TextBox txtRemoveBuyOneGet;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.TextBox txtUnit;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Button btnQSchemeRefresh;
        private ZenbeVia.Windows.Forms.TextBox txtQUnit;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Label lblStdPurchasePrice;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label lblStdSalesPrice;
        private ZenbeVia.Windows.Forms.Label StdSPrice;
        private ZenbeVia.Windows.Forms.Label lblQStdPurchasePrice;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label lblQstdSalesPrice;
        private ZenbeVia.Windows.Forms.Label label15;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpecialPriceID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewLinkColumn Remove;
        private ZenbeVia.Windows.Forms.ComboBox cbQtyScheme;
        private ZenbeVia.Windows.Forms.ComboBox cbScheme;
        private ZenbeVia.Windows.Forms.TextBox txtsearchNameOrCode;
        private ZenbeVia.Windows.Forms.CheckBox chkCode;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatch;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatch;
        private ZenbeVia.Windows.Forms.Panel pnlProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenbeVia.Windows.Forms.CheckBox chkFOCCode;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtFOCItemSearch;
        private ZenbeVia.Windows.Forms.Panel pnlFOCProductBatch;
        private ZenbeVia.Windows.Forms.DataGridView dgvFOCProductBatch;
        private ZenbeVia.Windows.Forms.Panel pnlFOCProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvFOCProduct;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}

namespace JalroNia.Inventory.Masters
{
    partial class frmOfferProducts
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dgvOfferProducts = new ZenbeVia.Windows.Forms.DataGridView();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AutoBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MannualBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.cbProductBatchOffer = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbProductBatch = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnAdd = new ZenbeVia.Windows.Forms.Button();
            this.lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.txtQtyOffer = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtQty = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtBarcodeOffer = new ZenbeVia.Windows.Forms.TextBox();
            this.txtCode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOfferProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.dtpToDate);
            this.panel1.Controls.Add(this.dtpFromDate);
            this.panel1.Controls.Add(this.dgvOfferProducts);
            this.panel1.Controls.Add(this.dgvProductBatches);
            this.panel1.Controls.Add(this.cbProductBatchOffer);
            this.panel1.Controls.Add(this.cbProductBatch);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.lineSeprator3);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.closeButton1);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.txtQtyOffer);
            this.panel1.Controls.Add(this.txtQty);
            this.panel1.Controls.Add(this.lineSeprator2);
            this.panel1.Controls.Add(this.lineSeprator1);
            this.panel1.Controls.Add(this.titleLabel1);
            this.panel1.Controls.Add(this.txtBarcodeOffer);
            this.panel1.Controls.Add(this.txtCode);
            this.panel1.Controls.Add(this.txtBarcode);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(477, 478);
            this.panel1.TabIndex = 0;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(302, 127);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(100, 21);
            this.dtpToDate.TabIndex = 71;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(141, 127);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(100, 21);
            this.dtpFromDate.TabIndex = 70;
            // 
            // dgvOfferProducts
            // 
            this.dgvOfferProducts.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvOfferProducts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOfferProducts.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOfferProducts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOfferProducts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOfferProducts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Product,
            this.AutoBarcode,
            this.MannualBarcode,
            this.Qty,
            this.ProductBatchID,
            this.RemoveCol});
            this.dgvOfferProducts.ControlCode = null;
            this.dgvOfferProducts.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOfferProducts.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOfferProducts.FirstVisibleWritableColumnIndex = 0;
            this.dgvOfferProducts.GridViewCode = null;
            this.dgvOfferProducts.LastKey = System.Windows.Forms.Keys.None;
            this.dgvOfferProducts.Location = new System.Drawing.Point(0, 204);
            this.dgvOfferProducts.MoveToNextOnEnterKey = true;
            this.dgvOfferProducts.Name = "dgvOfferProducts";
            this.dgvOfferProducts.RequiredColumnIndex = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOfferProducts.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvOfferProducts.RowHeadersWidth = 60;
            this.dgvOfferProducts.ShowAutoSummary = false;
            this.dgvOfferProducts.ShowCellErrors = false;
            this.dgvOfferProducts.ShowSummaryRow = false;
            this.dgvOfferProducts.Size = new System.Drawing.Size(475, 231);
            this.dgvOfferProducts.TabIndex = 69;
            this.dgvOfferProducts.UserNavigation = true;
            this.dgvOfferProducts.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOfferProducts_CellContentClick);
            // 
            // Product
            // 
            this.Product.HeaderText = "Product";
            this.Product.Name = "Product";
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 150;
            // 
            // AutoBarcode
            // 
            this.AutoBarcode.HeaderText = "AutoBarcode";
            this.AutoBarcode.Name = "AutoBarcode";
            // 
            // MannualBarcode
            // 
            this.MannualBarcode.HeaderText = "MannualBarcode";
            this.MannualBarcode.Name = "MannualBarcode";
            // 
            // Qty
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = ZenbeVia.General.Currency_Format;
            dataGridViewCellStyle5.NullValue = null;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle5;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 40;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.Visible = false;
            // 
            // RemoveCol
            // 
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            // 
            // dgvProductBatches
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductBatches.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatches.ControlCode = null;
            this.dgvProductBatches.CustomeErrorText = "";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductBatches.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatches.GridViewCode = null;
            this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatches.Location = new System.Drawing.Point(103, 103);
            this.dgvProductBatches.MoveToNextOnEnterKey = true;
            this.dgvProductBatches.Name = "dgvProductBatches";
            this.dgvProductBatches.RequiredColumnIndex = 0;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductBatches.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvProductBatches.ShowAutoSummary = false;
            this.dgvProductBatches.ShowSummaryRow = false;
            this.dgvProductBatches.Size = new System.Drawing.Size(251, 150);
            this.dgvProductBatches.TabIndex = 68;
            this.dgvProductBatches.UserNavigation = false;
            this.dgvProductBatches.Visible = false;
            this.dgvProductBatches.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellEnter);
            this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
            // 
            // cbProductBatchOffer
            // 
            this.cbProductBatchOffer.AllowDrop = true;
            this.cbProductBatchOffer.AllowEmptyString = true;
            this.cbProductBatchOffer.AllowNonListItem = false;
            this.cbProductBatchOffer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductBatchOffer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductBatchOffer.AutoFocusToPreviousControl = true;
            this.cbProductBatchOffer.AutoFoucsToNextControl = true;
            this.cbProductBatchOffer.ControlCode = null;
            this.cbProductBatchOffer.ControlValue = null;
            this.cbProductBatchOffer.FormattingEnabled = true;
            this.cbProductBatchOffer.HasControlKeyPressed = false;
            this.cbProductBatchOffer.Location = new System.Drawing.Point(107, 180);
            this.cbProductBatchOffer.Name = "cbProductBatchOffer";
            this.cbProductBatchOffer.Size = new System.Drawing.Size(234, 21);
            this.cbProductBatchOffer.TabIndex = 67;
            // 
            // cbProductBatch
            // 
            this.cbProductBatch.AllowDrop = true;
            this.cbProductBatch.AllowEmptyString = true;
            this.cbProductBatch.AllowNonListItem = false;
            this.cbProductBatch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductBatch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductBatch.AutoFocusToPreviousControl = true;
            this.cbProductBatch.AutoFoucsToNextControl = true;
            this.cbProductBatch.ControlCode = null;
            this.cbProductBatch.ControlValue = null;
            this.cbProductBatch.FormattingEnabled = true;
            this.cbProductBatch.HasControlKeyPressed = false;
            this.cbProductBatch.Location = new System.Drawing.Point(141, 78);
            this.cbProductBatch.Name = "cbProductBatch";
            this.cbProductBatch.Size = new System.Drawing.Size(264, 21);
            this.cbProductBatch.TabIndex = 67;
            this.cbProductBatch.SelectedIndexChanged += new System.EventHandler(this.cbProductBatch_SelectedIndexChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonValue = null;
            this.btnAdd.ControlCode = null;
            this.btnAdd.Location = new System.Drawing.Point(425, 179);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(50, 23);
            this.btnAdd.TabIndex = 66;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lineSeprator3
            // 
            this.lineSeprator3.Location = new System.Drawing.Point(-6, 424);
            this.lineSeprator3.Name = "lineSeprator3";
            this.lineSeprator3.Size = new System.Drawing.Size(1134, 11);
            this.lineSeprator3.TabIndex = 65;
            this.lineSeprator3.TabStop = false;
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonValue = null;
            this.btnDelete.ControlCode = null;
            this.btnDelete.Enabled = false;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(148, 441);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnDelete.TabIndex = 64;
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(388, 441);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 63;
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(308, 441);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 62;
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(228, 441);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 61;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtQtyOffer
            // 
            this.txtQtyOffer.AllowEmptyString = true;
            this.txtQtyOffer.AutoFocusToPreviousControl = true;
            this.txtQtyOffer.AutoFoucsToNextControl = true;
            this.txtQtyOffer.ControlCode = null;
            this.txtQtyOffer.ControlValue = null;
            this.txtQtyOffer.HideSelection = false;
            this.txtQtyOffer.Location = new System.Drawing.Point(344, 181);
            this.txtQtyOffer.Name = "txtQtyOffer";
            this.txtQtyOffer.Size = new System.Drawing.Size(80, 20);
            this.txtQtyOffer.TabIndex = 58;
            this.txtQtyOffer.Text = "0";
            this.txtQtyOffer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQty
            // 
            this.txtQty.AllowEmptyString = true;
            this.txtQty.AutoFocusToPreviousControl = true;
            this.txtQty.AutoFoucsToNextControl = true;
            this.txtQty.ControlCode = null;
            this.txtQty.ControlValue = null;
            this.txtQty.HideSelection = false;
            this.txtQty.Location = new System.Drawing.Point(141, 101);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(100, 20);
            this.txtQty.TabIndex = 58;
            this.txtQty.Text = "0";
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-8, 146);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(1134, 11);
            this.lineSeprator2.TabIndex = 57;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(0, 30);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(1134, 11);
            this.lineSeprator1.TabIndex = 56;
            this.lineSeprator1.TabStop = false;
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(182, 4);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(162, 26);
            this.titleLabel1.TabIndex = 3;
            // 
            // txtBarcodeOffer
            // 
            this.txtBarcodeOffer.AllowEmptyString = true;
            this.txtBarcodeOffer.AutoFocusToPreviousControl = true;
            this.txtBarcodeOffer.AutoFoucsToNextControl = true;
            this.txtBarcodeOffer.ControlCode = null;
            this.txtBarcodeOffer.ControlValue = null;
            this.txtBarcodeOffer.HideSelection = false;
            this.txtBarcodeOffer.Location = new System.Drawing.Point(3, 180);
            this.txtBarcodeOffer.Name = "txtBarcodeOffer";
            this.txtBarcodeOffer.Size = new System.Drawing.Size(103, 20);
            this.txtBarcodeOffer.TabIndex = 2;
            this.txtBarcodeOffer.TextChanged += new System.EventHandler(this.txtBarcodeOffer_TextChanged);
            this.txtBarcodeOffer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcodeOffer_KeyDown);
            // 
            // txtCode
            // 
            this.txtCode.AllowEmptyString = true;
            this.txtCode.AutoFocusToPreviousControl = true;
            this.txtCode.AutoFoucsToNextControl = true;
            this.txtCode.ControlCode = null;
            this.txtCode.ControlValue = null;
            this.txtCode.HideSelection = false;
            this.txtCode.Location = new System.Drawing.Point(302, 54);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(103, 20);
            this.txtCode.TabIndex = 2;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
            // 
            // txtBarcode
            // 
            this.txtBarcode.AllowEmptyString = true;
            this.txtBarcode.AutoFocusToPreviousControl = true;
            this.txtBarcode.AutoFoucsToNextControl = true;
            this.txtBarcode.ControlCode = null;
            this.txtBarcode.ControlValue = null;
            this.txtBarcode.HideSelection = false;
            this.txtBarcode.Location = new System.Drawing.Point(141, 54);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(103, 20);
            this.txtBarcode.TabIndex = 2;
            this.txtBarcode.TextChanged += new System.EventHandler(this.txtBarcode_TextChanged);
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(345, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(269, 130);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(20, 13);
            this.label9.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(53, 130);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(53, 104);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(104, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(266, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 13);
            this.label8.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(53, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(2, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(53, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 0;
            // 
            // frmOfferProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 475);
            this.Controls.Add(this.panel1);
            this.Name = "frmOfferProducts";
            this.Load += new System.EventHandler(this.frmOfferProducts_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOfferProducts_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOfferProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.TextBox txtBarcode;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtQtyOffer;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtQty;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TextBox txtBarcodeOffer;
        private ZenbeVia.Windows.Forms.TextBox txtCode;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.ComboBox cbProductBatchOffer;
        private ZenbeVia.Windows.Forms.ComboBox cbProductBatch;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvOfferProducts;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn AutoBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MannualBarcode;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label label7;
    }
}

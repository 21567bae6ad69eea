namespace JalroNia.Inventory.Masters
{
    partial class frmProductPriceSettingsGlobal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductPriceSettingsGlobal));
            this.txtData = new System.Windows.Forms.TextBox();
            this.dgvPriceSettings = new ZenbeVia.Windows.Forms.DataGridView();
            this.SlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesDiscPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceCategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Margin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MarkDown = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rem = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.pnlBranch = new ZenbeVia.Windows.Forms.Panel();
            this.checkedListBox1 = new ZenbeVia.Windows.Forms.CheckedListBox();
            this.btnClose1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnBranch = new ZenbeVia.Windows.Forms.Button();
            this.cbProduct = new ZenleTo.SuggestProductCombo();
            this.btnAdd = new ZenbeVia.Windows.Forms.Button();
            this.chkProductName = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBranch = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbBranch = new ZenleTo.BranchCombo();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.cbVoucheType = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbForm = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbPerfix = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbCategory = new ZenleTo.ProductCategoryCombo();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtvoucherNo = new ZenbeVia.Windows.Forms.TextBox();
            this.chkProductCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtValue = new ZenbeVia.Windows.Forms.TextBox();
            this.cbType = new ZenbeVia.Windows.Forms.ComboBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.chkProductGp = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkListBox = new ZenbeVia.Windows.Forms.CheckedListBox();
            this.chkUpdateStdRate = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnLoadItems = new ZenbeVia.Windows.Forms.Button();
            this.cbProductGp = new ZenleTo.ProductGroupCombo();
            this.cbBrand = new ZenleTo.BrandCombo();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceSettings)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlBranch.SuspendLayout();
            this.tsButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtData
            // 
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(437, 187);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(100, 15);
            this.txtData.TabIndex = 10;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            // 
            // dgvPriceSettings
            // 
            this.dgvPriceSettings.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPriceSettings.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPriceSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPriceSettings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPriceSettings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SlNo,
            this.ProductCode,
            this.Product,
            this.PriceCategory,
            this.GroupName,
            this.Unit,
            this.PurRate,
            this.SalesDiscPerc,
            this.BatchID,
            this.PriceCategoryID,
            this.UnitID,
            this.MRP,
            this.Margin,
            this.SalesRate,
            this.Qty,
            this.Cost,
            this.MarkDown,
            this.Rem,
            this.ProductBatchID});
            this.dgvPriceSettings.ControlCode = null;
            this.dgvPriceSettings.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPriceSettings.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPriceSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPriceSettings.FirstVisibleWritableColumnIndex = 0;
            this.dgvPriceSettings.GridViewCode = "{CE36760D-9F6F-4886-9097-1D37C19F6C50}";
            this.dgvPriceSettings.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPriceSettings.Location = new System.Drawing.Point(0, 146);
            this.dgvPriceSettings.MoveToNextOnEnterKey = true;
            this.dgvPriceSettings.Name = "dgvPriceSettings";
            this.dgvPriceSettings.RequiredColumnIndex = 0;
            this.dgvPriceSettings.RowHeadersWidth = 20;
            this.dgvPriceSettings.ShowAutoSummary = false;
            this.dgvPriceSettings.ShowInserRowButton = false;
            this.dgvPriceSettings.ShowSummaryRow = false;
            this.dgvPriceSettings.Size = new System.Drawing.Size(1218, 398);
            this.dgvPriceSettings.TabIndex = 0;
            this.dgvPriceSettings.UserNavigation = false;
            this.dgvPriceSettings.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPriceSettings_CellContentClick);
            this.dgvPriceSettings.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPriceSettings_CellEnter);
            this.dgvPriceSettings.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPriceSettings_CellValueChanged);
            // 
            // SlNo
            // 
            this.SlNo.HeaderText = "SlNo";
            this.SlNo.Name = "SlNo";
            this.SlNo.ReadOnly = true;
            this.SlNo.Width = 60;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = "Product Code";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Width = 60;
            // 
            // Product
            // 
            this.Product.HeaderText = "Product";
            this.Product.Name = "Product";
            this.Product.ReadOnly = true;
            this.Product.Width = 120;
            // 
            // PriceCategory
            // 
            this.PriceCategory.HeaderText = "Price Category";
            this.PriceCategory.Name = "PriceCategory";
            this.PriceCategory.ReadOnly = true;
            this.PriceCategory.Width = 90;
            // 
            // GroupName
            // 
            this.GroupName.HeaderText = "GroupName";
            this.GroupName.Name = "GroupName";
            this.GroupName.ReadOnly = true;
            this.GroupName.Width = 90;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 80;
            // 
            // PurRate
            // 
            this.PurRate.HeaderText = "PurRate";
            this.PurRate.Name = "PurRate";
            this.PurRate.Visible = false;
            this.PurRate.Width = 80;
            // 
            // SalesDiscPerc
            // 
            this.SalesDiscPerc.HeaderText = "Sales Disc %";
            this.SalesDiscPerc.Name = "SalesDiscPerc";
            this.SalesDiscPerc.Width = 80;
            // 
            // BatchID
            // 
            this.BatchID.HeaderText = "BatchID";
            this.BatchID.Name = "BatchID";
            this.BatchID.Visible = false;
            // 
            // PriceCategoryID
            // 
            this.PriceCategoryID.HeaderText = "PriceCategoryID";
            this.PriceCategoryID.Name = "PriceCategoryID";
            this.PriceCategoryID.Visible = false;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            // 
            // MRP
            // 
            this.MRP.HeaderText = "MRP";
            this.MRP.Name = "MRP";
            this.MRP.ReadOnly = true;
            // 
            // Margin
            // 
            this.Margin.HeaderText = "Margin";
            this.Margin.Name = "Margin";
            // 
            // SalesRate
            // 
            this.SalesRate.HeaderText = "SalesRate";
            this.SalesRate.Name = "SalesRate";
            this.SalesRate.Width = 80;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            // 
            // Cost
            // 
            this.Cost.HeaderText = "Cost";
            this.Cost.Name = "Cost";
            // 
            // MarkDown
            // 
            this.MarkDown.HeaderText = "Mark Down";
            this.MarkDown.Name = "MarkDown";
            // 
            // Rem
            // 
            this.Rem.HeaderText = "";
            this.Rem.MinimumWidth = 20;
            this.Rem.Name = "Rem";
            this.Rem.Text = "...";
            this.Rem.UseColumnTextForLinkValue = true;
            this.Rem.Width = 20;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = "Column1";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.ReadOnly = true;
            this.ProductBatchID.Visible = false;
            // 
            // panel2
            // 
            this.panel2.ControlCode = null;
            this.panel2.Location = new System.Drawing.Point(353, 496);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel2.Size = new System.Drawing.Size(313, 101);
            this.panel2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.pnlBranch);
            this.panel1.Controls.Add(this.btnBranch);
            this.panel1.Controls.Add(this.cbProduct);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.chkProductName);
            this.panel1.Controls.Add(this.chkBranch);
            this.panel1.Controls.Add(this.cbBranch);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cbVoucheType);
            this.panel1.Controls.Add(this.cbForm);
            this.panel1.Controls.Add(this.cbPerfix);
            this.panel1.Controls.Add(this.cbCategory);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtvoucherNo);
            this.panel1.Controls.Add(this.chkProductCategory);
            this.panel1.Controls.Add(this.txtValue);
            this.panel1.Controls.Add(this.cbType);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.chkProductGp);
            this.panel1.Controls.Add(this.chkBrand);
            this.panel1.Controls.Add(this.chkListBox);
            this.panel1.Controls.Add(this.chkUpdateStdRate);
            this.panel1.Controls.Add(this.btnLoadItems);
            this.panel1.Controls.Add(this.cbProductGp);
            this.panel1.Controls.Add(this.cbBrand);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 20);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(1218, 126);
            this.panel1.TabIndex = 0;
            // 
            // pnlBranch
            // 
            this.pnlBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBranch.ControlCode = null;
            this.pnlBranch.Controls.Add(this.checkedListBox1);
            this.pnlBranch.Controls.Add(this.btnClose1);
            this.pnlBranch.Location = new System.Drawing.Point(664, 3);
            this.pnlBranch.Name = "pnlBranch";
            this.pnlBranch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBranch.Size = new System.Drawing.Size(245, 114);
            this.pnlBranch.TabIndex = 116;
            this.pnlBranch.Visible = false;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(5, 2);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(237, 79);
            this.checkedListBox1.TabIndex = 520;
            // 
            // btnClose1
            // 
            this.btnClose1.ButtonValue = null;
            this.btnClose1.ControlCode = null;
            this.btnClose1.Image = ((System.Drawing.Image)(resources.GetObject("btnClose1.Image")));
            this.btnClose1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose1.Location = new System.Drawing.Point(5, 82);
            this.btnClose1.Name = "btnClose1";
            this.btnClose1.Size = new System.Drawing.Size(80, 28);
            this.btnClose1.TabIndex = 0;
            this.btnClose1.Tag = "Cancel";
            this.btnClose1.Text = "Close";
            this.btnClose1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose1.UseVisualStyleBackColor = true;
            this.btnClose1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // btnBranch
            // 
            this.btnBranch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnBranch.ButtonValue = null;
            this.btnBranch.ControlCode = null;
            this.btnBranch.Location = new System.Drawing.Point(911, 88);
            this.btnBranch.Name = "btnBranch";
            this.btnBranch.Size = new System.Drawing.Size(98, 29);
            this.btnBranch.TabIndex = 520;
            this.btnBranch.Text = "Select Branch";
            this.btnBranch.UseVisualStyleBackColor = false;
            this.btnBranch.Visible = false;
            this.btnBranch.Click += new System.EventHandler(this.btnBranch_Click);
            // 
            // cbProduct
            // 
            this.cbProduct.AllowDrop = true;
            this.cbProduct.AllowEmptyString = false;
            this.cbProduct.AllowNonListItem = false;
            this.cbProduct.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbProduct.AutoFocusToPreviousControl = true;
            this.cbProduct.AutoFoucsToNextControl = true;
            this.cbProduct.ControlCode = null;
            this.cbProduct.ControlValue = null;
            this.cbProduct.DisplayMember = "ProductName";
            this.cbProduct.Enabled = false;
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.IsValueChanged = false;
            this.cbProduct.Location = new System.Drawing.Point(122, 90);
            this.cbProduct.MaxDropDownItems = 15;
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(269, 21);
            this.cbProduct.TabIndex = 519;
            this.cbProduct.ValueMember = "ProductID";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAdd.ButtonValue = null;
            this.btnAdd.ControlCode = null;
            this.btnAdd.Location = new System.Drawing.Point(397, 88);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(65, 23);
            this.btnAdd.TabIndex = 518;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // chkProductName
            // 
            this.chkProductName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkProductName.AutoFoucsToNextControl = true;
            this.chkProductName.AutoSize = true;
            this.chkProductName.ControlCode = null;
            this.chkProductName.ControlValue = null;
            this.chkProductName.IsValueChanged = false;
            this.chkProductName.Location = new System.Drawing.Point(17, 92);
            this.chkProductName.Name = "chkProductName";
            this.chkProductName.Size = new System.Drawing.Size(94, 17);
            this.chkProductName.TabIndex = 517;
            this.chkProductName.Text = "Product Name";
            this.chkProductName.UseVisualStyleBackColor = true;
            this.chkProductName.CheckedChanged += new System.EventHandler(this.chkProductName_CheckedChanged);
            // 
            // chkBranch
            // 
            this.chkBranch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chkBranch.AutoFoucsToNextControl = true;
            this.chkBranch.AutoSize = true;
            this.chkBranch.ControlCode = null;
            this.chkBranch.ControlValue = null;
            this.chkBranch.IsValueChanged = false;
            this.chkBranch.Location = new System.Drawing.Point(979, 3);
            this.chkBranch.Name = "chkBranch";
            this.chkBranch.Size = new System.Drawing.Size(60, 17);
            this.chkBranch.TabIndex = 515;
            this.chkBranch.Text = "Branch";
            this.chkBranch.UseVisualStyleBackColor = true;
            this.chkBranch.Visible = false;
            this.chkBranch.CheckedChanged += new System.EventHandler(this.chkBranch_CheckedChanged);
            // 
            // cbBranch
            // 
            this.cbBranch.AllowDrop = true;
            this.cbBranch.AllowEmptyString = false;
            this.cbBranch.AllowNonListItem = false;
            this.cbBranch.Anchor = System.Windows.Forms.AnchorStyles.Right;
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
            this.cbBranch.Location = new System.Drawing.Point(1042, 2);
            this.cbBranch.Name = "cbBranch";
            this.cbBranch.Size = new System.Drawing.Size(164, 21);
            this.cbBranch.TabIndex = 514;
            this.cbBranch.Visible = false;
            this.cbBranch.SelectedIndexChanged += new System.EventHandler(this.cbBranch_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(246, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 13);
            this.label6.TabIndex = 513;
            this.label6.Text = "Sl Number";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(191, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 13);
            this.label5.TabIndex = 512;
            this.label5.Text = "Form";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(129, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 511;
            this.label4.Text = "Suffix ";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(66, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 510;
            this.label3.Text = "Voucher";
            // 
            // cbVoucheType
            // 
            this.cbVoucheType.AllowDrop = true;
            this.cbVoucheType.AllowEmptyString = true;
            this.cbVoucheType.AllowNonListItem = false;
            this.cbVoucheType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbVoucheType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVoucheType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVoucheType.AutoFocusToPreviousControl = true;
            this.cbVoucheType.AutoFoucsToNextControl = true;
            this.cbVoucheType.ControlCode = null;
            this.cbVoucheType.ControlValue = null;
            this.cbVoucheType.FormattingEnabled = true;
            this.cbVoucheType.HasControlKeyPressed = false;
            this.cbVoucheType.IsValueChanged = false;
            this.cbVoucheType.Items.AddRange(new object[] {
            "VW",
            "SI"});
            this.cbVoucheType.Location = new System.Drawing.Point(58, 17);
            this.cbVoucheType.Name = "cbVoucheType";
            this.cbVoucheType.Size = new System.Drawing.Size(57, 21);
            this.cbVoucheType.TabIndex = 509;
            // 
            // cbForm
            // 
            this.cbForm.AllowDrop = true;
            this.cbForm.AllowEmptyString = true;
            this.cbForm.AllowNonListItem = false;
            this.cbForm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbForm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbForm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbForm.AutoFocusToPreviousControl = true;
            this.cbForm.AutoFoucsToNextControl = true;
            this.cbForm.ControlCode = null;
            this.cbForm.ControlValue = null;
            this.cbForm.FormattingEnabled = true;
            this.cbForm.HasControlKeyPressed = false;
            this.cbForm.IsValueChanged = false;
            this.cbForm.Items.AddRange(new object[] {
            "F1",
            "F2"});
            this.cbForm.Location = new System.Drawing.Point(243, 15);
            this.cbForm.Name = "cbForm";
            this.cbForm.Size = new System.Drawing.Size(84, 21);
            this.cbForm.TabIndex = 508;
            // 
            // cbPerfix
            // 
            this.cbPerfix.AllowDrop = true;
            this.cbPerfix.AllowEmptyString = true;
            this.cbPerfix.AllowNonListItem = false;
            this.cbPerfix.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbPerfix.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPerfix.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPerfix.AutoFocusToPreviousControl = true;
            this.cbPerfix.AutoFoucsToNextControl = true;
            this.cbPerfix.ControlCode = null;
            this.cbPerfix.ControlValue = null;
            this.cbPerfix.FormattingEnabled = true;
            this.cbPerfix.HasControlKeyPressed = false;
            this.cbPerfix.IsValueChanged = false;
            this.cbPerfix.Items.AddRange(new object[] {
            "MB",
            "01"});
            this.cbPerfix.Location = new System.Drawing.Point(121, 16);
            this.cbPerfix.Name = "cbPerfix";
            this.cbPerfix.Size = new System.Drawing.Size(57, 21);
            this.cbPerfix.TabIndex = 507;
            // 
            // cbCategory
            // 
            this.cbCategory.AllowDrop = true;
            this.cbCategory.AllowEmptyString = true;
            this.cbCategory.AllowNonListItem = false;
            this.cbCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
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
            this.cbCategory.Location = new System.Drawing.Point(121, 66);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.RefreshOnFocus = false;
            this.cbCategory.Size = new System.Drawing.Size(206, 21);
            this.cbCategory.TabIndex = 502;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(14, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 506;
            this.label2.Text = "VchNo.";
            // 
            // txtvoucherNo
            // 
            this.txtvoucherNo.AllowEmptyString = true;
            this.txtvoucherNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtvoucherNo.AutoFocusToPreviousControl = true;
            this.txtvoucherNo.AutoFoucsToNextControl = true;
            this.txtvoucherNo.ControlCode = null;
            this.txtvoucherNo.ControlValue = null;
            this.txtvoucherNo.EnableSpecialChar = true;
            this.txtvoucherNo.HideSelection = false;
            this.txtvoucherNo.IsValueChanged = false;
            this.txtvoucherNo.Location = new System.Drawing.Point(184, 16);
            this.txtvoucherNo.Name = "txtvoucherNo";
            this.txtvoucherNo.Size = new System.Drawing.Size(56, 20);
            this.txtvoucherNo.TabIndex = 505;
            // 
            // chkProductCategory
            // 
            this.chkProductCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkProductCategory.AutoFoucsToNextControl = true;
            this.chkProductCategory.AutoSize = true;
            this.chkProductCategory.ControlCode = null;
            this.chkProductCategory.ControlValue = null;
            this.chkProductCategory.IsValueChanged = false;
            this.chkProductCategory.Location = new System.Drawing.Point(14, 68);
            this.chkProductCategory.Name = "chkProductCategory";
            this.chkProductCategory.Size = new System.Drawing.Size(108, 17);
            this.chkProductCategory.TabIndex = 504;
            this.chkProductCategory.Text = "Product Category";
            this.chkProductCategory.UseVisualStyleBackColor = true;
            this.chkProductCategory.CheckedChanged += new System.EventHandler(this.chkProductCategory_CheckedChanged);
            // 
            // txtValue
            // 
            this.txtValue.AllowEmptyString = true;
            this.txtValue.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtValue.AutoFocusToPreviousControl = true;
            this.txtValue.AutoFoucsToNextControl = true;
            this.txtValue.ControlCode = null;
            this.txtValue.ControlValue = null;
            this.txtValue.EnableSpecialChar = true;
            this.txtValue.HideSelection = false;
            this.txtValue.IsValueChanged = false;
            this.txtValue.Location = new System.Drawing.Point(1105, 50);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(104, 20);
            this.txtValue.TabIndex = 18;
            this.txtValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValue_KeyDown);
            // 
            // cbType
            // 
            this.cbType.AllowDrop = true;
            this.cbType.AllowEmptyString = true;
            this.cbType.AllowNonListItem = false;
            this.cbType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbType.AutoFocusToPreviousControl = true;
            this.cbType.AutoFoucsToNextControl = true;
            this.cbType.ControlCode = null;
            this.cbType.ControlValue = null;
            this.cbType.FormattingEnabled = true;
            this.cbType.HasControlKeyPressed = false;
            this.cbType.IsValueChanged = false;
            this.cbType.Items.AddRange(new object[] {
            "Cost",
            "MRP"});
            this.cbType.Location = new System.Drawing.Point(1042, 50);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(57, 21);
            this.cbType.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(908, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Standard Rate Update %";
            // 
            // chkProductGp
            // 
            this.chkProductGp.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chkProductGp.AutoFoucsToNextControl = true;
            this.chkProductGp.AutoSize = true;
            this.chkProductGp.ControlCode = null;
            this.chkProductGp.ControlValue = null;
            this.chkProductGp.IsValueChanged = false;
            this.chkProductGp.Location = new System.Drawing.Point(942, 28);
            this.chkProductGp.Name = "chkProductGp";
            this.chkProductGp.Size = new System.Drawing.Size(95, 17);
            this.chkProductGp.TabIndex = 11;
            this.chkProductGp.Text = "Product Group";
            this.chkProductGp.UseVisualStyleBackColor = true;
            this.chkProductGp.CheckedChanged += new System.EventHandler(this.chkProductGp_CheckedChanged);
            // 
            // chkBrand
            // 
            this.chkBrand.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkBrand.AutoFoucsToNextControl = true;
            this.chkBrand.AutoSize = true;
            this.chkBrand.ControlCode = null;
            this.chkBrand.ControlValue = null;
            this.chkBrand.IsValueChanged = false;
            this.chkBrand.Location = new System.Drawing.Point(14, 43);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Size = new System.Drawing.Size(54, 17);
            this.chkBrand.TabIndex = 10;
            this.chkBrand.Text = "Brand";
            this.chkBrand.UseVisualStyleBackColor = true;
            this.chkBrand.CheckedChanged += new System.EventHandler(this.chkBrand_CheckedChanged);
            // 
            // chkListBox
            // 
            this.chkListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkListBox.CheckOnClick = true;
            this.chkListBox.FormattingEnabled = true;
            this.chkListBox.Location = new System.Drawing.Point(333, 2);
            this.chkListBox.Name = "chkListBox";
            this.chkListBox.Size = new System.Drawing.Size(325, 79);
            this.chkListBox.TabIndex = 9;
            this.chkListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkListBox_ItemCheck);
            // 
            // chkUpdateStdRate
            // 
            this.chkUpdateStdRate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chkUpdateStdRate.AutoFoucsToNextControl = true;
            this.chkUpdateStdRate.AutoSize = true;
            this.chkUpdateStdRate.ControlCode = null;
            this.chkUpdateStdRate.ControlValue = null;
            this.chkUpdateStdRate.IsValueChanged = false;
            this.chkUpdateStdRate.Location = new System.Drawing.Point(1042, 73);
            this.chkUpdateStdRate.Name = "chkUpdateStdRate";
            this.chkUpdateStdRate.Size = new System.Drawing.Size(106, 17);
            this.chkUpdateStdRate.TabIndex = 7;
            this.chkUpdateStdRate.Text = "Update Std Rate";
            this.chkUpdateStdRate.UseVisualStyleBackColor = true;
            this.chkUpdateStdRate.Visible = false;
            // 
            // btnLoadItems
            // 
            this.btnLoadItems.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnLoadItems.ButtonValue = null;
            this.btnLoadItems.ControlCode = null;
            this.btnLoadItems.Location = new System.Drawing.Point(1042, 92);
            this.btnLoadItems.Name = "btnLoadItems";
            this.btnLoadItems.Size = new System.Drawing.Size(164, 29);
            this.btnLoadItems.TabIndex = 6;
            this.btnLoadItems.Text = "Load Items";
            this.btnLoadItems.UseVisualStyleBackColor = true;
            this.btnLoadItems.Click += new System.EventHandler(this.btnLoadItems_Click);
            // 
            // cbProductGp
            // 
            this.cbProductGp.AllowDrop = true;
            this.cbProductGp.AllowEmptyString = true;
            this.cbProductGp.AllowNonListItem = false;
            this.cbProductGp.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cbProductGp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGp.AutoFocusToPreviousControl = true;
            this.cbProductGp.AutoFoucsToNextControl = true;
            this.cbProductGp.ControlCode = null;
            this.cbProductGp.ControlValue = null;
            this.cbProductGp.Enabled = false;
            this.cbProductGp.FormattingEnabled = true;
            this.cbProductGp.HasControlKeyPressed = false;
            this.cbProductGp.IsValueChanged = false;
            this.cbProductGp.Location = new System.Drawing.Point(1042, 26);
            this.cbProductGp.Name = "cbProductGp";
            this.cbProductGp.RefreshOnFocus = false;
            this.cbProductGp.Size = new System.Drawing.Size(164, 21);
            this.cbProductGp.TabIndex = 3;
            // 
            // cbBrand
            // 
            this.cbBrand.AllowDrop = true;
            this.cbBrand.AllowEmptyString = true;
            this.cbBrand.AllowNonListItem = false;
            this.cbBrand.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBrand.AutoFocusToPreviousControl = true;
            this.cbBrand.AutoFoucsToNextControl = true;
            this.cbBrand.ControlCode = null;
            this.cbBrand.ControlValue = null;
            this.cbBrand.Enabled = false;
            this.cbBrand.FormattingEnabled = true;
            this.cbBrand.HasControlKeyPressed = false;
            this.cbBrand.IsValueChanged = false;
            this.cbBrand.Location = new System.Drawing.Point(121, 41);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.RefreshOnFocus = false;
            this.cbBrand.Size = new System.Drawing.Size(206, 21);
            this.cbBrand.TabIndex = 1;
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnClear,
            this.btnExportExcel,
            this.btnPrint,
            this.btnClose});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(1218, 20);
            this.tsButtons.TabIndex = 115;
            this.tsButtons.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::JalroNia.Properties.Resources.saveHS;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Image = global::JalroNia.Properties.Resources.Cancel_16x16;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(54, 20);
            this.btnClear.Text = "&Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(62, 20);
            this.btnExportExcel.Text = "E&xcel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(52, 20);
            this.btnPrint.Text = "&Print";
            this.btnPrint.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Image = global::JalroNia.Properties.Resources.Exit;
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(56, 20);
            this.btnClose.Text = "E&xit";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmProductPriceSettingsGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1218, 544);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.dgvPriceSettings);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tsButtons);
            this.KeyPreview = true;
            this.Name = "frmProductPriceSettingsGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Price Updation";
            this.Load += new System.EventHandler(this.frmProductPriceSettingsGlobal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceSettings)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlBranch.ResumeLayout(false);
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnLoadItems;
        private ZenleTo.ProductGroupCombo cbProductGp;
        private ZenleTo.BrandCombo cbBrand;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.DataGridView dgvPriceSettings;
        private ZenbeVia.Windows.Forms.CheckBox chkUpdateStdRate;
        private ZenbeVia.Windows.Forms.CheckedListBox chkListBox;
        private ZenbeVia.Windows.Forms.CheckBox chkProductGp;
        private ZenbeVia.Windows.Forms.CheckBox chkBrand;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnPrint;
        public System.Windows.Forms.ToolStripMenuItem btnExportExcel;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.ComboBox cbType;
        private ZenbeVia.Windows.Forms.TextBox txtValue;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtvoucherNo;
        private ZenleTo.ProductCategoryCombo cbCategory;
        private ZenbeVia.Windows.Forms.CheckBox chkProductCategory;
        private ZenbeVia.Windows.Forms.ComboBox cbForm;
        private ZenbeVia.Windows.Forms.ComboBox cbPerfix;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.ComboBox cbVoucheType;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn SlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesDiscPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceCategoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Margin;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarkDown;
        private System.Windows.Forms.DataGridViewLinkColumn Rem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private ZenbeVia.Windows.Forms.CheckBox chkBranch;
        private ZenbeVia.Windows.Forms.CheckBox chkProductName;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private ZenleTo.SuggestProductCombo cbProduct;
        private ZenleTo.BranchCombo cbBranch;
        private ZenbeVia.Windows.Forms.CheckedListBox checkedListBox1;
        private ZenbeVia.Windows.Forms.Panel pnlBranch;
        private ZenbeVia.Windows.Forms.CloseButton btnClose1;
        private ZenbeVia.Windows.Forms.Button btnBranch;
    }
}

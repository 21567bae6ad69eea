/*
 * A Windows form that shows one product's batches in a grid and lets the user edit the selected
 * batch. The ProductID constructor fills the grid. Load logs the action and titles the form with a
 * name looked up from the selected row's product id. A cell click copies the selected row into the
 * edit fields. Save reads the row's product and batch ids, combines them with the edited fields
 * and passes everything to EditBatch. The grid's current selection is the state that the title
 * lookup, loading and saving all read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;
using System.Data.SqlClient;

namespace JalroNia.Inventory.Masters
{
    public class Batch : ZenbeVia.Windows.Forms.Form
    {
        private IxdeNex.Masters.Products obj = new IxdeNex.Masters.Products();
        public string ManualBarcode;
        public string BatchNo;
        public string Specification;

        public double StdPPrice;
        public double StdSPrice;
        public double MRP;
        public double MinStock;
        public double MaxStock;
        public double ReorderLevel;
        public double ReorderQty;
        public long BrandID;
        public bool IsBatch = false;
        public long ProductID;
        /// <summary>
        /// Holds the value returned by the last EditBatch call made through Save.
        /// </summary>
        long i = 0;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMrp;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalePrice;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPurchasePrice;
        private ZenbeVia.Windows.Forms.Label lblMrp;
        private ZenbeVia.Windows.Forms.Label lblSalesPriceRate;
        private ZenbeVia.Windows.Forms.TextBox txtManualBarcode;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.TextBox txtBatch;
        private ZenbeVia.Windows.Forms.Label lblBrand;
        private ZenbeVia.Windows.Forms.TextBox txtSpecification;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label lblStandardRate;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.TextBox txtAutoBarcode;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;
        private ZenbeVia.Windows.Forms.DataGridView dgvBatches;
        private ZenleTo.BrandCombo cbBrands;
        private ZenleTo.WarehouseCombo cbWarehouseCombo;

        /// <summary>
        /// Resets the edit fields and focuses the auto barcode box, but does not bind the grid, so
        /// the grid starts without rows.
        /// </summary>
        public Batch()
        {
            InitializeComponent();
            Clearcontrols();
            this.ActiveControl = txtAutoBarcode;
        }
        /// <summary>
        /// Binds the grid by ref for the given product and hides the warehouse_id and created_by
        /// columns; Clearcontrols is not called here, so the fields keep their designer defaults.
        /// </summary>
        public Batch(long ProductID)
        {
            InitializeComponent();
            this.ProductID = ProductID;
            new IxdeNex.Masters.Products().GridviewBind_ProductBatches(ref dgvBatches, this.ProductID);
            dgvBatches.Columns["warehouse_id"].Visible = false;
            dgvBatches.Columns["created_by"].Visible = false;

        }
        /// <summary>
        /// FormCode, set in InitializeComponent, tags the logged action; the title comes from
        /// GetProductNameByID, which needs a selected grid row.
        /// </summary>
        private void Batch_Load(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("USER ACTION", "PRODUCT BATCH", this.FormCode, "");
            lblTitle.Text=GetProductNameByID();
        }

        /// <summary>
        /// Hide leaves the form undisposed, unlike Close in btnClose_Click; the id returned by Save
        /// is kept in j and not read.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            long j = Save();
            
            this.Hide();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("BUTTON PRESSED", "Cancel", this.FormCode, "");
            this.Close();
        }
        private void Clearcontrols()
        {
            txtBatch.Text = "";
            txtManualBarcode.Text = "";
            txtMrp.Text = "0.00";
            txtPurchasePrice.Text = "0.00";
            txtSalePrice.Text = "0.00";
            txtSpecification.Text = "";

            if (cbBrands.Items.Count > 0) cbBrands.SelectedIndex = 0;
            if (cbWarehouseCombo.Items.Count > 0) cbWarehouseCombo.SelectedIndex = 0;
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            Clearcontrols();
        }
        /// <summary>
        /// Copies the selected row's cells into the fields, and picks the brand and warehouse by
        /// setting SelectedValue to the cell text; any exception, such as a null cell, is caught
        /// and ends the copy, so fields filled before it keep their new values and the rest keep
        /// their old ones.
        /// </summary>
        private void LoadControls()
        {
            try
            {
                if (dgvBatches.Rows.Count > 0)
                {


                    txtAutoBarcode.Text = dgvBatches.SelectedRows[0].Cells["AUTO_BARCODE"].Value.ToString();
                    txtManualBarcode.Text = dgvBatches.SelectedRows[0].Cells["MANUAL_BARCODE"].Value.ToString();
                    txtBatch.Text = dgvBatches.SelectedRows[0].Cells["BATCH_NO"].Value.ToString();
                    txtMrp.Text = dgvBatches.SelectedRows[0].Cells["MRP"].Value.ToString();
                    txtPurchasePrice.Text = dgvBatches.SelectedRows[0].Cells["STD_PPRICE"].Value.ToString();
                    txtSalePrice.Text = dgvBatches.SelectedRows[0].Cells["STD_SPRICE"].Value.ToString();
                    txtSpecification.Text = dgvBatches.SelectedRows[0].Cells["SPECIFICATION"].Value.ToString();
                    cbBrands.SelectedValue = dgvBatches.SelectedRows[0].Cells["brand_id"].Value.ToString();
                    cbWarehouseCombo.SelectedValue = dgvBatches.SelectedRows[0].Cells["WAREHOUSE_ID"].Value.ToString();
                }
            }
            catch (Exception)
            {
            }

        }
        private void warehouseCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ids come from the selected grid row and every other value from the fields;
        /// Convert.ToInt64 on the auto barcode throws on empty or non-numeric text, and the prices
        /// parse with the current culture, so under a culture that uses "." as the decimal point
        /// "12.50" becomes 12.5.
        /// </summary>
        private long Save()
        {

            IxdeNex.Masters.Products obj = new IxdeNex.Masters.Products();

            obj.ProductID = Convert.ToInt64(dgvBatches.SelectedRows[0].Cells["PRODUCT_ID"].Value.ToString());
            obj.ProductBatchID = Convert.ToInt64(dgvBatches.SelectedRows[0].Cells["PRODUCTBATCHID"].Value.ToString());
            obj.AutoBarcode = Convert.ToInt64(txtAutoBarcode.Text);
            obj.MannualBarcode = txtManualBarcode.Text;
            obj.BatchNo = txtBatch.Text;
            obj.WarehouseID = Convert.ToInt64(cbWarehouseCombo.SelectedValue);
            obj.BrandID = Convert.ToInt64(cbBrands.SelectedValue);
            obj.StdPurchasePrice = Convert.ToDouble(txtPurchasePrice.Text);
            obj.StdSalesPrice = Convert.ToDouble(txtSalePrice.Text);
            obj.MRP = Convert.ToDouble(txtMrp.Text);
            obj.Specification = txtSpecification.Text;
        
            return i = obj.EditBatch();



        }
        private void dgvBatches_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            LoadControls();
        }
        /// <summary>
        /// Sends the first selected row's product id and the current branch id as named parameters;
        /// Convert.ToString turns a null scalar into an empty title.
        /// </summary>
        private string GetProductNameByID()
        {
            object[,] values = {
                { "@PRODUCT_ID", dgvBatches.SelectedRows[0].Cells["PRODUCT_ID"].Value.ToString() },
                    { "@BRANCH_ID",ZenbeVia.General.BRANCHID }
            };
            return Convert.ToString(DB.ExecuteScalar_SP("USP_GET_PRODUCT_MASTERS_NAME_BY_ID", values));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the button, CellClick and Load handlers. It disables the auto
        /// barcode box so it can't be typed into. It sets the grid to full-row selection so the
        /// SelectedRows that other methods read follows the clicked row.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Batch));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtMrp = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtSalePrice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtPurchasePrice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblMrp = new ZenbeVia.Windows.Forms.Label();
            this.lblSalesPriceRate = new ZenbeVia.Windows.Forms.Label();
            this.txtManualBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtBatch = new ZenbeVia.Windows.Forms.TextBox();
            this.lblBrand = new ZenbeVia.Windows.Forms.Label();
            this.txtSpecification = new ZenbeVia.Windows.Forms.TextBox();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.lblStandardRate = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.txtAutoBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dgvBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.cbBrands = new ZenleTo.BrandCombo();
            this.cbWarehouseCombo = new ZenleTo.WarehouseCombo();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatches)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMrp
            // 
            this.txtMrp.AllowEmptyString = true;
            this.txtMrp.AutoFoucsToNextControl = true;
            this.txtMrp.ControlCode = null;
            this.txtMrp.ControlValue = null;
            this.txtMrp.HideSelection = false;
            this.txtMrp.Location = new System.Drawing.Point(384, 335);
            this.txtMrp.Name = "txtMrp";
            this.txtMrp.Size = new System.Drawing.Size(92, 20);
            this.txtMrp.TabIndex = 8;
            this.txtMrp.Text = "0.00";
            this.txtMrp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.AllowEmptyString = true;
            this.txtSalePrice.AutoFoucsToNextControl = true;
            this.txtSalePrice.ControlCode = null;
            this.txtSalePrice.ControlValue = null;
            this.txtSalePrice.HideSelection = false;
            this.txtSalePrice.Location = new System.Drawing.Point(250, 335);
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.Size = new System.Drawing.Size(92, 20);
            this.txtSalePrice.TabIndex = 7;
            this.txtSalePrice.Text = "0.00";
            this.txtSalePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPurchasePrice
            // 
            this.txtPurchasePrice.AllowEmptyString = true;
            this.txtPurchasePrice.AutoFoucsToNextControl = true;
            this.txtPurchasePrice.ControlCode = null;
            this.txtPurchasePrice.ControlValue = null;
            this.txtPurchasePrice.HideSelection = false;
            this.txtPurchasePrice.Location = new System.Drawing.Point(93, 332);
            this.txtPurchasePrice.Name = "txtPurchasePrice";
            this.txtPurchasePrice.Size = new System.Drawing.Size(92, 20);
            this.txtPurchasePrice.TabIndex = 6;
            this.txtPurchasePrice.Text = "0.00";
            this.txtPurchasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMrp
            // 
            this.lblMrp.AutoSize = true;
            this.lblMrp.ControlCode = null;
            this.lblMrp.Location = new System.Drawing.Point(342, 339);
            this.lblMrp.Name = "lblMrp";
            this.lblMrp.Size = new System.Drawing.Size(31, 13);
            this.lblMrp.TabIndex = 170;
            this.lblMrp.Text = "MRP";
            // 
            // lblSalesPriceRate
            // 
            this.lblSalesPriceRate.AutoSize = true;
            this.lblSalesPriceRate.ControlCode = null;
            this.lblSalesPriceRate.Location = new System.Drawing.Point(191, 339);
            this.lblSalesPriceRate.Name = "lblSalesPriceRate";
            this.lblSalesPriceRate.Size = new System.Drawing.Size(49, 13);
            this.lblSalesPriceRate.TabIndex = 171;
            this.lblSalesPriceRate.Text = "Sale Rate";
            // 
            // txtManualBarcode
            // 
            this.txtManualBarcode.AllowEmptyString = true;
            this.txtManualBarcode.AutoFoucsToNextControl = true;
            this.txtManualBarcode.ControlCode = null;
            this.txtManualBarcode.ControlValue = null;
            this.txtManualBarcode.HideSelection = false;
            this.txtManualBarcode.Location = new System.Drawing.Point(278, 279);
            this.txtManualBarcode.MaxLength = 20;
            this.txtManualBarcode.Name = "txtManualBarcode";
            this.txtManualBarcode.Size = new System.Drawing.Size(77, 20);
            this.txtManualBarcode.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(191, 283);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 13);
            this.label9.TabIndex = 178;
            this.label9.Text = "Manual Barcode";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(362, 283);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 177;
            this.label7.Text = "Batch No";
            // 
            // txtBatch
            // 
            this.txtBatch.AllowEmptyString = true;
            this.txtBatch.AutoFoucsToNextControl = true;
            this.txtBatch.ControlCode = null;
            this.txtBatch.ControlValue = null;
            this.txtBatch.HideSelection = false;
            this.txtBatch.Location = new System.Drawing.Point(415, 279);
            this.txtBatch.MaxLength = 50;
            this.txtBatch.Name = "txtBatch";
            this.txtBatch.Size = new System.Drawing.Size(61, 20);
            this.txtBatch.TabIndex = 3;
            // 
            // lblBrand
            // 
            this.lblBrand.AutoSize = true;
            this.lblBrand.ControlCode = null;
            this.lblBrand.Location = new System.Drawing.Point(15, 309);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(58, 13);
            this.lblBrand.TabIndex = 176;
            this.lblBrand.Text = "Brand";
            // 
            // txtSpecification
            // 
            this.txtSpecification.AllowEmptyString = true;
            this.txtSpecification.AutoFoucsToNextControl = true;
            this.txtSpecification.ControlCode = null;
            this.txtSpecification.ControlValue = null;
            this.txtSpecification.HideSelection = false;
            this.txtSpecification.Location = new System.Drawing.Point(93, 361);
            this.txtSpecification.MaxLength = 50;
            this.txtSpecification.Name = "txtSpecification";
            this.txtSpecification.Size = new System.Drawing.Size(249, 20);
            this.txtSpecification.TabIndex = 9;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(-208, 136);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 13);
            this.label13.TabIndex = 183;
            this.label13.Text = "Specification";
            // 
            // lblStandardRate
            // 
            this.lblStandardRate.AutoSize = true;
            this.lblStandardRate.ControlCode = null;
            this.lblStandardRate.Location = new System.Drawing.Point(15, 339);
            this.lblStandardRate.Name = "lblStandardRate";
            this.lblStandardRate.Size = new System.Drawing.Size(69, 13);
            this.lblStandardRate.TabIndex = 185;
            this.lblStandardRate.Text = "Purchase Rate";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(15, 365);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 187;
            this.label2.Text = "Specification";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(191, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 23);
            this.lblTitle.TabIndex = 188;
            this.lblTitle.Tag = "Title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(6, 42);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(470, 11);
            this.lineSeprator1.TabIndex = 189;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(8, 387);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(468, 11);
            this.lineSeprator2.TabIndex = 190;
            this.lineSeprator2.TabStop = false;
            // 
            // btnClear
            // 
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(198, 409);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 11;
            this.btnClear.Tag = "Clear";
            this.btnClear.Text = "&Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(284, 409);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 12;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "C&lose";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(112, 409);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 10;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtAutoBarcode
            // 
            this.txtAutoBarcode.AllowEmptyString = true;
            this.txtAutoBarcode.AutoFoucsToNextControl = true;
            this.txtAutoBarcode.ControlCode = null;
            this.txtAutoBarcode.ControlValue = null;
            this.txtAutoBarcode.Enabled = false;
            this.txtAutoBarcode.HideSelection = false;
            this.txtAutoBarcode.Location = new System.Drawing.Point(93, 279);
            this.txtAutoBarcode.Name = "txtAutoBarcode";
            this.txtAutoBarcode.Size = new System.Drawing.Size(92, 20);
            this.txtAutoBarcode.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(15, 283);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 13);
            this.label8.TabIndex = 195;
            this.label8.Text = "Auto Barcode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(275, 309);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 197;
            this.label3.Text = "Warehouse";
            // 
            // lineSeprator3
            // 
            this.lineSeprator3.Location = new System.Drawing.Point(6, 261);
            this.lineSeprator3.Name = "lineSeprator3";
            this.lineSeprator3.Size = new System.Drawing.Size(468, 11);
            this.lineSeprator3.TabIndex = 198;
            this.lineSeprator3.TabStop = false;
            // 
            // dgvBatches
            // 
            this.dgvBatches.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBatches.ControlCode = null;
            this.dgvBatches.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvBatches.GridViewCode = null;
            this.dgvBatches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvBatches.Location = new System.Drawing.Point(6, 56);
            this.dgvBatches.Name = "dgvBatches";
            this.dgvBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBatches.ShowEditingIcon = false;
            this.dgvBatches.Size = new System.Drawing.Size(470, 205);
            this.dgvBatches.TabIndex = 199;
            this.dgvBatches.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBatches_CellClick);
            // 
            // cbBrands
            // 
            this.cbBrands.AllowEmptyString = true;
            this.cbBrands.AllowNonListItem = false;
            this.cbBrands.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBrands.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBrands.AutoFoucsToNextControl = true;
            this.cbBrands.ControlCode = null;
            this.cbBrands.ControlValue = null;
            this.cbBrands.FormattingEnabled = true;
            this.cbBrands.HasControlKeyPressed = false;
            this.cbBrands.Location = new System.Drawing.Point(93, 305);
            this.cbBrands.Name = "cbBrands";
            this.cbBrands.RefreshOnFocus = false;
            this.cbBrands.Size = new System.Drawing.Size(176, 21);
            this.cbBrands.TabIndex = 4;
            // 
            // cbWarehouseCombo
            // 
            this.cbWarehouseCombo.AllowEmptyString = true;
            this.cbWarehouseCombo.AllowNonListItem = false;
            this.cbWarehouseCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarehouseCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarehouseCombo.AutoFoucsToNextControl = true;
            this.cbWarehouseCombo.ControlCode = null;
            this.cbWarehouseCombo.ControlValue = null;
            this.cbWarehouseCombo.FormattingEnabled = true;
            this.cbWarehouseCombo.HasControlKeyPressed = false;
            this.cbWarehouseCombo.Location = new System.Drawing.Point(328, 305);
            this.cbWarehouseCombo.Name = "cbWarehouseCombo";
            this.cbWarehouseCombo.RefreshOnFocus = false;
            this.cbWarehouseCombo.Size = new System.Drawing.Size(148, 21);
            this.cbWarehouseCombo.TabIndex = 5;
            // 
            // Batch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 447);
            this.Controls.Add(this.cbWarehouseCombo);
            this.Controls.Add(this.cbBrands);
            this.Controls.Add(this.dgvBatches);
            this.Controls.Add(this.lineSeprator3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAutoBarcode);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblStandardRate);
            this.Controls.Add(this.txtSpecification);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtManualBarcode);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtBatch);
            this.Controls.Add(this.lblBrand);
            this.Controls.Add(this.txtMrp);
            this.Controls.Add(this.txtSalePrice);
            this.Controls.Add(this.txtPurchasePrice);
            this.Controls.Add(this.lblMrp);
            this.Controls.Add(this.lblSalesPriceRate);
            this.FormCode = "PRODUCT_BATCH";
            this.KeyPreview = true;
            this.Name = "Batch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Batches";
            this.Load += new System.EventHandler(this.Batch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatches)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

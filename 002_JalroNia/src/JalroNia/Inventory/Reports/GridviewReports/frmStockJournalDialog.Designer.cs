namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmStockJournalDialog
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
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkFromWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbFromWareHouse = new ZenleTo.WarehouseCombo();
            this.chkToWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbToWareHouse = new ZenleTo.WarehouseCombo();
            this.chkProducts = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.chkProductGp = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbBrand = new ZenleTo.BrandCombo();
            this.rbSummary = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbDetails = new ZenbeVia.Windows.Forms.RadioButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(15, 18);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "From Date";
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateFrom.Location = new System.Drawing.Point(160, 15);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(240, 24);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(15, 50);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To Date";
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateTo.Location = new System.Drawing.Point(160, 47);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(240, 24);
            // 
            // chkFromWarehouse
            // 
            this.chkFromWarehouse.AutoSize = true;
            this.chkFromWarehouse.Location = new System.Drawing.Point(15, 81);
            this.chkFromWarehouse.Name = "chkFromWarehouse";
            this.chkFromWarehouse.Text = "From Warehouse";
            this.chkFromWarehouse.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // cbFromWareHouse
            // 
            this.cbFromWareHouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFromWareHouse.Location = new System.Drawing.Point(160, 79);
            this.cbFromWareHouse.Name = "cbFromWareHouse";
            this.cbFromWareHouse.Size = new System.Drawing.Size(240, 24);
            // 
            // chkToWarehouse
            // 
            this.chkToWarehouse.AutoSize = true;
            this.chkToWarehouse.Location = new System.Drawing.Point(15, 113);
            this.chkToWarehouse.Name = "chkToWarehouse";
            this.chkToWarehouse.Text = "To Warehouse";
            this.chkToWarehouse.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // cbToWareHouse
            // 
            this.cbToWareHouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbToWareHouse.Location = new System.Drawing.Point(160, 111);
            this.cbToWareHouse.Name = "cbToWareHouse";
            this.cbToWareHouse.Size = new System.Drawing.Size(240, 24);
            // 
            // chkProducts
            // 
            this.chkProducts.AutoSize = true;
            this.chkProducts.Location = new System.Drawing.Point(15, 145);
            this.chkProducts.Name = "chkProducts";
            this.chkProducts.Text = "Product";
            this.chkProducts.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // cbProduct
            // 
            this.cbProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProduct.Location = new System.Drawing.Point(160, 143);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(240, 24);
            // 
            // chkProductGp
            // 
            this.chkProductGp.AutoSize = true;
            this.chkProductGp.Location = new System.Drawing.Point(15, 177);
            this.chkProductGp.Name = "chkProductGp";
            this.chkProductGp.Text = "Product Group";
            this.chkProductGp.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // cbProductGroup
            // 
            this.cbProductGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProductGroup.Location = new System.Drawing.Point(160, 175);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.Size = new System.Drawing.Size(240, 24);
            // 
            // chkBrand
            // 
            this.chkBrand.AutoSize = true;
            this.chkBrand.Location = new System.Drawing.Point(15, 209);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Text = "Brand";
            this.chkBrand.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // cbBrand
            // 
            this.cbBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBrand.Location = new System.Drawing.Point(160, 207);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.Size = new System.Drawing.Size(240, 24);
            // 
            // rbSummary
            // 
            this.rbSummary.AutoSize = true;
            this.rbSummary.Location = new System.Drawing.Point(160, 239);
            this.rbSummary.Name = "rbSummary";
            this.rbSummary.Size = new System.Drawing.Size(240, 24);
            this.rbSummary.Text = "Summary";
            // 
            // rbDetails
            // 
            this.rbDetails.AutoSize = true;
            this.rbDetails.Location = new System.Drawing.Point(160, 271);
            this.rbDetails.Name = "rbDetails";
            this.rbDetails.Size = new System.Drawing.Size(240, 24);
            this.rbDetails.Text = "Details";
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(160, 311);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 32);
            this.btnShow.Text = "&Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(270, 311);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmStockJournalDialog
            // 
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 356);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.rbDetails);
            this.Controls.Add(this.rbSummary);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.chkBrand);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.chkProductGp);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.chkProducts);
            this.Controls.Add(this.cbToWareHouse);
            this.Controls.Add(this.chkToWarehouse);
            this.Controls.Add(this.cbFromWareHouse);
            this.Controls.Add(this.chkFromWarehouse);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.lblFrom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStockJournalDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Journal";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        private ZenbeVia.Windows.Forms.Label lblTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateTo;
        public ZenbeVia.Windows.Forms.CheckBox chkFromWarehouse;
        public ZenleTo.WarehouseCombo cbFromWareHouse;
        public ZenbeVia.Windows.Forms.CheckBox chkToWarehouse;
        public ZenleTo.WarehouseCombo cbToWareHouse;
        public ZenbeVia.Windows.Forms.CheckBox chkProducts;
        public ZenleTo.ProductCombo cbProduct;
        public ZenbeVia.Windows.Forms.CheckBox chkProductGp;
        public ZenleTo.ProductGroupCombo cbProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox chkBrand;
        public ZenleTo.BrandCombo cbBrand;
        public ZenbeVia.Windows.Forms.RadioButton rbSummary;
        public ZenbeVia.Windows.Forms.RadioButton rbDetails;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}

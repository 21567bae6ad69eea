using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmProductionDialog : ZenbeVia.Windows.Forms.Form
    {
        private long ProductID;
        private long ProductGpID;
        private long BrandID;
        private long WarehouseID;
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        public ZenleTo.ProductCombo cbProduct;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        public ZenleTo.BrandCombo cbBrand;
        public ZenleTo.ProductGroupCombo cbProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox chkBrand;
        public ZenbeVia.Windows.Forms.CheckBox chkProductGp;
        public ZenbeVia.Windows.Forms.CheckBox chkProducts;
        public ZenbeVia.Windows.Forms.Label lblDateTo;
        public ZenbeVia.Windows.Forms.Label lblDateFrom;
        public ZenleTo.WarehouseCombo cbWarehouse;
        public ZenbeVia.Windows.Forms.CheckBox ckbWarehouse;

        public ZenbeVia.Windows.Forms.CheckBox chkEmployee;
        public ZenleTo.EmployeeCombo cbEmployee;

        public frmProductionDialog()
        {
            ProductID = -1;
            ProductGpID = -1;
            BrandID = -1;
            WarehouseID = 0;
            InitializeComponent();
            InitializeForm();
        }

        private void InitializeForm()
        {
            cbProduct.RefreshProducts();
            cbProductGroup.RefreshProductGroups();
            cbBrand.RefreshBrand();
            cbEmployee.RefreshEmployees();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmProductionReport child = new frmProductionReport();
            child.dtpFrom = dtpDateFrom.Value.Date;
            child.dtpTo = dtpDateTo.Value.Date;

            if (ckbWarehouse.Checked == true)
            {
                child.WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                child.Warehouse = cbWarehouse.Text;
            }
            else
                child.WarehouseID = -1;

            if (chkProducts.Checked == true)
            {
                child.ProductID = Convert.ToInt64(cbProduct.SelectedValue);
                child.Product = cbProduct.Text;
            }
            else
                child.ProductID = -1;

            if (chkProductGp.Checked == true)
            {
                child.ProductGpID = Convert.ToInt64(cbProductGroup.SelectedValue);
                child.ProductGroup = cbProductGroup.Text;
            }
            else 
                child.ProductGpID = -1;

            if (chkBrand.Checked == true)
            {
                child.BrandID = Convert.ToInt64(cbBrand.SelectedValue);
                child.Brand = cbBrand.Text;
            }
            else
                child.BrandID = -1;

            if (chkEmployee.Checked == true)
            {
                child.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                child.EmployeeName = cbEmployee.Text;
            }
            


            child.MdiParent = ZenbeVia.General.objFrmMain;
            child.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductionDialog));
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.cbBrand = new ZenleTo.BrandCombo();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductGp = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.chkProducts = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblDateTo = new ZenbeVia.Windows.Forms.Label();
            this.lblDateFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.ckbWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEmployee = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.SuspendLayout();
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(72, 1);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(199, 26);
            this.titleLabel1.TabIndex = 0;
            this.titleLabel1.Text = "Consumption Report";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-14, 25);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(441, 11);
            this.lineSeprator1.TabIndex = 1;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-12, 225);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(441, 11);
            this.lineSeprator2.TabIndex = 2;
            this.lineSeprator2.TabStop = false;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(114, 240);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 3;
            this.btnShow.Tag = "0";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(198, 240);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Tag = "2";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.cbBrand.FormattingEnabled = true;
            this.cbBrand.HasControlKeyPressed = false;
            this.cbBrand.Location = new System.Drawing.Point(114, 142);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.RefreshOnFocus = false;
            this.cbBrand.Size = new System.Drawing.Size(217, 21);
            this.cbBrand.TabIndex = 82;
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
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.Location = new System.Drawing.Point(114, 118);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(217, 21);
            this.cbProductGroup.TabIndex = 81;
            // 
            // chkBrand
            // 
            this.chkBrand.AutoFoucsToNextControl = true;
            this.chkBrand.AutoSize = true;
            this.chkBrand.ControlCode = null;
            this.chkBrand.ControlValue = null;
            this.chkBrand.Location = new System.Drawing.Point(17, 144);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Size = new System.Drawing.Size(54, 17);
            this.chkBrand.TabIndex = 80;
            this.chkBrand.Text = "Brand";
            this.chkBrand.UseVisualStyleBackColor = true;
            // 
            // chkProductGp
            // 
            this.chkProductGp.AutoFoucsToNextControl = true;
            this.chkProductGp.AutoSize = true;
            this.chkProductGp.ControlCode = null;
            this.chkProductGp.ControlValue = null;
            this.chkProductGp.Location = new System.Drawing.Point(17, 120);
            this.chkProductGp.Name = "chkProductGp";
            this.chkProductGp.Size = new System.Drawing.Size(95, 17);
            this.chkProductGp.TabIndex = 79;
            this.chkProductGp.Text = "Product Group";
            this.chkProductGp.UseVisualStyleBackColor = true;
            // 
            // cbProduct
            // 
            this.cbProduct.AllowDrop = true;
            this.cbProduct.AllowEmptyString = false;
            this.cbProduct.AllowNonListItem = false;
            this.cbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProduct.AutoFocusToPreviousControl = true;
            this.cbProduct.AutoFoucsToNextControl = true;
            this.cbProduct.ControlCode = null;
            this.cbProduct.ControlValue = null;
            this.cbProduct.DisplayMember = "ProductName";
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.Location = new System.Drawing.Point(114, 94);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(217, 21);
            this.cbProduct.TabIndex = 78;
            this.cbProduct.ValueMember = "ProductID";
            // 
            // chkProducts
            // 
            this.chkProducts.AutoFoucsToNextControl = true;
            this.chkProducts.AutoSize = true;
            this.chkProducts.ControlCode = null;
            this.chkProducts.ControlValue = null;
            this.chkProducts.Location = new System.Drawing.Point(17, 96);
            this.chkProducts.Name = "chkProducts";
            this.chkProducts.Size = new System.Drawing.Size(63, 17);
            this.chkProducts.TabIndex = 77;
            this.chkProducts.Text = "Product";
            this.chkProducts.UseVisualStyleBackColor = true;
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.ControlCode = null;
            this.lblDateTo.Location = new System.Drawing.Point(16, 65);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(52, 13);
            this.lblDateTo.TabIndex = 75;
            this.lblDateTo.Text = "Date To :";
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.ControlCode = null;
            this.lblDateFrom.Location = new System.Drawing.Point(16, 43);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(62, 13);
            this.lblDateFrom.TabIndex = 76;
            this.lblDateFrom.Text = "Date From :";
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.AutoFoucsToNextControl = true;
            this.dtpDateTo.ControlCode = null;
            this.dtpDateTo.CustomFormat = "MM/dd/yyyy";
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateTo.Location = new System.Drawing.Point(88, 64);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(118, 20);
            this.dtpDateTo.TabIndex = 74;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateFrom.Location = new System.Drawing.Point(87, 40);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(119, 20);
            this.dtpDateFrom.TabIndex = 73;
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
            this.cbWarehouse.Location = new System.Drawing.Point(114, 166);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(217, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 84;
            // 
            // ckbWarehouse
            // 
            this.ckbWarehouse.AutoFoucsToNextControl = true;
            this.ckbWarehouse.AutoSize = true;
            this.ckbWarehouse.ControlCode = null;
            this.ckbWarehouse.ControlValue = null;
            this.ckbWarehouse.Location = new System.Drawing.Point(17, 168);
            this.ckbWarehouse.Name = "ckbWarehouse";
            this.ckbWarehouse.Size = new System.Drawing.Size(81, 17);
            this.ckbWarehouse.TabIndex = 80;
            this.ckbWarehouse.Text = "Warehouse";
            this.ckbWarehouse.UseVisualStyleBackColor = true;
            // 
            // chkEmployee
            // 
            this.chkEmployee.AutoFoucsToNextControl = true;
            this.chkEmployee.AutoSize = true;
            this.chkEmployee.ControlCode = null;
            this.chkEmployee.ControlValue = null;
            this.chkEmployee.Location = new System.Drawing.Point(17, 191);
            this.chkEmployee.Name = "chkEmployee";
            this.chkEmployee.Size = new System.Drawing.Size(72, 17);
            this.chkEmployee.TabIndex = 85;
            this.chkEmployee.Text = "Employee";
            this.chkEmployee.UseVisualStyleBackColor = true;
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = true;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = true;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.Location = new System.Drawing.Point(114, 191);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RefreshOnFocus = true;
            this.cbEmployee.Size = new System.Drawing.Size(217, 21);
            this.cbEmployee.TabIndex = 86;
            // 
            // frmProductionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 280);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.chkEmployee);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.ckbWarehouse);
            this.Controls.Add(this.chkBrand);
            this.Controls.Add(this.chkProductGp);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.chkProducts);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.lblDateFrom);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.titleLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmProductionDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consumption Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

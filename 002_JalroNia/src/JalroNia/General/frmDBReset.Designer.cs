namespace JalroNia.General
{
    partial class frmDBReset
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDBReset));
            this.chkMaintainRecords = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSelectAll = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUpdateAccounts = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUpdateStock = new ZenbeVia.Windows.Forms.CheckBox();
            this.gbHR = new ZenbeVia.Windows.Forms.GroupBox();
            this.chkDocuments = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkJobWorks = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEmployee = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDesignation = new ZenbeVia.Windows.Forms.CheckBox();
            this.gpInvMaster = new ZenbeVia.Windows.Forms.GroupBox();
            this.chkBillofMaterial = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSalesmanRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductPrice = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkVehicles = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkTaxCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkWareHouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUnitofMeasures = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPriceCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBrands = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProducts = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductGp = new ZenbeVia.Windows.Forms.CheckBox();
            this.gbAccounts = new ZenbeVia.Windows.Forms.GroupBox();
            this.chkSupplies = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCustomers = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPartyCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCurrencies = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAccGroups = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAccLedgers = new ZenbeVia.Windows.Forms.CheckBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.clbTransVouchTypes = new ZenbeVia.Windows.Forms.CheckedListBox();
            this.txtDBResetPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.lblDBResetPassword = new ZenbeVia.Windows.Forms.Label();
            this.lblDBResetToDate = new ZenbeVia.Windows.Forms.Label();
            this.dtpDBResetTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDBResetFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnResetDB = new ZenbeVia.Windows.Forms.CommonButton();
            this.btnDBResetClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.gbHR.SuspendLayout();
            this.gpInvMaster.SuspendLayout();
            this.gbAccounts.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkMaintainRecords
            // 
            this.chkMaintainRecords.AutoFoucsToNextControl = true;
            this.chkMaintainRecords.AutoSize = true;
            this.chkMaintainRecords.ControlCode = null;
            this.chkMaintainRecords.ControlValue = null;
            this.chkMaintainRecords.IsValueChanged = false;
            this.chkMaintainRecords.Location = new System.Drawing.Point(130, 359);
            this.chkMaintainRecords.Name = "chkMaintainRecords";
            this.chkMaintainRecords.Size = new System.Drawing.Size(109, 17);
            this.chkMaintainRecords.TabIndex = 53;
            this.chkMaintainRecords.Text = "Maintain Records";
            this.chkMaintainRecords.UseVisualStyleBackColor = true;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoFoucsToNextControl = true;
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.ControlCode = null;
            this.chkSelectAll.ControlValue = null;
            this.chkSelectAll.IsValueChanged = false;
            this.chkSelectAll.Location = new System.Drawing.Point(14, 341);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(70, 17);
            this.chkSelectAll.TabIndex = 52;
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // chkUpdateAccounts
            // 
            this.chkUpdateAccounts.AutoFoucsToNextControl = true;
            this.chkUpdateAccounts.AutoSize = true;
            this.chkUpdateAccounts.ControlCode = null;
            this.chkUpdateAccounts.ControlValue = null;
            this.chkUpdateAccounts.IsValueChanged = false;
            this.chkUpdateAccounts.Location = new System.Drawing.Point(14, 359);
            this.chkUpdateAccounts.Name = "chkUpdateAccounts";
            this.chkUpdateAccounts.Size = new System.Drawing.Size(109, 17);
            this.chkUpdateAccounts.TabIndex = 51;
            this.chkUpdateAccounts.Text = "Update Accounts";
            this.chkUpdateAccounts.UseVisualStyleBackColor = true;
            // 
            // chkUpdateStock
            // 
            this.chkUpdateStock.AutoFoucsToNextControl = true;
            this.chkUpdateStock.AutoSize = true;
            this.chkUpdateStock.ControlCode = null;
            this.chkUpdateStock.ControlValue = null;
            this.chkUpdateStock.IsValueChanged = false;
            this.chkUpdateStock.Location = new System.Drawing.Point(130, 341);
            this.chkUpdateStock.Name = "chkUpdateStock";
            this.chkUpdateStock.Size = new System.Drawing.Size(92, 17);
            this.chkUpdateStock.TabIndex = 50;
            this.chkUpdateStock.Text = "Update Stock";
            this.chkUpdateStock.UseVisualStyleBackColor = true;
            // 
            // gbHR
            // 
            this.gbHR.ControlCode = null;
            this.gbHR.Controls.Add(this.chkDocuments);
            this.gbHR.Controls.Add(this.chkJobWorks);
            this.gbHR.Controls.Add(this.chkEmployee);
            this.gbHR.Controls.Add(this.chkDesignation);
            this.gbHR.Location = new System.Drawing.Point(490, 226);
            this.gbHR.Name = "gbHR";
            this.gbHR.Size = new System.Drawing.Size(121, 109);
            this.gbHR.TabIndex = 49;
            this.gbHR.TabStop = false;
            this.gbHR.Text = "HR";
            // 
            // chkDocuments
            // 
            this.chkDocuments.AutoFoucsToNextControl = true;
            this.chkDocuments.AutoSize = true;
            this.chkDocuments.ControlCode = null;
            this.chkDocuments.ControlValue = null;
            this.chkDocuments.IsValueChanged = false;
            this.chkDocuments.Location = new System.Drawing.Point(7, 76);
            this.chkDocuments.Name = "chkDocuments";
            this.chkDocuments.Size = new System.Drawing.Size(80, 17);
            this.chkDocuments.TabIndex = 56;
            this.chkDocuments.Tag = "DOCUMENTS";
            this.chkDocuments.Text = "Documents";
            this.chkDocuments.UseVisualStyleBackColor = true;
            // 
            // chkJobWorks
            // 
            this.chkJobWorks.AutoFoucsToNextControl = true;
            this.chkJobWorks.AutoSize = true;
            this.chkJobWorks.ControlCode = null;
            this.chkJobWorks.ControlValue = null;
            this.chkJobWorks.IsValueChanged = false;
            this.chkJobWorks.Location = new System.Drawing.Point(7, 58);
            this.chkJobWorks.Name = "chkJobWorks";
            this.chkJobWorks.Size = new System.Drawing.Size(77, 17);
            this.chkJobWorks.TabIndex = 55;
            this.chkJobWorks.Tag = "JOBWORKS";
            this.chkJobWorks.Text = "Job Works";
            this.chkJobWorks.UseVisualStyleBackColor = true;
            // 
            // chkEmployee
            // 
            this.chkEmployee.AutoFoucsToNextControl = true;
            this.chkEmployee.AutoSize = true;
            this.chkEmployee.ControlCode = null;
            this.chkEmployee.ControlValue = null;
            this.chkEmployee.IsValueChanged = false;
            this.chkEmployee.Location = new System.Drawing.Point(7, 38);
            this.chkEmployee.Name = "chkEmployee";
            this.chkEmployee.Size = new System.Drawing.Size(72, 17);
            this.chkEmployee.TabIndex = 54;
            this.chkEmployee.Tag = "EMPLOYEE";
            this.chkEmployee.Text = "Employee";
            this.chkEmployee.UseVisualStyleBackColor = true;
            // 
            // chkDesignation
            // 
            this.chkDesignation.AutoFoucsToNextControl = true;
            this.chkDesignation.AutoSize = true;
            this.chkDesignation.ControlCode = null;
            this.chkDesignation.ControlValue = null;
            this.chkDesignation.IsValueChanged = false;
            this.chkDesignation.Location = new System.Drawing.Point(7, 20);
            this.chkDesignation.Name = "chkDesignation";
            this.chkDesignation.Size = new System.Drawing.Size(82, 17);
            this.chkDesignation.TabIndex = 53;
            this.chkDesignation.Tag = "DESIGNATION";
            this.chkDesignation.Text = "Designation";
            this.chkDesignation.UseVisualStyleBackColor = true;
            // 
            // gpInvMaster
            // 
            this.gpInvMaster.ControlCode = null;
            this.gpInvMaster.Controls.Add(this.chkBillofMaterial);
            this.gpInvMaster.Controls.Add(this.chkSalesmanRoute);
            this.gpInvMaster.Controls.Add(this.chkSalesRoute);
            this.gpInvMaster.Controls.Add(this.chkProductPrice);
            this.gpInvMaster.Controls.Add(this.chkVehicles);
            this.gpInvMaster.Controls.Add(this.chkTaxCategory);
            this.gpInvMaster.Controls.Add(this.chkWareHouse);
            this.gpInvMaster.Controls.Add(this.chkUnitofMeasures);
            this.gpInvMaster.Controls.Add(this.chkPriceCategory);
            this.gpInvMaster.Controls.Add(this.chkBrands);
            this.gpInvMaster.Controls.Add(this.chkProductCategory);
            this.gpInvMaster.Controls.Add(this.chkProducts);
            this.gpInvMaster.Controls.Add(this.chkProductGp);
            this.gpInvMaster.Location = new System.Drawing.Point(614, 72);
            this.gpInvMaster.Name = "gpInvMaster";
            this.gpInvMaster.Size = new System.Drawing.Size(133, 260);
            this.gpInvMaster.TabIndex = 48;
            this.gpInvMaster.TabStop = false;
            this.gpInvMaster.Text = "Inventory";
            // 
            // chkBillofMaterial
            // 
            this.chkBillofMaterial.AutoFoucsToNextControl = true;
            this.chkBillofMaterial.AutoSize = true;
            this.chkBillofMaterial.ControlCode = null;
            this.chkBillofMaterial.ControlValue = null;
            this.chkBillofMaterial.IsValueChanged = false;
            this.chkBillofMaterial.Location = new System.Drawing.Point(5, 238);
            this.chkBillofMaterial.Name = "chkBillofMaterial";
            this.chkBillofMaterial.Size = new System.Drawing.Size(91, 17);
            this.chkBillofMaterial.TabIndex = 57;
            this.chkBillofMaterial.Tag = "BOM";
            this.chkBillofMaterial.Text = "Bill of Material";
            this.chkBillofMaterial.UseVisualStyleBackColor = true;
            // 
            // chkSalesmanRoute
            // 
            this.chkSalesmanRoute.AutoFoucsToNextControl = true;
            this.chkSalesmanRoute.AutoSize = true;
            this.chkSalesmanRoute.ControlCode = null;
            this.chkSalesmanRoute.ControlValue = null;
            this.chkSalesmanRoute.IsValueChanged = false;
            this.chkSalesmanRoute.Location = new System.Drawing.Point(5, 218);
            this.chkSalesmanRoute.Name = "chkSalesmanRoute";
            this.chkSalesmanRoute.Size = new System.Drawing.Size(104, 17);
            this.chkSalesmanRoute.TabIndex = 56;
            this.chkSalesmanRoute.Tag = "SALESMANROUTE";
            this.chkSalesmanRoute.Text = "Salesman Route";
            this.chkSalesmanRoute.UseVisualStyleBackColor = true;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.IsValueChanged = false;
            this.chkSalesRoute.Location = new System.Drawing.Point(6, 199);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(84, 17);
            this.chkSalesRoute.TabIndex = 55;
            this.chkSalesRoute.Tag = "SALESROUTE";
            this.chkSalesRoute.Text = "Sales Route";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            // 
            // chkProductPrice
            // 
            this.chkProductPrice.AutoFoucsToNextControl = true;
            this.chkProductPrice.AutoSize = true;
            this.chkProductPrice.ControlCode = null;
            this.chkProductPrice.ControlValue = null;
            this.chkProductPrice.IsValueChanged = false;
            this.chkProductPrice.Location = new System.Drawing.Point(6, 180);
            this.chkProductPrice.Name = "chkProductPrice";
            this.chkProductPrice.Size = new System.Drawing.Size(95, 17);
            this.chkProductPrice.TabIndex = 54;
            this.chkProductPrice.Tag = "PRODUCTPRICE";
            this.chkProductPrice.Text = "Product Price";
            this.chkProductPrice.UseVisualStyleBackColor = true;
            // 
            // chkVehicles
            // 
            this.chkVehicles.AutoFoucsToNextControl = true;
            this.chkVehicles.AutoSize = true;
            this.chkVehicles.ControlCode = null;
            this.chkVehicles.ControlValue = null;
            this.chkVehicles.IsValueChanged = false;
            this.chkVehicles.Location = new System.Drawing.Point(6, 123);
            this.chkVehicles.Name = "chkVehicles";
            this.chkVehicles.Size = new System.Drawing.Size(66, 17);
            this.chkVehicles.TabIndex = 53;
            this.chkVehicles.Tag = "VEHICLES";
            this.chkVehicles.Text = "Vehicles";
            this.chkVehicles.UseVisualStyleBackColor = true;
            // 
            // chkTaxCategory
            // 
            this.chkTaxCategory.AutoFoucsToNextControl = true;
            this.chkTaxCategory.AutoSize = true;
            this.chkTaxCategory.ControlCode = null;
            this.chkTaxCategory.ControlValue = null;
            this.chkTaxCategory.IsValueChanged = false;
            this.chkTaxCategory.Location = new System.Drawing.Point(6, 161);
            this.chkTaxCategory.Name = "chkTaxCategory";
            this.chkTaxCategory.Size = new System.Drawing.Size(89, 17);
            this.chkTaxCategory.TabIndex = 52;
            this.chkTaxCategory.Tag = "TAXCATEGORY";
            this.chkTaxCategory.Text = "Tax Category";
            this.chkTaxCategory.UseVisualStyleBackColor = true;
            // 
            // chkWareHouse
            // 
            this.chkWareHouse.AutoFoucsToNextControl = true;
            this.chkWareHouse.AutoSize = true;
            this.chkWareHouse.ControlCode = null;
            this.chkWareHouse.ControlValue = null;
            this.chkWareHouse.IsValueChanged = false;
            this.chkWareHouse.Location = new System.Drawing.Point(6, 142);
            this.chkWareHouse.Name = "chkWareHouse";
            this.chkWareHouse.Size = new System.Drawing.Size(83, 17);
            this.chkWareHouse.TabIndex = 51;
            this.chkWareHouse.Tag = "WAREHOUSE";
            this.chkWareHouse.Text = "Warehouse";
            this.chkWareHouse.UseVisualStyleBackColor = true;
            // 
            // chkUnitofMeasures
            // 
            this.chkUnitofMeasures.AutoFoucsToNextControl = true;
            this.chkUnitofMeasures.AutoSize = true;
            this.chkUnitofMeasures.ControlCode = null;
            this.chkUnitofMeasures.ControlValue = null;
            this.chkUnitofMeasures.IsValueChanged = false;
            this.chkUnitofMeasures.Location = new System.Drawing.Point(6, 104);
            this.chkUnitofMeasures.Name = "chkUnitofMeasures";
            this.chkUnitofMeasures.Size = new System.Drawing.Size(106, 17);
            this.chkUnitofMeasures.TabIndex = 50;
            this.chkUnitofMeasures.Tag = "UNITS";
            this.chkUnitofMeasures.Text = "Unit of Measures";
            this.chkUnitofMeasures.UseVisualStyleBackColor = true;
            // 
            // chkPriceCategory
            // 
            this.chkPriceCategory.AutoFoucsToNextControl = true;
            this.chkPriceCategory.AutoSize = true;
            this.chkPriceCategory.ControlCode = null;
            this.chkPriceCategory.ControlValue = null;
            this.chkPriceCategory.IsValueChanged = false;
            this.chkPriceCategory.Location = new System.Drawing.Point(6, 86);
            this.chkPriceCategory.Name = "chkPriceCategory";
            this.chkPriceCategory.Size = new System.Drawing.Size(95, 17);
            this.chkPriceCategory.TabIndex = 49;
            this.chkPriceCategory.Tag = "PRICECATEGORY";
            this.chkPriceCategory.Text = "Price Category";
            this.chkPriceCategory.UseVisualStyleBackColor = true;
            // 
            // chkBrands
            // 
            this.chkBrands.AutoFoucsToNextControl = true;
            this.chkBrands.AutoSize = true;
            this.chkBrands.ControlCode = null;
            this.chkBrands.ControlValue = null;
            this.chkBrands.IsValueChanged = false;
            this.chkBrands.Location = new System.Drawing.Point(6, 68);
            this.chkBrands.Name = "chkBrands";
            this.chkBrands.Size = new System.Drawing.Size(59, 17);
            this.chkBrands.TabIndex = 48;
            this.chkBrands.Tag = "BRANDS";
            this.chkBrands.Text = "Brands";
            this.chkBrands.UseVisualStyleBackColor = true;
            // 
            // chkProductCategory
            // 
            this.chkProductCategory.AutoFoucsToNextControl = true;
            this.chkProductCategory.AutoSize = true;
            this.chkProductCategory.ControlCode = null;
            this.chkProductCategory.ControlValue = null;
            this.chkProductCategory.IsValueChanged = false;
            this.chkProductCategory.Location = new System.Drawing.Point(6, 51);
            this.chkProductCategory.Name = "chkProductCategory";
            this.chkProductCategory.Size = new System.Drawing.Size(108, 17);
            this.chkProductCategory.TabIndex = 47;
            this.chkProductCategory.Tag = "PRODUCTCATEGORY";
            this.chkProductCategory.Text = "Product Category";
            this.chkProductCategory.UseVisualStyleBackColor = true;
            // 
            // chkProducts
            // 
            this.chkProducts.AutoFoucsToNextControl = true;
            this.chkProducts.AutoSize = true;
            this.chkProducts.ControlCode = null;
            this.chkProducts.ControlValue = null;
            this.chkProducts.IsValueChanged = false;
            this.chkProducts.Location = new System.Drawing.Point(6, 16);
            this.chkProducts.Name = "chkProducts";
            this.chkProducts.Size = new System.Drawing.Size(68, 17);
            this.chkProducts.TabIndex = 45;
            this.chkProducts.Tag = "PRODUCTS";
            this.chkProducts.Text = "Products";
            this.chkProducts.UseVisualStyleBackColor = true;
            // 
            // chkProductGp
            // 
            this.chkProductGp.AutoFoucsToNextControl = true;
            this.chkProductGp.AutoSize = true;
            this.chkProductGp.ControlCode = null;
            this.chkProductGp.ControlValue = null;
            this.chkProductGp.IsValueChanged = false;
            this.chkProductGp.Location = new System.Drawing.Point(6, 33);
            this.chkProductGp.Name = "chkProductGp";
            this.chkProductGp.Size = new System.Drawing.Size(95, 17);
            this.chkProductGp.TabIndex = 46;
            this.chkProductGp.Tag = "PRODUCTGROUP";
            this.chkProductGp.Text = "Product Group";
            this.chkProductGp.UseVisualStyleBackColor = true;
            // 
            // gbAccounts
            // 
            this.gbAccounts.ControlCode = null;
            this.gbAccounts.Controls.Add(this.chkSupplies);
            this.gbAccounts.Controls.Add(this.chkCustomers);
            this.gbAccounts.Controls.Add(this.chkPartyCategory);
            this.gbAccounts.Controls.Add(this.chkCurrencies);
            this.gbAccounts.Controls.Add(this.chkAccGroups);
            this.gbAccounts.Controls.Add(this.chkAccLedgers);
            this.gbAccounts.Location = new System.Drawing.Point(490, 71);
            this.gbAccounts.Name = "gbAccounts";
            this.gbAccounts.Size = new System.Drawing.Size(121, 149);
            this.gbAccounts.TabIndex = 5;
            this.gbAccounts.TabStop = false;
            this.gbAccounts.Text = "Accounts";
            // 
            // chkSupplies
            // 
            this.chkSupplies.AutoFoucsToNextControl = true;
            this.chkSupplies.AutoSize = true;
            this.chkSupplies.ControlCode = null;
            this.chkSupplies.ControlValue = null;
            this.chkSupplies.IsValueChanged = false;
            this.chkSupplies.Location = new System.Drawing.Point(6, 107);
            this.chkSupplies.Name = "chkSupplies";
            this.chkSupplies.Size = new System.Drawing.Size(69, 17);
            this.chkSupplies.TabIndex = 11;
            this.chkSupplies.Tag = "SUPPLIERS";
            this.chkSupplies.Text = "Suppliers";
            this.chkSupplies.UseVisualStyleBackColor = true;
            // 
            // chkCustomers
            // 
            this.chkCustomers.AutoFoucsToNextControl = true;
            this.chkCustomers.AutoSize = true;
            this.chkCustomers.ControlCode = null;
            this.chkCustomers.ControlValue = null;
            this.chkCustomers.IsValueChanged = false;
            this.chkCustomers.Location = new System.Drawing.Point(6, 88);
            this.chkCustomers.Name = "chkCustomers";
            this.chkCustomers.Size = new System.Drawing.Size(75, 17);
            this.chkCustomers.TabIndex = 10;
            this.chkCustomers.Tag = "CUSTOMERS";
            this.chkCustomers.Text = "Customers";
            this.chkCustomers.UseVisualStyleBackColor = true;
            // 
            // chkPartyCategory
            // 
            this.chkPartyCategory.AutoFoucsToNextControl = true;
            this.chkPartyCategory.AutoSize = true;
            this.chkPartyCategory.ControlCode = null;
            this.chkPartyCategory.ControlValue = null;
            this.chkPartyCategory.IsValueChanged = false;
            this.chkPartyCategory.Location = new System.Drawing.Point(6, 70);
            this.chkPartyCategory.Name = "chkPartyCategory";
            this.chkPartyCategory.Size = new System.Drawing.Size(95, 17);
            this.chkPartyCategory.TabIndex = 9;
            this.chkPartyCategory.Tag = "PARTYCATEGORY";
            this.chkPartyCategory.Text = "Party Category";
            this.chkPartyCategory.UseVisualStyleBackColor = true;
            // 
            // chkCurrencies
            // 
            this.chkCurrencies.AutoFoucsToNextControl = true;
            this.chkCurrencies.AutoSize = true;
            this.chkCurrencies.ControlCode = null;
            this.chkCurrencies.ControlValue = null;
            this.chkCurrencies.IsValueChanged = false;
            this.chkCurrencies.Location = new System.Drawing.Point(6, 52);
            this.chkCurrencies.Name = "chkCurrencies";
            this.chkCurrencies.Size = new System.Drawing.Size(76, 17);
            this.chkCurrencies.TabIndex = 8;
            this.chkCurrencies.Tag = "CURRENCIES";
            this.chkCurrencies.Text = "Currencies";
            this.chkCurrencies.UseVisualStyleBackColor = true;
            // 
            // chkAccGroups
            // 
            this.chkAccGroups.AutoFoucsToNextControl = true;
            this.chkAccGroups.AutoSize = true;
            this.chkAccGroups.ControlCode = null;
            this.chkAccGroups.ControlValue = null;
            this.chkAccGroups.IsValueChanged = false;
            this.chkAccGroups.Location = new System.Drawing.Point(6, 18);
            this.chkAccGroups.Name = "chkAccGroups";
            this.chkAccGroups.Size = new System.Drawing.Size(98, 17);
            this.chkAccGroups.TabIndex = 6;
            this.chkAccGroups.Tag = "ACCGROUPS";
            this.chkAccGroups.Text = "Account Groups";
            this.chkAccGroups.UseVisualStyleBackColor = true;
            // 
            // chkAccLedgers
            // 
            this.chkAccLedgers.AutoFoucsToNextControl = true;
            this.chkAccLedgers.AutoSize = true;
            this.chkAccLedgers.ControlCode = null;
            this.chkAccLedgers.ControlValue = null;
            this.chkAccLedgers.IsValueChanged = false;
            this.chkAccLedgers.Location = new System.Drawing.Point(6, 35);
            this.chkAccLedgers.Name = "chkAccLedgers";
            this.chkAccLedgers.Size = new System.Drawing.Size(107, 17);
            this.chkAccLedgers.TabIndex = 7;
            this.chkAccLedgers.Tag = "ACCLEDGERS";
            this.chkAccLedgers.Text = "Account Ledgers";
            this.chkAccLedgers.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(9, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "Transaction Types";
            // 
            // lineSeprator3
            // 
            this.lineSeprator3.Location = new System.Drawing.Point(-16, 57);
            this.lineSeprator3.Name = "lineSeprator3";
            this.lineSeprator3.Size = new System.Drawing.Size(781, 11);
            this.lineSeprator3.TabIndex = 43;
            this.lineSeprator3.TabStop = false;
            // 
            // clbTransVouchTypes
            // 
            this.clbTransVouchTypes.CheckOnClick = true;
            this.clbTransVouchTypes.ColumnWidth = 200;
            this.clbTransVouchTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clbTransVouchTypes.FormattingEnabled = true;
            this.clbTransVouchTypes.Location = new System.Drawing.Point(9, 85);
            this.clbTransVouchTypes.MultiColumn = true;
            this.clbTransVouchTypes.Name = "clbTransVouchTypes";
            this.clbTransVouchTypes.Size = new System.Drawing.Size(475, 244);
            this.clbTransVouchTypes.TabIndex = 4;
            // 
            // txtDBResetPassword
            // 
            this.txtDBResetPassword.AllowEmptyString = true;
            this.txtDBResetPassword.AutoFocusToPreviousControl = true;
            this.txtDBResetPassword.AutoFoucsToNextControl = true;
            this.txtDBResetPassword.ControlCode = null;
            this.txtDBResetPassword.ControlValue = null;
            this.txtDBResetPassword.EnableSpecialChar = true;
            this.txtDBResetPassword.HideSelection = false;
            this.txtDBResetPassword.IsValueChanged = false;
            this.txtDBResetPassword.Location = new System.Drawing.Point(403, 36);
            this.txtDBResetPassword.Name = "txtDBResetPassword";
            this.txtDBResetPassword.PasswordChar = '*';
            this.txtDBResetPassword.Size = new System.Drawing.Size(100, 20);
            this.txtDBResetPassword.TabIndex = 3;
            // 
            // lblDBResetPassword
            // 
            this.lblDBResetPassword.AutoSize = true;
            this.lblDBResetPassword.ControlCode = null;
            this.lblDBResetPassword.Location = new System.Drawing.Point(349, 40);
            this.lblDBResetPassword.Name = "lblDBResetPassword";
            this.lblDBResetPassword.Size = new System.Drawing.Size(53, 13);
            this.lblDBResetPassword.TabIndex = 41;
            this.lblDBResetPassword.Text = "Password";
            // 
            // lblDBResetToDate
            // 
            this.lblDBResetToDate.AutoSize = true;
            this.lblDBResetToDate.ControlCode = null;
            this.lblDBResetToDate.Location = new System.Drawing.Point(182, 40);
            this.lblDBResetToDate.Name = "lblDBResetToDate";
            this.lblDBResetToDate.Size = new System.Drawing.Size(20, 13);
            this.lblDBResetToDate.TabIndex = 40;
            this.lblDBResetToDate.Text = "To";
            // 
            // dtpDBResetTo
            // 
            this.dtpDBResetTo.AutoFoucsToNextControl = true;
            this.dtpDBResetTo.ControlCode = null;
            this.dtpDBResetTo.CustomFormat = "dd/MM/yyyy";
            this.dtpDBResetTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDBResetTo.Location = new System.Drawing.Point(205, 38);
            this.dtpDBResetTo.Name = "dtpDBResetTo";
            this.dtpDBResetTo.Size = new System.Drawing.Size(106, 20);
            this.dtpDBResetTo.TabIndex = 2;
            // 
            // dtpDBResetFrom
            // 
            this.dtpDBResetFrom.AutoFoucsToNextControl = true;
            this.dtpDBResetFrom.ControlCode = null;
            this.dtpDBResetFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpDBResetFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDBResetFrom.Location = new System.Drawing.Point(64, 37);
            this.dtpDBResetFrom.Name = "dtpDBResetFrom";
            this.dtpDBResetFrom.Size = new System.Drawing.Size(106, 20);
            this.dtpDBResetFrom.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(5, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "From Date";
            // 
            // btnResetDB
            // 
            this.btnResetDB.ButtonValue = null;
            this.btnResetDB.ControlCode = null;
            this.btnResetDB.Image = global::JalroNia.Properties.Resources.reset;
            this.btnResetDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResetDB.Location = new System.Drawing.Point(269, 412);
            this.btnResetDB.Name = "btnResetDB";
            this.btnResetDB.Size = new System.Drawing.Size(80, 28);
            this.btnResetDB.TabIndex = 34;
            this.btnResetDB.Text = "Reset";
            this.btnResetDB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetDB.UseVisualStyleBackColor = true;
            this.btnResetDB.Click += new System.EventHandler(this.btnResetDB_Click);
            // 
            // btnDBResetClose
            // 
            this.btnDBResetClose.ButtonValue = null;
            this.btnDBResetClose.ControlCode = null;
            this.btnDBResetClose.Image = ((System.Drawing.Image)(resources.GetObject("btnDBResetClose.Image")));
            this.btnDBResetClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDBResetClose.Location = new System.Drawing.Point(352, 412);
            this.btnDBResetClose.Name = "btnDBResetClose";
            this.btnDBResetClose.Size = new System.Drawing.Size(80, 28);
            this.btnDBResetClose.TabIndex = 35;
            this.btnDBResetClose.Tag = "Close";
            this.btnDBResetClose.Text = "Close";
            this.btnDBResetClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDBResetClose.UseVisualStyleBackColor = true;
            this.btnDBResetClose.Click += new System.EventHandler(this.btnDBResetClose_Click);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-17, 381);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(782, 11);
            this.lineSeprator2.TabIndex = 2;
            this.lineSeprator2.TabStop = false;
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
            this.lblTitle.Enabled = false;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(764, 37);
            this.lblTitle.TabIndex = 192;
            this.lblTitle.Text = "Database Reset";
            // 
            // frmDBReset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 445);
            this.Controls.Add(this.chkMaintainRecords);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.chkUpdateAccounts);
            this.Controls.Add(this.chkUpdateStock);
            this.Controls.Add(this.gbHR);
            this.Controls.Add(this.gpInvMaster);
            this.Controls.Add(this.gbAccounts);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lineSeprator3);
            this.Controls.Add(this.clbTransVouchTypes);
            this.Controls.Add(this.txtDBResetPassword);
            this.Controls.Add(this.lblDBResetPassword);
            this.Controls.Add(this.lblDBResetToDate);
            this.Controls.Add(this.dtpDBResetTo);
            this.Controls.Add(this.dtpDBResetFrom);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnResetDB);
            this.Controls.Add(this.btnDBResetClose);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmDBReset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database Reset";
            this.gbHR.ResumeLayout(false);
            this.gbHR.PerformLayout();
            this.gpInvMaster.ResumeLayout(false);
            this.gpInvMaster.PerformLayout();
            this.gbAccounts.ResumeLayout(false);
            this.gbAccounts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.CommonButton btnResetDB;
        private ZenbeVia.Windows.Forms.CloseButton btnDBResetClose;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtDBResetPassword;
        private ZenbeVia.Windows.Forms.Label lblDBResetPassword;
        private ZenbeVia.Windows.Forms.Label lblDBResetToDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDBResetTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDBResetFrom;
        private ZenbeVia.Windows.Forms.CheckedListBox clbTransVouchTypes;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.CheckBox chkAccLedgers;
        private ZenbeVia.Windows.Forms.CheckBox chkAccGroups;
        private ZenbeVia.Windows.Forms.GroupBox gbAccounts;
        private ZenbeVia.Windows.Forms.CheckBox chkCurrencies;
        private ZenbeVia.Windows.Forms.CheckBox chkPartyCategory;
        private ZenbeVia.Windows.Forms.CheckBox chkSupplies;
        private ZenbeVia.Windows.Forms.CheckBox chkCustomers;
        private ZenbeVia.Windows.Forms.GroupBox gpInvMaster;
        private ZenbeVia.Windows.Forms.CheckBox chkUnitofMeasures;
        private ZenbeVia.Windows.Forms.CheckBox chkPriceCategory;
        private ZenbeVia.Windows.Forms.CheckBox chkBrands;
        private ZenbeVia.Windows.Forms.CheckBox chkProductCategory;
        private ZenbeVia.Windows.Forms.CheckBox chkProducts;
        private ZenbeVia.Windows.Forms.CheckBox chkProductGp;
        private ZenbeVia.Windows.Forms.CheckBox chkTaxCategory;
        private ZenbeVia.Windows.Forms.CheckBox chkWareHouse;
        private ZenbeVia.Windows.Forms.GroupBox gbHR;
        private ZenbeVia.Windows.Forms.CheckBox chkDocuments;
        private ZenbeVia.Windows.Forms.CheckBox chkJobWorks;
        private ZenbeVia.Windows.Forms.CheckBox chkEmployee;
        private ZenbeVia.Windows.Forms.CheckBox chkDesignation;
        private ZenbeVia.Windows.Forms.CheckBox chkUpdateAccounts;
        private ZenbeVia.Windows.Forms.CheckBox chkUpdateStock;
        private ZenbeVia.Windows.Forms.CheckBox chkSelectAll;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainRecords;
        private ZenbeVia.Windows.Forms.CheckBox chkVehicles;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesmanRoute;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        private ZenbeVia.Windows.Forms.CheckBox chkProductPrice;
        private ZenbeVia.Windows.Forms.CheckBox chkBillofMaterial;
        private DevExpress.XtraEditors.LabelControl lblTitle;
    }
}

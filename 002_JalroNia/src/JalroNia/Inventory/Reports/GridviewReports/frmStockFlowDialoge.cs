/*
 * Collects a date range and optional product, product group, product code, warehouse, brand and
 * section filters, runs a stored procedure for the current branch, and opens the result in a stock
 * flow report form. The Load handler fills the combos through InitializeForm, and the warehouse,
 * brand and section checkboxes switch their combos on and off. btnShow_Click turns each unticked
 * filter into -1, or into the quoted text for product code, and builds the parameter array. When
 * the first result table has rows, the same filters are copied onto the report form, the report is
 * shown and this dialog closes; otherwise a message appears and the dialog stays open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
	public class frmStockFlowDialoge : ZenbeVia.Windows.Forms.Form
	{
        /// <summary>
        /// -1 means the filter is off; btnShow_Click resets both fields at the start of every
        /// click.
        /// </summary>
        long ProductID = -1;
        long ProductGpID = -1;
        /// <summary>
        /// Public filter values, rewritten on every Show click; -1 means the filter is off.
        /// </summary>
        public long WarehouseID = -1;
        public long BrandID = -1;
        public string ProductCode = "";
        public long SectionID = -1;
        // Set off by the constructor; nothing in the dialog reads them yet.
        bool IsUAC, IsUFC, IsULC;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only the controls are built here; the combo lists are loaded later by the Load handler.
		/// </summary>
		public frmStockFlowDialoge()
		{
			IsUAC =false;
			IsUFC =false;
			IsULC =false;

			InitializeComponent();
		}

		/// <summary>
		/// Fills each combo's list; it runs from Load, so every control built in
		/// InitializeComponent already exists.
		/// </summary>
		private void InitializeForm()
		{
            cbProduct.RefreshProducts();
            cbProductGroup.RefreshProductGroups();
            cbWarehouse.RefreshWarehouse(true);
            cbBrand.RefreshBrand();
            cbSection.RefreshSection();
		}
		
		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // These two have no else branch below, so this reset is what clears a product or group
            // filter chosen on an earlier click.
            ProductID = -1; ProductGpID = -1; 
            // Convert.ToInt64 on a SelectedValue that is not numeric throws, and the catch below
            // reports that exception.
            if (chkProducts.Checked == true)
                ProductID = Convert.ToInt64(cbProduct.SelectedValue);
            if(chkProductGp.Checked == true)
                ProductGpID = Convert.ToInt64(cbProductGroup.SelectedValue);
            if (chkBrand.Checked == true)
                BrandID = Convert.ToInt64(cbBrand.SelectedValue);
            else
                BrandID = -1;
            if(chkWarehouse.Checked ==true)
                WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
            else
                WarehouseID = -1;
            if (chkPCode.Checked == true)
            {
                ProductCode = txtProductCode.Text;
            }
            else
            {
                // The unticked value is the two-character text '' rather than an empty string, and
                // the report form gets the same value.
                ProductCode = "''";
            }

            if (chkSection.Checked == true)
                SectionID = Convert.ToInt64(cbSection.SelectedValue);
            else
                SectionID = -1;

            try
            {
                DataSet ds = new DataSet();

                // Each row pairs a parameter name with its value; .Date strips the time so both
                // ends of the range fall at midnight.
                object[,] Params = new object[,] 
                {
                    {"@pnBranchID",General.BRANCHID},	
                    {"@pdtDateFrom",dtpDateFrom.Value.Date},
                    {"@pdtDateTo",dtpDateTo.Value.Date},	
                    {"@pnProductID",ProductID},
                    {"@pnProductGroupID",ProductGpID},	
                    {"@pnWarehouseID",WarehouseID},
                    {"@pnBrandID",BrandID},	
                    {"@pnsProductCode",ProductCode},		
                    {"@pnSectionID",SectionID}		
                };

                // General.IS_APP_GLOBAL picks which of the two procedures is run; both receive the
                // same parameters.
                string SPname = General.IS_APP_GLOBAL ? "uspg_ProductInOut" : "uspg_ProductInOutNoGlo";
                ds = DB.ExecuteQuery_SP(SPname, Params);

                // Indexing Tables[0] throws when the result has no tables, and the catch below
                // shows that error.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The report's filters are read again from the controls, so they match the
                    // values that were just sent to the procedure.
                    frmStockFlowReport rpt = new frmStockFlowReport(ds);
                    rpt.dtpFrom = dtpDateFrom.Value.Date;
                    rpt.dtpTo = dtpDateTo.Value.Date;
                    if (chkProducts.Checked == true)
                        rpt.ProductID = Convert.ToInt64(cbProduct.SelectedValue);
                    if (chkProductGp.Checked == true)
                        rpt.ProductGpID = Convert.ToInt64(cbProductGroup.SelectedValue);
                    if (chkBrand.Checked == true)
                        rpt.BrandID = Convert.ToInt64(cbBrand.SelectedValue);
                    else
                        rpt.BrandID = -1;
                    if (chkWarehouse.Checked == true)
                        rpt.WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                    else
                        rpt.WarehouseID = -1;
                    if (chkPCode.Checked == true)
                        rpt.ProductCode = txtProductCode.Text;
                    else
                        rpt.ProductCode = "''";
                    if (chkSection.Checked == true)
                        rpt.SectionID = Convert.ToInt64(cbSection.SelectedValue);
                    else
                        rpt.SectionID = -1;                  
                    
                    rpt.Show();
              
                    // Show does not block, so this dialog closes while the report form stays open.
                    Close();
                }
                else
                {
                    // With no rows, the dialog stays open so the filters can be changed and run
                    // again.
                    General.ShowMessageBox("No Records...!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                }
              
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// cbWarehouse starts disabled in InitializeComponent, so only ticking this box makes it
        /// usable.
        /// </summary>
        private void chkWarehouse_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWarehouse.Checked ==true)
            {
                cbWarehouse.Enabled = true;
            }
            else
            {
                cbWarehouse.Enabled = false;
            }
        }

        /// <summary>
        /// Same pattern as the warehouse handler: cbBrand starts disabled and follows this box.
        /// </summary>
        private void chkBrand_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBrand.Checked == true)
            {
                cbBrand.Enabled = true;
            }
            else
            {
                cbBrand.Enabled = false;
            }
        }

        private void frmStockFlowDialoge_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        /// <summary>
        /// cbSection also starts disabled and follows this box.
        /// </summary>
        private void chkSection_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSection.Checked == true)
            {
                cbSection.Enabled = true;
            }
            else
            {
                cbSection.Enabled = false;
            }
        }      
    
		/// <summary>
		/// Disposes the designer container only when called with disposing set to true, then hands
		/// off to the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Builds and places every control and wires the Click handlers, the three CheckedChanged
        /// handlers and the Load handler that loads the combo lists.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockFlowDialoge));
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.chkProductGp = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.chkProducts = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblDateTo = new ZenbeVia.Windows.Forms.Label();
            this.lblDateFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.chkWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.cbBrand = new ZenleTo.BrandCombo();
            this.txtProductCode = new ZenbeVia.Windows.Forms.TextBox();
            this.chkPCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbSection = new ZenleTo.SectionCombo();
            this.chkSection = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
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
            this.cbProductGroup.IsValueChanged = false;
            this.cbProductGroup.Location = new System.Drawing.Point(122, 145);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(315, 21);
            this.cbProductGroup.TabIndex = 98;
            // 
            // chkProductGp
            // 
            this.chkProductGp.AutoFoucsToNextControl = true;
            this.chkProductGp.AutoSize = true;
            this.chkProductGp.ControlCode = null;
            this.chkProductGp.ControlValue = null;
            this.chkProductGp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkProductGp.IsValueChanged = false;
            this.chkProductGp.Location = new System.Drawing.Point(13, 147);
            this.chkProductGp.Name = "chkProductGp";
            this.chkProductGp.Size = new System.Drawing.Size(105, 19);
            this.chkProductGp.TabIndex = 96;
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
            this.cbProduct.DisplayMember = "ProductCode";
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.IsValueChanged = false;
            this.cbProduct.Location = new System.Drawing.Point(122, 94);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(314, 21);
            this.cbProduct.TabIndex = 95;
            this.cbProduct.ValueMember = "ProductID";
            // 
            // chkProducts
            // 
            this.chkProducts.AutoFoucsToNextControl = true;
            this.chkProducts.AutoSize = true;
            this.chkProducts.ControlCode = null;
            this.chkProducts.ControlValue = null;
            this.chkProducts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkProducts.IsValueChanged = false;
            this.chkProducts.Location = new System.Drawing.Point(13, 96);
            this.chkProducts.Name = "chkProducts";
            this.chkProducts.Size = new System.Drawing.Size(68, 19);
            this.chkProducts.TabIndex = 94;
            this.chkProducts.Text = "Product";
            this.chkProducts.UseVisualStyleBackColor = true;
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.ControlCode = null;
            this.lblDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateTo.Location = new System.Drawing.Point(13, 72);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(56, 15);
            this.lblDateTo.TabIndex = 92;
            this.lblDateTo.Text = "Date To";
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.ControlCode = null;
            this.lblDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateFrom.Location = new System.Drawing.Point(13, 49);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(71, 15);
            this.lblDateFrom.TabIndex = 93;
            this.lblDateFrom.Text = "Date From";
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.AutoFoucsToNextControl = true;
            this.dtpDateTo.ControlCode = null;
            this.dtpDateTo.CustomFormat = "dd-MM-yyyy";
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateTo.Location = new System.Drawing.Point(122, 68);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(118, 20);
            this.dtpDateTo.TabIndex = 91;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.CustomFormat = "dd-MM-yyyy";
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateFrom.Location = new System.Drawing.Point(122, 45);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(119, 20);
            this.dtpDateFrom.TabIndex = 90;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-17, 234);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(510, 11);
            this.lineSeprator2.TabIndex = 87;
            this.lineSeprator2.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(220, 252);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 89;
            this.btnClose.Tag = "Cancel";
            this.btnClose.Text = "Cancel";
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
            this.btnShow.Location = new System.Drawing.Point(136, 252);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 88;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "Open";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // chkWarehouse
            // 
            this.chkWarehouse.AutoFoucsToNextControl = true;
            this.chkWarehouse.AutoSize = true;
            this.chkWarehouse.ControlCode = null;
            this.chkWarehouse.ControlValue = null;
            this.chkWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWarehouse.IsValueChanged = false;
            this.chkWarehouse.Location = new System.Drawing.Point(13, 173);
            this.chkWarehouse.Name = "chkWarehouse";
            this.chkWarehouse.Size = new System.Drawing.Size(89, 19);
            this.chkWarehouse.TabIndex = 99;
            this.chkWarehouse.Text = "Warehouse";
            this.chkWarehouse.UseVisualStyleBackColor = true;
            this.chkWarehouse.CheckedChanged += new System.EventHandler(this.chkWarehouse_CheckedChanged);
            // 
            // chkBrand
            // 
            this.chkBrand.AutoFoucsToNextControl = true;
            this.chkBrand.AutoSize = true;
            this.chkBrand.ControlCode = null;
            this.chkBrand.ControlValue = null;
            this.chkBrand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBrand.IsValueChanged = false;
            this.chkBrand.Location = new System.Drawing.Point(13, 199);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Size = new System.Drawing.Size(59, 19);
            this.chkBrand.TabIndex = 100;
            this.chkBrand.Text = "Brand";
            this.chkBrand.UseVisualStyleBackColor = true;
            this.chkBrand.CheckedChanged += new System.EventHandler(this.chkBrand_CheckedChanged);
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
            this.cbWarehouse.Location = new System.Drawing.Point(122, 171);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(315, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 101;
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
            this.cbBrand.Enabled = false;
            this.cbBrand.FormattingEnabled = true;
            this.cbBrand.HasControlKeyPressed = false;
            this.cbBrand.IsValueChanged = false;
            this.cbBrand.Location = new System.Drawing.Point(122, 197);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.RefreshOnFocus = false;
            this.cbBrand.Size = new System.Drawing.Size(315, 21);
            this.cbBrand.TabIndex = 102;
            // 
            // txtProductCode
            // 
            this.txtProductCode.AllowEmptyString = true;
            this.txtProductCode.AutoFocusToPreviousControl = true;
            this.txtProductCode.AutoFoucsToNextControl = true;
            this.txtProductCode.ControlCode = null;
            this.txtProductCode.ControlValue = null;
            this.txtProductCode.EnableSpecialChar = true;
            this.txtProductCode.HideSelection = false;
            this.txtProductCode.IsValueChanged = false;
            this.txtProductCode.Location = new System.Drawing.Point(122, 120);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(140, 20);
            this.txtProductCode.TabIndex = 106;
            // 
            // chkPCode
            // 
            this.chkPCode.AutoFoucsToNextControl = true;
            this.chkPCode.AutoSize = true;
            this.chkPCode.ControlCode = null;
            this.chkPCode.ControlValue = null;
            this.chkPCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPCode.IsValueChanged = false;
            this.chkPCode.Location = new System.Drawing.Point(13, 122);
            this.chkPCode.Name = "chkPCode";
            this.chkPCode.Size = new System.Drawing.Size(100, 19);
            this.chkPCode.TabIndex = 105;
            this.chkPCode.Text = "Product Code";
            this.chkPCode.UseVisualStyleBackColor = true;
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
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(449, 38);
            this.labelControl1.TabIndex = 107;
            this.labelControl1.Text = "Stock flow Report";
            // 
            // cbSection
            // 
            this.cbSection.AllowDrop = true;
            this.cbSection.AllowEmptyString = true;
            this.cbSection.AllowNonListItem = false;
            this.cbSection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSection.AutoFocusToPreviousControl = true;
            this.cbSection.AutoFoucsToNextControl = true;
            this.cbSection.ControlCode = null;
            this.cbSection.ControlValue = null;
            this.cbSection.Enabled = false;
            this.cbSection.FormattingEnabled = true;
            this.cbSection.HasControlKeyPressed = false;
            this.cbSection.IsValueChanged = false;
            this.cbSection.Location = new System.Drawing.Point(122, 223);
            this.cbSection.Name = "cbSection";
            this.cbSection.RefreshOnFocus = false;
            this.cbSection.Size = new System.Drawing.Size(315, 21);
            this.cbSection.TabIndex = 108;
            // 
            // chkSection
            // 
            this.chkSection.AutoFoucsToNextControl = true;
            this.chkSection.AutoSize = true;
            this.chkSection.ControlCode = null;
            this.chkSection.ControlValue = null;
            this.chkSection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSection.IsValueChanged = false;
            this.chkSection.Location = new System.Drawing.Point(13, 224);
            this.chkSection.Name = "chkSection";
            this.chkSection.Size = new System.Drawing.Size(67, 19);
            this.chkSection.TabIndex = 109;
            this.chkSection.Text = "Section";
            this.chkSection.UseVisualStyleBackColor = true;
            this.chkSection.CheckedChanged += new System.EventHandler(this.chkSection_CheckedChanged);
            // 
            // frmStockFlowDialoge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 291);
            this.Controls.Add(this.chkSection);
            this.Controls.Add(this.cbSection);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtProductCode);
            this.Controls.Add(this.chkPCode);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.chkBrand);
            this.Controls.Add(this.chkWarehouse);
            this.Controls.Add(this.cbProductGroup);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmStockFlowDialoge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock flow Report";
            this.Load += new System.EventHandler(this.frmStockFlowDialoge_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Most controls are public fields, so other code holding this form can read or set them
        /// directly.
        /// </summary>
        public ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Label lblDateTo;
        private ZenbeVia.Windows.Forms.Label lblDateFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        public ZenleTo.ProductGroupCombo cbProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox chkProductGp;
        public ZenbeVia.Windows.Forms.CheckBox chkProducts;
        public ZenbeVia.Windows.Forms.CheckBox chkWarehouse;
        public ZenbeVia.Windows.Forms.CheckBox chkBrand;
        public ZenleTo.WarehouseCombo cbWarehouse;
        public ZenleTo.BrandCombo cbBrand;
        public ZenbeVia.Windows.Forms.TextBox txtProductCode;
        public ZenbeVia.Windows.Forms.CheckBox chkPCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public ZenbeVia.Windows.Forms.CheckBox chkSection;
        public ZenleTo.SectionCombo cbSection;
    }
}

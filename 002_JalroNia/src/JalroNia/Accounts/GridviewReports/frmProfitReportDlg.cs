/*
 * Collects filter and option choices for a profit report and opens the report window with them.
 * The constructor loads the lookup combos and sets the start date, and when the global flag is on
 * it relabels the VAT box and reveals the SE option. Pressing Show creates one of two report forms
 * and copies onto it the dates, the pricing and mode flags, and each filter whose checkbox is
 * ticked. It then shows the report without waiting. The three pricing checkboxes clear one
 * another, so ticking one leaves at most one ticked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmProfitReportDlg : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private LineSeprator lineSeprator2;
        private ShowButton btnShow;
        private CloseButton btnClose;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label3;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenbeVia.Windows.Forms.CheckBox chkAvgPrice;
        public ZenbeVia.Windows.Forms.CheckBox chkProduct;
        public ZenbeVia.Windows.Forms.CheckBox chkCustomers;
        public ZenleTo.StockValueMethodCombo stockValueMethodCombo1;
        public ZenleTo.ProductGroupCombo cbProductGp;
        public ZenbeVia.Windows.Forms.CheckBox chkProductGp;
        public ZenleTo.ProductCombo cbProducts;
        public ZenleTo.AccLedgerCombo cbCustomers;
        /// <summary>
        /// Hidden by the designer; its designer text "Charts" is what btnShow_Click passes on as
        /// FormType.
        /// </summary>
        private ZenleTo.FormTypeCombo cbFormType;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesMan;
        public ZenleTo.EmployeeCombo cbSalesMan;
        public ZenbeVia.Windows.Forms.CheckBox chkWarehouse;
        public ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label label4;
        public ZenleTo.SalesRouteCombo cbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        /// <summary>
        /// chkAvgPrice, chkFiFoAverage and chkFifoPeriodAvg form one exclusive group through their
        /// CheckedChanged handlers; chkFifoPeriodAvg starts hidden.
        /// </summary>
        public ZenbeVia.Windows.Forms.CheckBox chkFiFoAverage;
        public ZenbeVia.Windows.Forms.CheckBox chkFifoPeriodAvg;
        public ZenbeVia.Windows.Forms.CheckBox chkBrand;
        public ZenbeVia.Windows.Forms.CheckBox chkColour;
        public ZenleTo.BrandCombo cbBrand;
        public ZenleTo.ColourCombo cbColour;
        public ZenbeVia.Windows.Forms.CheckBox chkWarranty;
        public ZenleTo.WarrantyInfoCombo cbWarranty;
        public ZenbeVia.Windows.Forms.CheckBox chkGroupCategory;
        public ZenbeVia.Windows.Forms.CheckBox chkSection;
        public ZenleTo.SectionsCombo cbSections;
        public ZenleTo.GroupCategoryCombo cbGroupCategory;
        public ZenbeVia.Windows.Forms.CheckBox chkIncludeVATinProfit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public ZenbeVia.Windows.Forms.CheckBox chkShowFast;
        public ZenbeVia.Windows.Forms.CheckBox chkconsiderSE;

        public frmProfitReportDlg()
        {
            InitializeComponent();
            // dtpTo is not set here, so it keeps the picker's own initial value.
            dtpFrom.Value = ZenbeVia.General.SoftwareDate;
            RefreshCombo();
            // The same flag decides, in btnShow_Click, which report form opens.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                chkIncludeVATinProfit.Text = "Include SE in P&L";
                chkconsiderSE.Visible = true;
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Reloads the salesman, route, brand, colour, warranty, group-category and section lists;
        /// the product, product group, customer and warehouse combos are not refreshed here.
        /// </summary>
        private void RefreshCombo()
        {
            cbSalesMan.RefreshEmployees();
            cbSalesRoute.RefreshSalesRoute();
            cbBrand.RefreshBrand();
            cbColour.RefreshColours();
            cbWarranty.RefreshWarranty();
            cbGroupCategory.RefreshGroupCategory();
            cbSections.RefreshSctions();
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // dynamic lets the same assignments target either report type; each member is
                // bound at run time, so a member one form lacks throws, and the catch below
                // swallows it with no message and no report shown.
                dynamic frmobj;
                if (ZenbeVia.General.IS_APP_GLOBAL == false)
                {
                    frmobj = new frmProfitReport();
                }
                else
                {
                    frmobj = new frmProfitReportGlobal();
                }
                frmobj.IsconsiderSE = this.chkconsiderSE.Checked;
                // .Date drops the time part so the range covers whole days.
                frmobj.dtFrom = dtpFrom.Value.Date;
                frmobj.dtTo = dtpTo.Value.Date;
                frmobj.ShowAvgPrice = chkAvgPrice.Checked;
                frmobj.ShowFifoRate = chkFiFoAverage.Checked;
                frmobj.ShowFifoPeriodRate = chkFifoPeriodAvg.Checked;
                frmobj.ShowFast = chkShowFast.Checked;
                // Prefixing "000000" turns a null selection into "000000", which converts to 0
                // instead of throwing; a value of 42 becomes "00000042" and still converts to 42.
                // Unticked filters are not assigned, so the report keeps its own default.
                if (chkProductGp.Checked == true)
                    frmobj.ProductGroupID = Convert.ToInt64("000000" + cbProductGp.SelectedValue?.ToString());
                if (chkProduct.Checked == true)
                    frmobj.ProductID = Convert.ToInt64("000000" + cbProducts.SelectedValue?.ToString());
                if (chkCustomers.Checked == true)
                    frmobj.PartyID = Convert.ToInt64("000000" + cbCustomers.SelectedValue?.ToString());
                if (chkSalesMan.Checked == true)
                    frmobj.SalesmanID = Convert.ToInt64("000000" + cbSalesMan.SelectedValue?.ToString());
                if (chkWarehouse.Checked == true)
                    frmobj.WarehouseID = Convert.ToInt64("000000" + cbWarehouse.SelectedValue?.ToString());
                if (chkGroupCategory.Checked == true)
                    frmobj.GroupCategoryID = Convert.ToInt64("000000" + cbGroupCategory.SelectedValue?.ToString());
                if (chkSection.Checked == true)
                    frmobj.SectionID = Convert.ToInt64("000000" + cbSections.SelectedValue?.ToString());
                if (chkSalesRoute.Checked == true)
                {
                     // Here SelectedValue goes straight to Convert.ToInt64(object), which returns
                     // 0 for null; the displayed name is passed alongside.
                     frmobj.SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue);
                    frmobj.SalesRoute = cbSalesRoute.Text;
                }
                if (chkBrand.Checked == true)
                {
                    frmobj.BrandID = Convert.ToInt64(cbBrand.SelectedValue);
                    frmobj.BrandName = cbBrand.Text;
                }
                if (chkColour.Checked == true)
                    frmobj.Colour = cbColour.Text;
                // Assigned whether or not any filter is ticked.
                frmobj.FormType = cbFormType.Text;
                frmobj.IncludeVATinProfit = chkIncludeVATinProfit.Checked;
                // The report builds itself as it is shown (its Shown handler).
                frmobj.Show();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clearing the other two boxes fires their handlers, but those act only when their box
        /// becomes checked, so the chain stops after one step.
        /// </summary>
        private void chkFiFoAverage_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFiFoAverage.Checked == true)
            {
                chkFifoPeriodAvg.Checked = chkAvgPrice.Checked = false;
            }
        }

        private void chkAvgPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAvgPrice.Checked == true)
               chkFifoPeriodAvg.Checked = chkFiFoAverage.Checked =  false;
        }

        private void chkFifoPeriodAvg_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFifoPeriodAvg.Checked == true)
                chkAvgPrice.Checked = chkFiFoAverage.Checked = false;
        }

        /// <summary>
        /// Disposes the designer's component container, when present, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires the Show and Close clicks and the three pricing
        /// CheckedChanged handlers; chkconsiderSE, cbFormType, label3, label4 and
        /// stockValueMethodCombo1 start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProfitReportDlg));
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkProduct = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCustomers = new ZenbeVia.Windows.Forms.CheckBox();
            this.stockValueMethodCombo1 = new ZenleTo.StockValueMethodCombo();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.cbProductGp = new ZenleTo.ProductGroupCombo();
            this.chkProductGp = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProducts = new ZenleTo.ProductCombo();
            this.cbCustomers = new ZenleTo.AccLedgerCombo();
            this.cbFormType = new ZenleTo.FormTypeCombo();
            this.chkSalesMan = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesMan = new ZenleTo.EmployeeCombo();
            this.chkWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAvgPrice = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkFiFoAverage = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkFifoPeriodAvg = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbBrand = new ZenleTo.BrandCombo();
            this.chkColour = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbColour = new ZenleTo.ColourCombo();
            this.chkWarranty = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbWarranty = new ZenleTo.WarrantyInfoCombo();
            this.cbSections = new ZenleTo.SectionsCombo();
            this.cbGroupCategory = new ZenleTo.GroupCategoryCombo();
            this.chkSection = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkGroupCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkIncludeVATinProfit = new ZenbeVia.Windows.Forms.CheckBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkShowFast = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkconsiderSE = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-34, 500);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(551, 11);
            this.lineSeprator2.TabIndex = 1;
            this.lineSeprator2.TabStop = false;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(140, 518);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 3;
            this.btnShow.Tag = "0";
            this.btnShow.Text = "S&how";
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
            this.btnClose.Location = new System.Drawing.Point(222, 518);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Tag = "209";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "From Date";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(14, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "To Date";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd-MM-yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(125, 55);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(158, 20);
            this.dtpFrom.TabIndex = 7;
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd-MM-yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(126, 79);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(157, 20);
            this.dtpTo.TabIndex = 8;
            // 
            // chkProduct
            // 
            this.chkProduct.AutoFoucsToNextControl = true;
            this.chkProduct.AutoSize = true;
            this.chkProduct.ControlCode = null;
            this.chkProduct.ControlValue = null;
            this.chkProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkProduct.IsValueChanged = false;
            this.chkProduct.Location = new System.Drawing.Point(14, 130);
            this.chkProduct.Name = "chkProduct";
            this.chkProduct.Size = new System.Drawing.Size(68, 19);
            this.chkProduct.TabIndex = 10;
            this.chkProduct.Text = "Product";
            this.chkProduct.UseVisualStyleBackColor = true;
            // 
            // chkCustomers
            // 
            this.chkCustomers.AutoFoucsToNextControl = true;
            this.chkCustomers.AutoSize = true;
            this.chkCustomers.ControlCode = null;
            this.chkCustomers.ControlValue = null;
            this.chkCustomers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCustomers.IsValueChanged = false;
            this.chkCustomers.Location = new System.Drawing.Point(14, 155);
            this.chkCustomers.Name = "chkCustomers";
            this.chkCustomers.Size = new System.Drawing.Size(85, 19);
            this.chkCustomers.TabIndex = 11;
            this.chkCustomers.Text = "Customer";
            this.chkCustomers.UseVisualStyleBackColor = true;
            // 
            // stockValueMethodCombo1
            // 
            this.stockValueMethodCombo1.AllowDrop = true;
            this.stockValueMethodCombo1.AllowEmptyString = true;
            this.stockValueMethodCombo1.AllowNonListItem = false;
            this.stockValueMethodCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.stockValueMethodCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.stockValueMethodCombo1.AutoFocusToPreviousControl = true;
            this.stockValueMethodCombo1.AutoFoucsToNextControl = true;
            this.stockValueMethodCombo1.ControlCode = null;
            this.stockValueMethodCombo1.ControlValue = null;
            this.stockValueMethodCombo1.FormattingEnabled = true;
            this.stockValueMethodCombo1.HasControlKeyPressed = false;
            this.stockValueMethodCombo1.IsValueChanged = false;
            this.stockValueMethodCombo1.Location = new System.Drawing.Point(125, 404);
            this.stockValueMethodCombo1.Name = "stockValueMethodCombo1";
            this.stockValueMethodCombo1.RefreshOnFocus = false;
            this.stockValueMethodCombo1.Size = new System.Drawing.Size(158, 21);
            this.stockValueMethodCombo1.TabIndex = 13;
            this.stockValueMethodCombo1.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(14, 406);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 15);
            this.label3.TabIndex = 14;
            this.label3.Text = "Valuation Method";
            this.label3.Visible = false;
            // 
            // cbProductGp
            // 
            this.cbProductGp.AllowDrop = true;
            this.cbProductGp.AllowEmptyString = true;
            this.cbProductGp.AllowNonListItem = false;
            this.cbProductGp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGp.AutoFocusToPreviousControl = true;
            this.cbProductGp.AutoFoucsToNextControl = true;
            this.cbProductGp.ControlCode = null;
            this.cbProductGp.ControlValue = null;
            this.cbProductGp.FormattingEnabled = true;
            this.cbProductGp.HasControlKeyPressed = false;
            this.cbProductGp.IsValueChanged = false;
            this.cbProductGp.Location = new System.Drawing.Point(126, 105);
            this.cbProductGp.Name = "cbProductGp";
            this.cbProductGp.RefreshOnFocus = false;
            this.cbProductGp.Size = new System.Drawing.Size(291, 21);
            this.cbProductGp.TabIndex = 15;
            // 
            // chkProductGp
            // 
            this.chkProductGp.AutoFoucsToNextControl = true;
            this.chkProductGp.AutoSize = true;
            this.chkProductGp.ControlCode = null;
            this.chkProductGp.ControlValue = null;
            this.chkProductGp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkProductGp.IsValueChanged = false;
            this.chkProductGp.Location = new System.Drawing.Point(14, 106);
            this.chkProductGp.Name = "chkProductGp";
            this.chkProductGp.Size = new System.Drawing.Size(105, 19);
            this.chkProductGp.TabIndex = 9;
            this.chkProductGp.Text = "Product Gp.";
            this.chkProductGp.UseVisualStyleBackColor = true;
            // 
            // cbProducts
            // 
            this.cbProducts.AllowDrop = true;
            this.cbProducts.AllowEmptyString = false;
            this.cbProducts.AllowNonListItem = false;
            this.cbProducts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProducts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProducts.AutoFocusToPreviousControl = true;
            this.cbProducts.AutoFoucsToNextControl = true;
            this.cbProducts.ControlCode = null;
            this.cbProducts.ControlValue = null;
            this.cbProducts.FormattingEnabled = true;
            this.cbProducts.HasControlKeyPressed = false;
            this.cbProducts.IsValueChanged = false;
            this.cbProducts.Location = new System.Drawing.Point(126, 130);
            this.cbProducts.Name = "cbProducts";
            this.cbProducts.Size = new System.Drawing.Size(291, 21);
            this.cbProducts.TabIndex = 16;
            // 
            // cbCustomers
            // 
            this.cbCustomers.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbCustomers.AllowDrop = true;
            this.cbCustomers.AllowEmptyString = true;
            this.cbCustomers.AllowNonListItem = false;
            this.cbCustomers.AutoFocusToPreviousControl = true;
            this.cbCustomers.AutoFoucsToNextControl = true;
            this.cbCustomers.ControlCode = null;
            this.cbCustomers.ControlValue = null;
            this.cbCustomers.FormattingEnabled = true;
            this.cbCustomers.HasControlKeyPressed = false;
            this.cbCustomers.IsValueChanged = false;
            this.cbCustomers.Location = new System.Drawing.Point(126, 154);
            this.cbCustomers.MaxDropDownItems = 15;
            this.cbCustomers.Name = "cbCustomers";
            this.cbCustomers.RefreshOnFocus = false;
            this.cbCustomers.Size = new System.Drawing.Size(291, 21);
            this.cbCustomers.TabIndex = 17;
            // 
            // cbFormType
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
            this.cbFormType.Location = new System.Drawing.Point(125, 379);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.RefreshOnFocus = false;
            this.cbFormType.Size = new System.Drawing.Size(113, 21);
            this.cbFormType.TabIndex = 20;
            this.cbFormType.Text = "Charts";
            this.cbFormType.Visible = false;
            // 
            // chkSalesMan
            // 
            this.chkSalesMan.AutoFoucsToNextControl = true;
            this.chkSalesMan.AutoSize = true;
            this.chkSalesMan.ControlCode = null;
            this.chkSalesMan.ControlValue = null;
            this.chkSalesMan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSalesMan.IsValueChanged = false;
            this.chkSalesMan.Location = new System.Drawing.Point(14, 180);
            this.chkSalesMan.Name = "chkSalesMan";
            this.chkSalesMan.Size = new System.Drawing.Size(85, 19);
            this.chkSalesMan.TabIndex = 22;
            this.chkSalesMan.Text = "Sales Man";
            this.chkSalesMan.UseVisualStyleBackColor = true;
            // 
            // cbSalesMan
            // 
            this.cbSalesMan.AllowDrop = true;
            this.cbSalesMan.AllowEmptyString = true;
            this.cbSalesMan.AllowNonListItem = false;
            this.cbSalesMan.AutoFocusToPreviousControl = true;
            this.cbSalesMan.AutoFoucsToNextControl = true;
            this.cbSalesMan.ControlCode = null;
            this.cbSalesMan.ControlValue = null;
            this.cbSalesMan.EmpType = ZenleTo.EmployeeCombo.EmployeeType.SalesMan;
            this.cbSalesMan.FormattingEnabled = true;
            this.cbSalesMan.HasControlKeyPressed = false;
            this.cbSalesMan.IsValueChanged = false;
            this.cbSalesMan.Location = new System.Drawing.Point(126, 178);
            this.cbSalesMan.Name = "cbSalesMan";
            this.cbSalesMan.RefreshOnFocus = true;
            this.cbSalesMan.Size = new System.Drawing.Size(238, 21);
            this.cbSalesMan.TabIndex = 23;
            // 
            // chkWarehouse
            // 
            this.chkWarehouse.AutoFoucsToNextControl = true;
            this.chkWarehouse.AutoSize = true;
            this.chkWarehouse.ControlCode = null;
            this.chkWarehouse.ControlValue = null;
            this.chkWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWarehouse.IsValueChanged = false;
            this.chkWarehouse.Location = new System.Drawing.Point(14, 304);
            this.chkWarehouse.Name = "chkWarehouse";
            this.chkWarehouse.Size = new System.Drawing.Size(89, 19);
            this.chkWarehouse.TabIndex = 24;
            this.chkWarehouse.Text = "Godown";
            this.chkWarehouse.UseVisualStyleBackColor = true;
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
            this.cbWarehouse.IsValueChanged = false;
            this.cbWarehouse.Location = new System.Drawing.Point(126, 303);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(238, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 25;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(14, 382);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 15);
            this.label4.TabIndex = 26;
            this.label4.Text = "Form Type";
            this.label4.Visible = false;
            // 
            // cbSalesRoute
            // 
            this.cbSalesRoute.AllowDrop = true;
            this.cbSalesRoute.AllowEmptyString = true;
            this.cbSalesRoute.AllowNonListItem = false;
            this.cbSalesRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSalesRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalesRoute.AutoFocusToPreviousControl = true;
            this.cbSalesRoute.AutoFoucsToNextControl = true;
            this.cbSalesRoute.ControlCode = null;
            this.cbSalesRoute.ControlValue = null;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.IsValueChanged = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(126, 203);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(238, 21);
            this.cbSalesRoute.TabIndex = 59;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSalesRoute.IsValueChanged = false;
            this.chkSalesRoute.Location = new System.Drawing.Point(14, 204);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(93, 19);
            this.chkSalesRoute.TabIndex = 58;
            this.chkSalesRoute.Text = "Sales Route";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            // 
            // chkAvgPrice
            // 
            this.chkAvgPrice.AutoFoucsToNextControl = true;
            this.chkAvgPrice.AutoSize = true;
            this.chkAvgPrice.ControlCode = null;
            this.chkAvgPrice.ControlValue = null;
            this.chkAvgPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAvgPrice.IsValueChanged = false;
            this.chkAvgPrice.Location = new System.Drawing.Point(13, 434);
            this.chkAvgPrice.Name = "chkAvgPrice";
            this.chkAvgPrice.Size = new System.Drawing.Size(140, 19);
            this.chkAvgPrice.TabIndex = 60;
            this.chkAvgPrice.Text = "Profit Wtd Average";
            this.chkAvgPrice.UseVisualStyleBackColor = true;
            this.chkAvgPrice.CheckedChanged += new System.EventHandler(this.chkAvgPrice_CheckedChanged);
            // 
            // chkFiFoAverage
            // 
            this.chkFiFoAverage.AutoFoucsToNextControl = true;
            this.chkFiFoAverage.AutoSize = true;
            this.chkFiFoAverage.ControlCode = null;
            this.chkFiFoAverage.ControlValue = null;
            this.chkFiFoAverage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFiFoAverage.IsValueChanged = false;
            this.chkFiFoAverage.Location = new System.Drawing.Point(13, 458);
            this.chkFiFoAverage.Name = "chkFiFoAverage";
            this.chkFiFoAverage.Size = new System.Drawing.Size(169, 19);
            this.chkFiFoAverage.TabIndex = 61;
            this.chkFiFoAverage.Text = "Stock B2B Wtd Average";
            this.chkFiFoAverage.UseVisualStyleBackColor = true;
            this.chkFiFoAverage.CheckedChanged += new System.EventHandler(this.chkFiFoAverage_CheckedChanged);
            // 
            // chkFifoPeriodAvg
            // 
            this.chkFifoPeriodAvg.AutoFoucsToNextControl = true;
            this.chkFifoPeriodAvg.AutoSize = true;
            this.chkFifoPeriodAvg.ControlCode = null;
            this.chkFifoPeriodAvg.ControlValue = null;
            this.chkFifoPeriodAvg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFifoPeriodAvg.IsValueChanged = false;
            this.chkFifoPeriodAvg.Location = new System.Drawing.Point(226, 434);
            this.chkFifoPeriodAvg.Name = "chkFifoPeriodAvg";
            this.chkFifoPeriodAvg.Size = new System.Drawing.Size(208, 19);
            this.chkFifoPeriodAvg.TabIndex = 62;
            this.chkFifoPeriodAvg.Text = "Fifo Average (Period Wise)";
            this.chkFifoPeriodAvg.UseVisualStyleBackColor = true;
            this.chkFifoPeriodAvg.Visible = false;
            this.chkFifoPeriodAvg.CheckedChanged += new System.EventHandler(this.chkFifoPeriodAvg_CheckedChanged);
            // 
            // chkBrand
            // 
            this.chkBrand.AutoFoucsToNextControl = true;
            this.chkBrand.AutoSize = true;
            this.chkBrand.ControlCode = null;
            this.chkBrand.ControlValue = null;
            this.chkBrand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBrand.IsValueChanged = false;
            this.chkBrand.Location = new System.Drawing.Point(14, 229);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Size = new System.Drawing.Size(59, 19);
            this.chkBrand.TabIndex = 63;
            this.chkBrand.Text = "Brand";
            this.chkBrand.UseVisualStyleBackColor = true;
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
            this.cbBrand.IsValueChanged = false;
            this.cbBrand.Location = new System.Drawing.Point(126, 228);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.RefreshOnFocus = false;
            this.cbBrand.Size = new System.Drawing.Size(238, 21);
            this.cbBrand.TabIndex = 64;
            // 
            // chkColour
            // 
            this.chkColour.AutoFoucsToNextControl = true;
            this.chkColour.AutoSize = true;
            this.chkColour.ControlCode = null;
            this.chkColour.ControlValue = null;
            this.chkColour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkColour.IsValueChanged = false;
            this.chkColour.Location = new System.Drawing.Point(14, 253);
            this.chkColour.Name = "chkColour";
            this.chkColour.Size = new System.Drawing.Size(62, 19);
            this.chkColour.TabIndex = 65;
            this.chkColour.Text = "Colour";
            this.chkColour.UseVisualStyleBackColor = true;
            // 
            // cbColour
            // 
            this.cbColour.AllowDrop = true;
            this.cbColour.AllowEmptyString = true;
            this.cbColour.AllowNonListItem = false;
            this.cbColour.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbColour.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbColour.AutoFocusToPreviousControl = true;
            this.cbColour.AutoFoucsToNextControl = true;
            this.cbColour.ControlCode = null;
            this.cbColour.ControlValue = null;
            this.cbColour.FormattingEnabled = true;
            this.cbColour.HasControlKeyPressed = false;
            this.cbColour.IsValueChanged = false;
            this.cbColour.Location = new System.Drawing.Point(126, 253);
            this.cbColour.Name = "cbColour";
            this.cbColour.RefreshOnFocus = false;
            this.cbColour.Size = new System.Drawing.Size(238, 21);
            this.cbColour.TabIndex = 66;
            // 
            // chkWarranty
            // 
            this.chkWarranty.AutoFoucsToNextControl = true;
            this.chkWarranty.AutoSize = true;
            this.chkWarranty.ControlCode = null;
            this.chkWarranty.ControlValue = null;
            this.chkWarranty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWarranty.IsValueChanged = false;
            this.chkWarranty.Location = new System.Drawing.Point(14, 280);
            this.chkWarranty.Name = "chkWarranty";
            this.chkWarranty.Size = new System.Drawing.Size(74, 19);
            this.chkWarranty.TabIndex = 67;
            this.chkWarranty.Text = "Warranty";
            this.chkWarranty.UseVisualStyleBackColor = true;
            // 
            // cbWarranty
            // 
            this.cbWarranty.AllowDrop = true;
            this.cbWarranty.AllowEmptyString = true;
            this.cbWarranty.AllowNonListItem = false;
            this.cbWarranty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarranty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarranty.AutoFocusToPreviousControl = true;
            this.cbWarranty.AutoFoucsToNextControl = true;
            this.cbWarranty.ControlCode = null;
            this.cbWarranty.ControlValue = null;
            this.cbWarranty.FormattingEnabled = true;
            this.cbWarranty.HasControlKeyPressed = false;
            this.cbWarranty.IsValueChanged = false;
            this.cbWarranty.Location = new System.Drawing.Point(126, 278);
            this.cbWarranty.Name = "cbWarranty";
            this.cbWarranty.RefreshOnFocus = false;
            this.cbWarranty.Size = new System.Drawing.Size(237, 21);
            this.cbWarranty.TabIndex = 68;
            // 
            // cbSections
            // 
            this.cbSections.AllowDrop = true;
            this.cbSections.AllowEmptyString = true;
            this.cbSections.AllowNonListItem = false;
            this.cbSections.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSections.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSections.AutoFocusToPreviousControl = true;
            this.cbSections.AutoFoucsToNextControl = true;
            this.cbSections.ControlCode = null;
            this.cbSections.ControlValue = null;
            this.cbSections.FormattingEnabled = true;
            this.cbSections.HasControlKeyPressed = false;
            this.cbSections.IsValueChanged = false;
            this.cbSections.Location = new System.Drawing.Point(125, 353);
            this.cbSections.Name = "cbSections";
            this.cbSections.RefreshOnFocus = false;
            this.cbSections.Size = new System.Drawing.Size(238, 21);
            this.cbSections.TabIndex = 77;
            // 
            // cbGroupCategory
            // 
            this.cbGroupCategory.AllowDrop = true;
            this.cbGroupCategory.AllowEmptyString = true;
            this.cbGroupCategory.AllowNonListItem = false;
            this.cbGroupCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGroupCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGroupCategory.AutoFocusToPreviousControl = true;
            this.cbGroupCategory.AutoFoucsToNextControl = true;
            this.cbGroupCategory.ControlCode = null;
            this.cbGroupCategory.ControlValue = null;
            this.cbGroupCategory.FormattingEnabled = true;
            this.cbGroupCategory.HasControlKeyPressed = false;
            this.cbGroupCategory.IsValueChanged = false;
            this.cbGroupCategory.Location = new System.Drawing.Point(126, 328);
            this.cbGroupCategory.Name = "cbGroupCategory";
            this.cbGroupCategory.RefreshOnFocus = false;
            this.cbGroupCategory.Size = new System.Drawing.Size(238, 21);
            this.cbGroupCategory.TabIndex = 76;
            // 
            // chkSection
            // 
            this.chkSection.AutoFoucsToNextControl = true;
            this.chkSection.AutoSize = true;
            this.chkSection.ControlCode = null;
            this.chkSection.ControlValue = null;
            this.chkSection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSection.IsValueChanged = false;
            this.chkSection.Location = new System.Drawing.Point(14, 353);
            this.chkSection.Name = "chkSection";
            this.chkSection.Size = new System.Drawing.Size(67, 19);
            this.chkSection.TabIndex = 75;
            this.chkSection.Text = "Section";
            this.chkSection.UseVisualStyleBackColor = true;
            // 
            // chkGroupCategory
            // 
            this.chkGroupCategory.AutoFoucsToNextControl = true;
            this.chkGroupCategory.AutoSize = true;
            this.chkGroupCategory.ControlCode = null;
            this.chkGroupCategory.ControlValue = null;
            this.chkGroupCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGroupCategory.IsValueChanged = false;
            this.chkGroupCategory.Location = new System.Drawing.Point(14, 328);
            this.chkGroupCategory.Name = "chkGroupCategory";
            this.chkGroupCategory.Size = new System.Drawing.Size(108, 19);
            this.chkGroupCategory.TabIndex = 74;
            this.chkGroupCategory.Text = "Group/Cat.";
            this.chkGroupCategory.UseVisualStyleBackColor = true;
            // 
            // chkIncludeVATinProfit
            // 
            this.chkIncludeVATinProfit.AutoFoucsToNextControl = true;
            this.chkIncludeVATinProfit.AutoSize = true;
            this.chkIncludeVATinProfit.ControlCode = null;
            this.chkIncludeVATinProfit.ControlValue = null;
            this.chkIncludeVATinProfit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIncludeVATinProfit.IsValueChanged = false;
            this.chkIncludeVATinProfit.Location = new System.Drawing.Point(226, 458);
            this.chkIncludeVATinProfit.Name = "chkIncludeVATinProfit";
            this.chkIncludeVATinProfit.Size = new System.Drawing.Size(134, 19);
            this.chkIncludeVATinProfit.TabIndex = 78;
            this.chkIncludeVATinProfit.Text = "Include VAT in P&L";
            this.chkIncludeVATinProfit.UseVisualStyleBackColor = true;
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
            this.labelControl1.Size = new System.Drawing.Size(447, 42);
            this.labelControl1.TabIndex = 79;
            this.labelControl1.Text = "Profit Report";
            // 
            // chkShowFast
            // 
            this.chkShowFast.AutoFoucsToNextControl = true;
            this.chkShowFast.AutoSize = true;
            this.chkShowFast.ControlCode = null;
            this.chkShowFast.ControlValue = null;
            this.chkShowFast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowFast.IsValueChanged = false;
            this.chkShowFast.Location = new System.Drawing.Point(13, 482);
            this.chkShowFast.Name = "chkShowFast";
            this.chkShowFast.Size = new System.Drawing.Size(83, 19);
            this.chkShowFast.TabIndex = 80;
            this.chkShowFast.Text = "Fast mode";
            this.chkShowFast.UseVisualStyleBackColor = true;
            // 
            // chkconsiderSE
            // 
            this.chkconsiderSE.AutoFoucsToNextControl = true;
            this.chkconsiderSE.AutoSize = true;
            this.chkconsiderSE.ControlCode = null;
            this.chkconsiderSE.ControlValue = null;
            this.chkconsiderSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkconsiderSE.IsValueChanged = false;
            this.chkconsiderSE.Location = new System.Drawing.Point(226, 482);
            this.chkconsiderSE.Name = "chkconsiderSE";
            this.chkconsiderSE.Size = new System.Drawing.Size(94, 19);
            this.chkconsiderSE.TabIndex = 81;
            this.chkconsiderSE.Text = "Consider SE";
            this.chkconsiderSE.UseVisualStyleBackColor = true;
            this.chkconsiderSE.Visible = false;
            // 
            // frmProfitReportDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 555);
            this.Controls.Add(this.chkconsiderSE);
            this.Controls.Add(this.chkShowFast);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.chkIncludeVATinProfit);
            this.Controls.Add(this.cbSections);
            this.Controls.Add(this.cbGroupCategory);
            this.Controls.Add(this.chkSection);
            this.Controls.Add(this.chkGroupCategory);
            this.Controls.Add(this.cbWarranty);
            this.Controls.Add(this.chkWarranty);
            this.Controls.Add(this.cbColour);
            this.Controls.Add(this.chkColour);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.chkBrand);
            this.Controls.Add(this.chkFifoPeriodAvg);
            this.Controls.Add(this.chkFiFoAverage);
            this.Controls.Add(this.chkAvgPrice);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkSalesRoute);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.chkWarehouse);
            this.Controls.Add(this.cbSalesMan);
            this.Controls.Add(this.chkSalesMan);
            this.Controls.Add(this.cbFormType);
            this.Controls.Add(this.cbCustomers);
            this.Controls.Add(this.cbProducts);
            this.Controls.Add(this.cbProductGp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.stockValueMethodCombo1);
            this.Controls.Add(this.chkCustomers);
            this.Controls.Add(this.chkProduct);
            this.Controls.Add(this.chkProductGp);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmProfitReportDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Profit Report Dialog";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}

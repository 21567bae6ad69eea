/*
 * Lets the user pick filters for an LPO report and opens that report with them. Each of the four
 * filters (supplier, product category, product, product group) has a checkbox that enables its
 * combo; all four combos start disabled. When Show is clicked, the id and display text of each
 * ticked combo are copied into a new frmLPOReport, and -1 is passed for each unticked id. The
 * report form is then shown and this dialog closes itself. The constructor loads only the supplier
 * and category lists.
 */
using System;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using System.Drawing;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmLPOReportDialog:Form
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        public ZenleTo.AccLedgerCombo cbSupplier;
        public ZenbeVia.Windows.Forms.CheckBox ckbSupplier;
        public ZenbeVia.Windows.Forms.CheckBox ckbProducts;
        public ZenbeVia.Windows.Forms.CheckBox ckbProductGroup;
        public ZenleTo.ProductCombo cbProduct;
        public ZenleTo.ProductGroupCombo cbProductGroup;
        public ZenleTo.ProductCategoryCombo cbProductCategory;
        public ZenbeVia.Windows.Forms.CheckBox ckbProductCategory;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        public frmLPOReportDialog()
        {
            InitializeComponent();
            // These refresh calls must come after InitializeComponent, because that is where the
            // combo instances are created.
            cbSupplier.refreshAccountLedgers();
            cbProductCategory.RefresProductCategorys();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void ckbSupplier_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbSupplier.Checked == true)
            {
                cbSupplier.Enabled = true;
            }
            else
            {
                cbSupplier.Enabled = false;
                // Clearing the selection means that re-ticking the box starts with nothing chosen.
                // btnShow_Click then reads a null SelectedValue, and Convert.ToInt64(null) gives 0
                // rather than -1.
                cbSupplier.SelectedIndex = -1;
            }
        }

        private void ckbProducts_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbProducts.Checked == true)
            {
                cbProduct.Enabled = true;
            }
            else
            {
                cbProduct.Enabled = false;
                // Same pattern as the supplier filter: when unticked, the combo is disabled and
                // emptied.
                cbProduct.SelectedIndex = -1;
            }
        }

        private void ckbProductGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbProductGroup.Checked == true)
            {
                cbProductGroup.Enabled = true;
            }
            else
            {
                cbProductGroup.Enabled = false;
                cbProductGroup.SelectedIndex = -1;
            }
        }

        private void ckbProductCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbProductCategory.Checked == true)
            {
                cbProductCategory.Enabled = true;
            }
            else
            {
                cbProductCategory.Enabled = false;
                cbProductCategory.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// A ticked filter sends its combo's SelectedValue as an Int64 together with its text. An
        /// unticked filter sends only the id as -1, so the matching name property keeps its
        /// default. A ticked box with an empty combo yields id 0.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            frmLPOReport frm = new frmLPOReport();

            if (ckbProductGroup.Checked == true)
            {
                frm.ProductGroupID = Convert.ToInt64(cbProductGroup.SelectedValue);
                frm.GroupName = cbProductGroup.Text;
            }
            else
                frm.ProductGroupID = -1;

            if (ckbProducts.Checked == true)
            {
                frm.ProductID = Convert.ToInt64(cbProduct.SelectedValue);
                frm.ProductName = cbProduct.Text;
            }
            else
                frm.ProductID = -1;

            if (ckbSupplier.Checked == true)
            {
                frm.SupplierledgerID = Convert.ToInt64(cbSupplier.SelectedValue);
                frm.SupplierName = cbSupplier.Text;
            }
            else
                frm.SupplierledgerID = -1;

            if (ckbProductCategory.Checked == true)
            {
                frm.ProductCategoryID = Convert.ToInt64(cbProductCategory.SelectedValue);
                frm.ProductCategory = cbProductCategory.Text;
            }
            else
                frm.ProductCategoryID = -1;

            // The report is opened modeless with Show, so closing the dialog right after does not
            // wait for the report.
            frm.Show();
            this.Close();
        }

        /// <summary>
        /// Disposes designer components before the base form's own cleanup.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLPOReportDialog));
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.cbSupplier = new AccLedgerCombo();
            this.ckbSupplier = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbProducts = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbProductGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProduct = new ProductCombo();
            this.cbProductGroup = new ProductGroupCombo();
            this.cbProductCategory = new ZenleTo.ProductCategoryCombo();
            this.ckbProductCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.SuspendLayout();
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-133, 150);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(714, 11);
            this.lineSeprator2.TabIndex = 132;
            this.lineSeprator2.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(296, 169);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 121;
            this.btnClose.Tag = "Escape";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cbSupplier
            // 
            this.cbSupplier.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbSupplier.AllowDrop = true;
            this.cbSupplier.AllowEmptyString = true;
            this.cbSupplier.AllowNonListItem = false;
            this.cbSupplier.AutoFocusToPreviousControl = true;
            this.cbSupplier.AutoFoucsToNextControl = true;
            this.cbSupplier.ControlCode = null;
            this.cbSupplier.ControlValue = null;
            this.cbSupplier.Enabled = false;
            this.cbSupplier.FormattingEnabled = true;
            this.cbSupplier.HasControlKeyPressed = false;
            this.cbSupplier.IsValueChanged = false;
            this.cbSupplier.Location = new System.Drawing.Point(132, 50);
            this.cbSupplier.MaxDropDownItems = 15;
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.RefreshOnFocus = false;
            this.cbSupplier.Size = new System.Drawing.Size(252, 21);
            this.cbSupplier.TabIndex = 136;
            // 
            // ckbSupplier
            // 
            this.ckbSupplier.AutoFoucsToNextControl = true;
            this.ckbSupplier.AutoSize = true;
            this.ckbSupplier.ControlCode = null;
            this.ckbSupplier.ControlValue = null;
            this.ckbSupplier.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbSupplier.IsValueChanged = false;
            this.ckbSupplier.Location = new System.Drawing.Point(9, 51);
            this.ckbSupplier.Name = "ckbSupplier";
            this.ckbSupplier.Size = new System.Drawing.Size(72, 19);
            this.ckbSupplier.TabIndex = 137;
            this.ckbSupplier.Text = "Supplier";
            this.ckbSupplier.UseVisualStyleBackColor = true;
            this.ckbSupplier.CheckedChanged += new System.EventHandler(this.ckbSupplier_CheckedChanged);
            // 
            // ckbProducts
            // 
            this.ckbProducts.AutoFoucsToNextControl = true;
            this.ckbProducts.AutoSize = true;
            this.ckbProducts.ControlCode = null;
            this.ckbProducts.ControlValue = null;
            this.ckbProducts.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbProducts.IsValueChanged = false;
            this.ckbProducts.Location = new System.Drawing.Point(9, 98);
            this.ckbProducts.Name = "ckbProducts";
            this.ckbProducts.Size = new System.Drawing.Size(68, 19);
            this.ckbProducts.TabIndex = 137;
            this.ckbProducts.Text = "Product";
            this.ckbProducts.UseVisualStyleBackColor = true;
            this.ckbProducts.CheckedChanged += new System.EventHandler(this.ckbProducts_CheckedChanged);
            // 
            // ckbProductGroup
            // 
            this.ckbProductGroup.AutoFoucsToNextControl = true;
            this.ckbProductGroup.AutoSize = true;
            this.ckbProductGroup.ControlCode = null;
            this.ckbProductGroup.ControlValue = null;
            this.ckbProductGroup.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbProductGroup.IsValueChanged = false;
            this.ckbProductGroup.Location = new System.Drawing.Point(9, 122);
            this.ckbProductGroup.Name = "ckbProductGroup";
            this.ckbProductGroup.Size = new System.Drawing.Size(105, 19);
            this.ckbProductGroup.TabIndex = 137;
            this.ckbProductGroup.Text = "Product Group";
            this.ckbProductGroup.UseVisualStyleBackColor = true;
            this.ckbProductGroup.CheckedChanged += new System.EventHandler(this.ckbProductGroup_CheckedChanged);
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
            this.cbProduct.Enabled = false;
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.IsValueChanged = false;
            this.cbProduct.Location = new System.Drawing.Point(132, 97);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(252, 21);
            this.cbProduct.TabIndex = 138;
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
            this.cbProductGroup.Location = new System.Drawing.Point(132, 121);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(252, 21);
            this.cbProductGroup.TabIndex = 139;
            // 
            // cbProductCategory
            // 
            this.cbProductCategory.AllowDrop = true;
            this.cbProductCategory.AllowEmptyString = true;
            this.cbProductCategory.AllowNonListItem = false;
            this.cbProductCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductCategory.AutoFocusToPreviousControl = true;
            this.cbProductCategory.AutoFoucsToNextControl = true;
            this.cbProductCategory.ControlCode = null;
            this.cbProductCategory.ControlValue = null;
            this.cbProductCategory.Enabled = false;
            this.cbProductCategory.FormattingEnabled = true;
            this.cbProductCategory.HasControlKeyPressed = false;
            this.cbProductCategory.IsValueChanged = false;
            this.cbProductCategory.Location = new System.Drawing.Point(132, 73);
            this.cbProductCategory.Name = "cbProductCategory";
            this.cbProductCategory.RefreshOnFocus = false;
            this.cbProductCategory.Size = new System.Drawing.Size(252, 21);
            this.cbProductCategory.TabIndex = 141;
            // 
            // ckbProductCategory
            // 
            this.ckbProductCategory.AutoFoucsToNextControl = true;
            this.ckbProductCategory.AutoSize = true;
            this.ckbProductCategory.ControlCode = null;
            this.ckbProductCategory.ControlValue = null;
            this.ckbProductCategory.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbProductCategory.IsValueChanged = false;
            this.ckbProductCategory.Location = new System.Drawing.Point(9, 74);
            this.ckbProductCategory.Name = "ckbProductCategory";
            this.ckbProductCategory.Size = new System.Drawing.Size(119, 19);
            this.ckbProductCategory.TabIndex = 140;
            this.ckbProductCategory.Text = "Product Category";
            this.ckbProductCategory.UseVisualStyleBackColor = true;
            this.ckbProductCategory.CheckedChanged += new System.EventHandler(this.ckbProductCategory_CheckedChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Verdana", 17F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(399, 43);
            this.lblTitle.TabIndex = 142;
            this.lblTitle.Text = "LPO Report";
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(210, 169);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 143;
            this.btnShow.Tag = "F7";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmLPOReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 212);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cbProductCategory);
            this.Controls.Add(this.ckbProductCategory);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.ckbProductGroup);
            this.Controls.Add(this.ckbProducts);
            this.Controls.Add(this.ckbSupplier);
            this.Controls.Add(this.cbSupplier);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.btnClose);
            this.Name = "btnShow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LPO Report ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

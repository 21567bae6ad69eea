namespace JalroNia.Accounts.GridviewReports
{
    partial class frmTransactionReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ZenbeVia.Windows.Forms.Label lblDateFrom;
        private ZenbeVia.Windows.Forms.Label lblDateTo;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenbeVia.Windows.Forms.CheckedListBox clbVoucherTypes;
        public ZenbeVia.Windows.Forms.CheckBox chkAllVoucherTypes;
        private ZenbeVia.Windows.Forms.CheckBox chkDebitTrans;
        private ZenbeVia.Windows.Forms.CheckBox chkCreditTrans;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        private ZenleTo.SalesRouteCombo cbSalesRoute;
        public DevExpress.XtraEditors.LabelControl titleLabel1;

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
        ///  Initializes all fixed components on the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransactionReport));
            this.lblDateFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblDateTo = new ZenbeVia.Windows.Forms.Label();
            this.clbVoucherTypes = new ZenbeVia.Windows.Forms.CheckedListBox();
            this.chkAllVoucherTypes = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.chkDebitTrans = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCreditTrans = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.titleLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.ControlCode = null;
            this.lblDateFrom.Location = new System.Drawing.Point(60, 44);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(30, 13);
            this.lblDateFrom.TabIndex = 0;
            this.lblDateFrom.Text = "From";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd-MMM-yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(96, 41);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(116, 20);
            this.dtpFrom.TabIndex = 1;
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd-MMM-yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(240, 41);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(116, 20);
            this.dtpTo.TabIndex = 1;
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.ControlCode = null;
            this.lblDateTo.Location = new System.Drawing.Point(217, 44);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(20, 13);
            this.lblDateTo.TabIndex = 0;
            this.lblDateTo.Text = "To";
            // 
            // clbVoucherTypes
            // 
            this.clbVoucherTypes.FormattingEnabled = true;
            this.clbVoucherTypes.HorizontalScrollbar = true;
            this.clbVoucherTypes.Location = new System.Drawing.Point(12, 118);
            this.clbVoucherTypes.MultiColumn = true;
            this.clbVoucherTypes.Name = "clbVoucherTypes";
            this.clbVoucherTypes.Size = new System.Drawing.Size(390, 124);
            this.clbVoucherTypes.TabIndex = 4;
            // 
            // chkAllVoucherTypes
            // 
            this.chkAllVoucherTypes.AutoFoucsToNextControl = true;
            this.chkAllVoucherTypes.AutoSize = true;
            this.chkAllVoucherTypes.ControlCode = null;
            this.chkAllVoucherTypes.ControlValue = null;
            this.chkAllVoucherTypes.IsValueChanged = false;
            this.chkAllVoucherTypes.Location = new System.Drawing.Point(12, 92);
            this.chkAllVoucherTypes.Name = "chkAllVoucherTypes";
            this.chkAllVoucherTypes.Size = new System.Drawing.Size(112, 17);
            this.chkAllVoucherTypes.TabIndex = 5;
            this.chkAllVoucherTypes.Text = "all voucher types";
            this.chkAllVoucherTypes.UseVisualStyleBackColor = true;
            this.chkAllVoucherTypes.CheckedChanged += new System.EventHandler(this.chkAllVoucherTypes_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(210, 263);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Tag = "N";
            this.btnClose.Text = "&Close";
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
            this.btnShow.Location = new System.Drawing.Point(127, 263);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 7;
            this.btnShow.Tag = "V";
            this.btnShow.Text = "&Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-7, 246);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(430, 11);
            this.lineSeprator2.TabIndex = 3;
            this.lineSeprator2.TabStop = false;
            // 
            // chkDebitTrans
            // 
            this.chkDebitTrans.AutoFoucsToNextControl = true;
            this.chkDebitTrans.AutoSize = true;
            this.chkDebitTrans.ControlCode = null;
            this.chkDebitTrans.ControlValue = null;
            this.chkDebitTrans.IsValueChanged = false;
            this.chkDebitTrans.Location = new System.Drawing.Point(149, 92);
            this.chkDebitTrans.Name = "chkDebitTrans";
            this.chkDebitTrans.Size = new System.Drawing.Size(115, 17);
            this.chkDebitTrans.TabIndex = 8;
            this.chkDebitTrans.Text = "Show Debit Trans";
            this.chkDebitTrans.UseVisualStyleBackColor = true;
            // 
            // chkCreditTrans
            // 
            this.chkCreditTrans.AutoFoucsToNextControl = true;
            this.chkCreditTrans.AutoSize = true;
            this.chkCreditTrans.ControlCode = null;
            this.chkCreditTrans.ControlValue = null;
            this.chkCreditTrans.IsValueChanged = false;
            this.chkCreditTrans.Location = new System.Drawing.Point(290, 92);
            this.chkCreditTrans.Name = "chkCreditTrans";
            this.chkCreditTrans.Size = new System.Drawing.Size(112, 17);
            this.chkCreditTrans.TabIndex = 8;
            this.chkCreditTrans.Text = "Show Credit Trans";
            this.chkCreditTrans.UseVisualStyleBackColor = true;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.IsValueChanged = false;
            this.chkSalesRoute.Location = new System.Drawing.Point(12, 67);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(87, 17);
            this.chkSalesRoute.TabIndex = 9;
            this.chkSalesRoute.Text = "Sales Route:";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            this.chkSalesRoute.Visible = false;
            this.chkSalesRoute.CheckedChanged += new System.EventHandler(this.chkSalesRoute_CheckedChanged);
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
            this.cbSalesRoute.Enabled = false;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.IsValueChanged = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(101, 66);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(154, 21);
            this.cbSalesRoute.TabIndex = 10;
            this.cbSalesRoute.Visible = false;
            // 
            // titleLabel1
            // 
            this.titleLabel1.Appearance.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.titleLabel1.Appearance.Options.UseFont = true;
            this.titleLabel1.Appearance.Options.UseForeColor = true;
            this.titleLabel1.Appearance.Options.UseTextOptions = true;
            this.titleLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.titleLabel1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.titleLabel1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.titleLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel1.Location = new System.Drawing.Point(0, 0);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(416, 31);
            this.titleLabel1.TabIndex = 440;
            this.titleLabel1.Text = "Payables Bank Summary";
            // 
            // frmTransactionReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 305);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkSalesRoute);
            this.Controls.Add(this.chkCreditTrans);
            this.Controls.Add(this.chkDebitTrans);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.chkAllVoucherTypes);
            this.Controls.Add(this.clbVoucherTypes);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.lblDateFrom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "DCR";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmTransactionReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DateWise Transactions Report";
            this.Load += new System.EventHandler(this.frmTransactionReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

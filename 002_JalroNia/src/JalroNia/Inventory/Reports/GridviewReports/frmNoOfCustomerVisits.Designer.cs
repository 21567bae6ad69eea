namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmNoOfCustomerVisits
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNoOfCustomerVisits));
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.ckbSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkZeroVisit = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbMainRoute = new ZenleTo.MainRouteCombo();
            this.chkMainRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font(this.titleLabel1.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(35, 17);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(174, 26);
            this.titleLabel1.TabIndex = 3;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(91, 73);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(106, 20);
            this.dtpFromDate.TabIndex = 60;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(91, 101);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(105, 20);
            this.dtpToDate.TabIndex = 61;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(42, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 62;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(42, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 63;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(1, 46);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(592, 11);
            this.lineSeprator1.TabIndex = 64;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-21, 223);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(392, 11);
            this.lineSeprator2.TabIndex = 65;
            this.lineSeprator2.TabStop = false;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(63, 243);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 66;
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
            this.btnClose.Location = new System.Drawing.Point(146, 243);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 67;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.cbSalesRoute.Location = new System.Drawing.Point(91, 182);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(227, 21);
            this.cbSalesRoute.TabIndex = 68;
            // 
            // ckbSalesRoute
            // 
            this.ckbSalesRoute.AutoFoucsToNextControl = true;
            this.ckbSalesRoute.AutoSize = true;
            this.ckbSalesRoute.ControlCode = null;
            this.ckbSalesRoute.ControlValue = null;
            this.ckbSalesRoute.Location = new System.Drawing.Point(4, 184);
            this.ckbSalesRoute.Name = "ckbSalesRoute";
            this.ckbSalesRoute.Size = new System.Drawing.Size(83, 17);
            this.ckbSalesRoute.TabIndex = 69;
            this.ckbSalesRoute.UseVisualStyleBackColor = true;
            this.ckbSalesRoute.CheckedChanged += new System.EventHandler(this.ckbSalesRoute_CheckedChanged);
            // 
            // chkZeroVisit
            // 
            this.chkZeroVisit.AutoFoucsToNextControl = true;
            this.chkZeroVisit.AutoSize = true;
            this.chkZeroVisit.ControlCode = null;
            this.chkZeroVisit.ControlValue = null;
            this.chkZeroVisit.Location = new System.Drawing.Point(4, 205);
            this.chkZeroVisit.Name = "chkZeroVisit";
            this.chkZeroVisit.Size = new System.Drawing.Size(70, 17);
            this.chkZeroVisit.TabIndex = 70;
            this.chkZeroVisit.UseVisualStyleBackColor = true;
            // 
            // cbMainRoute
            // 
            this.cbMainRoute.AllowDrop = true;
            this.cbMainRoute.AllowEmptyString = true;
            this.cbMainRoute.AllowNonListItem = false;
            this.cbMainRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMainRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMainRoute.AutoFocusToPreviousControl = true;
            this.cbMainRoute.AutoFoucsToNextControl = true;
            this.cbMainRoute.ControlCode = null;
            this.cbMainRoute.ControlValue = null;
            this.cbMainRoute.FormattingEnabled = true;
            this.cbMainRoute.HasControlKeyPressed = false;
            this.cbMainRoute.Location = new System.Drawing.Point(91, 155);
            this.cbMainRoute.Name = "cbMainRoute";
            this.cbMainRoute.RefreshOnFocus = false;
            this.cbMainRoute.Size = new System.Drawing.Size(227, 21);
            this.cbMainRoute.TabIndex = 71;
            // 
            // chkMainRoute
            // 
            this.chkMainRoute.AutoFoucsToNextControl = true;
            this.chkMainRoute.AutoSize = true;
            this.chkMainRoute.ControlCode = null;
            this.chkMainRoute.ControlValue = null;
            this.chkMainRoute.Location = new System.Drawing.Point(4, 159);
            this.chkMainRoute.Name = "chkMainRoute";
            this.chkMainRoute.Size = new System.Drawing.Size(80, 17);
            this.chkMainRoute.TabIndex = 72;
            this.chkMainRoute.UseVisualStyleBackColor = true;
            this.chkMainRoute.CheckedChanged += new System.EventHandler(this.chkMainRoute_CheckedChanged);
            // 
            // frmNoOfCustomerVisits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 301);
            this.Controls.Add(this.chkMainRoute);
            this.Controls.Add(this.cbMainRoute);
            this.Controls.Add(this.chkZeroVisit);
            this.Controls.Add(this.ckbSalesRoute);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.titleLabel1);
            this.Name = "frmNoOfCustomerVisits";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmNoOfCustomerVisits_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenleTo.SalesRouteCombo cbSalesRoute;
        private ZenbeVia.Windows.Forms.CheckBox ckbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkZeroVisit;
        private ZenleTo.MainRouteCombo cbMainRoute;
        private ZenbeVia.Windows.Forms.CheckBox chkMainRoute;
    }
}

namespace JalroNia.Accounts.GridviewReports
{
    partial class frmPeriodwiseARReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.GroupBox groupBox2;
        public ZenleTo.SalesRouteCombo cbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        public ZenbeVia.Windows.Forms.CheckBox chkShowZeroBalance;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPeriodwiseARReport));
            this.groupBox2 = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.chkShowZeroBalance = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOptions
            // 
            this.pnlOptions.Size = new System.Drawing.Size(1153, 21);
            // 
            // groupBox2
            // 
            this.groupBox2.ControlCode = null;
            this.groupBox2.Controls.Add(this.chkShowZeroBalance);
            this.groupBox2.Controls.Add(this.btnShow);
            this.groupBox2.Controls.Add(this.lblToDate);
            this.groupBox2.Controls.Add(this.dtpTo);
            this.groupBox2.Controls.Add(this.dtpFrom);
            this.groupBox2.Controls.Add(this.cbSalesRoute);
            this.groupBox2.Controls.Add(this.chkSalesRoute);
            this.groupBox2.Location = new System.Drawing.Point(526, -6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(586, 60);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Controls.SetChildIndex(this.chkSalesRoute, 0);
            this.groupBox2.Controls.SetChildIndex(this.cbSalesRoute, 0);
            this.groupBox2.Controls.SetChildIndex(this.dtpFrom, 0);
            this.groupBox2.Controls.SetChildIndex(this.dtpTo, 0);
            this.groupBox2.Controls.SetChildIndex(this.lblToDate, 0);
            this.groupBox2.Controls.SetChildIndex(this.btnShow, 0);
            this.groupBox2.Controls.SetChildIndex(this.chkShowZeroBalance, 0);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(342, 9);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 138;
            this.btnShow.Tag = "L";
            this.btnShow.Text = "Sho&w";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(9, 42);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(33, 15);
            this.lblToDate.TabIndex = 136;
            this.lblToDate.Tag = "L";
            this.lblToDate.Text = "As on";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd-MMM-yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(226, 37);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(100, 21);
            this.dtpTo.TabIndex = 9;
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd-MMM-yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(102, 37);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(100, 21);
            this.dtpFrom.TabIndex = 8;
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
            this.cbSalesRoute.Location = new System.Drawing.Point(99, 10);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(227, 23);
            this.cbSalesRoute.TabIndex = 7;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.Location = new System.Drawing.Point(8, 12);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(94, 19);
            this.chkSalesRoute.TabIndex = 6;
            this.chkSalesRoute.Text = "Sales Route";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            this.chkSalesRoute.CheckedChanged += new System.EventHandler(this.chkSalesRoute_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(204, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 15);
            this.label3.TabIndex = 137;
            this.label3.Tag = "L";
            this.label3.Text = "as";
            // 
            // chkShowZeroBalance
            // 
            this.chkShowZeroBalance.AutoFoucsToNextControl = true;
            this.chkShowZeroBalance.AutoSize = true;
            this.chkShowZeroBalance.ControlCode = null;
            this.chkShowZeroBalance.ControlValue = null;
            this.chkShowZeroBalance.Location = new System.Drawing.Point(342, 42);
            this.chkShowZeroBalance.Name = "chkShowZeroBalance";
            this.chkShowZeroBalance.Size = new System.Drawing.Size(173, 19);
            this.chkShowZeroBalance.TabIndex = 139;
            this.chkShowZeroBalance.Text = "Show Zero Balance Also";
            this.chkShowZeroBalance.UseVisualStyleBackColor = true;
            // 
            // frmPeriodwiseARReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1139, 471);
            this.Controls.Add(this.groupBox2);
            this.Name = "frmPeriodwiseARReport";
            this.Text = "Periodwise Outstanding(AR)";
            this.Controls.SetChildIndex(this.pnlOptions, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

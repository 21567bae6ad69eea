namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmRestaurantDailySummaryReport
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
            this.cbReportType = new ZenbeVia.Windows.Forms.ComboBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.pnlParameters = new ZenbeVia.Windows.Forms.Panel();
            this.dtpTimeTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpTimeFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkTimePeriod = new ZenbeVia.Windows.Forms.CheckBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.btnMoreOption = new ZenbeVia.Windows.Forms.Button();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.pnlOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
            this.pnlParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportTitle.Location = new System.Drawing.Point(6, 45);
            this.lblReportTitle.Size = new System.Drawing.Size(40, 18);
            // 
            // cbReportType
            // 
            this.cbReportType.AllowDrop = true;
            this.cbReportType.AllowEmptyString = true;
            this.cbReportType.AllowNonListItem = false;
            this.cbReportType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbReportType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbReportType.AutoFocusToPreviousControl = true;
            this.cbReportType.AutoFoucsToNextControl = true;
            this.cbReportType.ControlCode = null;
            this.cbReportType.ControlValue = null;
            this.cbReportType.FormattingEnabled = true;
            this.cbReportType.HasControlKeyPressed = false;
            this.cbReportType.Items.AddRange(new object[] {
            "Mode Of Payment Summary Vs ADV",
            "Mode Of Payment Details Vs ADV",
            "Mode of Payment Summary Hourwise",
            "Mode of Payment Details Hourwise",
            "TypeWise Sales Summary",
            "ProductWise Sales Summary",
            "ProductWise Sales Summary Hourwise",
            "TypeWise And ProductWise Sales Summary Hourwise",
            "ProductWise Order Summary",
            "Order History",
            "Order And Tip",
            "PayType Summary",
            "Food Menu Classification",
            "CounterWise AmountFC Summary",
            "CounterWise AmountFC Detail",
            "Adv Summary With APC",
            "Taxwise Summary",
            "SecTax wise Summary",
            "Overall Summary",
            "Product Tax Vouchers",
            "Reprint Details"});
            this.cbReportType.Location = new System.Drawing.Point(101, 6);
            this.cbReportType.Name = "cbReportType";
            this.cbReportType.Size = new System.Drawing.Size(250, 23);
            this.cbReportType.TabIndex = 14;
            this.cbReportType.SelectedIndexChanged += new System.EventHandler(this.cbReportType_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(6, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 15);
            this.label3.TabIndex = 15;
            this.label3.Text = "Report Type";
            // 
            // pnlParameters
            // 
            this.pnlParameters.ControlCode = null;
            this.pnlParameters.Controls.Add(this.dtpTimeTo);
            this.pnlParameters.Controls.Add(this.dtpTimeFrom);
            this.pnlParameters.Controls.Add(this.chkTimePeriod);
            this.pnlParameters.Controls.Add(this.label5);
            this.pnlParameters.Controls.Add(this.btnMoreOption);
            this.pnlParameters.Controls.Add(this.btnShow);
            this.pnlParameters.Controls.Add(this.label4);
            this.pnlParameters.Controls.Add(this.dtpTo);
            this.pnlParameters.Controls.Add(this.dtpDateFrom);
            this.pnlParameters.Controls.Add(this.cbReportType);
            this.pnlParameters.Controls.Add(this.label3);
            this.pnlParameters.Location = new System.Drawing.Point(517, 0);
            this.pnlParameters.Name = "pnlParameters";
            this.pnlParameters.Size = new System.Drawing.Size(504, 91);
            this.pnlParameters.TabIndex = 14;
            // 
            // dtpTimeTo
            // 
            this.dtpTimeTo.AutoFoucsToNextControl = true;
            this.dtpTimeTo.ControlCode = null;
            this.dtpTimeTo.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.dtpTimeTo.Enabled = false;
            this.dtpTimeTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimeTo.Location = new System.Drawing.Point(295, 63);
            this.dtpTimeTo.Name = "dtpTimeTo";
            this.dtpTimeTo.Size = new System.Drawing.Size(197, 21);
            this.dtpTimeTo.TabIndex = 22;
            // 
            // dtpTimeFrom
            // 
            this.dtpTimeFrom.AutoFoucsToNextControl = true;
            this.dtpTimeFrom.ControlCode = null;
            this.dtpTimeFrom.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.dtpTimeFrom.Enabled = false;
            this.dtpTimeFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimeFrom.Location = new System.Drawing.Point(102, 63);
            this.dtpTimeFrom.Name = "dtpTimeFrom";
            this.dtpTimeFrom.Size = new System.Drawing.Size(187, 21);
            this.dtpTimeFrom.TabIndex = 21;
            // 
            // chkTimePeriod
            // 
            this.chkTimePeriod.AutoFoucsToNextControl = true;
            this.chkTimePeriod.AutoSize = true;
            this.chkTimePeriod.ControlCode = null;
            this.chkTimePeriod.ControlValue = null;
            this.chkTimePeriod.Location = new System.Drawing.Point(3, 63);
            this.chkTimePeriod.Name = "chkTimePeriod";
            this.chkTimePeriod.Size = new System.Drawing.Size(93, 19);
            this.chkTimePeriod.TabIndex = 20;
            this.chkTimePeriod.Text = "Time Period";
            this.chkTimePeriod.UseVisualStyleBackColor = true;
            this.chkTimePeriod.CheckedChanged += new System.EventHandler(this.chkTimePeriod_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(6, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 15);
            this.label5.TabIndex = 24;
            this.label5.Text = "Date";
            // 
            // btnMoreOption
            // 
            this.btnMoreOption.BackgroundImage = global::JalroNia.Properties.Resources.Settings_16x16;
            this.btnMoreOption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMoreOption.ButtonValue = null;
            this.btnMoreOption.ControlCode = null;
            this.btnMoreOption.Location = new System.Drawing.Point(325, 29);
            this.btnMoreOption.Name = "btnMoreOption";
            this.btnMoreOption.Size = new System.Drawing.Size(26, 23);
            this.btnMoreOption.TabIndex = 23;
            this.btnMoreOption.UseVisualStyleBackColor = true;
            this.btnMoreOption.Click += new System.EventHandler(this.btnMoreOption_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(357, 5);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(54, 23);
            this.btnShow.TabIndex = 19;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(195, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 18;
            this.label4.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(221, 31);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(91, 21);
            this.dtpTo.TabIndex = 17;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(101, 31);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(91, 21);
            this.dtpDateFrom.TabIndex = 16;
            // 
            // frmRestaurantDailySummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 434);
            this.Controls.Add(this.pnlParameters);
            this.Name = "frmRestaurantDailySummaryReport";
            this.Text = "Restaurant Daily Summary Report";
            this.Controls.SetChildIndex(this.pnlOptions, 0);
            this.Controls.SetChildIndex(this.pnlParameters, 0);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
            this.pnlParameters.ResumeLayout(false);
            this.pnlParameters.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.ComboBox cbReportType;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Panel pnlParameters;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTimeTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTimeFrom;
        private ZenbeVia.Windows.Forms.CheckBox chkTimePeriod;
        private ZenbeVia.Windows.Forms.Button btnMoreOption;
        private ZenbeVia.Windows.Forms.Label label5;
    }
}

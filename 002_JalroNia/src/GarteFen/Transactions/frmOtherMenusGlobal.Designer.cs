namespace GarteFen.Transactions
{
    partial class frmOtherMenusGlobal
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
            this.btnFinishedProducts = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.btnRefund = new ZenbeVia.Windows.Forms.Button();
            this.btnReturn = new ZenbeVia.Windows.Forms.Button();
            this.btnSettings = new ZenbeVia.Windows.Forms.Button();
            this.btnReservation = new ZenbeVia.Windows.Forms.Button();
            this.btnProducts = new ZenbeVia.Windows.Forms.Button();
            this.btnReservationReport = new ZenbeVia.Windows.Forms.Button();
            this.btnShiftCloseOpen = new ZenbeVia.Windows.Forms.Button();
            this.btnCashBalanceReport = new ZenbeVia.Windows.Forms.Button();
            this.btnCashPayment = new ZenbeVia.Windows.Forms.Button();
            this.btnCashReceipt = new ZenbeVia.Windows.Forms.Button();
            this.btnSync = new ZenbeVia.Windows.Forms.Button();
            this.mnuStaffFoods = new ZenbeVia.Windows.Forms.Button();
            this.btnBackup = new ZenbeVia.Windows.Forms.Button();
            this.btnKitchenProduction = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnFinishedProducts
            // 
            this.btnFinishedProducts.ButtonValue = null;
            this.btnFinishedProducts.ControlCode = null;
            this.btnFinishedProducts.Location = new System.Drawing.Point(5, 8);
            this.btnFinishedProducts.Name = "btnFinishedProducts";
            this.btnFinishedProducts.Size = new System.Drawing.Size(128, 37);
            this.btnFinishedProducts.TabIndex = 0;
            this.btnFinishedProducts.Text = "Finished Products";
            this.btnFinishedProducts.UseVisualStyleBackColor = true;
            this.btnFinishedProducts.Click += new System.EventHandler(this.btnFinishedProducts_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.DarkGray;
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Location = new System.Drawing.Point(277, 137);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(128, 37);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRefund
            // 
            this.btnRefund.ButtonValue = null;
            this.btnRefund.ControlCode = null;
            this.btnRefund.Location = new System.Drawing.Point(143, 8);
            this.btnRefund.Name = "btnRefund";
            this.btnRefund.Size = new System.Drawing.Size(128, 37);
            this.btnRefund.TabIndex = 2;
            this.btnRefund.Text = "Refund";
            this.btnRefund.UseVisualStyleBackColor = true;
            this.btnRefund.Click += new System.EventHandler(this.btnRefund_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.ButtonValue = null;
            this.btnReturn.ControlCode = null;
            this.btnReturn.Location = new System.Drawing.Point(277, 8);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(128, 37);
            this.btnReturn.TabIndex = 3;
            this.btnReturn.Text = "Sales Return";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.ButtonValue = null;
            this.btnSettings.ControlCode = null;
            this.btnSettings.Location = new System.Drawing.Point(5, 137);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(128, 37);
            this.btnSettings.TabIndex = 4;
            this.btnSettings.Text = "Settings";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnReservation
            // 
            this.btnReservation.ButtonValue = null;
            this.btnReservation.ControlCode = null;
            this.btnReservation.Location = new System.Drawing.Point(5, 51);
            this.btnReservation.Name = "btnReservation";
            this.btnReservation.Size = new System.Drawing.Size(128, 37);
            this.btnReservation.TabIndex = 5;
            this.btnReservation.Text = "Reservation";
            this.btnReservation.UseVisualStyleBackColor = true;
            this.btnReservation.Click += new System.EventHandler(this.btnReservation_Click);
            // 
            // btnProducts
            // 
            this.btnProducts.ButtonValue = null;
            this.btnProducts.ControlCode = null;
            this.btnProducts.Location = new System.Drawing.Point(277, 94);
            this.btnProducts.Name = "btnProducts";
            this.btnProducts.Size = new System.Drawing.Size(128, 37);
            this.btnProducts.TabIndex = 6;
            this.btnProducts.Text = "Products";
            this.btnProducts.UseVisualStyleBackColor = true;
            this.btnProducts.Click += new System.EventHandler(this.btnProducts_Click);
            // 
            // btnReservationReport
            // 
            this.btnReservationReport.ButtonValue = null;
            this.btnReservationReport.ControlCode = null;
            this.btnReservationReport.Location = new System.Drawing.Point(143, 51);
            this.btnReservationReport.Name = "btnReservationReport";
            this.btnReservationReport.Size = new System.Drawing.Size(128, 37);
            this.btnReservationReport.TabIndex = 7;
            this.btnReservationReport.Text = "Reservation Report";
            this.btnReservationReport.UseVisualStyleBackColor = true;
            this.btnReservationReport.Click += new System.EventHandler(this.btnReservationReport_Click);
            // 
            // btnShiftCloseOpen
            // 
            this.btnShiftCloseOpen.ButtonValue = null;
            this.btnShiftCloseOpen.ControlCode = null;
            this.btnShiftCloseOpen.Location = new System.Drawing.Point(143, 137);
            this.btnShiftCloseOpen.Name = "btnShiftCloseOpen";
            this.btnShiftCloseOpen.Size = new System.Drawing.Size(128, 37);
            this.btnShiftCloseOpen.TabIndex = 8;
            this.btnShiftCloseOpen.Text = "Shift Close / Open";
            this.btnShiftCloseOpen.UseVisualStyleBackColor = true;
            this.btnShiftCloseOpen.Click += new System.EventHandler(this.btnShiftCloseOpen_Click);
            // 
            // btnCashBalanceReport
            // 
            this.btnCashBalanceReport.ButtonValue = null;
            this.btnCashBalanceReport.ControlCode = null;
            this.btnCashBalanceReport.Location = new System.Drawing.Point(277, 51);
            this.btnCashBalanceReport.Name = "btnCashBalanceReport";
            this.btnCashBalanceReport.Size = new System.Drawing.Size(128, 37);
            this.btnCashBalanceReport.TabIndex = 9;
            this.btnCashBalanceReport.Text = "Cash Balance Report";
            this.btnCashBalanceReport.UseVisualStyleBackColor = true;
            this.btnCashBalanceReport.Click += new System.EventHandler(this.BtnCashBalanceReport_Click);
            // 
            // btnCashPayment
            // 
            this.btnCashPayment.ButtonValue = null;
            this.btnCashPayment.ControlCode = null;
            this.btnCashPayment.Enabled = false;
            this.btnCashPayment.Location = new System.Drawing.Point(5, 94);
            this.btnCashPayment.Name = "btnCashPayment";
            this.btnCashPayment.Size = new System.Drawing.Size(128, 37);
            this.btnCashPayment.TabIndex = 12;
            this.btnCashPayment.Text = "Cash Payment";
            this.btnCashPayment.UseVisualStyleBackColor = true;
            this.btnCashPayment.Click += new System.EventHandler(this.btnCashPayment_Click);
            // 
            // btnCashReceipt
            // 
            this.btnCashReceipt.ButtonValue = null;
            this.btnCashReceipt.ControlCode = null;
            this.btnCashReceipt.Enabled = false;
            this.btnCashReceipt.Location = new System.Drawing.Point(143, 94);
            this.btnCashReceipt.Name = "btnCashReceipt";
            this.btnCashReceipt.Size = new System.Drawing.Size(128, 37);
            this.btnCashReceipt.TabIndex = 13;
            this.btnCashReceipt.Text = "Cash Receipt";
            this.btnCashReceipt.UseVisualStyleBackColor = true;
            this.btnCashReceipt.Click += new System.EventHandler(this.btnCashReceipt_Click);
            // 
            // btnSync
            // 
            this.btnSync.ButtonValue = null;
            this.btnSync.ControlCode = null;
            this.btnSync.Location = new System.Drawing.Point(277, 180);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(128, 37);
            this.btnSync.TabIndex = 14;
            this.btnSync.Text = "Sync";
            this.btnSync.UseVisualStyleBackColor = true;
            this.btnSync.Visible = false;
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // mnuStaffFoods
            // 
            this.mnuStaffFoods.ButtonValue = null;
            this.mnuStaffFoods.ControlCode = null;
            this.mnuStaffFoods.Location = new System.Drawing.Point(5, 180);
            this.mnuStaffFoods.Name = "mnuStaffFoods";
            this.mnuStaffFoods.Size = new System.Drawing.Size(128, 37);
            this.mnuStaffFoods.TabIndex = 6;
            this.mnuStaffFoods.Text = "Staff Food";
            this.mnuStaffFoods.UseVisualStyleBackColor = true;
            this.mnuStaffFoods.Click += new System.EventHandler(this.mnuStaffFoods_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.ButtonValue = null;
            this.btnBackup.ControlCode = null;
            this.btnBackup.Location = new System.Drawing.Point(143, 180);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(128, 37);
            this.btnBackup.TabIndex = 14;
            this.btnBackup.Text = "Backup";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnKitchenProduction
            // 
            this.btnKitchenProduction.ButtonValue = null;
            this.btnKitchenProduction.ControlCode = null;
            this.btnKitchenProduction.Location = new System.Drawing.Point(5, 223);
            this.btnKitchenProduction.Name = "btnKitchenProduction";
            this.btnKitchenProduction.Size = new System.Drawing.Size(128, 37);
            this.btnKitchenProduction.TabIndex = 6;
            this.btnKitchenProduction.Text = "Kitchen Production";
            this.btnKitchenProduction.UseVisualStyleBackColor = true;
            this.btnKitchenProduction.Visible = false;
            this.btnKitchenProduction.Click += new System.EventHandler(this.btnKitchenProduction_Click);
            // 
            // frmOtherMenusGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 270);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.btnSync);
            this.Controls.Add(this.btnCashPayment);
            this.Controls.Add(this.btnCashReceipt);
            this.Controls.Add(this.btnCashBalanceReport);
            this.Controls.Add(this.btnShiftCloseOpen);
            this.Controls.Add(this.btnReservationReport);
            this.Controls.Add(this.btnKitchenProduction);
            this.Controls.Add(this.mnuStaffFoods);
            this.Controls.Add(this.btnProducts);
            this.Controls.Add(this.btnReservation);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnRefund);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnFinishedProducts);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOtherMenusGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Other Menus";
            this.Load += new System.EventHandler(this.frmOtherMenus_Load);
            this.ResumeLayout(false);

        }

        private ZenbeVia.Windows.Forms.Button btnFinishedProducts;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.Button btnRefund;
        private ZenbeVia.Windows.Forms.Button btnReturn;
        private ZenbeVia.Windows.Forms.Button btnSettings;
        private ZenbeVia.Windows.Forms.Button btnReservation;
        private ZenbeVia.Windows.Forms.Button btnProducts;
        private ZenbeVia.Windows.Forms.Button btnReservationReport;
        private ZenbeVia.Windows.Forms.Button btnShiftCloseOpen;
        private ZenbeVia.Windows.Forms.Button btnCashBalanceReport;
        private ZenbeVia.Windows.Forms.Button btnCashPayment;
        private ZenbeVia.Windows.Forms.Button btnCashReceipt;
        private ZenbeVia.Windows.Forms.Button btnSync;
        private ZenbeVia.Windows.Forms.Button mnuStaffFoods;
        private ZenbeVia.Windows.Forms.Button btnBackup;
        private ZenbeVia.Windows.Forms.Button btnKitchenProduction;
    }
}

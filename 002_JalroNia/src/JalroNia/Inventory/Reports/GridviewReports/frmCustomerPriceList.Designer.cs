namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmCustomerPriceList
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
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(9, 7);
            // 
            // pnlOptions
            // 
            this.pnlOptions.Location = new System.Drawing.Point(1, 43);
            this.pnlOptions.Size = new System.Drawing.Size(864, 24);
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Controls.Add(this.cbParty);
            this.panel1.Location = new System.Drawing.Point(526, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(427, 59);
            this.panel1.TabIndex = 17;
            this.panel1.Controls.SetChildIndex(this.cbParty, 0);
            this.panel1.Controls.SetChildIndex(this.btnShow, 0);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(131, 33);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(86, 23);
            this.btnShow.TabIndex = 20;
            this.btnShow.Text = "";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = false;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.Location = new System.Drawing.Point(97, 10);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = false;
            this.cbParty.Size = new System.Drawing.Size(302, 23);
            this.cbParty.TabIndex = 0;
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(20, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 15);
            this.label3.TabIndex = 1;
            this.label3.Text = "";
            // 
            // frmCustomerPriceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 448);
            this.Controls.Add(this.panel1);
            this.Name = "frmCustomerPriceList";
            this.Text = "";
            this.Shown += new System.EventHandler(this.frmCustomerPriceList_Shown);
            this.Controls.SetChildIndex(this.pnlOptions, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenleTo.AccLedgerCombo cbParty;
    }
}

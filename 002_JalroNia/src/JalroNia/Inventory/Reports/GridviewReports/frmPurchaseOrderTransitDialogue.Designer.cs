namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmPurchaseOrderTransitDialogue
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
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.chkParty = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.rbPhyWarehouse = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbVanWarehouse = new ZenbeVia.Windows.Forms.RadioButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(15, 18);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "From Date";
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateFrom.Location = new System.Drawing.Point(160, 15);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(240, 24);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(15, 50);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To Date";
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateTo.Location = new System.Drawing.Point(160, 47);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(240, 24);
            // 
            // chkWarehouse
            // 
            this.chkWarehouse.AutoSize = true;
            this.chkWarehouse.Location = new System.Drawing.Point(15, 81);
            this.chkWarehouse.Name = "chkWarehouse";
            this.chkWarehouse.Text = "Warehouse";
            this.chkWarehouse.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWarehouse.Location = new System.Drawing.Point(160, 79);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.Size = new System.Drawing.Size(240, 24);
            // 
            // chkParty
            // 
            this.chkParty.AutoSize = true;
            this.chkParty.Location = new System.Drawing.Point(15, 113);
            this.chkParty.Name = "chkParty";
            this.chkParty.Text = "Party";
            this.chkParty.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // cbParty
            // 
            this.cbParty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParty.Location = new System.Drawing.Point(160, 111);
            this.cbParty.Name = "cbParty";
            this.cbParty.Size = new System.Drawing.Size(240, 24);
            // 
            // rbPhyWarehouse
            // 
            this.rbPhyWarehouse.AutoSize = true;
            this.rbPhyWarehouse.Location = new System.Drawing.Point(160, 143);
            this.rbPhyWarehouse.Name = "rbPhyWarehouse";
            this.rbPhyWarehouse.Size = new System.Drawing.Size(240, 24);
            this.rbPhyWarehouse.Text = "Physical Warehouse";
            // 
            // rbVanWarehouse
            // 
            this.rbVanWarehouse.AutoSize = true;
            this.rbVanWarehouse.Location = new System.Drawing.Point(160, 175);
            this.rbVanWarehouse.Name = "rbVanWarehouse";
            this.rbVanWarehouse.Size = new System.Drawing.Size(240, 24);
            this.rbVanWarehouse.Text = "Van Warehouse";
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(160, 215);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 32);
            this.btnShow.Text = "&Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(270, 215);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmPurchaseOrderTransitDialogue
            // 
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 260);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.rbVanWarehouse);
            this.Controls.Add(this.rbPhyWarehouse);
            this.Controls.Add(this.cbParty);
            this.Controls.Add(this.chkParty);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.chkWarehouse);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.lblFrom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPurchaseOrderTransitDialogue";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purchase Order In-transit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        private ZenbeVia.Windows.Forms.Label lblTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateTo;
        public ZenbeVia.Windows.Forms.CheckBox chkWarehouse;
        public ZenleTo.WarehouseCombo cbWarehouse;
        public ZenbeVia.Windows.Forms.CheckBox chkParty;
        public ZenleTo.AccLedgerCombo cbParty;
        public ZenbeVia.Windows.Forms.RadioButton rbPhyWarehouse;
        public ZenbeVia.Windows.Forms.RadioButton rbVanWarehouse;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}

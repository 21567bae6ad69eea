namespace JalroNia.Inventory.Masters
{
    partial class frmSittingTables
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
            this.lblTableNo = new ZenbeVia.Windows.Forms.Label();
            this.txtTableNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lblLocation = new ZenbeVia.Windows.Forms.Label();
            this.cbLocation = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblNoofSeats = new ZenbeVia.Windows.Forms.Label();
            this.txtNoofSeats = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblPriceCategory = new ZenbeVia.Windows.Forms.Label();
            this.cbPriceCategory = new ZenleTo.PriceCategoryCombo();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblTableNo
            // 
            this.lblTableNo.AutoSize = true;
            this.lblTableNo.Location = new System.Drawing.Point(15, 18);
            this.lblTableNo.Name = "lblTableNo";
            this.lblTableNo.Text = "Table No";
            // 
            // txtTableNo
            // 
            this.txtTableNo.Location = new System.Drawing.Point(160, 15);
            this.txtTableNo.Name = "txtTableNo";
            this.txtTableNo.Size = new System.Drawing.Size(240, 24);
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(15, 50);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Text = "Location";
            // 
            // cbLocation
            // 
            this.cbLocation.Location = new System.Drawing.Point(160, 47);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.Size = new System.Drawing.Size(240, 24);
            // 
            // lblNoofSeats
            // 
            this.lblNoofSeats.AutoSize = true;
            this.lblNoofSeats.Location = new System.Drawing.Point(15, 82);
            this.lblNoofSeats.Name = "lblNoofSeats";
            this.lblNoofSeats.Text = "No. of Seats";
            // 
            // txtNoofSeats
            // 
            this.txtNoofSeats.Location = new System.Drawing.Point(160, 79);
            this.txtNoofSeats.Name = "txtNoofSeats";
            this.txtNoofSeats.Size = new System.Drawing.Size(140, 24);
            // 
            // lblPriceCategory
            // 
            this.lblPriceCategory.AutoSize = true;
            this.lblPriceCategory.Location = new System.Drawing.Point(15, 114);
            this.lblPriceCategory.Name = "lblPriceCategory";
            this.lblPriceCategory.Text = "Price Category";
            // 
            // cbPriceCategory
            // 
            this.cbPriceCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPriceCategory.Location = new System.Drawing.Point(160, 111);
            this.cbPriceCategory.Name = "cbPriceCategory";
            this.cbPriceCategory.Size = new System.Drawing.Size(240, 24);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(60, 151);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 32);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(160, 151);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 32);
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(260, 151);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSittingTables
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 196);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cbPriceCategory);
            this.Controls.Add(this.lblPriceCategory);
            this.Controls.Add(this.txtNoofSeats);
            this.Controls.Add(this.lblNoofSeats);
            this.Controls.Add(this.cbLocation);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.txtTableNo);
            this.Controls.Add(this.lblTableNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSittingTables";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sitting Tables";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblTableNo;
        private ZenbeVia.Windows.Forms.TextBox txtTableNo;
        private ZenbeVia.Windows.Forms.Label lblLocation;
        private ZenbeVia.Windows.Forms.ComboBox cbLocation;
        private ZenbeVia.Windows.Forms.Label lblNoofSeats;
        private ZenbeVia.Windows.Forms.NumericTextBox txtNoofSeats;
        private ZenbeVia.Windows.Forms.Label lblPriceCategory;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}

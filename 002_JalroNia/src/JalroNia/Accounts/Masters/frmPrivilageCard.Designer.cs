namespace JalroNia.Accounts.Masters
{
    partial class frmPrivilageCard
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
            this.lblCardNumber = new ZenbeVia.Windows.Forms.Label();
            this.txtCardNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCardHolderName = new ZenbeVia.Windows.Forms.Label();
            this.txtCardHolderName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress1 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress2 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblMobile = new ZenbeVia.Windows.Forms.Label();
            this.txtMobile = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPhone = new ZenbeVia.Windows.Forms.Label();
            this.txtPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCardType = new ZenbeVia.Windows.Forms.Label();
            this.txtCardType = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPriceCategory = new ZenbeVia.Windows.Forms.Label();
            this.cbPriceCategory = new ZenleTo.PriceCategoryCombo();
            this.lblActivateDate = new ZenbeVia.Windows.Forms.Label();
            this.dtpActivateDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblExpiryDate = new ZenbeVia.Windows.Forms.Label();
            this.dtpExpiryDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.AutoSize = true;
            this.lblCardNumber.Location = new System.Drawing.Point(15, 18);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Text = "Card Number";
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.Location = new System.Drawing.Point(160, 15);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Size = new System.Drawing.Size(240, 24);
            // 
            // lblCardHolderName
            // 
            this.lblCardHolderName.AutoSize = true;
            this.lblCardHolderName.Location = new System.Drawing.Point(15, 50);
            this.lblCardHolderName.Name = "lblCardHolderName";
            this.lblCardHolderName.Text = "Card Holder Name";
            // 
            // txtCardHolderName
            // 
            this.txtCardHolderName.Location = new System.Drawing.Point(160, 47);
            this.txtCardHolderName.Name = "txtCardHolderName";
            this.txtCardHolderName.Size = new System.Drawing.Size(240, 24);
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.Location = new System.Drawing.Point(15, 82);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Text = "Address 1";
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(160, 79);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(240, 24);
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.Location = new System.Drawing.Point(15, 114);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Text = "Address 2";
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(160, 111);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(240, 24);
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.Location = new System.Drawing.Point(15, 146);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Text = "Mobile";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(160, 143);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(240, 24);
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(15, 178);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Text = "Phone";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(160, 175);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(240, 24);
            // 
            // lblCardType
            // 
            this.lblCardType.AutoSize = true;
            this.lblCardType.Location = new System.Drawing.Point(15, 210);
            this.lblCardType.Name = "lblCardType";
            this.lblCardType.Text = "Card Type";
            // 
            // txtCardType
            // 
            this.txtCardType.Location = new System.Drawing.Point(160, 207);
            this.txtCardType.Name = "txtCardType";
            this.txtCardType.Size = new System.Drawing.Size(240, 24);
            // 
            // lblPriceCategory
            // 
            this.lblPriceCategory.AutoSize = true;
            this.lblPriceCategory.Location = new System.Drawing.Point(15, 242);
            this.lblPriceCategory.Name = "lblPriceCategory";
            this.lblPriceCategory.Text = "Price Category";
            // 
            // cbPriceCategory
            // 
            this.cbPriceCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPriceCategory.Location = new System.Drawing.Point(160, 239);
            this.cbPriceCategory.Name = "cbPriceCategory";
            this.cbPriceCategory.Size = new System.Drawing.Size(240, 24);
            // 
            // lblActivateDate
            // 
            this.lblActivateDate.AutoSize = true;
            this.lblActivateDate.Location = new System.Drawing.Point(15, 274);
            this.lblActivateDate.Name = "lblActivateDate";
            this.lblActivateDate.Text = "Activate Date";
            // 
            // dtpActivateDate
            // 
            this.dtpActivateDate.CustomFormat = "dd/MM/yyyy";
            this.dtpActivateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpActivateDate.Location = new System.Drawing.Point(160, 271);
            this.dtpActivateDate.Name = "dtpActivateDate";
            this.dtpActivateDate.Size = new System.Drawing.Size(140, 24);
            // 
            // lblExpiryDate
            // 
            this.lblExpiryDate.AutoSize = true;
            this.lblExpiryDate.Location = new System.Drawing.Point(15, 306);
            this.lblExpiryDate.Name = "lblExpiryDate";
            this.lblExpiryDate.Text = "Expiry Date";
            // 
            // dtpExpiryDate
            // 
            this.dtpExpiryDate.CustomFormat = "dd/MM/yyyy";
            this.dtpExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpiryDate.Location = new System.Drawing.Point(160, 303);
            this.dtpExpiryDate.Name = "dtpExpiryDate";
            this.dtpExpiryDate.Size = new System.Drawing.Size(140, 24);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(60, 343);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 32);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(160, 343);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 32);
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(260, 343);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmPrivilageCard
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 388);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dtpExpiryDate);
            this.Controls.Add(this.lblExpiryDate);
            this.Controls.Add(this.dtpActivateDate);
            this.Controls.Add(this.lblActivateDate);
            this.Controls.Add(this.cbPriceCategory);
            this.Controls.Add(this.lblPriceCategory);
            this.Controls.Add(this.txtCardType);
            this.Controls.Add(this.lblCardType);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.lblAddress2);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.lblAddress1);
            this.Controls.Add(this.txtCardHolderName);
            this.Controls.Add(this.lblCardHolderName);
            this.Controls.Add(this.txtCardNumber);
            this.Controls.Add(this.lblCardNumber);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrivilageCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Privilege Card";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPrivilageCard_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblCardNumber;
        private ZenbeVia.Windows.Forms.TextBox txtCardNumber;
        private ZenbeVia.Windows.Forms.Label lblCardHolderName;
        private ZenbeVia.Windows.Forms.TextBox txtCardHolderName;
        private ZenbeVia.Windows.Forms.Label lblAddress1;
        private ZenbeVia.Windows.Forms.TextBox txtAddress1;
        private ZenbeVia.Windows.Forms.Label lblAddress2;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.TextBox txtMobile;
        private ZenbeVia.Windows.Forms.Label lblPhone;
        private ZenbeVia.Windows.Forms.TextBox txtPhone;
        private ZenbeVia.Windows.Forms.Label lblCardType;
        private ZenbeVia.Windows.Forms.TextBox txtCardType;
        private ZenbeVia.Windows.Forms.Label lblPriceCategory;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenbeVia.Windows.Forms.Label lblActivateDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpActivateDate;
        private ZenbeVia.Windows.Forms.Label lblExpiryDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpExpiryDate;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}

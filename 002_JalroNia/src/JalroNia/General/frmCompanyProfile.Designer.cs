namespace JalroNia.General
{
    partial class frmCompanyProfile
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
            this.lblRegisteredName = new ZenbeVia.Windows.Forms.Label();
            this.txtRegisteredName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRegisteredNameArabic = new ZenbeVia.Windows.Forms.Label();
            this.txtRegisteredNameArabic = new ZenbeVia.Windows.Forms.TextBox();
            this.lblTaxRegNo = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxRegNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCRNumber = new ZenbeVia.Windows.Forms.Label();
            this.txtCRNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.lblBuildingNo = new ZenbeVia.Windows.Forms.Label();
            this.txtBuildingNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lblStreetName = new ZenbeVia.Windows.Forms.Label();
            this.txtStreetName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblDistrict = new ZenbeVia.Windows.Forms.Label();
            this.txtDistrict = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCity = new ZenbeVia.Windows.Forms.Label();
            this.txtCity = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCountrySubEntity = new ZenbeVia.Windows.Forms.Label();
            this.txtCountrySubEntity = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCountry = new ZenbeVia.Windows.Forms.Label();
            this.txtCountry = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPostalCode = new ZenbeVia.Windows.Forms.Label();
            this.txtPostalCode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAdditionalNo = new ZenbeVia.Windows.Forms.Label();
            this.txtAdditionalNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lblEmailAddress = new ZenbeVia.Windows.Forms.Label();
            this.txtEmailAddress = new ZenbeVia.Windows.Forms.TextBox();
            this.lblTelephone = new ZenbeVia.Windows.Forms.Label();
            this.txtTelephone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblMobile = new ZenbeVia.Windows.Forms.Label();
            this.txtMobile = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCompanyLogo = new ZenbeVia.Windows.Forms.Label();
            this.picCompanyLogo = new System.Windows.Forms.PictureBox();
            this.btnBrowseLogo = new ZenbeVia.Windows.Forms.Button();
            this.btnClearLogo = new ZenbeVia.Windows.Forms.Button();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblRegisteredName
            // 
            this.lblRegisteredName.AutoSize = true;
            this.lblRegisteredName.Location = new System.Drawing.Point(15, 18);
            this.lblRegisteredName.Name = "lblRegisteredName";
            this.lblRegisteredName.Text = "Registered Name";
            // 
            // txtRegisteredName
            // 
            this.txtRegisteredName.Location = new System.Drawing.Point(190, 15);
            this.txtRegisteredName.Name = "txtRegisteredName";
            this.txtRegisteredName.Size = new System.Drawing.Size(240, 24);
            // 
            // lblRegisteredNameArabic
            // 
            this.lblRegisteredNameArabic.AutoSize = true;
            this.lblRegisteredNameArabic.Location = new System.Drawing.Point(15, 50);
            this.lblRegisteredNameArabic.Name = "lblRegisteredNameArabic";
            this.lblRegisteredNameArabic.Text = "Registered Name (Arabic)";
            // 
            // txtRegisteredNameArabic
            // 
            this.txtRegisteredNameArabic.Location = new System.Drawing.Point(190, 47);
            this.txtRegisteredNameArabic.Name = "txtRegisteredNameArabic";
            this.txtRegisteredNameArabic.Size = new System.Drawing.Size(240, 24);
            // 
            // lblTaxRegNo
            // 
            this.lblTaxRegNo.AutoSize = true;
            this.lblTaxRegNo.Location = new System.Drawing.Point(15, 82);
            this.lblTaxRegNo.Name = "lblTaxRegNo";
            this.lblTaxRegNo.Text = "Tax Reg. No";
            // 
            // txtTaxRegNo
            // 
            this.txtTaxRegNo.Location = new System.Drawing.Point(190, 79);
            this.txtTaxRegNo.Name = "txtTaxRegNo";
            this.txtTaxRegNo.Size = new System.Drawing.Size(240, 24);
            // 
            // lblCRNumber
            // 
            this.lblCRNumber.AutoSize = true;
            this.lblCRNumber.Location = new System.Drawing.Point(15, 114);
            this.lblCRNumber.Name = "lblCRNumber";
            this.lblCRNumber.Text = "CR Number";
            // 
            // txtCRNumber
            // 
            this.txtCRNumber.Location = new System.Drawing.Point(190, 111);
            this.txtCRNumber.Name = "txtCRNumber";
            this.txtCRNumber.Size = new System.Drawing.Size(240, 24);
            // 
            // lblBuildingNo
            // 
            this.lblBuildingNo.AutoSize = true;
            this.lblBuildingNo.Location = new System.Drawing.Point(15, 146);
            this.lblBuildingNo.Name = "lblBuildingNo";
            this.lblBuildingNo.Text = "Building No";
            // 
            // txtBuildingNo
            // 
            this.txtBuildingNo.Location = new System.Drawing.Point(190, 143);
            this.txtBuildingNo.Name = "txtBuildingNo";
            this.txtBuildingNo.Size = new System.Drawing.Size(240, 24);
            // 
            // lblStreetName
            // 
            this.lblStreetName.AutoSize = true;
            this.lblStreetName.Location = new System.Drawing.Point(15, 178);
            this.lblStreetName.Name = "lblStreetName";
            this.lblStreetName.Text = "Street Name";
            // 
            // txtStreetName
            // 
            this.txtStreetName.Location = new System.Drawing.Point(190, 175);
            this.txtStreetName.Name = "txtStreetName";
            this.txtStreetName.Size = new System.Drawing.Size(240, 24);
            // 
            // lblDistrict
            // 
            this.lblDistrict.AutoSize = true;
            this.lblDistrict.Location = new System.Drawing.Point(15, 210);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Text = "District";
            // 
            // txtDistrict
            // 
            this.txtDistrict.Location = new System.Drawing.Point(190, 207);
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.Size = new System.Drawing.Size(240, 24);
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(15, 242);
            this.lblCity.Name = "lblCity";
            this.lblCity.Text = "City";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(190, 239);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(240, 24);
            // 
            // lblCountrySubEntity
            // 
            this.lblCountrySubEntity.AutoSize = true;
            this.lblCountrySubEntity.Location = new System.Drawing.Point(15, 274);
            this.lblCountrySubEntity.Name = "lblCountrySubEntity";
            this.lblCountrySubEntity.Text = "Country Sub-entity";
            // 
            // txtCountrySubEntity
            // 
            this.txtCountrySubEntity.Location = new System.Drawing.Point(190, 271);
            this.txtCountrySubEntity.Name = "txtCountrySubEntity";
            this.txtCountrySubEntity.Size = new System.Drawing.Size(240, 24);
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(15, 306);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Text = "Country";
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(190, 303);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(240, 24);
            // 
            // lblPostalCode
            // 
            this.lblPostalCode.AutoSize = true;
            this.lblPostalCode.Location = new System.Drawing.Point(15, 338);
            this.lblPostalCode.Name = "lblPostalCode";
            this.lblPostalCode.Text = "Postal Code";
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Location = new System.Drawing.Point(190, 335);
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(240, 24);
            // 
            // lblAdditionalNo
            // 
            this.lblAdditionalNo.AutoSize = true;
            this.lblAdditionalNo.Location = new System.Drawing.Point(15, 370);
            this.lblAdditionalNo.Name = "lblAdditionalNo";
            this.lblAdditionalNo.Text = "Additional No";
            // 
            // txtAdditionalNo
            // 
            this.txtAdditionalNo.Location = new System.Drawing.Point(190, 367);
            this.txtAdditionalNo.Name = "txtAdditionalNo";
            this.txtAdditionalNo.Size = new System.Drawing.Size(240, 24);
            // 
            // lblEmailAddress
            // 
            this.lblEmailAddress.AutoSize = true;
            this.lblEmailAddress.Location = new System.Drawing.Point(15, 402);
            this.lblEmailAddress.Name = "lblEmailAddress";
            this.lblEmailAddress.Text = "Email Address";
            // 
            // txtEmailAddress
            // 
            this.txtEmailAddress.Location = new System.Drawing.Point(190, 399);
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.Size = new System.Drawing.Size(240, 24);
            // 
            // lblTelephone
            // 
            this.lblTelephone.AutoSize = true;
            this.lblTelephone.Location = new System.Drawing.Point(15, 434);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Text = "Telephone";
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(190, 431);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(240, 24);
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.Location = new System.Drawing.Point(15, 466);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Text = "Mobile";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(190, 463);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(240, 24);
            // 
            // lblCompanyLogo
            // 
            this.lblCompanyLogo.AutoSize = true;
            this.lblCompanyLogo.Location = new System.Drawing.Point(450, 18);
            this.lblCompanyLogo.Name = "lblCompanyLogo";
            this.lblCompanyLogo.Text = "Logo";
            // 
            // picCompanyLogo
            // 
            this.picCompanyLogo.Location = new System.Drawing.Point(450, 40);
            this.picCompanyLogo.Name = "picCompanyLogo";
            this.picCompanyLogo.Size = new System.Drawing.Size(160, 160);
            this.picCompanyLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCompanyLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // btnBrowseLogo
            // 
            this.btnBrowseLogo.Location = new System.Drawing.Point(450, 208);
            this.btnBrowseLogo.Name = "btnBrowseLogo";
            this.btnBrowseLogo.Size = new System.Drawing.Size(78, 28);
            this.btnBrowseLogo.Text = "&Browse...";
            this.btnBrowseLogo.Click += new System.EventHandler(this.btnBrowseLogo_Click);
            // 
            // btnClearLogo
            // 
            this.btnClearLogo.Location = new System.Drawing.Point(532, 208);
            this.btnClearLogo.Name = "btnClearLogo";
            this.btnClearLogo.Size = new System.Drawing.Size(78, 28);
            this.btnClearLogo.Text = "C&lear";
            this.btnClearLogo.Click += new System.EventHandler(this.btnClearLogo_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(190, 503);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 32);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(290, 503);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmCompanyProfile
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(640, 548);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClearLogo);
            this.Controls.Add(this.btnBrowseLogo);
            this.Controls.Add(this.picCompanyLogo);
            this.Controls.Add(this.lblCompanyLogo);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.txtTelephone);
            this.Controls.Add(this.lblTelephone);
            this.Controls.Add(this.txtEmailAddress);
            this.Controls.Add(this.lblEmailAddress);
            this.Controls.Add(this.txtAdditionalNo);
            this.Controls.Add(this.lblAdditionalNo);
            this.Controls.Add(this.txtPostalCode);
            this.Controls.Add(this.lblPostalCode);
            this.Controls.Add(this.txtCountry);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.txtCountrySubEntity);
            this.Controls.Add(this.lblCountrySubEntity);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtDistrict);
            this.Controls.Add(this.lblDistrict);
            this.Controls.Add(this.txtStreetName);
            this.Controls.Add(this.lblStreetName);
            this.Controls.Add(this.txtBuildingNo);
            this.Controls.Add(this.lblBuildingNo);
            this.Controls.Add(this.txtCRNumber);
            this.Controls.Add(this.lblCRNumber);
            this.Controls.Add(this.txtTaxRegNo);
            this.Controls.Add(this.lblTaxRegNo);
            this.Controls.Add(this.txtRegisteredNameArabic);
            this.Controls.Add(this.lblRegisteredNameArabic);
            this.Controls.Add(this.txtRegisteredName);
            this.Controls.Add(this.lblRegisteredName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompanyProfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Company Profile";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblRegisteredName;
        private ZenbeVia.Windows.Forms.TextBox txtRegisteredName;
        private ZenbeVia.Windows.Forms.Label lblRegisteredNameArabic;
        private ZenbeVia.Windows.Forms.TextBox txtRegisteredNameArabic;
        private ZenbeVia.Windows.Forms.Label lblTaxRegNo;
        private ZenbeVia.Windows.Forms.TextBox txtTaxRegNo;
        private ZenbeVia.Windows.Forms.Label lblCRNumber;
        private ZenbeVia.Windows.Forms.TextBox txtCRNumber;
        private ZenbeVia.Windows.Forms.Label lblBuildingNo;
        private ZenbeVia.Windows.Forms.TextBox txtBuildingNo;
        private ZenbeVia.Windows.Forms.Label lblStreetName;
        private ZenbeVia.Windows.Forms.TextBox txtStreetName;
        private ZenbeVia.Windows.Forms.Label lblDistrict;
        private ZenbeVia.Windows.Forms.TextBox txtDistrict;
        private ZenbeVia.Windows.Forms.Label lblCity;
        private ZenbeVia.Windows.Forms.TextBox txtCity;
        private ZenbeVia.Windows.Forms.Label lblCountrySubEntity;
        private ZenbeVia.Windows.Forms.TextBox txtCountrySubEntity;
        private ZenbeVia.Windows.Forms.Label lblCountry;
        private ZenbeVia.Windows.Forms.TextBox txtCountry;
        private ZenbeVia.Windows.Forms.Label lblPostalCode;
        private ZenbeVia.Windows.Forms.TextBox txtPostalCode;
        private ZenbeVia.Windows.Forms.Label lblAdditionalNo;
        private ZenbeVia.Windows.Forms.TextBox txtAdditionalNo;
        private ZenbeVia.Windows.Forms.Label lblEmailAddress;
        private ZenbeVia.Windows.Forms.TextBox txtEmailAddress;
        private ZenbeVia.Windows.Forms.Label lblTelephone;
        private ZenbeVia.Windows.Forms.TextBox txtTelephone;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.TextBox txtMobile;
        private ZenbeVia.Windows.Forms.Label lblCompanyLogo;
        private System.Windows.Forms.PictureBox picCompanyLogo;
        private ZenbeVia.Windows.Forms.Button btnBrowseLogo;
        private ZenbeVia.Windows.Forms.Button btnClearLogo;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}

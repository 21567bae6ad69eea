/*
 * Collects a new loyalty card in a fixed-size modal dialog. The constructor prefills the fields
 * from the typed number and the software date. Save checks the two required fields, builds and
 * saves a PrivilageCard, and only on a positive result stores the number, publishes it and closes.
 * ShowMe blocks in ShowDialog and then hands back whatever Save stored.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;

namespace PelneTo.Masters
{
    /// <summary>
    /// New loyalty (privilege) card: the number the cashier typed is offered as the card number; Save stores
    /// the card (CydaVo.Masters.PrivilageCard) and publishes its number in
    /// General.LAST_CREATED_CENTRALIZED_PRIV_CARD. ShowMe opens it modally and returns the saved card number,
    /// or "" when nothing was saved.
    /// </summary>
    public class frmLoyaltyCard : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Written only after Save succeeds; Close and a failed save leave it as it is.
        /// </summary>
        private string savedCardNo = "";
        private ZenbeVia.Windows.Forms.Label lblCardNo;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.Label lblDOB;
        private ZenbeVia.Windows.Forms.Label lblExpiry;
        private ZenbeVia.Windows.Forms.TextBox txtCardNo;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.DateTimePicker dtpDOB;
        private System.Windows.Forms.DateTimePicker dtpExpiry;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Button btnClose;

        public frmLoyaltyCard(string CardNo)
        {
            components = null;
            InitializeComponent();
            txtCardNo.Text = CardNo;
            // The same typed number is also the starting value of the mobile field.
            txtMobile.Text = CardNo;
            dtpDOB.Value = General.SoftwareDate;
            // Expiry defaults to the same day and month one year after the software date, not
            // after the machine date.
            dtpExpiry.Value = General.SoftwareDate.AddYears(1);
        }

        public string ShowMe()
        {
            ShowDialog();
            return savedCardNo;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Trimmed text is checked, so a number or name made only of spaces counts as empty and
            // nothing is saved.
            if (txtCardNo.Text.Trim() == "" || txtName.Text.Trim() == "")
            {
                General.ShowMessageBox("Enter the card number and the card holder's name", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            PrivilageCard card = new PrivilageCard();
            // ID 0, and the address, phone, email and type fields are set to empty strings rather
            // than left null.
            card.PrivilageCardsID = 0;
            card.CardNumber = txtCardNo.Text.Trim();
            card.CardHolderName = txtName.Text.Trim();
            card.Address1 = card.Address2 = card.Phone = card.Email = card.CardType = "";
            card.Mobile = txtMobile.Text.Trim();
            // .Date drops any time of day the pickers carry, so only calendar dates are stored.
            card.DOB = dtpDOB.Value.Date;
            card.ActivateDate = General.SoftwareDate.Date;
            card.ExpiryDate = dtpExpiry.Value.Date;
            // A result of zero or less counts as failure: the warning shows and the dialog stays
            // open for another try.
            if (card.Save() <= 0)
            {
                General.ShowMessageBox("The card could not be saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            savedCardNo = card.CardNumber;
            General.LAST_CREATED_CENTRALIZED_PRIV_CARD = savedCardNo;
            // OK is set only on this path, but ShowMe ignores the result and reads savedCardNo
            // instead.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            lblCardNo = new ZenbeVia.Windows.Forms.Label();
            lblName = new ZenbeVia.Windows.Forms.Label();
            lblMobile = new ZenbeVia.Windows.Forms.Label();
            lblDOB = new ZenbeVia.Windows.Forms.Label();
            lblExpiry = new ZenbeVia.Windows.Forms.Label();
            txtCardNo = new ZenbeVia.Windows.Forms.TextBox();
            txtName = new ZenbeVia.Windows.Forms.TextBox();
            txtMobile = new ZenbeVia.Windows.Forms.TextBox();
            dtpDOB = new System.Windows.Forms.DateTimePicker();
            dtpExpiry = new System.Windows.Forms.DateTimePicker();
            btnSave = new ZenbeVia.Windows.Forms.Button();
            btnClose = new ZenbeVia.Windows.Forms.Button();
            SuspendLayout();
            lblCardNo.AutoSize = true;
            lblCardNo.Location = new System.Drawing.Point(12, 20);
            lblCardNo.Text = "Card No";
            txtCardNo.Location = new System.Drawing.Point(110, 16);
            txtCardNo.Name = "txtCardNo";
            txtCardNo.Size = new System.Drawing.Size(240, 24);
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(12, 54);
            lblName.Text = "Card Holder";
            txtName.Location = new System.Drawing.Point(110, 50);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(240, 24);
            lblMobile.AutoSize = true;
            lblMobile.Location = new System.Drawing.Point(12, 88);
            lblMobile.Text = "Mobile";
            txtMobile.Location = new System.Drawing.Point(110, 84);
            txtMobile.Name = "txtMobile";
            txtMobile.Size = new System.Drawing.Size(240, 24);
            lblDOB.AutoSize = true;
            lblDOB.Location = new System.Drawing.Point(12, 122);
            lblDOB.Text = "Date of Birth";
            dtpDOB.Format = DateTimePickerFormat.Short;
            dtpDOB.Location = new System.Drawing.Point(110, 118);
            dtpDOB.Name = "dtpDOB";
            dtpDOB.Size = new System.Drawing.Size(120, 24);
            lblExpiry.AutoSize = true;
            lblExpiry.Location = new System.Drawing.Point(12, 156);
            lblExpiry.Text = "Expiry Date";
            dtpExpiry.Format = DateTimePickerFormat.Short;
            dtpExpiry.Location = new System.Drawing.Point(110, 152);
            dtpExpiry.Name = "dtpExpiry";
            dtpExpiry.Size = new System.Drawing.Size(120, 24);
            btnSave.Location = new System.Drawing.Point(150, 192);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(95, 36);
            btnSave.Text = "&Save";
            btnSave.Click += new EventHandler(BtnSave_Click);
            btnClose.Location = new System.Drawing.Point(255, 192);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(95, 36);
            btnClose.Text = "&Close";
            btnClose.Click += new EventHandler(BtnClose_Click);
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(370, 242);
            Controls.Add(lblCardNo);
            Controls.Add(txtCardNo);
            Controls.Add(lblName);
            Controls.Add(txtName);
            Controls.Add(lblMobile);
            Controls.Add(txtMobile);
            Controls.Add(lblDOB);
            Controls.Add(dtpDOB);
            Controls.Add(lblExpiry);
            Controls.Add(dtpExpiry);
            Controls.Add(btnSave);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmLoyaltyCard";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Loyalty Card";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

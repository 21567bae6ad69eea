/*
 * Collects a name, mobile number, address and account group. On Save it checks the name and group,
 * then saves the ledger. Only after that, and only if the search constructor set
 * saveDeliveryLocation, does it save a delivery location keyed by the new ledger ID. A failed
 * check or a failed ledger save shows a message and leaves the form open.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    /// <summary>
    /// Quick customer entry of the touch screens: creates the customer's account ledger in the chosen group
    /// (CydaVo.Masters.AccountLedgers) and publishes its ID in General.LastCreatedPartyLedgerID, which the
    /// touch sales screens then select as the party. Opened from the customer search, it also stores the
    /// customer's delivery address (CydaVo.Masters.DeliveryLocations) so the search lists it.
    /// </summary>
    public class frmCreateCustomer : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Fixed at construction: true only through the frmSearchCustomer constructor, false for
        /// the parameterless one.
        /// </summary>
        private readonly bool saveDeliveryLocation;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.Label lblAddress;
        private ZenbeVia.Windows.Forms.Label lblGroup;
        private ZenbeVia.Windows.Forms.TouchTextBox txtName;
        private ZenbeVia.Windows.Forms.TouchTextBox txtMobile;
        private ZenbeVia.Windows.Forms.TouchTextBox txtAddress;
        private ZenleTo.AccGroupCombo cbGroup;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Button btnClose;

        public frmCreateCustomer()
        {
            components = null;
            InitializeComponent();
            // Must run after InitializeComponent, which creates cbGroup.
            cbGroup.RefreshAccGroup();
        }

        /// <summary>
        /// Chaining to this() builds the controls and loads the groups before the flag is set.
        /// </summary>
        public frmCreateCustomer(frmSearchCustomer SearchCustomer) : this()
        {
            saveDeliveryLocation = true;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // The leading 0 makes a missing group parse as 0 and fail the check, while 12 becomes
            // 012, which is still 12. A non-numeric value would throw.
            if (txtName.Text.Trim() == "" || Convert.ToInt64("0" + cbGroup.SelectedValue) <= 0)
            {
                General.ShowMessageBox("Enter the customer name and select the group", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            CydaVo.Masters.AccountLedgers ledger = new CydaVo.Masters.AccountLedgers();
            ledger.LedgerName = txtName.Text.Trim();
            ledger.AliasName = txtName.Text.Trim();
            ledger.LedgerCode = ledger.GetNextLedgerCode().ToString();
            ledger.AccGroupID = Convert.ToInt64(cbGroup.SelectedValue);
            ledger.remarks = txtMobile.Text;
            ledger.ArabicName = "";
            long ledgerID = ledger.Save();
            // A result of zero or less counts as failure. Nothing has been stored at this point,
            // so the user can simply try again.
            if (ledgerID <= 0)
            {
                General.ShowMessageBox("The customer could not be saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Set before the location is saved, so the ID is published as soon as the ledger
            // exists. An ID above the int range would throw here.
            General.LastCreatedPartyLedgerID = Convert.ToInt32(ledgerID);
            if (saveDeliveryLocation)
            {
                CydaVo.Masters.DeliveryLocations location = new CydaVo.Masters.DeliveryLocations();
                location.PartyID = Convert.ToInt32(ledgerID);
                location.CustomerName = txtName.Text.Trim();
                location.HouseNo = txtAddress.Text;
                // One chained assignment gives BuildingNo, street, LandMark, Remarks and Phone the
                // same value. The typed number goes only to Mobile.
                location.BuildingNo = location.street = location.LandMark = location.Remarks = location.Phone = "";
                location.Mobile = txtMobile.Text;
                location.isActive = true;
                location.Save();
            }
            // OK tells a caller of ShowDialog that a customer was created. Closing with the Close
            // button leaves the result as Cancel.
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
            lblName = new ZenbeVia.Windows.Forms.Label();
            lblMobile = new ZenbeVia.Windows.Forms.Label();
            lblAddress = new ZenbeVia.Windows.Forms.Label();
            lblGroup = new ZenbeVia.Windows.Forms.Label();
            txtName = new ZenbeVia.Windows.Forms.TouchTextBox();
            txtMobile = new ZenbeVia.Windows.Forms.TouchTextBox();
            txtAddress = new ZenbeVia.Windows.Forms.TouchTextBox();
            cbGroup = new ZenleTo.AccGroupCombo();
            btnSave = new ZenbeVia.Windows.Forms.Button();
            btnClose = new ZenbeVia.Windows.Forms.Button();
            SuspendLayout();
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(12, 20);
            lblName.Text = "Name";
            txtName.Location = new System.Drawing.Point(100, 16);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(260, 26);
            lblMobile.AutoSize = true;
            lblMobile.Location = new System.Drawing.Point(12, 56);
            lblMobile.Text = "Mobile";
            txtMobile.Location = new System.Drawing.Point(100, 52);
            txtMobile.Name = "txtMobile";
            txtMobile.Size = new System.Drawing.Size(260, 26);
            lblAddress.AutoSize = true;
            lblAddress.Location = new System.Drawing.Point(12, 92);
            lblAddress.Text = "Address";
            txtAddress.Location = new System.Drawing.Point(100, 88);
            txtAddress.Name = "txtAddress";
            txtAddress.Size = new System.Drawing.Size(260, 26);
            lblGroup.AutoSize = true;
            lblGroup.Location = new System.Drawing.Point(12, 128);
            lblGroup.Text = "Group";
            cbGroup.Location = new System.Drawing.Point(100, 124);
            cbGroup.Name = "cbGroup";
            cbGroup.Size = new System.Drawing.Size(260, 24);
            btnSave.Location = new System.Drawing.Point(160, 164);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(95, 36);
            btnSave.Text = "&Save";
            btnSave.Click += new EventHandler(BtnSave_Click);
            btnClose.Location = new System.Drawing.Point(265, 164);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(95, 36);
            btnClose.Text = "&Close";
            btnClose.Click += new EventHandler(BtnClose_Click);
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(380, 214);
            Controls.Add(lblName);
            Controls.Add(txtName);
            Controls.Add(lblMobile);
            Controls.Add(txtMobile);
            Controls.Add(lblAddress);
            Controls.Add(txtAddress);
            Controls.Add(lblGroup);
            Controls.Add(cbGroup);
            Controls.Add(btnSave);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCreateCustomer";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "New Customer";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

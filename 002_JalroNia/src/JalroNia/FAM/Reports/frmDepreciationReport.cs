/*
 * Shows two read-only grids filled from loaders. The asset register button fills only the lower
 * grid, from the first table it gets, and empties the upper one. Show looks a voucher up by the
 * trimmed prefix and number texts, then puts the first table above and the second below. Enter
 * presses Show and Escape presses Close.
 */
using System;
using System.Data;

using JalroNia.FAM.Classes;
using JalroNia.FAM.Transactions;

namespace JalroNia.FAM.Reports
{
    /// <summary>
    /// Depreciation reports: the fixed asset register of the branch, or one depreciation voucher
    /// (its head and its per-asset lines) found by prefix and number, through the loaders of
    /// FixedAssets and FAMDepreciationTransactionMaster.
    /// </summary>
    public class frmDepreciationReport : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.Button btnAssetRegister;
        private ZenbeVia.Windows.Forms.Label lblVrPrefix;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Label lblVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.ShowButton btnVoucher;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.DataGridView dgvMaster;
        private ZenbeVia.Windows.Forms.DataGridView dgvDetails;

        public frmDepreciationReport()
        {
            InitializeComponent();
        }

        private void btnAssetRegister_Click(object sender, EventArgs e)
        {
            DataSet ds = new FixedAssets().LoadFixedAssetRegister();
            // Cleared so that a voucher head from an earlier Show does not stay above the
            // register.
            dgvMaster.DataSource = null;
            // A null DataSet, or one with no tables, leaves the grid unbound instead of throwing.
            dgvDetails.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private void btnVoucher_Click(object sender, EventArgs e)
        {
            // Passes 0 first and then the texts trimmed, number before prefix, the reverse of
            // their order on screen.
            DataSet ds = new FAMDepreciationTransactionMaster().LoadDepreciationTransactions(0, txtVrNumber.Text.Trim(), txtVrPrefix.Text.Trim());
            dgvMaster.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
            // Each table is checked on its own, so a result holding only a head shows it above and
            // leaves the details grid empty.
            dgvDetails.DataSource = ds != null && ds.Tables.Count > 1 ? ds.Tables[1] : null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.btnAssetRegister = new ZenbeVia.Windows.Forms.Button();
            this.lblVrPrefix = new ZenbeVia.Windows.Forms.Label();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.lblVrNumber = new ZenbeVia.Windows.Forms.Label();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.btnVoucher = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.dgvMaster = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvDetails = new ZenbeVia.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).BeginInit();
            this.SuspendLayout();
            this.btnAssetRegister.Location = new System.Drawing.Point(12, 11);
            this.btnAssetRegister.Name = "btnAssetRegister";
            this.btnAssetRegister.Size = new System.Drawing.Size(130, 32);
            this.btnAssetRegister.Text = "&Asset Register";
            this.btnAssetRegister.Click += new System.EventHandler(this.btnAssetRegister_Click);
            this.lblVrPrefix.AutoSize = true;
            this.lblVrPrefix.Location = new System.Drawing.Point(160, 18);
            this.lblVrPrefix.Name = "lblVrPrefix";
            this.lblVrPrefix.Text = "Prefix";
            this.txtVrPrefix.Location = new System.Drawing.Point(210, 15);
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.Size = new System.Drawing.Size(60, 24);
            this.lblVrNumber.AutoSize = true;
            this.lblVrNumber.Location = new System.Drawing.Point(280, 18);
            this.lblVrNumber.Name = "lblVrNumber";
            this.lblVrNumber.Text = "Voucher No";
            this.txtVrNumber.Location = new System.Drawing.Point(365, 15);
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.Size = new System.Drawing.Size(100, 24);
            this.btnVoucher.Location = new System.Drawing.Point(475, 11);
            this.btnVoucher.Name = "btnVoucher";
            this.btnVoucher.Size = new System.Drawing.Size(100, 32);
            this.btnVoucher.Text = "&Show";
            this.btnVoucher.Click += new System.EventHandler(this.btnVoucher_Click);
            this.btnClose.Location = new System.Drawing.Point(580, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.dgvMaster.AllowUserToAddRows = false;
            this.dgvMaster.AllowUserToDeleteRows = false;
            this.dgvMaster.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvMaster.Location = new System.Drawing.Point(12, 55);
            this.dgvMaster.Name = "dgvMaster";
            this.dgvMaster.ReadOnly = true;
            this.dgvMaster.Size = new System.Drawing.Size(676, 80);
            this.dgvDetails.AllowUserToAddRows = false;
            this.dgvDetails.AllowUserToDeleteRows = false;
            this.dgvDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvDetails.Location = new System.Drawing.Point(12, 145);
            this.dgvDetails.Name = "dgvDetails";
            this.dgvDetails.ReadOnly = true;
            this.dgvDetails.Size = new System.Drawing.Size(676, 300);
            this.AcceptButton = this.btnVoucher;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(700, 457);
            this.Controls.Add(this.dgvDetails);
            this.Controls.Add(this.dgvMaster);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnVoucher);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.lblVrNumber);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.lblVrPrefix);
            this.Controls.Add(this.btnAssetRegister);
            this.Name = "frmDepreciationReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Depreciation Reports";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

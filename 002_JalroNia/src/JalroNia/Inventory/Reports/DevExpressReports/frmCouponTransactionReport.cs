/*
 * Reads the invoice ID typed by the user and rejects anything that is not a positive whole number.
 * It then loads the coupon transactions for that ID and binds the first table to the grid. The
 * controls are built in this class's own InitializeComponent.
 */
using System;
using System.Data;

using IxdeNex.Transaction;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    /// <summary>
    /// Coupon sales of an invoice: the coupon transactions recorded against the inventory
    /// transaction (master id) entered, through InventoryTransactionMaster's coupon loader, the
    /// only coupon data the code reads.
    /// </summary>
    public class frmCouponTransactionReport : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.Label lblInvTransMasterID;
        private ZenbeVia.Windows.Forms.TextBox txtInvTransMasterID;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.DataGridView dgvReport;

        public frmCouponTransactionReport()
        {
            InitializeComponent();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            long masterID;
            // "abc", "0" and "-5" are all rejected; "  42 " passes after Trim.
            if (!long.TryParse(txtInvTransMasterID.Text.Trim(), out masterID) || masterID <= 0)
            {
                ZenbeVia.General.ShowMessageBox("Enter the invoice ID", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            DataSet ds = new InventoryTransactionMaster().LoadInvTransCouponTransaction(masterID);
            // A null or empty result clears the grid, so results from an earlier ID do not stay on
            // screen.
            dgvReport.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblInvTransMasterID = new ZenbeVia.Windows.Forms.Label();
            this.txtInvTransMasterID = new ZenbeVia.Windows.Forms.TextBox();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.dgvReport = new ZenbeVia.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            this.lblInvTransMasterID.AutoSize = true;
            this.lblInvTransMasterID.Location = new System.Drawing.Point(15, 18);
            this.lblInvTransMasterID.Name = "lblInvTransMasterID";
            this.lblInvTransMasterID.Text = "Invoice ID";
            this.txtInvTransMasterID.Location = new System.Drawing.Point(110, 15);
            this.txtInvTransMasterID.Name = "txtInvTransMasterID";
            this.txtInvTransMasterID.Size = new System.Drawing.Size(150, 24);
            this.btnShow.Location = new System.Drawing.Point(275, 11);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(90, 32);
            this.btnShow.Text = "&Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnClose.Location = new System.Drawing.Point(370, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvReport.Location = new System.Drawing.Point(12, 55);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.Size = new System.Drawing.Size(676, 300);
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(700, 367);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.txtInvTransMasterID);
            this.Controls.Add(this.lblInvTransMasterID);
            this.Name = "frmCouponTransactionReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Coupon Sales Report";
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

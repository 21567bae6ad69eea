/*
 * Runs the mobile-number query once, in the constructor, and binds its first result table to a
 * read-only grid. Closing is the only action the form offers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    /// <summary>
    /// Shows a customer's orders that are not invoiced yet, found by mobile number
    /// (InventoryTransactionMaster.SelectPreviousOrderUsingMobileNumber). The customer search opens it
    /// modelessly.
    /// </summary>
    public class frmPreviousOrders : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvOrders;
        private ZenbeVia.Windows.Forms.Button btnClose;

        public frmPreviousOrders(object TouchSales, string MobileNumber)
        {
            components = null;
            InitializeComponent();
            Text = "Previous Orders - " + MobileNumber;
            DataSet ds = new IxdeNex.Transaction.InventoryTransactionMaster().SelectPreviousOrderUsingMobileNumber(MobileNumber);
            // With no result table the grid stays empty, and the rows are not refreshed while the
            // form is open.
            if (ds.Tables.Count > 0) dgvOrders.DataSource = ds.Tables[0];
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

        /// <summary>
        /// Adding, deleting and editing are all switched off, and a click selects the whole row.
        /// </summary>
        private void InitializeComponent()
        {
            dgvOrders = new System.Windows.Forms.DataGridView();
            btnClose = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)dgvOrders).BeginInit();
            SuspendLayout();
            dgvOrders.AllowUserToAddRows = false;
            dgvOrders.AllowUserToDeleteRows = false;
            dgvOrders.Location = new System.Drawing.Point(12, 12);
            dgvOrders.Name = "dgvOrders";
            dgvOrders.ReadOnly = true;
            dgvOrders.RowHeadersVisible = false;
            dgvOrders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvOrders.Size = new System.Drawing.Size(560, 340);
            btnClose.Location = new System.Drawing.Point(477, 362);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(95, 36);
            btnClose.Text = "&Close";
            btnClose.Click += new EventHandler(BtnClose_Click);
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(584, 410);
            Controls.Add(dgvOrders);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPreviousOrders";
            StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)dgvOrders).EndInit();
            ResumeLayout(false);
        }
    }
}

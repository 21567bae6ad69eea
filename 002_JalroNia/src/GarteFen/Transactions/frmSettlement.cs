/*
 * Loads the settlement list once, when the form is constructed. On Settle or a row double-click,
 * it writes the current row's voucher number and type into the calling form and closes with OK.
 * The caller is reached late-bound, so the constructor only requires a Form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    /// <summary>
    /// Picks the bill or order to settle: lists the day's invoices and pending orders
    /// (InventoryTransactionMaster.LoadInvoiceForSettlementAndPendingOrder) and hands the chosen voucher number
    /// and type to the touch sales screen (its public SI_VoucherNuber and SI_VoucherType), whose SettleBill
    /// then loads and saves it. Closing without a choice leaves both empty.
    /// </summary>
    public class frmSettlement : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Because the field is dynamic, the two property names are resolved only at run time. A
        /// form without them fails when Settle is pressed, not at build time.
        /// </summary>
        private readonly dynamic objTouchSales;
        private System.Windows.Forms.DataGridView dgvBills;
        private ZenbeVia.Windows.Forms.Button btnSettle;
        private ZenbeVia.Windows.Forms.Button btnClose;

        public frmSettlement(System.Windows.Forms.Form TouchSales)
        {
            components = null;
            objTouchSales = TouchSales;
            InitializeComponent();
            DataSet ds = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvoiceForSettlementAndPendingOrder();
            if (ds.Tables.Count > 0) dgvBills.DataSource = ds.Tables[0];
        }

        private void BtnSettle_Click(object sender, EventArgs e)
        {
            // With no current row, as with an empty list, nothing changes and the dialog stays
            // open.
            if (dgvBills.CurrentRow == null) return;
            // The result table must have VoucherNumber and VoucherType columns, since the cells
            // are looked up by name.
            objTouchSales.SI_VoucherNuber = dgvBills.CurrentRow.Cells["VoucherNumber"].FormattedValue.ToString();
            objTouchSales.SI_VoucherType = dgvBills.CurrentRow.Cells["VoucherType"].FormattedValue.ToString();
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
            dgvBills = new System.Windows.Forms.DataGridView();
            btnSettle = new ZenbeVia.Windows.Forms.Button();
            btnClose = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)dgvBills).BeginInit();
            SuspendLayout();
            dgvBills.AllowUserToAddRows = false;
            dgvBills.AllowUserToDeleteRows = false;
            dgvBills.Location = new System.Drawing.Point(12, 12);
            dgvBills.MultiSelect = false;
            dgvBills.Name = "dgvBills";
            dgvBills.ReadOnly = true;
            dgvBills.RowHeadersVisible = false;
            dgvBills.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvBills.Size = new System.Drawing.Size(560, 340);
            dgvBills.CellDoubleClick += (s, e) => BtnSettle_Click(s, e);
            btnSettle.Location = new System.Drawing.Point(372, 362);
            btnSettle.Name = "btnSettle";
            btnSettle.Size = new System.Drawing.Size(95, 36);
            btnSettle.Text = "&Settle";
            btnSettle.Click += new EventHandler(BtnSettle_Click);
            btnClose.Location = new System.Drawing.Point(477, 362);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(95, 36);
            btnClose.Text = "&Close";
            btnClose.Click += new EventHandler(BtnClose_Click);
            AcceptButton = btnSettle;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(584, 410);
            Controls.Add(dgvBills);
            Controls.Add(btnSettle);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSettlement";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Settlement";
            ((System.ComponentModel.ISupportInitialize)dgvBills).EndInit();
            ResumeLayout(false);
        }
    }
}

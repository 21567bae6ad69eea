using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmSalesReturnsGlobal
    {
        private void InitializeComponentPart5()
        {
            this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown);
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.dgvProductBatches.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellDoubleClick);
            this.dgvProductBatches.Leave += new System.EventHandler(this.dgvProductBatches_Leave);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.btnProdSummary.Click += new System.EventHandler(this.btnProdSummary_Click);
            this.btnPartySummary.Click += new System.EventHandler(this.btnPartySummary_Click);
            this.Resize += new System.EventHandler(this.frmSalesReturnsGlobal_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalesReturnsGlobal_FormClosing);
            this.chkCashPaid.CheckedChanged += new System.EventHandler(this.chkCashPaid_CheckedChanged);
            this.mnuPrintVoucher2.Click += new System.EventHandler(this.mnuPrintVoucher2_Click);
            this.chkRound.CheckedChanged += new System.EventHandler(this.chkRound_CheckedChanged);
            this.chkTemporaryVATNumber.CheckedChanged += new System.EventHandler(this.chkTemporaryVATNumber_CheckedChanged);
            this.mnuPrintVoucher3.Click += new System.EventHandler(this.mnuPrintVoucher3_Click);
            this.txtVrPrefix.TextChanged += new System.EventHandler(this.txtVrPrefix_TextChanged);
            this.txtVrPrefix.Leave += new System.EventHandler(this.txtVrPrefix_Leave);
        }
    }
}

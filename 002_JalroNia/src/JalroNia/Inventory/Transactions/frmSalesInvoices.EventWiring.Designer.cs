using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmSalesInvoices
    {
        private void InitializeComponentPart7()
        {
            this.txtVrPrefix.TextChanged += new System.EventHandler(this.txtVrPrefix_TextChanged);
            this.txtVrPrefix.Leave += new System.EventHandler(this.txtVrPrefix_Leave);
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.dgvProductBatches.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellDoubleClick);
            this.dgvProductBatches.Leave += new System.EventHandler(this.dgvProductBatches_Leave);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.Resize += new System.EventHandler(this.frmSalesInvoices_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalesInvoices_FormClosing);
            this.btnLoadQuot.Click += new System.EventHandler(this.btnLoadQuot_Click);
            this.btnLoadDelivery.Click += new System.EventHandler(this.btnLoadDelivery_Click);
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            this.btnLoadDeliveryQuot.Click += new System.EventHandler(this.btnLoadDeliveryQuot_Click);
            this.txtDeliveryVNO.TextChanged += new System.EventHandler(this.txtDeliveryVNO_TextChanged);
            this.txtDeliveryQuotVNO.TextChanged += new System.EventHandler(this.txtDeliveryQuotVNO_TextChanged);
            this.chkAutoIncrement.CheckedChanged += new System.EventHandler(this.chkAutoIncrement_CheckedChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSalesInvoices_KeyDown);
            this.btnShowEInvoice.Click += new System.EventHandler(this.btnShowEInvoice_Click);
            this.mnuCreateDebitNotes.Click += new System.EventHandler(this.mnuCreateDebitNotes_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductUnitDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBankcard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.pnlWarehouseStock.ResumeLayout(false);
            this.pnlWarehouseStock.PerformLayout();
            this.pnlPrivilage.ResumeLayout(false);
            this.pnlPrivilage.PerformLayout();
            this.pnlRedeem.ResumeLayout(false);
            this.pnlRedeem.PerformLayout();
            this.pnlLoadVoucher.ResumeLayout(false);
            this.pnlLoadVoucher.PerformLayout();
            this.pnlBatchUnitDetails.ResumeLayout(false);
            this.pnlBatchUnitDetails.PerformLayout();
            this.pnlCashCredit.ResumeLayout(false);
            this.pnlCashCredit.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.pnlProductInfo.ResumeLayout(false);
            this.pnlProductInfo.PerformLayout();
            this.pnlAmountSummary.ResumeLayout(false);
            this.pnlAmountSummary.PerformLayout();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            this.pnlProductBatches.ResumeLayout(false);
            this.pnlProductBatches.PerformLayout();
            this.pnlMore.ResumeLayout(false);
            this.pnlMore.PerformLayout();
            this.pnlloadSalesRT.ResumeLayout(false);
            this.pnlloadSalesRT.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmDeliveryChallanGlobal
    {
        private void InitializeComponentPart7()
        {
            this.txtVrPrefix.TextChanged += new System.EventHandler(this.txtVrPrefix_TextChanged);
            this.txtVrPrefix.Leave += new System.EventHandler(this.txtVrPrefix_Leave);
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.cbProduct.SelectedIndexChanged += new System.EventHandler(this.cbProduct_SelectedIndexChanged);
            this.dgvProductBatches.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellDoubleClick);
            this.dgvProductBatches.Leave += new System.EventHandler(this.dgvProductBatches_Leave);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.Resize += new System.EventHandler(this.frmGlobalSalesinvoices_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGlobalSalesinvoices_FormClosing);
            this.btnLoadQuot.Click += new System.EventHandler(this.btnLoadQuot_Click);
            this.btnLoadDelivery.Click += new System.EventHandler(this.btnLoadDelivery_Click);
            this.txtDeliveryVNO.TextChanged += new System.EventHandler(this.txtDeliveryVNO_TextChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGlobalSalesinvoices_KeyDown);
            this.label46.Click += new System.EventHandler(this.label46_Click);
            this.txtOrderVNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderVNO_KeyDown);
        }
    }
}

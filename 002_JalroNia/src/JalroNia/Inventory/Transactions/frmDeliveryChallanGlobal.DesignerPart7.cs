using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmDeliveryChallanGlobal
    {
        private void InitializeComponentPart7()
        {
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.Resize += new System.EventHandler(this.frmGlobalSalesinvoices_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGlobalSalesinvoices_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGlobalSalesinvoices_KeyDown);
        }
    }
}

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
            this.cbProduct.SelectedIndexChanged += new System.EventHandler(this.cbProduct_SelectedIndexChanged);
            this.dgvProductBatches.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellDoubleClick);
            this.dgvProductBatches.Leave += new System.EventHandler(this.dgvProductBatches_Leave);
            this.btnLoadQuot.Click += new System.EventHandler(this.btnLoadQuot_Click);
            this.btnLoadDelivery.Click += new System.EventHandler(this.btnLoadDelivery_Click);
            this.txtDeliveryVNO.TextChanged += new System.EventHandler(this.txtDeliveryVNO_TextChanged);
            this.label46.Click += new System.EventHandler(this.label46_Click);
            this.txtOrderVNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderVNO_KeyDown);
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmSalesInvoices
    {
        private void InitializeComponentPart4()
        {
            this.ClientSize = new System.Drawing.Size(1106, 648);
            this.Controls.Add(this.pnlWarehouseStock);
            this.Controls.Add(this.pnlPrivilage);
            this.Controls.Add(this.pnlLoadVoucher);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.pnlBatchUnitDetails);
            this.Controls.Add(this.pnlCashCredit);
            this.Controls.Add(this.chkVouhcerPrefixNo);
            this.Controls.Add(this.pnlProductInfo);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.updnGridScroll);
            this.Controls.Add(this.lblPosted);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.pnlMasters);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.pnlAmountSummary);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.pnlMore);
            this.Controls.Add(this.pnlloadSalesRT);
            this.Controls.Add(this.txtData);
        }
    }
}

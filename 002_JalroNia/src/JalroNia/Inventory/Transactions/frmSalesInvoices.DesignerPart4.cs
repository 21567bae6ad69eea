using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmSalesInvoices
    {
        private void InitializeComponentPart4()
        {
            this.Controls.Add(this.pnlWarehouseStock);
            this.Controls.Add(this.lblWarehouseStockProductName);
            this.Controls.Add(this.dgvWarehouseStock);
            this.Controls.Add(this.pnlPrivilage);
            this.Controls.Add(this.pnlLoadVoucher);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.pnlBatchUnitDetails);
            this.Controls.Add(this.pnlCashCredit);
            this.Controls.Add(this.chkVouhcerPrefixNo);
            this.Controls.Add(this.pnlProductInfo);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.updnGridScroll);
            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.btnLoadDeliveryQuot);
            this.Controls.Add(this.txtDeliveryQuotePref);
            this.Controls.Add(this.txtDeliveryQuotVNO);
            this.Controls.Add(this.btnLoadDelivery);
            this.Controls.Add(this.txtDeliveryPrefix);
            this.Controls.Add(this.txtDeliveryVNO);
            this.Controls.Add(this.btnLoadQuot);
            this.Controls.Add(this.txtQuotPrefix);
            this.Controls.Add(this.txtQuotVNO);
            this.Controls.Add(this.btnLoadOrder);
            this.Controls.Add(this.txtOrderPrefix);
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
            this.Controls.Add(this.btncloseSr);
            this.Controls.Add(this.cmbPrefix);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.label56);
            this.Controls.Add(this.cbSRformtype);
            this.Controls.Add(this.btnloadSr);
            this.Controls.Add(this.txtVuchnum);
            this.Controls.Add(this.txtData);
        }
    }
}

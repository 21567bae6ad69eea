/*
 * Collects report filters and opens a frmTransactionReportView child with them. On load,
 * Vouchers.LoadVouchers fills the voucher list, and the sales route controls appear only when
 * Settings.MainSettings.ShowSalesRouteArea is on. On Show, checked rows become a comma-joined list
 * of ShortName values, or "AllVouchers" when the all box is ticked, and the two debit/credit boxes
 * become one filter code.
 */
using System;
using System.Windows.Forms;
using CydaVo;
using CydaVo.Masters;
using System.Data;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmTransactionReport : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Comma-joined ShortName values of the checked voucher rows, rebuilt on each Show click.
        /// </summary>
        private string VTypes;
        private string DrCr;

        public frmTransactionReport()
        {
            InitializeComponent();
            VTypes = "";
            DrCr = "";
        }

        private void frmTransactionReport_Load(object sender, EventArgs e)
        {
            Vouchers vouchers = new Vouchers();
            vouchers.LoadVouchers(ref clbVoucherTypes);

            if (Settings.MainSettings.ShowSalesRouteArea)
            {
                this.chkSalesRoute.Visible = true;
                this.cbSalesRoute.Visible = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Reset first so values from an earlier click don't carry over.
            VTypes = "";
            DrCr = "";

            if (!chkAllVoucherTypes.Checked)
            {
                foreach (Object itmChecked in clbVoucherTypes.CheckedItems)
                {
                    DataRowView drView = itmChecked as DataRowView;
                    VTypes = VTypes + drView["ShortName"].ToString() + ",";
                }

                // Drops the trailing comma, so "A,B," becomes "A,B"; an empty list shows an alert
                // and no view opens.
                if (VTypes.Length > 0)
                    VTypes = VTypes.Substring(0, VTypes.Length - 1);
                else
                {
                    General.ShowMessageBox("Please select voucher types", "Alert!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }

            // Two boxes map to four codes: both give "DebitCredit", one gives "DebitTrans" or
            // "CreditTrans", none gives "".
            if (chkDebitTrans.Checked)
            {
                if (chkCreditTrans.Checked)
                     DrCr = "DebitCredit";
                else
                    DrCr = "DebitTrans";
            }
            else
            {
                if (chkCreditTrans.Checked)
                     DrCr = "CreditTrans";
                else
                    DrCr = "";
            }

            frmTransactionReportView frm = new frmTransactionReportView();
            // Sharing MdiParent opens the view as a sibling MDI child.
            frm.MdiParent = this.MdiParent;
            frm.FromDate = this.dtpFrom.Value.Date;
            frm.ToDate = this.dtpTo.Value.Date;

            if(chkSalesRoute.Checked)
            {
                // With no selection, SelectedValue is null, and Convert.ToInt64 of a null string
                // returns 0.
                frm.SalesRouteID = Convert.ToInt64(this.cbSalesRoute.SelectedValue?.ToString());
                frm.SalesRoute = this.cbSalesRoute.Text;
            }

            // When the all box is checked, VTypes stays empty and "AllVouchers" is sent instead.
            frm.VoucherTypes = chkAllVoucherTypes.Checked ? "AllVouchers":VTypes;
            frm.DrCr = DrCr;
            frm.Show();
        }

        private void chkAllVoucherTypes_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllVoucherTypes.Checked)
            {
                for (int i = 0; i < clbVoucherTypes.Items.Count; i++)
                    clbVoucherTypes.SetItemChecked(i, true);
            }
            else
            {
                for (int i = 0; i < clbVoucherTypes.Items.Count; i++)
                    clbVoucherTypes.SetItemChecked(i, false);
            }
            // The list is disabled while the all box is checked, so the full selection can't be
            // changed by hand.
            clbVoucherTypes.Enabled = !chkAllVoucherTypes.Checked;
        }

        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSalesRoute.Checked)
                this.cbSalesRoute.Enabled = true;
            else
                this.cbSalesRoute.Enabled = false;
        }
    }
}

/*
 * Gathers report filters and opens a discount report window. On Show, the voucher type comes from
 * VoucherType if already set, otherwise from the combo text before its first colon; the dates and
 * any checked route or brand IDs are passed to a new frmInvDiscountReport, which is shown before
 * this dialog closes.
 */
using System;
using System.Windows.Forms;
using Dapper;
using System.Drawing.Printing;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using System.Management;
using DevExpress.XtraPrinting;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmInvDiscountDialog : ZenbeVia.Windows.Forms.Form
    {
        #region Public Variables
        /// <summary>
        /// Empty means the user picks from cbTransactionType; a non-empty value set before Show
        /// skips that combo.
        /// </summary>
        public string VoucherType;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public frmInvDiscountDialog()
        {
            InitializeComponent();
            VoucherType = "";
        }

        #endregion

        #region Private Methods

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (VoucherType == "")
            {
                if (cbTransactionType.Text == "")
                    return;
                // Text "A:B" gives "A".
                VoucherType = cbTransactionType.Text.Split(':')[0].ToString(); ;
            }

            frmInvDiscountReport rpt = new frmInvDiscountReport();
            rpt.VoucherType = VoucherType;
            rpt.FromDate = dtpFromDate.Value;
            rpt.ToDate = dtpToDate.Value;

            // Unchecked filters leave the report's ID properties unassigned.
            if (chkSalesRoute.Checked)
            {
                rpt.SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue);
            }


            if (chkBrand.Checked)
            {
                rpt.BrandID = Convert.ToInt64(cbBrand.SelectedValue);
            }
            rpt.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

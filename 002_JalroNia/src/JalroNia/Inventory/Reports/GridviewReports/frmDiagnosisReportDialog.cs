/*
 * Lets the user pick one diagnosis check and opens a frmDiagnosisReport set to that check. The
 * constructor pre-checks one radio button based on its flag. Show copies every button's Checked
 * state into the matching report property, along with IsFilterReport. It then shows the report
 * inside General.objFrmMain and closes the dialog.
 */
using System;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Picks one check of the diagnosis report (wrong prices, repeated barcodes, invalid records,
    /// ...) and opens frmDiagnosisReport with that check set; the report reopens it through the
    /// public options. The price-report menu opens it with the first price check chosen.
    /// </summary>
    public partial class frmDiagnosisReportDialog : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Read back by the report as IsReportFiltered.
        /// </summary>
        public bool IsFilterReport;

        public frmDiagnosisReportDialog(bool PriceReport)
        {
            // Must run first, because it creates the radio buttons that the next lines check.
            InitializeComponent();
            // True pre-checks "Sales price above MRP", otherwise "Zero sales rate", so a check is
            // already chosen when the dialog opens.
            if (PriceReport)
                rbSalesPriceMRP.Checked = true;
            else
                rbZeroRateProductlist.Checked = true;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Every option is assigned, so the report gets true only for checked buttons and false
            // for the rest.
            frmDiagnosisReport frm = new frmDiagnosisReport();
            frm.ZeroRateProductlist = rbZeroRateProductlist.Checked;
            frm.ZeroPURateProductlist = rbZeroPURateProductlist.Checked;
            frm.ZeroMRPProductlist = rbZeroMRPProductlist.Checked;
            frm.PostDatedTransactions = rbPostDatedTransactions.Checked;
            frm.SalesPriceMRP = rbSalesPriceMRP.Checked;
            frm.SalesPriceCost = rbSalesPriceCost.Checked;
            frm.SpriceEqlPPrice = rbSalesPriceeqlpurprice.Checked;
            frm.SpriceLessPPrice = rbSalesPricelessPurchase.Checked;
            frm.SpriceEqlMRP = rbSpriceEqlMRP.Checked;
            frm.SpriceLessMSP = rbSpriceLessMSP.Checked;
            frm.SpriceLessCat1 = rbSpriceLessCat1.Checked;
            frm.SpriceLessCat2 = rbSpriceLessCat2.Checked;
            frm.ZeroCat1 = rbZeroCat1.Checked;
            frm.ZeroCat2 = rbZeroCat2.Checked;
            frm.PriceCategorylessMRP = rdPriceCategorylessMRP.Checked;
            frm.AllPriceCategory = rbproductswithallcategory.Checked;
            frm.BarcodeRepeat = rbBarcodeRepeat.Checked;
            frm.BarcodeRepeatMultiBarcodes = rbBarcodeRepeatMultiBarcode.Checked;
            frm.BarcodeRepeatMultiUnits = rbBarcodeRepeatMultiUnits.Checked;
            frm.LoadProductWithMultiBatch = rdProductwithMultiBatch.Checked;
            frm.InvalidProducts = rbInvalidProduct.Checked;
            frm.InActiveProducts = rbInActiveProducts.Checked;
            frm.InvalidLedgerRelatedLedger = rbInvalidLedgerRelatedLedger.Checked;
            frm.DuplicateVouchers = rbDuplicateVouchers.Checked;
            // Only the caller sets this public field, before the user presses Show; if it is never
            // set, it passes false.
            frm.IsReportFiltered = IsFilterReport;
            // The report's parent is the main window, not this dialog, so closing the dialog next
            // leaves the report open.
            frm.MdiParent = General.objFrmMain;
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

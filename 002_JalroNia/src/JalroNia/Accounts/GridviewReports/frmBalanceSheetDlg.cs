using System;

using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the balance sheet: valuation method, date and closing stock. Opens
    /// frmBalanceSheet, or frmBalanceSheetVertical when Vertical is ticked; both reports reopen it
    /// through the public controls.
    /// </summary>
    public partial class frmBalanceSheetDlg : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Which balance sheet the report computes ("All", "AllBranch", "AllRetailBranch"); any
        /// other report type the menus pass shows the balance sheet of this branch.
        /// </summary>
        private readonly string ReportOf;

        public frmBalanceSheetDlg(string ValuationUsing, string ReportOf)
        {
            InitializeComponent();
            this.ReportOf = ReportOf;
            // The menus pass the report name here, the reports their valuation method.
            if (cbStockValueMethod.Items.Count > 0)
            {
                cbStockValueMethod.SelectedValue = "" + ValuationUsing;
                if (cbStockValueMethod.SelectedIndex < 0)
                    cbStockValueMethod.SelectedIndex = 0;
            }
            dtpAsOn.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
            txtClosingStock.Text = "0";
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            double closingStock;
            double.TryParse(txtClosingStock.Text, out closingStock);
            string valuation = "" + cbStockValueMethod.SelectedValue;
            if (chkShowVertical.Checked)
            {
                frmBalanceSheetVertical frm = new frmBalanceSheetVertical();
                frm.AsOnDate = dtpAsOn.Value.Date;
                frm.ToDate = dtpAsOn.Value.Date;
                frm.ValuationUsing = valuation;
                frm.ClosingStock = closingStock;
                frm.Show();
            }
            else
            {
                frmBalanceSheet frm = (ReportOf == "All" || ReportOf == "AllBranch" || ReportOf == "AllRetailBranch") ? new frmBalanceSheet(ReportOf) : new frmBalanceSheet();
                frm.AsOnDate = dtpAsOn.Value.Date;
                frm.ValuationUsing = valuation;
                frm.ClosingStock = closingStock;
                frm.Show();
            }
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Collects a date range, optional product group, group category and section filters, a grouping
 * mode and display flags, then opens one of two report forms and closes itself. The
 * standard-format checkbox picks the form: checked opens frmGroupedSalesSummary, unchecked opens
 * frmGroupwiseSalesReport. Each filter combo stays disabled until its checkbox is ticked. On Show,
 * a combo's value is read only when its checkbox is checked; otherwise the report gets -1 as that
 * ID.
 */
using System;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.DevExpressReports;
using ZenleTo;
using ZenbeVia.Windows.Forms;
namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmGroupwiseSalesReportDialog : ZenbeVia.Windows.Forms.Form
    {
        public frmGroupwiseSalesReportDialog()
        {
            InitializeComponent();
            this.cbGroupCategory.RefreshGroupCategory();
            this.cbProductGroup.RefreshProductGroups();
            // Ordinal, case-sensitive string comparison, so only the exact value "GST" takes this
            // branch.
            if (ZenbeVia.Settings.MainSettings.ReportMode == "GST")
            {
                // The designer leaves chkStdFormat unchecked, so setting false here raises no
                // CheckedChanged. That is why the product-category radio is made visible
                // explicitly in the next line.
                chkStdFormat.Checked = false;
                rbProductCategorywise.Visible = true;
            }
            else
            {
                // Setting true does raise chkStdFormat_CheckedChanged, because the handler is
                // wired in InitializeComponent, and that handler keeps rbProductCategorywise
                // hidden.
                chkStdFormat.Checked = true;
            }

        }

        /// <summary>
        /// Ties the product group combo's Enabled state to this checkbox; the combo starts disabled
        /// in the designer.
        /// </summary>
        private void ckbProductGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbProductGroup.Checked)
            {
                cbProductGroup.Enabled = true;
            }
            else
            {
                cbProductGroup.Enabled = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Both branches pass the same dates and filters. Only the non-standard report also
                // receives the product-category mode and the format flag, which is always false in
                // that branch.
                if (chkStdFormat.Checked)
                {
                    frmGroupedSalesSummary frmSalesSummary = new frmGroupedSalesSummary();
                    frmSalesSummary.ShowLoadProgress = true;
                    frmSalesSummary.dtpDateFrom.Value = this.dtpFromDate.Value;
                    frmSalesSummary.dtpTo.Value = this.dtpToDate.Value;
                    if (this.ckbProductGroup.Checked)
                    {
                        // Convert.ToInt64 returns 0 for a null SelectedValue and throws for a
                        // non-numeric one. -1 in the else branch means no group filter, and Group
                        // is filled only when a filter applies.
                        frmSalesSummary.ProductGroupID = Convert.ToInt64(cbProductGroup.SelectedValue);
                        frmSalesSummary.Group = cbProductGroup.Text;
                    }
                    else
                        frmSalesSummary.ProductGroupID = -1;
                    if (this.ckbGroupCategory.Checked)
                    {
                        frmSalesSummary.GroupCategoryID = Convert.ToInt64(this.cbGroupCategory.SelectedValue);
                        frmSalesSummary.ProductCategory = this.cbGroupCategory.Text;
                    }
                    else
                        frmSalesSummary.GroupCategoryID = -1;
                    if (this.chkSection.Checked)
                    {
                        frmSalesSummary.SectionID = Convert.ToInt64(cbSection.SelectedValue);
                        frmSalesSummary.Section = cbSection.Text;
                    }
                    else
                        frmSalesSummary.SectionID = -1;
                    // The radio buttons share the form as container, so at most one is checked.
                    // When none of these three is set, rbGroupwise is the active mode and no flag
                    // for it is needed.
                    frmSalesSummary.IsCategorywise = rbCategorywise.Checked;
                    frmSalesSummary.IsSectionwise = rbSectionwise.Checked;
                    frmSalesSummary.IsBrandwise = rbBrandwise.Checked;
                    frmSalesSummary.ShowTransactionTimeProfit = this.chkhkShowTransactionTimeProfit.Checked;
                    frmSalesSummary.Show();
                }
                else
                {
                    frmGroupwiseSalesReport objfrmGroupwiseSalesReport = new frmGroupwiseSalesReport();
                    objfrmGroupwiseSalesReport.FromDate = this.dtpFromDate.Value;
                    objfrmGroupwiseSalesReport.ToDate = this.dtpToDate.Value;
                    if (this.ckbProductGroup.Checked)
                    {
                        objfrmGroupwiseSalesReport.ProductGroupID = Convert.ToInt64(cbProductGroup.SelectedValue);
                        objfrmGroupwiseSalesReport.Group = cbProductGroup.Text;
                    }
                    else
                        objfrmGroupwiseSalesReport.ProductGroupID = -1;
                    if (this.ckbGroupCategory.Checked)
                    {
                        objfrmGroupwiseSalesReport.GroupCategoryID = Convert.ToInt64(this.cbGroupCategory.SelectedValue);
                        objfrmGroupwiseSalesReport.ProductCategory = this.cbGroupCategory.Text;
                    }
                    else
                        objfrmGroupwiseSalesReport.GroupCategoryID = -1;
                    if (this.chkSection.Checked)
                    {
                        objfrmGroupwiseSalesReport.SectionID = Convert.ToInt64(cbSection.SelectedValue);
                        objfrmGroupwiseSalesReport.Section = cbSection.Text;
                    }
                    else
                        objfrmGroupwiseSalesReport.SectionID = -1;
                    // Same mapping as the standard branch, plus the product-category radio, which
                    // can only be visible and checked while standard format is off.
                    objfrmGroupwiseSalesReport.IsCategorywise = rbCategorywise.Checked;
                    objfrmGroupwiseSalesReport.IsSectionwise = rbSectionwise.Checked;
                    objfrmGroupwiseSalesReport.isProductCatwise = rbProductCategorywise.Checked;
                    objfrmGroupwiseSalesReport.isBrandwise = rbBrandwise.Checked;
                    objfrmGroupwiseSalesReport.ShowTransactionTimeProfit = this.chkhkShowTransactionTimeProfit.Checked;
                    objfrmGroupwiseSalesReport.standradformat = chkStdFormat.Checked;
                    objfrmGroupwiseSalesReport.Show();
                }
                // Runs only after Show succeeds; the report form is modeless and stays open after
                // this dialog closes. Any exception above is swallowed, which skips this line and
                // leaves the dialog open with no message.
                this.Close();
            }
            catch
            { }
        }

        private void ckbProductCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbGroupCategory.Checked)
            {
                cbGroupCategory.Enabled = true;
            }
            else
            {
                cbGroupCategory.Enabled = false;
            }
        }

        private void chkSection_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSection.Checked)
                this.cbSection.Enabled = true;
            else
                this.cbSection.Enabled = false;
        }

        /// <summary>
        /// Shows the product-category option only when standard format is off. On hiding it, a
        /// checked product-category radio is switched to groupwise so a hidden option never stays
        /// the chosen mode.
        /// </summary>
        private void chkStdFormat_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!chkStdFormat.Checked)
                {
                    rbProductCategorywise.Visible = true;
                }
                else
                {
                    rbProductCategorywise.Visible = false;
                    if (rbProductCategorywise.Checked)
                        rbGroupwise.Checked = true;
                }
            }
            catch
            {
            }
        }
    }
}

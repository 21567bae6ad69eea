/*
 * Compares item-wise figures for two branches over one date range, side by side. On load both
 * branch combos are filled for the current company, and Shown sets the titles from VoucherType, so
 * VoucherType must be set before the form is shown. Compare checks the branch choice, then runs
 * the same stored procedure once per branch, binds each first result table to its own grid and
 * writes a bold total row through calculateSummary. Resize keeps the two grids splitting the form
 * width equally below the branch row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Dashboard
{
    public partial class frmDashboardItemWiseReport : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Sent to the stored procedure as the VoucherType parameter and matched in the Shown
        /// handler; a value outside its five cases keeps the designer title "Sales Summary" and
        /// caption "Item Comparison".
        /// </summary>
        public string VoucherType = "Sales";

        public frmDashboardItemWiseReport()
        {
            InitializeComponent();
        }

        private void btnCompare_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();

                if(ValidateControls())
                {
                    
                    object[,] _params =
                    {
                { "Branch", cbBranch1.SelectedValue },{ "DateFrom", dtpFrom.Value },{ "DateTo", dtpTo.Value },{ "VoucherType", VoucherType }
                        };
                    ds = ZenbeVia.DB.ExecuteQuery_SP("Dashboards.ItemWiseSalesSummary", _params);

                    // Clearing first means an empty result leaves this grid blank rather than
                    // showing the previous run's data.
                    dgvSummary1.DataSource = null;
                    if (ds.Tables.Count > 0)
                    {
                        if(ds.Tables[0].Rows.Count > 0)
                        {
                            // A blank row is appended before binding so that calculateSummary can
                            // write totals into the grid's last row; it is added only when the
                            // query returned rows.
                            DataRow _row = ds.Tables[0].NewRow();
                            ds.Tables[0].Rows.Add(_row);
                            dgvSummary1.DataSource = ds.Tables[0];
                            // The result must contain ItemCode, SizeValue, Qty, Rate, NetAmount,
                            // SGSTAmount, CGSTAmount and IGSTAmount, since these columns are
                            // indexed by name; a missing one throws and lands in the catch below.
                            dgvSummary1.Columns["ItemCode"].Visible = false;
                            calculateSummary(dgvSummary1);
                        }
                    }

                    // Only the branch differs, so both grids cover the identical date range and
                    // voucher type.
                    _params = new object[,]
                    {
                { "Branch", cbBranch2.SelectedValue },{ "DateFrom", dtpFrom.Value },{ "DateTo", dtpTo.Value },{ "VoucherType", VoucherType }
                        };
                    ds = ZenbeVia.DB.ExecuteQuery_SP("Dashboards.ItemWiseSalesSummary", _params);

                    dgvSummary2.DataSource = null;
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            DataRow _row = ds.Tables[0].NewRow();
                            ds.Tables[0].Rows.Add(_row);
                            dgvSummary2.DataSource = ds.Tables[0];
                            dgvSummary2.Columns["ItemCode"].Visible = false;
                            calculateSummary(dgvSummary2);
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                // If the second query fails after the first succeeded, the left grid holds new
                // data while the right grid still shows the previous run.
                ZenbeVia.General.ShowMessageBox(ex.Message, "ERP", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void calculateSummary(ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            if (dgv.Rows.Count > 0)
            {
                int row = 0;
                // The last row is the blank one appended before binding; for example, 5 item rows
                // plus the blank row give a Count of 6 and row 5. AllowUserToAddRows is false, so
                // there is no new-row placeholder to skip.
                row = dgv.Rows.Count - 1;
                
                // The SizeValue cell carries the label, and each numeric cell gets the value
                // CalculateColumnSum returns for its column.
                dgv.Rows[row].Cells["SizeValue"].Value = "Total";
                dgv.Rows[row].Cells["Qty"].Value = dgv.CalculateColumnSum("Qty");
                dgv.Rows[row].Cells["Rate"].Value = dgv.CalculateColumnSum("Rate");
                dgv.Rows[row].Cells["NetAmount"].Value = dgv.CalculateColumnSum("NetAmount");
                dgv.Rows[row].Cells["SGSTAmount"].Value = dgv.CalculateColumnSum("SGSTAmount");
                dgv.Rows[row].Cells["CGSTAmount"].Value = dgv.CalculateColumnSum("CGSTAmount");
                dgv.Rows[row].Cells["IGSTAmount"].Value = dgv.CalculateColumnSum("IGSTAmount");
                dgv.SetRowBold(row);
            }
        }

        private bool ValidateControls()
        {
            // This check fails only when neither combo has a selection; one selected branch passes
            // it.
            if(cbBranch1.SelectedIndex < 0 && cbBranch2.SelectedIndex < 0)
            {
                ZenbeVia.General.ShowMessageBox("Please select at least 1 branch", "ERP", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // If an unselected combo's SelectedValue is null, Convert.ToInt32 turns it into 0, so
            // with one branch chosen this compares that branch's id against 0.
            if(Convert.ToInt32(cbBranch1.SelectedValue) == Convert.ToInt32(cbBranch2.SelectedValue))
            {
                ZenbeVia.General.ShowMessageBox("Both branches seems the same", "ERP", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            return true;
        }

        private void frmDashboardItemWiseReport_Shown(object sender, EventArgs e)
        {
            switch (VoucherType)
            {
                case "Sales":
                    lblTitle.Text = "Sales Summary";
                    this.Text = "Sales Summary";
                    break;
                case "Credit Note":
                    lblTitle.Text = "Sales Return Summary";
                    this.Text = "Sales Return Summary";
                    break;
                case "Purchase":
                    lblTitle.Text = "Purchase Summary";
                    this.Text = "Purchase Summary";
                    break;
                case "Debit Note":
                    lblTitle.Text = "Purchase Return Summary";
                    this.Text = "Purchase Return Summary";
                    break;
                case "Other":
                    lblTitle.Text = "Item Summary";
                    this.Text = "Item Summary";
                    break;
            }
        }

        private void frmDashboardItemWiseReport_Load(object sender, EventArgs e)
        {
            // Both combos load from the same company id, so they offer the same branch list.
            cbBranch1.RefreshBranch(ZenbeVia.General.COMPANYID);
            cbBranch2.RefreshBranch(ZenbeVia.General.COMPANYID);
        }

        private void frmDashboardItemWiseReport_Resize(object sender, EventArgs e)
        {
            dgvSummary1.Top = cbBranch1.Bottom + 5;
            dgvSummary1.Left = 10;
            // Each grid is half the form width minus 20: a form 1000 pixels wide gives 480-pixel
            // grids, the first at 10 and the second at 500 - 4 = 496.
            dgvSummary1.Height = this.Height - cbBranch1.Bottom - 40;
            dgvSummary1.Width = (this.Width / 2) - 20;

            dgvSummary2.Top = dgvSummary1.Top;
            dgvSummary2.Left = (this.Width / 2) - 4;
            dgvSummary2.Height = dgvSummary1.Height;
            dgvSummary2.Width = dgvSummary1.Width;

            // The Branch 2 label and combo follow the right grid's left edge, so they stay above
            // it as the form resizes.
            lblBranch2.Left = dgvSummary2.Left;
            cbBranch2.Left = lblBranch2.Right + 5;

        }
    }
}

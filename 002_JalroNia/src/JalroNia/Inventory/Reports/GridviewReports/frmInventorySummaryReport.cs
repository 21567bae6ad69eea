/*
 * Shows an inventory summary as of a date, one grid row per row of the stored procedure's result,
 * inside the main MDI window. The constructor seeds branch, financial year and as-on date from
 * global settings. On Load, loadFinancialYear may replace the year with one the database returns
 * for the branch; then the grid is built and generateReport fills the shared ds through getReport
 * and draws it through ShowReport. IS_APP_GLOBAL selects both the procedure and the value column,
 * and the user type decides whether the branch column shows. Double-clicking a row opens a
 * month-wise breakdown for it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmInventorySummaryReport : ZenbeVia.Windows.Forms.ReportForm
    {
        public long BranchID;
        public long FinancialYearID;
        public DateTime AsonDate;

        /// <summary>
        /// getReport writes this, and generateReport and ShowReport read its first table.
        /// </summary>
        DataSet ds = new DataSet();

        public frmInventorySummaryReport()
        {
            JalroNia.General.LicMgr.LicenseValidate();

            {
                InitializeComponent();
                // These defaults come from the global session; loadFinancialYear may overwrite
                // FinancialYearID at load.
                BranchID = ZenbeVia.General.BRANCHID;
                FinancialYearID = ZenbeVia.General.FINANCIALYEARID;
                AsonDate = ZenbeVia.General.SoftwareDate;
                ReportCode = "R1385";
                dgvReport.ControlCode = "GR16000303";
                dgvReport.GridViewCode = "GV16000300";
                Text = "Inventory Summary Report";
                
                if (CloseFormIfOpened)
                    CloseOpenedForm(this.Name);
                MdiParent = ZenbeVia.General.objFrmMain;
                btnOptions.Click += new EventHandler(btnOptions_Click);
                dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            }
        }

        /// <summary>
        /// btnOptions_Click - Show Filter Dialog
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmInvSummaryRptDialog objInv = new frmInvSummaryRptDialog();
            // The branch filter is pre-ticked only for a positive BranchID. Nothing from the
            // dialog is read back here.
            if (BranchID > 0)
            {
                objInv.chkBranch.Checked = true;
                objInv.cbBranch.SelectedValue = BranchID;
            }
            objInv.dtpAsOnDate.Value = AsonDate;
            objInv.ShowDialog();
        }

        private void loadFinancialYear()
        {
            try
            {
                Object[,] param = {
                                      {"@BranchId", BranchID},
                                  };

                DataSet objDs = new DataSet();
                objDs = ZenbeVia.DB.ExecuteQuery_SP("USP_InventoryLastFYContract", param);

                // Only the first row is used. With no rows, or any exception (which is swallowed),
                // the constructor's year stays.
                if (objDs.Tables[0].Rows.Count > 0)
                {
                    FinancialYearID = Convert.ToInt64(objDs.Tables[0].Rows[0]["FinancialYearID"].ToString());
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1.
            if (e.RowIndex < 0) return;
            // Column 5 holds VoucherForm; a row where it is empty does not open the breakdown.
            if (dgvReport.Rows[e.RowIndex].Cells[5].Value.ToString() != "")
            {
                // The breakdown opens non-modally. It gets VoucherForm as VType, column 1 as
                // FormType, the row name as VTypeName, and the hidden BranchID text converted to
                // an int.
                frmInvSummaryMonthWise objISM = new frmInvSummaryMonthWise();
                objISM.VType = dgvReport.Rows[e.RowIndex].Cells[5].Value.ToString();
                objISM.FormType = dgvReport.Rows[e.RowIndex].Cells[1].Value.ToString();
                objISM.VTypeName = dgvReport.Rows[e.RowIndex].Cells[0].Value.ToString();
                objISM.AsonDate = AsonDate;
                objISM.BranchID = Convert.ToInt32(dgvReport.Rows[e.RowIndex].Cells[4].Value);
                objISM.BranchName = dgvReport.Rows[e.RowIndex].Cells[2].Value.ToString();
                objISM.Show();
            }
        }

        private void generateReport()
        {
            getReport();
            // This expects at least one table back. With rows present, a positive BranchID titles
            // the report with the branch name from the first grid row; otherwise the title says
            // "All Branches".
            if (ds.Tables[0].Rows.Count > 0)
            {
                ShowReport();
                if (BranchID > 0) lblReportTitle.Text = "Inventory Summary Report" + " - " + dgvReport.Rows[0].Cells[2].Value.ToString();
                else lblReportTitle.Text = "Inventory Summary Report" + " - All Branches";
            }
        }

        private void getReport()
        {
            Object[,] param = {
                                  {"@BranchId", BranchID},
                                  {"@FinancialYearId", FinancialYearID},
                                  {"@AsonDate", AsonDate}
                              };

            // IS_APP_GLOBAL picks the procedure here, and ShowReport reads AvgCost for that
            // variant and ClosingBalance otherwise, so the two branches must change together.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_InventorySummaryRptDrasalin", param);
            }
            else
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_InventorySummaryRpt", param);
            }
        }

        /// <summary>
        /// Columns 4 and 5 are hidden and carry BranchID and VoucherForm for the double-click
        /// handler. The branch column shows only when USERTYPECODE equals the exact string "-
        /// Admin".
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 6;
            dgvReport.Columns[0].Name = "Voucher Name";
            dgvReport.Columns[0].Width = 250;
            dgvReport.Columns[1].Name = "Stock Value";
            dgvReport.Columns[1].Width = 100;
             dgvReport.Columns[2].Name = "Branch";
            if (ZenbeVia.General.USERTYPECODE == "- Admin") dgvReport.Columns[2].Width = 120;
            else dgvReport.Columns[2].Visible = false;
            dgvReport.Columns[3].Name = "Balance Bills";
            dgvReport.Columns[3].Width = 100;
            dgvReport.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[4].Name = "BranchID";
            dgvReport.Columns[4].Visible = false;
            dgvReport.Columns[5].Name = "VFormName";
            dgvReport.Columns[5].Visible = false;
        }

        private void frmInventorySummaryReport_Load(object sender, EventArgs e)
        {
            // The order matters: the year is resolved before getReport uses it, and the columns
            // exist before rows are added.
            loadFinancialYear();
            InitializeGrid();
            generateReport();
        }

        private void ShowReport()
        {
            // Rows are written by index i from 0, which lines up because the grid is empty when
            // this runs once at load.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dgvReport.Rows.Add();
                dgvReport.Rows[i].Cells[0].Value = ds.Tables[0].Rows[i]["VoucherTypeName"].ToString();
                if (!ZenbeVia.General.IS_APP_GLOBAL)
                {
                    dgvReport.Rows[i].Cells[1].Value = ds.Tables[0].Rows[i]["ClosingBalance"].ToString();
                }
                else
                {
                    dgvReport.Rows[i].Cells[1].Value = ds.Tables[0].Rows[i]["AvgCost"].ToString();
                }
                dgvReport.Rows[i].Cells[2].Value = ds.Tables[0].Rows[i]["BranchName"].ToString();
                dgvReport.Rows[i].Cells[3].Value = ds.Tables[0].Rows[i]["Bills"].ToString();
                dgvReport.Rows[i].Cells[4].Value = ds.Tables[0].Rows[i]["BranchID"].ToString();
                dgvReport.Rows[i].Cells[5].Value = ds.Tables[0].Rows[i]["VoucherForm"].ToString();
            }
        }
    }
}

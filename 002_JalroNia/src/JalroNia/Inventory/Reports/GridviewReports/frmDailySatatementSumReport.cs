/*
 * Shows a daily summary for one branch with date, name, address, two amounts and profit, followed
 * by a bold grand total row. The constructor sets only identifiers, the MDI parent and the Options
 * handler. The Load handler, wired in InitializeComponent, builds the grid and runs the query, so
 * the caller must set DateFrom and DateTo before the form loads. generateReport fills ds through
 * LoadReportData and calls ShowReport when the first table has rows.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmDailySatatementSumReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Both are cut to their date part when sent to the procedure, and both prefill the Options
        /// dialog.
        /// </summary>
        public DateTime DateFrom, DateTo;
        DataSet ds = new DataSet();
        private System.ComponentModel.IContainer components = null;
        public frmDailySatatementSumReport()
        {
            InitializeComponent();
            ReportCode = "1C4932D7783041B09982CFA0DD4F16AF";
            dgvReport.ControlCode = "7F3D5D2BC9A94920BDBE509A9BA6AD35";
            dgvReport.GridViewCode = "9001FA74B65B47A7AEDE55876E22B56F";
            this.Text = "DailySatementReport";
            // When the base class flag is set, an open form of the same name is closed before this
            // one becomes the MDI child.
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);
            MdiParent = ZenbeVia.General.objFrmMain;
            btnOptions.Click += new EventHandler(btnOptions_Click);
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // Opens a modal dialog with the current dates, an empty voucher type and report type
            // "2"; this handler does not reload the report afterwards.
            frmStatementSummary frm = new frmStatementSummary();
            frm.dtpDateFrom.Value = DateFrom;
            frm.dtpDateTo.Value = DateTo;
            frm.VoucherType = "";
            frm.ReportType = "2";
            frm.ShowDialog();
        }
        void LoadReportData()
        {
            // Any failure is swallowed, and ds keeps whatever it held before the call.
            try
            {
                object[,] prmIn = {
                    { "@BRANCHID",ZenbeVia.General.BRANCHID},
                    { "@FROMDATE", DateFrom.Date},
                    { "@TODATE",  DateTo.Date }
                };

                ds = ZenbeVia.DB.ExecuteQuery_SP("REPORT_DAILY_ANALYSIS_TOTAL", prmIn);
            }
            catch (Exception ex)
            {
            }
        }

        void generateReport()
        {
            LoadReportData();
            if (ds.Tables[0].Rows.Count > 0)
                ShowReport();
        }
        void ShowReport()
        {
            int gridrow = 0;
            double Profit = 0, DRAmount = 0, CRAmount = 0, TotProfit = 0, TotDRAmount = 0, TotCRAmount = 0;
            try
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Each source row takes two grid rows: values go in the first, the second
                    // stays blank, and gridrow grows by 2. With three source rows, data sits at
                    // rows 0, 2 and 4 and the total row at 6.
                    dgvReport.Rows.Add(2);
                    dgvReport.Rows[gridrow].Cells[0].Value = ds.Tables[0].Rows[i]["DATE"].ToString();
                    dgvReport.Rows[gridrow].Cells[1].Value = ds.Tables[0].Rows[i]["NAME"].ToString();
                    dgvReport.Rows[gridrow].Cells[2].Value = ds.Tables[0].Rows[i]["ADDRESS"].ToString();
                    // Cell 3, headed DR Amount, gets the DRAMOUNT value, held in CRAmount and
                    // summed into TotCRAmount; cell 4 gets CRAMOUNT the same way through DRAmount.
                    CRAmount = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["DRAMOUNT"].ToString());
                    dgvReport.Rows[gridrow].Cells[3].Value = CRAmount.ToString(ZenbeVia.General.GetNumericFormat());
                    DRAmount = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CRAMOUNT"].ToString());
                    dgvReport.Rows[gridrow].Cells[4].Value = DRAmount.ToString(ZenbeVia.General.GetNumericFormat());
                    Profit = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PROFIT"].ToString());
                    dgvReport.Rows[gridrow].Cells[5].Value = Profit.ToString(ZenbeVia.General.GetNumericFormat());

                    TotCRAmount = TotCRAmount + CRAmount;
                    TotDRAmount = TotDRAmount + DRAmount;
                    TotProfit = TotProfit + Profit;
                    gridrow = gridrow + 2;

                }
                // The total row is appended after the last blank row, at index gridrow, then made
                // bold.
                dgvReport.Rows.Add();
                dgvReport.Rows[gridrow].Cells[0].Value = "GRAND TOTAL";
                dgvReport.Rows[gridrow].Cells[3].Value = TotCRAmount.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridrow].Cells[4].Value = TotDRAmount.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridrow].Cells[5].Value = TotProfit.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.SetRowBold(gridrow);

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Six columns, with the three amount columns right-aligned; ShowReport writes cells by
        /// these indexes.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 6;
            dgvReport.Columns[0].Name = "Date";
            dgvReport.Columns[0].Width = 200;

            dgvReport.Columns[1].Name = "Name";
            dgvReport.Columns[1].Width = 80;
            dgvReport.Columns[2].Name = "Address";
            dgvReport.Columns[2].Width = 80;
            dgvReport.Columns[3].Name = "DR Amount";
            dgvReport.Columns[3].Width = 80;
            dgvReport.Columns[4].Name = "CR Amount";
            dgvReport.Columns[4].Width = 80;
            dgvReport.Columns[5].Name = "Profit";
            dgvReport.Columns[5].Width = 80;

            dgvReport.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        }

        /// <summary>
        /// Columns are created first because ShowReport writes cells by index; the title uses
        /// DateFrom and DateTo as they are when the form loads.
        /// </summary>
        private void frmDailySatatementReport_Load(object sender, EventArgs e)
        {
            InitializeGrid();
            lblReportTitle.Text = "Daily Satatement Summary Report from Date " + DateFrom.ToString("dd-MM-yyyy") + " To Date " + DateTo.ToString("dd-MM-yyyy");
            generateReport();
        }
        #region " Windows Form Designer generated code "

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmDailySatatementReport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(845, 555);
            this.Name = "frmDailySatatementReport";
            this.Text = "Daily Satatement Summary Report";
            this.Load += new System.EventHandler(this.frmDailySatatementReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}

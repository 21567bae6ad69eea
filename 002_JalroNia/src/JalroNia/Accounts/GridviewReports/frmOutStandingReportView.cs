/*
 * Shows outstanding balances in a grid, driven by public fields the caller sets before the form
 * loads. Load builds a title from those fields and calls generateReport. generateReport fetches a
 * DataSet from a stored procedure, filters and numbers its first table, binds it, appends a blank
 * row and writes column totals into that row. Refresh reruns the same path with the current
 * fields, and Options opens frmOutstandingReport prefilled from them. Shown then bolds the last
 * grid row, which is the totals row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using System.Globalization;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmOutStandingReportView : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// "LEDGER" is sent to the procedure as "CUSTOMER", and any value other than "CUSTOMER" is
        /// titled as suppliers.
        /// </summary>
        public string ReportType;
        public string DuePeriod;
        public string SalesRoute;
        public string CostCentre;
        public DateTime AsOnDate;
        /// <summary>
        /// Zero means no route was chosen: Options leaves its route box unchecked and the title
        /// names no route.
        /// </summary>
        public long SalesRouteID;
        public long CostCentreID;
        public bool ShowZeroBalance;
        /// <summary>
        /// Together with ShowReceivable this picks the row filter in formatOutstandingReport.
        /// </summary>
        public bool ShowPayable;
        public bool ShowReceivable;
        public int Interval;
        private System.ComponentModel.IContainer components;

        public frmOutStandingReportView()
        {
        
            ReportType = "";
            DuePeriod = "";
            SalesRoute = "";
            CostCentre = "";
            SalesRouteID = 0;
            CostCentreID = 0;
            ShowZeroBalance = false;
            ShowPayable = false;
            ShowReceivable = false;
            Interval = 0;
           
                components = null;

             InitializeComponent();
            
        
            btnRefresh.Click += new EventHandler(btnRefresh_Click);

            btnOptions.Click += new EventHandler(btnOptions_Click);   
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // The options form gets this form and is prefilled from its fields; route and cost
            // centre are selected only when their IDs are above zero.
            frmOutstandingReport obj = new frmOutstandingReport(this);
            obj.ReportType = ReportType;
            obj.dtpAsOn.Value = AsOnDate;
            obj.DuePeriod = DuePeriod;
            obj.chkShowZeroBalance.Checked = ShowZeroBalance;
            obj.chkShowPayable.Checked = ShowPayable;
            obj.chkShowReceivable.Checked = ShowReceivable;
            if (SalesRouteID > 0)
            {
                obj.chkSalesRoute.Checked = true;
                obj.cbSalesRoute.SelectedValue = SalesRouteID;
            }
            if (CostCentreID > 0)
            {
                obj.ckbCostCentre.Checked = true;
                obj.cbCostCentre.SelectedValue = CostCentreID;
            }
            obj.MdiParent = this.MdiParent;
            obj.Show();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

   
        /// <summary>
        /// Order matters: formatOutstandingReport must bind the table and append the blank row
        /// before calculateSummary writes totals into the last grid row.
        /// </summary>
        private void generateReport()
        {
            DataSet dsOutstanding = new DataSet();
            dsOutstanding = getOutstandingReport();
            formatOutstandingReport(dsOutstanding);
            calculateSummary();
        }
        private DataSet getOutstandingReport()
        {
            string reportType = "";
            // A "LEDGER" report queries the same data as a customer report.
            if (ReportType == "LEDGER") reportType = "CUSTOMER";
            else reportType = ReportType;
            DataSet ds = new DataSet();
            object[,] Params = new object[,] 
            {
                {"BRANCHID",General.BRANCHID},
                {"SALESROUTEID",SalesRouteID},
                {"ASONDATE",Convert.ToDateTime(AsOnDate.ToShortDateString())},
                {"REPORTTYPE",reportType},
                {"SHOWZEROBALANCE",ShowZeroBalance},
                {"COSTCENTREID",CostCentreID},
            };
            ds = DB.ExecuteQuery_SP(FrameworkParam.procOutstandingReport, Params);
            return ds;
        }

        private void formatOutstandingReport(DataSet ds)
        {
            try
            {
                if (ds.Tables.Count > 0)
                {
                    DataView dv = new DataView();
                    DataTable dt = new DataTable();
                    dv = ds.Tables[0].DefaultView;
                    // Receivable only keeps positive Currency, neither flag keeps any non-zero
                    // Currency, and payable only keeps negative Currency, each limited to Interval
                    // below 9999. With both flags set no filter is assigned, so all rows stay.
                    if (ShowReceivable == true && ShowPayable == false)
                    {
                        dv.RowFilter = "Currency<>0 and Currency>0 and Interval<9999";
                    }
                    else if (ShowReceivable == false && ShowPayable == false)
                    {
                        dv.RowFilter = "Currency<>0 and Interval<9999";
                    }
                    else if (ShowReceivable == false && ShowPayable == true)
                    {
                        dv.RowFilter = "(Currency<0 and Interval<9999)";
                    }

                    // ToTable copies only the visible rows in view order, so SlNo runs 1 to n over
                    // what is shown; for 3 kept rows it becomes 1, 2, 3.
                    dt = dv.ToTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["SlNo"] = i + 1;
                    }
                    dgvReport.DataSource = dt;
                    dgvReport.Columns["Interval"].Visible = false;
                    dgvReport.Columns["CostCentre"].Visible = false;

                    // The empty row added after binding becomes the last grid row, which
                    // calculateSummary fills with totals.
                    DataRow dr;
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            { 

            }
        
        }

        private void calculateSummary()
        {
            try
            {
                // i points at the blank row appended in formatOutstandingReport.
                int i = dgvReport.Rows.Count - 1;
                dgvReport.Rows[i].Cells["PartyName"].Value = "Total --->";                
                dgvReport.DefaultCellStyle.FormatProvider = CultureInfo.GetCultureInfo("en-GB");
                dgvReport.Columns["LedgerID"].DefaultCellStyle.Format = General.Currency_Format;
                // Sums are rounded to ZenbeVia.Settings.MainSettings.decimalPoints and include every row above the
                // totals row.
                dgvReport.Rows[i].Cells["Currency"].Value = dgvReport.CalculateColumnSum("Currency", ZenbeVia.Settings.MainSettings.decimalPoints);
                dgvReport.Rows[i].Cells["BaseAmount"].Value = dgvReport.CalculateColumnSum("BaseAmount", ZenbeVia.Settings.MainSettings.decimalPoints);
                dgvReport.Rows[i].Cells["ExchangeRate"].Value = dgvReport.CalculateColumnSum("ExchangeRate", ZenbeVia.Settings.MainSettings.decimalPoints);
                dgvReport.LoadGridViewDesignSettings();
            }
            catch (Exception ex) 
            { 
            }
        }

        private void frmOutStandingReportView_Load(object sender, EventArgs e)
        {
            // For a customer report with a route this reads "Outstandings as on <date> for
            // <DuePeriod> ; <route>; Customers".
            lblReportTitle.Text = "Outstandings as on " + AsOnDate.ToShortDateString() + " for " + DuePeriod;
            if (SalesRouteID > 0) lblReportTitle.Text += " ; " + SalesRoute;
            if (ReportType == "CUSTOMER") lblReportTitle.Text += "; Customers";
            else lblReportTitle.Text += "; Suppliers";
            this.ReportCode = FrameworkParam.frmOutStandingReportView;
            dgvReport.ControlCode = FrameworkParam.frmOutStandingReportView;
            dgvReport.GridViewCode = FrameworkParam.frmOutStandingReportView_reports;
            generateReport();
        }

        private void frmOutStandingReportView_Shown(object sender, EventArgs e)
        {
            // Runs after Load has built the report, so the last row is the totals row.
            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 434);
            this.FormCode = FrameworkParam.frmOutStandingReportView;
            this.Name = "frmOutStandingReportView";
            this.Text = "Outstanding Report";
            this.Load += new System.EventHandler(this.frmOutStandingReportView_Load);
            this.Shown += new System.EventHandler(this.frmOutStandingReportView_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }   
}

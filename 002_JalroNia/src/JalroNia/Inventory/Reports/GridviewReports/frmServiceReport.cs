/*
 * Service report form that shows a grid of rows from the stored procedure spGetServiceReport,
 * ending in a bold Total row. Callers set the public filter fields, which Load reads to build the
 * title before generating the report; Refresh regenerates it with the same fields. generateReport
 * fetches the data set and binds its first table. It then appends an empty row, which
 * calculateSummary fills with column sums, and finally loads the grid design settings. The Options
 * button copies the current filters into a modal dialog.
 */
#region NameSpaces
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZenbeVia;
using System.Data;
using System.Data.SqlClient;
#endregion

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    public class frmServiceReport : ZenbeVia.Windows.Forms.ReportForm

    {
        #region Internal
        public DateTime FromDate;
        public DateTime ToDate;
        public string ServiceName = "";
        /// <summary>
        /// -1 means no single service; the code treats only values above 0 as a chosen service.
        /// IsWarrantyService takes "B", "Y" or "N", and the options dialog maps these to both,
        /// warranty and non-warranty.
        /// </summary>
        public long ServiceID = -1;
        public string IsWarrantyService = "B";
        private System.ComponentModel.IContainer components = null;




        #endregion
        #region Constructors
        public frmServiceReport()
        {
            InitializeComponent();
            // Uses this.Name, which InitializeComponent has just set to "frmServiceReport", so
            // this call must stay after it.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            MdiParent = General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);

            ReportCode = "ERPRLSRSRG01";
            FormCode = "ERPRLSRSRG";
            dgvReport.ControlCode = "ERPRLSRSRG01";
            dgvReport.GridViewCode = "ERPRLSRSRG02";
        }
        private void btnOptions_Click(object sender, EventArgs e)
        {
            GridviewReports.frmServiceReportDialoge frmServiceReportDialoge = new GridviewReports.frmServiceReportDialoge();
            frmServiceReportDialoge.dtpFromDate.Value = FromDate;
            frmServiceReportDialoge.dtpToDate.Value = ToDate;

            if (IsWarrantyService == "B") frmServiceReportDialoge.optWarrantyBoth.Checked = true;
            if (IsWarrantyService == "Y") frmServiceReportDialoge.optWarrantyYes.Checked = true;
            if (IsWarrantyService == "N") frmServiceReportDialoge.optWarrantyNo.Checked = true;

            // A chosen service is preselected and its checkbox ticked; otherwise the combo
            // selection is cleared.
            if (ServiceID > 0) { frmServiceReportDialoge.cbService.SelectedValue = ServiceID; frmServiceReportDialoge.chkService.Checked = true; }
            else { frmServiceReportDialoge.cbService.SelectedIndex = -1; }
            // The dialog is shown modally, and this method reads nothing back from it.
            frmServiceReportDialoge.ShowDialog();
        }
        #endregion

        #region Local functions
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        void generateReport()
        {
            DataSet ds = new DataSet();
            ds = getRegisterReport();
            formatRegisterReport(ds);
            calculateSummary();
            dgvReport.LoadGridViewDesignSettings();
        }
        DataSet getRegisterReport()
        {
            DataSet ds = new DataSet();
            // Name/value pairs for the stored procedure. Branch comes from General and the other
            // values come from this form's fields.
            object[,] objParms = {{"pBranchID",General.BRANCHID},
                                  {"pFromDate",FromDate},
                                  {"pToDate",ToDate},
                                  {"pServiceID",ServiceID},
                                  {"pIsWarrantyService",IsWarrantyService}};
            ds = DB.ExecuteQuery_SP("spGetServiceReport", objParms);

            return ds;
        }
        void formatRegisterReport(DataSet ds)
        {
            // With no result table, the grid keeps its old source, yet calculateSummary still
            // writes into its last row.
            if (ds.Tables.Count > 0)
            {
                dgvReport.DataSource = ds.Tables[0];
                // The empty row becomes the grid's last row and is the target for the totals. If
                // the amounts in the rows are 100 and 250, colAmount sums to 350 there.
                DataRow dr = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.Add(dr);
            }
        }
        void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                // Index of the last row, which is the appended totals row.
                int r = 0;
                r = dgvReport.Rows.Count - 1;
                dgvReport.Rows[r].Cells["colDescription"].Value = "Total";
                // Totals are written as text in General's numeric format; colCount is formatted
                // the same way.
                dgvReport.Rows[r].Cells["colAmount"].Value = dgvReport.CalculateColumnSum("colAmount").ToString(General.GetNumericFormat());
                dgvReport.Rows[r].Cells["colDiscount"].Value = dgvReport.CalculateColumnSum("colDiscount").ToString(General.GetNumericFormat());
                dgvReport.Rows[r].Cells["colCount"].Value = dgvReport.CalculateColumnSum("colCount").ToString(General.GetNumericFormat());
                dgvReport.SetRowBold(r);

            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Builds the title from the filters. A chosen service appends "(" and its name, "Y"
        /// appends "(Warranty)" and "N" appends "(Paid)".
        /// </summary>
        private void frmItemsUsedForService_Load(object sender, EventArgs e)
        {
            this.Text = lblReportTitle.Text = "Item Sales Used for Service";
            lblReportTitle.Text += "For The Period From:" + FromDate.ToString("d") + " To:" + ToDate.ToString("d");
            if (ServiceID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + "(" + ServiceName;
            }

            if (IsWarrantyService == "Y") lblReportTitle.Text = lblReportTitle.Text + "(Warranty)";
            if (IsWarrantyService == "N") lblReportTitle.Text = lblReportTitle.Text + "(Paid)";
            generateReport();
        }
        private void frmItemsUsedForService_Shown(object sender, EventArgs e)
        {
            // Bolds the last row again once the form is displayed.
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Load and Shown, so the report is generated before the first display.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmServiceReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 384);
            this.Name = "frmServiceReport";
            this.Text = "Service Report";
            this.Load += new System.EventHandler(this.frmItemsUsedForService_Load);
            this.Shown += new System.EventHandler(this.frmItemsUsedForService_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

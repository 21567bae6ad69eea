/*
 * Shows an aging summary for parties in a grid, built from the public filter fields that the
 * caller sets before the form loads. On Load and on Refresh, GenerateReport runs the rptAging
 * stored procedure with those fields and binds the first result table. It then appends a blank row
 * and formats the day-range columns, whose names are built from P1 to P7, before writing column
 * totals into that last row. The Options button reopens the filter dialog pre-filled with the
 * current values. Double-clicking a row opens a detail aging report for that row's ledger,
 * carrying the same filters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Reports.DevExpressReports;
using JalroNia.General.Classes;
namespace JalroNia.Accounts.GridviewReports
{
    /// <summary>
    /// Report form hosted as an MDI child of the main window; ReportCode and the grid codes set in
    /// the constructor identify it to the ReportForm base and the grid.
    /// </summary>
    public class frmARAPAgingReportView : ReportForm
    {
        #region Constructurs
        /// <summary>
        /// These values form the day-range column names and headers. For example, with P1 = 30 and
        /// P2 = 60 the grid has columns "1 - 30" and "30 - 60", and a zero value hides its column.
        /// </summary>
        public int P1, P2, P3, P4, P5, P6, P7;
        public int SalesRouteID;
        public int PartyCategoryID;
        /// <summary>
        /// Starts at -1, and every check below uses "&gt; 0", so a non-positive value means no cost
        /// centre filter.
        /// </summary>
        public long CostCentreID = -1;
        public DateTime dtAson;
       
        /// <summary>
        /// Sent to the stored procedure, put at the start of the report title, and passed to the
        /// options and detail forms; the value "VIEW" switches the grid layout code in Load.
        /// </summary>
        public string AgingType;
        /// <summary>
        /// These three names are used only to extend the title text when their matching ID is
        /// positive.
        /// </summary>
        public string RouteName = "";
        public string PartyCategoryName = "";
        public string CostCenterName = "";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Wires the handlers in code, on top of the Load and Shown handlers wired in
        /// InitializeComponent.
        /// </summary>
        public frmARAPAgingReportView()
        {
            InitializeComponent();
            if (CloseFormIfOpened) //If This Form is opened from another form then close the opend form
                CloseOpenedForm(this.Name);

            ReportCode = "014ARAP";
            dgvReport.ControlCode = "325";
            dgvReport.GridViewCode = "325-001";
            MdiParent = ZenbeVia.General.objFrmMain;//Assign the Mdi Parent Form to this form
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }
        #endregion

        /// <summary>
        /// Any double-click on a cell, the totals row included, opens the detail report for the
        /// current row.
        /// </summary>
        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowAgingAnalysis2();
        }
        #region Report Viewer Functions
        private void ShowAgingAnalysis()
        {
            frmAgingAnalysisReport a = new frmAgingAnalysisReport(AgingType);
            if (ActivateIfOpened(a.Name, "") == false)
            {
                a.MdiParent = ZenbeVia.General.objFrmMain;
                a.dtAson = dtAson;
                a.SalesRouteID = SalesRouteID;
                a.P1 = P1; a.P2 = P2; a.P3 = P3; a.P4 = P4; a.P5 = P5; a.P6 = P6; a.P7 = P7;
                a.LedgerID = (Convert.ToInt64("0" + dgvReport.CurrentRow.Cells["LEDGER_ID"].FormattedValue.ToString()));
                a.LedgerName = dgvReport.CurrentRow.Cells["PARTY"].FormattedValue.ToString();
                a.Show();
            }
        }
        /// <summary>
        /// Opens the detail aging report for the ledger on the current row, passing on the as-on
        /// date, route, cost centre and P1 to P7, then calls ShowReport after Show. If
        /// ActivateIfOpened returns true for that form's name, nothing is set and no new form is
        /// shown.
        /// </summary>
        private void ShowAgingAnalysis2()
        {
            JalroNia.Inventory.Reports.DevExpressReports.frmAgingAnalysisReport a = new JalroNia.Inventory.Reports.DevExpressReports.frmAgingAnalysisReport();
            if (ActivateIfOpened(a.Name, "") == false)
            {
                a.MdiParent = ZenbeVia.General.objFrmMain;
                a.AgingType = AgingType;
                a.dtAson = dtAson;
                a.SalesRouteID = SalesRouteID;
                a.CostCentreID = CostCentreID;
                a.P1 = P1; a.P2 = P2; a.P3 = P3; a.P4 = P4; a.P5 = P5; a.P6 = P6; a.P7 = P7;
                // Putting "0" in front lets an empty cell, such as the totals row, convert to 0
                // instead of failing. For example, "" becomes "0", which is 0, and "125" becomes
                // "0125", which is 125.
                a.LedgerID = (Convert.ToInt64("0" + dgvReport.CurrentRow.Cells["LEDGER_ID"].FormattedValue.ToString()));
                a.LedgerName = dgvReport.CurrentRow.Cells["PARTY"].FormattedValue.ToString();
                a.Show();
                a.ShowReport();
            }
           
        }


        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {          
        }
        private void InvokeTransaction()
        {
            try
            {
                string ID, Prefix, Type, Form;
                string str = "";
                str = dgvReport.CurrentRow.Cells["INVOICE NO"].FormattedValue.ToString();
                string[] temp = str.Split(' ');
                Type = temp[0];
                Form = str.Substring((str.IndexOf(' ') + 1));

                str = dgvReport.CurrentRow.Cells["NO"].FormattedValue.ToString();
                string[] tempStr = str.Split(' ');
                Prefix = tempStr[0];
                ID = tempStr[1];


                if (ZenbeVia.General.Val(ID) > 0)
                {
                    TransactionInvoker objTran = new TransactionInvoker();
                    objTran.VoucherForm = Form;
                    objTran.VoucherPrefix = Prefix;
                    objTran.VoucherType = Type;
                    objTran.VoucherNumber = Convert.ToInt64(ID);
                    objTran.ShowTransactionForm();
                }
            }
            catch (Exception ex)
            {

            }

        }

        #endregion
        #region Regular Functions
        /// <summary>
        /// Opens the filter dialog for the same AgingType. Route, party category and cost centre
        /// are ticked and selected only when their IDs are positive, and P1 to P6 are copied in
        /// before AssingValues runs and the dialog is shown.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmARAPAgingReportDialoge a = new frmARAPAgingReportDialoge(AgingType);
            if (ActivateIfOpened(a.Name, "") == false)
            {
                a.MdiParent = ZenbeVia.General.objFrmMain;
                a.dtAson = dtAson;
                if (SalesRouteID > 0)
                {
                    a.chkRoute.Checked = true;
                    a.cbSalesRoute.SelectedValue = SalesRouteID;
                }
                if (PartyCategoryID > 0)
                {
                    a.chkPartyCategory.Checked = true;
                    a.cbPartyCategory.SelectedValue = PartyCategoryID;
                }
                if (CostCentreID > 0)
                {
                    a.ckbCostCentre.Checked = true;
                    a.cbCostCentre.SelectedValue = CostCentreID;
                }
                a.P1 = P1;
                a.P2 = P2;
                a.P3 = P3;
                a.P4 = P4;
                a.P5 = P5;
                a.P6 = P6;
                a.AssingValues();
                a.Show();
            }
        }

        /// <summary>
        /// Rebuilds the grid from the current field values, which the options dialog may have
        /// changed.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();//Call Generate function to show aging report based on custom range criteria
        }
        /// <summary>
        /// The parameter names in the array must match what rptAging expects. CostCentreID goes in
        /// as -1 when no cost centre was chosen.
        /// </summary>
        private DataSet GetAgingReport()//call the sp to show aging report based on given paramrter
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] param = { 
                                    { "BranchID",ZenbeVia.General.BRANCHID},
                                    { "AsOn", dtAson },
                                    {"AgingType",AgingType },
                                    {"SalesRouteID",SalesRouteID},
                                   {"P1",P1},
                                   {"P2",P2},
                                   {"P3",P3},
                                   {"P4",P4},
                                   {"P5",P5},
                                    {"P6",P6},
                                     {"P7",P7},
                                    {"PartyCategoryID",PartyCategoryID},
                                    {"CostCentreID",CostCentreID},
                                
            };

            ds = ZenbeVia.DB.ExecuteQuery_SP("rptAging", param);

            // AgingType is placed directly before "ABLE SUMMARY REPORT" with no space, and each
            // filter with a positive ID adds its name after the date.
            lblReportTitle.Text = " " + AgingType + "ABLE SUMMARY REPORT As On " + dtAson.ToShortDateString();
            if (SalesRouteID >0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " ROUTE: " + RouteName;
            }
            if (PartyCategoryID >0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " PARTY CATEGORTY :" + PartyCategoryName;
            }
            if (CostCentreID >0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " COST CENTER : " + CostCenterName;
            }
            // The title is added to the form's existing caption, not used in place of it.
            this.Text = this.Text + lblReportTitle.Text;


            try
            {
                // When rows were returned, an empty row is added at the end. FormatAgingReport and
                // the Shown handler treat the grid's last row as the totals row, so this row must
                // come last.
                dgvReport.DataSource = ds.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(dr);
                    dgvReport.DataSource = ds.Tables[0];
                    // Formats grid cells with US culture, so amount separators do not depend on
                    // the machine's regional settings.
                    dgvReport.DefaultCellStyle.FormatProvider = System.Globalization.CultureInfo.GetCultureInfo("en-us");


                }
               
            }
            catch (Exception ex)
            {
            }
            return ds;
        }
        /// <summary>
        /// Fetching has to come before formatting, because FormatAgingReport looks up columns that
        /// exist only once the table is bound.
        /// </summary>
        private void GenerateReport()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = GetAgingReport();
            FormatAgingReport(ds);
            WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Column names are rebuilt from P1 to P7 exactly as the stored procedure's result names
        /// them. If a name is missing, the lookup throws, and the steps after it in the try block
        /// are not run.
        /// </summary>
        private void FormatAgingReport(DataSet ds)
        {
            try
            {
                dgvReport.Columns["LEDGER_ID"].Visible = false;
                dgvReport.Columns["NET"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["1 - " + P1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[P1 + " - " + P2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[P2 + " - " + P3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[P3 + " - " + P4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[P4 + " - " + P5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[P5 + " - " + P6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[P6 + " - " + P7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReport.Columns["NET"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["1 - " + P1].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns[P1 + " - " + P2].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns[P2 + " - " + P3].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns[P3 + " - " + P4].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns[P4 + " - " + P5].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns[P5 + " - " + P6].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns[P6 + " - " + P7].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["NET"].DefaultCellStyle.ForeColor = Color.Red;

                dgvReport.Columns["NET"].Width = 80;
                dgvReport.Columns["1 - " + P1].Width = 80;
                dgvReport.Columns[P1 + " - " + P2].Width = 80;
                dgvReport.Columns[P2 + " - " + P3].Width = 80;
                dgvReport.Columns[P3 + " - " + P4].Width = 80;
                dgvReport.Columns[P4 + " - " + P5].Width = 80;
                dgvReport.Columns[P5 + " - " + P6].Width = 80;
                dgvReport.Columns[P6 + " - " + P7].Width = 80;

                dgvReport.Columns["Party"].Width = 150;
                dgvReport.Columns["BILLED NET"].Width = 60;
                dgvReport.Columns["INVOICE NO"].Width = 40;

                // A bound of zero hides the column that ends at that bound. For example, P3 = 0
                // with P2 = 60 hides column "60 - 0".
                if (P1 == 0) dgvReport.Columns["1 - " + P1].Visible = false;
                if (P2 == 0) dgvReport.Columns[P1 + " - " + P2].Visible = false;
                if (P3 == 0) dgvReport.Columns[P2 + " - " + P3].Visible = false;
                if (P4 == 0) dgvReport.Columns[P3 + " - " + P4].Visible = false;
                if (P5 == 0) dgvReport.Columns[P4 + " - " + P5].Visible = false;
                if (P6 == 0) dgvReport.Columns[P5 + " - " + P6].Visible = false;
                if (P7 == 0) dgvReport.Columns[P6 + " - " + P7].Visible = false;
                // Turns each visible column name into a header with a unit. For example, column
                // "30 - 60" gets the header "30 - 60 Days".
                if (P1 > 0) dgvReport.Columns["1 - " + P1].HeaderText = "1 - " + P1.ToString() + " Days";
                if (P2 > 0) dgvReport.Columns[P1 + " - " + P2].HeaderText = P1.ToString() + " - " + P2.ToString() + " Days";
                if (P3 > 0) dgvReport.Columns[P2 + " - " + P3].HeaderText = P2.ToString() + " - " + P3.ToString() + " Days";
                if (P4 > 0) dgvReport.Columns[P3 + " - " + P4].HeaderText = P3.ToString() + " - " + P4.ToString() + " Days";
                if (P5 > 0) dgvReport.Columns[P4 + " - " + P5].HeaderText = P4.ToString() + " - " + P5.ToString() + " Days";
                if (P6 > 0) dgvReport.Columns[P5 + " - " + P6].HeaderText = P5.ToString() + " - " + P6.ToString() + " Days";
                if (P7 > 0) dgvReport.Columns[P6 + " - " + P7].HeaderText = " - " + P7.ToString() + " Days";
                // Writes the label and the sums into the last row, which is the blank row added in
                // GetAgingReport. Sums are filled only for columns whose bound is non-zero,
                // matching the visibility rules above.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["PARTY"].Value = "Total";
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["NET"].Value = dgvReport.CalculateColumnSum("NET");
                if(P1 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["1 - " + P1].Value = dgvReport.CalculateColumnSum("1 - " + P1);
                if (P2 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[P1 + " - " + P2].Value = dgvReport.CalculateColumnSum(P1 + " - " + P2);
                if (P3 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[P2 + " - " + P3].Value = dgvReport.CalculateColumnSum(P2 + " - " + P3);
                if (P4 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[P3 + " - " + P4].Value = dgvReport.CalculateColumnSum(P3 + " - " + P4);
                if (P5 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[P4 + " - " + P5].Value = dgvReport.CalculateColumnSum(P4 + " - " + P5);
                if (P6 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[P5 + " - " + P6].Value = dgvReport.CalculateColumnSum(P5 + " - " + P6);
                if (P7 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[P6 + " - " + P7].Value = dgvReport.CalculateColumnSum(P6 + " - " + P7);
                // Runs after the totals are written. Its loop stops before the last row, so zero
                // totals keep their value.
                SetBlankForZero();
                // Called again here so the new totals row is bolded and scrolled to on every
                // Refresh, not just when the form is first shown.
                frmARAPAgingReportView_Shown(null, null);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Compares each day-range cell's text with "0.00" and sets matches to DBNull so they show
        /// blank. Cells whose text differs, for example "0" or "0.000", are left unchanged.
        /// </summary>
        private void SetBlankForZero()//Set Blanck For Zero to show empty cell in the agingreport as an 0.00 when there is no sum value for a column
        {
            for (int i = 0; i < dgvReport.Rows.Count - 1; i++)
            {
                if (dgvReport.Rows[i].Cells["1 - " + P1].Value.ToString() == "0.00") dgvReport.Rows[i].Cells["1 - " + P1].Value = System.DBNull.Value;
                if (dgvReport.Rows[i].Cells[P1 + " - " + P2].Value.ToString() == "0.00") dgvReport.Rows[i].Cells[P1 + " - " + P2].Value = System.DBNull.Value;
                if (dgvReport.Rows[i].Cells[P2 + " - " + P3].Value.ToString() == "0.00") dgvReport.Rows[i].Cells[P2 + " - " + P3].Value = System.DBNull.Value;
                if (dgvReport.Rows[i].Cells[P3 + " - " + P4].Value.ToString() == "0.00") dgvReport.Rows[i].Cells[P3 + " - " + P4].Value = System.DBNull.Value;
                if (dgvReport.Rows[i].Cells[P4 + " - " + P5].Value.ToString() == "0.00") dgvReport.Rows[i].Cells[P4 + " - " + P5].Value = System.DBNull.Value;
                if (dgvReport.Rows[i].Cells[P5 + " - " + P6].Value.ToString() == "0.00") dgvReport.Rows[i].Cells[P5 + " - " + P6].Value = System.DBNull.Value;
                if (dgvReport.Rows[i].Cells[P6 + " - " + P7].Value.ToString() == "0.00") dgvReport.Rows[i].Cells[P6 + " - " + P7].Value = System.DBNull.Value;
            }
        }
        #endregion

        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// GridViewCode has to change before GenerateReport binds the data, so that the "VIEW"
        /// layout applies to the columns being formatted.
        /// </summary>
        private void frmARAPAgingReportView_Load(object sender, EventArgs e)
        {
            if (AgingType == "VIEW")
            {
                dgvReport.GridViewCode = "325-002";
            }
            GenerateReport();
        }

        /// <summary>
        /// Makes the last row, the totals row, bold and scrolls it to the top of the view. It then
        /// sets the current cell to the first visible column of that row, so the totals row is the
        /// one selected.
        /// </summary>
        private void frmARAPAgingReportView_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
            }
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the form's own size, name and caption and wires Load and Shown. The grid and
        /// buttons used above come from ReportForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmARAPAgingReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 434);
            this.Name = "frmARAPAgingReportView";
            this.Text = "ARAP AGING ANALYSIS REPORT";
            this.Load += new System.EventHandler(this.frmARAPAgingReportView_Load);
            this.Shown += new System.EventHandler(this.frmARAPAgingReportView_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
